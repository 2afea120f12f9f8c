/*
 * Runs as a Windows service that opens the local HTTP listener on start and runs a recurring
 * two-second timer. The first tick becomes the single loop that accepts requests for as long as
 * the timer stays enabled. Stopping the service stops the timer first and then the listener.
 */
using System;
using System.ServiceProcess;
using System.Timers;

namespace brasaLix
{
    public class BrasaLix_ReadCard : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        private Timer timer1;
        /// <summary>
        /// Set to 1 by the tick that claims the accept loop. Later ticks get 1 back from
        /// Interlocked.Exchange and return at once, so only one loop runs while it stays 1.
        /// </summary>
        private int accepting;

        public BrasaLix_ReadCard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        protected override void OnStart(string[] args)
        {
            timer1 = new Timer(2000);
            timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
            timer1.AutoReset = true;
            timer1.Enabled = true;
            HttpListeners.ListenerStart();  
            timer1.Start();
        }

        protected override void OnStop()
        {
            this.timer1.Stop();
            HttpListeners.ListenerStop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // 只让一个线程接收请求，直到服务停止 / one thread takes the requests until the service stops
            if (System.Threading.Interlocked.Exchange(ref accepting, 1) == 1) return;
            try
            {
                while (timer1.Enabled) HttpListeners.startContext();
                accepting = 0;
            }catch
            { this.OnStop(); }
        }
    }
}

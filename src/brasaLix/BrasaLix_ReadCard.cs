using System;
using System.ServiceProcess;
using System.Timers;

namespace brasaLix
{
    public class BrasaLix_ReadCard : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        private Timer timer1;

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
            try
            {
                HttpListeners.startContext();
            }catch
            { this.OnStop(); }
        }
    }
}

/*
 * Runs as a Windows service: Main passes one BrasaLix_ReadCard instance to ServiceBase.Run, which
 * blocks until the service controller stops it.
 */
using System.ServiceProcess;
using System.Configuration.Install;

namespace brasaLix
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new BrasaLix_ReadCard() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}

/*
 * Entry point that hands one Service1 instance to ServiceBase.Run, which blocks while the service
 * control manager runs it.
 */
namespace JalvavanWebService
{
    using System.ServiceProcess;

    internal static class Program
    {
        #region Private Methods

        private static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new Service1() };
            ServiceBase.Run(ServicesToRun);
        }

        #endregion Private Methods
    }
}

// Stand-in for System.ServiceProcess.ServiceController (the Windows service control manager), which
// throws NotImplementedException on Mono. It answers from state that it keeps per machine: the file
// <state>/services/<machine>/<service name> holds the service's status (Running, Stopped, ...).
// <state> is the folder named by PAGEMASTER_STUB_STATE, by default pagemaster-stubs in the temp folder.
// stubs/ServiceProcess/seed installs services there; a service with no file is not installed.
using System;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController
    {
        private readonly string serviceName;
        private readonly string machineName;

        public ServiceController(string name, string machineName)
        {
            this.serviceName = name;
            this.machineName = machineName;
        }

        public static string StateFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("PAGEMASTER_STUB_STATE")
                    ?? Path.Combine(Path.GetTempPath(), "pagemaster-stubs");
            }
        }

        /// <summary>
        /// The local machine's services are kept under one name, whichever name the caller uses for it.
        /// </summary>
        public static string ServiceFile(string machineName, string serviceName)
        {
            string machine = machineName.ToLowerInvariant();
            if (machine == "." || machine == "localhost" || machine == Environment.MachineName.ToLowerInvariant())
            {
                machine = "localhost";
            }
            return Path.Combine(Path.Combine(Path.Combine(StateFolder, "services"), machine), serviceName);
        }

        public ServiceControllerStatus Status
        {
            get
            {
                string file = ServiceFile(this.machineName, this.serviceName);
                if (!File.Exists(file))
                {
                    throw new InvalidOperationException(String.Format("Service {0} was not found on computer '{1}'.", this.serviceName, this.machineName));
                }
                return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(file).Trim(), true);
            }
        }
    }
}

// Stand-in for Microsoft.SqlServer.Management.Smo.Wmi (ManagedComputer and its services), written
// from the callers in 001_eiktat (C.RestartSQLServices, FmSysMentesBetoltesFrissites.RestartSQLServices).
// WMI does not exist here: it names the SQL Express service, and Stop/Start only change its state;
// nothing is restarted.
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo.Wmi
{
    public enum ServiceState
    {
        Stopped = 1,
        Running = 4
    }

    public class ManagedComputer
    {
        public List<Service> Services { get; } = new List<Service> { new Service("MSSQL$SQLEXPRESS") };
    }

    public class Service
    {
        internal Service(string name)
        {
            Name = name;
            ServiceState = ServiceState.Running;
        }

        public string Name { get; }

        public ServiceState ServiceState { get; private set; }

        public void Stop()
        {
            ServiceState = ServiceState.Stopped;
        }

        public void Start()
        {
            ServiceState = ServiceState.Running;
        }

        public void Refresh()
        {
        }
    }
}

// Stands in for the WMI side of SQL Server Management Objects (Microsoft.SqlServer.Management.Smo.Wmi):
// the SQL Server instances installed on this machine. SQL Server on Linux installs one instance,
// MSSQLSERVER, under /opt/mssql; a machine without it has none.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.SqlServer.Management.Smo.Wmi
{
    public class ManagedComputer
    {
        private const string LINUX_SERVER_PROGRAM = "/opt/mssql/bin/sqlservr";
        private const string LINUX_INSTANCE_NAME = "MSSQLSERVER";

        public ManagedComputer()
        {
            ServerInstances = new List<ServerInstance>();
            if (File.Exists(LINUX_SERVER_PROGRAM))
            {
                ServerInstances.Add(new ServerInstance(LINUX_INSTANCE_NAME, SqlSmoState.Existing));
            }
        }

        public List<ServerInstance> ServerInstances { get; private set; }
    }

    public class ServerInstance
    {
        public ServerInstance(string name, SqlSmoState state)
        {
            Name = name;
            State = state;
        }

        public string Name { get; private set; }

        public SqlSmoState State { get; private set; }
    }
}

using System;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// The settings the runtime hands the WCF service through the AppDomain data slot
    /// "ServiceInfo": database name, user, password, security mode and server name, the logger,
    /// and whether the database is used. WCF_Service_Start fills it on every (re)start.
    /// </summary>
    public class serviceInfo
    {
        public string DB = "";
        public string DBUser = "";
        public string DBPwd = "";
        public bool useIntergratedSecurity = true;
        public string string_DBServerName = "";
        public wwLog wwLog_AdvLog = null;
        public bool bool_Cfg_DB_Enabled = true;
    }

    /// <summary>
    /// An entry of the log queue kept in the AppDomain data slot "LogQueue".
    /// </summary>
    public class logEntry
    {
    }
}

namespace EIUpdate
{
    public partial class DBversion
    {
        // The update steps that UpdateProc.DoDatabaseUpdate runs one after the other. The schema
        // changes of the versions are not in the repository (the e-iktat schema ships at 1.0.2.3);
        // each step records its version in the verzio table that ReadStoredVersion reads.

        public static string[] sm_strUpdateCommand_1_0_0_1 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.1', GETDATE())"
        };

        /// <summary>
        /// GETDATE() runs on the SQL Server when the row is inserted, so Modositva takes the
        /// server's clock, not the clock of the machine running the updater.
        /// </summary>
        public static string[] sm_strUpdateCommand_1_0_0_2 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.2', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_3 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.3', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_4 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.4', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_5 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.5', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_6 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.6', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_7 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.7', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_8 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.8', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_0_9 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.0.9', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_0 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.0', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_1 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.1', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_2 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.2', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_3 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.3', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_4 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.4', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_5 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.5', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_6 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.6', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_7 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.7', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_8 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.8', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_1_9 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.1.9', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_2_0 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.2.0', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_2_1 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.2.1', GETDATE())"
        };

        public static string[] sm_strUpdateCommand_1_0_2_2 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.2.2', GETDATE())"
        };

        /// <summary>
        /// This is the last step in the class, and its Verzio value is the highest that any of
        /// these arrays writes.
        /// </summary>
        public static string[] sm_strUpdateCommand_1_0_2_3 = new string[]
        {
            "INSERT INTO verzio (Verzio, Modositva) VALUES ('1.0.2.3', GETDATE())"
        };
    }
}

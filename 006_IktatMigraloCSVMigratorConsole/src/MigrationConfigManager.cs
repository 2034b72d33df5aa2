using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;

namespace IktatMigralo.CSVMigrator.Console
{
  /// <summary>
  /// Stores the migration settings in MigrationConfig.xml beside the program; e-iktat.exe and the
  /// export console share that folder, so both read the same file. Also checks the licence key.
  /// </summary>
  public class MigrationConfigManager
  {
    private const string ConfigFileName = "MigrationConfig.xml";

    private static readonly MigrationConfigManager instance = new MigrationConfigManager();

    private MigrationConfigManager() { }

    public static MigrationConfigManager Instance
    {
      get { return instance; }
    }

    private static string ConfigPath
    {
      get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName); }
    }

    /// <summary>
    /// Null when nothing is stored yet.
    /// </summary>
    public MigrationConfig LoadConfig()
    {
      if (!File.Exists(ConfigPath))
        return null;
      using (var stream = File.OpenRead(ConfigPath))
        return (MigrationConfig)new XmlSerializer(typeof(MigrationConfig)).Deserialize(stream);
    }

    public void SaveConfig(MigrationConfig config)
    {
      using (var stream = File.Create(ConfigPath))
        new XmlSerializer(typeof(MigrationConfig)).Serialize(stream, config);
    }

    /// <summary>
    /// The rule of e-iktat's MigrationService.ValidateKey: false without a key; otherwise the key,
    /// decrypted, is a ';'-separated list of tick counts, and each one less 180 days must equal the
    /// sample date at the same position. Without a connection string the program's configured
    /// EIktatEntities connection is read.
    /// </summary>
    public bool ValidateKey(string key, string connectionString)
    {
      if (string.IsNullOrEmpty(key))
        return false;

      if (string.IsNullOrEmpty(connectionString))
        connectionString = ConfigurationManager.ConnectionStrings["EIktatEntities"].ConnectionString;

      var sqlStr = "select top 5 iktatas_idopontja from (SELECT TOP 5 iktatas_idopontja FROM [eiktat].[dbo].[iratok] where iktatas_idopontja is not null "
                      + "union all SELECT TOP 5 Ido as iktatas_idopontja FROM  [eiktat].[dbo].[iratok] where Ido is not null) as tt";
      List<DateTime> dates = new List<DateTime>();
      using (var conn = new SqlConnection(connectionString))
      using (var cmd = new SqlCommand(sqlStr, conn))
      {
        conn.Open();
        using (var reader = cmd.ExecuteReader())
          while (reader.Read())
            dates.Add(reader.GetDateTime(0));
      }

      try
      {
        string[] keyPharse = Crypto.DecryptStringAES(key, "KEY_PLACEHOLDER_2").Split(';');
        // When dates is empty, any key that decrypts is accepted, as in e-iktat.
        for (int i = 0; i < dates.Count; i++)
        {
          if (new DateTime(long.Parse(keyPharse[i])).AddDays(-180) != dates[i])
            return false;
        }
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }
  }
}

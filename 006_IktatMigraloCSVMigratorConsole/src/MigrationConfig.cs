/*
 * Serializable settings for one migration run, loaded by MigrationConfigManager in Program. They
 * hold the key checked against ConnectionString, the start year, the run hour and minute, and book
 * prefixes that Program turns into an Id-to-Elotag dictionary.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Console
{
  [Serializable]
  public class MigrationConfig
  {
    public MigrationConfig()
    {
      // A new instance starts with an empty prefix list rather than null.
      IktatokonyvElotagok = new List<IktatoKonyvElotag>();
    }

    public bool Feloldva { get; set; }
    public string TenantCode { get; set; }
    public bool IsAlintezmeny { get; set; }
    public string TenantName { get; set; }
    /// <summary>
    /// Program moves its cutoff date forward one day when this is set and below 9.
    /// </summary>
    public int? MigrationHour { get; set; }
    public int? StartYear { get; set; }
    public int? MigrationMinute { get; set; }


    public bool IsStarting { get; set; } = false;
    public string ConnectionString { get; set; }
    public string Key { get; set; }
    public List<IktatoKonyvElotag> IktatokonyvElotagok { get; set; }

  }

  [Serializable]
  public class IktatoKonyvElotag
  {
    public Guid Id { get; set; }
    public int Ev { get; set; }

    public string Nev { get; set; }

    public string Elotag { get; set; }

  }
}

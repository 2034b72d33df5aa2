/*
 * Holds a single non-nullable DateTime in last_backup1, with no key property.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class last_backup
    {
        public System.DateTime last_backup1 { get; set; }
    }

}

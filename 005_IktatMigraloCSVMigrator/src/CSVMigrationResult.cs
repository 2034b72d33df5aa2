/*
 * Pairs the migrated CSVRow list with a list of log text lines.
 */
using IktatMigralo.CSVMigrator.Model;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator
{
    public class CSVMigrationResult
    {

        public List<CSVRow> CSVRowList { get; set; }
        public List<string> LogRowList { get; set; }
    }
}

/*
 * Pairs a Guid irat_id with an ocr_text string and an optional file_creation_date.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class irat_ocr_text
    {
        public System.Guid irat_id { get; set; }
        public string ocr_text { get; set; }
        public Nullable<System.DateTime> file_creation_date { get; set; }
    }

}

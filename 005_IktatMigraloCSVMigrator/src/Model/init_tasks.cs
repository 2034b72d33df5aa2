/*
 * Holds one init_tasks row: a Guid id, a task_nev string, a nullable task_ok flag, an optional
 * task_ok_datum time and a note.
 */
using CsvHelper.Configuration;
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class init_tasks
    {
        public System.Guid id { get; set; }

        public string task_nev { get; set; }

        public Nullable<bool> task_ok { get; set; }

        public Nullable<System.DateTime> task_ok_datum { get; set; }

        public string megjegyzes { get; set; }
    }

}

/*
 * A flat row keyed by nullable ev and kod plus a required iktatokonyv_id, carrying nullable
 * counters a2 through a19; there is no id property.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vStatNormal
    {
        public Nullable<int> ev { get; set; }
        public string kod { get; set; }
        public Nullable<System.DateTime> datum { get; set; }
        /// <summary>
        /// a2 through a19 are nullable ints except a12, which is a nullable double, so code that
        /// sums them must handle null and that one non-integer column.
        /// </summary>
        public Nullable<int> a2 { get; set; }
        public Nullable<int> a3 { get; set; }
        public Nullable<int> a4 { get; set; }
        public Nullable<int> a5 { get; set; }
        public Nullable<int> a6 { get; set; }
        public Nullable<int> a7 { get; set; }
        public Nullable<int> a8 { get; set; }
        public Nullable<int> a9 { get; set; }
        public System.Guid iktatokonyv_id { get; set; }
        public Nullable<int> a10 { get; set; }
        public Nullable<int> a11 { get; set; }
        public Nullable<double> a12 { get; set; }
        public Nullable<int> a13 { get; set; }
        public Nullable<int> a14 { get; set; }
        public Nullable<int> a15 { get; set; }
        public Nullable<int> a16 { get; set; }
        public Nullable<int> a17 { get; set; }
        public Nullable<int> a18 { get; set; }
        public Nullable<int> a19 { get; set; }
    }
}

/*
 * Stores key/value options in an XML file next to the executable, using a single-table DataSet.
 * Every Get, Set and listing call reads the whole file again. Set writes it back. When the file is
 * missing, it is created with an empty table, and reads then return null or an empty string.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
  public class OptionsStorage
  {
    private static string storageFile = Application.StartupPath + @"\options.xml";

    public OptionsStorage()
    {
    }

    public static object Get(string key)
    {
      // A freshly created file has no rows, so the method returns null without reading it.
      if (!File.Exists(storageFile)) { createStorageFile(); return null; }
      using (DataSet ds = new DataSet("options"))
      {
        ds.ReadXml(storageFile);
        // If several rows share the key, only the first one is used.
        DataRow[] rows = ds.Tables["options"].Select("key='" + escapeFilterValue(key) + "'");
        if (rows.Length == 0) return null;
        else return rows[0]["value"];
      }
    }
    public static void Set(string key, object value)
    {
      // An empty key or a null value is ignored, so nothing is written.
      if (key == "" || value == null) return;
      if (!File.Exists(storageFile)) createStorageFile();
      using (DataSet ds = new DataSet("options"))
      {
        ds.ReadXml(storageFile);
        DataTable tbl = ds.Tables["options"];
        DataRow[] rows = tbl.Select("key='" + escapeFilterValue(key) + "'");
        // Adds a new row when the key is absent, or otherwise updates the first matching row.
        if (rows.Length == 0) tbl.Rows.Add(new object[] {key, value});
        if (rows.Length != 0)
        {
          rows[0].BeginEdit();
          rows[0]["value"]=value;
          rows[0].EndEdit();
        }
        tbl.AcceptChanges();
        // Writing the schema keeps the column definitions in the file for later reads.
        ds.WriteXml(storageFile, System.Data.XmlWriteMode.WriteSchema);
      }
    }

    public static string GetAllKeyValueString()
    {
      if (!File.Exists(storageFile)) { createStorageFile(); return ""; }
      string ret = "";
      using (DataSet ds = new DataSet("options"))
      {
        ds.ReadXml(storageFile);
        foreach (DataRow dr in ds.Tables["options"].Rows)
        {
          ret += "key: " + dr["key"].ToString() + "  value: " + dr["value"].ToString() + Environment.NewLine;
        }
      }
      return ret;
    }

    private static void createStorageFile()
    {
      using (DataSet ds = new DataSet("options"))
      {
        DataTable tbl = ds.Tables.Add("options");
        tbl.Columns.Add("key", Type.GetType("System.String"));
        // The value column is typed Object so that any value type can be stored.
        tbl.Columns.Add("value", Type.GetType("System.Object"));
        ds.WriteXml(storageFile, System.Data.XmlWriteMode.WriteSchema);
      }
    }

    private static string escapeFilterValue(string value)
    {
      // Doubles quotes so the key cannot end the filter's string literal, for example O'Brien
      // becomes O''Brien. A null value becomes an empty string.
      return (value ?? "").Replace("'", "''");
    }
  }
}

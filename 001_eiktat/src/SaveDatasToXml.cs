/*
 * Keeps field/value string pairs in an in-memory DataTable and stores the whole table as SOAP XML
 * in a "data" folder under the application's startup directory. addItem fills the table, saveDatas
 * writes it, and loadDatas swaps in the table read back from a file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;


namespace e_iktat {
    public class SaveDatasToXml {

        #region "Saving datas"
        /// <summary>
        /// loadDatas replaces this table outright, so rows added before a successful load are
        /// dropped.
        /// </summary>
        public DataTable datas = null;
        public SaveDatasToXml() {
            datas = new DataTable();
            datas.Columns.Add("id", Type.GetType("System.Int32"));
            // Because id increments itself, addItem never sets it; with the default seed and step
            // the rows get 0, 1, 2 and so on.
            datas.Columns["id"].AutoIncrement = true;
            datas.Columns.Add("field", Type.GetType("System.String"));
            datas.Columns.Add("value", Type.GetType("System.String"));

        }

        public void addItem(string field, string value) {
            DataRow row = datas.NewRow();
            row["field"] = field;
            row["value"] = value;
            datas.Rows.Add(row);
            datas.AcceptChanges();
        }

        public void removeItem(string field) {

        }

        public void saveDatas(string fileN) {
            // FileMode.Create overwrites any existing file, and the data folder must already
            // exist.
            FileStream fStream = new FileStream(Application.StartupPath + "\\data\\" + fileN, FileMode.Create);

            SoapFormatter newFormat = new SoapFormatter();


            try {
               newFormat.Serialize(fStream, datas);
           } catch (SerializationException se) {
               Console.WriteLine("Failed to serialize. Reason: " + se.Message);
                // The stream is still closed in the finally block before the rethrown exception
                // reaches the caller.
                throw;
            }
            finally
             {
               fStream.Close();
            }

        }

        public Boolean loadDatas(string fileN) { 
            if (!File.Exists(Application.StartupPath + "\\data\\" + fileN)) {
                return false;
            }

            FileStream fStream = new FileStream(Application.StartupPath + "\\data\\" + fileN, FileMode.Open);
            
            try {

                SoapFormatter newFormat = new SoapFormatter();
                System.Object obj = newFormat.Deserialize(fStream);

                // Only a SerializationException turns into false; a file holding another type
                // throws InvalidCastException here.
                datas = (System.Data.DataTable)obj;

            } catch (SerializationException se) {
                Console.WriteLine("Failed to deserialize. Reason: " + se.Message);

                return false;
            } 
            finally
              {
                fStream.Close();
            }

            return true;
        }
        #endregion
    }
}

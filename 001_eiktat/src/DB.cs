/*
 * Moves data from a Firebird database into SQL Server for one city. Firebird rows are read into
 * DataTables, and DBStr and DBDate turn row values into quoted SQL literals collected in a
 * dictionary that SQLInsert writes as one INSERT. The lookup helpers follow a find-or-insert
 * pattern: they select an id filtered by the static cityID, and if no row comes back they insert a
 * new record under a fresh Guid and return that id. Every SQL Server call goes through one lazily
 * created static SqlDataAdapter whose command is replaced on each call, on a new connection that
 * is closed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;

namespace e_iktat
{
    internal class DB
    {
        /// <summary>
        /// Shared by all SQL Server helpers. Each call overwrites SelectCommand or InsertCommand,
        /// so only the most recently assigned command is held.
        /// </summary>
        private static SqlDataAdapter sqlAdapter;

        public static string filePath = "C:\\Kontroller\\data\\ior_iktato.gdb";
        /// <summary>
        /// Static initializers run once, when DB is first used, so cityID and ConnString keep the
        /// values the settings had at that moment. cityID is pasted into queries as quoted text.
        /// </summary>
        public static string cityID = Program.g_Settings.actCityID.ToString();
        public static string ConnString = Program.g_ConnectionString;
        // doSQL modes: 1 runs a command, 2 reads a scalar into eredmeny/eredmenyInt.
        public const int EXECUTENONQUERY = 1;
        public static class RETURN_TYPE { public const int VALUE = 2; }

        public DB()
        {
        }

        /// <summary>
        /// Returns true only when a connection could be opened. It is closed again at once, because
        /// only reachability is being tested.
        /// </summary>
        public static bool TestFireBirdConnecion(out string ErrorMessage)
        {
            ErrorMessage = "";
            FbConnection connection = ConnvectFireBird();
            if (connection != null)
            {
                connection.Close();
            }
            else
            {
                ErrorMessage = "Adatbázis csatlakozási hiba! Adja meg az adatbázis fájlt! (ior_iktato.gdb)";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception from building or opening the connection is swallowed and turned into null,
        /// so every caller must check for null. The string targets a local server with dialect 3,
        /// the WIN1250 charset and pooling of up to 50 connections.
        /// </summary>
        private static FbConnection ConnvectFireBird()
        {
            FbConnection connection;
            try
            {
                connection = new FbConnection("User=" + Properties.Settings.Default.FireBirdUser + ";Password=" + Properties.Settings.Default.FireBirdPassword + ";Database=" + filePath + ";DataSource=localhost;Port=3050;Dialect=3; Charset=WIN1250;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0;");
                connection.Open();
            }
            catch (Exception)
            {
                return null;
            }
            return connection;
        }

        /// <summary>
        /// Query failures do not throw. The caller gets the table filled so far (usually empty) and
        /// the exception message in ErrorMsg, so an empty ErrorMsg is the only sign of success.
        /// </summary>
        public static DataTable DataTableByFireBirdSelectCommand(string queryString, out string ErrorMsg)
        {
            ErrorMsg = "";
            FbConnection connection = ConnvectFireBird();
            FbDataAdapter adapter = new FbDataAdapter(queryString, connection);
            DataTable table = new DataTable();
            try
            {
                // Fill leaves a connection open when it was already open before the call, so the
                // finally block must close it. Its null check covers the case where no connection
                // could be opened.
                adapter.Fill(table);
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return table;
        }

        private static SqlDataAdapter SQLAdapter
        {
            get
            {
                if (sqlAdapter == null)
                {
                    sqlAdapter = new SqlDataAdapter();
                }
                return sqlAdapter;
            }
        }

        /// <summary>
        /// A null value is replaced with an empty string, so the command is never sent a parameter
        /// that has no value.
        /// </summary>
        private static SqlParameter TextParameter(string name, string value)
        {
            return new SqlParameter(name, (object)value ?? "");
        }

        /// <summary>
        /// Joins the non-blank values of the listed columns with ", ", prefixes preoszlop and
        /// stores the result as a quoted literal under sqlNev. For example, columns holding "Main
        /// st", null and "5" become "'" + preoszlop + "Main st, 5'". Adding an sqlNev that is
        /// already in fields throws from Dictionary.Add.
        /// </summary>
        public static void DBStr(Dictionary<string, string> fields, DataRow R, string sqlNev, string[] oszlopNev, string preoszlop)
        {
            string value = "";
            foreach (string column in oszlopNev)
            {
                // The blank check uses the trimmed text, but the untrimmed value is the one
                // appended.
                if (!R.IsNull(column) && R[column].ToString().Trim() != "")
                {
                    value = string.Concat(value, R[column], ", ");
                }
            }
            // Removes the final ", " separator. Trailing commas that belong to the data itself are
            // removed as well.
            value = value.TrimEnd(' ').TrimEnd(',');
            // Quotes are dropped or blanked because the value is later placed between single
            // quotes as literal SQL text.
            value = value.Replace("'", "");
            value = value.Replace('"', ' ').Trim();
            // When nothing usable is left, an empty literal is stored and preoszlop is dropped.
            if (value == "")
            {
                fields.Add(sqlNev, "''");
                return;
            }
            fields.Add(sqlNev, "'" + preoszlop + value + "'");
        }

        /// <summary>
        /// Handles a DateTime column, or an int column read as seconds. A null column, any other
        /// type, or zero seconds adds no entry at all, so sqlNev is then missing from fields rather
        /// than set to an empty value.
        /// </summary>
        public static void DBDate(Dictionary<string, string> fields, DataRow R, string sqlNev, string oszlopNev)
        {
            if (!R.IsNull(oszlopNev))
            {
                string value = "";
                if (R[oszlopNev].GetType() == typeof(DateTime))
                {
                    // ToShortDateString follows the current culture. Short date formats that end
                    // in a dot lose that final dot.
                    value = ((DateTime)R[oszlopNev]).ToShortDateString().TrimEnd('.');
                }
                if (R[oszlopNev].GetType() == typeof(int))
                {
                    double seconds = 0d;
                    try
                    {
                        seconds = Convert.ToDouble(R[oszlopNev]);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    if (seconds == 0d)
                    {
                        return;
                    }
                    // The seconds are added to midnight of the base day, so 86400 gives the day
                    // after the base.
                    DateTime date = new DateTime(1970, 1, 2, 0, 0, 0, 0);
                    date = date.AddSeconds(seconds);
                    value = date.ToShortDateString().TrimEnd('.');
                }
                if (value != "")
                {
                    fields.Add(sqlNev, "'" + value + "'");
                }
            }
        }

        /// <summary>
        /// Returns the id as text, or the literal string "NULL", so the result can be pasted
        /// straight into SQL. Only five-character codes are handled: the first three characters are
        /// the ugykorszam, and the fifth character picks the candidate agazati jel rows. If no
        /// irattari_tetelek row exists, a new one is inserted with sorszam 1.
        /// </summary>
        public static string IrattariTetelID(out string ErrorMsg, string kod, string evszam, Guid? IrattarbaVevoUserID, DateTime? SelejtezhetosegIdopontja, DateTime? SelejtezesIdopontja)
        {
            ErrorMsg = "";
            if (string.IsNullOrEmpty(evszam))
            {
                // The default year is used only in the insert, not in the lookup.
                evszam = DateTime.Now.Year.ToString();
            }
            if (kod.Length == 5)
            {
                int ugykorszam = 0;
                // A non-numeric prefix leaves ugykorszam at 0. If that lookup finds nothing,
                // Convert.ToInt32 on the same prefix throws. The catch then sets ErrorMsg and
                // returns "NULL". For example, "12X45" ends this way.
                int.TryParse(kod.Remove(3), out ugykorszam);
                DataTable tetelek = DataTableBySelectCommand("SELECT id FROM irattari_tetelek WHERE (city_id = '" + cityID.ToString() + "') AND (ugykorszam = " + ugykorszam.ToString() + ")", out ErrorMsg);
                if (tetelek.Rows.Count == 0)
                {
                    try
                    {
                        int szam = Convert.ToInt32(kod.Remove(3));
                        // For the code "12345", szam is 123 and the pattern is "5%". A row with
                        // ertek 100 and megjegyzes 199 then matches, because 100 <= 123 <= 199.
                        DataTable agazatiJelek = DataTableBySelectCommand("select id, ertek, megjegyzes from torzsadatok where city_id='" + cityID.ToString() + "' and kod like @kod and tipus_id in (select id from torzsadat_tipusok where belso_azon=11)", out ErrorMsg, TextParameter("@kod", kod[4] + "%"));
                        string agazatiJelID = "";
                        foreach (DataRow row in agazatiJelek.Rows)
                        {
                            try
                            {
                                // Rows whose bounds are not numeric are skipped silently. When
                                // several ranges match, the last row read wins.
                                if (Convert.ToInt32(row["ertek"]) <= szam && Convert.ToInt32(row["megjegyzes"]) >= szam)
                                {
                                    agazatiJelID = row["id"].ToString();
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (agazatiJelID != "")
                        {
                            string newID = Guid.NewGuid().ToString();
                            // The column list and the value list are built with the same three
                            // HasValue checks in the same order, so each optional column lines up
                            // with its value.
                            string insert = "insert into irattari_tetelek (id, agazati_jel_id, sorszam, evszam";
                            insert += !SelejtezhetosegIdopontja.HasValue ? "" : " ,selejtezhetosegi_ido";
                            insert += !SelejtezesIdopontja.HasValue ? "" : ", selejtezes_idopontja";
                            insert += !IrattarbaVevoUserID.HasValue ? "" : ", irattarba_atvevo_user_id";
                            insert = insert + ") values ('" + newID.ToString() + "','" + agazatiJelID + "',1,@evszam";
                            // Dates are written in the invariant form yyyyMMdd HH:mm:ss, so the
                            // literal does not depend on the current culture.
                            insert += !SelejtezhetosegIdopontja.HasValue ? "" : string.Concat(", '", SelejtezhetosegIdopontja.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture), "'");
                            insert += !SelejtezesIdopontja.HasValue ? "" : string.Concat(", '", SelejtezesIdopontja.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture), "'");
                            insert += !IrattarbaVevoUserID.HasValue ? "" : string.Concat(", '", IrattarbaVevoUserID, "'");
                            insert += ")";
                            SQLInsertByText(insert, TextParameter("@evszam", evszam));
                            return newID;
                        }
                        // No range matched, so nothing is inserted.
                        return "NULL";
                    }
                    catch
                    {
                        ErrorMsg = "Hiba az irattári tétel meghatározásánál: " + kod;
                        return "NULL";
                    }
                }
                else
                {
                    return tetelek.Rows[0][0].ToString();
                }
            }
            else
            {
                return "NULL";
            }
        }

        /// <summary>
        /// A postal code that is zero or not numeric becomes SQL NULL, and the lookup then matches
        /// "kod is null". Parsing drops leading zeros, so "01234" is stored and searched as 1234.
        /// The name is compared with LIKE, so % or _ in the name act as wildcards.
        /// </summary>
        public static Guid TelepulesID(string telepulesNev, string iranyitoszam)
        {
            string errorMsg;
            int szam;
            int.TryParse(iranyitoszam, out szam);
            if (szam == 0)
            {
                iranyitoszam = "NULL";
            }
            else
            {
                iranyitoszam = szam.ToString();
            }
            Guid tipusID = new Guid("050894D0-80F4-460F-A645-B25408DFB21B");
            DataTable table = DataTableBySelectCommand("select id from torzsadatok where city_id='" + cityID.ToString() + "' and tipus_id='" + tipusID.ToString() + "' and nev like @nev and " + (szam == 0 ? "kod is null" : "kod ='" + iranyitoszam + "'"), out errorMsg, TextParameter("@nev", telepulesNev));
            // The lookup's errorMsg is ignored. A failed query returns an empty table, so it also
            // leads to an insert.
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                // iranyitoszam is pasted in unquoted. "NULL" becomes SQL NULL, and a number
                // becomes a numeric literal.
                SQLInsertByText(string.Concat(new object[] { "insert into torzsadatok (id, city_id, nev, tipus_id, aktiv, kod) values ('", newID, "', '", cityID, "', @nev,'", tipusID.ToString(), "', 1, ", iranyitoszam, ")" }), TextParameter("@nev", telepulesNev));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// The same find-or-insert pattern as TelepulesID, without a code column. The first
        /// matching row's id is returned, and a new entry is created as active.
        /// </summary>
        public static Guid BeerkezesiModokID(string beerkModNev)
        {
            string errorMsg;
            Guid tipusID = new Guid("B49CAF1D-38A4-4870-986B-ECB8F0668284");
            DataTable table = DataTableBySelectCommand("select id from torzsadatok where city_id='" + cityID.ToString() + "' and tipus_id='" + tipusID.ToString() + "' and nev like @nev", out errorMsg, TextParameter("@nev", beerkModNev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into torzsadatok (id, city_id, tipus_id, nev, aktiv) values ('", newID, "', '", cityID, "', '", tipusID, "', @nev, 1)" }), TextParameter("@nev", beerkModNev.ToString()));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// The type id is looked up by its display name through DataBaseEngine instead of being a
        /// fixed Guid.
        /// </summary>
        public static Guid ExpedModjaID(string expModNev)
        {
            string errorMsg;
            Guid tipusID = DataBaseEngine.getTorzsadatTipGuid("Expediálás módok");
            DataTable table = DataTableBySelectCommand("select id from torzsadatok where city_id='" + cityID.ToString() + "' and tipus_id='" + tipusID.ToString() + "' and nev like @nev", out errorMsg, TextParameter("@nev", expModNev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into torzsadatok (id, city_id, tipus_id, nev, aktiv) values ('", newID, "', '", cityID, "', '", tipusID, "', @nev, 1)" }), TextParameter("@nev", expModNev.ToString()));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        public static Guid IratTipusaID(string tipusnevNev)
        {
            string errorMsg;
            Guid tipusID = new Guid("D2FC8995-77A8-4663-B051-1E7F21D42EB0");
            DataTable table = DataTableBySelectCommand("select id from torzsadatok where city_id='" + cityID.ToString() + "' and tipus_id='" + tipusID.ToString() + "' and nev like @nev", out errorMsg, TextParameter("@nev", tipusnevNev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into torzsadatok (id, city_id, nev, tipus_id, aktiv) values ('", newID, "', '", cityID, "', @nev,'", tipusID.ToString(), "', 1)" }), TextParameter("@nev", tipusnevNev));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// Reading the id by column name gives the same value as index 0, since the select returns
        /// only id.
        /// </summary>
        public static Guid TargyszoID(string targyszoNev)
        {
            string errorMsg;
            Guid tipusID = new Guid("00CB7E4E-7D61-46FA-A3A7-AC35D9662A15");
            DataTable table = DataTableBySelectCommand("select id from torzsadatok where city_id='" + cityID.ToString() + "' and tipus_id='" + tipusID.ToString() + "' and nev like @nev", out errorMsg, TextParameter("@nev", targyszoNev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into torzsadatok (id, city_id, nev, tipus_id, aktiv) values ('", newID, "', '", cityID, "',@nev,'", tipusID.ToString(), "', 1)" }), TextParameter("@nev", targyszoNev));
                return newID;
            }
            return new Guid(table.Rows[0]["id"].ToString());
        }

        /// <summary>
        /// Returns one more than the largest sorszam for the year and city, or 1 when there is
        /// none. For example, a maximum of 4 gives 5.
        /// </summary>
        private static int kovetkezo_iktatokonyv_sorszam(int ev)
        {
            string errorMsg;
            DataTable table = DataTableBySelectCommand("select max(sorszam) as maxs from iktatokonyvek where ev =" + ev.ToString() + " and city_id='" + cityID.ToString() + "'", out errorMsg);
            if (table.Rows.Count == 0)
            {
                return 1;
            }
            object max = table.Rows[0][0];
            // MAX over no rows returns a single DBNull row rather than no rows, so this check is
            // what handles an empty year.
            if (max is DBNull || max == null)
            {
                return 1;
            }
            return Convert.ToInt32(max) + 1;
        }

        /// <summary>
        /// The match uses city, year and name LIKE. A new book gets the next sorszam for its year,
        /// kezdosorszam 1, maxsorszam 1001, aktualis_foszam 0 and gyuito 'False'. hatStat is stored
        /// as the text 'True' or 'False'. A null egyediAzon throws at Trim before any insert runs.
        /// </summary>
        public static Guid IktatpkonyvID(int ev, string iktknev, string egyediAzon, bool hatStat)
        {
            string errorMsg;
            DataTable table = DataTableBySelectCommand("select id from iktatokonyvek where city_id='" + cityID.ToString() + "' and ev=" + ev.ToString() + " and nev like @nev", out errorMsg, TextParameter("@nev", iktknev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into iktatokonyvek (city_id, id, nev, ev, aktiv, sorszam, egyedi_azon, kezdosorszam,maxsorszam, aktualis_foszam,gyuito, hatosagi_statba) values ('", cityID, "', '", newID, "',@nev,", ev.ToString(), ", 1, ", kovetkezo_iktatokonyv_sorszam(ev), ", @egyediAzon, 1,1001,0,'False','", hatStat.ToString(), "')" }), TextParameter("@nev", iktknev), TextParameter("@egyediAzon", egyediAzon.Trim()));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// A user missing by login name is created with login and full name both set to nev,
        /// asp_user_id equal to the new id, no superadmin flag, and passw set to a random Guid
        /// string.
        /// </summary>
        public static Guid UserID(string nev)
        {
            string errorMsg;
            DataTable table = DataTableBySelectCommand("select id from users where city_id='" + cityID.ToString() + "' and login_nev like @nev", out errorMsg, TextParameter("@nev", nev));
            if (table.Rows.Count == 0)
            {
                Guid newID = Guid.NewGuid();
                SQLInsertByText(string.Concat(new object[] { "insert into users (id, city_id, login_nev, teljes_nev, aktiv, asp_user_id, is_superadmin, passw) values ('", newID, "', '", cityID, "',@nev,@nev, 1, '", newID, "', 0, @passw)" }), TextParameter("@nev", nev), TextParameter("@passw", Guid.NewGuid().ToString()));
                return newID;
            }
            return new Guid(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// Open is called outside the try, so a connection failure throws to the caller instead of
        /// being reported through ErrorMsg.
        /// </summary>
        public static DataTable DataTableBySelectCommand(string selectCommand, out string ErrorMsg)
        {
            DataTable table = new DataTable();
            ErrorMsg = "";
            SQLAdapter.SelectCommand = new SqlCommand(selectCommand, new SqlConnection(ConnString));
            SQLAdapter.SelectCommand.Connection.Open();
            try
            {
                SQLAdapter.Fill(table);
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
            }
            finally
            {
                SQLAdapter.SelectCommand.Connection.Close();
            }
            return table;
        }

        private static DataTable DataTableBySelectCommand(string selectCommand, out string ErrorMsg, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            ErrorMsg = "";
            SQLAdapter.SelectCommand = new SqlCommand(selectCommand, new SqlConnection(ConnString));
            // TextParameter creates new SqlParameter objects for every call, so no parameter is
            // added to two commands.
            SQLAdapter.SelectCommand.Parameters.AddRange(parameters);
            SQLAdapter.SelectCommand.Connection.Open();
            try
            {
                SQLAdapter.Fill(table);
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
            }
            finally
            {
                SQLAdapter.SelectCommand.Connection.Close();
            }
            return table;
        }

        /// <summary>
        /// Builds an INSERT with a new Guid as id and returns that Guid even when execution fails.
        /// For example, fields {nev: "'Kiss'", db: "3"} with cityNeeded gives INSERT INTO t (id,
        /// nev, db, city_id) VALUES ('guid', 'Kiss', 3, 'cityID').
        /// </summary>
        public static Guid SQLInsert(Dictionary<string, string> fields, string tableName, bool cityNeeded, out string ErrorMsg)
        {
            ErrorMsg = "";
            string value = "";
            Guid newID = Guid.NewGuid();
            string insert = "INSERT INTO " + tableName + " (id, ";
            // Keys and Values of the same unchanged Dictionary enumerate in matching order, so
            // each column lines up with its value.
            foreach (string key in fields.Keys)
            {
                insert = insert + key + ", ";
            }
            if (cityNeeded)
            {
                insert += "city_id";
            }
            else
            {
                // Without city_id, the trailing ", " is removed. With no fields the statement
                // shrinks to "(id) VALUES ('guid')".
                insert = insert.TrimEnd(' ').TrimEnd(',');
            }
            insert = string.Concat(new object[] { insert, ") VALUES ('", newID, "', " });
            foreach (string field in fields.Values)
            {
                // A value starting with a quote is treated as a string literal: every quote inside
                // it is removed and it is wrapped again. Other values go in bare. An empty value
                // string makes Substring throw before the command is built.
                if (field.Substring(0, 1) == "'")
                {
                    value = field.Replace("'", "");
                    value = "'" + value + "'";
                }
                else
                {
                    value = field.Replace("'", "");
                }
                insert = insert + value + ", ";
            }
            if (cityNeeded)
            {
                insert = insert + "'" + cityID + "'";
            }
            else
            {
                insert = insert.TrimEnd(' ').TrimEnd(',');
            }
            insert += ")";
            SQLAdapter.InsertCommand = new SqlCommand(insert, new SqlConnection(ConnString));
            SQLAdapter.InsertCommand.Connection.Open();
            try
            {
                SQLAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
                // The failing statement is passed to C.msg together with the error, in addition to
                // ErrorMsg.
                C.msg(ex.Message + "\n" + insert);
            }
            finally
            {
                SQLAdapter.InsertCommand.Connection.Close();
            }
            return newID;
        }

        /// <summary>
        /// The returned Guid is new and has no link to the inserted row. Callers that need the
        /// row's id create it themselves, as the lookup helpers do.
        /// </summary>
        public static Guid SQLInsertByText(string insertText)
        {
            Guid newID = Guid.NewGuid();
            SQLAdapter.InsertCommand = new SqlCommand(insertText, new SqlConnection(ConnString));
            SQLAdapter.InsertCommand.Connection.Open();
            try
            {
                SQLAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Execution errors go to C.msg with the statement text and are not rethrown. A
                // failed Open is outside the try and does throw.
                C.msg(ex.Message + "    " + insertText);
            }
            finally
            {
                SQLAdapter.InsertCommand.Connection.Close();
            }
            return newID;
        }

        /// <summary>
        /// The parameter overload used by the lookup helpers, for passing names and other
        /// user-supplied text as values.
        /// </summary>
        private static Guid SQLInsertByText(string insertText, params SqlParameter[] parameters)
        {
            Guid newID = Guid.NewGuid();
            SQLAdapter.InsertCommand = new SqlCommand(insertText, new SqlConnection(ConnString));
            SQLAdapter.InsertCommand.Parameters.AddRange(parameters);
            SQLAdapter.InsertCommand.Connection.Open();
            try
            {
                SQLAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                C.msg(ex.Message + "    " + insertText);
            }
            finally
            {
                SQLAdapter.InsertCommand.Connection.Close();
            }
            return newID;
        }
    }
}

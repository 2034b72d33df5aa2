/*
 * Migrates records from two SQL Server import databases (a customer database and a document
 * registry database) into the e_iktat tables that the base migrator holds. A single Start click
 * runs DOALL, which resets base state, loads the e_iktat tables and then reads customers from the
 * first connection. It then builds and reads a view over the registry database and converts each
 * registry row in doIratok into an iratok row, with address-book entries, users, archive codes and
 * recipients attached. Rows are saved in batches of 5000 and once more at the end, before the
 * predecessor-document step and the cities row update run.
 */
namespace e_iktat
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Web;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using System.Linq;

	/// <summary>
	/// Summary description for ctrlIrmaMigrator.
	/// </summary>
	public class ctrlIrmaMigrator : e_iktat.ctrlBaseMigrator
	{
		/// <summary>
		/// Holds whichever import database was connected last; connectImportDB replaces the
		/// customer connection, so the customer table must already be captured in TabImpUgyfel by
		/// then.
		/// </summary>
		private DynmyDB DBimp;
		/// <summary>
		/// Rows of the View_Irma query, one per registry entry, walked by doIratok.
		/// </summary>
		private System.Data.DataTable TabImpIratok;
		/// <summary>
		/// Customer rows joined with address and settlement, searched by UGYFEL_ID for the client,
		/// the sender and each recipient.
		/// </summary>
		private System.Data.DataTable TabImpUgyfel;
		/// <summary>
		/// Counts Start clicks; only the first one runs the migration.
		/// </summary>
		private int Futasdb=0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Designer-created labels and text boxes; textEvig limits the import to books from a given
        /// year on, and txtBackupFile_ugyfel holds the customer connection string.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textEvig;
		private System.Windows.Forms.TextBox txtBackupFile_ugyfel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

    /// <summary>
    /// InitializeComponent wires the Load handler and lays out the extra controls on top of those
    /// inherited from the base migrator.
    /// </summary>
    public ctrlIrmaMigrator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Prefills both connection string boxes with defaults the user can overwrite before
		/// pressing Start, then resets the help viewer.
		/// </summary>
		private void ctrlIrmaMigrator_Load(object sender, System.EventArgs e) {
			txtBackupFile.Text               ="Data Source=.\\MSSQLSERVER01;Initial Catalog=SAMPLECITY_IRMA;Integrated Security=True;Connect Timeout=20;"; 
			txtBackupFile_ugyfel.Text        ="Data Source=.\\MSSQLSERVER01;Initial Catalog=SAMPLECITY_KUF;Integrated Security=True;Connect Timeout=20;"; 


			ctrlHelpViewer1.rtfMain.Text = "";
			// Start and end labels are both set before SET_HELP is called.
			ctrlHelpViewer1.ACT_StartLabel = "#";
			ctrlHelpViewer1.ACT_EndLabel = "#";
			ctrlHelpViewer1.SET_HELP();
		}


		/// <summary>
		/// Every click increments the counter, so a second click, even after a run that stopped on
		/// an error, returns without doing anything.
		/// </summary>
		public override void baseBtnStart_Click(object sender, System.EventArgs e) {
			this.Futasdb++;
			if (this.Futasdb>1) return;
			this.DOALL();
		}

		 
		/// <summary>
		/// Runs the whole migration in a fixed order; each connect or load step that returns false
		/// ends the run at once, leaving later steps undone and nothing written from the import.
		/// </summary>
		private void DOALL()
		{
			Program.MSG_Start();
			ctrlHelpViewer1.rtfMain.Text ="";

			// Lookup caches kept by the base class are emptied so codes resolved in an earlier
			// state are not reused.
			dictAgazatiJelek.Clear();
			dictIrattariUgykorszamok.Clear();


			Program.g_Settings.actAlszamkepzes = 1;  // mindig minden icsoportban mehet 1-gyel a sorszamozas

			// The base initialisation runs with the flag off, and the flag is switched on only
			// after the e_iktat tables are loaded.
			this.iratbetoltesis = false;
			this.baseINIT_and_load_eiktat();

			this.iratbetoltesis = true;

			// The customer database must be read first, because connectImportDB later replaces
			// DBimp with the registry connection.
			if (this.connectImportDB_ugyfel()== false) return; 
			if (this.loadImportTables_ugyfel()== false) return; 

			if (this.connectImportDB()== false) return; 
			if (this.loadImportTables()== false) return; 

			this.doIratok();

			this.baseWriteStatusz("Migráció kész, előirat kezelés következik.");
			// After doIratok has saved everything, iratok is refilled with the rows of this city
			// (or with no city) so the next step works on saved data.
			DBeiktat.mySetRefillTable("Select * from iratok Where (city_id='" + this.b_city_id + "' OR city_id is null)", "iratok");
			TabEiktat_iratok = DBeiktat.mySet.Tables["iratok"];

			this.b_EloiratUtoiratMezokUtolagKitolteseWhenSzabalyosakEloiratIktatoszamok();   // TabEiktat_iratok ba belepakoljuk az iktatoszamok szamlalot, es utan ha van rejta e s u iratpar  akkor kitoltjuk


			this.doCities();

			this.baseWriteStatusz("KONVERTÁLÁS SIKERESEN BEFEJEZŐDÖTT!");
		}


		/// <summary>
		/// Updates only the first row of the cities table and saves it; alszamkepzes takes the
		/// value 1 set at the start of DOALL.
		/// </summary>
		private void doCities()
		{
			System.Data.DataRow actRowCities= TabEiktat_cities.Rows[0];
			actRowCities.BeginEdit();
			actRowCities["act_erkeztetesi_azon"]=0;
			actRowCities["alszamkepzes"]=Program.g_Settings.actAlszamkepzes;   // ez a cityshez kell a a hivatal beallitasok:  1 minden icsoportbol  2 egy ev alatt egy a singlerow alapbol  3 iktatokonuvi          actAlszamkepzes  
			actRowCities.EndEdit();
			this.baseSaveOrUpdateEiktatTable("cities");
		}


		/// <summary>
		/// Converts every import row into a new iratok row; rows rejected by
		/// chkAndSetAlapKriteriumok are counted and skipped, and b_sz counts only accepted rows
		/// toward the next batch save.
		/// </summary>
		private void doIratok()
		{
			this.dictCimjegyzekItems.Clear();  //  hogy gyorsabb legyen a cimjegyzek beirasa: "fogalmat tart hogy szervezeti hova jegyzi be a tablaba az uj cimjegyzeket csor szerinti adatok alapjan"

			this.b_rowNum = TabImpIratok.Rows.Count;
			this.baseWriteStatusz("Iratok komplex importálása...("+this.b_rowNum+")");
			this.b_ERRRowsNum=0;
			this.b_otezresSzorzo=0;
			this.b_sz=0;
			System.Data.DataRow myRow;
			// The same sender table feeds both the single sender lookup and the recipient list
			// below.
			System.Data.DataTable TabImpBekuldo=DBimp.mySet.Tables["bekuldo"];


			foreach(System.Data.DataRow actImpRow in TabImpIratok.Rows)
			{
				// The check also fills b_actEv, b_actFoszam, b_actAlszam and b_actIktatokonyv_id,
				// which the lines below read.
				if (this.chkAndSetAlapKriteriumok(actImpRow)==false) { this.baseWriteStatusz("Hibás irat sor eddigi hibás irat sorok száma:" + this.b_ERRRowsNum); continue; }
				this.b_sz++;
				System.Data.DataRow actEiktatRow= TabEiktat_iratok.NewRow();  //legyaritja az object beletolja a bund falb + meghivja a defaultockat triggereket stb

				// Kept in a field so the recipient rows added later for this document point to it.
				this.b_actIrat_id = System.Guid.NewGuid();
                actEiktatRow["id"] = this.b_actIrat_id;
				actEiktatRow["city_id"] = this.b_city_id; 
				actEiktatRow["iktatokonyv_id"] = this.b_actIktatokonyv_id; 
				actEiktatRow["foszam"] = this.b_actFoszam; 
				actEiktatRow["alszam"] = this.b_actAlszam; 
				// The registry number text is built by CEiktat from the book, main number and
				// sub-number chosen above.
				actEiktatRow["iktatoszam"] = CEiktat.GENERATE_IratIktatoszamFromIktKonyvFoszamAlszam(this.b_actIktatokonyv_id, this.b_actFoszam,  this.b_actAlszam,  this.DBeiktat);
				// IKT_IRANY of "0" or "False" gives direction 2, and any other value, including
				// empty, gives 1.
				if ((this.b_tmpStr1 = actImpRow["IKT_IRANY"].ToString().Trim())=="0" || this.b_tmpStr1 =="False")
					actEiktatRow["irat_iranya"]=2;
				else actEiktatRow["irat_iranya"]=1;
				actEiktatRow["is_gyujto_stilus"]=false;   
				actEiktatRow["win_irat_helye_id"]=1; 
				actEiktatRow["lezarva"]=false;    
				// Books at least two years older than thisYear are placed at location 4 and
				// closed, even without a closing date.
				if (this.b_actEv<this.thisYear-1){
					actEiktatRow["win_irat_helye_id"]=4;  
					actEiktatRow["lezarva"]=true;    
				}

				// A closing date sets both the completion and archiving times to the same value
				// and closes the document.
				if (!actImpRow.IsNull("LEZAR_DATUM")){
					actEiktatRow["elintezes_idopontja"]=C.convertDateTimeForSqlRetObject(actImpRow["LEZAR_DATUM"]);
					actEiktatRow["irattarba_vetel_idopontja"]= actEiktatRow["elintezes_idopontja"];
					actEiktatRow["win_irat_helye_id"]=4;  
					actEiktatRow["lezarva"]=true;    
				}

				// Checked last, so a disposal date overrides location 4 with 13.
				if (!actImpRow.IsNull("SELEJTEZES_DATUM")){   // ez minden valoszinuseggel "alkulccal" megadott datum ha vmi amugyis 2099-09-09 van beleirva  
					actEiktatRow["win_irat_helye_id"]=13;  // selejtezett
					actEiktatRow["selejtezes_idopontja"]=C.convertDateTimeForSqlRetObject(actImpRow["SELEJTEZES_DATUM"]);
				}

				this.b_actUgyfelNev="";
				// Select(...)[0] throws when no customer matches; the empty catch then leaves the
				// client fields unset and b_actUgyfelNev empty.
				try{
					myRow=TabImpUgyfel.Select("UGYFEL_ID='" + actImpRow["UGYFEL_ID" ]+ "'")[0];
					this.b_actUgyfelNev=myRow["UGYF_NEV"].ToString();
					if ((this.b_tmpStr1 = actImpRow["UGYFEL_ID"].ToString().Trim())!=""){
						actEiktatRow["ugyfel_cimjegyzek_id"]=this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
							myRow["UGYF_NEV"].ToString(), myRow["TELEP_NEV"].ToString(), myRow["IRSZ"].ToString(), myRow["UTCA_NEV"].ToString() + " " + myRow["HAZ_SZAM"].ToString(),
							"", "", "", "", "", "", "", "", "");
						actEiktatRow["ugyfel_nev"]=myRow["UGYF_NEV"].ToString();
						// The cast fails unless IRSZ is stored as an int; the postcode is then
						// just left empty.
						try{actEiktatRow["ugyfel_irsz"]=(int)myRow["IRSZ"];}catch (System.Exception){}
						actEiktatRow["ugyfel_utca_hsz"]=myRow["UTCA_NEV"].ToString() + " " +myRow["HAZ_SZAM"].ToString();
					}
				}catch (System.Exception ){}


				//iktatasi adatok
				actEiktatRow["iktatas_idopontja"]=C.convertDateTimeForSqlRetObject(actImpRow["IKT_DATUM"]);
				actEiktatRow["beerkezes_idopontja"]=C.convertDateTimeForSqlRetObject(actImpRow["IKT_BEERK"]);
				actEiktatRow["ugyintezesi_hatarido"]=C.convertDateTimeForSqlRetObject(actImpRow["IKT_UGYINT_HATIDO"]);
				actEiktatRow["megjegyzes"]=actImpRow["IKT_MEGJ"].ToString()+actImpRow["IKT_VALASZ_MEGJ"].ToString();

				// Built as name, street in brackets, then subject: name "A", street "B 1", subject
				// "C" give "A (B 1), C"; with no customer it starts with " (), ".
				actEiktatRow["ugyirat_targya"]=
					this.b_actUgyfelNev+" ("+
					actEiktatRow["ugyfel_utca_hsz"]+"), "+
					actImpRow["TARGY_NEV"];

				actEiktatRow["irat_targya"]=actImpRow["ALTARGY_NEV"].ToString();
				// Falls back to the main subject when the sub-subject is empty.
				if (actEiktatRow["irat_targya"].ToString()=="") actEiktatRow["irat_targya"]=actImpRow["TARGY_NEV"]; 

				actEiktatRow["kuldo_iktatoszama"]=actImpRow["IKT_HIVSZ"].ToString(); 
				// Zero, negative or non-numeric counts leave mellekletek_szama unset.
				try{ if (Convert.ToInt32(actImpRow["IKT_MELL_DB"])>0) actEiktatRow["mellekletek_szama"]=Convert.ToInt32(actImpRow["IKT_MELL_DB"]); }catch (System.Exception ){}


				//bekuldo
				try{ 
					// Only the first sender row for this IKT_ID is used; a missing row or customer
					// throws and is swallowed, leaving the sender fields empty.
					this.b_tmpStr1 = TabImpBekuldo.Select("IKT_ID='" + actImpRow["IKT_ID" ]+ "'")[0]["UGYFEL_ID"].ToString();
					myRow=TabImpUgyfel.Select("UGYFEL_ID='" + this.b_tmpStr1 + "'")[0];
					if ((this.b_tmpStr1 = myRow["UGYFEL_ID"].ToString().Trim())!=""){  // van bekuldo
						actEiktatRow["kuldo_adatai_cimjegyzek_id"]=this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
							myRow["UGYF_NEV"].ToString(), myRow["TELEP_NEV"].ToString(), myRow["IRSZ"].ToString(), myRow["UTCA_NEV"].ToString() + " " + myRow["HAZ_SZAM"].ToString(),
							"", "", "", "", "", "", "", "", "");
						actEiktatRow["kuldo_adatai_nev"]=myRow["UGYF_NEV"].ToString();
						try{ actEiktatRow["kuldo_adatai_iranyitoszam"]=(int)myRow["IRSZ"]; }catch (System.Exception ){}
						actEiktatRow["kuldo_adatai_utca_hsz"]=myRow["UTCA_NEV"].ToString() + " " +myRow["HAZ_SZAM"].ToString();
					}
				}catch (System.Exception ){}

				// Only outgoing documents (direction 2) get recipients, and every sender-table row
				// for this IKT_ID becomes one recipient.
				if (actEiktatRow["irat_iranya"].ToString()=="2"){  // elke a listat +  cimzet
					System.Data.DataRow[] CimzettRows =TabImpBekuldo.Select("IKT_ID='" + actImpRow["IKT_ID" ]+ "'");
					if (CimzettRows.Length>0){  // van cimzett
						this.b_tmpStr1 = actImpRow["IKT_IRANY"].ToString().Trim();
						actEiktatRow["irat_iranya"]=2;
						for (int i=0;i<CimzettRows.Length;i++){
							this.b_tmpStr1 = CimzettRows[i]["UGYFEL_ID"].ToString();
							try{ 
								// A recipient whose customer is missing is skipped by the catch
								// while the loop goes on with the rest.
								myRow=TabImpUgyfel.Select("UGYFEL_ID='" + this.b_tmpStr1 + "'")[0];
								this.b_actCimzettCimjegyzek_id=this.baseAddOrSelect_CIMJEGYZEK_AND_BackGuid2ByDictGyorsabb(ctrlBaseMigrator.cimjegyzekTipus.all,
									myRow["UGYF_NEV"].ToString(), myRow["TELEP_NEV"].ToString(), myRow["IRSZ"].ToString(), myRow["UTCA_NEV"].ToString() + " " + myRow["HAZ_SZAM"].ToString(),
									"", "", "", "", "", "", "", "", "");
								this.baseADD_CIMZETT(this.b_actIrat_id, this.b_actCimzettCimjegyzek_id);			
							}catch (System.Exception ){}
						} // ciklus vege
					}
				}


				if (!actImpRow.IsNull("IRATTARI_JEL")){
					// Codes shorter than 4 characters (3 up to 2009) get no archive or sector item.
					if(actImpRow["IRATTARI_JEL"].ToString().Length>=4 ||
						(actImpRow["IRATTARI_JEL"].ToString().Length==3 && Convert.ToInt32(actImpRow["ev"])<=2009)){
						// Years after 2009 use the first four characters plus the year, earlier
						// ones the first three: "ABCDE" in 2012 uses "ABCD" and "2012", "ABC" in
						// 2008 uses "ABC", and "ABC" in 2012 is skipped.
						if (Convert.ToInt32(actImpRow["ev"])>2009){
							this.b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["IRATTARI_JEL"].ToString().Substring(0,4), actImpRow["ev"].ToString());
						}else{
							this.b_getAgazatiIrattiGuidFromIrattariJel(actImpRow["IRATTARI_JEL"].ToString().Substring(0,3));
						}
						// The helper leaves its result in b_irattari_id and b_agazati_id; only
						// non-empty GUIDs are written.
						if (this.b_irattari_id!=System.Guid.Empty) actEiktatRow["irattari_tetel_id"]=this.b_irattari_id;
						if (this.b_agazati_id!=System.Guid.Empty) actEiktatRow["agazati_besorolas_id"]=this.b_agazati_id;
					}
				}

				if (!actImpRow.IsNull("IRATTARI_JEL")){  //iratparotositast ezzel mar nem is kene megcsinalni
					// The archive code is also copied unchanged into vonalkod.
					actEiktatRow["vonalkod"]=actImpRow["IRATTARI_JEL"].ToString();
				}

				//iktato
				if ((this.b_actUserNev=actImpRow["IKTATO_USER"].ToString().Trim())!=""){
					// The registering user is found or created by full name and becomes registrar,
					// filer and holder alike.
					this.b_actUserId = this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev, actImpRow["IKTATO_USER"].ToString());
					actEiktatRow["erkezteto_user_id"]=this.b_actUserId;
					actEiktatRow["iktato"]=this.b_actUserId;
					actEiktatRow["birtoklo_user_id"]=this.b_actUserId;
				}

				//ugyintezo
				if ((this.b_actUserNev=actImpRow["FELH_NEV"].ToString().Trim())!=""){
					// The case officer is found or created the same way but with an empty third
					// argument.
					actEiktatRow["ugyintezo_user_id"]=this.b_AddOrSelectUser_BackGuidByTeljesNev(this.b_actUserNev, this.b_actUserNev,"");
				}



				if ((this.b_tmpStr1 = actImpRow["ELOZMENY"].ToString())!=""){ 
					// Dots are removed from the predecessor reference, so "A.B" is stored as "AB".
					this.b_tmpStr1 = this.b_tmpStr1.Replace(".","");
					actEiktatRow["eloirat_iktatoszam"]=this.b_tmpStr1;
				}
				TabEiktat_iratok.Rows.Add(actEiktatRow);

				// ===============   5000 sor utan mentes


				if (this.b_sz > 4999)
				{
					// The count shown is 5000 times the batches already saved, so the first batch
					// reports 0.
					this.baseWriteStatusz("5000 irat mentése ("+this.b_rowNum+"/"+5000*this.b_otezresSzorzo+") Hibás,nem át vett sorok száma eddig:" + this.b_ERRRowsNum);
					// Tables whose ids the new iratok rows carry (address book, users, books) are
					// saved before iratok and cimzettek.
					this.baseSaveOrUpdateEiktatTable("torzsadatok");
					this.baseSaveOrUpdateEiktatTable("cimjegyzek");
					this.baseSaveOrUpdateEiktatTable("users");
					this.baseSaveOrUpdateEiktatTable("osztalyok");
					this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
					this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
					this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
					this.baseSaveOrUpdateEiktatTable("iratok");
					this.baseSaveOrUpdateEiktatTable("cimzettek");
					// Counter reset and batch number increase happen only after all nine saves.
					this.b_sz=0; this.b_otezresSzorzo++;
					this.baseWriteStatusz("Importált irat szám jelenleg:" + TabEiktat_iratok.Rows.Count.ToString());
				}
			}


			// Saves the rows added since the last full batch, in the same order as the batch save.
			this.baseSaveOrUpdateEiktatTable("torzsadatok");
			this.baseSaveOrUpdateEiktatTable("cimjegyzek");
			this.baseSaveOrUpdateEiktatTable("users");
			this.baseSaveOrUpdateEiktatTable("osztalyok");
			this.baseSaveOrUpdateEiktatTable("iktatokonyvek");
			this.baseSaveOrUpdateEiktatTable("users_to_iktatokonyvek");
			this.baseSaveOrUpdateEiktatTable("a_adatlapok_win");
			this.baseSaveOrUpdateEiktatTable("iratok");
			this.baseSaveOrUpdateEiktatTable("cimzettek");
  		}


		/// <summary>
		/// Opens the customer database from the second connection box; any exception is reported in
		/// the status list and returns false.
		/// </summary>
		private bool connectImportDB_ugyfel()
		{
			try{
				this.DBimp= new DynmyDB(this.txtBackupFile_ugyfel.Text, false);
				this.DBimp.mySetCreate();
				this.baseWriteStatusz("Ügyfél kapcsolódás rendben!");
				return true;
			} catch (System.Exception e1) {
				this.baseWriteStatusz("Ügyfél adatbázis megnyitási hiba:" + e1.Message);
				this.baseWriteStatusz("Írja át a connection stringet!");
				return false;
			}

		}

		private bool loadImportTables_ugyfel()
		{
			try {
				// Inner joins drop customers without an address or settlement, so lookups for them
				// find nothing.
				string SQL = " SELECT  dbo.UGYFEL.UGYFEL_ID, dbo.UGYFEL.UGYF_NEV, dbo.UGYF_CIM.IRSZ, dbo.TELEPULES.TELEP_NEV, dbo.UGYF_CIM.UTCA_NEV, dbo.UGYF_CIM.HAZ_SZAM FROM    dbo.UGYF_CIM INNER JOIN dbo.UGYFEL ON dbo.UGYF_CIM.UGYFEL_ID = dbo.UGYFEL.UGYFEL_ID INNER JOIN dbo.TELEPULES ON dbo.UGYF_CIM.TELEP_ID = dbo.TELEPULES.TELEP_ID";
				this.DBimp.mySetAddTable(SQL,"ugyfelek");
				TabImpUgyfel=this.DBimp.mySet.Tables["ugyfelek"];

				this.baseWriteStatusz("ügyfél import adatok beolvasva");

				return true;

			} catch (System.Exception e1) {
				this.baseWriteStatusz("Ügyfél adatbázis kompatibilitási hiba:" + e1.Message);
				return false;
			}

		}




		/// <summary>
		/// Opens the registry database from the first box and replaces DBimp; the customer
		/// DataTable stays reachable through TabImpUgyfel.
		/// </summary>
		private bool connectImportDB()
		{
			try{
				this.DBimp= new DynmyDB(this.txtBackupFile.Text, false);
				this.DBimp.mySetCreate();
				this.baseWriteStatusz("Kapcsolódás rendben!");
				return true;
			} catch (System.Exception e1) {
				this.baseWriteStatusz("Import adatbázis megnyitási hiba:" + e1.Message);
				this.baseWriteStatusz("Írja át a connection stringet!");
				return false;
			}

		}

		/// <summary>
		/// Drops and recreates View_Irma in the import database itself, so the connection needs
		/// rights to change views there.
		/// </summary>
		private bool loadImportTables()
		{
			try {
				string SQL;

				//IKTATÓ ÉS IKTATÓKÖNYVEK TÁBLÁK
				SQL = "IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[View_Irma]')) BEGIN DROP VIEW [dbo].[View_Irma] END";
				// The drop runs only if the view exists, so the CREATE below does not fail on a
				// second run.
				this.DBimp.doSQLBackErr(SQL);

				SQL = "CREATE VIEW [dbo].[View_Irma] AS SELECT     dbo.DOSSZIE.ELOZMENY, dbo.DOSSZIE.IRATTARI_JEL, dbo.IKTATO.IKT_SZAM, dbo.IKTATO.IKT_ALSZAM, dbo.IKTATO.IKT_DATUM, dbo.IKTATO.IKT_IRANY, \r\n" +
						"                      dbo.IKTATO.IKT_BEERK, dbo.IKTATO.IKT_BEERK_AZON, dbo.IKTATO.IKT_HIVSZ, dbo.IKTATO.IKT_MELL_DB, dbo.IKTATO.IKT_UGYINT_HATIDO, \r\n" +
						"                      dbo.IKTATO.IKT_MEGJ, dbo.IKTATO.IKT_ALLAPOT, dbo.IKTATO.KIADM_DATUM, dbo.IKTATOKONYV.IK_NEV, dbo.IKTATOKONYV.IK_FIX, dbo.IKTATOKONYV.EGYEDI, dbo.IKTATOKONYV.LEZART, \r\n" +
						"                      dbo.TARGY.TARGY_NEV, dbo.ALTARGY.ALTARGY_NEV, dbo.UGYFEL.UGYFEL_ID, dbo.UGYFEL.UGYF_CIM_ID, dbo.UGYFEL.UGYF_MEGJ, \r\n" +
						"                      FELHASZNALO_1.FELH_NEV AS IKTATO_USER,dbo.FELHASZNALO.FELH_NEV, dbo.IKTATO.IKT_ROGZ_ID, dbo.IKTATO.IKT_VALASZ_MEGJ, year(dbo.IKTATOKONYV.ERV_KEZD) AS EV, dbo.DOSSZIE.IRATTAR_DATUM, dbo.IKTATO.IKT_ID, \r\n" +
						"                      dbo.DOSSZIE.FOSZAM, dbo.DOSSZIE.FELELOS, dbo.IKTATO.IKT_HOLVAN, dbo.DOSSZIE.LEZAR_DATUM, dbo.DOSSZIE.SELEJTEZES_DATUM \r\n" +
						"FROM         dbo.ALTARGY RIGHT OUTER JOIN \r\n" +
						"                      dbo.IKTATO INNER JOIN \r\n" +
						"                      dbo.FELHASZNALO AS FELHASZNALO_1 ON dbo.IKTATO.IKT_ROGZ_ID = FELHASZNALO_1.FELH_ID ON \r\n" +
						"                      dbo.ALTARGY.ALTARGY_ID = dbo.IKTATO.ALTARGY_ID LEFT OUTER JOIN \r\n" +
						"                      dbo.UGYFEL ON dbo.IKTATO.DOSSZIE_ID = dbo.UGYFEL.DOSSZIE_ID LEFT OUTER JOIN \r\n" +
						"                      dbo.IKTATOKONYV INNER JOIN \r\n" +
						"                      dbo.DOSSZIE ON dbo.IKTATOKONYV.IK_ID = dbo.DOSSZIE.IK_ID ON dbo.IKTATO.DOSSZIE_ID = dbo.DOSSZIE.DOSSZIE_ID LEFT OUTER JOIN \r\n" +
						"                      dbo.FELHASZNALO ON dbo.IKTATO.AKT_UGYINT_ID = dbo.FELHASZNALO.FELH_ID LEFT OUTER JOIN \r\n" +
						"                      dbo.TARGY ON dbo.IKTATO.TARGY_ID = dbo.TARGY.TARGY_ID";



                //, LEZAR_DATUM ,SELEJTEZES_DATUM  on dosszie            both on dossiez.IRATTARI_HKI GENERATED somewhere z on dossiez.sorszam    dossiez.vege_datum ez mar vegedava    is on dosszie  IRATTAR_DATUM IS just for older datum
				// hatralvo  IKT_ALLAPOT  1 kiadmany   2 kiadmany allapot

				this.DBimp.doSQLBackErr(SQL);


				// The view exposes the book year as EV; later code reads it as "ev", which
				// DataTable finds through its case-insensitive column lookup.
				SQL = " SELECT * FROM [dbo].[View_Irma]";
				// Only an empty box means all years; "2015" adds WHERE EV >= 2015, and text that
				// is not a number, including spaces only, stops the run.
				if (this.textEvig.Text!=""){
					int evig;
					if (!int.TryParse(this.textEvig.Text.Trim(), out evig)) { this.baseWriteStatusz("Import adatbázis kompatibilitási hiba: hibás évszám"); return false; }
					SQL +=" WHERE EV >= " + evig;
				}
				this.DBimp.mySetAddTable(SQL,"iratok");
				TabImpIratok=this.DBimp.mySet.Tables["iratok"];
				this.b_mindig_legyen_iktatokonyv_jele=false;


				//----  az iratnalok kelleni fog a bekuldo    => em lehet hogy nem kell de azert csinalom: ezek csak hasznalodott de formailag meg vannak a sebesseg kedveert behuzom
				this.DBimp.mySetAddTable("select * from [dbo].BEK_CIM","bekuldo");
				this.DBimp.mySetAddTable("select * from [dbo].CIMZETT","cimzett");
				this.DBimp.mySetAddTable("select * from [dbo].UGYFEL","ugyfel");
				this.DBimp.mySetAddTable("select * from [dbo].FELHASZNALO","user");
				this.baseWriteStatusz("import adatok beolvasva");

				return true;

			} catch (System.Exception e1) {
				this.baseWriteStatusz("Import adatbázis kompatibilitási hiba:" + e1.Message);
				return false;
			}

		}



		/// <summary>
		/// Validates one import row and stores its year, main number and sub-number in shared
		/// fields; each must convert to an int of at least 1, otherwise b_ERRRowsNum grows and
		/// false is returned.
		/// </summary>
		private bool chkAndSetAlapKriteriumok(System.Data.DataRow actImpRow)
		{

			// A null value makes Convert.ToInt32 throw, so rows without a year are rejected here.
			try { this.b_actEv =  Convert.ToInt32(actImpRow["ev"]); } catch (System.Exception ) { this.b_ERRRowsNum++; return false; }  // Vege
			if ( this.b_actEv<1) { this.b_ERRRowsNum++; return false; }

			try { this.b_actFoszam =  Convert.ToInt32(actImpRow["FOSZAM"]); } catch (System.Exception ) { this.b_ERRRowsNum++; return false; }  // Vege
			if ( this.b_actFoszam<1) { this.b_ERRRowsNum++; return false; }

			try { this.b_actAlszam =  Convert.ToInt32(actImpRow["IKT_ALSZAM"]); } catch (System.Exception ) { this.b_ERRRowsNum++; return false; }  // Vege
			if ( this.b_actAlszam<1) { this.b_ERRRowsNum++; return false; }

			string actIktatoKonyvJel="";
			// The book mark joins IK_FIX and EGYEDI with slashes removed: "A/B" and "C/" give
			// "ABC".
			if ( (this.b_tmpStr1 = actImpRow["IK_FIX"].ToString())!="") actIktatoKonyvJel=b_tmpStr1.Replace("/","");
			if ( (this.b_tmpStr1 = actImpRow["EGYEDI"].ToString())!="") actIktatoKonyvJel+=b_tmpStr1.Replace("/","");
			// The book is found or created from its name, mark and year and kept in
			// b_actIktatokonyv_id for the new row.
			this.b_actIktatokonyv_id = this.b_AddOrSelectIktatokonyv_BackGuidByEvAndNevAndOsztott(actImpRow["IK_NEV"].ToString(), actIktatoKonyvJel , this.b_actEv);
      
			return true;
		}




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, and the base class is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.textEvig = new System.Windows.Forms.TextBox();
			this.txtBackupFile_ugyfel = new System.Windows.Forms.TextBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).BeginInit();
			this.SuspendLayout();
			// 
			// btnTallozBackup
			// 
			this.btnTallozBackup.Location = new System.Drawing.Point(736, 507);
			this.btnTallozBackup.Size = new System.Drawing.Size(24, 28);
			this.btnTallozBackup.Visible = false;
			// 
			// txtBackupFile
			// 
			this.txtBackupFile.Location = new System.Drawing.Point(91, 104);
			this.txtBackupFile.Multiline = true;
			this.txtBackupFile.ReadOnly = false;
			this.txtBackupFile.Size = new System.Drawing.Size(562, 26);
			// 
			// btnStart
			// 
			this.btnStart.Enabled = true;
			this.btnStart.Location = new System.Drawing.Point(-1, 165);
			this.btnStart.Size = new System.Drawing.Size(765, 30);
			// 
			// lblFejlec
			// 
			this.lblFejlec.Text = "Irma (MSSql) importálás";
			// 
			// ProgressBarStatus
			// 
			this.ProgressBarStatus.Location = new System.Drawing.Point(713, 512);
			this.ProgressBarStatus.Size = new System.Drawing.Size(16, 23);
			this.ProgressBarStatus.Visible = false;
			// 
			// ctrlHelpViewer1
			// 
			this.ctrlHelpViewer1.ACT_HelpfilePath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\Data\\help_konverter.rtf";
			this.ctrlHelpViewer1.Location = new System.Drawing.Point(5, 199);
			this.ctrlHelpViewer1.Size = new System.Drawing.Size(755, 294);
			// 
			// ultraLabel1
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(3, 98);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(81, 17);
			this.ultraLabel1.TabIndex = 9;
			this.ultraLabel1.Text = "Conn. string:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(678, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(190, 16);
			this.label2.TabIndex = 19;
			this.label2.Text = "Melyik évig vissza (üres=mind)";
			// 
			// textEvig
			// 
			this.textEvig.Location = new System.Drawing.Point(812, 114);
			this.textEvig.Name = "textEvig";
			this.textEvig.Size = new System.Drawing.Size(56, 22);
			this.textEvig.TabIndex = 20;
			// 
			// txtBackupFile_ugyfel
			// 
			this.txtBackupFile_ugyfel.Location = new System.Drawing.Point(91, 136);
			this.txtBackupFile_ugyfel.Multiline = true;
			this.txtBackupFile_ugyfel.Name = "txtBackupFile_ugyfel";
			this.txtBackupFile_ugyfel.Size = new System.Drawing.Size(562, 22);
			this.txtBackupFile_ugyfel.TabIndex = 21;
			// 
			// ultraLabel2
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(5, 137);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(47, 17);
			this.ultraLabel2.TabIndex = 22;
			this.ultraLabel2.Text = "Ügyfél:";
			// 
			// ultraLabel3
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Appearance = appearance3;
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(3, 114);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(28, 17);
			this.ultraLabel3.TabIndex = 23;
			this.ultraLabel3.Text = "Irat:";
			// 
			// ctrlIrmaMigrator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txtBackupFile_ugyfel);
			this.Controls.Add(this.textEvig);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "ctrlIrmaMigrator";
			this.Load += new System.EventHandler(this.ctrlIrmaMigrator_Load);
			this.Controls.SetChildIndex(this.btnStart, 0);
			this.Controls.SetChildIndex(this.ProgressBarStatus, 0);
			this.Controls.SetChildIndex(this.btnTallozBackup, 0);
			this.Controls.SetChildIndex(this.lblFejlec, 0);
			this.Controls.SetChildIndex(this.listboxStatus, 0);
			this.Controls.SetChildIndex(this.txtBackupFile, 0);
			this.Controls.SetChildIndex(this.ctrlHelpViewer1, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textEvig, 0);
			this.Controls.SetChildIndex(this.txtBackupFile_ugyfel, 0);
			this.Controls.SetChildIndex(this.ultraLabel2, 0);
			this.Controls.SetChildIndex(this.ultraLabel3, 0);
			((System.ComponentModel.ISupportInitialize)(this.txtBackupFile)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	 
	}
}

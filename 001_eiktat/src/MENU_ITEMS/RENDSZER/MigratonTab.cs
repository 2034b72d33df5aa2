/*
 * A Windows Forms panel that edits the migration settings held in MigrationService.Instance.Config
 * and starts or stops migrations. The constructor fills the tenant list from AspTenants.txt,
 * copies saved values into the fields, builds the prefix grid from database rows merged with saved
 * prefixes, and finally applies the saved auto-start state. SaveSettings validates the fields and
 * writes them back. The manual run button and the auto-start checkbox both call it first and go on
 * only when it returns true. A manual run listens for MigrationCompleted to restore the controls,
 * and isInit keeps grid edits from saving while the panel is being built.
 */
namespace e_iktat.MENU_ITEMS.RENDSZER
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using IktatMigralo.CSVMigrator.Console;

    /// <summary>
    /// Represents a user control for migration tab.
    /// </summary>
    public class MigratonTab : UserControl
    {
        /// <summary>
        /// Pairs of tenant code and display text "name (code)", with an empty pair first; this list
        /// is the data source of cbTenant.
        /// </summary>
        private IList<KeyValuePair<string, string>> _aspTenant;

        /// <summary>
        /// True from a successful manual start until completion or cancel, and switches btnStartNow
        /// between starting and cancelling.
        /// </summary>
        private bool manualRuninng;

        // Form initiálás alatt megállítja a mentést.
        private bool isInit;

        private IContainer components;
        private Label label1;
        private Label label2;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private Label label4;
        private TextBox txbMigrationHour;
        private Label label3;
        private CheckBox chbMigrationStart;
        private Button btnStartNow;
        private TextBox tybStartYear;
        private Label label5;
        private Label label6;
        private ComboBox cbTenant;
        private Panel panel1;
        private GroupBox groupBox3;
        private DataGridView dgvIktatokonyvek;
        private Button btnLog;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnAlapertelmezes;
        private Label label7;
        private TextBox txbNev;
        private DataGridViewTextBoxColumn Ev;
        private DataGridViewTextBoxColumn Nev;
        private DataGridViewTextBoxColumn Elotag;

        /// <summary>
        /// Initializes a new instance of the <see cref="MigratonTab"/> class.
        /// </summary>
        public MigratonTab()
        {
            // Don't load data when designing
            bool notClip = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

            // Set before InitializeComponent and the data loading, so grid cell changes raised
            // during setup do not save the config.
            isInit = true;
            InitializeComponent();
            if (!notClip)
            {
                // Must run before the tenant selection below, because both loops read _aspTenant.
                LoadAspTenants();

                // Hands the tenant name textbox to the service.
                MigrationService.Instance.TenantText = txbNev;

                // Adatok betöltése
                if (MigrationService.Instance.Config.MigrationHour != null &&
                    MigrationService.Instance.Config.MigrationMinute != null)
                {
                    // Pads both parts to two digits, e.g. hour 7 and minute 5 give "07:05", the
                    // same hh:mm form SaveSettings parses.
                    txbMigrationHour.Text = string.Format(
                        "{0}:{1}", MigrationService.Instance.Config.MigrationHour.ToString().PadLeft(2, '0'), MigrationService.Instance.Config.MigrationMinute.ToString().PadLeft(2, '0'));
                }

                if (MigrationService.Instance.Config.StartYear != null)
                {
                    tybStartYear.Text = MigrationService.Instance.Config.StartYear.ToString();
                }

                if (!string.IsNullOrEmpty(MigrationService.Instance.Config.TenantCode))
                {
                    // Text is set first so a code missing from the list still shows as typed text;
                    // the loop then selects the matching item if there is one.
                    cbTenant.Text = MigrationService.Instance.Config.TenantCode;

                    foreach (var item in _aspTenant)
                    {
                        if (item.Key == MigrationService.Instance.Config.TenantCode)
                        {
                            cbTenant.SelectedItem = item;
                            break;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(MigrationService.Instance.Config.TenantName))
                {
                    foreach (var item in _aspTenant)
                    {
                        // Falls back to matching by name: the display text before '(' is trimmed,
                        // lowercased and searched for in the saved name, e.g. "Alpha (123)" gives
                        // "alpha"; the empty first entry is skipped.
                        if (item.Value != string.Empty && MigrationService.Instance.Config.TenantName.ToLower().Contains(item.Value.Substring(0, item.Value.IndexOf('(')).Trim().ToLower()))
                        {
                            cbTenant.SelectedItem = item;
                            break;
                        }
                    }
                }

                LoadIktatoKonyvElotagList();

                // Ha automatikus migráció indításra van állítva, akkor indítsuk el
                chbMigrationStart.Checked = MigrationService.Instance.Config.IsStarting;
                // If IsStarting is true, the assignment above has already raised CheckedChanged,
                // which saved settings and started the service (or unchecked the box again on
                // failure), so this reads the final state.
                btnStartNow.Enabled = !chbMigrationStart.Checked;
                SetFormEnabled(btnStartNow.Enabled);

                // Reset only outside design mode, because the design-time path never loads data.
                isInit = false;
            }
        }

        /// <summary>
        /// Settings mentése.
        /// </summary>
        public bool SaveSettings()
        {
            // Uses the selected item's key when it is non-empty, otherwise the free text typed
            // into the combo, so a code not in the list can still be saved.
            MigrationService.Instance.Config.TenantCode = cbTenant.SelectedValue != null && cbTenant.SelectedValue.ToString() != string.Empty ? cbTenant.SelectedValue.ToString() : cbTenant.Text;
            MigrationService.Instance.Config.TenantName = txbNev.Text;
            // Rejects names longer than 30 characters. The in-memory name is cut to 20 characters,
            // but SaveConfig is not reached on this path.
            if (!string.IsNullOrEmpty(MigrationService.Instance.Config.TenantName) && MigrationService.Instance.Config.TenantName.Length > 30)
            {
                MigrationService.Instance.Config.TenantName = MigrationService.Instance.Config.TenantName.Substring(0, 20);
                MessageBox.Show(
                    "Tenant név nem megfelelő! Kérem adjon meg rövidebb nevet!",
                    "Hiba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // Duplikációk vizsgálata
            List<string> duplicates = this.GetIktatoKonyvElotagDuplikacio();
            if (duplicates.Count > 0)
            {
                string dups = string.Empty;
                foreach (var duplicate in duplicates)
                {
                    dups += duplicate + ",";
                }

                MessageBox.Show("A következő előtagok duplán szerepelnek:" + dups, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!string.IsNullOrEmpty(txbMigrationHour.Text))
            {
                // E.g. "08:30" gives hour 8 and minute 30, accepted while hour < 24 and minute <
                // 60. A bad value only shows a message: the old hour and minute stay, and saving
                // still continues to SaveConfig.
                var time = txbMigrationHour.Text.Split(':');
                if (time.Length == 2)
                {
                    int hour = 0;
                    int minute = 0;
                    if (int.TryParse(time[0], out hour) && int.TryParse(time[1], out minute)
                        && hour < 24 && minute < 60)
                    {
                        MigrationService.Instance.Config.MigrationHour = hour;
                        MigrationService.Instance.Config.MigrationMinute = minute;
                    }
                    else
                    {
                        MessageBox.Show("Nem megfelelő óra értéket adott meg. (Érvényes: 1-24)");
                    }
                }
                else
                {
                    MessageBox.Show("Nem megfelelő óra értéket adott meg. (Érvényes: 1-24)");
                }
            }
            else
            {
                MigrationService.Instance.Config.MigrationHour = null;
                MigrationService.Instance.Config.MigrationMinute = null;
            }

            if (!string.IsNullOrEmpty(tybStartYear.Text))
            {
                int startYear = 0;
                // A year that does not parse keeps the previously stored StartYear.
                if (int.TryParse(tybStartYear.Text, out startYear))
                {
                    MigrationService.Instance.Config.StartYear = startYear;
                }
            }
            else
            {
                MigrationService.Instance.Config.StartYear = null;
            }

            // Reached only after the tenant name and duplicate checks pass.
            MigrationService.Instance.SaveConfig();
            return true;
        }

        private void btnStartNow_Click(object sender, EventArgs e)
        {
            // Ha nincs elindítva manuálisan, akkor elindítjuk
            if (!manualRuninng)
            {
                // Nothing starts unless the settings saved; the completion handler is attached
                // before Migrate is called.
                if (this.SaveSettings())
                {
                    manualRuninng = true;
                    this.SetFormEnabled(false);

                    MigrationService.Instance.MigrationCompleted += this.Instance_MigrationCompleted;
                    MigrationService.Instance.Migrate(false);

                    btnStartNow.Text = "Megszakítás";
                    chbMigrationStart.Enabled = false;
                }
            }
            else
            {
                // Cancel path: the handler is detached so a later completion event does not reset
                // the controls a second time.
                MigrationService.Instance.CancelUpload();
                MigrationService.Instance.MigrationCompleted -= this.Instance_MigrationCompleted;

                btnStartNow.Text = "Feltöltés most";
                chbMigrationStart.Enabled = true;

                this.SetFormEnabled(true);
                manualRuninng = false;
            }
        }

        private void SetFormEnabled(bool enabled)
        {
            cbTenant.Enabled = enabled;
            txbMigrationHour.Enabled = enabled;
            tybStartYear.Enabled = enabled;
            dgvIktatokonyvek.Enabled = enabled;
        }

        /// <summary>
        /// BeginInvoke queues the control updates onto this control's UI thread, because the event
        /// can be raised from outside it; the handler detaches itself so each manual run is handled
        /// once.
        /// </summary>
        private void Instance_MigrationCompleted(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MigrationService.Instance.MigrationCompleted -= this.Instance_MigrationCompleted;
                btnStartNow.Text = "Feltöltés most";
                this.SetFormEnabled(true);
                chbMigrationStart.Enabled = true;
                manualRuninng = false;
            }));
        }

        /// <summary>
        /// Unchecking the box after a failed save raises this handler again, which runs the else
        /// branch and calls StopService.
        /// </summary>
        private void chbMigrationStart_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMigrationStart.Checked)
            {
                // Csak akkor lehet elindítani a szolgáltatást, ha a adatok elmentésre kerültek és minden megfelelő.
                if (this.SaveSettings())
                {
                    btnStartNow.Enabled = false;
                    this.SetFormEnabled(false);
                    MigrationService.Instance.StartService();
                }
                else
                {
                    chbMigrationStart.Checked = false;
                }
            }
            else
            {
                btnStartNow.Enabled = true;
                this.SetFormEnabled(true);
                MigrationService.Instance.StopService();
            }
        }

        /// <summary>
        /// Each line of AspTenants.txt is split on ';' as code;name, e.g. "123;Alpha" gives key
        /// "123" and text "Alpha (123)". A missing file leaves only the empty entry, which is
        /// inserted at index 0 to mean no selection.
        /// </summary>
        private void LoadAspTenants()
        {
            _aspTenant = new List<KeyValuePair<string, string>>();

            if (File.Exists("AspTenants.txt"))
            {
                var lines = File.ReadAllLines("AspTenants.txt");

                foreach (var item in lines)
                {
                    var obj = item.Split(';');
                    _aspTenant.Add(new KeyValuePair<string, string>(obj[0], string.Format("{0} ({1})", obj[1], obj[0])));
                }
            }

            _aspTenant.Insert(0, new KeyValuePair<string, string>(string.Empty, string.Empty));

            cbTenant.DataSource = _aspTenant;
            cbTenant.ValueMember = "key";
            cbTenant.DisplayMember = "value";
        }

        /// <summary>
        /// The key is year, space, prefix, e.g. 2024 and "AB" give "2024 AB". Every repeat after
        /// the first is added, so three equal entries give two results.
        /// </summary>
        private List<string> GetIktatoKonyvElotagDuplikacio()
        {
            List<string> items = new List<string>();
            List<string> duplicates = new List<string>();

            foreach (var item in MigrationService.Instance.Config.IktatokonyvElotagok)
            {
                string obj = item.Ev.ToString() + " " + item.Elotag;

                if (!items.Contains(obj))
                {
                    items.Add(obj);
                }
                else
                {
                    duplicates.Add(obj);
                }
            }

            return duplicates;
        }

        private void LoadIktatoKonyvElotagList()
        {
            // Loads the books where gyuito = 0, sorted by name and year, with the name of their
            // place joined in.
            DynmyDB dynmyDB = new DynmyDB(Program.g_ConnectionString, false);
            dynmyDB.mySetCreate();
            dynmyDB.mySetAddTable("select i.id,i.ev,i.nev,egyedi_azon,ih.nev as iktatasHelye from iktatokonyvek i left join iktatasi_helyek ih on i.iktatasi_hely_id = ih.id where gyuito = 0 order by i.nev,i.ev", "iktatokonyvek");

            DataView sourceView = dynmyDB.mySet.Tables["iktatokonyvek"].DefaultView;
            // Starts from the saved prefixes, so user edits take priority over generated defaults.
            SortableBindingList<IktatoKonyvElotag> bindingList = new SortableBindingList<IktatoKonyvElotag>(MigrationService.Instance.Config.IktatokonyvElotagok);

            // Már elmentett előtagok listába betöltése
            dgvIktatokonyvek.AutoGenerateColumns = false;

            foreach (DataRow row in sourceView.Table.Rows)
            {
                // A saved prefix with the same Id keeps that book from getting a new default
                // entry.
                Guid id = (Guid)row["id"];
                bool add = false;
                foreach (IktatoKonyvElotag item in bindingList)
                {
                    if (id == item.Id)
                    {
                        add = true;
                        break;
                    }
                }

                if (!add)
                {
                    // The default prefix joins place name and egyedi_azon, e.g. "BP" and "12" give
                    // "BP12".
                    bindingList.Add(new IktatoKonyvElotag
                    {
                        Elotag = string.Format("{0}{1}", row["iktatasHelye"]?.ToString() ?? string.Empty, row["egyedi_azon"]?.ToString() ?? string.Empty),
                        Id = (Guid)row["id"],
                        Nev = row["nev"] as string,
                        Ev = (int)row["ev"]
                    });
                }
            }

            // DataSource is cleared first so the grid rebinds to the new list and regenerates its
            // rows.
            dgvIktatokonyvek.DataSource = null;
            dgvIktatokonyvek.DataSource = bindingList;
        }

        private void dgvIktatokonyvek_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Init alatt ne mentsen
            if (!isInit)
            {
                // Each committed cell edit saves the whole config once construction has finished.
                MigrationService.Instance.SaveConfig();
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            // The relative path resolves against the working directory; Process.Start opens the
            // file with its default associated program.
            const string logFile = @"log\service.log";
            if (File.Exists(logFile))
            {
                Process.Start(logFile);
            }
        }

        private void btnAlapertelmezes_Click(object sender, EventArgs e)
        {
            // After confirmation the saved prefixes are cleared; reloading then rebuilds default
            // prefixes for every book from the database, and the result is saved.
            if (MessageBox.Show("Minden megadott előtag törlésre kerül, biztosan folytatja?", "Előtag alapértelmezés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MigrationService.Instance.Config.IktatokonyvElotagok.Clear();
                this.LoadIktatoKonyvElotagList();
                MigrationService.Instance.SaveConfig();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind through DataPropertyName to the Ev, Nev and Elotag properties of
        /// IktatoKonyvElotag, and the grid has user row adding and deleting turned off, so only
        /// existing rows can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.cbTenant = new ComboBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.label7 = new Label();
            this.txbNev = new TextBox();
            this.btnLog = new Button();
            this.label6 = new Label();
            this.tybStartYear = new TextBox();
            this.label5 = new Label();
            this.btnStartNow = new Button();
            this.label4 = new Label();
            this.txbMigrationHour = new TextBox();
            this.label3 = new Label();
            this.chbMigrationStart = new CheckBox();
            this.panel1 = new Panel();
            this.groupBox3 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.dgvIktatokonyvek = new DataGridView();
            this.btnAlapertelmezes = new Button();
            this.Ev = new DataGridViewTextBoxColumn();
            this.Nev = new DataGridViewTextBoxColumn();
            this.Elotag = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.dgvIktatokonyvek).BeginInit();
            this.SuspendLayout();

            // label1
            this.label1.Location = new Point(0, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tenant kód:";

            // label2
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 238);
            this.label2.Location = new Point(352, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(367, 43);
            this.label2.TabIndex = 3;
            this.label2.Text = "Főintézmény tenant kódja. Amennyiben nincs a listában csak a tenant kód-ot írja be. pl(xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx)";

            // groupBox1
            this.groupBox1.Controls.Add(this.cbTenant);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(894, 58);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alapadatok";

            // cbTenant
            this.cbTenant.FormattingEnabled = true;
            this.cbTenant.Location = new Point(71, 16);
            this.cbTenant.Name = "cbTenant";
            this.cbTenant.Size = new Size(275, 21);
            this.cbTenant.TabIndex = 4;

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(900, 400);
            this.tableLayoutPanel1.TabIndex = 5;

            // groupBox2
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txbNev);
            this.groupBox2.Controls.Add(this.btnLog);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tybStartYear);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnStartNow);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txbMigrationHour);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.chbMigrationStart);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(3, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(894, 104);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Automatikus feltöltés";

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(7, 81);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Tenant név:";

            // txbNev
            this.txbNev.Location = new Point(74, 78);
            this.txbNev.Name = "txbNev";
            this.txbNev.Size = new Size(228, 20);
            this.txbNev.TabIndex = 9;

            // btnLog
            this.btnLog.Location = new Point(355, 58);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new Size(113, 23);
            this.btnLog.TabIndex = 8;
            this.btnLog.Text = "Migrációs történet";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new EventHandler(this.btnLog_Click);

            // label6
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 238);
            this.label6.Location = new Point(174, 38);
            this.label6.Name = "label6";
            this.label6.Size = new Size(132, 43);
            this.label6.TabIndex = 7;
            this.label6.Text = "Ha nincs megadva minden év feldolgozásra kerül";

            // tybStartYear
            this.tybStartYear.Location = new Point(118, 44);
            this.tybStartYear.Name = "tybStartYear";
            this.tybStartYear.Size = new Size(50, 20);
            this.tybStartYear.TabIndex = 6;

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Kezdő év:";

            // btnStartNow
            this.btnStartNow.Location = new Point(355, 19);
            this.btnStartNow.Name = "btnStartNow";
            this.btnStartNow.Size = new Size(113, 23);
            this.btnStartNow.TabIndex = 4;
            this.btnStartNow.Text = "Feltöltés most";
            this.btnStartNow.UseVisualStyleBackColor = true;
            this.btnStartNow.Click += new EventHandler(this.btnStartNow_Click);

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(174, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(125, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "órakor (Formátum: óó:pp)";

            // txbMigrationHour
            this.txbMigrationHour.Location = new Point(118, 17);
            this.txbMigrationHour.Name = "txbMigrationHour";
            this.txbMigrationHour.Size = new Size(50, 20);
            this.txbMigrationHour.TabIndex = 2;

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Migráció minden nap";

            // chbMigrationStart
            this.chbMigrationStart.AutoSize = true;
            this.chbMigrationStart.Location = new Point(485, 23);
            this.chbMigrationStart.Name = "chbMigrationStart";
            this.chbMigrationStart.Size = new Size(173, 17);
            this.chbMigrationStart.TabIndex = 0;
            this.chbMigrationStart.Text = "Automatikus migráció elindítva ";
            this.chbMigrationStart.UseVisualStyleBackColor = true;
            this.chbMigrationStart.CheckedChanged += new EventHandler(this.chbMigrationStart_CheckedChanged);

            // panel1
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(894, 220);
            this.panel1.TabIndex = 6;

            // groupBox3
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(894, 220);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Iktatókönyv előtag";

            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgvIktatokonyvek, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnAlapertelmezes, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(888, 201);
            this.tableLayoutPanel2.TabIndex = 1;

            // dgvIktatokonyvek
            this.dgvIktatokonyvek.AllowUserToAddRows = false;
            this.dgvIktatokonyvek.AllowUserToDeleteRows = false;
            this.dgvIktatokonyvek.AllowUserToOrderColumns = true;
            this.dgvIktatokonyvek.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIktatokonyvek.Columns.AddRange(new DataGridViewColumn[] { this.Ev, this.Nev, this.Elotag });
            this.dgvIktatokonyvek.Location = new Point(3, 33);
            this.dgvIktatokonyvek.Name = "dgvIktatokonyvek";
            this.dgvIktatokonyvek.Size = new Size(882, 200);
            this.dgvIktatokonyvek.TabIndex = 0;
            this.dgvIktatokonyvek.CellValueChanged += new DataGridViewCellEventHandler(this.dgvIktatokonyvek_CellValueChanged);

            // btnAlapertelmezes
            this.btnAlapertelmezes.Location = new Point(3, 3);
            this.btnAlapertelmezes.Name = "btnAlapertelmezes";
            this.btnAlapertelmezes.Size = new Size(236, 23);
            this.btnAlapertelmezes.TabIndex = 1;
            this.btnAlapertelmezes.Text = "Alapértelmezett előtagok beállítása";
            this.btnAlapertelmezes.UseVisualStyleBackColor = true;
            this.btnAlapertelmezes.Click += new EventHandler(this.btnAlapertelmezes_Click);

            // Ev
            this.Ev.DataPropertyName = "Ev";
            this.Ev.HeaderText = "Év";
            this.Ev.Name = "Ev";

            // Nev
            this.Nev.DataPropertyName = "Nev";
            this.Nev.HeaderText = "Név";
            this.Nev.Name = "Nev";

            // Elotag
            this.Elotag.DataPropertyName = "Elotag";
            this.Elotag.HeaderText = "Előtag";
            this.Elotag.Name = "Elotag";

            // MigratonTab
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MigratonTab";
            this.Size = new Size(900, 400);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvIktatokonyvek).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * A small translucent, always-on-top window that every five seconds counts the rows of the iratok
 * and cimjegyzek tables and shows the two counts. The constructor builds its own DynmyDB from
 * Program.g_ConnectionString and starts the timer, each Tick runs both queries, and FormClosing
 * stops the timer.
 */
using System;
using System.Windows.Forms;

namespace e_iktat
{
    public partial class dlgAdatbazisFigyelo : Form
    {
        private DynmyDB myDB;
        private FmmainForm mFrom;

        public FmmainForm ACT_MFrom 
        {
            get
            {
                return mFrom; 
            }

            set
            {
                mFrom = value;
            }
        
        }

        public dlgAdatbazisFigyelo()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.e_iktatIcon;
            this.Location = new System.Drawing.Point(800, 600);
            myDB = new DynmyDB(Program.g_ConnectionString, false);
            timerRefresh.Start();
        }

        private void dlgAdatbazisFigyelo_Load(object sender, EventArgs e)
        {
            
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Any exception in a tick is swallowed, so the labels keep their previous text and the
            // next tick simply tries again.
            try
            {
                // The reset comes before the add, so Value runs 10, 20 … 100, then 10 again and
                // never passes 100.
                if (prgressBar.Value == 100)
                {
                    prgressBar.Value = 0;
                }

                prgressBar.Value += 10;

                myDB.doSQL("select count(id) from iratok", 2);

                // A count of 0 leaves the label at its last shown value, or "-" if none was shown
                // yet.
                if (myDB.eredmenyInt > 0)
                {
                    lblIratszam.Text = myDB.eredmenyInt.ToString();
                }


                myDB.doSQL("select count(id) from cimjegyzek", 2);

                if (myDB.eredmenyInt > 0)
                {
                    lblCimjegyzek.Text = myDB.eredmenyInt.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dlgAdatbazisFigyelo_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerRefresh.Stop();
        }
    }
}

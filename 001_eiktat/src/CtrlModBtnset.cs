using System;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// The new / modify / delete / cancel button strip of the master-data windows. Its own Click
    /// handlers run before the window's: the first press of "Új" or "Módosítás" switches
    /// STARTMODE to add or up (the window then opens the row), the second press switches back to
    /// normal (the window then checks and saves, and on a failed check puts the mode back).
    /// Mégse always returns to normal. In normal mode the editors of TARGET_GROUP1 are read-only.
    /// </summary>
    public partial class CtrlModBtnset : UserControl
    {
        public enum startmodes { normal, add, up }

        private startmodes startmode = startmodes.normal;
        public startmodes STARTMODE
        {
            get { return startmode; }
            set { startmode = value; setButtons(); }
        }

        private Control target_group1;
        /// <summary>
        /// The group whose editors are locked in normal mode and unlocked while adding or
        /// modifying.
        /// </summary>
        public Control TARGET_GROUP1
        {
            get { return target_group1; }
            set { target_group1 = value; setButtons(); }
        }

        /// <summary>
        /// The caption of the strip.
        /// </summary>
        public string NAME
        {
            get { return gbMain.Text; }
            set { gbMain.Text = value; }
        }

        public bool SHOWDEL
        {
            get { return btnDel.Visible; }
            set { btnDel.Visible = value; }
        }

        public CtrlModBtnset()
        {
            InitializeComponent();
            setButtons();
        }

        private void setButtons()
        {
            bool normal = startmode == startmodes.normal;
            btnAdd.Text = startmode == startmodes.add ? "Mentés" : "Új";
            btnUp.Text = startmode == startmodes.up ? "Mentés" : "Módosítás";
            btnAdd.Enabled = normal || startmode == startmodes.add;
            btnUp.Enabled = normal || startmode == startmodes.up;
            btnDel.Enabled = normal;
            // An enabled Mégse tells the windows that an add or a modification is open.
            btnCancel.Enabled = !normal;
            if (target_group1 != null)
            {
                C.RonlyAllFromGroup(target_group1, normal);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            STARTMODE = startmode == startmodes.normal ? startmodes.add : startmodes.normal;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            STARTMODE = startmode == startmodes.normal ? startmodes.up : startmodes.normal;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            STARTMODE = startmodes.normal;
        }
    }
}

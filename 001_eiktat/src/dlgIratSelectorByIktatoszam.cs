using System;
using System.Data;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Picks a row of ACT_View by its filing number (the ACT_DisplayCol column): from the list,
    /// or by typing the number. OK returns the row in ACT_SelectedRowView.
    /// </summary>
    public partial class dlgIratSelectorByIktatoszam : Form
    {
        private DataView view;
        public DataView ACT_View { get { return view; } set { view = value; } }
        private string displayCol = "iktatoszam";
        public string ACT_DisplayCol { get { return displayCol; } set { displayCol = value; } }
        private DataRowView selectedRowView;
        public DataRowView ACT_SelectedRowView { get { return selectedRowView; } }

        public dlgIratSelectorByIktatoszam()
        {
            InitializeComponent();
        }

        private void dlgIratSelectorByIktatoszam_Load(object sender, EventArgs e)
        {
            listIratok.DataSource = view;
            listIratok.DisplayMember = displayCol;
            listIratok.SelectedIndex = -1;
        }

        /// <summary>The row whose filing number is the typed text (spaces ignored), or -1.</summary>
        private int keres(string iktatoszam)
        {
            iktatoszam = iktatoszam.Trim();
            for (int i = 0; i < view.Count; i++)
                if (Convert.ToString(view[i][displayCol]).Trim() == iktatoszam) return i;
            return -1;
        }

        private void txtIktatoszam_TextChanged(object sender, EventArgs e)
        {
            int i = keres(txtIktatoszam.Text);
            if (i >= 0) listIratok.SelectedIndex = i;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int i = txtIktatoszam.Text.Trim() != "" ? keres(txtIktatoszam.Text) : listIratok.SelectedIndex;
            if (i < 0) { C.warningMsg("Nincs ilyen iktatószámú irat!"); return; }
            selectedRowView = view[i];
            DialogResult = DialogResult.OK;
        }

        private void listIratok_DoubleClick(object sender, EventArgs e)
        {
            if (listIratok.SelectedIndex < 0) return;
            txtIktatoszam.Text = "";
            btnOK_Click(sender, e);
        }
    }
}

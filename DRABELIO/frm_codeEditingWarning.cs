using System;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Warns before the code becomes editable: the code is written anew from the blocks whenever
    /// the program changes. OK goes on, Cancel keeps the code read-only.
    /// </summary>
    public partial class frm_codeEditingWarning : Form
    {
        public frm_codeEditingWarning()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

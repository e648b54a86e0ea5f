using System;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Asks what to save: the program (the block tree), the generated code, or both. Program and
    /// Code are set only by OK, so Cancel saves nothing.
    /// </summary>
    public partial class frm_savingOptions : Form
    {
        public bool Program
        {
            get;
            set;
        }
        public bool Code
        {
            get;
            set;
        }

        public frm_savingOptions()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Program = chckbx_program.Checked;
            Code = chckbx_code.Checked;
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

using System;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Shown before the main window: the user picks the board model. modelName stays empty when
    /// the window is closed without OK, and the caller then exits.
    /// </summary>
    public partial class Splash : Form
    {
        public string modelName = string.Empty;

        public Splash()
        {
            InitializeComponent();

            ModelData model3 = new ModelData();
            model3.Name = "DRABELIO 3";
            ModelData model5 = new ModelData();
            model5.Name = "DRABELIO 5";
            cmb_model.Items.Add(model3);
            cmb_model.Items.Add(model5);
            cmb_model.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            modelName = ((ModelData)cmb_model.SelectedItem).Name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

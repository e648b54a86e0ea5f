/*
 * Lets the user pick speeds for two motors, shows the choice in the title and writes one motor
 * call per used motor into Code. The parameterless constructor maps the two designer controls into
 * Containers, and the clMotor constructor then restores a saved block by decoding each stored
 * value. OK walks Containers in index order to build both the title and Code. The colour button
 * keeps a translucent line colour that the caller reads from backgroundColor after the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that sets the speed of each used motor, from -100 (full backward) to 100 (full
    /// forward).
    /// </summary>
    public partial class frm_motor : Form
    {
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        public string Code { get; set; }
        /// <summary>
        /// Containers[i] is motor i + 1.
        /// </summary>
        public MotorControl[] Containers;
        private string _ModelName;

        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                // Only the exact string "DRABELIO 5" swaps the picture; any other value keeps the
                // designer's image.
                if (_ModelName == "DRABELIO 5")
                    pictureBox1.BackgroundImage = Resources.M5motormini;
            }
        }

        public frm_motor()
        {
            InitializeComponent();
            // The array length sets how many motors every loop below handles, and index order
            // gives the M1, M2 numbering.
            Containers = new MotorControl[2];
            Containers[0] = motorControl1;
            Containers[1] = motorControl2;
        }

        public frm_motor(clMotor currentMotor)
            : this()
        {
            // The block keeps Speed + 100 for each used motor and 0 for the others.
            for (int i = 0; i < Containers.Length; i++)
            {
                // A stored 0 counts as unused, so that control keeps its designer state; a stored
                // 150 becomes Speed 50 and a stored 30 becomes -70.
                if (currentMotor.motorSpeed[i] != 0)
                {
                    Containers[i].Used = true;
                    Containers[i].Speed = currentMotor.motorSpeed[i] - 100;
                }
            }
            backgroundColor = currentMotor.backgroundColor;
            btn_color.BackColor = currentMotor.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            bool first = true;

            // With motor 1 at 50 and motor 2 at -30 the title becomes "Motor : [M1 = 50], [M2 =
            // -30]" and Code gets "motor(1, 50);\r\n" and "motor(2, -30);\r\n".
            Text = "Motor : ";
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    if (!first)
                        Text += ", ";
                    Text += "[M" + (i + 1) + " = " + Containers[i].Speed + "]";
                    // Code is appended to rather than assigned, so it grows from whatever it
                    // already held, which is null for a new dialog and concatenates as empty.
                    Code += "motor(" + (i + 1) + ", " + Containers[i].Speed + ");\r\n";
                    first = false;
                }
            }

            // Pressing OK with no motor used closes as Cancel.
            if (first)
                DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so it resolves against the working directory, and any
                // exception is reported by the message box.
                System.Diagnostics.Process.Start("help\\MotorHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = backgroundColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // The colour from the picker is opaque, so alpha is set back to 100 to match
                    // the translucent default.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }
    }
}

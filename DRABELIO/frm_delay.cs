/*
 * Dialog that collects a wait as hours, minutes, seconds and milliseconds, plus a part-transparent
 * colour. Either constructor fills the spinners, blank or from an existing clDelay. On OK, the
 * spinner values are copied into the public fields, and Code and the title are built from them for
 * the caller to read once the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that adds a wait of hours, minutes, seconds and milliseconds.
    /// </summary>
    public partial class frm_delay : Form
    {
        public string Code { get; set; }
        /// <summary>
        /// Alpha 100 keeps the colour part-transparent; the colour picker reapplies the same alpha.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        public int Hours;
        public int Minutes;
        public int Seconds;
        public int Milliseconds;

        public frm_delay()
        {
            InitializeComponent();
        }

        public frm_delay(clDelay currentDelay)
        {
            InitializeComponent();
            // NumericUpDown.Value throws if a stored value lies outside a spinner's
            // Minimum–Maximum range.
            num_hours.Value = currentDelay.Hours;
            num_minutes.Value = currentDelay.Minutes;
            num_seconds.Value = currentDelay.Seconds;
            num_milliseconds.Value = currentDelay.Milliseconds;
            this.backgroundColor = currentDelay.backgroundColor;
            btn_color.BackColor = currentDelay.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // The decimal spinner values are cast to int, dropping any fraction.
            Hours = (int)num_hours.Value;
            Minutes = (int)num_minutes.Value;
            Seconds = (int)num_seconds.Value;
            Milliseconds = (int)num_milliseconds.Value;
            // 1 s 500 ms gives "delay(0,0,1,500);\r\n" and the title "Delay : [0h 0m 1s 500ms]".
            Code = "delay(" + Hours + "," + Minutes + "," + Seconds + "," + Milliseconds + ");\r\n";
            this.Text = "Delay : [" + Hours + "h " + Minutes + "m " + Seconds + "s " + Milliseconds + "ms]";
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the working directory. Any failure, such as a
                // missing file or no viewer, lands in the catch.
                System.Diagnostics.Process.Start("help\\DelayHelp.pdf");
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
                    // ColorDialog has no alpha control, so alpha 100 is put back on the chosen
                    // colour.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }
    }
}

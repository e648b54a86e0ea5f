using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that shows either an input's value or a typed message on the LCD.
    /// </summary>
    public partial class frm_LCD : Form
    {
        public string Code { get; set; }
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);

        /// <summary>
        /// 1 means the typed message was chosen and 0 means the input, as DataSource keeps it.
        /// </summary>
        public int radioSelected;
        /// <summary>
        /// The item text, such as "INPUT 2", or the typed message.
        /// </summary>
        public string Data = "";

        public frm_LCD()
        {
            InitializeComponent();
            cmbo_inputs.SelectedIndex = 0;
        }

        public frm_LCD(clLCD currentLCD)
        {
            InitializeComponent();
            cmbo_inputs.SelectedIndex = 0;
            if (currentLCD.DataSource == 0)
            {
                rdio_input.Checked = true;
                cmbo_inputs.SelectedIndex = cmbo_inputs.FindString(currentLCD.subDataSource);
            }
            else
            {
                rdio_text.Checked = true;
                txt_message.Text = currentLCD.subDataSource;
            }

            this.backgroundColor = currentLCD.backgroundColor;
            btn_color.BackColor = currentLCD.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            radioSelected = (rdio_text.Checked) ? 1 : 0;
            if (!rdio_text.Checked)
            {
                Data = cmbo_inputs.SelectedItem.ToString();
                // Item "INPUT 3" has index 2 and produces lcd_input(3).
                Code += "lcd_input(" + (cmbo_inputs.SelectedIndex + 1).ToString() + ");\r\n";
            }
            else
            {
                Data = txt_message.Text;
                // As for debug(), the code gets the text as a C string literal, with backslashes
                // and double quotes escaped; the caption keeps it as typed.
                Code += "lcd(\"" + Data.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\");\r\n";
            }
            this.Text = "LCD [" + Data + "] ";
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = backgroundColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        /// <summary>
        /// Typing a message selects the text option.
        /// </summary>
        private void txt_message_TextChanged(object sender, EventArgs e)
        {
            rdio_text.Checked = true;
        }
    }
}

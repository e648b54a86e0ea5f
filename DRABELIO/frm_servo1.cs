/*
 * Builds a servo block through a dialog. The constructors map eight output checkboxes to pins 1 to
 * 8, disable pins owned by other device types and can reload a saved clServo. On OK, the slider
 * values are copied into svValue, svSpeed and svGain, one servo call per checked pin is appended
 * to Code, and the window title is rewritten to match. ModelName and the Load handler adapt the
 * picture and the available pins to the board model, so ModelName must be set before the dialog is
 * shown. The caller reads Code, the sv fields and backgroundColor after DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that moves the servos on the checked outputs, all with the same value, speed and gain.
    /// </summary>
    public partial class frm_servo1 : Form
    {
        /// <summary>
        /// The default is white at alpha 100, and colours picked later keep that same alpha.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        public string Code { get; set; }
        /// <summary>
        /// choBox[i] is output pin i + 1.
        /// </summary>
        public CheckBox[] choBox;
        public int svValue;
        public int svSpeed;
        public int svGain;
        private string _ModelName;

        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                // pictureBox1 already exists because the constructor ran InitializeComponent, so
                // setting ModelName swaps the image at once.
                if (_ModelName == "DRABELIO 5")
                    pictureBox1.BackgroundImage = Resources.M5serbo;
            }
        }

        public frm_servo1(OutputPinConfiguration[] OutputsConfig)
        {
            InitializeComponent();
            choBox = new CheckBox[8];
            choBox[0] = checkBox1;
            choBox[1] = checkBox2;
            choBox[2] = checkBox3;
            choBox[3] = checkBox4;
            choBox[4] = checkBox5;
            choBox[5] = checkBox6;
            choBox[6] = checkBox7;
            choBox[7] = checkBox8;

            // An output held by another device type is disabled and labelled with that type.
            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                // OutputsConfig is indexed alongside choBox, so it may hold at most eight entries;
                // null or unused entries leave their box enabled.
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.SERBO)
                {
                    choBox[i].Enabled = false;
                    choBox[i].Text += " use by " + OutputsConfig[i].Type;
                }
            }
        }

        public frm_servo1(OutputPinConfiguration[] OutputsConfig, clServo currentServo)
            : this(OutputsConfig)
        {
            // Every pin of the block holds the same value, speed and gain.
            foreach (OutputPinConfiguration item in currentServo.outputPinConfig)
            {
                if (item != null)
                {
                    // PinNumber is 1-based. If the pins held different settings, the sliders end
                    // with those of the last non-null entry.
                    choBox[item.PinNumber - 1].Checked = true;
                    svc_value.Value = item.servoValue;
                    svc_speed.Value = item.servoSpeed;
                    svc_gain.Value = item.servoGain;
                }
            }
            backgroundColor = currentServo.backgroundColor;
            btn_color.BackColor = currentServo.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            bool first = true;
            svValue = svc_value.Value;
            svSpeed = svc_speed.Value;
            svGain = svc_gain.Value;

            // For OUT1 and OUT3 at 90, 5, 5 the title becomes "Servo : [OUT1 = 90, 5, 5], [OUT3 =
            // 90, 5, 5]" and Code gets "servo(1, 90, 5, 5);\r\n" and "servo(3, 90, 5, 5);\r\n".
            Text = "Servo : ";
            for (int i = 0; i < choBox.Length; i++)
            {
                if (choBox[i].Checked)
                {
                    if (!first)
                        Text += ", ";
                    Text += "[OUT" + (i + 1) + " = " + svValue + ", " + svSpeed + ", " + svGain + "]";
                    // Code is appended to rather than replaced, and a null Code concatenates as
                    // empty.
                    Code += "servo(" + (i + 1) + ", " + svValue + ", " + svSpeed + ", " + svGain + ");\r\n";
                    first = false;
                }
            }

            // Pressing OK with no output checked closes as Cancel.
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
                // The PDF path is relative to the current working directory; any failure,
                // including a missing file, shows the message instead.
                System.Diagnostics.Process.Start("help\\ServoHelp.pdf");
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
                    // Alpha is forced to 100 whatever colour the dialog returns.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        private void frm_servo1_Load(object sender, EventArgs e)
        {
            // This runs on Load, after both constructors, so it disables OUT7 and OUT8 even if
            // they were enabled or restored as checked; their checked state is left as it was.
            if (_ModelName == "DRABELIO 3")
            {
                checkBox7.Enabled = false;
                checkBox8.Enabled = false;
            }
        }
    }
}

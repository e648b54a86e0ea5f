/*
 * Shows a dialog where the user sets a frequency and a duration for each of eight outputs. Outputs
 * already assigned to another device type are disabled. On Ok it writes a summary into the window
 * title and appends one tone(...) line per used output to Code. Both constructors map the eight
 * designer controls into Containers, so index i is output i+1; the second also preloads values and
 * colour from an existing buzzer. The Load handler reads ModelName to enable or disable outputs 7
 * and 8, so ModelName has to be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace DRABELIO
{
    public partial class frm_buzzer : Form
    {
        public frm_buzzer(OutputPinConfiguration[] OutputsConfig)
        {
            InitializeComponent();
            Containers = new BuzzerControl[8];
            Containers[0] = trackComboContainer1;
            Containers[1] = trackComboContainer2;
            Containers[2] = trackComboContainer3;
            Containers[3] = trackComboContainer4;
            Containers[4] = trackComboContainer5;
            Containers[5] = trackComboContainer6;
            Containers[6] = trackComboContainer7;
            Containers[7] = trackComboContainer8;

            // Entry i corresponds to output i+1. A null entry, an unused entry or one already
            // assigned to a buzzer leaves its control enabled.
            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.BUZZER)
                {
                    Containers[i].Enabled = false;
                    // The " use by " suffix is what the Load handler searches for when deciding
                    // whether outputs 7 and 8 may be re-enabled.
                    Containers[i].Text += " use by " + OutputsConfig[i].Type;
                }
            }
        }
        public frm_buzzer(OutputPinConfiguration[] OutputsConfig, clBuzzer currentBuzzer)
        {
            InitializeComponent();
            Containers = new BuzzerControl[8];
            Containers[0] = trackComboContainer1;
            Containers[1] = trackComboContainer2;
            Containers[2] = trackComboContainer3;
            Containers[3] = trackComboContainer4;
            Containers[4] = trackComboContainer5;
            Containers[5] = trackComboContainer6;
            Containers[6] = trackComboContainer7;
            Containers[7] = trackComboContainer8;

            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.BUZZER)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " use by " + OutputsConfig[i].Type;
                }
            }

            foreach (OutputPinConfiguration item in currentBuzzer.outputPinConfig)
            {
                if (item != null)
                {
                    // PinNumber is one-based, so a pin numbered 3 fills Containers[2].
                    Containers[item.PinNumber - 1].Value1 = item.Frequency;
                    Containers[item.PinNumber - 1].Value2 = item.Duration;
                    Containers[item.PinNumber - 1].Used = true;
                }
            }
            backgroundColor = currentBuzzer.backgroundColor;
            btn_color.BackColor = currentBuzzer.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            // incluido records whether any output was used, and first decides whether a comma
            // separator is needed before the next title entry.
            bool incluido=false;
            bool first = true;

            this.Text = "Buzzer : ";
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    incluido = true;
                    if(!first)
                        this.Text += ", ";
                    this.Text += "[OUT" + (i + 1) + " = " + Containers[i].Value1 + ", " + Containers[i].Value2 + "]";

                    // Code is appended to rather than replaced, so any earlier text stays ahead of
                    // the new lines. For example, output 2 at 1000 with duration 100 adds "tone(2,
                    // 1000, 100);".
                    Code +=
                        "tone(" + (i+1) + ", " + Containers[i].Value1 + ", "+ Containers[i].Value2 + ");\r\n";
                    first = false;
                }
            }

            // With no used output the result becomes Cancel, so the caller sees a cancelled dialog
            // even though Ok was pressed.
            if (!incluido)
            {
                this.DialogResult = DialogResult.Cancel;
            }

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
                // The path is relative, and any failure to open it shows a message instead of
                // propagating.
                System.Diagnostics.Process.Start("help\\BuzzerHelp.pdf");
            }
            catch (Exception)
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            try
            {
                cd.Color = backgroundColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    // Alpha 100 keeps the chosen colour partly transparent, matching the alpha of
                    // the default backgroundColor.
                    btn_color.BackColor = Color.FromArgb(100, cd.Color);
                    backgroundColor = Color.FromArgb(100, cd.Color);
                }
            }
            finally{if(cd!=null)cd.Dispose();}
        }

        private void frm_buzzer_Load(object sender, EventArgs e)
        {
            // Outputs 7 and 8 are always off for this model. The early return skips the other
            // model's check.
            if (_ModelName == "DRABELIO 3")
            {
                trackComboContainer7.Enabled = false;
                trackComboContainer8.Enabled = false;
                return;
            }
            if (_ModelName == "DRABELIO 5")
            {
                // The controls are re-enabled unless the constructor marked them as used by
                // another device.
                trackComboContainer7.Enabled = !trackComboContainer7.Text.Contains(" use by ");
                trackComboContainer8.Enabled = !trackComboContainer8.Text.Contains(" use by ");
            }
        }

    }
}

/*
 * Lets the user pick ON or OFF for each of eight output pins driving an LED and builds the
 * matching output code. Both constructors map the eight designer containers to pins 1 to 8 and
 * lock any pin already used by a non-LED device. The second constructor also preloads an existing
 * LED's pin choices and color. Pressing Ok leaves a summary in Text, digitalWrite lines in Code
 * and the chosen color in backgroundColor. ModelName must be set before the form loads, because
 * the Load handler reads it to enable or disable OUT7 and OUT8.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRABELIO.Properties;

namespace DRABELIO
{
    public partial class frm_led : Form
    {
        /// <summary>
        /// Alpha is kept at 100 so the stored color is always semi-transparent, matching what
        /// btn_color_Click stores.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        public string Code { get; set; }
        public RadioContainer[] Containers;
        public OutputPinConfiguration poutConfig = new OutputPinConfiguration();

        public frm_led(OutputPinConfiguration[] OutputsConfig)
        {
            InitializeComponent();
            
             // Index i holds the container for pin OUT(i+1), so later code turns a pin number into
             // an index by subtracting 1.
             Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                // Pins used by another LED stay editable; only pins held by a different device
                // type get disabled and have that type appended to their caption.
                if (OutputsConfig[i] != null && OutputsConfig[i].Used == true && OutputsConfig[i].Type != OutputDevices.LED)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text = Containers[i].Text + " use by " + OutputsConfig[i].Type.ToString();
                }
            }
        }


        public frm_led(OutputPinConfiguration[] OutputsConfig, clLED currentLed)
        {
            InitializeComponent();

            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;
     
            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                // The lock check runs before preloading, so a pin locked here can still be marked
                // Used below if currentLed lists it.
                if (OutputsConfig[i] != null && OutputsConfig[i].Used == true && OutputsConfig[i].Type != OutputDevices.LED)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text = Containers[i].Text + " use by " + OutputsConfig[i].Type.ToString();
                }
            }


            foreach (var item in currentLed.outputPinConfig)
            {
                if (item != null)
                {   
                    // PinNumber is 1-based, so pin 3 sets Containers[2], the OUT3 container.
                    Containers[item.PinNumber - 1].Used = true;
                    Containers[item.PinNumber - 1].Choice = item.Choice;
                }
            }

            backgroundColor = currentLed.backgroundColor;
            // The button face shows the current color, and the color dialog starts from
            // backgroundColor.
            btn_color.BackColor = currentLed.backgroundColor;
        }


        private void btn_ok_Click(object sender, EventArgs e)
        {
            // OK is set first and overwritten with Cancel below if no pin is marked Used.
            DialogResult = DialogResult.OK;
            bool hasConfiguarations = false;
            bool first = true;
            // The caption is reset before the loop, so each used pin adds a segment such as
            // "[OUT2] = [ON]", with ", " between segments.
            Text = "LED : ";

            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used == true)
                {
                    hasConfiguarations = true;
                    if(!first)
                        Text += ", ";
                    // Choice.ON is shown as OFF and written as LOW; any other choice is shown as
                    // ON and written as HIGH.
                    Text += "[OUT" + (i+1 ) + "] = [" + (Containers[i].Choice == Choice.ON ? "OFF" : "ON") + "]";
                    first = false;
                    // Code is appended to and never cleared here, so earlier content stays in
                    // front of the new lines.
                    Code += "digitalWrite(" + (i+1).ToString() +", "+ (Containers[i].Choice == Choice.ON ? "LOW" : "HIGH") + ");\r\n";
                }
                else
                    poutConfig.Used = false;
            }

            if (hasConfiguarations == false)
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
                // The path is relative, so it resolves against the process working directory; any
                // failure to open it only shows a message.
                System.Diagnostics.Process.Start("help\\LEDHelp.pdf");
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
                    // Only the RGB of the picked color is kept; the alpha is replaced with 100, as
                    // in the initial value.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100,colorDialog.Color);
                }
            }
        }
        private string _ModelName;
        public string ModelName
        {
            get { return _ModelName; }
            set 
            { 
                _ModelName = value; 
                // Only the exact string "DRABELIO 5" swaps the picture; any other value keeps the
                // image set by the designer.
                if(_ModelName=="DRABELIO 5")
                    pictureBox1.BackgroundImage = Resources.M5LED;
            }
        }

        private void frm_led_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor. "DRABELIO 3" disables OUT7 and OUT8 whatever it gave
            // them; "DRABELIO 5" enables them unless it locked them as used by another device.
            if (_ModelName == "DRABELIO 3")
            {
                radioContainer7.Enabled = false;
                radioContainer8.Enabled = false;
            }
            else if (_ModelName == "DRABELIO 5")
            {
                radioContainer7.Enabled = !radioContainer7.Text.Contains(" use by ");
                radioContainer8.Enabled = !radioContainer8.Text.Contains(" use by ");
            }
        }


    }
}

/*
 * Lets the user pick which of eight input pins act as tilt sensors, whether each must read tilted
 * or balanced, how the pins combine, and a line colour. Both constructors map the eight
 * RadioContainer controls into Containers by pin order and disable pins held by other device
 * types; the second also restores a saved clTilt's pins, operator and colour. ModelName must be
 * set before the form is shown, because Load uses it to decide whether IN6–IN8 stay enabled.
 * Pressing OK writes a condition string to Code, a caption to Text and the chosen
 * CombinationOperator, then closes with OK, or with Cancel when no pin is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace DRABELIO
{
    public class frm_tilt : Form
    {
        /// <summary>
        /// Index i holds the control for pin i+1 (IN1..IN8). Both constructors fill it in the same
        /// order, and the OK handler walks it in that order, so pins appear in Code in ascending
        /// order.
        /// </summary>
        public RadioContainer[] Containers;
        /// <summary>
        /// Load reads this field directly, so its value at Load time is what enables or disables
        /// IN6–IN8.
        /// </summary>
        private string _ModelName;

        private IContainer components;
        private RadioContainer radioContainer8;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer5;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer1;
        private Button btn_help;
        private Button btn_cancel;
        private Button btn_ok;
        private PictureBox pictureBox1;
        private Button btn_color;
        private Label label1;
        private Label label2;
        private ComboBox cmbo_logicOper;

        #region vars

        
        /// <summary>
        /// Setting this after Load still swaps the picture, but the IN6–IN8 enabling done in Load
        /// is not applied again.
        /// </summary>
        public String ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                // Only an exact "DRABELIO 5" swaps the picture; other names keep the designer
                // image.
                if (_ModelName == "DRABELIO 5")
                {
                    pictureBox1.BackgroundImage = DRABELIO.Properties.Resources.M5TiltBig;
                }
            }
        }
        #endregion

        /// <summary>
        /// Null until OK is pressed with at least one used pin; it then holds the opening of an if
        /// block ending in "){ \r\n".
        /// </summary>
        public string Code { get; set; }
        
        /// <summary>
        /// Assigned only in the OK handler and only when some pin is used; otherwise it keeps its
        /// earlier value.
        /// </summary>
        public LogicalOperator CombinationOperator;

        /// <summary>
        /// Stays at its default value in the first constructor until the colour dialog returns OK,
        /// while the button shows white from the designer.
        /// </summary>
        public Color backgroundColor { get; set; }

        /// <summary>
        /// The OK handler only sets Used to false here, once for each unused container; this form
        /// never sets it to true.
        /// </summary>
        public InputPinConfiguration pinConfig = new InputPinConfiguration();
        
        /// <summary>
        /// Constructor
        /// </summary>
        public frm_tilt(InputPinConfiguration[] InputsConfig)
        {
            // Must run first, since the Containers entries below are the controls it creates and
            // are null before it.
            InitializeComponent();
            // Without a selection, SelectedItem is null and the OK handler would throw when
            // building the caption.
            this.cmbo_logicOper.SelectedIndex = 0;
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;


                // InputsConfig[i] drives Containers[i], so more than 8 entries would overrun the
                // array. Pins taken by another device type are disabled, unchecked and labelled
                // with that device.
                for (int i = 0; i < InputsConfig.Length;i++ )
                {
                    if (InputsConfig[i] !=null && InputsConfig[i].Used)
                    {
                        if (InputsConfig[i].Type != InputDevices.TILT)
                        {
                            this.Containers[i].Enabled = false;
                            if (InputsConfig[i].Used)
                            {
                                this.Containers[i].Used = false;
                            }
                            // The appended " use by " marker is what Load looks for when deciding
                            // whether IN6–IN8 may be re-enabled.
                            this.Containers[i].Text += " use by " + InputsConfig[i].Type;
                        }
                    }
                }
        }

        /// <summary>
        /// Opens the dialog for an existing tilt, so the saved choices overwrite the designer
        /// defaults after the same pin-blocking pass as the first constructor.
        /// </summary>
        public frm_tilt(InputPinConfiguration[] InputsConfig, clTilt currentTilt)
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

            
            // Runs before the saved pins are restored, so the restore loop below sets Used on its
            // containers whatever Enabled state this loop left.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used)
                {
                    if (InputsConfig[i].Type != InputDevices.TILT)
                    {
                        this.Containers[i].Enabled = false;
                        if (InputsConfig[i].Used)
                        {
                            this.Containers[i].Used = false;
                        }
                        this.Containers[i].Text += " use by " + InputsConfig[i].Type;
                    }
                }
            }
            
            // Entries that are null or have PinNumber 0 are skipped, so unset slots leave their
            // containers unchecked.
            foreach (InputPinConfiguration inputPin in currentTilt.inputPinConfig)
            {
                if (inputPin != null && inputPin.PinNumber != 0)
                {
                    // PinNumber is 1-based and 0 means no pin, so pin 3 maps to Containers[2]
                    // (IN3). A PinNumber above 8 would throw IndexOutOfRangeException.
                    this.Containers[inputPin.PinNumber - 1].Choice = inputPin.Choice;
                    this.Containers[inputPin.PinNumber - 1].Used = true;
                }
            }

            // Only the combo index is chosen here; the CombinationOperator field is set when
            // OK is pressed.
            if (currentTilt.CombinationOperator == LogicalOperator.OR_OR)
            {
                this.cmbo_logicOper.SelectedIndex = 1;
            }
            else
            {
                this.cmbo_logicOper.SelectedIndex = 0;
            }
            // Copied to the property and to the button, so the OK result and the colour dialog
            // both start from the saved colour.
            this.backgroundColor = currentTilt.backgroundColor;
            this.btn_color.BackColor = this.backgroundColor;
        }

        #region Events
        /// <summary>
        /// Apply the changes.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Set before the loop so a used pin yields OK; the no-pin case below overrides it with
            // Cancel.
            this.DialogResult = DialogResult.OK;

            // used records whether any container is checked; first decides whether a pin opens
            // Code with "if(" or is joined by an operator.
            bool used = false;
            bool first = true;

            // The form title doubles as the readable caption the caller reads back.
            this.Text = "Tilt : ";
            // The same operator joins every pair, so mixed AND and OR cannot be expressed.
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    used = true;

                    // The cast maps the combo index straight to a LogicalOperator value, so the
                    // item order "AND &&", "OR ||" must match the enum numbering.
                    this.CombinationOperator = (LogicalOperator)this.cmbo_logicOper.SelectedIndex;
                    if (first)
                    {
                        // The first used pin restarts Code, discarding any earlier text. With IN1
                        // tilted and IN3 balanced under AND, Code becomes "if(tilt(1, TILTED) ==
                        // TRUE && tilt(3, BALANCED) == TRUE){ \r\n" and the caption becomes "Tilt
                        // : [IN1]=[Tilted] && [IN3]=[Balanced]".
                        this.Code = "if(";
                    }
                    else
                    {
                        if (this.CombinationOperator == LogicalOperator.AND_AND)
                        {
                            this.Code += " && ";
                        }
                        else
                        {
                            this.Code += " || ";
                        }

                    }
                    this.Code += "tilt(" + (i + 1) + ", ";
                    if (!first)
                    {
                        // The caption picks its operator from the item text prefix, while Code
                        // uses the enum, so renaming an item affects only the caption.
                        if (this.cmbo_logicOper.SelectedItem.ToString().StartsWith("AND"))
                        {
                            this.Text += " && ";
                        }
                        else if (this.cmbo_logicOper.SelectedItem.ToString().StartsWith("OR"))
                        {
                            this.Text += " || ";
                        }
                    }
                    this.Text += "[IN" + (i + 1) + "]=";

                    // Choice 0 is the first radio ("Tilt"); any other value counts as balanced.
                    if (this.Containers[i].Choice == RadioContainer.ContainerChoice.FirstOption)
                    {
                        this.Text += "[Tilted]";
                        this.Code += "TILTED)";
                    }
                    else
                    {
                        this.Text += "[Balanced]";
                        this.Code += "BALANCED)";
                    }
                    this.Code += " == TRUE";

                    first = false;
                }
                else
                {
                    // Runs once for each unchecked container.
                    this.pinConfig.Used = false;
                }
            }
            // If no pin is used, the result is Cancel and Code keeps its previous value, though
            // the form Text has already been reset.
            if (used)
            {
                // Closes the condition and opens the block brace followed by CRLF.
                this.Code += "){ \r\n";
            }
            else 
            {
                this.DialogResult = DialogResult.Cancel;
            }
            // Closing hides the modal dialog, and ShowDialog returns the DialogResult chosen
            // above.
            this.Close();
        }

        /// <summary>
        /// Cancel.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btn_cancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc takes the same path.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the current working directory, and any
                // failure to start it shows the message.
                Process.Start("help\\TiltHelp.pdf");
            }
            catch
            {
                // Any exception from Process.Start ends here, including a missing file or no
                // program registered for PDFs.
                MessageBox.Show("Help not found");
            }

        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                try
                {
                    // Starts the dialog on the current colour, so after a pick it reopens on the
                    // translucent value stored earlier.
                    colorDialog.Color = this.backgroundColor;

                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Alpha 100 of 255 makes the line colour about 39% opaque, and the button
                        // previews the same translucent colour.
                        this.btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                        this.backgroundColor = Color.FromArgb(100, colorDialog.Color);
                    }
                }
                finally
                {
                    colorDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Enter triggers OK through AcceptButton, and Esc triggers Cancel through CancelButton.
        /// </summary>
        private void frm_tilt_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so ModelName must be set before the dialog is
            // shown. Any other model name leaves IN6–IN8 as they are.
            if (this._ModelName == "DRABELIO 3")
            {
                // For DRABELIO 3 these three are disabled even if a restored tilt marked them
                // used, so their Used flag can still reach the OK handler.
                radioContainer6.Enabled = false;
                radioContainer7.Enabled = false;
                radioContainer8.Enabled = false;
            }
            else if (this._ModelName == "DRABELIO 5")
            {
                // A pin is re-enabled unless a constructor tagged its text as held by another
                // device. For example, IN7 labelled "IN7 use by" followed by another device type
                // stays disabled.
                radioContainer6.Enabled = !radioContainer6.Text.Contains(" use by ");
                radioContainer7.Enabled = !radioContainer7.Text.Contains(" use by ");
                radioContainer8.Enabled = !radioContainer8.Text.Contains(" use by ");
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; it is disposed only when
            // disposing is true, and the base class then releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Here btn_help starts disabled, the combo lists "AND &amp;&amp;"
        /// before "OR ||" to match the enum cast in the OK handler, and each container gets a Tag
        /// of "1".."8" that this form does not read.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_tilt));
            this.btn_help = new Button();
            this.btn_cancel = new Button();
            this.btn_ok = new Button();
            this.pictureBox1 = new PictureBox();
            this.btn_color = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cmbo_logicOper = new ComboBox();
            this.radioContainer8 = new RadioContainer();
            this.radioContainer7 = new RadioContainer();
            this.radioContainer6 = new RadioContainer();
            this.radioContainer5 = new RadioContainer();
            this.radioContainer4 = new RadioContainer();
            this.radioContainer3 = new RadioContainer();
            this.radioContainer2 = new RadioContainer();
            this.radioContainer1 = new RadioContainer();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new Point(285, 64);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new Size(294, 51);
            this.btn_help.TabIndex = 33;
            this.btn_help.Text = "HELP!!..about tilt";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(440, 12);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(139, 46);
            this.btn_cancel.TabIndex = 32;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(285, 12);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(139, 46);
            this.btn_ok.TabIndex = 31;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = DRABELIO.Properties.Resources.TiltBig;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(225, 123);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = Color.White;
            this.btn_color.FlatStyle = FlatStyle.Flat;
            this.btn_color.Location = new Point(460, 120);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new Size(119, 28);
            this.btn_color.TabIndex = 42;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new EventHandler(this.btn_color_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(328, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(298, 159);
            this.label2.Name = "label2";
            this.label2.Size = new Size(145, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "Relation Between Inputs:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbo_logicOper
            // 
            this.cmbo_logicOper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cmbo_logicOper.Location = new Point(460, 156);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new Size(117, 20);
            this.cmbo_logicOper.TabIndex = 49;
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "Tilt";
            this.radioContainer8.Location = new Point(460, 291);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Balance";
            this.radioContainer8.Size = new Size(131, 91);
            this.radioContainer8.TabIndex = 41;
            this.radioContainer8.Tag = "8";
            this.radioContainer8.Text = "IN8";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "Tilt";
            this.radioContainer7.Location = new Point(310, 291);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Balance";
            this.radioContainer7.Size = new Size(131, 91);
            this.radioContainer7.TabIndex = 40;
            this.radioContainer7.Tag = "7";
            this.radioContainer7.Text = "IN7";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "Tilt";
            this.radioContainer6.Location = new Point(160, 291);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Balance";
            this.radioContainer6.Size = new Size(131, 91);
            this.radioContainer6.TabIndex = 39;
            this.radioContainer6.Tag = "6";
            this.radioContainer6.Text = "IN6";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "Tilt";
            this.radioContainer5.Location = new Point(12, 291);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Balance";
            this.radioContainer5.Size = new Size(131, 91);
            this.radioContainer5.TabIndex = 38;
            this.radioContainer5.Tag = "5";
            this.radioContainer5.Text = "IN5";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "Tilt";
            this.radioContainer4.Location = new Point(460, 185);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Balance";
            this.radioContainer4.Size = new Size(131, 91);
            this.radioContainer4.TabIndex = 37;
            this.radioContainer4.Tag = "4";
            this.radioContainer4.Text = "IN4";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "Tilt";
            this.radioContainer3.Location = new Point(310, 185);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Balance";
            this.radioContainer3.Size = new Size(131, 91);
            this.radioContainer3.TabIndex = 36;
            this.radioContainer3.Tag = "3";
            this.radioContainer3.Text = "IN3";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "Tilt";
            this.radioContainer2.Location = new Point(160, 185);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Balance";
            this.radioContainer2.Size = new Size(131, 91);
            this.radioContainer2.TabIndex = 35;
            this.radioContainer2.Tag = "2";
            this.radioContainer2.Text = "IN2";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "Tilt";
            this.radioContainer1.Location = new Point(12, 185);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Balance";
            this.radioContainer1.Size = new Size(131, 91);
            this.radioContainer1.TabIndex = 34;
            this.radioContainer1.Tag = "1";
            this.radioContainer1.Text = "IN1";
            // 
            // frm_tilt
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(597, 392);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.radioContainer8);
            this.Controls.Add(this.radioContainer7);
            this.Controls.Add(this.radioContainer6);
            this.Controls.Add(this.radioContainer5);
            this.Controls.Add(this.radioContainer4);
            this.Controls.Add(this.radioContainer3);
            this.Controls.Add(this.radioContainer2);
            this.Controls.Add(this.radioContainer1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_tilt";
            this.Text = "Tilt sensor";
            this.Load += new EventHandler(this.frm_tilt_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

/*
 * Turns a light or dark choice for each of eight sensor inputs into a line of C-like condition
 * code and a matching caption. Either constructor first fills Containers from the eight designer
 * controls and greys out inputs that another device holds. The second constructor also lays a
 * saved clCDS block over the form. Load reads ModelName to decide whether inputs 6 to 8 stay
 * available. On OK the caller reads Code, CombinationOperator and backgroundColor, and the form's
 * Text serves as the readable summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that builds an if condition from light-sensor inputs IN1 to IN8 and shows the same
    /// condition in its title.
    /// </summary>
    public class frm_cds : Form
    {
        /// <summary>
        /// Containers[i] is input pin i + 1, so pin numbers elsewhere are 1-based.
        /// </summary>
        public RadioContainer[] Containers;
        /// <summary>
        /// Backing field read by the Load handler; while it is null, neither model branch runs
        /// there.
        /// </summary>
        private string _ModelName;

        private System.ComponentModel.IContainer components;
        private Button btn_help;
        private Button btn_cancel;
        private Button btn_ok;
        private PictureBox pictureBox1;
        private RadioContainer radioContainer8;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer5;
        private RadioContainer radioContainer1;
        private Button btn_color;
        private Label label1;
        private Label label2;
        private ComboBox cmbo_logicOper;

        /// <summary>
        /// Setting this only swaps the picture. Inputs 6 to 8 are switched on or off in the Load
        /// handler, so set this before the form is shown.
        /// </summary>
        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                if (_ModelName == "DRABELIO 5")
                {
                    pictureBox1.BackgroundImage = Properties.Resources.M5CdS;
                }
            }
        }

        /// <summary>
        /// Null until OK is pressed with at least one input in use, unless the caller assigns it
        /// first.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// The second constructor seeds this from the saved block, and btn_color_Click replaces it.
        /// </summary>
        public Color backgroundColor { get; set; }

        /// <summary>
        /// Written by btn_ok_Click only when at least one input is used.
        /// </summary>
        public LogicalOperator CombinationOperator;

        public InputPinConfiguration pinConfig = new InputPinConfiguration();

        public frm_cds(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();
            // Index 0 is the AND item, so a new condition starts as AND.
            cmbo_logicOper.SelectedIndex = 0;

            //Assign containers to array manipulation.
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            // InputsConfig is indexed in step with Containers, so it must hold at most eight
            // entries. Inputs taken by a non-CDS device are disabled and labelled with that device
            // type.
            for (int x = 0; x < InputsConfig.Length; x++)
            {
                // A null entry or a CDS-type entry leaves the input free for the user to pick.
                if (InputsConfig[x] != null && InputsConfig[x].Used == true && InputsConfig[x].Type != InputDevices.CDS)
                {
                    Containers[x].Enabled = false;
                    if (InputsConfig[x].Used == true)
                    {
                        Containers[x].Used = false;
                    }
                    // The Load handler looks for this exact suffix when it re-enables inputs 6 to
                    // 8 on DRABELIO 5, so the two texts must match.
                    Containers[x].Text += " use by " + InputsConfig[x].Type.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the dialog from a saved block: the colour first, then the same busy-input pass
        /// as the first constructor, then the saved pins and the operator.
        /// </summary>
        public frm_cds(InputPinConfiguration[] InputsConfig, clCDS currentCDS)
        {
            InitializeComponent();
            btn_color.BackColor = currentCDS.backgroundColor;
            backgroundColor = currentCDS.backgroundColor;

            //Assign containers to array manipulation.
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            for (int x = 0; x < InputsConfig.Length; x++)
            {
                // Same busy-input rule as the first constructor.
                if (InputsConfig[x] != null && InputsConfig[x].Used == true && InputsConfig[x].Type != InputDevices.CDS)
                {
                    Containers[x].Enabled = false;
                    if (InputsConfig[x].Used == true)
                    {
                        Containers[x].Used = false;
                    }
                    Containers[x].Text += " use by " + InputsConfig[x].Type.ToString();
                }
            }

            // A PinNumber of 0 means the entry carries no pin. Pin 3 restores Containers[2].
            foreach (InputPinConfiguration pc in currentCDS.inputPinConfig)
            {
                if (pc != null && pc.PinNumber != 0)
                {
                    // PinNumber must lie in 1 to 8. Any other nonzero value indexes outside
                    // Containers and throws IndexOutOfRangeException.
                    Containers[pc.PinNumber - 1].Choice = pc.Choice;
                    Containers[pc.PinNumber - 1].Used = true;
                }
            }
            // Only OR_OR selects the second item. Every other operator falls back to AND.
            switch (currentCDS.CombinationOperator)
            {
                case LogicalOperator.OR_OR:
                    cmbo_logicOper.SelectedIndex = 1;
                    break;

                default:
                    cmbo_logicOper.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// With IN1 Light and IN3 Dark joined by AND, Code becomes "if(cds(1, 950, LIGHT) == TRUE
        /// &amp;&amp; cds(3, 0, DARK) == TRUE){ \r\n" and the title becomes "CDS : [IN1]=[Light]
        /// &amp;&amp; [IN3]=[Dark]".
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Set first. It becomes Cancel further down if no input is in use.
            this.DialogResult = DialogResult.OK;

            // SearchGroupUsed records whether any term was written. firstcds decides whether a
            // joiner goes before the next term.
            bool SearchGroupUsed = false;
            bool firstcds = true;

            // Reset on every press, so the caption is rebuilt rather than appended to.
            this.Text = "CDS : ";

            // Walks the pins in order 1 to 8, so the terms always appear in pin order.
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    SearchGroupUsed = true;
                    // The combo index is cast straight to LogicalOperator, so the item order has
                    // to match the enum values.
                    CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;

                    // The first used input replaces any earlier Code with "if(". Each later one is
                    // joined by the selected operator.
                    if (firstcds == true)
                        Code = "if(";
                    else if(CombinationOperator == LogicalOperator.AND_AND)
                        Code += " && ";
                    else
                        Code += " || ";

                    // The pin number is 1-based: Containers[0] writes "cds(1, ".
                    Code += "cds(" + (i + 1).ToString() + ", ";

                    if (!firstcds)
                    {
                        // The caption's joiner comes from the item text prefix, while Code's
                        // joiner comes from the enum cast above. Both read the same combo.
                        if (cmbo_logicOper.SelectedItem.ToString().StartsWith("AND"))
                        {
                            this.Text += " && ";
                        }
                        else if (cmbo_logicOper.SelectedItem.ToString().StartsWith("OR"))
                        {
                            this.Text += " || ";
                        }
                    }

                    this.Text += "[IN"+(i+1)+"]=";

                    // Any choice other than FirstOption is treated as Dark.
                    if (Containers[i].Choice == RadioContainer.ContainerChoice.FirstOption)
                    {
                        this.Text += "[Light]";
                        Code += "950, LIGHT) == TRUE";
                    }
                    else
                    {
                        this.Text += "[Dark]";
                        Code += "0, DARK) == TRUE";
                    }

                    firstcds = false;
                }
                else
                {
                    
                    pinConfig.Used = false;
                }

            }
            // If no input is used, Code stays as it was and the dialog reports Cancel.
            if (SearchGroupUsed)
                Code += "){ \r\n";
            else
                this.DialogResult = DialogResult.Cancel;


            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so pressing Esc runs this handler too.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // The designer creates this button disabled, so the handler runs only if something
            // enables it.
            try
            {
                // The relative path is resolved against the working directory. Any failure to
                // start the viewer ends in the message box.
                System.Diagnostics.Process.Start("help\\CDSHelp.pdf");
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
                // Opens the picker on the current colour.
                colorDialog.Color = backgroundColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the RGB of the choice is kept, with alpha forced to 100. Picking pure
                    // red gives ARGB(100, 255, 0, 0).
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        private void frm_cds_Load(object sender, EventArgs e)
        {
            // Any other model name leaves the enabled state set by the constructor.
            if (_ModelName == "DRABELIO 3")
            {
                // Inputs 6 to 8 are greyed out whatever the constructor decided.
                radioContainer6.Enabled = false;
                radioContainer7.Enabled = false;
                radioContainer8.Enabled = false;
            }
            else if(_ModelName == "DRABELIO 5")
            {
                // Re-enables each input unless the constructor tagged it with the " use by "
                // suffix.
                radioContainer6.Enabled = !radioContainer6.Text.Contains(" use by ");
                radioContainer7.Enabled = !radioContainer7.Text.Contains(" use by ");
                radioContainer8.Enabled = !radioContainer8.Text.Contains(" use by ");
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Must run before either constructor fills Containers, because it creates the eight radio
        /// containers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_cds));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.radioContainer8 = new RadioContainer();
            this.radioContainer4 = new RadioContainer();
            this.radioContainer7 = new RadioContainer();
            this.radioContainer3 = new RadioContainer();
            this.radioContainer6 = new RadioContainer();
            this.radioContainer2 = new RadioContainer();
            this.radioContainer5 = new RadioContainer();
            this.radioContainer1 = new RadioContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(324, 65);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(294, 42);
            this.btn_help.TabIndex = 26;
            this.btn_help.Text = "HELP!!..about CDS";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(479, 18);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(139, 45);
            this.btn_cancel.TabIndex = 25;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(324, 18);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(139, 45);
            this.btn_ok.TabIndex = 24;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.CDSBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(15, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(281, 132);
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(485, 113);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(132, 28);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "Light";
            this.radioContainer8.Location = new System.Drawing.Point(485, 295);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Dark";
            this.radioContainer8.Size = new System.Drawing.Size(133, 97);
            this.radioContainer8.TabIndex = 32;
            this.radioContainer8.Text = "IN8";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "Light";
            this.radioContainer4.Location = new System.Drawing.Point(485, 180);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Dark";
            this.radioContainer4.Size = new System.Drawing.Size(133, 97);
            this.radioContainer4.TabIndex = 31;
            this.radioContainer4.Text = "IN4";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "Light";
            this.radioContainer7.Location = new System.Drawing.Point(325, 295);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Dark";
            this.radioContainer7.Size = new System.Drawing.Size(133, 97);
            this.radioContainer7.TabIndex = 34;
            this.radioContainer7.Text = "IN7";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "Light";
            this.radioContainer3.Location = new System.Drawing.Point(325, 180);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Dark";
            this.radioContainer3.Size = new System.Drawing.Size(133, 97);
            this.radioContainer3.TabIndex = 33;
            this.radioContainer3.Text = "IN3";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "Light";
            this.radioContainer6.Location = new System.Drawing.Point(169, 295);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Dark";
            this.radioContainer6.Size = new System.Drawing.Size(133, 97);
            this.radioContainer6.TabIndex = 28;
            this.radioContainer6.Text = "IN6";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "Light";
            this.radioContainer2.Location = new System.Drawing.Point(169, 180);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Dark";
            this.radioContainer2.Size = new System.Drawing.Size(133, 97);
            this.radioContainer2.TabIndex = 27;
            this.radioContainer2.Text = "IN2";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "Light";
            this.radioContainer5.Location = new System.Drawing.Point(15, 295);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Dark";
            this.radioContainer5.Size = new System.Drawing.Size(133, 97);
            this.radioContainer5.TabIndex = 30;
            this.radioContainer5.Text = "IN5";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "Light";
            this.radioContainer1.Location = new System.Drawing.Point(15, 180);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Dark";
            this.radioContainer1.Size = new System.Drawing.Size(133, 97);
            this.radioContainer1.TabIndex = 29;
            this.radioContainer1.Text = "IN1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(322, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "Relation Between Inputs:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbo_logicOper
            // 
            this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cmbo_logicOper.Location = new System.Drawing.Point(485, 147);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(131, 20);
            this.cmbo_logicOper.TabIndex = 49;
            // 
            // frm_cds
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(631, 402);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.radioContainer8);
            this.Controls.Add(this.radioContainer4);
            this.Controls.Add(this.radioContainer7);
            this.Controls.Add(this.radioContainer3);
            this.Controls.Add(this.radioContainer6);
            this.Controls.Add(this.radioContainer2);
            this.Controls.Add(this.radioContainer5);
            this.Controls.Add(this.radioContainer1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_cds";
            this.Text = "CDS sensor";
            this.Load += new System.EventHandler(this.frm_cds_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

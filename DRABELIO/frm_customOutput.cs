/*
 * A Windows Forms dialog where the user sets each of eight digital outputs to high or low, names
 * the block and picks a line colour. Both constructors first map the eight designer radio
 * containers into Containers and disable any pin another device already holds. The second
 * constructor also restores an existing custom output's pin choices, name and colour. Load then
 * adjusts OUT7 and OUT8 by ModelName, and OK turns the used pins into a caption and appended
 * CustomDigitalOutput lines in Code, left readable through public members after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace DRABELIO
{
	/// <summary>
	/// Containers[i] stands for OUT(i+1), so index 0 is OUT1.
	/// </summary>
	public class frm_customOutput : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filled only after InitializeComponent, because the radioContainer fields are null until
		/// the designer code creates them.
		/// </summary>
		public RadioContainer[] Containers;
        /// <summary>
        /// Used for a new custom output, so every enabled container keeps its designer defaults.
        /// </summary>
        public frm_customOutput(OutputPinConfiguration[] outConfigs)
		{
			InitializeComponent();	
			
			this.Containers = new RadioContainer[8];
			Containers[0] = this.radioContainer1;
			Containers[1] = this.radioContainer2;
			Containers[2] = this.radioContainer3;
			Containers[3] = this.radioContainer4;
			Containers[4] = this.radioContainer5;
			Containers[5] = this.radioContainer6;
			Containers[6] = this.radioContainer7;
			Containers[7] = this.radioContainer8;

			// Entry i of outConfigs belongs to OUT(i+1), and more than eight entries would index
			// past Containers. Null entries, and pins held by a custom output, stay selectable.
			for (int i = 0; i < outConfigs.Length; i++)
			{
				if (outConfigs[i] != null)
				{		
					if (outConfigs[i].Used && outConfigs[i].Type != OutputDevices.CUSTOMOUTPUT)
					{
						Containers[i].Enabled = false;
						Containers[i].Text = Containers[i].Text + " use by " + outConfigs[i].Type.ToString();
					}
				}
			}
		}
        /// <summary>
        /// Used to edit an existing custom output: pins are disabled exactly as in the first
        /// constructor, then its saved state is applied on top.
        /// </summary>
        public frm_customOutput(OutputPinConfiguration[] outConfigs, clCustomOut currentCustomOutput)
		{
			InitializeComponent();	
			
			this.Containers = new RadioContainer[8];
			Containers[0] = this.radioContainer1;
			Containers[1] = this.radioContainer2;
			Containers[2] = this.radioContainer3;
			Containers[3] = this.radioContainer4;
			Containers[4] = this.radioContainer5;
			Containers[5] = this.radioContainer6;
			Containers[6] = this.radioContainer7;
			Containers[7] = this.radioContainer8;

			for (int i = 0; i < outConfigs.Length; i++)
			{
				if (outConfigs[i] != null)
				{		
					if (outConfigs[i].Used && outConfigs[i].Type != OutputDevices.CUSTOMOUTPUT)
					{
						Containers[i].Enabled = false;
						Containers[i].Text = Containers[i].Text + " use by " + outConfigs[i].Type.ToString();
					}
				}
			}

			// Each saved pin entry sets its container's choice and marks it Used, so btn_ok_Click
			// will include it again.
			foreach(OutputPinConfiguration s in currentCustomOutput.outputPinConfig)
			{
				if ( s != null)
				{
					// PinNumber is 1-based, so pin 3 lands in Containers[2]. A number outside 1 to
					// 8 throws.
					Containers[s.PinNumber - 1].Choice = s.Choice;
					Containers[s.PinNumber - 1].Used = true;
				}
			}

			this.txt_name.Text = currentCustomOutput.Name;
			// Kept in the field so the colour dialog opens on it and it survives the dialog
			// closing.
			this.backgroundColor = currentCustomOutput.backgroundColor;
			this.btn_color.BackColor = currentCustomOutput.backgroundColor; 
		}
		public string ModelName { get; set; }
		
		public String Code {get; set; }
		
		/// <summary>
		/// Event handler for the ok button. Sets the dialogs DialogResult to
		/// DialogResult.ok, builds the caption and the code from the used outputs
		/// and leaves the dialog. 
		/// </summary>
		void btn_ok_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;			
			bool atLeastOneUsed = false;
			// Suppresses the ", " separator before the first used pin.
			bool first = true;

            // The caption is rebuilt from the name on every click, so the name typed last wins.
            this.Text = "Custom Output(" + txt_name.Text + ") : ";


			for(int i = 0; i < Containers.Length; i++)
			{
				// Containers are scanned from OUT1 upward, so both caption and code list pins in
				// ascending order.
				if (Containers[i].Used)
				{
					atLeastOneUsed = true;
					
					if (!first)
					{
						this.Text = this.Text + ", ";
					}
					
					// With name "Arm", OUT1 high and OUT3 low, the caption reads "Custom
					// Output(Arm) : [OUT1] = [HIGH], [OUT3] = [LOW]".
					this.Text = this.Text + "[OUT" + (i + 1) + "] = [" +  ((Containers[i].Choice == OutputPinChoice.LOW) ? "LOW" : "HIGH" ) + "]";


					// Code is only appended to here, never reset. Starting from null, OUT1 high
					// gives just "CustomDigitalOutput(1, HIGH);\r\n".
					this.Code = this.Code +  "CustomDigitalOutput(" +  (i + 1) +  ", " +  ((Containers[i].Choice == OutputPinChoice.LOW) ? "LOW" : "HIGH" ) + ");\r\n"; 
					
					first = false;

				}
			}
			
			// Cancel overrides the OK set at the start, so a block with no used outputs is never
			// accepted.
			if (!atLeastOneUsed)
			{
				//none of the outputs are used - if ok is pressed, cancel!
				this.DialogResult = DialogResult.Cancel;
			}
			// Close returns whatever DialogResult was left above: OK when a pin was used, Cancel
			// otherwise.
			this.Close();
		}
		
		/// <summary>
		/// Event handler for the cancel button. Sets the dialogs DialogResult to
		/// DialogResult.cancel and leaves the dialog.
		/// </summary>
		void btn_cancel_Click(object sender, System.EventArgs e)
		{
			// The designer also sets this button's DialogResult to Cancel, and Escape triggers it
			// as the CancelButton.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		/// <summary>
		/// Event handler for the help button. Opens the help document
		/// about the custom output.
		/// </summary>
		void btn_help_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The path is relative to the current working directory, and any failure to start
				// shows the message.
				System.Diagnostics.Process.Start("help\\CustomOutputHelp.pdf");
			}
			catch
			{
				MessageBox.Show("Help not found");
			}
		}

		void btn_color_Click(object sender, System.EventArgs e)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				// The dialog opens on the current colour, alpha aside, so repeated edits start
				// from the last pick.
				dialog.Color = this.backgroundColor;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// FromArgb(100, ...) keeps the picked RGB but forces alpha to 100, matching
					// the default colour.
					this.btn_color.BackColor = Color.FromArgb(100, dialog.Color);
					this.backgroundColor = Color.FromArgb(100, dialog.Color);
				}
			}
		}

		void frm_customout_Load(object sender, System.EventArgs e)
		{
			// Load runs when the dialog is first shown, so ModelName must be set before then. The
			// names must match exactly, and other models keep the enable state set in the
			// constructor.
			if (ModelName == "DRABELIO 3")
			{
				this.radioContainer7.Enabled = false;
				this.radioContainer8.Enabled = false;
				return;
			}
			if (ModelName == "DRABELIO 5")
			{
				// A pin the constructor marked with " use by " stays disabled, and this text is
				// the only record of that here.
				this.radioContainer7.Enabled = !this.radioContainer7.Text.Contains(" use by ");
				this.radioContainer8.Enabled = !this.radioContainer8.Text.Contains(" use by ");
			}
		}
		
		/// <summary>
		/// InitializeComponent never assigns components, so the null check is what stops a dispose
		/// call on null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Each radioContainer's Tag holds its pin number as text, and AcceptButton ties Enter to
		/// btn_ok.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_customOutput));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.radioContainer8 = new DRABELIO.RadioContainer();
            this.radioContainer7 = new DRABELIO.RadioContainer();
            this.radioContainer6 = new DRABELIO.RadioContainer();
            this.radioContainer5 = new DRABELIO.RadioContainer();
            this.radioContainer4 = new DRABELIO.RadioContainer();
            this.radioContainer3 = new DRABELIO.RadioContainer();
            this.radioContainer2 = new DRABELIO.RadioContainer();
            this.radioContainer1 = new DRABELIO.RadioContainer();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(287, 75);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(295, 46);
            this.btn_help.TabIndex = 57;
            this.btn_help.Text = "HELP!!..about custom output";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(441, 11);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(141, 55);
            this.btn_cancel.TabIndex = 56;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(287, 11);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(131, 55);
            this.btn_ok.TabIndex = 55;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.CustomOutputBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(229, 176);
            this.pictureBox1.TabIndex = 66;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(283, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "Name:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(335, 169);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(247, 21);
            this.txt_name.TabIndex = 68;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(414, 129);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(168, 28);
            this.btn_color.TabIndex = 69;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "High";
            this.radioContainer8.Location = new System.Drawing.Point(462, 315);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Low";
            this.radioContainer8.Size = new System.Drawing.Size(120, 91);
            this.radioContainer8.TabIndex = 65;
            this.radioContainer8.Tag = "8";
            this.radioContainer8.Text = "OUT8";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "High";
            this.radioContainer7.Location = new System.Drawing.Point(313, 315);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Low";
            this.radioContainer7.Size = new System.Drawing.Size(120, 91);
            this.radioContainer7.TabIndex = 64;
            this.radioContainer7.Tag = "7";
            this.radioContainer7.Text = "OUT7";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "High";
            this.radioContainer6.Location = new System.Drawing.Point(162, 315);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Low";
            this.radioContainer6.Size = new System.Drawing.Size(120, 91);
            this.radioContainer6.TabIndex = 63;
            this.radioContainer6.Tag = "6";
            this.radioContainer6.Text = "OUT6";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "High";
            this.radioContainer5.Location = new System.Drawing.Point(14, 315);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Low";
            this.radioContainer5.Size = new System.Drawing.Size(120, 91);
            this.radioContainer5.TabIndex = 62;
            this.radioContainer5.Tag = "5";
            this.radioContainer5.Text = "OUT5";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "High";
            this.radioContainer4.Location = new System.Drawing.Point(462, 209);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Low";
            this.radioContainer4.Size = new System.Drawing.Size(120, 91);
            this.radioContainer4.TabIndex = 61;
            this.radioContainer4.Tag = "4";
            this.radioContainer4.Text = "OUT4";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "High";
            this.radioContainer3.Location = new System.Drawing.Point(313, 209);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Low";
            this.radioContainer3.Size = new System.Drawing.Size(120, 91);
            this.radioContainer3.TabIndex = 60;
            this.radioContainer3.Tag = "3";
            this.radioContainer3.Text = "OUT3";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "High";
            this.radioContainer2.Location = new System.Drawing.Point(162, 209);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Low";
            this.radioContainer2.Size = new System.Drawing.Size(120, 91);
            this.radioContainer2.TabIndex = 59;
            this.radioContainer2.Tag = "2";
            this.radioContainer2.Text = "OUT2";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "High";
            this.radioContainer1.Location = new System.Drawing.Point(14, 209);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Low";
            this.radioContainer1.Size = new System.Drawing.Size(120, 91);
            this.radioContainer1.TabIndex = 58;
            this.radioContainer1.Tag = "1";
            this.radioContainer1.Text = "OUT1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "Change Line Color:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_customOutput
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(600, 417);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_customOutput";
            this.Text = "Custom Output";
            this.Load += new System.EventHandler(this.frm_customout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Semi-transparent white with alpha 100, the same alpha btn_color_Click forces on every
		/// picked colour.
		/// </summary>
		public System.Drawing.Color backgroundColor = System.Drawing.Color.FromArgb(100, 255,255,255);
        private IContainer components;
        private PictureBox pictureBox1;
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
        private Label label1;
		/// <summary>
		/// Public so the entered name can be read after the dialog closes.
		/// </summary>
		public TextBox txt_name;
		private Button btn_color;
        private Label label2;
	
	}	
}

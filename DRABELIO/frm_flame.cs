/*
 * Runs a dialog where the user picks which of eight input pins read a flame sensor and whether
 * each must see fire or no fire, then turns the ticked pins into a condition string in Code and a
 * readable summary in the caption. Both constructors load the eight pin panels into Containers in
 * IN1 to IN8 order and lock pins taken by another device type. The second constructor also
 * restores an existing clFlame's pins, operator and colour. Load runs after construction and reads
 * ModelName, so ModelName must be set before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
	public class frm_flame : Form
	{
		/// <summary>
		/// Index i is the panel for pin IN(i+1). The constructors, the restore loop and
		/// btn_ok_Click all index it by pin position.
		/// </summary>
		public RadioContainer[] Containers;

		private string _ModelName;

		/// <summary>
		/// Written only when OK finds at least one ticked pin, so with nothing ticked it keeps its
		/// earlier value.
		/// </summary>
		public LogicalOperator CombinationOperator;

		private System.ComponentModel.IContainer components;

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

		public string ModelName
		{
			get
			{
				return _ModelName;
			}
			set
			{
				_ModelName = value;
				// Only "DRABELIO 5" swaps the picture; any other name keeps the FlameBig image set
				// in InitializeComponent.
				if (_ModelName == "DRABELIO 5")
				{
					pictureBox1.BackgroundImage = DRABELIO.Properties.Resources.M5FlameBig;
				}
			}
		}

		/// <summary>
		/// Stays null until an OK with at least one ticked pin.
		/// </summary>
		public string Code
		{
			get;
			set;
		}

		/// <summary>
		/// The first constructor leaves this at the default Color, so the swatch keeps the white
		/// set in InitializeComponent until a colour is picked.
		/// </summary>
		public Color backgroundColor
		{
			get;
			set;
		}

		/// <summary>
		/// Only btn_ok_Click touches this, setting Used to false for each unticked panel.
		/// </summary>
		public InputPinConfiguration pinConfig = new InputPinConfiguration();

		public frm_flame(InputPinConfiguration[] InputsConfig)
		{
			InitializeComponent();
			// Index 0 is "AND &&", so a new condition starts as AND.
			cmbo_logicOper.SelectedIndex = 0;
			Containers = new RadioContainer[8];
			Containers[0] = radioContainer1;
			Containers[1] = radioContainer2;
			Containers[2] = radioContainer3;
			Containers[3] = radioContainer4;
			Containers[4] = radioContainer5;
			Containers[5] = radioContainer6;
			Containers[6] = radioContainer7;
			Containers[7] = radioContainer8;
			// Index i drives pin IN(i+1); an array longer than eight entries would overrun
			// Containers.
			for (int i = 0; i < InputsConfig.Length; i++)
			{
				// Null entries are skipped and their panel stays enabled.
				if (InputsConfig[i] != null)
				{
					if (InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.FLAME)
					{
						// The " use by " suffix added below is the marker frm_flame_Load searches
						// for.
						Containers[i].Enabled = false;
						Containers[i].Text += " use by " + InputsConfig[i].Type;
					}
				}
			}
		}

		public frm_flame(InputPinConfiguration[] InputsConfig, clFlame currentFlame)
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
			for (int num = 0; num < InputsConfig.Length; num++)
			{
				if (InputsConfig[num] != null)
				{
					if (InputsConfig[num].Used && InputsConfig[num].Type != InputDevices.FLAME)
					{
						Containers[num].Enabled = false;
						if (InputsConfig[num].Used)
						{
							// Clears any tick on a panel owned by another device type before saved
							// pins are restored.
							Containers[num].Used = false;
						}
						Containers[num].Text += " use by " + InputsConfig[num].Type;
					}
				}
			}
			// currentFlame must not be null. Each saved pin re-ticks its panel and restores its
			// Fire or No Fire choice.
			foreach (InputPinConfiguration inputPinConfiguration in currentFlame.inputPinConfig)
			{
				if (inputPinConfiguration != null && inputPinConfiguration.PinNumber != 0)
				{
					// PinNumber is 1-based and 0 means unset; a value above 8 would index past
					// Containers.
					Containers[inputPinConfiguration.PinNumber - 1].Choice = inputPinConfiguration.Choice;
					Containers[inputPinConfiguration.PinNumber - 1].Used = true;
				}
			}
			// Any operator other than OR_OR shows as AND.
			if (currentFlame.CombinationOperator == LogicalOperator.OR_OR)
			{
				cmbo_logicOper.SelectedIndex = 1;
			}
			else
			{
				cmbo_logicOper.SelectedIndex = 0;
			}
			backgroundColor = currentFlame.backgroundColor;
			// The saved colour is shown as stored; alpha is not reapplied here.
			btn_color.BackColor = backgroundColor;
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			// Set first and overwritten with Cancel further down if no pin turns out to be ticked.
			base.DialogResult = DialogResult.OK;
			bool used = false;
			bool first = true;
			// The form caption doubles as the readable summary and is rebuilt on every OK.
			Text = "Flame : ";
			// Walking the panels in index order lists the pins in ascending order in both Code and
			// the caption.
			for (int i = 0; i < Containers.Length; i++)
			{
				if (Containers[i].Used)
				{
					used = true;
					// The cast relies on the combo order (0 = "AND &&", 1 = "OR ||") matching the
					// LogicalOperator values, as the constructor's OR_OR-to-index-1 mapping
					// assumes.
					CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
					if (first)
					{
						// The first used input restarts Code, so text from an earlier OK is
						// discarded.
						Code = "if(";
					}
					else if (CombinationOperator == LogicalOperator.AND_AND)
					{
						Code += " && ";
					}
					else
					{
						Code += " || ";
					}
					// Example: IN1 on Fire and IN3 on No Fire with AND give "if(flame(1, SENSED)
					// == TRUE && flame(3, NONE) == TRUE){ \r\n" and a caption of "Flame :
					// [IN1]=[Fire] && [IN3]=[None]".
					Code += "flame(" + (i + 1) + ", ";
					if (!first)
					{
						// The caption takes its operator from the combo text, while Code uses the
						// cast enum; both come from the same selection.
						if (cmbo_logicOper.SelectedItem.ToString().StartsWith("AND"))
						{
							Text += " && ";
						}
						else if (cmbo_logicOper.SelectedItem.ToString().StartsWith("OR"))
						{
							Text += " || ";
						}
					}
					Text += "[IN" + (i + 1) + "]=";
					// Choice 0 is the first radio ("Fire"); any other value is written as NONE.
					if (Containers[i].Choice == RadioContainer.ContainerChoice.FirstOption)
					{
						Text += "[Fire]";
						Code += "SENSED)";
					}
					else
					{
						Text += "[None]";
						Code += "NONE)";
					}
					first = false;
					Code += " == TRUE";
				}
				else
				{
					pinConfig.Used = false;
				}
			}
			if (used)
			{
				// Closes the condition's parenthesis and ends the text with an opening brace and a
				// CRLF.
				Code += "){ \r\n";
			}
			else
			{
				// With no input ticked the dialog reports Cancel, and Code keeps its previous
				// value.
				base.DialogResult = DialogResult.Cancel;
			}
			// Closing after DialogResult is set lets the caller read the result once the dialog
			// returns.
			Close();
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			try
			{
				// The relative path resolves against the process working directory; any exception,
				// such as a missing file, shows the message instead.
				System.Diagnostics.Process.Start("help\\FlameHelp.pdf");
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
					// Alpha 100 is applied to both the swatch and the stored line colour.
					btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
					backgroundColor = Color.FromArgb(100, colorDialog.Color);
				}
			}
		}

		private void frm_flame_Load(object sender, EventArgs e)
		{
			// Load runs after the constructor, so for "DRABELIO 5" IN6 to IN8 are enabled unless the
			// constructor locked them as used by another device.
			if (_ModelName == "DRABELIO 3")
			{
				// For "DRABELIO 3", IN6 to IN8 are disabled whether or not another device uses
				// them.
				radioContainer6.Enabled = false;
				radioContainer7.Enabled = false;
				radioContainer8.Enabled = false;
			}
			else if (_ModelName == "DRABELIO 5")
			{
				radioContainer6.Enabled = !radioContainer6.Text.Contains(" use by ");
				radioContainer7.Enabled = !radioContainer7.Text.Contains(" use by ");
				radioContainer8.Enabled = !radioContainer8.Text.Contains(" use by ");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls. Each panel's Tag holds its pin number as text. AcceptButton and
		/// CancelButton make Enter trigger btn_ok and Esc trigger btn_cancel. btn_help starts
		/// disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRABELIO.frm_flame));
			this.btn_help = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.btn_ok = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btn_color = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
			this.radioContainer8 = new DRABELIO.RadioContainer();
			this.radioContainer7 = new DRABELIO.RadioContainer();
			this.radioContainer6 = new DRABELIO.RadioContainer();
			this.radioContainer5 = new DRABELIO.RadioContainer();
			this.radioContainer4 = new DRABELIO.RadioContainer();
			this.radioContainer3 = new DRABELIO.RadioContainer();
			this.radioContainer2 = new DRABELIO.RadioContainer();
			this.radioContainer1 = new DRABELIO.RadioContainer();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.btn_help.Enabled = false;
			this.btn_help.Location = new System.Drawing.Point(285, 64);
			this.btn_help.Name = "btn_help";
			this.btn_help.Size = new System.Drawing.Size(294, 51);
			this.btn_help.TabIndex = 33;
			this.btn_help.Text = "HELP!!..about Flame";
			this.btn_help.UseVisualStyleBackColor = true;
			this.btn_help.Click += new System.EventHandler(btn_help_Click);
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(440, 12);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(139, 46);
			this.btn_cancel.TabIndex = 32;
			this.btn_cancel.Text = "Cancel";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(btn_cancel_Click);
			this.btn_ok.Location = new System.Drawing.Point(285, 12);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(139, 46);
			this.btn_ok.TabIndex = 31;
			this.btn_ok.Text = "Ok";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(btn_ok_Click);
			this.pictureBox1.BackgroundImage = DRABELIO.Properties.Resources.FlameBig;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox1.Location = new System.Drawing.Point(10, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(225, 123);
			this.pictureBox1.TabIndex = 30;
			this.pictureBox1.TabStop = false;
			this.btn_color.BackColor = System.Drawing.Color.White;
			this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_color.Location = new System.Drawing.Point(460, 122);
			this.btn_color.Name = "btn_color";
			this.btn_color.Size = new System.Drawing.Size(119, 28);
			this.btn_color.TabIndex = 42;
			this.btn_color.UseVisualStyleBackColor = false;
			this.btn_color.Click += new System.EventHandler(btn_color_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(322, 130);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(115, 12);
			this.label1.TabIndex = 46;
			this.label1.Text = "Change Line Color:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(292, 155);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(145, 12);
			this.label2.TabIndex = 50;
			this.label2.Text = "Relation Between Inputs:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbo_logicOper.FormattingEnabled = true;
			this.cmbo_logicOper.Items.AddRange(new object[2]
			{
				"AND &&",
				"OR ||"
			});
			this.cmbo_logicOper.Location = new System.Drawing.Point(460, 155);
			this.cmbo_logicOper.Name = "cmbo_logicOper";
			this.cmbo_logicOper.Size = new System.Drawing.Size(117, 20);
			this.cmbo_logicOper.TabIndex = 49;
			this.radioContainer8.FirstChoiceText = "Fire";
			this.radioContainer8.Location = new System.Drawing.Point(460, 285);
			this.radioContainer8.Name = "radioContainer8";
			this.radioContainer8.SecondChoiceText = "No Fire";
			this.radioContainer8.Size = new System.Drawing.Size(131, 91);
			this.radioContainer8.TabIndex = 41;
			this.radioContainer8.Tag = "8";
			this.radioContainer8.Text = "IN8";
			this.radioContainer7.FirstChoiceText = "Fire";
			this.radioContainer7.Location = new System.Drawing.Point(310, 285);
			this.radioContainer7.Name = "radioContainer7";
			this.radioContainer7.SecondChoiceText = "No Fire";
			this.radioContainer7.Size = new System.Drawing.Size(131, 91);
			this.radioContainer7.TabIndex = 40;
			this.radioContainer7.Tag = "7";
			this.radioContainer7.Text = "IN7";
			this.radioContainer6.FirstChoiceText = "Fire";
			this.radioContainer6.Location = new System.Drawing.Point(160, 285);
			this.radioContainer6.Name = "radioContainer6";
			this.radioContainer6.SecondChoiceText = "No Fire";
			this.radioContainer6.Size = new System.Drawing.Size(131, 91);
			this.radioContainer6.TabIndex = 39;
			this.radioContainer6.Tag = "6";
			this.radioContainer6.Text = "IN6";
			this.radioContainer5.FirstChoiceText = "Fire";
			this.radioContainer5.Location = new System.Drawing.Point(12, 285);
			this.radioContainer5.Name = "radioContainer5";
			this.radioContainer5.SecondChoiceText = "No Fire";
			this.radioContainer5.Size = new System.Drawing.Size(131, 91);
			this.radioContainer5.TabIndex = 38;
			this.radioContainer5.Tag = "5";
			this.radioContainer5.Text = "IN5";
			this.radioContainer4.FirstChoiceText = "Fire";
			this.radioContainer4.Location = new System.Drawing.Point(460, 185);
			this.radioContainer4.Name = "radioContainer4";
			this.radioContainer4.SecondChoiceText = "No Fire";
			this.radioContainer4.Size = new System.Drawing.Size(131, 91);
			this.radioContainer4.TabIndex = 37;
			this.radioContainer4.Tag = "4";
			this.radioContainer4.Text = "IN4";
			this.radioContainer3.FirstChoiceText = "Fire";
			this.radioContainer3.Location = new System.Drawing.Point(310, 185);
			this.radioContainer3.Name = "radioContainer3";
			this.radioContainer3.SecondChoiceText = "No Fire";
			this.radioContainer3.Size = new System.Drawing.Size(131, 91);
			this.radioContainer3.TabIndex = 36;
			this.radioContainer3.Tag = "3";
			this.radioContainer3.Text = "IN3";
			this.radioContainer2.FirstChoiceText = "Fire";
			this.radioContainer2.Location = new System.Drawing.Point(160, 185);
			this.radioContainer2.Name = "radioContainer2";
			this.radioContainer2.SecondChoiceText = "No Fire";
			this.radioContainer2.Size = new System.Drawing.Size(131, 91);
			this.radioContainer2.TabIndex = 35;
			this.radioContainer2.Tag = "2";
			this.radioContainer2.Text = "IN2";
			this.radioContainer1.FirstChoiceText = "Fire";
			this.radioContainer1.Location = new System.Drawing.Point(12, 185);
			this.radioContainer1.Name = "radioContainer1";
			this.radioContainer1.SecondChoiceText = "No Fire";
			this.radioContainer1.Size = new System.Drawing.Size(131, 91);
			this.radioContainer1.TabIndex = 34;
			this.radioContainer1.Tag = "1";
			this.radioContainer1.Text = "IN1";
			base.AcceptButton = this.btn_ok;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.CancelButton = this.btn_cancel;
			base.ClientSize = new System.Drawing.Size(597, 385);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.cmbo_logicOper);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btn_color);
			base.Controls.Add(this.radioContainer8);
			base.Controls.Add(this.radioContainer7);
			base.Controls.Add(this.radioContainer6);
			base.Controls.Add(this.radioContainer5);
			base.Controls.Add(this.radioContainer4);
			base.Controls.Add(this.radioContainer3);
			base.Controls.Add(this.radioContainer2);
			base.Controls.Add(this.radioContainer1);
			base.Controls.Add(this.btn_help);
			base.Controls.Add(this.btn_cancel);
			base.Controls.Add(this.btn_ok);
			base.Controls.Add(this.pictureBox1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frm_flame";
			this.Text = "Flame sensor";
			base.Load += new System.EventHandler(frm_flame_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

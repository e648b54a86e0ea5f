/*
 * Adds a debug step's code to Code on OK: a print of either the chosen input or the escaped
 * message, then a newline print and a fixed delay call. The parameterless constructor starts on
 * input 1. The clDebug constructor restores the source, text and colour of a saved step. After the
 * dialog closes, the caller reads Code, Data, radioSelected and backgroundColor, and the caption
 * shows Data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that adds a debug print of either an input's value or a typed message, followed by a
    /// newline print and a delay.
    /// </summary>
    public class frm_debug : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btn_ok;
        private Button btn_cancel;
        private PictureBox pictureBox1;
        private TextBox txt_message;
        private Button button3;
        private Button btn_color;
        private Label label2;
        private RadioButton rdio_text;
        private RadioButton rdio_input;
        private ComboBox cmbo_inputs;

        /// <summary>
        /// 1 means the typed message was chosen and 0 means the input. This matches DataSource 0
        /// meaning input when editing.
        /// </summary>
        public int radioSelected;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_debug));
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_message = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btn_color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rdio_text = new System.Windows.Forms.RadioButton();
            this.rdio_input = new System.Windows.Forms.RadioButton();
            this.cmbo_inputs = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(360, 160);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(99, 34);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(473, 160);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(99, 34);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.debugBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 138);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // txt_message
            // 
            this.txt_message.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_message.Location = new System.Drawing.Point(174, 90);
            this.txt_message.MaxLength = 32;
            this.txt_message.Name = "txt_message";
            this.txt_message.Size = new System.Drawing.Size(398, 27);
            this.txt_message.TabIndex = 0;
            this.txt_message.TextChanged += new System.EventHandler(this.txt_message_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(485, 9);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 21);
            this.button3.TabIndex = 4;
            this.button3.Text = "Help";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(485, 123);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(87, 28);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(364, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "Change Line Color:";
            // 
            // rdio_text
            // 
            this.rdio_text.AutoSize = true;
            this.rdio_text.Location = new System.Drawing.Point(174, 69);
            this.rdio_text.Name = "rdio_text";
            this.rdio_text.Size = new System.Drawing.Size(171, 16);
            this.rdio_text.TabIndex = 47;
            this.rdio_text.Text = "Type your message here:";
            this.rdio_text.UseVisualStyleBackColor = true;
            // 
            // rdio_input
            // 
            this.rdio_input.AutoSize = true;
            this.rdio_input.Checked = true;
            this.rdio_input.Location = new System.Drawing.Point(174, 40);
            this.rdio_input.Name = "rdio_input";
            this.rdio_input.Size = new System.Drawing.Size(153, 16);
            this.rdio_input.TabIndex = 48;
            this.rdio_input.TabStop = true;
            this.rdio_input.Text = "Read value of an input:";
            this.rdio_input.UseVisualStyleBackColor = true;
            // 
            // cmbo_inputs
            // 
            this.cmbo_inputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_inputs.FormattingEnabled = true;
            this.cmbo_inputs.Items.AddRange(new object[] {
            "INPUT 1",
            "INPUT 2",
            "INPUT 3",
            "INPUT 4",
            "INPUT 5",
            "INPUT 6",
            "INPUT 7",
            "INPUT 8"});
            this.cmbo_inputs.Location = new System.Drawing.Point(384, 40);
            this.cmbo_inputs.Name = "cmbo_inputs";
            this.cmbo_inputs.Size = new System.Drawing.Size(188, 20);
            this.cmbo_inputs.TabIndex = 49;
            // 
            // frm_debug
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(587, 200);
            this.Controls.Add(this.cmbo_inputs);
            this.Controls.Add(this.rdio_input);
            this.Controls.Add(this.rdio_text);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txt_message);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_debug";
            this.Text = "Debug";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Null until OK unless the caller sets it. A null string concatenates as empty, so the
        /// first append gives only this step's code.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// White with alpha 100, the same alpha the colour picker applies.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);

        /// <summary>
        /// On OK this holds either the selected item text, such as "INPUT 2", or the raw message.
        /// The caption reuses it.
        /// </summary>
        public string Data = "";
        public frm_debug()
        {
            InitializeComponent();
            // Starts on INPUT 1 so that SelectedItem has a value when OK reads it in input mode.
            cmbo_inputs.SelectedIndex = 0;
        }

        public frm_debug(clDebug currentDebug)
        {
            InitializeComponent();
            cmbo_inputs.SelectedIndex = 0;
            // DataSource 0 restores input mode. Any other value restores the message.
            if (currentDebug.DataSource == 0)
            {
                rdio_input.Checked = true;
                // For input mode, subDataSource holds the item text, such as "INPUT 2".
                cmbo_inputs.SelectedIndex = cmbo_inputs.FindString(currentDebug.subDataSource);
            }
            else
            {
                rdio_text.Checked = true;
                // Keeps a valid combo selection even in message mode.
                cmbo_inputs.SelectedIndex = 0;
                txt_message.Text = currentDebug.subDataSource;
            }

            this.backgroundColor = currentDebug.backgroundColor;
            btn_color.BackColor = currentDebug.backgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            // Code is appended to, not reset, so the caller decides what it starts with.
            radioSelected = (rdio_text.Checked) ? 1 : 0;
            if (!rdio_text.Checked)
            {
                Data = cmbo_inputs.SelectedItem.ToString();
                // Item "INPUT 3" has index 2 and produces debug_input(3).
                Code += "debug_input(" + (cmbo_inputs.SelectedIndex + 1).ToString() + ");\r\n";

            }
            else
            {
                // The message is limited to 32 characters by the text box. The code gets it as a C
                // string literal, with backslashes and double quotes escaped; the caption keeps it.
                Data = txt_message.Text;
                Code += "debug(\"" + Data.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\");\r\n";
            }
            this.Text = "Debug [" + Data + "] ";
            // The newline print and the delay follow whichever source was chosen.
            Code += "debug(\"\\r\\n\");\r\n";
            Code += "delay(0,0,0,100);\r\n";
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The designer also makes this the CancelButton, so pressing Esc runs this handler
            // too.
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
                    // Same rule as the CDS dialog: the picked RGB is kept and alpha is forced to
                    // 100.
                    btn_color.BackColor = Color.FromArgb(100, colorDialog.Color);
                    backgroundColor = Color.FromArgb(100, colorDialog.Color);
                }
            }
        }

        /// <summary>
        /// Typing a message selects the text option. Loading a saved message in the constructor
        /// fires this too.
        /// </summary>
        private void txt_message_TextChanged(object sender, EventArgs e)
        {
            rdio_text.Checked = true;
        }
    }
}

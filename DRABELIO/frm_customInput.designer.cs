namespace DRABELIO
{
    partial class frm_customInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_customInput));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
            this.customInputControl8 = new DRABELIO.CustomInputControl();
            this.customInputControl4 = new DRABELIO.CustomInputControl();
            this.customInputControl7 = new DRABELIO.CustomInputControl();
            this.customInputControl3 = new DRABELIO.CustomInputControl();
            this.customInputControl6 = new DRABELIO.CustomInputControl();
            this.customInputControl2 = new DRABELIO.CustomInputControl();
            this.customInputControl5 = new DRABELIO.CustomInputControl();
            this.customInputControl1 = new DRABELIO.CustomInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(800, 92);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(231, 47);
            this.btn_help.TabIndex = 45;
            this.btn_help.Text = "HELP!!..about custom input";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(932, 31);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(99, 49);
            this.btn_cancel.TabIndex = 44;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(803, 31);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(112, 49);
            this.btn_ok.TabIndex = 43;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.CustomInputBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(229, 176);
            this.pictureBox1.TabIndex = 54;
            this.pictureBox1.TabStop = false;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(345, 107);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(189, 21);
            this.txt_name.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(451, 67);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(84, 24);
            this.btn_color.TabIndex = 72;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 12);
            this.label2.TabIndex = 73;
            this.label2.Text = "Change Line Color:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 12);
            this.label3.TabIndex = 75;
            this.label3.Text = "Relation Between Inputs:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbo_logicOper
            // 
            this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cmbo_logicOper.Location = new System.Drawing.Point(451, 31);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(83, 20);
            this.cmbo_logicOper.TabIndex = 74;
            // 
            // customInputControl8
            // 
            this.customInputControl8.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl8.Location = new System.Drawing.Point(792, 383);
            this.customInputControl8.Max = 1023;
            this.customInputControl8.Name = "customInputControl8";
            this.customInputControl8.Size = new System.Drawing.Size(239, 175);
            this.customInputControl8.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl8.TabIndex = 71;
            this.customInputControl8.Text = "IN 8";
            this.customInputControl8.TickFrequency = 100;
            this.customInputControl8.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl4
            // 
            this.customInputControl4.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl4.Location = new System.Drawing.Point(792, 190);
            this.customInputControl4.Max = 1023;
            this.customInputControl4.Name = "customInputControl4";
            this.customInputControl4.Size = new System.Drawing.Size(239, 175);
            this.customInputControl4.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl4.TabIndex = 71;
            this.customInputControl4.Text = "IN 4";
            this.customInputControl4.TickFrequency = 100;
            this.customInputControl4.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl7
            // 
            this.customInputControl7.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl7.Location = new System.Drawing.Point(533, 383);
            this.customInputControl7.Max = 1023;
            this.customInputControl7.Name = "customInputControl7";
            this.customInputControl7.Size = new System.Drawing.Size(239, 175);
            this.customInputControl7.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl7.TabIndex = 71;
            this.customInputControl7.Text = "IN 7";
            this.customInputControl7.TickFrequency = 100;
            this.customInputControl7.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl3
            // 
            this.customInputControl3.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl3.Location = new System.Drawing.Point(533, 190);
            this.customInputControl3.Max = 1023;
            this.customInputControl3.Name = "customInputControl3";
            this.customInputControl3.Size = new System.Drawing.Size(239, 175);
            this.customInputControl3.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl3.TabIndex = 71;
            this.customInputControl3.Text = "IN 3";
            this.customInputControl3.TickFrequency = 100;
            this.customInputControl3.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl6
            // 
            this.customInputControl6.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl6.Location = new System.Drawing.Point(278, 383);
            this.customInputControl6.Max = 1023;
            this.customInputControl6.Name = "customInputControl6";
            this.customInputControl6.Size = new System.Drawing.Size(239, 175);
            this.customInputControl6.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl6.TabIndex = 71;
            this.customInputControl6.Text = "IN 6";
            this.customInputControl6.TickFrequency = 100;
            this.customInputControl6.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl2
            // 
            this.customInputControl2.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl2.Location = new System.Drawing.Point(274, 190);
            this.customInputControl2.Max = 1023;
            this.customInputControl2.Name = "customInputControl2";
            this.customInputControl2.Size = new System.Drawing.Size(239, 175);
            this.customInputControl2.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl2.TabIndex = 71;
            this.customInputControl2.Text = "IN 2";
            this.customInputControl2.TickFrequency = 100;
            this.customInputControl2.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl5
            // 
            this.customInputControl5.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl5.Location = new System.Drawing.Point(14, 383);
            this.customInputControl5.Max = 1023;
            this.customInputControl5.Name = "customInputControl5";
            this.customInputControl5.Size = new System.Drawing.Size(239, 175);
            this.customInputControl5.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl5.TabIndex = 71;
            this.customInputControl5.Text = "IN 5";
            this.customInputControl5.TickFrequency = 100;
            this.customInputControl5.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // customInputControl1
            // 
            this.customInputControl1.Edge = DRABELIO.CustomInputControl.CustomInputEdge.Negative;
            this.customInputControl1.Location = new System.Drawing.Point(14, 190);
            this.customInputControl1.Max = 1023;
            this.customInputControl1.Name = "customInputControl1";
            this.customInputControl1.Size = new System.Drawing.Size(239, 175);
            this.customInputControl1.State = DRABELIO.CustomInputControl.CustomInputState.High;
            this.customInputControl1.TabIndex = 71;
            this.customInputControl1.Text = "IN 1";
            this.customInputControl1.TickFrequency = 100;
            this.customInputControl1.Type = DRABELIO.CustomInputControl.CustomInputType.Signal;
            // 
            // frm_customInput
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1058, 568);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.customInputControl8);
            this.Controls.Add(this.customInputControl4);
            this.Controls.Add(this.customInputControl7);
            this.Controls.Add(this.customInputControl3);
            this.Controls.Add(this.customInputControl6);
            this.Controls.Add(this.customInputControl2);
            this.Controls.Add(this.customInputControl5);
            this.Controls.Add(this.customInputControl1);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_customInput";
            this.Text = "Custom Input";
            this.Load += new System.EventHandler(this.frm_custominput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private CustomInputControl customInputControl1;
        private CustomInputControl customInputControl2;
        private CustomInputControl customInputControl3;
        private CustomInputControl customInputControl4;
        private CustomInputControl customInputControl5;
        private CustomInputControl customInputControl6;
        private CustomInputControl customInputControl7;
        private CustomInputControl customInputControl8;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbo_logicOper;
    }
}

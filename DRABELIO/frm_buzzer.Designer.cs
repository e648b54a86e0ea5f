namespace DRABELIO
{
    partial class frm_buzzer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_buzzer));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.trackComboContainer8 = new DRABELIO.BuzzerControl();
            this.trackComboContainer7 = new DRABELIO.BuzzerControl();
            this.trackComboContainer6 = new DRABELIO.BuzzerControl();
            this.trackComboContainer5 = new DRABELIO.BuzzerControl();
            this.trackComboContainer4 = new DRABELIO.BuzzerControl();
            this.trackComboContainer3 = new DRABELIO.BuzzerControl();
            this.trackComboContainer2 = new DRABELIO.BuzzerControl();
            this.trackComboContainer1 = new DRABELIO.BuzzerControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(720, 72);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(294, 47);
            this.btn_help.TabIndex = 17;
            this.btn_help.Text = "HELP!!..about buzzer";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(875, 11);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(139, 55);
            this.btn_cancel.TabIndex = 16;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(720, 11);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(139, 55);
            this.btn_ok.TabIndex = 15;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.buzzerBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(14, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(178, 139);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(841, 125);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(173, 25);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // trackComboContainer8
            // 
            this.trackComboContainer8.InnerText1 = "Frequency";
            this.trackComboContainer8.Location = new System.Drawing.Point(808, 307);
            this.trackComboContainer8.Max1 = 1800;
            this.trackComboContainer8.Max2 = 500;
            this.trackComboContainer8.Min1 = 800;
            this.trackComboContainer8.Min2 = 50;
            this.trackComboContainer8.Name = "trackComboContainer8";
            this.trackComboContainer8.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer8.TabIndex = 7;
            this.trackComboContainer8.Tag = "8";
            this.trackComboContainer8.Text = "OUT 8";
            this.trackComboContainer8.TickFrequency1 = 500;
            this.trackComboContainer8.TickFrequency2 = 25;
            this.trackComboContainer8.Value1 = 800;
            this.trackComboContainer8.Value2 = 50;
            // 
            // trackComboContainer7
            // 
            this.trackComboContainer7.InnerText1 = "Frequency";
            this.trackComboContainer7.Location = new System.Drawing.Point(544, 307);
            this.trackComboContainer7.Max1 = 1800;
            this.trackComboContainer7.Max2 = 500;
            this.trackComboContainer7.Min1 = 800;
            this.trackComboContainer7.Min2 = 50;
            this.trackComboContainer7.Name = "trackComboContainer7";
            this.trackComboContainer7.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer7.TabIndex = 6;
            this.trackComboContainer7.Tag = "7";
            this.trackComboContainer7.Text = "OUT 7";
            this.trackComboContainer7.TickFrequency1 = 500;
            this.trackComboContainer7.TickFrequency2 = 25;
            this.trackComboContainer7.Value1 = 800;
            this.trackComboContainer7.Value2 = 50;
            // 
            // trackComboContainer6
            // 
            this.trackComboContainer6.InnerText1 = "Frequency";
            this.trackComboContainer6.Location = new System.Drawing.Point(279, 307);
            this.trackComboContainer6.Max1 = 1800;
            this.trackComboContainer6.Max2 = 500;
            this.trackComboContainer6.Min1 = 800;
            this.trackComboContainer6.Min2 = 50;
            this.trackComboContainer6.Name = "trackComboContainer6";
            this.trackComboContainer6.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer6.TabIndex = 5;
            this.trackComboContainer6.Tag = "6";
            this.trackComboContainer6.Text = "OUT 6";
            this.trackComboContainer6.TickFrequency1 = 500;
            this.trackComboContainer6.TickFrequency2 = 25;
            this.trackComboContainer6.Value1 = 800;
            this.trackComboContainer6.Value2 = 50;
            // 
            // trackComboContainer5
            // 
            this.trackComboContainer5.InnerText1 = "Frequency";
            this.trackComboContainer5.Location = new System.Drawing.Point(14, 307);
            this.trackComboContainer5.Max1 = 1800;
            this.trackComboContainer5.Max2 = 500;
            this.trackComboContainer5.Min1 = 800;
            this.trackComboContainer5.Min2 = 50;
            this.trackComboContainer5.Name = "trackComboContainer5";
            this.trackComboContainer5.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer5.TabIndex = 4;
            this.trackComboContainer5.Tag = "5";
            this.trackComboContainer5.Text = "OUT 5";
            this.trackComboContainer5.TickFrequency1 = 500;
            this.trackComboContainer5.TickFrequency2 = 25;
            this.trackComboContainer5.Value1 = 800;
            this.trackComboContainer5.Value2 = 50;
            // 
            // trackComboContainer4
            // 
            this.trackComboContainer4.InnerText1 = "Frequency";
            this.trackComboContainer4.Location = new System.Drawing.Point(808, 165);
            this.trackComboContainer4.Max1 = 1800;
            this.trackComboContainer4.Max2 = 500;
            this.trackComboContainer4.Min1 = 800;
            this.trackComboContainer4.Min2 = 50;
            this.trackComboContainer4.Name = "trackComboContainer4";
            this.trackComboContainer4.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer4.TabIndex = 3;
            this.trackComboContainer4.Tag = "4";
            this.trackComboContainer4.Text = "OUT 4";
            this.trackComboContainer4.TickFrequency1 = 500;
            this.trackComboContainer4.TickFrequency2 = 25;
            this.trackComboContainer4.Value1 = 800;
            this.trackComboContainer4.Value2 = 50;
            // 
            // trackComboContainer3
            // 
            this.trackComboContainer3.InnerText1 = "Frequency";
            this.trackComboContainer3.Location = new System.Drawing.Point(544, 165);
            this.trackComboContainer3.Max1 = 1800;
            this.trackComboContainer3.Max2 = 500;
            this.trackComboContainer3.Min1 = 800;
            this.trackComboContainer3.Min2 = 50;
            this.trackComboContainer3.Name = "trackComboContainer3";
            this.trackComboContainer3.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer3.TabIndex = 2;
            this.trackComboContainer3.Tag = "3";
            this.trackComboContainer3.Text = "OUT 3";
            this.trackComboContainer3.TickFrequency1 = 500;
            this.trackComboContainer3.TickFrequency2 = 25;
            this.trackComboContainer3.Value1 = 800;
            this.trackComboContainer3.Value2 = 50;
            // 
            // trackComboContainer2
            // 
            this.trackComboContainer2.InnerText1 = "Frequency";
            this.trackComboContainer2.Location = new System.Drawing.Point(279, 165);
            this.trackComboContainer2.Max1 = 1800;
            this.trackComboContainer2.Max2 = 500;
            this.trackComboContainer2.Min1 = 800;
            this.trackComboContainer2.Min2 = 50;
            this.trackComboContainer2.Name = "trackComboContainer2";
            this.trackComboContainer2.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer2.TabIndex = 1;
            this.trackComboContainer2.Tag = "2";
            this.trackComboContainer2.Text = "OUT 2";
            this.trackComboContainer2.TickFrequency1 = 500;
            this.trackComboContainer2.TickFrequency2 = 25;
            this.trackComboContainer2.Value1 = 800;
            this.trackComboContainer2.Value2 = 50;
            // 
            // trackComboContainer1
            // 
            this.trackComboContainer1.InnerText1 = "Frequency:";
            this.trackComboContainer1.Location = new System.Drawing.Point(14, 165);
            this.trackComboContainer1.Max1 = 1800;
            this.trackComboContainer1.Max2 = 500;
            this.trackComboContainer1.Min1 = 800;
            this.trackComboContainer1.Min2 = 50;
            this.trackComboContainer1.Name = "trackComboContainer1";
            this.trackComboContainer1.Size = new System.Drawing.Size(251, 137);
            this.trackComboContainer1.TabIndex = 0;
            this.trackComboContainer1.Tag = "1";
            this.trackComboContainer1.Text = "OUT 1";
            this.trackComboContainer1.TickFrequency1 = 500;
            this.trackComboContainer1.TickFrequency2 = 25;
            this.trackComboContainer1.Value1 = 800;
            this.trackComboContainer1.Value2 = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(720, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_buzzer
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1073, 462);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackComboContainer8);
            this.Controls.Add(this.trackComboContainer7);
            this.Controls.Add(this.trackComboContainer6);
            this.Controls.Add(this.trackComboContainer5);
            this.Controls.Add(this.trackComboContainer4);
            this.Controls.Add(this.trackComboContainer3);
            this.Controls.Add(this.trackComboContainer2);
            this.Controls.Add(this.trackComboContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_buzzer";
            this.Text = "Buzzer";
            this.Load += new System.EventHandler(this.frm_buzzer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BuzzerControl trackComboContainer1;
        private BuzzerControl trackComboContainer2;
        private BuzzerControl trackComboContainer3;
        private BuzzerControl trackComboContainer4;
        private BuzzerControl trackComboContainer8;
        private BuzzerControl trackComboContainer7;
        private BuzzerControl trackComboContainer6;
        private BuzzerControl trackComboContainer5;
        public BuzzerControl[] Containers;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        public System.Drawing.Color backgroundColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;

        private string _ModelName;
        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                _ModelName = value;
                if (_ModelName == "DRABELIO 5")
                {
                    pictureBox1.BackgroundImage = DRABELIO.Properties.Resources.M5Buzzer;
                }
            }
        }
        public string Code { get; set; }
    }
}

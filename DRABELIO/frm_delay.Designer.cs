namespace DRABELIO
{
    partial class frm_delay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_delay));
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_hours = new System.Windows.Forms.Label();
            this.num_hours = new System.Windows.Forms.NumericUpDown();
            this.lbl_minutes = new System.Windows.Forms.Label();
            this.num_minutes = new System.Windows.Forms.NumericUpDown();
            this.lbl_seconds = new System.Windows.Forms.Label();
            this.num_seconds = new System.Windows.Forms.NumericUpDown();
            this.lbl_milliseconds = new System.Windows.Forms.Label();
            this.num_milliseconds = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_milliseconds)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(360, 160);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(99, 34);
            this.btn_ok.TabIndex = 4;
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
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 138);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(485, 9);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(87, 21);
            this.btn_help.TabIndex = 6;
            this.btn_help.Text = "Help";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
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
            // lbl_hours
            // 
            this.lbl_hours.AutoSize = true;
            this.lbl_hours.Location = new System.Drawing.Point(174, 45);
            this.lbl_hours.Name = "lbl_hours";
            this.lbl_hours.Size = new System.Drawing.Size(80, 12);
            this.lbl_hours.TabIndex = 47;
            this.lbl_hours.Text = "Hours";
            // 
            // num_hours
            // 
            this.num_hours.Font = new System.Drawing.Font("Tahoma", 12F);
            this.num_hours.Location = new System.Drawing.Point(174, 62);
            this.num_hours.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.num_hours.Name = "num_hours";
            this.num_hours.Size = new System.Drawing.Size(88, 27);
            this.num_hours.TabIndex = 0;
            // 
            // lbl_minutes
            // 
            this.lbl_minutes.AutoSize = true;
            this.lbl_minutes.Location = new System.Drawing.Point(274, 45);
            this.lbl_minutes.Name = "lbl_minutes";
            this.lbl_minutes.Size = new System.Drawing.Size(80, 12);
            this.lbl_minutes.TabIndex = 48;
            this.lbl_minutes.Text = "Minutes";
            // 
            // num_minutes
            // 
            this.num_minutes.Font = new System.Drawing.Font("Tahoma", 12F);
            this.num_minutes.Location = new System.Drawing.Point(274, 62);
            this.num_minutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.num_minutes.Name = "num_minutes";
            this.num_minutes.Size = new System.Drawing.Size(88, 27);
            this.num_minutes.TabIndex = 1;
            // 
            // lbl_seconds
            // 
            this.lbl_seconds.AutoSize = true;
            this.lbl_seconds.Location = new System.Drawing.Point(374, 45);
            this.lbl_seconds.Name = "lbl_seconds";
            this.lbl_seconds.Size = new System.Drawing.Size(80, 12);
            this.lbl_seconds.TabIndex = 49;
            this.lbl_seconds.Text = "Seconds";
            // 
            // num_seconds
            // 
            this.num_seconds.Font = new System.Drawing.Font("Tahoma", 12F);
            this.num_seconds.Location = new System.Drawing.Point(374, 62);
            this.num_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.num_seconds.Name = "num_seconds";
            this.num_seconds.Size = new System.Drawing.Size(88, 27);
            this.num_seconds.TabIndex = 2;
            // 
            // lbl_milliseconds
            // 
            this.lbl_milliseconds.AutoSize = true;
            this.lbl_milliseconds.Location = new System.Drawing.Point(474, 45);
            this.lbl_milliseconds.Name = "lbl_milliseconds";
            this.lbl_milliseconds.Size = new System.Drawing.Size(80, 12);
            this.lbl_milliseconds.TabIndex = 50;
            this.lbl_milliseconds.Text = "Milliseconds";
            // 
            // num_milliseconds
            // 
            this.num_milliseconds.Font = new System.Drawing.Font("Tahoma", 12F);
            this.num_milliseconds.Location = new System.Drawing.Point(474, 62);
            this.num_milliseconds.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_milliseconds.Name = "num_milliseconds";
            this.num_milliseconds.Size = new System.Drawing.Size(88, 27);
            this.num_milliseconds.TabIndex = 3;
            // 
            // frm_delay
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(587, 200);
            this.Controls.Add(this.num_milliseconds);
            this.Controls.Add(this.lbl_milliseconds);
            this.Controls.Add(this.num_seconds);
            this.Controls.Add(this.lbl_seconds);
            this.Controls.Add(this.num_minutes);
            this.Controls.Add(this.lbl_minutes);
            this.Controls.Add(this.num_hours);
            this.Controls.Add(this.lbl_hours);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_delay";
            this.Text = "Delay";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_hours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_seconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_milliseconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_hours;
        private System.Windows.Forms.NumericUpDown num_hours;
        private System.Windows.Forms.Label lbl_minutes;
        private System.Windows.Forms.NumericUpDown num_minutes;
        private System.Windows.Forms.Label lbl_seconds;
        private System.Windows.Forms.NumericUpDown num_seconds;
        private System.Windows.Forms.Label lbl_milliseconds;
        private System.Windows.Forms.NumericUpDown num_milliseconds;
    }
}

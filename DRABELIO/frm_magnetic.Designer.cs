namespace DRABELIO
{
    partial class frm_magnetic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_magnetic));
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
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Enabled = false;
            this.btn_help.Location = new System.Drawing.Point(285, 64);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(294, 51);
            this.btn_help.TabIndex = 33;
            this.btn_help.Text = "HELP!!..about Magnetic";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(440, 12);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(139, 46);
            this.btn_cancel.TabIndex = 32;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(285, 12);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(139, 46);
            this.btn_ok.TabIndex = 31;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.MagneticBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(225, 123);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(460, 118);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(119, 28);
            this.btn_color.TabIndex = 42;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(323, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 157);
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
            this.cmbo_logicOper.Location = new System.Drawing.Point(460, 154);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(117, 20);
            this.cmbo_logicOper.TabIndex = 49;
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "Pressed";
            this.radioContainer8.Location = new System.Drawing.Point(460, 286);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Released";
            this.radioContainer8.Size = new System.Drawing.Size(131, 91);
            this.radioContainer8.TabIndex = 41;
            this.radioContainer8.Tag = "8";
            this.radioContainer8.Text = "IN8";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "Sensed";
            this.radioContainer7.Location = new System.Drawing.Point(310, 286);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "None";
            this.radioContainer7.Size = new System.Drawing.Size(131, 91);
            this.radioContainer7.TabIndex = 40;
            this.radioContainer7.Tag = "7";
            this.radioContainer7.Text = "IN7";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "Sensed";
            this.radioContainer6.Location = new System.Drawing.Point(160, 286);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "None";
            this.radioContainer6.Size = new System.Drawing.Size(131, 91);
            this.radioContainer6.TabIndex = 39;
            this.radioContainer6.Tag = "6";
            this.radioContainer6.Text = "IN6";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "Sensed";
            this.radioContainer5.Location = new System.Drawing.Point(12, 286);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "None";
            this.radioContainer5.Size = new System.Drawing.Size(131, 91);
            this.radioContainer5.TabIndex = 38;
            this.radioContainer5.Tag = "5";
            this.radioContainer5.Text = "IN5";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "Sensed";
            this.radioContainer4.Location = new System.Drawing.Point(460, 185);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "None";
            this.radioContainer4.Size = new System.Drawing.Size(131, 91);
            this.radioContainer4.TabIndex = 37;
            this.radioContainer4.Tag = "4";
            this.radioContainer4.Text = "IN4";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "Sensed";
            this.radioContainer3.Location = new System.Drawing.Point(310, 185);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "None";
            this.radioContainer3.Size = new System.Drawing.Size(131, 91);
            this.radioContainer3.TabIndex = 36;
            this.radioContainer3.Tag = "3";
            this.radioContainer3.Text = "IN3";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "Sensed";
            this.radioContainer2.Location = new System.Drawing.Point(160, 185);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "None";
            this.radioContainer2.Size = new System.Drawing.Size(131, 91);
            this.radioContainer2.TabIndex = 35;
            this.radioContainer2.Tag = "2";
            this.radioContainer2.Text = "IN2";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "Sensed";
            this.radioContainer1.Location = new System.Drawing.Point(12, 185);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "None";
            this.radioContainer1.Size = new System.Drawing.Size(131, 91);
            this.radioContainer1.TabIndex = 34;
            this.radioContainer1.Tag = "1";
            this.radioContainer1.Text = "IN1";
            // 
            // frm_magnetic
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(597, 393);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_magnetic";
            this.Text = "Magnetic sensor";
            this.Load += new System.EventHandler(this.frm_magnetic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadioContainer radioContainer8;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer5;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbo_logicOper;
    }
}

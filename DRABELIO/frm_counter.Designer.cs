namespace DRABELIO
{
    partial class frm_counter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_counter));
            this.btn_romocon = new System.Windows.Forms.Button();
            this.btn_touch = new System.Windows.Forms.Button();
            this.btn_mic = new System.Windows.Forms.Button();
            this.btn_ir = new System.Windows.Forms.Button();
            this.btn_cds = new System.Windows.Forms.Button();
            this.btn_customInput = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_countNumber = new System.Windows.Forms.TextBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.txt_delaytime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_color = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
            this.btn_flame = new System.Windows.Forms.Button();
            this.btn_magnetic = new System.Windows.Forms.Button();
            this.btn_tilt = new System.Windows.Forms.Button();
            this.btn_vibration = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_romocon
            // 
            this.btn_romocon.BackColor = System.Drawing.Color.White;
            this.btn_romocon.BackgroundImage = global::DRABELIO.Properties.Resources.RemoconCounter;
            this.btn_romocon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_romocon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_romocon.FlatAppearance.BorderSize = 0;
            this.btn_romocon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_romocon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_romocon.Location = new System.Drawing.Point(4, 134);
            this.btn_romocon.Name = "btn_romocon";
            this.btn_romocon.Size = new System.Drawing.Size(87, 77);
            this.btn_romocon.TabIndex = 7;
            this.btn_romocon.Text = "Romocon";
            this.btn_romocon.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_romocon.UseVisualStyleBackColor = false;
            this.btn_romocon.Click += new System.EventHandler(this.btn_romocon_Click);
            // 
            // btn_touch
            // 
            this.btn_touch.BackColor = System.Drawing.Color.White;
            this.btn_touch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_touch.FlatAppearance.BorderSize = 0;
            this.btn_touch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_touch.Image = global::DRABELIO.Properties.Resources.Touch;
            this.btn_touch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_touch.Location = new System.Drawing.Point(98, 134);
            this.btn_touch.Name = "btn_touch";
            this.btn_touch.Size = new System.Drawing.Size(87, 77);
            this.btn_touch.TabIndex = 8;
            this.btn_touch.Text = "Touch";
            this.btn_touch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_touch.UseVisualStyleBackColor = false;
            this.btn_touch.Click += new System.EventHandler(this.btn_touch_Click);
            // 
            // btn_mic
            // 
            this.btn_mic.BackColor = System.Drawing.Color.White;
            this.btn_mic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_mic.FlatAppearance.BorderSize = 0;
            this.btn_mic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mic.Image = global::DRABELIO.Properties.Resources.Mic;
            this.btn_mic.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_mic.Location = new System.Drawing.Point(193, 134);
            this.btn_mic.Name = "btn_mic";
            this.btn_mic.Size = new System.Drawing.Size(87, 77);
            this.btn_mic.TabIndex = 9;
            this.btn_mic.Text = "Mic";
            this.btn_mic.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_mic.UseVisualStyleBackColor = false;
            this.btn_mic.Click += new System.EventHandler(this.btn_mic_Click);
            // 
            // btn_ir
            // 
            this.btn_ir.BackColor = System.Drawing.Color.White;
            this.btn_ir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ir.FlatAppearance.BorderSize = 0;
            this.btn_ir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ir.Image = global::DRABELIO.Properties.Resources.IR;
            this.btn_ir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_ir.Location = new System.Drawing.Point(287, 134);
            this.btn_ir.Name = "btn_ir";
            this.btn_ir.Size = new System.Drawing.Size(87, 77);
            this.btn_ir.TabIndex = 10;
            this.btn_ir.Text = "IR";
            this.btn_ir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_ir.UseVisualStyleBackColor = false;
            this.btn_ir.Click += new System.EventHandler(this.btn_ir_Click);
            // 
            // btn_cds
            // 
            this.btn_cds.BackColor = System.Drawing.Color.White;
            this.btn_cds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cds.FlatAppearance.BorderSize = 0;
            this.btn_cds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cds.Image = global::DRABELIO.Properties.Resources.CDS;
            this.btn_cds.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_cds.Location = new System.Drawing.Point(382, 134);
            this.btn_cds.Name = "btn_cds";
            this.btn_cds.Size = new System.Drawing.Size(87, 77);
            this.btn_cds.TabIndex = 11;
            this.btn_cds.Text = "Cds";
            this.btn_cds.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_cds.UseVisualStyleBackColor = false;
            this.btn_cds.Click += new System.EventHandler(this.btn_cds_Click);
            // 
            // btn_customInput
            // 
            this.btn_customInput.BackColor = System.Drawing.Color.White;
            this.btn_customInput.BackgroundImage = global::DRABELIO.Properties.Resources.CustomCounter;
            this.btn_customInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_customInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_customInput.FlatAppearance.BorderSize = 0;
            this.btn_customInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_customInput.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_customInput.Location = new System.Drawing.Point(848, 134);
            this.btn_customInput.Name = "btn_customInput";
            this.btn_customInput.Size = new System.Drawing.Size(87, 77);
            this.btn_customInput.TabIndex = 12;
            this.btn_customInput.Text = "Custom";
            this.btn_customInput.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_customInput.UseVisualStyleBackColor = false;
            this.btn_customInput.Click += new System.EventHandler(this.btn_customInput_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.CounterBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(912, 107);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 231);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "Target Number:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_countNumber
            // 
            this.txt_countNumber.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txt_countNumber.Location = new System.Drawing.Point(536, 219);
            this.txt_countNumber.MaxLength = 3;
            this.txt_countNumber.Name = "txt_countNumber";
            this.txt_countNumber.Size = new System.Drawing.Size(77, 36);
            this.txt_countNumber.TabIndex = 15;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(816, 330);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(111, 35);
            this.btn_cancel.TabIndex = 16;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(692, 330);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(106, 35);
            this.btn_ok.TabIndex = 17;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // txt_delaytime
            // 
            this.txt_delaytime.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txt_delaytime.Location = new System.Drawing.Point(757, 219);
            this.txt_delaytime.MaxLength = 5;
            this.txt_delaytime.Name = "txt_delaytime";
            this.txt_delaytime.Size = new System.Drawing.Size(107, 36);
            this.txt_delaytime.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(650, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "Time to recount:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(789, 295);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(139, 24);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(879, 230);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "msec";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(661, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 12);
            this.label4.TabIndex = 46;
            this.label4.Text = "Change Line Color:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(632, 270);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 12);
            this.label5.TabIndex = 50;
            this.label5.Text = "Relation Between Inputs:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbo_logicOper
            // 
            this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cmbo_logicOper.Location = new System.Drawing.Point(789, 267);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(137, 20);
            this.cmbo_logicOper.TabIndex = 49;
            // 
            // btn_flame
            // 
            this.btn_flame.BackColor = System.Drawing.Color.White;
            this.btn_flame.BackgroundImage = global::DRABELIO.Properties.Resources.M5FLAMECounter;
            this.btn_flame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_flame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_flame.FlatAppearance.BorderSize = 0;
            this.btn_flame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_flame.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_flame.Location = new System.Drawing.Point(755, 136);
            this.btn_flame.Name = "btn_flame";
            this.btn_flame.Size = new System.Drawing.Size(87, 77);
            this.btn_flame.TabIndex = 12;
            this.btn_flame.Text = "Flame";
            this.btn_flame.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_flame.UseVisualStyleBackColor = false;
            this.btn_flame.Click += new System.EventHandler(this.btn_flame_Click);
            // 
            // btn_magnetic
            // 
            this.btn_magnetic.BackColor = System.Drawing.Color.White;
            this.btn_magnetic.BackgroundImage = global::DRABELIO.Properties.Resources.M5MAGNETICCounter;
            this.btn_magnetic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_magnetic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_magnetic.FlatAppearance.BorderSize = 0;
            this.btn_magnetic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_magnetic.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_magnetic.Location = new System.Drawing.Point(662, 136);
            this.btn_magnetic.Name = "btn_magnetic";
            this.btn_magnetic.Size = new System.Drawing.Size(87, 77);
            this.btn_magnetic.TabIndex = 12;
            this.btn_magnetic.Text = "Magnetic";
            this.btn_magnetic.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_magnetic.UseVisualStyleBackColor = false;
            this.btn_magnetic.Click += new System.EventHandler(this.btn_mafnetic_Click);
            // 
            // btn_tilt
            // 
            this.btn_tilt.BackColor = System.Drawing.Color.White;
            this.btn_tilt.BackgroundImage = global::DRABELIO.Properties.Resources.M5TILTCounter;
            this.btn_tilt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_tilt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tilt.FlatAppearance.BorderSize = 0;
            this.btn_tilt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tilt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_tilt.Location = new System.Drawing.Point(476, 136);
            this.btn_tilt.Name = "btn_tilt";
            this.btn_tilt.Size = new System.Drawing.Size(87, 75);
            this.btn_tilt.TabIndex = 12;
            this.btn_tilt.Text = "Tilt";
            this.btn_tilt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_tilt.UseVisualStyleBackColor = false;
            this.btn_tilt.Click += new System.EventHandler(this.btn_tilt_Click);
            // 
            // btn_vibration
            // 
            this.btn_vibration.BackColor = System.Drawing.Color.White;
            this.btn_vibration.BackgroundImage = global::DRABELIO.Properties.Resources.M5VIBRATIONCounter;
            this.btn_vibration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_vibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_vibration.FlatAppearance.BorderSize = 0;
            this.btn_vibration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vibration.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_vibration.Location = new System.Drawing.Point(569, 136);
            this.btn_vibration.Name = "btn_vibration";
            this.btn_vibration.Size = new System.Drawing.Size(87, 77);
            this.btn_vibration.TabIndex = 12;
            this.btn_vibration.Text = "Vibration";
            this.btn_vibration.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_vibration.UseVisualStyleBackColor = false;
            this.btn_vibration.Click += new System.EventHandler(this.btn_vibration_Click);
            // 
            // frm_counter
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(939, 389);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.txt_delaytime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_countNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_romocon);
            this.Controls.Add(this.btn_touch);
            this.Controls.Add(this.btn_mic);
            this.Controls.Add(this.btn_ir);
            this.Controls.Add(this.btn_cds);
            this.Controls.Add(this.btn_vibration);
            this.Controls.Add(this.btn_tilt);
            this.Controls.Add(this.btn_magnetic);
            this.Controls.Add(this.btn_flame);
            this.Controls.Add(this.btn_customInput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_counter";
            this.Text = "Counter";
            this.Load += new System.EventHandler(this.frm_counter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_romocon;
        private System.Windows.Forms.Button btn_touch;
        private System.Windows.Forms.Button btn_mic;
        private System.Windows.Forms.Button btn_ir;
        private System.Windows.Forms.Button btn_cds;
        private System.Windows.Forms.Button btn_customInput;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_countNumber;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.TextBox txt_delaytime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbo_logicOper;
        private System.Windows.Forms.Button btn_flame;
        private System.Windows.Forms.Button btn_magnetic;
        private System.Windows.Forms.Button btn_tilt;
        private System.Windows.Forms.Button btn_vibration;
    }
}

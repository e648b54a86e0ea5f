namespace DRABELIO
{
    partial class frm_savingOptions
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
            this.chckbx_program = new System.Windows.Forms.CheckBox();
            this.chckbx_code = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chckbx_program
            // 
            this.chckbx_program.AutoSize = true;
            this.chckbx_program.Checked = true;
            this.chckbx_program.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckbx_program.Location = new System.Drawing.Point(12, 12);
            this.chckbx_program.Name = "chckbx_program";
            this.chckbx_program.Size = new System.Drawing.Size(99, 17);
            this.chckbx_program.TabIndex = 0;
            this.chckbx_program.Text = "Program (.prj)";
            this.chckbx_program.UseVisualStyleBackColor = true;
            // 
            // chckbx_code
            // 
            this.chckbx_code.AutoSize = true;
            this.chckbx_code.Location = new System.Drawing.Point(12, 35);
            this.chckbx_code.Name = "chckbx_code";
            this.chckbx_code.Size = new System.Drawing.Size(75, 17);
            this.chckbx_code.TabIndex = 1;
            this.chckbx_code.Text = "Code (.ero)";
            this.chckbx_code.UseVisualStyleBackColor = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(42, 66);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(81, 23);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(129, 66);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(81, 23);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_savingOptions
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(222, 101);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.chckbx_code);
            this.Controls.Add(this.chckbx_program);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_savingOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chckbx_program;
        private System.Windows.Forms.CheckBox chckbx_code;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}

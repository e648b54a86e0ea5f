/*
 * Collects loop settings in a modal dialog and turns them into a C-style loop header that is
 * appended to Code. The dialog opens either blank, starting in ForEver mode, or from a clLoop
 * whose type, count and colour it restores. Key handlers limit the count box to digits and switch
 * to FOR when one is typed, and TextChanged warns about the range. On OK, btn_ok_Click checks the
 * count again, appends the header, sets loopType, loopCount and the title, then closes with OK.
 * The public fields and Code carry the result back to the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that configures a loop block, appends its header to Code and picks the block's line
    /// colour.
    /// </summary>
    public class frm_repeat : Form
    {
        #region Variable
        /// <summary>
        /// Set only by OK in FOR mode, so it stays 0 after a ForEver OK or a cancel on a new
        /// dialog.
        /// </summary>
        public int loopCount = 0;
        public int loopType = 1; //0 : Forever , 1 : for 횟수
        public string Code { get; set; }
        /// <summary>
        /// The default alpha of 100 matches the alpha the colour picker forces, although the button
        /// preview starts as opaque white.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        #endregion

        /// <summary>
        /// Static, so every counted loop across all dialogs gets its own counter name (counter_0,
        /// counter_1, ...) and nested loops don't clash.
        /// </summary>
        private static int varCount;
        private IContainer components;

        public frm_repeat()
        {
            // The designer checks FOR inside InitializeComponent, so the two lines after it are
            // what make a new dialog open in ForEver mode with an empty count box.
            InitializeComponent();
            rdio_forever.Checked = true;
            rdio_for.Checked = false;
        }

        public frm_repeat(clLoop currentRepeat)
        {
            InitializeComponent();
            // The stored colour is kept as it is, so its alpha is whatever the clLoop holds.
            backgroundColor = currentRepeat.backgroundColor;
            btn_color.BackColor = backgroundColor;
            // A loopType of 0 restores ForEver; any other value restores FOR with its stored
            // count.
            if (currentRepeat.loopType == 0)
            {
                rdio_forever.Checked = true;
                return;
            }
            
            rdio_for.Checked = true;
            // Setting Text raises TextChanged, so a stored count outside 1..99, such as 0, shows
            // its warning while the dialog is still being built.
            txt_loopCount.Text = currentRepeat.loopCount.ToString();

        }

        private void txt_loopCount_TextChanged(object sender, System.EventArgs e)
        {
            // Empty text is skipped so clearing the box raises no prompt; out-of-range values only
            // warn here, and OK checks them again. Pasted text that is no int counts as 0.
            if (txt_loopCount.Text != string.Empty)
            {
                int repeatCount;
                int.TryParse(txt_loopCount.Text, out repeatCount);
                if (99 < repeatCount)
                {
                    MessageBox.Show("Tne loop count must be less than or equal to 99");
                    txt_loopCount.SelectAll();
                }
                if (repeatCount <= 0)
                {
                    MessageBox.Show("Tne loop count must be higher than or equal to 1");
                    txt_loopCount.SelectAll();
                }
            }

        }

        private void txt_loopCount_KeyDown(object sender, KeyEventArgs e)
        {
            if (char.IsDigit((char)e.KeyValue))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter also lands here through AcceptButton. btn_ok has no DialogResult of its own, so
        /// each failed check returns with the dialog still open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (rdio_for.Checked == true)
            {
                // An empty box, or text that is no int, counts as 0 and gets the warning below.
                int.TryParse(txt_loopCount.Text, out loopCount);
                if (99 < loopCount)
                {
                    MessageBox.Show("Tne loop count must be less than or equal to 99");
                    return;
                }
                if (loopCount <= 0)
                {
                    MessageBox.Show("Tne loop count must be higher than or equal to 1");
                    return;
                }

                if (0 > loopCount || loopCount > Math.Pow(2, 16) / 2 - 1)
                {
                    MessageBox.Show("Please enter valid from 0 to " + (Math.Pow(2, 16) / 2 - 1));
                    return;
                }


                loopType = 1;
                // With varCount 2 and loopCount 5 this appends "for(int
                // counter_2=0;counter_2<5;counter_2++){" and CRLF; the closing brace is not
                // written here.
                Code += "for(int counter_" + varCount + "=0;counter_" + varCount + "<" + loopCount + ";counter_" + varCount + "++){\r\n";
                // Advanced only after a counted header is emitted; forever loops use no counter.
                varCount++;
            }
            else
            {
                loopType = 0;
                // As in the FOR branch, the header is appended to whatever Code already held, and
                // a null Code acts as an empty string.
                Code += "for(;;){\r\n";
            }
            // For example, "Repeat : [For : 5]" or "Repeat : [Forever]".
            this.Text = "Repeat : [" + ((loopType != 0) ? ("For : " + loopCount) : "Forever") + "]";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Code, loopType and loopCount are left untouched.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void rdio_forever_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ColorDialog colorDlg = new System.Windows.Forms.ColorDialog();

            try
            {
                colorDlg.Color = backgroundColor;

                // If the picker is cancelled, both the field and the button keep the previous
                // colour.
                if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Alpha is forced to 100 of 255 whatever colour is picked, and the button
                    // shows the same value as a preview.
                    this.btn_color.BackColor = Color.FromArgb(100, colorDlg.Color);
                    backgroundColor = Color.FromArgb(100, colorDlg.Color);
                }
            }
            finally
            {
                if (colorDlg != null)
                    colorDlg.Dispose();
            }
        }

        private void txt_loopCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyValue = (int)e.KeyChar;
            // Only '0'-'9' (48-57) and backspace (8) pass, and any accepted key switches the
            // dialog to FOR mode.
            if ((keyValue < 48 || keyValue > 57) && keyValue != 8)
                e.Handled = true;
            else
            {
                rdio_forever.Checked = false;
                rdio_for.Checked = true;
            }
        }

        #region Designer
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private TextBox txt_loopCount;
        private RadioButton rdio_for;
        private RadioButton rdio_forever;
        private Button btn_cancel;
        private Button btn_ok;
        private Button btn_color;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Escape reaches btn_cancel through CancelButton, and that button's DialogResult of Cancel
        /// ends the modal dialog on its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = null;
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DRABELIO.frm_repeat));
            this.groupBox1 = new GroupBox();
            this.txt_loopCount = new TextBox();
            this.rdio_for = new RadioButton();
            this.rdio_forever = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.btn_cancel = new Button();
            this.btn_ok = new Button();
            this.btn_color = new Button();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.txt_loopCount);
            this.groupBox1.Controls.Add(this.rdio_for);
            this.groupBox1.Controls.Add(this.rdio_forever);
            this.groupBox1.Location = new Point(237, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(156, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LOOP Type";
            this.txt_loopCount.Location = new Point(82, 66);
            this.txt_loopCount.Name = "txt_loopCount";
            this.txt_loopCount.Size = new Size(67, 21);
            this.txt_loopCount.TabIndex = 5;
            this.txt_loopCount.TextChanged += new EventHandler(this.txt_loopCount_TextChanged);
            this.txt_loopCount.KeyDown += new KeyEventHandler(this.txt_loopCount_KeyDown);
            this.txt_loopCount.KeyPress += new KeyPressEventHandler(this.txt_loopCount_KeyPress);
            this.rdio_for.AutoSize = true;
            this.rdio_for.Checked = true;
            this.rdio_for.Location = new Point(7, 66);
            this.rdio_for.Name = "rdio_for";
            this.rdio_for.Size = new Size(47, 16);
            this.rdio_for.TabIndex = 6;
            this.rdio_for.TabStop = true;
            this.rdio_for.Text = "FOR";
            this.rdio_for.UseVisualStyleBackColor = true;
            this.rdio_forever.AutoSize = true;
            this.rdio_forever.Location = new Point(7, 30);
            this.rdio_forever.Name = "rdio_forever";
            this.rdio_forever.Size = new Size(66, 16);
            this.rdio_forever.TabIndex = 5;
            this.rdio_forever.Text = "ForEver";
            this.rdio_forever.UseVisualStyleBackColor = true;
            this.rdio_forever.CheckedChanged += new EventHandler(this.rdio_forever_CheckedChanged);
            this.pictureBox1.BackgroundImage = Properties.Resources.RepeatBig;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(14, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(156, 114);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(283, 167);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(105, 24);
            this.btn_cancel.TabIndex = 22;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.btn_ok.Location = new Point(162, 168);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(110, 23);
            this.btn_ok.TabIndex = 21;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_color.BackColor = Color.White;
            this.btn_color.FlatStyle = FlatStyle.Flat;
            this.btn_color.Location = new Point(283, 131);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new Size(104, 28);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new EventHandler(this.btn_color_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(165, 139);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "Change Line Color:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(405, 194);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_repeat";
            this.Text = "LOOPING";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

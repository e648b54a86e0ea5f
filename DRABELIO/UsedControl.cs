using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Base of the controls the dialogs place one per pin or motor: a check box carries the caption
    /// and says whether the pin is used. A control's own settings take input only while it is
    /// checked, which its chck_used_CheckedChanged sees to.
    /// </summary>
    public class UsedControl : UserControl
    {
        protected CheckBox chck_used;

        public UsedControl()
        {
            chck_used = new CheckBox();
            chck_used.AutoSize = true;
            chck_used.Location = new Point(3, 3);
            chck_used.Name = "chck_used";
            chck_used.TabIndex = 0;
            chck_used.UseVisualStyleBackColor = true;
            chck_used.CheckedChanged += new EventHandler(chck_used_CheckedChanged);
            Controls.Add(chck_used);
            AutoScaleMode = AutoScaleMode.None;
            BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// The caption, shown on the check box.
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                chck_used.Text = value;
            }
        }

        public bool Used
        {
            get { return chck_used.Checked; }
            set { chck_used.Checked = value; }
        }

        protected virtual void chck_used_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}

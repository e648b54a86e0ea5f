using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// One pin of the buzzer dialog: two sliders, the tone's frequency (Value1, captioned
    /// InnerText1) and its duration (Value2). The check box carries the caption and says whether
    /// the pin is used; the sliders take input only while it is checked.
    /// </summary>
    public class BuzzerControl : UsedControl
    {
        private Label lbl_inner1;
        private TrackBar trackBar1;
        private Label lbl_value1;
        private Label lbl_inner2;
        private TrackBar trackBar2;
        private Label lbl_value2;

        public BuzzerControl()
        {
            InitializeComponent();
        }

        public string InnerText1
        {
            get { return lbl_inner1.Text; }
            set { lbl_inner1.Text = value; }
        }

        public int Value1
        {
            get { return trackBar1.Value; }
            set { trackBar1.Value = value; }
        }

        public int Min1
        {
            get { return trackBar1.Minimum; }
            set { trackBar1.Minimum = value; }
        }

        public int Max1
        {
            get { return trackBar1.Maximum; }
            set { trackBar1.Maximum = value; }
        }

        public int TickFrequency1
        {
            get { return trackBar1.TickFrequency; }
            set { trackBar1.TickFrequency = value; }
        }

        public int Value2
        {
            get { return trackBar2.Value; }
            set { trackBar2.Value = value; }
        }

        public int Min2
        {
            get { return trackBar2.Minimum; }
            set { trackBar2.Minimum = value; }
        }

        public int Max2
        {
            get { return trackBar2.Maximum; }
            set { trackBar2.Maximum = value; }
        }

        public int TickFrequency2
        {
            get { return trackBar2.TickFrequency; }
            set { trackBar2.TickFrequency = value; }
        }

        protected override void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            trackBar1.Enabled = chck_used.Checked;
            trackBar2.Enabled = chck_used.Checked;
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            lbl_value1.Text = trackBar1.Value.ToString();
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            lbl_value2.Text = trackBar2.Value.ToString();
        }

        private void InitializeComponent()
        {
            lbl_inner1 = new Label();
            trackBar1 = new TrackBar();
            lbl_value1 = new Label();
            lbl_inner2 = new Label();
            trackBar2 = new TrackBar();
            lbl_value2 = new Label();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)trackBar2).BeginInit();
            SuspendLayout();

            lbl_inner1.AutoSize = true;
            lbl_inner1.Location = new Point(5, 26);
            lbl_inner1.Name = "lbl_inner1";
            lbl_inner1.TabIndex = 1;

            trackBar1.Enabled = false;
            trackBar1.Location = new Point(3, 40);
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(190, 45);
            trackBar1.TabIndex = 2;
            trackBar1.ValueChanged += new EventHandler(trackBar1_ValueChanged);

            lbl_value1.AutoSize = true;
            lbl_value1.Location = new Point(198, 46);
            lbl_value1.Name = "lbl_value1";
            lbl_value1.TabIndex = 3;
            lbl_value1.Text = "0";

            lbl_inner2.AutoSize = true;
            lbl_inner2.Location = new Point(5, 80);
            lbl_inner2.Name = "lbl_inner2";
            lbl_inner2.TabIndex = 4;
            lbl_inner2.Text = "Duration";

            trackBar2.Enabled = false;
            trackBar2.Location = new Point(3, 94);
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new Size(190, 45);
            trackBar2.TabIndex = 5;
            trackBar2.ValueChanged += new EventHandler(trackBar2_ValueChanged);

            lbl_value2.AutoSize = true;
            lbl_value2.Location = new Point(198, 100);
            lbl_value2.Name = "lbl_value2";
            lbl_value2.TabIndex = 6;
            lbl_value2.Text = "0";

            Controls.Add(lbl_value2);
            Controls.Add(trackBar2);
            Controls.Add(lbl_inner2);
            Controls.Add(lbl_value1);
            Controls.Add(trackBar1);
            Controls.Add(lbl_inner1);
            Name = "BuzzerControl";
            Size = new Size(251, 137);
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)trackBar2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * A UserControl-based pin editor that inherits the check box from UsedControl and adds two
 * labelled sliders, one for frequency and one for duration. Callers set the range, tick spacing
 * and value of each slider through the paired properties. The labels beside the sliders follow
 * each value change, and checking or unchecking the box switches both sliders on or off together.
 */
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
        private TrackBar trackBar_frequency;
        private Label lbl_value1;
        private Label lbl_inner2;
        private TrackBar trackBar_duration;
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
            get { return trackBar_frequency.Value; }
            // TrackBar throws ArgumentOutOfRangeException for a value outside Min1 to Max1, so
            // callers set the range first.
            set { trackBar_frequency.Value = value; }
        }

        public int Min1
        {
            get { return trackBar_frequency.Minimum; }
            set { trackBar_frequency.Minimum = value; }
        }

        public int Max1
        {
            get { return trackBar_frequency.Maximum; }
            set { trackBar_frequency.Maximum = value; }
        }

        public int TickFrequency1
        {
            get { return trackBar_frequency.TickFrequency; }
            set { trackBar_frequency.TickFrequency = value; }
        }

        public int Value2
        {
            get { return trackBar_duration.Value; }
            set { trackBar_duration.Value = value; }
        }

        public int Min2
        {
            get { return trackBar_duration.Minimum; }
            set { trackBar_duration.Minimum = value; }
        }

        public int Max2
        {
            get { return trackBar_duration.Maximum; }
            set { trackBar_duration.Maximum = value; }
        }

        public int TickFrequency2
        {
            get { return trackBar_duration.TickFrequency; }
            set { trackBar_duration.TickFrequency = value; }
        }

        /// <summary>
        /// Replaces UsedControl's handler so the check box controls the sliders. Both sliders
        /// follow the same Checked value.
        /// </summary>
        protected override void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            trackBar_frequency.Enabled = chck_used.Checked;
            trackBar_duration.Enabled = chck_used.Checked;
        }

        private void trackBar_frequency_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged also fires when Value1 is set in code, so the number beside the slider
            // stays in step either way.
            lbl_value1.Text = trackBar_frequency.Value.ToString();
        }

        private void trackBar_duration_ValueChanged(object sender, EventArgs e)
        {
            lbl_value2.Text = trackBar_duration.Value.ToString();
        }

        private void InitializeComponent()
        {
            lbl_inner1 = new Label();
            trackBar_frequency = new TrackBar();
            lbl_value1 = new Label();
            lbl_inner2 = new Label();
            trackBar_duration = new TrackBar();
            lbl_value2 = new Label();
            ((ISupportInitialize)trackBar_frequency).BeginInit();
            ((ISupportInitialize)trackBar_duration).BeginInit();
            SuspendLayout();

            lbl_inner1.AutoSize = true;
            lbl_inner1.Location = new Point(5, 26);
            lbl_inner1.Name = "lbl_inner1";
            lbl_inner1.TabIndex = 1;

            trackBar_frequency.Enabled = false;
            trackBar_frequency.Location = new Point(3, 40);
            trackBar_frequency.Name = "trackBar_frequency";
            trackBar_frequency.Size = new Size(190, 45);
            trackBar_frequency.TabIndex = 2;
            trackBar_frequency.ValueChanged += new EventHandler(trackBar_frequency_ValueChanged);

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

            trackBar_duration.Enabled = false;
            trackBar_duration.Location = new Point(3, 94);
            trackBar_duration.Name = "trackBar_duration";
            trackBar_duration.Size = new Size(190, 45);
            trackBar_duration.TabIndex = 5;
            trackBar_duration.ValueChanged += new EventHandler(trackBar_duration_ValueChanged);

            lbl_value2.AutoSize = true;
            lbl_value2.Location = new Point(198, 100);
            lbl_value2.Name = "lbl_value2";
            lbl_value2.TabIndex = 6;
            lbl_value2.Text = "0";

            Controls.Add(lbl_value2);
            Controls.Add(trackBar_duration);
            Controls.Add(lbl_inner2);
            Controls.Add(lbl_value1);
            Controls.Add(trackBar_frequency);
            Controls.Add(lbl_inner1);
            Name = "BuzzerControl";
            Size = new Size(251, 137);
            ((ISupportInitialize)trackBar_frequency).EndInit();
            ((ISupportInitialize)trackBar_duration).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// One motor of the motor dialog. The check box carries the caption and says whether the motor
    /// is used; the direction and the slider below it give a signed speed from -100 to 100.
    /// </summary>
    public class MotorControl : UsedControl
    {
        private RadioButton rdio_forward;
        private RadioButton rdio_stop;
        private RadioButton rdio_backward;
        private TrackBar trackBar_speed;
        private Label lbl_value;

        public MotorControl()
        {
            InitializeComponent();
        }

        private Direction direction
        {
            get
            {
                if (rdio_forward.Checked)
                    return Direction.Forward;
                if (rdio_backward.Checked)
                    return Direction.Backward;
                return Direction.Stop;
            }
        }

        /// <summary>
        /// Backward at 30 on the slider is -30; Stop is 0 whatever the slider shows.
        /// </summary>
        public int Speed
        {
            // Relies on Direction's integer values serving as the sign of the speed.
            get { return (int)direction * trackBar_speed.Value; }
            set
            {
                rdio_forward.Checked = value > 0;
                rdio_stop.Checked = value == 0;
                rdio_backward.Checked = value < 0;
                // Throws unless the magnitude is within 0 to 100, the slider's range.
                trackBar_speed.Value = Math.Abs(value);
                // The radio changes above already fired speed_Changed with the old slider value.
                // The slider only raises Scroll, which a set in code does not fire, so the label
                // is refreshed here.
                lbl_value.Text = Speed.ToString();
            }
        }

        protected override void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            rdio_forward.Enabled = chck_used.Checked;
            rdio_stop.Enabled = chck_used.Checked;
            rdio_backward.Enabled = chck_used.Checked;
            trackBar_speed.Enabled = chck_used.Checked;
        }

        private void speed_Changed(object sender, EventArgs e)
        {
            lbl_value.Text = Speed.ToString();
        }

        private void InitializeComponent()
        {
            rdio_forward = new RadioButton();
            rdio_stop = new RadioButton();
            rdio_backward = new RadioButton();
            trackBar_speed = new TrackBar();
            lbl_value = new Label();
            ((ISupportInitialize)trackBar_speed).BeginInit();
            SuspendLayout();

            rdio_forward.AutoSize = true;
            rdio_forward.Checked = true;
            rdio_forward.Enabled = false;
            rdio_forward.Location = new Point(20, 28);
            rdio_forward.Name = "rdio_forward";
            rdio_forward.TabIndex = 1;
            rdio_forward.TabStop = true;
            rdio_forward.Text = "Forward";
            rdio_forward.UseVisualStyleBackColor = true;
            rdio_forward.CheckedChanged += new EventHandler(speed_Changed);

            rdio_stop.AutoSize = true;
            rdio_stop.Enabled = false;
            rdio_stop.Location = new Point(110, 28);
            rdio_stop.Name = "rdio_stop";
            rdio_stop.TabIndex = 2;
            rdio_stop.Text = "Stop";
            rdio_stop.UseVisualStyleBackColor = true;
            rdio_stop.CheckedChanged += new EventHandler(speed_Changed);

            rdio_backward.AutoSize = true;
            rdio_backward.Enabled = false;
            rdio_backward.Location = new Point(180, 28);
            rdio_backward.Name = "rdio_backward";
            rdio_backward.TabIndex = 3;
            rdio_backward.Text = "Backward";
            rdio_backward.UseVisualStyleBackColor = true;
            rdio_backward.CheckedChanged += new EventHandler(speed_Changed);

            trackBar_speed.Enabled = false;
            trackBar_speed.Location = new Point(15, 55);
            trackBar_speed.Maximum = 100;
            trackBar_speed.Name = "trackBar_speed";
            trackBar_speed.Size = new Size(220, 42);
            trackBar_speed.TabIndex = 4;
            trackBar_speed.TickFrequency = 10;
            trackBar_speed.Scroll += new EventHandler(speed_Changed);

            lbl_value.AutoSize = true;
            lbl_value.Location = new Point(245, 60);
            lbl_value.Name = "lbl_value";
            lbl_value.TabIndex = 5;
            lbl_value.Text = "0";

            Controls.Add(lbl_value);
            Controls.Add(trackBar_speed);
            Controls.Add(rdio_backward);
            Controls.Add(rdio_stop);
            Controls.Add(rdio_forward);
            Name = "MotorControl";
            Size = new Size(290, 100);
            ((ISupportInitialize)trackBar_speed).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

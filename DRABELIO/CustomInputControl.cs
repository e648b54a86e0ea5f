/*
 * A UserControl-based pin editor that inherits the check box from UsedControl and places every
 * setting inside pnl_settings, enabled only while the pin is used. The Type, State and Edge
 * properties read and write paired radio buttons. Value, Max and TickFrequency pass straight
 * through to the level slider, whose number is shown beside it. The defaults are Signal, High and
 * Rising, with a slider minimum left at 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// One pin of the custom input dialog: read either as a signal checked against a level on the
    /// slider (0 to Max), or as an edge. The check box carries the caption and says whether the pin
    /// is used; the settings below it take input only while it is checked.
    /// </summary>
    public partial class CustomInputControl : UsedControl
    {
        public enum CustomInputType { Signal, Edge }
        public enum CustomInputState { High, Low }
        public enum CustomInputEdge { Positive, Negative }

        private Panel pnl_settings;
        private Panel pnl_type;
        private RadioButton rdio_signal;
        private RadioButton rdio_edge;
        private Panel pnl_state;
        private RadioButton rdio_high;
        private RadioButton rdio_low;
        private TrackBar trackBar_level;
        private Label lbl_value;
        private Panel pnl_edge;
        private RadioButton rdio_positive;
        private RadioButton rdio_negative;

        public CustomInputControl()
        {
            InitializeComponent();
        }

        public CustomInputType Type
        {
            // Only rdio_edge is tested, so any state other than Edge being checked reads as
            // Signal.
            get { return rdio_edge.Checked ? CustomInputType.Edge : CustomInputType.Signal; }
            set
            {
                // Both buttons are set explicitly instead of relying on the radio group to clear
                // the other one.
                rdio_signal.Checked = value == CustomInputType.Signal;
                rdio_edge.Checked = value == CustomInputType.Edge;
            }
        }

        public CustomInputState State
        {
            get { return rdio_low.Checked ? CustomInputState.Low : CustomInputState.High; }
            set
            {
                rdio_high.Checked = value == CustomInputState.High;
                rdio_low.Checked = value == CustomInputState.Low;
            }
        }

        public CustomInputEdge Edge
        {
            // Reads as Negative whenever rdio_positive is unchecked, including when neither button
            // in the pair is checked.
            get { return rdio_positive.Checked ? CustomInputEdge.Positive : CustomInputEdge.Negative; }
            set
            {
                rdio_positive.Checked = value == CustomInputEdge.Positive;
                rdio_negative.Checked = value == CustomInputEdge.Negative;
            }
        }

        /// <summary>
        /// The signal level, 0 to Max.
        /// </summary>
        public int Value
        {
            get { return trackBar_level.Value; }
            // TrackBar throws ArgumentOutOfRangeException for a value above Max or below its
            // minimum, which is never set here and stays 0.
            set { trackBar_level.Value = value; }
        }

        public int Max
        {
            get { return trackBar_level.Maximum; }
            set { trackBar_level.Maximum = value; }
        }

        public int TickFrequency
        {
            get { return trackBar_level.TickFrequency; }
            set { trackBar_level.TickFrequency = value; }
        }

        protected override void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the one outer panel turns the radio pairs and the slider on or off
            // together.
            pnl_settings.Enabled = chck_used.Checked;
        }

        private void trackBar_level_ValueChanged(object sender, EventArgs e)
        {
            lbl_value.Text = trackBar_level.Value.ToString();
        }

        /// <summary>
        /// Each radio pair sits in its own panel, because radio buttons that share a container act
        /// as one group. Three panels give three independent choices.
        /// </summary>
        private void InitializeComponent()
        {
            pnl_settings = new Panel();
            pnl_type = new Panel();
            rdio_signal = new RadioButton();
            rdio_edge = new RadioButton();
            pnl_state = new Panel();
            rdio_high = new RadioButton();
            rdio_low = new RadioButton();
            trackBar_level = new TrackBar();
            lbl_value = new Label();
            pnl_edge = new Panel();
            rdio_positive = new RadioButton();
            rdio_negative = new RadioButton();
            ((ISupportInitialize)trackBar_level).BeginInit();
            pnl_settings.SuspendLayout();
            pnl_type.SuspendLayout();
            pnl_state.SuspendLayout();
            pnl_edge.SuspendLayout();
            SuspendLayout();

            rdio_signal.AutoSize = true;
            rdio_signal.Checked = true;
            rdio_signal.Location = new Point(3, 3);
            rdio_signal.Name = "rdio_signal";
            rdio_signal.TabIndex = 0;
            rdio_signal.TabStop = true;
            rdio_signal.Text = "Signal";
            rdio_signal.UseVisualStyleBackColor = true;

            rdio_edge.AutoSize = true;
            rdio_edge.Location = new Point(110, 3);
            rdio_edge.Name = "rdio_edge";
            rdio_edge.TabIndex = 1;
            rdio_edge.Text = "Edge";
            rdio_edge.UseVisualStyleBackColor = true;

            pnl_type.Controls.Add(rdio_edge);
            pnl_type.Controls.Add(rdio_signal);
            pnl_type.Location = new Point(0, 0);
            pnl_type.Name = "pnl_type";
            pnl_type.Size = new Size(230, 26);
            pnl_type.TabIndex = 0;

            rdio_high.AutoSize = true;
            rdio_high.Checked = true;
            rdio_high.Location = new Point(15, 3);
            rdio_high.Name = "rdio_high";
            rdio_high.TabIndex = 0;
            rdio_high.TabStop = true;
            rdio_high.Text = "High";
            rdio_high.UseVisualStyleBackColor = true;

            rdio_low.AutoSize = true;
            rdio_low.Location = new Point(110, 3);
            rdio_low.Name = "rdio_low";
            rdio_low.TabIndex = 1;
            rdio_low.Text = "Low";
            rdio_low.UseVisualStyleBackColor = true;

            pnl_state.Controls.Add(rdio_low);
            pnl_state.Controls.Add(rdio_high);
            pnl_state.Location = new Point(0, 26);
            pnl_state.Name = "pnl_state";
            pnl_state.Size = new Size(230, 26);
            pnl_state.TabIndex = 1;

            trackBar_level.Location = new Point(10, 52);
            trackBar_level.Name = "trackBar_level";
            trackBar_level.Size = new Size(170, 45);
            trackBar_level.TabIndex = 2;
            trackBar_level.ValueChanged += new EventHandler(trackBar_level_ValueChanged);

            lbl_value.AutoSize = true;
            lbl_value.Location = new Point(185, 58);
            lbl_value.Name = "lbl_value";
            lbl_value.TabIndex = 3;
            lbl_value.Text = "0";

            rdio_positive.AutoSize = true;
            rdio_positive.Checked = true;
            rdio_positive.Location = new Point(15, 3);
            rdio_positive.Name = "rdio_positive";
            rdio_positive.TabIndex = 0;
            rdio_positive.TabStop = true;
            rdio_positive.Text = "Rising";
            rdio_positive.UseVisualStyleBackColor = true;

            rdio_negative.AutoSize = true;
            rdio_negative.Location = new Point(110, 3);
            rdio_negative.Name = "rdio_negative";
            rdio_negative.TabIndex = 1;
            rdio_negative.Text = "Falling";
            rdio_negative.UseVisualStyleBackColor = true;

            pnl_edge.Controls.Add(rdio_negative);
            pnl_edge.Controls.Add(rdio_positive);
            pnl_edge.Location = new Point(0, 100);
            pnl_edge.Name = "pnl_edge";
            pnl_edge.Size = new Size(230, 26);
            pnl_edge.TabIndex = 4;

            pnl_settings.Controls.Add(pnl_edge);
            pnl_settings.Controls.Add(lbl_value);
            pnl_settings.Controls.Add(trackBar_level);
            pnl_settings.Controls.Add(pnl_state);
            pnl_settings.Controls.Add(pnl_type);
            pnl_settings.Enabled = false;
            pnl_settings.Location = new Point(3, 28);
            pnl_settings.Name = "pnl_settings";
            pnl_settings.Size = new Size(230, 135);
            pnl_settings.TabIndex = 1;

            Controls.Add(pnl_settings);
            Name = "CustomInputControl";
            Size = new Size(239, 175);
            ((ISupportInitialize)trackBar_level).EndInit();
            pnl_edge.ResumeLayout(false);
            pnl_edge.PerformLayout();
            pnl_state.ResumeLayout(false);
            pnl_state.PerformLayout();
            pnl_type.ResumeLayout(false);
            pnl_type.PerformLayout();
            pnl_settings.ResumeLayout(false);
            pnl_settings.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

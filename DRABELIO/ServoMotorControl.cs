using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Panel for one servo position. The checkbox gates the slider and number box, and both mirror
    /// the value field within [Min, Max].
    /// </summary>
    public class ServoMotorControl : UserControl
    {
        /// <summary>
        /// Backing delegates for the two events. They are null while nobody subscribes, so the
        /// raisers check before calling.
        /// </summary>
        EventHandler deValueChanged;
        EventHandler deUsingChanged;
        string midText = string.Empty;
        string endText = string.Empty;
        string startText = string.Empty;
        string numTitle = string.Empty;
        /// <summary>
        /// Until Max is assigned, min and max are both 0, so every Value assignment clamps to 0.
        /// </summary>
        int value;
        int max;
        int min;
        bool use;

        private IContainer components;
        private TrackBar trackBar1;
        private CheckBox chck_used;
        private NumericUpDown numericUpDown1;
        private Label lbl_start;
        private Label lbl_middle;
        private Label lbl_end;
        private Label lbl_numTitle;

        public ServoMotorControl()
        {
            InitializeComponent();
        }

        #region Propertys

        /// <summary>
        /// Any chages for trackbar will be here
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler ValueChanged
        {
            add
            {
                // The combined list is stored only if the field still holds the list that was
                // read. Otherwise the loop retries with the newer list, so concurrent
                // subscriptions are not lost.
                EventHandler EventHandler_ = this.deValueChanged;
                EventHandler EventHandler_2;
                do
                {
                    EventHandler_2 = EventHandler_;
                    EventHandler EventHandler_3 = (EventHandler)Delegate.Combine(EventHandler_2, value);
                    EventHandler_ = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.deValueChanged, EventHandler_3, EventHandler_2);
                }
                while ((object)EventHandler_ != (object)EventHandler_2);
            }

            remove
            {
                // Same retry loop for removal. Removing a handler that was never added leaves the
                // list unchanged.
                EventHandler EventHandler_ = this.deValueChanged;
                EventHandler EventHandler_2;
                do
                {
                    EventHandler_2 = EventHandler_;
                    EventHandler EventHandler_3 = (EventHandler)Delegate.Remove(EventHandler_2, value);
                    EventHandler_ = System.Threading.Interlocked.CompareExchange(ref this.deValueChanged, EventHandler_3, EventHandler_2);
                }
                while ((object)EventHandler_ != (object)EventHandler_2);
            }
        }

        /// <summary>
        /// Any chages for check box will be here
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler UsingChanged
        {
            add
            {
                // Same retry loops as ValueChanged, applied to deUsingChanged.
                EventHandler EventHandler_ = this.deUsingChanged;
                EventHandler EventHandler_2;
                do
                {
                    EventHandler_2 = EventHandler_;
                    EventHandler EventHandler_3 = (EventHandler)Delegate.Combine(EventHandler_2, value);
                    EventHandler_ = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.deUsingChanged, EventHandler_3, EventHandler_2);
                }
                while ((object)EventHandler_ != (object)EventHandler_2);
            }

            remove
            {
                EventHandler EventHandler_ = this.deUsingChanged;
                EventHandler EventHandler_2;
                do
                {
                    EventHandler_2 = EventHandler_;
                    EventHandler EventHandler_3 = (EventHandler)Delegate.Remove(EventHandler_2, value);
                    EventHandler_ = System.Threading.Interlocked.CompareExchange(ref this.deUsingChanged, EventHandler_3, EventHandler_2);
                }
                while ((object)EventHandler_ != (object)EventHandler_2);
            }
        }

        /// <summary>
        /// The title of the control
        /// </summary>
        [Category("My Propoerties"),
        Bindable(true),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        EditorBrowsable(EditorBrowsableState.Always),
        DefaultValue("Title"),
        Description("The title of the control")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The title is shown as the checkbox caption.
                chck_used.Text = value;
                chck_used.Invalidate();
            }
        }

        /// <summary>
        /// The current value
        /// </summary>
        [Category("My Propoerties")]
        public int Value
        {
            get
            {
                return value;
            }
            set
            {
                // Out-of-range input is clamped by calling the setter again with the bound. With
                // Min 0 and Max 180, 200 becomes 180 and -5 becomes 0. Assigning the current value
                // does nothing and raises no event.
                if (value >= min && value <= max && value != this.value)
                {
                    // The field is updated first, so the number box's change event calling back
                    // into this setter finds no change and raises no second ValueChanged.
                    this.value = value;
                    // The child controls throw on values outside their own range, so they are set
                    // only after the bounds check. This relies on Min and Max keeping both
                    // controls' ranges equal to the fields.
                    trackBar1.Value = value;
                    numericUpDown1.Value = value;
                    Invalidate();
                    if (deValueChanged != null)
                        deValueChanged(this, new EventArgs());
                }
                else
                    if (value < min) Value = min;
                    else
                        if (value > max)
                            Value = max;
            }
        }

        /// <summary>
        /// The max value
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue(0)]
        public int Max
        {
            get
            {
                return max;
            }
            set
            {
                if (value != max)
                {
                    // The field is updated before the child controls because lowering their
                    // maximum can clamp their value and fire numericUpDown1_ValueChanged, which
                    // must already see the new bound.
                    max = value;
                    trackBar1.Maximum = value;
                    numericUpDown1.Maximum = value;
                    // Pulls the current value down to the new maximum, which raises ValueChanged.
                    if (value < this.value)
                        Value = value;
                }
            }
        }

        /// <summary>
        /// The min value
        /// </summary>
        [Category("My Propoerties")]
        public int Min
        {
            get
            {
                return min;
            }
            set
            {
                if (value != min)
                {
                    // Field first, for the same reason as in Max.
                    min = value;
                    trackBar1.Minimum = value;
                    numericUpDown1.Minimum = value;
                    // Raises the current value to the new minimum.
                    if (value > this.value)
                        Value = min;
                }
            }
        }

        /// <summary>
        /// The tick frequency of the trackbar
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue(1)]
        public int TickFrequency
        {
            get
            {
                return trackBar1.TickFrequency;
            }
            set
            {
                trackBar1.TickFrequency = value;
            }
        }

        /// <summary>
        /// Is the control used
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue(false)]
        public bool Used
        {
            get
            {
                return use;
            }
            set
            {
                if (value != use)
                {
                    // use is set before chck_used.Checked so that the CheckedChanged handler's
                    // call back into Used finds no change and does not raise UsingChanged a second
                    // time.
                    use = value;
                    chck_used.Checked = value;
                    // The slider and number box take input only while Used is true. They start
                    // disabled to match the false default.
                    trackBar1.Enabled = value;
                    numericUpDown1.Enabled = value;
                    trackBar1.Invalidate();
                    chck_used.Invalidate();
                    if (deUsingChanged != null)
                        deUsingChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The text shown above the middle of the trackbar
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue("")]
        public string MidText
        {
            get
            {
                return midText;
            }
            set
            {
                midText = value;
                lbl_middle.Text = value;

                lbl_middle.Invalidate();
            }
        }

        /// <summary>
        /// The text shown above the end of the trackbar
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue("")]
        public string EndText
        {
            get
            {
                return endText;
            }
            set
            {
                endText = value;
                lbl_end.Text = value;

                lbl_end.Invalidate();
            }
        }

        /// <summary>
        /// The text shown above the start of the trackbar
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue("")]
        public string StartText
        {
            get
            {
                return startText;
            }
            set
            {
                startText = value;
                lbl_start.Text = value;

                lbl_start.Invalidate();
            }
        }

        /// <summary>
        /// The title of the number
        /// </summary>
        [Category("My Propoerties"),
        DefaultValue("")]
        public string NumberTitle
        {
            get
            {
                return numTitle;
            }
            set
            {
                numTitle = value;
                lbl_numTitle.Text = value;

                lbl_numTitle.Invalidate();
            }
        }

        #endregion

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only for user moves, so Value changes made in code do not loop back
            // through here.
            Value = trackBar1.Value;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            Value = (int)numericUpDown1.Value;
        }

        private void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            Used = chck_used.Checked;
        }

        /// <summary>
        /// Reading numericUpDown1.Value commits text typed into the box, so a typed number applies
        /// on key release rather than when the box loses focus.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            Value = (int)numericUpDown1.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            trackBar1 = new TrackBar();
            chck_used = new CheckBox();
            numericUpDown1 = new NumericUpDown();
            lbl_start = new Label();
            lbl_middle = new Label();
            lbl_end = new Label();
            lbl_numTitle = new Label();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)numericUpDown1).BeginInit();
            SuspendLayout();

            trackBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trackBar1.Enabled = false;
            trackBar1.Location = new Point(114, 19);
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(379, 42);
            trackBar1.TabIndex = 0;
            trackBar1.Scroll += new EventHandler(trackBar1_Scroll);

            chck_used.AutoSize = true;
            chck_used.Location = new Point(3, 19);
            chck_used.Name = "chck_used";
            chck_used.Size = new Size(15, 14);
            chck_used.TabIndex = 1;
            chck_used.UseVisualStyleBackColor = true;
            chck_used.CheckedChanged += new EventHandler(chck_used_CheckedChanged);

            numericUpDown1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            numericUpDown1.Enabled = false;
            numericUpDown1.Location = new Point(519, 18);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(62, 21);
            numericUpDown1.TabIndex = 2;
            numericUpDown1.ValueChanged += new EventHandler(numericUpDown1_ValueChanged);
            numericUpDown1.KeyUp += new KeyEventHandler(numericUpDown1_KeyUp);

            lbl_start.AutoSize = true;
            lbl_start.Location = new Point(124, 5);
            lbl_start.Name = "lbl_start";
            lbl_start.Size = new Size(0, 12);
            lbl_start.TabIndex = 3;

            lbl_middle.AutoSize = true;
            lbl_middle.Location = new Point(287, 5);
            lbl_middle.Name = "lbl_middle";
            lbl_middle.Size = new Size(0, 12);
            lbl_middle.TabIndex = 4;

            lbl_end.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_end.AutoSize = true;
            lbl_end.Location = new Point(440, 5);
            lbl_end.Name = "lbl_end";
            lbl_end.Size = new Size(0, 12);
            lbl_end.TabIndex = 5;

            lbl_numTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_numTitle.AutoSize = true;
            lbl_numTitle.Location = new Point(526, 4);
            lbl_numTitle.Name = "lbl_numTitle";
            lbl_numTitle.Size = new Size(0, 12);
            lbl_numTitle.TabIndex = 6;

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lbl_numTitle);
            Controls.Add(lbl_end);
            Controls.Add(lbl_middle);
            Controls.Add(lbl_start);
            Controls.Add(numericUpDown1);
            Controls.Add(chck_used);
            Controls.Add(trackBar1);
            Name = "ServoMotorControl";
            Size = new Size(591, 47);
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)numericUpDown1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

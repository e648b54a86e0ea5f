/*
 * Provides a Windows Forms user control for choosing an integer in a range through a track bar and
 * a number box kept in step, plus a check box that enables or disables both inputs. Dragging the
 * bar, editing or typing in the box and setting Value from code all pass through the Value setter,
 * which clamps to Min and Max, writes the number back to both inputs and raises ValueChanged only
 * when the stored number changes. The check box goes through Used in the same way, which toggles
 * the inputs and raises UsingChanged. The private fields hold the state and the child controls
 * mirror it; setters store the field before touching a child, so a child's change handler calling
 * back into the setter finds no difference and stops. Caption labels above the bar and box are
 * filled through pass-through text properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    public class ServoMotorControl : UserControl
    {
        /// <summary>
        /// Handler lists behind ValueChanged and UsingChanged; each is null until a first
        /// subscriber is added.
        /// </summary>
        EventHandler deValueChanged;
        EventHandler deUsingChanged;
        /// <summary>
        /// Backing copies of the caption texts, returned by the getters so they read back exactly
        /// what was assigned.
        /// </summary>
        string midText = string.Empty;
        string endText = string.Empty;
        string startText = string.Empty;
        string numTitle = string.Empty;
        /// <summary>
        /// The state that Value, Max, Min and Used report; the track bar and number box only mirror
        /// these fields.
        /// </summary>
        int value;
        int max;
        int min;
        /// <summary>
        /// Starts false, matching the disabled track bar and number box set up in
        /// InitializeComponent.
        /// </summary>
        bool use;

        private IContainer components;
        private TrackBar trackBar_value;
        private CheckBox chck_used;
        private NumericUpDown num_value;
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
            // Reads the current list, builds a combined one and swaps it in only if the field
            // still holds what was read; if another thread changed it in between, the loop retries
            // with the newer list, so no subscription is lost.
            add
            {
                EventHandler current = this.deValueChanged;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.deValueChanged, updated, expected);
                }
                while ((object)current != (object)expected);
            }

            // Same retry loop as add, with Delegate.Remove; removing a handler that was never
            // added leaves the list as it is.
            remove
            {
                EventHandler current = this.deValueChanged;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.deValueChanged, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }

        /// <summary>
        /// Any chages for check box will be here
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler UsingChanged
        {
            // Identical lock-free add for the check box event, working on the deUsingChanged
            // field.
            add
            {
                EventHandler current = this.deUsingChanged;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.deUsingChanged, updated, expected);
                }
                while ((object)current != (object)expected);
            }

            remove
            {
                EventHandler current = this.deUsingChanged;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.deUsingChanged, updated, expected);
                }
                while ((object)current != (object)expected);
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
            // The title is shown as the check box caption, so setting Text also relabels the check
            // box.
            set
            {
                base.Text = value;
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
                // An out-of-range number is not rejected but replaced: with min 0 and max 180,
                // setting 200 fails this test and recurses with Value = 180, which then passes, so
                // a caller always ends up inside the range.
                if (value >= min && value <= max && value != this.value)
                {
                    // The field is updated first, so the number box's change event calling back
                    // into this setter finds no change and raises no second ValueChanged.
                    this.value = value;
                    trackBar_value.Value = value;
                    num_value.Value = value;
                    Invalidate();
                    // The field is copied into no local first, so the null test and the call read
                    // it separately.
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
                    // maximum can clamp their value and fire num_value_ValueChanged, which
                    // must already see the new bound.
                    max = value;
                    trackBar_value.Maximum = value;
                    num_value.Maximum = value;
                    // When the new maximum falls below the stored number, Value pulls it down, for
                    // example max 180 to 90 with value 120 gives value 90 and one ValueChanged.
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
                // Min follows the same order as Max: store the bound, push it to both inputs, then
                // lift the stored number if it now lies below it; value 5 with a new minimum of 10
                // ends at 10.
                if (value != min)
                {
                    min = value;
                    trackBar_value.Minimum = value;
                    num_value.Minimum = value;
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
                return trackBar_value.TickFrequency;
            }
            set
            {
                trackBar_value.TickFrequency = value;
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
                // The change test stops the loop where setting chck_used.Checked raises
                // chck_used_CheckedChanged, which assigns Used again with the value already
                // stored.
                if (value != use)
                {
                    use = value;
                    // Keeps the check box in step when Used is set from code; on a user click it
                    // already holds this state.
                    chck_used.Checked = value;
                    trackBar_value.Enabled = value;
                    num_value.Enabled = value;
                    trackBar_value.Invalidate();
                    chck_used.Invalidate();
                    // Raised only on a real change, after both inputs have been enabled or
                    // disabled.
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
            // Each caption setter stores the text and copies it to its label; no check for an
            // unchanged value is made.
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

        /// <summary>
        /// Scroll comes from user movement of the bar, so this is how dragging reaches the Value
        /// setter and its event.
        /// </summary>
        private void trackBar_value_Scroll(object sender, EventArgs e)
        {
            Value = trackBar_value.Value;
        }

        /// <summary>
        /// Runs both for user edits and for the writes the Value, Max and Min setters make to
        /// num_value; in the latter case the stored field already matches and nothing repeats.
        /// </summary>
        private void num_value_ValueChanged(object sender, EventArgs e)
        {
            Value = (int)num_value.Value;
        }

        /// <summary>
        /// Routes a click on the check box into Used so the inputs toggle and UsingChanged fires.
        /// </summary>
        private void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            Used = chck_used.Checked;
        }

        /// <summary>
        /// Reading num_value.Value commits text typed into the box, so a typed number applies
        /// on key release rather than when the box loses focus.
        /// </summary>
        private void num_value_KeyUp(object sender, KeyEventArgs e)
        {
            Value = (int)num_value.Value;
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call, when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls; BeginInit and EndInit bracket the property setup of the bar
        /// and number box, and SuspendLayout defers layout until all children are added. The bar
        /// stretches with the control's width while the number box, its title and the end label
        /// stay anchored to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            trackBar_value = new TrackBar();
            chck_used = new CheckBox();
            num_value = new NumericUpDown();
            lbl_start = new Label();
            lbl_middle = new Label();
            lbl_end = new Label();
            lbl_numTitle = new Label();
            ((ISupportInitialize)trackBar_value).BeginInit();
            ((ISupportInitialize)num_value).BeginInit();
            SuspendLayout();

            trackBar_value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trackBar_value.Enabled = false;
            trackBar_value.Location = new Point(114, 19);
            trackBar_value.Name = "trackBar_value";
            trackBar_value.Size = new Size(379, 42);
            trackBar_value.TabIndex = 0;
            trackBar_value.Scroll += new EventHandler(trackBar_value_Scroll);

            chck_used.AutoSize = true;
            chck_used.Location = new Point(3, 19);
            chck_used.Name = "chck_used";
            chck_used.Size = new Size(15, 14);
            chck_used.TabIndex = 1;
            chck_used.UseVisualStyleBackColor = true;
            chck_used.CheckedChanged += new EventHandler(chck_used_CheckedChanged);

            num_value.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            num_value.Enabled = false;
            num_value.Location = new Point(519, 18);
            num_value.Name = "num_value";
            num_value.Size = new Size(62, 21);
            num_value.TabIndex = 2;
            num_value.ValueChanged += new EventHandler(num_value_ValueChanged);
            num_value.KeyUp += new KeyEventHandler(num_value_KeyUp);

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
            Controls.Add(num_value);
            Controls.Add(chck_used);
            Controls.Add(trackBar_value);
            Name = "ServoMotorControl";
            Size = new Size(591, 47);
            ((ISupportInitialize)trackBar_value).EndInit();
            ((ISupportInitialize)num_value).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Lets the user pick one remote-control key or a pair of arrow keys on a picture of a remote, then
 * turns that choice into a window title and a script fragment. Eleven check boxes shown as toggle
 * buttons each carry a RemoteControlKey member name in Tag. A single shared handler parses that
 * name, ORs or XORs the flag into the keys field, swaps the button image and enables or disables
 * the other boxes, so the user can hold only one vertical plus one horizontal arrow, or a single F
 * or OFF key. The second constructor preloads a selection by setting Checked, which runs that same
 * handler. On Ok, a non-empty keys value yields Code and DialogResult.OK, while the colour button
 * separately edits backgroundColor with alpha fixed at 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    public partial class frm_remoteControl : Form
    {
        /// <summary>
        /// Semi-transparent colour handed back to the caller: white at alpha 100 of 255 by default.
        /// The constructor argument replaces it, and btn_color_Click keeps alpha at 100 for any
        /// colour the user picks.
        /// </summary>
        public System.Drawing.Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        /// <summary>
        /// Script fragment that btn_ok_Click builds only when keys is not NONE, e.g. "if(rc(F3_KEY)
        /// == TRUE){\r\n". Nothing sets it on Cancel, so on a new form it stays null.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves every box enabled, as InitializeComponent sets them, and keys at the enum's zero
        /// value, so the user can choose any single key.
        /// </summary>
        public frm_remoteControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the dialog on an existing selection: key decides which boxes are ticked and which
        /// stay usable, and bkColor seeds both backgroundColor and the colour swatch.
        /// </summary>
        public frm_remoteControl(RemoteControlKey key, System.Drawing.Color bkColor)
        {
            InitializeComponent();
            backgroundColor = bkColor;
            btn_color.BackColor = backgroundColor;
            // keys is assigned before any Checked change below because setting Checked raises
            // chck_key_CheckedChanged. The handler's OR then leaves keys unchanged, and a later
            // uncheck finds the bit already set.
            keys = key;
            // Every box starts disabled. The branches below re-enable only the ticked keys and,
            // for a lone arrow, the arrows of the other axis that the user may still add.
            chck_up.Enabled = false;
            chck_down.Enabled = false;
            chck_keyOff.Enabled = false;
            chck_left.Enabled = false;
            chck_right.Enabled = false;
            chck_f1.Enabled = false;
            chck_f2.Enabled = false;
            chck_f3.Enabled = false;
            chck_f4.Enabled = false;
            chck_f5.Enabled = false;
            chck_f6.Enabled = false;
            // Ticking Down runs chck_key_CheckedChanged, which disables Up, the F keys and OFF.
            // The inner test then reopens Left and Right only when key holds no horizontal arrow.
            // Example: key = DOWN_KEY leaves Down ticked with Left and Right usable, while key =
            // DOWN_KEY|RIGHT_KEY leaves just Down and Right usable, with Right enabled by its own
            // branch.
            if ((key & RemoteControlKey.DOWN_KEY) == RemoteControlKey.DOWN_KEY)
            {
                chck_down.Enabled = true;
                chck_down.Checked = true;
                if ((key & RemoteControlKey.RIGHT_KEY) != RemoteControlKey.RIGHT_KEY && (key & RemoteControlKey.LEFT_KEY) != RemoteControlKey.LEFT_KEY)
                {
                    chck_left.Enabled = true;
                    chck_right.Enabled = true;
                }
            }
            if ((key & RemoteControlKey.UP_KEY) == RemoteControlKey.UP_KEY)
            {
                chck_up.Enabled = true;
                chck_up.Checked = true;
                if ((key & RemoteControlKey.RIGHT_KEY) != RemoteControlKey.RIGHT_KEY && (key & RemoteControlKey.LEFT_KEY) != RemoteControlKey.LEFT_KEY)
                {
                    chck_left.Enabled = true;
                    chck_right.Enabled = true;
                }
            }
            // Mirrors the vertical branches with the axes swapped: a lone horizontal arrow reopens
            // Up and Down so a vertical one can still be added.
            if ((key & RemoteControlKey.RIGHT_KEY) == RemoteControlKey.RIGHT_KEY)
            {
                chck_right.Enabled = true;
                chck_right.Checked = true;
                if ((key & RemoteControlKey.UP_KEY) != RemoteControlKey.UP_KEY && (key & RemoteControlKey.DOWN_KEY) != RemoteControlKey.DOWN_KEY)
                {
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                }
            }
            if ((key & RemoteControlKey.LEFT_KEY) == RemoteControlKey.LEFT_KEY)
            {
                chck_left.Enabled = true;
                chck_left.Checked = true;
                if ((key & RemoteControlKey.UP_KEY) != RemoteControlKey.UP_KEY && (key & RemoteControlKey.DOWN_KEY) != RemoteControlKey.DOWN_KEY)
                {
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                }
            }
            // F1 to F6 and OFF are compared with == rather than masked, so a box is restored only
            // when key holds that single flag and nothing else. Ticking it makes the handler
            // disable every other box.
            if (key == RemoteControlKey.F1_KEY)
            {
                chck_f1.Enabled = true;
                chck_f1.Checked = true;
            }
            if (key == RemoteControlKey.F2_KEY)
            {
                chck_f2.Enabled = true;
                chck_f2.Checked = true;
            }
            if (key == RemoteControlKey.F3_KEY)
            {
                chck_f3.Enabled = true;
                chck_f3.Checked = true;
            }
            if (key == RemoteControlKey.F4_KEY)
            {
                chck_f4.Enabled = true;
                chck_f4.Checked = true;
            }
            if (key == RemoteControlKey.F5_KEY)
            {
                chck_f5.Enabled = true;
                chck_f5.Checked = true;
            }
            if (key == RemoteControlKey.F6_KEY)
            {
                chck_f6.Enabled = true;
                chck_f6.Checked = true;
            }
            if (key == RemoteControlKey.OFF_KEY)
            {
                chck_keyOff.Enabled = true;
                chck_keyOff.Checked = true;
            }
        }

        /// <summary>
        /// Current selection as a flag combination. The constructor, the check handler and
        /// btn_ok_Click all share it, and it is public so code outside the form can read it after
        /// the dialog closes.
        /// </summary>
        public RemoteControlKey keys;

        /// <summary>
        /// CheckedChanged handler for all eleven key boxes. It depends on each Tag being the exact
        /// name of a RemoteControlKey member, since Enum.Parse throws on any other text. Setting
        /// Checked in code also runs it, as the constructor does.
        /// </summary>
        private void chck_key_CheckedChanged(object sender, EventArgs e)
        {
            // Each box's ImageList holds two images: index 1 shows the pressed state and index 0
            // the released one.
            if (((CheckBox)sender).Checked)
            {
                ((CheckBox)sender).ImageIndex = 1;
                // Example: ticking Up while keys = RIGHT_KEY gives RIGHT_KEY|UP_KEY. OR leaves a
                // bit that is already set unchanged.
                keys |= ((RemoteControlKey)Enum.Parse(typeof(RemoteControlKey), ((CheckBox)sender).Tag.ToString()));
                // Holding an arrow shuts out its opposite arrow and every F and OFF key, while the
                // other axis stays usable. At most one vertical and one horizontal arrow can
                // therefore be held together.
                if (sender == chck_down)
                {
                    chck_up.Enabled = false;
                }
                if (sender == chck_up)
                {
                    chck_down.Enabled = false;
                }
                if (sender == chck_right)
                {
                    chck_left.Enabled = false;
                }
                if (sender == chck_left)
                {
                    chck_right.Enabled = false;
                }
                if (sender == chck_down)
                {
                    chck_up.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_up)
                {
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_right)
                {
                    chck_left.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_left)
                {
                    chck_right.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                // An F or OFF key shuts out every other box, so it is always the only key held.
                if (sender == chck_f1)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_f2)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_f3)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_f4)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_f5)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f6.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_f6)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_keyOff.Enabled = false;
                }
                if (sender == chck_keyOff)
                {
                    chck_right.Enabled = false;
                    chck_left.Enabled = false;
                    chck_up.Enabled = false;
                    chck_down.Enabled = false;
                    chck_f1.Enabled = false;
                    chck_f2.Enabled = false;
                    chck_f3.Enabled = false;
                    chck_f4.Enabled = false;
                    chck_f5.Enabled = false;
                    chck_f6.Enabled = false;
                }
            }
            else
            {
                ((CheckBox)sender).ImageIndex = 0;
                // XOR flips the flag, so it clears the bit only because ticking set it earlier.
                // Example: UP_KEY|RIGHT_KEY with Up released becomes RIGHT_KEY.
                keys ^= ((RemoteControlKey)Enum.Parse(typeof(RemoteControlKey), ((CheckBox)sender).Tag.ToString()));
                // Releasing an arrow makes its opposite arrow available again at once.
                if (sender == chck_down)
                {
                    chck_up.Enabled = true;
                }
                if (sender == chck_up)
                {
                    chck_down.Enabled = true;
                }
                if (sender == chck_right)
                {
                    chck_left.Enabled = true;
                }
                if (sender == chck_left)
                {
                    chck_right.Enabled = true;
                }
                // The F and OFF keys come back only when neither arrow of the other axis is still
                // held, because they may not be combined with any arrow. Example: with Up and
                // Right held, releasing Up re-enables Down but keeps F1 to F6 and OFF disabled.
                if (sender == chck_down && !chck_right.Checked && !chck_left.Checked)
                {
                    chck_up.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_up && !chck_right.Checked && !chck_left.Checked)
                {
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_right && !chck_up.Checked && !chck_down.Checked)
                {
                    chck_left.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_left && !chck_up.Checked && !chck_down.Checked)
                {
                    chck_right.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                // Releasing an F or OFF key re-enables every box, so the dialog returns to the
                // state where anything can be chosen.
                if (sender == chck_f1)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_f2)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_f3)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_f4)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_f5)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f6.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_f6)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_keyOff.Enabled = true;
                }
                if (sender == chck_keyOff)
                {
                    chck_right.Enabled = true;
                    chck_left.Enabled = true;
                    chck_up.Enabled = true;
                    chck_down.Enabled = true;
                    chck_f1.Enabled = true;
                    chck_f2.Enabled = true;
                    chck_f3.Enabled = true;
                    chck_f4.Enabled = true;
                    chck_f5.Enabled = true;
                    chck_f6.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs on a click and on Enter, since btn_ok is the form's AcceptButton. btn_ok has no
        /// DialogResult of its own, so this handler sets the outcome: OK with a new title and Code
        /// when keys is set, Cancel when nothing is held.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (keys != RemoteControlKey.NONE)
            {
                this.Text = "Remote Control : [";
                string text = string.Empty;
                // Arrow names are joined with commas in the fixed order UP, DOWN, RIGHT, LEFT, and
                // the EndsWith check keeps a second comma out. Example: UP_KEY|RIGHT_KEY gives
                // "UP_KEY,RIGHT_KEY" and the title "Remote Control : [UP_KEY,RIGHT_KEY]".
                if ((keys & RemoteControlKey.UP_KEY) == RemoteControlKey.UP_KEY || (keys & RemoteControlKey.DOWN_KEY) == RemoteControlKey.DOWN_KEY || (keys & RemoteControlKey.RIGHT_KEY) == RemoteControlKey.RIGHT_KEY || (keys & RemoteControlKey.LEFT_KEY) == RemoteControlKey.LEFT_KEY)
                {
                    if ((keys & RemoteControlKey.UP_KEY) == RemoteControlKey.UP_KEY)
                    {
                        if (text != string.Empty)
                        {
                            text += ",";
                        }
                        text += RemoteControlKey.UP_KEY.ToString();
                    }
                    if ((keys & RemoteControlKey.DOWN_KEY) == RemoteControlKey.DOWN_KEY)
                    {
                        if (text != string.Empty && !text.EndsWith(","))
                        {
                            text += ",";
                        }
                        text += RemoteControlKey.DOWN_KEY.ToString();
                    }
                    if ((keys & RemoteControlKey.RIGHT_KEY) == RemoteControlKey.RIGHT_KEY)
                    {
                        if (text != string.Empty && !text.EndsWith(","))
                        {
                            text += ",";
                        }
                        text += RemoteControlKey.RIGHT_KEY.ToString();
                    }
                    if ((keys & RemoteControlKey.LEFT_KEY) == RemoteControlKey.LEFT_KEY)
                    {
                        if (text != string.Empty && !text.EndsWith(","))
                        {
                            text += ",";
                        }
                        text += RemoteControlKey.LEFT_KEY.ToString();
                    }
                }
                else
                {
                    // With no arrow held, the handler allows only one F or OFF key, so ToString
                    // yields that member's name, e.g. "F5_KEY".
                    text = keys.ToString();
                }
                this.Text += text;
                this.Text += "]";
                DialogResult = DialogResult.OK;
                // Diagonal pairs become one combined name instead of the comma list. For instance,
                // UP_KEY|LEFT_KEY gives "if(rc(UP_AND_LEFT_KEY) == TRUE){\r\n", while a single up
                // or down arrow is written through the enum's ToString.
                Code = "if(rc(";
                if (text == string.Empty)
                {
                    Code += keys;
                }
                else if ((keys & RemoteControlKey.UP_KEY) == RemoteControlKey.UP_KEY)
                {
                    if ((keys & RemoteControlKey.RIGHT_KEY) == RemoteControlKey.RIGHT_KEY)
                    {
                        Code += "UP_AND_RIGHT_KEY";
                    }
                    else if ((keys & RemoteControlKey.LEFT_KEY) == RemoteControlKey.LEFT_KEY)
                    {
                        Code += "UP_AND_LEFT_KEY";
                    }
                    else
                    {
                        Code += keys;
                    }
                }
                else if ((keys & RemoteControlKey.DOWN_KEY) == RemoteControlKey.DOWN_KEY)
                {
                    if ((keys & RemoteControlKey.RIGHT_KEY) == RemoteControlKey.RIGHT_KEY)
                    {
                        Code += "DOWN_AND_RIGHT_KEY";
                    }
                    else if ((keys & RemoteControlKey.LEFT_KEY) == RemoteControlKey.LEFT_KEY)
                    {
                        Code += "DOWN_AND_LEFT_KEY";
                    }
                    else
                    {
                        Code += keys;
                    }
                }
                else
                {
                    // Reached for a lone RIGHT_KEY or LEFT_KEY and for the F and OFF keys, each
                    // written by its member name.
                    Code += keys.ToString();
                }
                // The fragment ends with an open brace and CRLF, leaving the body and closing
                // brace to the code that reads Code.
                Code += ") == TRUE){\r\n";
            }
            else
            {
                // Pressing Ok with nothing held counts as a cancel, and Code keeps whatever value
                // it had before.
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        /// <summary>
        /// Escape also reaches this through CancelButton. keys and Code are left as they are, so a
        /// caller has to check DialogResult before trusting them.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        
        /// <summary>
        /// Opens a ColorDialog on the current backgroundColor and stores the chosen RGB with alpha
        /// forced to 100, e.g. pure red becomes ARGB (100, 255, 0, 0). If the user cancels the
        /// dialog, nothing changes.
        /// </summary>
        private void btn_color_Click(object sender, EventArgs e)
        {
            var dlg = new ColorDialog();
            try
            {
                dlg.Color = backgroundColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    btn_color.BackColor = Color.FromArgb(100, dlg.Color);
                    backgroundColor = Color.FromArgb(100, dlg.Color);
                }
            }
            finally
            {
                // Dispose runs in finally, so the dialog is released even if ShowDialog throws.
                if (dlg != null)
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Bound to label1's Click event in InitializeComponent and takes no action.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
        }

    }
}

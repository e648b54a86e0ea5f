// Stand-in for the FastColoredTextBox editor control (namespace FastColoredTextBoxNS), which no
// package registry here serves. It is a plain-text code editor built on a TextBox, with only the
// members the program calls: Text, Lines, ReadOnly, BackColor, DoAutoIndent, Copy, Paste, Undo and
// Redo. It has no syntax colouring. Undo and Redo keep their own history, because Mono's TextBox
// undo loses text.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public class FastColoredTextBox : UserControl
    {
        private const int TabLength = 4;

        internal readonly EditorTextBox textBox;
        internal AutocompleteMenu menu;
        private readonly Stack<string> undoStack = new Stack<string>();
        private readonly Stack<string> redoStack = new Stack<string>();
        private string lastText = string.Empty;
        // True while the text is changed by code rather than by the user, so no undo step is kept.
        private bool changingText;

        public FastColoredTextBox()
        {
            textBox = new EditorTextBox(this);
            textBox.Multiline = true;
            textBox.AcceptsTab = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.HideSelection = false;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += textBox_TextChanged;
            Controls.Add(textBox);
            Font = new Font(FontFamily.GenericMonospace, 9.75f);
        }

        /// <summary>
        /// Setting the text starts a new undo history, as a TextBox does.
        /// </summary>
        public override string Text
        {
            get { return textBox == null ? string.Empty : textBox.Text; }
            set
            {
                if (textBox == null)
                    return;
                ReplaceText(value);
                undoStack.Clear();
                redoStack.Clear();
            }
        }

        public IList<string> Lines
        {
            get { return textBox.Lines; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor;
        }

        protected override void OnContextMenuStripChanged(System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            // Mono's TextBox opens its own menu, not the strip, while it has one.
            textBox.ContextMenu = null;
            textBox.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>
        /// Indents line iLine by the braces before it: one level (4 spaces) for each '{' not yet
        /// closed by a '}' in the lines above, one less when the line itself starts with '}'.
        /// Blank lines are left as they are.
        /// </summary>
        public void DoAutoIndent(int iLine)
        {
            string text = textBox.Text;
            int depth = 0;
            int start = 0;
            for (int i = 0; i < iLine; i++)
            {
                int newLine = text.IndexOf('\n', start);
                if (newLine < 0)
                    return;
                for (int k = start; k < newLine; k++)
                {
                    if (text[k] == '{')
                        depth++;
                    else if (text[k] == '}')
                        depth--;
                }
                start = newLine + 1;
            }
            int end = text.IndexOf('\n', start);
            if (end < 0)
                end = text.Length;
            int first = start;
            while (first < end && (text[first] == ' ' || text[first] == '\t'))
                first++;
            if (first == end || text[first] == '\r')
                return;
            if (text[first] == '}')
                depth--;
            string indent = new string(' ', System.Math.Max(depth, 0) * TabLength);
            if (text.Substring(start, first - start) == indent)
                return;

            int caret = textBox.SelectionStart;
            changingText = true;
            textBox.Select(start, first - start);
            textBox.SelectedText = indent;
            changingText = false;
            textBox.Select(caret < first ? caret : caret + indent.Length - (first - start), 0);
        }

        public void Copy()
        {
            textBox.Copy();
        }

        public void Paste()
        {
            textBox.Paste();
        }

        public void Undo()
        {
            if (undoStack.Count == 0)
                return;
            redoStack.Push(textBox.Text);
            ReplaceText(undoStack.Pop());
        }

        public void Redo()
        {
            if (redoStack.Count == 0)
                return;
            undoStack.Push(textBox.Text);
            ReplaceText(redoStack.Pop());
        }

        private void ReplaceText(string text)
        {
            int caret = textBox.SelectionStart;
            changingText = true;
            textBox.Text = text;
            changingText = false;
            textBox.Select(System.Math.Min(caret, textBox.TextLength), 0);
        }

        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            // Each change the user makes is one undo step; a new change drops what could be redone.
            if (!changingText)
            {
                undoStack.Push(lastText);
                redoStack.Clear();
            }
            lastText = textBox.Text;
            if (textBox.Typed)
            {
                textBox.Typed = false;
                if (menu != null)
                    menu.Update();
            }
        }

        /// <summary>
        /// The TextBox inside: it hands the keys of an open autocomplete list, and Ctrl+Z / Ctrl+Y,
        /// to the editor.
        /// </summary>
        internal class EditorTextBox : TextBox
        {
            private readonly FastColoredTextBox owner;
            // Set by a typed character, so that only typing, not text set by code, opens the list.
            internal bool Typed;

            public EditorTextBox(FastColoredTextBox owner)
            {
                this.owner = owner;
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                Typed = !ReadOnly;
                base.OnKeyPress(e);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (owner.menu != null)
                    owner.menu.Items.Visible = false;
                base.OnMouseDown(e);
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (owner.menu != null && owner.menu.ProcessKey(keyData))
                    return true;
                if (!ReadOnly && keyData == (Keys.Control | Keys.Z))
                {
                    owner.Undo();
                    return true;
                }
                if (!ReadOnly && keyData == (Keys.Control | Keys.Y))
                {
                    owner.Redo();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}

// Stand-in for the autocomplete part of the FastColoredTextBox library (namespace
// FastColoredTextBoxNS), with only the members the program calls. While the user types, the list
// under the caret shows the items that match the fragment being typed (the characters before the
// caret that match SearchPattern, at least two); Up/Down choose, Enter (and Tab when AllowTabKey
// is set) or a double click inserts the chosen item in place of the fragment, Escape closes it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public class AutocompleteMenu
    {
        private const int MinFragmentLength = 2;

        private readonly FastColoredTextBox tb;
        private readonly AutocompleteListView items;
        private int fragmentStart;

        /// <summary>
        /// A regular expression that one character of the fragment must match.
        /// </summary>
        public string SearchPattern { get; set; }
        public bool AllowTabKey { get; set; }

        public AutocompleteListView Items
        {
            get { return items; }
        }

        public AutocompleteMenu(FastColoredTextBox tb)
        {
            this.tb = tb;
            SearchPattern = @"[\w\.]";
            items = new AutocompleteListView(this);
            tb.Controls.Add(items);
            items.BringToFront();
            tb.menu = this;
        }

        /// <summary>
        /// Finds the fragment before the caret and shows the items that match it, or hides the
        /// list when none does.
        /// </summary>
        internal void Update()
        {
            TextBox box = tb.textBox;
            string text = box.Text;
            int caret = box.SelectionStart;
            Regex charRegex = new Regex(SearchPattern);
            int start = caret;
            while (start > 0 && charRegex.IsMatch(text[start - 1].ToString()))
                start--;
            string fragment = text.Substring(start, caret - start);
            int lineStart = start == 0 ? 0 : text.LastIndexOf('\n', start - 1) + 1;
            string textBefore = text.Substring(lineStart, start - lineStart);

            fragmentStart = start;
            if (fragment.Length < MinFragmentLength || !items.Filter(fragment, textBefore))
            {
                items.Visible = false;
                return;
            }
            Point p = box.GetPositionFromCharIndex(start);
            int y = p.Y + box.Font.Height + 2;
            if (y + items.Height > tb.ClientSize.Height)
                y = Math.Max(0, p.Y - items.Height);
            items.Location = new Point(Math.Max(0, Math.Min(p.X, tb.ClientSize.Width - items.Width)), y);
            items.Visible = true;
        }

        /// <summary>
        /// Replaces the fragment with the chosen item's text. In a snippet, '^' marks where the
        /// caret goes and is not inserted.
        /// </summary>
        internal void Insert(AutocompleteItem item)
        {
            TextBox box = tb.textBox;
            int caret = box.SelectionStart;
            string fragment = box.Text.Substring(fragmentStart, Math.Max(0, caret - fragmentStart));
            string text = item.GetTextForReplace(fragment).Replace("\r\n", "\n").Replace("\n", "\r\n");
            int caretOffset = text.Length;
            if (item is SnippetAutocompleteItem && text.IndexOf('^') >= 0)
            {
                caretOffset = text.IndexOf('^');
                text = text.Remove(caretOffset, 1);
            }
            items.Visible = false;
            box.Select(fragmentStart, fragment.Length);
            box.SelectedText = text;
            box.Select(fragmentStart + caretOffset, 0);
            box.Focus();
        }

        /// <summary>
        /// Handles a key pressed in the editor while the list is shown; true when it was used.
        /// </summary>
        internal bool ProcessKey(Keys keyData)
        {
            if (!items.Visible)
                return false;
            switch (keyData)
            {
                case Keys.Up:
                    items.SelectedIndex = Math.Max(0, items.SelectedIndex - 1);
                    return true;
                case Keys.Down:
                    items.SelectedIndex = Math.Min(items.Items.Count - 1, items.SelectedIndex + 1);
                    return true;
                case Keys.Escape:
                    items.Visible = false;
                    return true;
                case Keys.Tab:
                    if (!AllowTabKey)
                        return false;
                    Insert(items.ChosenItem);
                    return true;
                case Keys.Enter:
                    Insert(items.ChosenItem);
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The list of the autocomplete menu, drawn with each item's image from ImageList.
    /// </summary>
    public class AutocompleteListView : ListBox
    {
        private readonly AutocompleteMenu menu;
        private List<AutocompleteItem> allItems = new List<AutocompleteItem>();
        private readonly List<AutocompleteItem> shownItems = new List<AutocompleteItem>();

        public ImageList ImageList { get; set; }

        internal AutocompleteListView(AutocompleteMenu menu)
        {
            this.menu = menu;
            Visible = false;
            TabStop = false;
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 18;
            Size = new Size(250, 10 * ItemHeight + 4);
        }

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items)
        {
            allItems = new List<AutocompleteItem>(items);
        }

        internal AutocompleteItem ChosenItem
        {
            get { return shownItems[Math.Max(0, SelectedIndex)]; }
        }

        /// <summary>
        /// Lists the items shown for the fragment, the first one chosen; false when there are none.
        /// </summary>
        internal bool Filter(string fragment, string textBefore)
        {
            shownItems.Clear();
            BeginUpdate();
            base.Items.Clear();
            foreach (AutocompleteItem item in allItems)
            {
                if (item.IsShown(fragment, textBefore))
                {
                    shownItems.Add(item);
                    string menuText = item.GetTextForReplace(fragment);
                    if (item is SnippetAutocompleteItem)
                        menuText = menuText.Replace("^", "");
                    base.Items.Add(Regex.Replace(menuText, @"\s+", " "));
                }
            }
            EndUpdate();
            if (shownItems.Count == 0)
                return false;
            SelectedIndex = 0;
            Height = Math.Min(shownItems.Count, 10) * ItemHeight + 4;
            return true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= shownItems.Count)
                return;
            int imageIndex = shownItems[e.Index].ImageIndex;
            if (ImageList != null && imageIndex >= 0 && imageIndex < ImageList.Images.Count)
                e.Graphics.DrawImage(ImageList.Images[imageIndex], e.Bounds.X + 1, e.Bounds.Y + 1, 16, 16);
            TextRenderer.DrawText(e.Graphics, base.Items[e.Index].ToString(), e.Font,
                new Point(e.Bounds.X + 20, e.Bounds.Y + 2), e.ForeColor);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (SelectedIndex >= 0)
                menu.Insert(ChosenItem);
        }
    }

    /// <summary>
    /// A word offered while its start is typed, case ignored.
    /// </summary>
    public class AutocompleteItem
    {
        public string Text { get; set; }
        public int ImageIndex { get; set; }

        public AutocompleteItem()
        {
            ImageIndex = -1;
        }

        public AutocompleteItem(string text) : this()
        {
            Text = text;
        }

        /// <summary>
        /// Whether the item is offered for the fragment being typed. textBefore is the text of the
        /// line before the fragment.
        /// </summary>
        public virtual bool IsShown(string fragment, string textBefore)
        {
            return Text.StartsWith(fragment, StringComparison.OrdinalIgnoreCase) && Text != fragment;
        }

        /// <summary>
        /// The text that replaces the fragment.
        /// </summary>
        public virtual string GetTextForReplace(string fragment)
        {
            return Text;
        }
    }

    /// <summary>
    /// A piece of code offered while its start is typed; '^' in it marks where the caret goes.
    /// </summary>
    public class SnippetAutocompleteItem : AutocompleteItem
    {
        public SnippetAutocompleteItem(string snippet) : base(snippet)
        {
        }

        public override bool IsShown(string fragment, string textBefore)
        {
            return Text.Replace("^", "").StartsWith(fragment, StringComparison.OrdinalIgnoreCase);
        }
    }
}

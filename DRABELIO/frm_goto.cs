/*
 * Lets the user pick a target node of a program tree for a goto and returns its node number. Each
 * constructor fills the combo box through CallRecursive with "NodeNo ; text" entries in
 * depth-first order, skipping end and goto nodes, then preselects one entry. On OK, the number
 * before the first ';' becomes labelIndex, Code gets a fixed goto line, and the caption shows the
 * chosen node's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DRABELIO
{
    public partial class frm_goto : Form
    {
        public int labelIndex;
        public int selectedIndex;
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to white at alpha 100. Only the clGoto constructor overwrites it with the
        /// stored colour.
        /// </summary>
        public Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        public frm_goto(TreeView tree, int index, clGoto cls)
        {
            InitializeComponent();

            // Items are appended and never cleared, so the list must be filled exactly once,
            // before any selection is made.
            CallRecursive(tree);
            backgroundColor = cls.backgroundColor;
            btn_color.BackColor = backgroundColor;
            for (int i = 0; i < comboBox1.Items.Count;i++)
            {
                string currentText= comboBox1.Items[i].ToString();

                // The number is matched with the " ;" after it, so a goLineNo of 1 does not also
                // match entries for 10 or 12.
                if (currentText.StartsWith(cls.goLineNo + " ;"))
                {
                    // The loop does not stop at a match, so the last matching entry wins. If
                    // nothing matches, SelectedIndex stays -1 and OK returns Cancel.
                    comboBox1.SelectedIndex = i;
                }
            }
        }
        public frm_goto(TreeView tree, int index)
        {
            InitializeComponent();
            CallRecursive(tree);
            // index must be -1 or less than the number of listed nodes, or the ComboBox setter
            // throws.
            comboBox1.SelectedIndex = index;
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0)
            {
                // For the entry "12 ; Delay" this gives labelIndex 12 and the caption "Goto
                // Label_* ( Delay )". Node text containing ';' is cut at its first ';' in the
                // caption.
                string[] words = comboBox1.Text.Split(';');
                string gotoIndex = words[0];
                gotoIndex=gotoIndex.Trim();

                

                this.Text = "Goto Label_* ( " + words[1].Trim() + " )";
                this.Code = "goto Label_*;\r\n";
                // The number is parsed as a 16-bit value, so it must fit in -32768 to 32767.
                this.labelIndex = System.Convert.ToInt16(gotoIndex);

                this.DialogResult = DialogResult.OK;
            }
            else
                this.DialogResult = DialogResult.Cancel;

            this.Close();
        }
        /// <summary>
        /// Walks depth-first, parent before children. FUNCTIONEND, PROGRAMEND and GOTO nodes are
        /// left out, but their children are still visited. Every node must be a DRABELIO_Tasks or
        /// the cast throws.
        /// </summary>
        private void PrintRecursive(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if (((DRABELIO_Tasks)tn).Type != Devices.FUNCTIONEND && ((DRABELIO_Tasks)tn).Type != Devices.PROGRAMEND && ((DRABELIO_Tasks)tn).Type != Devices.GOTO)
                {
                    comboBox1.Items.Add(((DRABELIO_Tasks)tn).NodeNo + " ; " + tn.Text);
                }
                PrintRecursive(tn);
            }
        }
        /// <summary>
        /// Root nodes get the same filter as their children in PrintRecursive, so the list is a
        /// full pre-order walk of the tree.
        /// </summary>
        private void CallRecursive(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                if (((DRABELIO_Tasks)n).Type != Devices.FUNCTIONEND && ((DRABELIO_Tasks)n).Type != Devices.PROGRAMEND && ((DRABELIO_Tasks)n).Type != Devices.GOTO)
                {
                    comboBox1.Items.Add(((DRABELIO_Tasks)n).NodeNo + " ; " + n.Text);
                }
                PrintRecursive(n);
            }
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();

            try
            {
                colorDlg.Color = this.backgroundColor;

                if (colorDlg.ShowDialog() == DialogResult.OK)
                {
                    this.btn_color.BackColor = Color.FromArgb(100, colorDlg.Color);
                    this.backgroundColor = Color.FromArgb(100, colorDlg.Color);
                }
            }
            finally
            {
                if (colorDlg != null)
                    colorDlg.Dispose();
            }
        }
    }
}

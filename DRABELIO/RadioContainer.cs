/*
 * Adds two radio options under the inherited used check box and maps them to a
 * RadioContainerChoice. The base class's CheckedChanged handler calls the override here, so
 * setting Used enables or disables both radios; they start disabled with the first one checked,
 * which matches an unchecked box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// One pin of a sensor or output dialog. The check box carries the caption and says whether the
    /// pin is used; the two radio options below it take input only while it is checked.
    /// </summary>
    public partial class RadioContainer : UsedControl
    {
        public static class ContainerChoice
        {
            public const RadioContainerChoice FirstOption = RadioContainerChoice.FirstChoice;
            public const RadioContainerChoice SecondOption = RadioContainerChoice.SecondChoice;
        }

        private RadioButton rdio_first;
        private RadioButton rdio_second;

        public RadioContainer()
        {
            InitializeComponent();
        }

        public string FirstChoiceText
        {
            get { return rdio_first.Text; }
            set { rdio_first.Text = value; }
        }

        public string SecondChoiceText
        {
            get { return rdio_second.Text; }
            set { rdio_second.Text = value; }
        }

        /// <summary>
        /// FirstOption while the first radio is checked, SecondOption while the second is.
        /// </summary>
        public RadioContainerChoice Choice
        {
            get { return rdio_second.Checked ? ContainerChoice.SecondOption : ContainerChoice.FirstOption; }
            // Any value other than FirstOption checks the second radio, and the getter reads
            // FirstOption whenever the second is unchecked.
            set
            {
                rdio_first.Checked = value == ContainerChoice.FirstOption;
                rdio_second.Checked = value != ContainerChoice.FirstOption;
            }
        }

        /// <summary>
        /// Runs only when Checked changes, so setting Used to false on a new control fires nothing
        /// and relies on the radios starting disabled.
        /// </summary>
        protected override void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            rdio_first.Enabled = chck_used.Checked;
            rdio_second.Enabled = chck_used.Checked;
        }

        private void InitializeComponent()
        {
            rdio_first = new RadioButton();
            rdio_second = new RadioButton();
            SuspendLayout();

            rdio_first.AutoSize = true;
            rdio_first.Checked = true;
            rdio_first.Enabled = false;
            rdio_first.Location = new Point(20, 30);
            rdio_first.Name = "rdio_first";
            rdio_first.TabIndex = 1;
            rdio_first.TabStop = true;
            rdio_first.UseVisualStyleBackColor = true;

            rdio_second.AutoSize = true;
            rdio_second.Enabled = false;
            rdio_second.Location = new Point(20, 56);
            rdio_second.Name = "rdio_second";
            rdio_second.TabIndex = 2;
            rdio_second.UseVisualStyleBackColor = true;

            Controls.Add(rdio_second);
            Controls.Add(rdio_first);
            Name = "RadioContainer";
            Size = new Size(133, 97);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

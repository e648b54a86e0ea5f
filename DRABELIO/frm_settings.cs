/*
 * Lets the user pick a serial port: the constructor lists the DeviceID of each port the WMI
 * Win32_SerialPort query returns, and OK copies the combo text, listed or typed, into ComPortName,
 * which otherwise keeps the name passed in.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Picks the serial port: one of this machine's ports from the list, or a name typed in.
    /// </summary>
    public partial class frm_settings : Form
    {
        public string ComPortName
        {
            get;
            set;
        }

        public frm_settings(string currentComPort)
        {
            InitializeComponent();

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort"))
            {
                foreach (ManagementObject port in searcher.Get())
                {
                    cmb_comPort.Items.Add(port["DeviceID"].ToString());
                }
            }
            // Setting Text shows the current name even when no listed port matches it.
            cmb_comPort.Text = currentComPort;
            ComPortName = currentComPort;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            ComPortName = cmb_comPort.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

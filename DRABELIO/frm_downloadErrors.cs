using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Tells the user that the board did not answer the download.
    /// </summary>
    public partial class frm_downloadErrors : Form
    {
        public frm_downloadErrors()
        {
            InitializeComponent();
        }
    }
}

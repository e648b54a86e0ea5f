using System.Windows.Forms;

namespace DRABELIO
{
    public partial class CustomInputControl : UserControl
    {
        public enum CustomInputType { Signal, Edge }
        public enum CustomInputState { High, Low }
        public enum CustomInputEdge { Positive, Negative }
    }
}

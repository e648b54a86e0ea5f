using System.Windows.Forms;

namespace DRABELIO
{
    public partial class RadioContainer : UserControl
    {
        public static class ContainerChoice
        {
            public const RadioContainerChoice FirstOption = RadioContainerChoice.FirstChoice;
            public const RadioContainerChoice SecondOption = RadioContainerChoice.SecondChoice;
        }
    }
}

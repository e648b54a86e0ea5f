using Xunit;

namespace DRABELIO.Tests
{
    public class PinChoiceTests
    {
        [Fact]
        public void DialogNamesForTheRadioOptionsAgree()
        {
            Assert.Equal(RadioContainer.ContainerChoice.FirstOption, ChoiceSensors.SENSED);
            Assert.Equal(RadioContainer.ContainerChoice.SecondOption, Choice.ON);
        }
    }
}

using BeltaRex;
using Xunit;

namespace BeltaRex.Tests
{
    public class ParameterBlockTests
    {
        [Fact]
        public void LevelBlockPayloadConvertsToDeviceTextAndBack()
        {
            var level = new CTIMP013MicrophoneLEVEL();
            level.LEVEL_GAIN_FINE = -12.5m;
            level.LEVEL_MUTE = 1;
            level.LEVEL_PHAN_PWR = 1;
            level.LEVEL_GAIN_COARSE = 35;
            level.LEVEL_MAX_GAIN = 10m;
            level.LEVEL_MIN_GAIN = -40m;
            level.LEVEL_TYPE = 2;

            string payload = string.Empty;
            level.GetEPACommandPayload(ref payload);
            string length = null;
            level.GetEPAPayloadLength(ref length);

            var received = new CTIMP013MicrophoneLEVEL();
            received.SetEPACommandPayload(payload);

            Assert.Equal(int.Parse(length), payload.Length);
            Assert.Equal(level, received);
        }

        [Fact]
        public void GpioOutputCommandCarriesAFiveLetterNameThroughDeviceText()
        {
            var sent = new CGPIOATU_OUTCmd();
            sent.GPIOATU_OUT.GPIOATU_OUT_GN = "Gate1";
            sent.GPIOATU_OUT.GPIOATU_OUT_GNL = 5;
            sent.GPIOATU_OUT.GPIOATU_OUT_PN = 3;

            string payload = string.Empty;
            sent.GetEPACommandPayload(ref payload);
            var received = new CGPIOATU_OUTCmd();
            received.SetEPACommandPayload(payload);

            Assert.Equal("Gate1", received.GPIOATU_OUT.GPIOATU_OUT_GN);
            Assert.Equal(3m, received.GPIOATU_OUT.GPIOATU_OUT_PN);
        }

        [Fact]
        public void OutputLineBuildsItsLimitersMacro()
        {
            string macro = "";
            new CTIMP018OutputLine().GetEPAMacroString("P", 7, 1, ref macro);
            Assert.StartsWith("P,7,1,", macro);
        }
    }
}

using AlmeLia;
using Xunit;

namespace AlmeLia.Tests
{
    /// <summary>
    /// A device parameter group carried as a binary payload, and the range and step rules of its setters.
    /// </summary>
    public class ParameterGroupTests
    {
        [Fact]
        public void NoiseCancellation_PayloadRoundTrip()
        {
            CTIMP017BeamformingMicNC sent = new CTIMP017BeamformingMicNC();
            sent.ID = 4;
            sent.NC_ENABLE = 1;
            sent.TIMP017BeamformingMicNC_NC_DEPTH = 12.5m;
            sent.Label = "Ceiling";

            C1Packet.SPayload payload;
            Assert.True(sent.GetPayloadData(out payload));
            CTIMP017BeamformingMicNC received = new CTIMP017BeamformingMicNC();
            Assert.True(received.SetPayloadData(payload));

            Assert.Equal((ushort)Constants.EDataType.TIMP017BeamformingMicNC, payload.Header.PayloadType);
            Assert.Equal(12.5m, received.TIMP017BeamformingMicNC_NC_DEPTH);
            Assert.Equal("Ceiling", received.Label);
            Assert.Equal(sent, received);
        }

        [Fact]
        public void NoiseCancellationDepth_ClampsToRangeAndRefusesOffStep()
        {
            CTIMP017BeamformingMicNC nc = new CTIMP017BeamformingMicNC();
            nc.TIMP017BeamformingMicNC_NC_DEPTH = 40m;
            Assert.Equal(CTIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH_Max, nc.TIMP017BeamformingMicNC_NC_DEPTH);

            nc.TIMP017BeamformingMicNC_NC_DEPTH = 10m;
            nc.TIMP017BeamformingMicNC_NC_DEPTH = 10.25m;
            Assert.Equal(10m, nc.TIMP017BeamformingMicNC_NC_DEPTH);
        }
    }
}

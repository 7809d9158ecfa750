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

        [Fact]
        public void NoiseCancellationDepth_FineStepBlockBuildsAndTakesAStep()
        {
            CTIMP013BeamformingMicNC nc = new CTIMP013BeamformingMicNC();
            nc.TIMP013BeamformingMicNC_NC_DEPTH = .0125m;
            Assert.Equal(.0125m, nc.TIMP013BeamformingMicNC_NC_DEPTH);
        }

        [Fact]
        public void Compressor_DefaultsAndHalfStepsAreStored()
        {
            CTIMP013OutputLineCOMPRESSOR compressor = new CTIMP013OutputLineCOMPRESSOR();
            Assert.Equal(1m, compressor.COMPRESSOR_RATIO);

            compressor.COMPRESSOR_THRESHOLD = -20.5m;
            Assert.Equal(-20.5m, compressor.COMPRESSOR_THRESHOLD);
        }

        [Fact]
        public void ConfigLinesAndCommands_KeepTheDecimalPointUnderACommaCulture()
        {
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            string config = "", command = "";
            CTIMP013MicrophoneAGC received = new CTIMP013MicrophoneAGC();
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                CTIMP013MicrophoneAGC agc = new CTIMP013MicrophoneAGC();
                agc.AGC_GAIN = 6.5m;
                agc.GetEPAConfigString(ref config);
                agc.GetEPACommandPayload(ref command);
                received.SetEPACommandPayload(command);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
            Assert.StartsWith("4,0,4,1,6.5\r\n", config);
            Assert.Equal(6.5m, received.AGC_GAIN);
        }

        [Fact]
        public void BeamformingMicBlock_CarriesItsGroupsThroughOnePayload()
        {
            CTIMP014BeamformingMic sent = new CTIMP014BeamformingMic();
            sent.TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH = 18m;
            sent.TIMP014BeamformingMicNLP.NLP_SETTING = 2;
            sent.TIMP014BeamformingMicREFGAIN.REFGAIN_GAIN = 12;
            sent.TIMP014BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START = 3;

            C1Packet.SPayload payload;
            Assert.True(sent.GetPayloadData(out payload));
            CTIMP014BeamformingMic received = new CTIMP014BeamformingMic();
            Assert.True(received.SetPayloadData(payload));

            Assert.Equal(18m, received.TIMP014BeamformingMicNC.TIMP014BeamformingMicNC_NC_DEPTH);
            Assert.Equal(2, received.TIMP014BeamformingMicNLP.NLP_SETTING);
            Assert.Equal(12, received.TIMP014BeamformingMicREFGAIN.REFGAIN_GAIN);
            Assert.Equal(3, received.TIMP014BeamformingMicOUTPUT_CHANNEL.OUTPUT_CHANNEL_START);
        }

        [Fact]
        public void BeamformingMicBlock_BuildsTheFourthFiltersMacro()
        {
            string macro017 = "", macro014 = "";
            new CTIMP017BeamformingMic().GetEPAMacroString("P", 13, 1, ref macro017);
            new CTIMP014BeamformingMic().GetEPAMacroString("P", 13, 1, ref macro014);

            Assert.StartsWith("P,13,1,", macro017);
            Assert.StartsWith("P,13,1,", macro014);
        }

        [Fact]
        public void SpeakerBlock_BuildsTheDelayMacro()
        {
            string macro = "";
            new CTIMP017Speaker().GetEPAMacroString("P", 8, 1, ref macro);

            Assert.StartsWith("P,8,1,", macro);
        }

        [Fact]
        public void OutputLineBlocks_BuildTheLimitersMacro()
        {
            string macro013 = "", macro017 = "", macro018 = "";
            new CTIMP013OutputLine().GetEPAMacroString("P", 7, 1, ref macro013);
            new CTIMP017OutputLine().GetEPAMacroString("P", 7, 1, ref macro017);
            new CTIMP018OutputLine().GetEPAMacroString("P", 7, 1, ref macro018);

            Assert.StartsWith("P,7,1,", macro013);
            Assert.StartsWith("P,7,1,", macro017);
            Assert.StartsWith("P,7,1,", macro018);
        }

        [Fact]
        public void ProcessingBlocks_BuildTheSixthFiltersMacro()
        {
            string macro017 = "", macro018 = "";
            new CTIMP017Processing().GetEPAMacroString("P", 9, 1, ref macro017);
            new CTIMP018Processing().GetEPAMacroString("P", 9, 1, ref macro018);

            Assert.StartsWith("P,9,1,", macro017);
            Assert.StartsWith("P,9,1,", macro018);
        }

        [Fact]
        public void EqualParameterGroups_FindEachOtherInAHashSet()
        {
            Assert.Contains(new CGATEREPORT(), new System.Collections.Generic.HashSet<CGATEREPORT> { new CGATEREPORT() });
            Assert.Contains(new CTIMP013MicrophoneAGC(), new System.Collections.Generic.HashSet<CTIMP013MicrophoneAGC> { new CTIMP013MicrophoneAGC() });
            Assert.Contains(new CTIMP014UserAgentINQUIRE_RESULT(), new System.Collections.Generic.HashSet<CTIMP014UserAgentINQUIRE_RESULT> { new CTIMP014UserAgentINQUIRE_RESULT() });
            CTIMP018ProcessingFILTER_11 filter = new CTIMP018ProcessingFILTER_11();
            Assert.Contains(new CTIMP018ProcessingFILTER_11(filter), new System.Collections.Generic.HashSet<CTIMP018ProcessingFILTER_11> { filter });
        }

        [Fact]
        public void ProcessingFilterCentreFrequency_TakesAValueInItsRange()
        {
            CTIMP014ProcessingFILTER_2 filter = new CTIMP014ProcessingFILTER_2();
            filter.FILTER_2_FCY = 250m;
            Assert.Equal(250m, filter.FILTER_2_FCY);
        }

        [Fact]
        public void QuietLoadOfATruncatedPayload_LeavesNotificationsOn()
        {
            C1Packet.SPayload payload;
            Assert.True(new CTIMP014UserAgentINQUIRE_RESULT().GetPayloadData(out payload));
            payload.Payload = new byte[] { payload.Payload[0], payload.Payload[1] };

            CTIMP014UserAgentINQUIRE_RESULT received = new CTIMP014UserAgentINQUIRE_RESULT();
            Assert.False(received.SetPayloadData(payload, false, false));
            string raised = null;
            received.PropertyChanged += (sender, e) => raised = e.PropertyName;
            received.ID = 7;
            Assert.Equal("ID", raised);
        }
    }
}

using System;
using BeltaRex;
using Xunit;

namespace BeltaRex.Tests
{
    public class ConfigStringTests
    {
        // Each configuration line is "prefix,sub-block,parameter,value"; the macro string for that
        // sub-block and parameter must give the same value, so the CSV writer and the macro
        // writer address a parameter by the same numbers.
        [Theory]
        [InlineData(typeof(CTIMP013MicrophoneLEVEL))]
        [InlineData(typeof(CTIMP013OutputLineFILTER_1))]
        [InlineData(typeof(CTIMP017OutputLineFILTER_1))]
        [InlineData(typeof(CTIMP017MicrophoneFILTER_3))]
        [InlineData(typeof(CTIMP018OutputLineFILTER_1))]
        [InlineData(typeof(CTIMP018OutputLineFILTER_2))]
        [InlineData(typeof(CTIMP014MicrophoneFILTER_3))]
        [InlineData(typeof(CTIMP017ProcessingFILTER_15))]
        [InlineData(typeof(CTIMP017ProcessingFBE_NODE_8))]
        [InlineData(typeof(CTIMP014ProcessingFBE_NODE_11))]
        [InlineData(typeof(CTIMP014UserAgentKEY))]
        [InlineData(typeof(CTIMP014UserAgentSETTINGS))]
        [InlineData(typeof(CStackDevSMTP))]
        [InlineData(typeof(CBoxDevETHERNET_PORT))]
        [InlineData(typeof(CBoxDevUNIT))]
        [InlineData(typeof(CVoipSettingsSYSTEM))]
        public void ConfigLinesAndMacroStringsUseTheSameNumbers(Type blockType)
        {
            object block = Activator.CreateInstance(blockType);
            var config = blockType.GetMethod("GetEPAConfigString", new[] { typeof(string), typeof(string).MakeByRefType() });
            var macro = blockType.GetMethod("GetEPAMacroString");
            object[] configArgs = { "P,", string.Empty };
            config.Invoke(block, configArgs);
            string[] lines = ((string)configArgs[1]).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            Assert.NotEmpty(lines);
            foreach (string line in lines)
            {
                string[] fields = line.Split(new[] { ',' }, 4);
                object[] macroArgs = { "Q", Convert.ToUInt32(fields[1]), Convert.ToUInt32(fields[2]), null };
                macro.Invoke(block, macroArgs);
                Assert.Equal("Q," + fields[3], (string)macroArgs[3]);
            }
        }
    }
}

using BeltaRex;
using Xunit;

namespace BeltaRex.Tests
{
    public class PropertyTypeMappingTests
    {
        // The table is built from one initializer, so two names with the same id would make the
        // whole table throw; every id must also keep its own value type.
        [Fact]
        public void EveryPropertyIdGetsOneValueType()
        {
            Constants.InitPropertyTypeMapping();

            Assert.Equal(Constants.ParamValueTypes.Boolean, Constants.PropertyTypeMapping[(uint)Constants.EProperties.TIMP013TelcoRxLEVEL_LEVEL_MUTE]);
            Assert.Equal(Constants.ParamValueTypes.Int32, Constants.PropertyTypeMapping[Constants.GARDENIA_FDA_PropertyID]);
            Assert.Equal(Constants.ParamValueTypes.Text, Constants.PropertyTypeMapping[Constants.HelperPropertyIDStart + 255]);
        }
    }
}

using Common.Attributes;
using Common.Properties;

namespace Common.Enumerations
{
    /// <summary>
    /// The default order of the channel lists. The description is what the preferences list shows.
    /// </summary>
    public enum EChannelSortBy
    {
        [LocalizableDescription("ChannelSortBy_Alphanumeric", typeof(Resources))]
        Alphanumeric,
        [LocalizableDescription("ChannelSortBy_Device", typeof(Resources))]
        Device
    }
}

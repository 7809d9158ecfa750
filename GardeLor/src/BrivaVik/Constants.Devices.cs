/*
 * Defines device identifiers as an enum nested in the partial Constants class.
 */
namespace BrivaVik
{
    public partial class Constants
    {
        public enum EDevices
        {
            /// <summary>
            /// Starting at 1 leaves the default value 0 matching no member.
            /// </summary>
            TIMP001 = 1,
            TIMP002,
            TIMP003,
            TIMP004,
            TIMP005,
            TIMP006,
            /// <summary>
            /// Values run on from TIMP006, so TIMP010 equals 7, not 10.
            /// </summary>
            TIMP010,
            TIMP011,
            TIMP012,
            TIMP013,
            TIMP014,
            TIMP015,
            TIMP016,
            TIMP017,
            TIMP018,
            TIMP019,
            TIMP020,
            TIMP021,
        };
    }
}

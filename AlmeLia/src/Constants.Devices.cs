
/*
 * Declares the device identifiers as an enum nested in the partial Constants class.
 */
namespace AlmeLia
{
    public partial class Constants
    {
        public enum EDevices
        {
            /// <summary>
            /// Numbering starts at 1, so default(EDevices), which is 0, matches no member.
            /// </summary>
            TIMP001 = 1,
            TIMP002,
            TIMP003,
            TIMP004,
            TIMP005,
            TIMP006,
            /// <summary>
            /// Implicit numbering gives TIMP010 the value 7, not 10.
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
            TIMP021
        }
    }

}

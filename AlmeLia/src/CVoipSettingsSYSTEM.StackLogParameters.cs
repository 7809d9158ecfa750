/*
 * Supplies fixed metadata for a run of numbered CVoipSettingsSYSTEM parameters through static
 * read-only properties, one group of properties per parameter. Each getter returns a literal, so
 * these members hold no state and can be read in any order without creating an instance. From
 * AUTHENTICATOR through CORE_SOCKET, each group has the same shape: Byte Min 0, Max 8, Default 0,
 * Increment 1 and Precision 1; ReadOnly false; ArrayCount 0; MaxParameterSize 256; and a
 * Description matching the name after SYSTEM_. ParameterNumber and PropertyID rise together by one
 * per group, from 51 with 0x49A to 72 with 0x4AF. Although the class implements
 * INotifyPropertyChanged, these static members never raise change events, because their values
 * cannot change.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;    

    /// <summary>
    /// EPA timp protocol
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {        

    #region Constants

        /// <summary>
        /// ArrayCount returns 0 here and in every group in this file. The getter returns a literal
        /// with no backing field, so every read yields the same number and no code path can set it.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// The Description text is the property name with its SYSTEM_ prefix removed. Each group
        /// below follows the same pattern, so renaming a group means editing both the identifier
        /// and this string to keep them matched.
        /// </summary>
        public static String SYSTEM_LOG_RVSIP_MSGBUILDER_Description
        {
            get
            {
                return "LOG_RVSIP_MSGBUILDER";
            }
        }
        
        /// <summary>
        /// ParameterNumber 51 starts a consecutive run. Each later group adds one, up to 72 for
        /// CORE_SOCKET, so no two groups in this file share a number.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_ParameterNumber
        {
            get
            {
                return 51;
            }
        }
        
        /// <summary>
        /// MaxParameterSize is a UInt32 of 256 in every group that declares it. It does not depend
        /// on the Byte type used by the Min, Max and Default members.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// PropertyID 0x49A is 1178 in decimal, which is ParameterNumber 51 plus 1127 (0x467).
        /// Every later group keeps this offset: 52 pairs with 0x49B (1179), and 72 pairs with 0x4AF
        /// (1199).
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_PropertyID
        {
            get
            {
                return 0x49A;
            }
        }
        
        /// <summary>
        /// Max, Min, Default, Increment and Precision are typed Byte, so each literal must fit in 0
        /// to 255 or the file does not compile. Here Max 8, Min 0 and Increment 1 allow nine
        /// values: 0, 1, 2 and so on up to 8.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR_Min
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Default 0 is the same as Min, so the starting value for this parameter is the bottom of
        /// its 0 to 8 range.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR_Increment
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Precision is 1, the same as Increment. In every group in this file, both are 1.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_AUTHENTICATOR_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// ReadOnly is the only Boolean member in each group, and it is false for this group and
        /// all the others shown.
        /// </summary>
        public static Boolean SYSTEM_LOG_RVSIP_AUTHENTICATOR_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_AUTHENTICATOR_Description
        {
            get
            {
                return "LOG_RVSIP_AUTHENTICATOR";
            }
        }
        
        /// <summary>
        /// 52 is one more than the MSGBUILDER number, and it pairs with PropertyID 0x49B (1179 = 52
        /// + 1127).
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_ParameterNumber
        {
            get
            {
                return 52;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_PropertyID
        {
            get
            {
                return 0x49B;
            }
        }
        
        /// <summary>
        /// REGCLIENT uses the same Byte bounds as AUTHENTICATOR: Min 0 and Max 8. A single step of
        /// Increment 1 from Default 0 gives 1, and eight steps reach Max.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_REGCLIENT_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_REGCLIENT_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_REGCLIENT_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_REGCLIENT_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_REGCLIENT_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_REGCLIENT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// The text "LOG_RVSIP_REGCLIENT" is the identifier without its SYSTEM_ prefix, matching
        /// the pattern of every other Description.
        /// </summary>
        public static String SYSTEM_LOG_RVSIP_REGCLIENT_Description
        {
            get
            {
                return "LOG_RVSIP_REGCLIENT";
            }
        }
        
        /// <summary>
        /// Parameter 53 pairs with PropertyID 0x49C, which is 1180 in decimal, so the offset
        /// between the two numbers stays 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_ParameterNumber
        {
            get
            {
                return 53;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_PropertyID
        {
            get
            {
                return 0x49C;
            }
        }
        
        /// <summary>
        /// Because these are properties rather than const fields, a caller in another assembly
        /// reads the value at run time. Editing a literal here therefore takes effect for that
        /// caller without rebuilding it.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_SUBSCRIPTION_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_SUBSCRIPTION_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_SUBSCRIPTION_Description
        {
            get
            {
                return "LOG_RVSIP_SUBSCRIPTION";
            }
        }
        
        /// <summary>
        /// SUBSCRIPTION is parameter 54, the fourth in the run that starts at 51.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_ParameterNumber
        {
            get
            {
                return 54;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x49D is 1181, which is 54 plus 1127, keeping the same pairing as the groups above.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_PropertyID
        {
            get
            {
                return 0x49D;
            }
        }
        
        /// <summary>
        /// COMPARTMENT repeats the 0 to 8 Byte range. Raising Max above 255 would not fit Byte, so
        /// every member sharing that type would have to be widened together.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_COMPARTMENT_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_COMPARTMENT_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_COMPARTMENT_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_COMPARTMENT_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_COMPARTMENT_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_COMPARTMENT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_COMPARTMENT_Description
        {
            get
            {
                return "LOG_RVSIP_COMPARTMENT";
            }
        }
        
        /// <summary>
        /// Parameter 55. Groups appear in ascending ParameterNumber order, so a new group inserted
        /// between two existing ones would break the one-step sequence.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_ParameterNumber
        {
            get
            {
                return 55;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x49E is 1182, which equals 55 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_PropertyID
        {
            get
            {
                return 0x49E;
            }
        }
        
        /// <summary>
        /// TRANSMITTER keeps Max 8 and Min 0. Since Default 0 sits at Min, going down one Increment
        /// from the default would leave the range.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_TRANSMITTER_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_TRANSMITTER_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_TRANSMITTER_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_TRANSMITTER_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_TRANSMITTER_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_TRANSMITTER_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_TRANSMITTER_Description
        {
            get
            {
                return "LOG_RVSIP_TRANSMITTER";
            }
        }
        
        /// <summary>
        /// TRANSMITTER is parameter 56.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_ParameterNumber
        {
            get
            {
                return 56;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x49F is 1183, the last PropertyID below 0x4A0. The next group's value, 0x4A0, is still
        /// just one higher, although its hexadecimal form changes in the second digit.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_PropertyID
        {
            get
            {
                return 0x49F;
            }
        }
        
        /// <summary>
        /// ADS_RLIST starts the ADS-prefixed groups. Its numeric members are identical to every
        /// earlier group: Byte Min 0, Max 8, Default 0, Increment 1 and Precision 1.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_ADS_RLIST_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RLIST_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RLIST_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RLIST_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RLIST_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_ADS_RLIST_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Description "LOG_RVSIP_ADS_RLIST" keeps the underscore inside the name, matching the
        /// identifier after SYSTEM_ character for character.
        /// </summary>
        public static String SYSTEM_LOG_RVSIP_ADS_RLIST_Description
        {
            get
            {
                return "LOG_RVSIP_ADS_RLIST";
            }
        }
        
        /// <summary>
        /// ADS_RLIST is parameter 57, and it pairs with PropertyID 0x4A0, which is 1184, or 57 plus
        /// 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_ParameterNumber
        {
            get
            {
                return 57;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_PropertyID
        {
            get
            {
                return 0x4A0;
            }
        }
        
        /// <summary>
        /// ADS_RA repeats the same range, 0 to 8 in steps of 1. With Precision also 1, it has
        /// exactly nine distinct values.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_ADS_RA_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RA_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RA_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RA_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RA_Precision
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// ReadOnly is false here, just as in every other group in this file.
        /// </summary>
        public static Boolean SYSTEM_LOG_RVSIP_ADS_RA_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_ADS_RA_Description
        {
            get
            {
                return "LOG_RVSIP_ADS_RA";
            }
        }
        
        /// <summary>
        /// Parameter 58, one more than ADS_RLIST.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_ParameterNumber
        {
            get
            {
                return 58;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A1 is 1185, which equals 58 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_PropertyID
        {
            get
            {
                return 0x4A1;
            }
        }
        
        /// <summary>
        /// ADS_RPOOL has the same Byte bounds. Because each getter returns its own literal,
        /// changing this group's Max alters only ADS_RPOOL and leaves the other groups at 8.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_ADS_RPOOL_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RPOOL_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RPOOL_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RPOOL_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_RPOOL_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_ADS_RPOOL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_ADS_RPOOL_Description
        {
            get
            {
                return "LOG_RVSIP_ADS_RPOOL";
            }
        }
        
        /// <summary>
        /// ADS_RPOOL is parameter 59.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_ParameterNumber
        {
            get
            {
                return 59;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A2 is 1186, which is 59 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_PropertyID
        {
            get
            {
                return 0x4A2;
            }
        }
        
        /// <summary>
        /// ADS_HASH keeps Min 0 and Max 8. Default 0 lies inside that inclusive range because it
        /// equals the lower bound.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_ADS_HASH_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_HASH_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_HASH_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_HASH_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_HASH_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_ADS_HASH_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_ADS_HASH_Description
        {
            get
            {
                return "LOG_RVSIP_ADS_HASH";
            }
        }
        
        /// <summary>
        /// Parameter 60 pairs with PropertyID 0x4A3, which is 1187 in decimal.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_ParameterNumber
        {
            get
            {
                return 60;
            }
        }
        
        /// <summary>
        /// MaxParameterSize is 256 here, the same as in every other group.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_PropertyID
        {
            get
            {
                return 0x4A3;
            }
        }
        
        /// <summary>
        /// ADS_PQUEUE is the last ADS-prefixed group. Its range and step match the groups before
        /// it: 0 to 8 in steps of 1.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_ADS_PQUEUE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_ADS_PQUEUE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_ADS_PQUEUE_Description
        {
            get
            {
                return "LOG_RVSIP_ADS_PQUEUE";
            }
        }
        
        /// <summary>
        /// ADS_PQUEUE is parameter 61.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_ParameterNumber
        {
            get
            {
                return 61;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A4 is 1188, which equals 61 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_PropertyID
        {
            get
            {
                return 0x4A4;
            }
        }
        
        /// <summary>
        /// CORE_SEMAPHONE starts the CORE-prefixed groups. The name is used exactly as written,
        /// both in this identifier and in its Description string.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_Description
        {
            get
            {
                // This string copies the identifier's spelling after SYSTEM_, so a change to one
                // has to be made to the other to keep them matched.
                return "LOG_RVSIP_CORE_SEMAPHONE";
            }
        }
        
        /// <summary>
        /// CORE_SEMAPHONE is parameter 62, and it pairs with PropertyID 0x4A5, which is 1189.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_ParameterNumber
        {
            get
            {
                return 62;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_PropertyID
        {
            get
            {
                return 0x4A5;
            }
        }
        
        /// <summary>
        /// CORE_MUTEX uses Byte bounds of 0 and 8 again. Stepping by Increment 1 from Min reaches
        /// Max after eight steps.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_MUTEX_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MUTEX_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MUTEX_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MUTEX_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MUTEX_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_MUTEX_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_MUTEX_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_MUTEX";
            }
        }
        
        /// <summary>
        /// Parameter 63.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_ParameterNumber
        {
            get
            {
                return 63;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A6 is 1190, which is 63 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_PropertyID
        {
            get
            {
                return 0x4A6;
            }
        }
        
        /// <summary>
        /// CORE_LOCK has the same metadata as CORE_MUTEX apart from its Description,
        /// ParameterNumber and PropertyID, which are the only members that differ between any two
        /// groups in this file.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_LOCK_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_LOCK_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_LOCK_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_LOCK_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_LOCK_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_LOCK_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_LOCK_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_LOCK";
            }
        }
        
        /// <summary>
        /// CORE_LOCK is parameter 64.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_ParameterNumber
        {
            get
            {
                return 64;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A7 is 1191 in decimal, which is 64 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_PropertyID
        {
            get
            {
                return 0x4A7;
            }
        }
        
        /// <summary>
        /// CORE_MEMORY has Min 0 and Max 8. These static getters can be read through the class name
        /// without creating a CVoipSettingsSYSTEM object.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_MEMORY_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MEMORY_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MEMORY_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MEMORY_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_MEMORY_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_MEMORY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_MEMORY_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_MEMORY";
            }
        }
        
        /// <summary>
        /// Parameter 65 pairs with PropertyID 0x4A8, which is 1192.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_ParameterNumber
        {
            get
            {
                return 65;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_PropertyID
        {
            get
            {
                return 0x4A8;
            }
        }
        
        /// <summary>
        /// CORE_THREAD repeats the 0 to 8 range with Increment 1, so it too has nine allowed
        /// values.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_THREAD_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_THREAD_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_THREAD_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_THREAD_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_THREAD_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_THREAD_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_THREAD_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_THREAD";
            }
        }
        
        /// <summary>
        /// CORE_THREAD is parameter 66.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_ParameterNumber
        {
            get
            {
                return 66;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4A9 is 1193, which equals 66 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_PropertyID
        {
            get
            {
                return 0x4A9;
            }
        }
        
        /// <summary>
        /// CORE_QUEUE has the same Byte limits as the groups above. A Byte literal larger than 255
        /// in any of these getters would be rejected at compile time.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_QUEUE_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_QUEUE_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_QUEUE_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_QUEUE_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_QUEUE_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_QUEUE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_QUEUE_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_QUEUE";
            }
        }
        
        /// <summary>
        /// Parameter 67.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_ParameterNumber
        {
            get
            {
                return 67;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4AA is 1194, which is 67 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_PropertyID
        {
            get
            {
                return 0x4AA;
            }
        }
        
        /// <summary>
        /// CORE_TIMER keeps Max 8 and Min 0, so its range spans 8 - 0 = 8 steps of 1.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMER_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMER_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMER_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMER_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMER_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_TIMER_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_TIMER_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_TIMER";
            }
        }
        
        /// <summary>
        /// CORE_TIMER is parameter 68.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_ParameterNumber
        {
            get
            {
                return 68;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4AB is 1195, the same 1127 above its ParameterNumber as in every group.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_PropertyID
        {
            get
            {
                return 0x4AB;
            }
        }
        
        /// <summary>
        /// CORE_TIMESTAMP has the same numeric limits. Default 0 equals Min here as well.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_TIMESTAMP";
            }
        }
        
        /// <summary>
        /// Parameter 69 pairs with PropertyID 0x4AC, which is 1196.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_ParameterNumber
        {
            get
            {
                return 69;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_PropertyID
        {
            get
            {
                return 0x4AC;
            }
        }
        
        /// <summary>
        /// CORE_CLOCK repeats the 0 to 8 Byte range with both Increment and Precision set to 1.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_CLOCK_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_CLOCK_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_CLOCK_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_CLOCK_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_CLOCK_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_CLOCK_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_CLOCK_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_CLOCK";
            }
        }
        
        /// <summary>
        /// CORE_CLOCK is parameter 70.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_ParameterNumber
        {
            get
            {
                return 70;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4AD is 1197, which equals 70 plus 1127.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_PropertyID
        {
            get
            {
                return 0x4AD;
            }
        }
        
        /// <summary>
        /// CORE_TM is used as written. Its numeric members repeat the same values as every other
        /// group.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_TM_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TM_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TM_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TM_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_TM_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_TM_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// "LOG_RVSIP_CORE_TM" is the identifier without its SYSTEM_ prefix, following the same
        /// rule as each Description above.
        /// </summary>
        public static String SYSTEM_LOG_RVSIP_CORE_TM_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_TM";
            }
        }
        
        /// <summary>
        /// CORE_TM is parameter 71, and it pairs with PropertyID 0x4AE, which is 1198.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_ParameterNumber
        {
            get
            {
                return 71;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_PropertyID
        {
            get
            {
                return 0x4AE;
            }
        }
        
        /// <summary>
        /// CORE_SOCKET is the last group here with the full set of members. Its values follow the
        /// same pattern as the groups before it.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_SOCKET_Max
        {
            get
            {
                return 8;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SOCKET_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SOCKET_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SOCKET_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte SYSTEM_LOG_RVSIP_CORE_SOCKET_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static Boolean SYSTEM_LOG_RVSIP_CORE_SOCKET_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static String SYSTEM_LOG_RVSIP_CORE_SOCKET_Description
        {
            get
            {
                return "LOG_RVSIP_CORE_SOCKET";
            }
        }
        
        /// <summary>
        /// Parameter 72 is the highest ParameterNumber in this file, closing the run that began at
        /// 51.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_ParameterNumber
        {
            get
            {
                return 72;
            }
        }
        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        
        /// <summary>
        /// 0x4AF is 1199, which is 72 plus 1127, the highest PropertyID in this file.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_PropertyID
        {
            get
            {
                return 0x4AF;
            }
        }

        /// <summary>
        /// CORE_PORTRANGE has a Byte Max of 8, the same upper bound as every group above.
        /// </summary>
        public static Byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE_Max
        {
            get
            {
                return 8;
            }
        }
    #endregion
    }
}

/*
 * Holds the clock settings of one box device (date, time, combined text, time zone,
 * daylight-saving flag, two NTP addresses and an ID) and converts them to and from binary packet
 * payloads and EPA text strings. Every public setter validates or clamps its input, writes the
 * private struct and raises PropertyChanged. The load paths (copy constructor, SetValues,
 * SetPayloadData, SetEPACommandPayload) all assign through those setters, so the same limits apply
 * wherever a value comes from. GetPayloadData and SetPayloadData are a matched binary pair that
 * must keep the same field order, as are GetEPACommandPayload and SetEPACommandPayload for the
 * fixed-width text form. The static per-field properties give the limits, widths and parameter
 * numbers that the EPA string builders and the payload-length sum depend on.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see each accepted change; a value that a
    /// setter rejects raises nothing.
    /// </summary>
    public class CBoxDevCLOCK : INotifyPropertyChanged
    {
        // This structure contains the original values of all our properties
		
        // NOTE: We only have this structure so that it's easy to copy all of our values at once
        // into a struct for the copy constructor (see SetValues() which uses _BoxDevCLOCK).
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevCLOCK
        {
            public string CLOCK_DATE;     //auto
            public string CLOCK_TIME;     //auto
            public string CLOCK_ALL;      //auto
            /// <summary>
            /// In the binary payload the numeric fields keep their declared widths: the short is
            /// written as 2 bytes, the byte as 1 and ID as 4, while the strings become
            /// length-prefixed sub-payloads.
            /// </summary>
            public short CLOCK_TIME_ZONE; //set
            public byte CLOCK_DAYLIGHT_SAVING; //set
            public string CLOCK_NTP_IP1;  //auto
            public string CLOCK_NTP_IP2;  //auto
            public UInt32 ID;             //now
        }

        /// <summary>
        /// Single backing store for all properties. Equals, IsValid and the payload builders read
        /// it directly and bypass the getters, while every load path writes through the setters.
        /// </summary>
        private SBoxDevCLOCK _BoxDevCLOCK;
        
        // Need to disable sending notifications when we are handling a packet
        private bool _SendNotification = true;

        /// <summary>
        /// Fills the string fields with String.Empty before calling the virtual SetDefaultValues,
        /// so they are non-null even if a derived override, which runs before the derived
        /// constructor body, does not assign some of them.
        /// </summary>
        public CBoxDevCLOCK()
        {
            // Initialize our variables as needed
            _BoxDevCLOCK.CLOCK_DATE = String.Empty;  
            _BoxDevCLOCK.CLOCK_TIME = String.Empty;  
            _BoxDevCLOCK.CLOCK_ALL = String.Empty;  
            _BoxDevCLOCK.CLOCK_NTP_IP1 = String.Empty;  
            _BoxDevCLOCK.CLOCK_NTP_IP2 = String.Empty;  

            // Set the default values for our properties
            SetDefaultValues();
        }

        // Copy constructor
        public CBoxDevCLOCK(CBoxDevCLOCK boxdevclock)
            : this()
        {
            // Set all of the values
            SetValues(boxdevclock);
        }

        // destructor
        ~CBoxDevCLOCK()
        {
        }


        /// <summary>Description: DATE (max Length is 15).</summary>
        public string CLOCK_DATE    //auto
        {
            get { return _BoxDevCLOCK.CLOCK_DATE; }
            set
            {
                string setValue = value;
                // A value that fails IsValidCLOCK_DATE, such as null or a 16-character string, is
                // silently dropped: the old value stays and no notification is raised.
                if (IsValidCLOCK_DATE(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_DATE = setValue;
                    OnPropertyChanged("CLOCK_DATE");
                }
            }
        }
        /// <summary>
        /// These static descriptors belong to CLOCK_DATE: ParameterNumber 1 is the number used for
        /// it in the EPA config and macro strings, and MaxParameterSize 15 is its fixed width in
        /// the command payload. The validator repeats the literal 15 rather than reading
        /// CLOCK_DATE_Max, so changing the limit means changing both.
        /// </summary>
        public static uint CLOCK_DATE_Max { get { return 15; } }
        public static uint CLOCK_DATE_Min { get { return 0; } }
        public static uint CLOCK_DATE_Default { get { return 1; } }
        public static uint CLOCK_DATE_Increment { get { return 1; } }
        public static byte CLOCK_DATE_Precision { get { return 1; } }
        public static bool CLOCK_DATE_ReadOnly { get { return false; } }
        public static uint CLOCK_DATE_ArrayCount { get { return 0; } }
        public static string CLOCK_DATE_Description { get { return "DATE"; } }
        public static uint CLOCK_DATE_ParameterNumber { get { return 1; } }
        public static uint CLOCK_DATE_MaxParameterSize { get { return 15; } }
        public static uint CLOCK_DATE_PropertyID { get { return 80; } }

        /// <summary>Description: TIME (max Length is 15).</summary>
        public string CLOCK_TIME    //auto
        {
            get { return _BoxDevCLOCK.CLOCK_TIME; }
            set
            {
                string setValue = value;
                // Same rule as CLOCK_DATE: null or more than 15 characters leaves the stored time
                // unchanged.
                if (IsValidCLOCK_TIME(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_TIME = setValue;
                    OnPropertyChanged("CLOCK_TIME");
                }
            }
        }
        public static uint CLOCK_TIME_Max { get { return 15; } }
        public static uint CLOCK_TIME_Min { get { return 0; } }
        public static uint CLOCK_TIME_Default { get { return 1; } }
        public static uint CLOCK_TIME_Increment { get { return 1; } }
        public static byte CLOCK_TIME_Precision { get { return 1; } }
        public static bool CLOCK_TIME_ReadOnly { get { return false; } }
        public static uint CLOCK_TIME_ArrayCount { get { return 0; } }
        public static string CLOCK_TIME_Description { get { return "TIME"; } }
        public static uint CLOCK_TIME_ParameterNumber { get { return 2; } }
        public static uint CLOCK_TIME_MaxParameterSize { get { return 15; } }
        public static uint CLOCK_TIME_PropertyID { get { return 81; } }

        /// <summary>Description: ALL (max Length is 30).</summary>
        public string CLOCK_ALL    //auto
        {
            get { return _BoxDevCLOCK.CLOCK_ALL; }
            set
            {
                string setValue = value;
                // The combined field allows 30 characters, twice the date and time limits,
                // matching CLOCK_ALL_MaxParameterSize.
                if (IsValidCLOCK_ALL(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_ALL = setValue;
                    OnPropertyChanged("CLOCK_ALL");
                }
            }
        }
        public static uint CLOCK_ALL_Max { get { return 30; } }
        public static uint CLOCK_ALL_Min { get { return 0; } }
        public static uint CLOCK_ALL_Default { get { return 1; } }
        public static uint CLOCK_ALL_Increment { get { return 1; } }
        public static byte CLOCK_ALL_Precision { get { return 1; } }
        public static bool CLOCK_ALL_ReadOnly { get { return false; } }
        public static uint CLOCK_ALL_ArrayCount { get { return 0; } }
        public static string CLOCK_ALL_Description { get { return "ALL"; } }
        public static uint CLOCK_ALL_ParameterNumber { get { return 3; } }
        public static uint CLOCK_ALL_MaxParameterSize { get { return 30; } }
        public static uint CLOCK_ALL_PropertyID { get { return 82; } }

        /// <summary>Description: TIME_ZONE (max Value is 14).</summary>
        public short CLOCK_TIME_ZONE    //set
        {
            get { return _BoxDevCLOCK.CLOCK_TIME_ZONE; }
            set
            {
                short setValue = value;
                // Out-of-range input is clamped, not rejected: 20 is stored as 14 and -15 as -12.
                if (setValue > 14) { setValue = 14; }
                if (setValue < -12) { setValue = -12; }
                // After clamping, any input lies in -12..14, which IsValidCLOCK_TIME_ZONE accepts,
                // so every assignment to this property is stored.
                if (IsValidCLOCK_TIME_ZONE(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_TIME_ZONE = setValue;
                    OnPropertyChanged("CLOCK_TIME_ZONE");
                }
            }
        }
        public static short CLOCK_TIME_ZONE_Max { get { return 14; } }
        public static short CLOCK_TIME_ZONE_Min { get { return -12; } }
        public static short CLOCK_TIME_ZONE_Default { get { return -7; } }
        public static short CLOCK_TIME_ZONE_Increment { get { return 1; } }
        public static byte CLOCK_TIME_ZONE_Precision { get { return 1; } }
        public static bool CLOCK_TIME_ZONE_ReadOnly { get { return false; } }
        public static uint CLOCK_TIME_ZONE_ArrayCount { get { return 0; } }
        public static string CLOCK_TIME_ZONE_Description { get { return "TIME_ZONE"; } }
        public static uint CLOCK_TIME_ZONE_ParameterNumber { get { return 4; } }
        /// <summary>
        /// A width of 5 characters is used for this number in the command payload, while the binary
        /// payload uses sizeof(short), 2 bytes.
        /// </summary>
        public static uint CLOCK_TIME_ZONE_MaxParameterSize { get { return 5; } }
        public static uint CLOCK_TIME_ZONE_PropertyID { get { return 83; } }

        /// <summary>Description: DAYLIGHT_SAVING (max Value is 1).</summary>
        public byte CLOCK_DAYLIGHT_SAVING   //set
        {
            get { return _BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING; }
            set
            {
                byte setValue = value;
                // A byte cannot be negative, so only the upper clamp acts: 5 is stored as 1, and
                // the flag only ever holds 0 or 1.
                if (setValue > 1) { setValue = 1; }
                if (setValue < 0) { setValue = 0; }
                if (IsValidCLOCK_DAYLIGHT_SAVING(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING = setValue;
                    OnPropertyChanged("CLOCK_DAYLIGHT_SAVING");
                }
            }
        }
        public static byte CLOCK_DAYLIGHT_SAVING_Max { get { return 1; } }
        public static byte CLOCK_DAYLIGHT_SAVING_Min { get { return 0; } }
        public static byte CLOCK_DAYLIGHT_SAVING_Default { get { return 1; } }
        public static byte CLOCK_DAYLIGHT_SAVING_Increment { get { return 1; } }
        public static byte CLOCK_DAYLIGHT_SAVING_Precision { get { return 1; } }
        public static bool CLOCK_DAYLIGHT_SAVING_ReadOnly { get { return false; } }
        public static uint CLOCK_DAYLIGHT_SAVING_ArrayCount { get { return 0; } }
        public static string CLOCK_DAYLIGHT_SAVING_Description { get { return "DAYLIGHT_SAVING"; } }
        public static uint CLOCK_DAYLIGHT_SAVING_ParameterNumber { get { return 5; } }
        /// <summary>
        /// Width of 3 characters for this flag in the command payload; the binary payload uses a
        /// single byte.
        /// </summary>
        public static uint CLOCK_DAYLIGHT_SAVING_MaxParameterSize { get { return 3; } }
        public static uint CLOCK_DAYLIGHT_SAVING_PropertyID { get { return 84; } }

        /// <summary>Description: NTP_IP1 (max Length is 30).</summary>
        public string CLOCK_NTP_IP1    //auto
        {
            get { return _BoxDevCLOCK.CLOCK_NTP_IP1; }
            set
            {
                string setValue = value;
                // Only the length is checked (up to 30); the text is not parsed as an address, so
                // any string of 30 characters or fewer is accepted.
                if (IsValidCLOCK_NTP_IP1(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_NTP_IP1 = setValue;
                    OnPropertyChanged("CLOCK_NTP_IP1");
                }
            }
        }
        public static uint CLOCK_NTP_IP1_Max { get { return 30; } }
        public static uint CLOCK_NTP_IP1_Min { get { return 0; } }
        public static uint CLOCK_NTP_IP1_Default { get { return 1; } }
        public static uint CLOCK_NTP_IP1_Increment { get { return 1; } }
        public static byte CLOCK_NTP_IP1_Precision { get { return 1; } }
        public static bool CLOCK_NTP_IP1_ReadOnly { get { return false; } }
        public static uint CLOCK_NTP_IP1_ArrayCount { get { return 0; } }
        public static string CLOCK_NTP_IP1_Description { get { return "NTP_IP1"; } }
        public static uint CLOCK_NTP_IP1_ParameterNumber { get { return 6; } }
        public static uint CLOCK_NTP_IP1_MaxParameterSize { get { return 30; } }
        public static uint CLOCK_NTP_IP1_PropertyID { get { return 85; } }

        /// <summary>Description: NTP_IP2 (max Length is 30).</summary>
        public string CLOCK_NTP_IP2    //auto
        {
            get { return _BoxDevCLOCK.CLOCK_NTP_IP2; }
            set
            {
                string setValue = value;
                // Same 30-character limit as CLOCK_NTP_IP1; the two are serialized one after the
                // other in every format.
                if (IsValidCLOCK_NTP_IP2(setValue) == true)
                {
                    _BoxDevCLOCK.CLOCK_NTP_IP2 = setValue;
                    OnPropertyChanged("CLOCK_NTP_IP2");
                }
            }
        }
        public static uint CLOCK_NTP_IP2_Max { get { return 30; } }
        public static uint CLOCK_NTP_IP2_Min { get { return 0; } }
        public static uint CLOCK_NTP_IP2_Default { get { return 1; } }
        public static uint CLOCK_NTP_IP2_Increment { get { return 1; } }
        public static byte CLOCK_NTP_IP2_Precision { get { return 1; } }
        public static bool CLOCK_NTP_IP2_ReadOnly { get { return false; } }
        public static uint CLOCK_NTP_IP2_ArrayCount { get { return 0; } }
        public static string CLOCK_NTP_IP2_Description { get { return "NTP_IP2"; } }
        public static uint CLOCK_NTP_IP2_ParameterNumber { get { return 7; } }
        public static uint CLOCK_NTP_IP2_MaxParameterSize { get { return 30; } }
        public static uint CLOCK_NTP_IP2_PropertyID { get { return 86; } }

        /// <summary>Description:  (Max value is 4294967040).</summary>
        public UInt32 ID   //now
        {
            get { return _BoxDevCLOCK.ID; }
            set
            {
                UInt32 setValue = value;
                // Values above the maximum are clamped: 4294967295 (UInt32.MaxValue) is stored as
                // 4294967040.
                if (setValue > 4294967040) { setValue = 4294967040; }
                if (setValue < 0) { setValue = 0; }
                if (IsValidID(setValue) == true)
                {
                    _BoxDevCLOCK.ID = setValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        /// <summary>
        /// Parameter number 0 and width 0 keep ID out of the macro strings and the command payload,
        /// and it adds nothing to GetEPAPayloadLength. It has no line of its own in the EPA config
        /// string, appearing only in the prefix built by the one-argument overload, yet it is
        /// written in the binary payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 322; } }

        /// <summary>
        /// Set this structure back to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each default passes the same validation as any other
            // value and raises PropertyChanged for its property.
            CLOCK_DATE = "";
            CLOCK_TIME = "";
            CLOCK_ALL = "";
            // -7 and 1 repeat CLOCK_TIME_ZONE_Default and CLOCK_DAYLIGHT_SAVING_Default, so a
            // change to one should be made to the other.
            CLOCK_TIME_ZONE = -7;
            CLOCK_DAYLIGHT_SAVING = 1;
            CLOCK_NTP_IP1 = "";
            CLOCK_NTP_IP2 = "";
            ID = 0;

        }

        /// <summary>
        /// Copies field by field through the setters, so each value is re-validated and each raises
        /// its own notification; a null argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CBoxDevCLOCK boxdevclock)
        {
            CLOCK_DATE = boxdevclock.CLOCK_DATE;
            CLOCK_TIME = boxdevclock.CLOCK_TIME;
            CLOCK_ALL = boxdevclock.CLOCK_ALL;
            CLOCK_TIME_ZONE = boxdevclock.CLOCK_TIME_ZONE;
            CLOCK_DAYLIGHT_SAVING = boxdevclock.CLOCK_DAYLIGHT_SAVING;
            CLOCK_NTP_IP1 = boxdevclock.CLOCK_NTP_IP1;
            CLOCK_NTP_IP2 = boxdevclock.CLOCK_NTP_IP2;
            // ID is copied here, unlike SetPayloadData with isCopy set, which keeps the current
            // ID.
            ID = boxdevclock.ID;

        }

        /// <summary>
        /// Compares every backing field, ID included, with strings compared by value; the 'is' test
        /// lets an instance of a derived class compare equal when these base fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CBoxDevCLOCK) &&
                    (_BoxDevCLOCK.CLOCK_DATE == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_DATE) &&
(_BoxDevCLOCK.CLOCK_TIME == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_TIME) &&
(_BoxDevCLOCK.CLOCK_ALL == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_ALL) &&
(_BoxDevCLOCK.CLOCK_TIME_ZONE == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_TIME_ZONE) &&
(_BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING) &&
(_BoxDevCLOCK.CLOCK_NTP_IP1 == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_NTP_IP1) &&
(_BoxDevCLOCK.CLOCK_NTP_IP2 == ((CBoxDevCLOCK)other)._BoxDevCLOCK.CLOCK_NTP_IP2) &&
(_BoxDevCLOCK.ID == ((CBoxDevCLOCK)other)._BoxDevCLOCK.ID));

        }

        public override int GetHashCode()
        {
            // withut this line (which calls the base GetHashCode() method), VS issued a warning: 
            // "warning CS0659: 'ClassName' overrides Object.Equals(object o) but does not override Object.GetHashCode().
            // Add a GetHashCode() method to ClassName."  
            return base.GetHashCode();
        }

        /// <summary>
        /// Validate the data set to the properties.
        /// Return true if any data is set.
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so one passing field makes the result true. After
            // SetDefaultValues CLOCK_DATE is "", length 0, which passes, so a freshly built
            // instance reports true.
            return ((IsValidCLOCK_DATE(_BoxDevCLOCK.CLOCK_DATE) == true) ||
(IsValidCLOCK_TIME(_BoxDevCLOCK.CLOCK_TIME) == true) ||
(IsValidCLOCK_ALL(_BoxDevCLOCK.CLOCK_ALL) == true) ||
(IsValidCLOCK_TIME_ZONE(_BoxDevCLOCK.CLOCK_TIME_ZONE) == true) ||
(IsValidCLOCK_DAYLIGHT_SAVING(_BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING) == true) ||
(IsValidCLOCK_NTP_IP1(_BoxDevCLOCK.CLOCK_NTP_IP1) == true) ||
(IsValidCLOCK_NTP_IP2(_BoxDevCLOCK.CLOCK_NTP_IP2) == true) ||
 (IsValidID(_BoxDevCLOCK.ID) == true));

        }

        /// <summary>
        /// Get the payload information
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Builds the binary form read back by SetPayloadData, in the order DATE, TIME, ALL,
            // TIME_ZONE, DAYLIGHT_SAVING, NTP_IP1, NTP_IP2, ID. BitConverter writes the numbers in
            // the machine's byte order.
            bool success = true;

            // The payload is initialized before the try block, so the out parameter is assigned
            // even when a later step throws and false is returned.
            C1Packet.InitPayload(out payload, (byte)PayloadType.PAYTYPE_BOXDEV_CLOCK, 3);

            try
            {
                // Strings are encoded into sub-payloads with a 1-byte length type first, so their
                // lengths are known before the outer array is sized.
                C1Packet.SPayload nppayloadCLOCK_DATE = C1Packet.CreateStringPayload(_BoxDevCLOCK.CLOCK_DATE, LengthType.CP1_SIZE_1B);
                C1Packet.SPayload nppayloadCLOCK_TIME = C1Packet.CreateStringPayload(_BoxDevCLOCK.CLOCK_TIME, LengthType.CP1_SIZE_1B);
                C1Packet.SPayload nppayloadCLOCK_ALL = C1Packet.CreateStringPayload(_BoxDevCLOCK.CLOCK_ALL, LengthType.CP1_SIZE_1B);
                C1Packet.SPayload nppayloadCLOCK_NTP_IP1 = C1Packet.CreateStringPayload(_BoxDevCLOCK.CLOCK_NTP_IP1, LengthType.CP1_SIZE_1B);
                C1Packet.SPayload nppayloadCLOCK_NTP_IP2 = C1Packet.CreateStringPayload(_BoxDevCLOCK.CLOCK_NTP_IP2, LengthType.CP1_SIZE_1B);
                // Write offset into payload.Payload, advanced after each field.
                UInt32 nStartByte = 0;
                // Total size is the sum of the five sub-payload lengths plus 2 + 1 + 4 bytes for
                // the short, the byte and ID; the copies below advance nStartByte by these same
                // amounts.
                UInt32 nTotalSize = nppayloadCLOCK_DATE.Header.PayloadLength + nppayloadCLOCK_TIME.Header.PayloadLength + nppayloadCLOCK_ALL.Header.PayloadLength + sizeof(short) + sizeof(byte) + nppayloadCLOCK_NTP_IP1.Header.PayloadLength + nppayloadCLOCK_NTP_IP2.Header.PayloadLength + sizeof(UInt32)   ;
                payload.Payload = new Byte[nTotalSize];
                //Copy CLOCK_DATE
                C1Packet.PayloadToByteArray(nppayloadCLOCK_DATE).CopyTo(payload.Payload, nStartByte);
                nStartByte += nppayloadCLOCK_DATE.Header.PayloadLength;
                //Copy CLOCK_TIME
                C1Packet.PayloadToByteArray(nppayloadCLOCK_TIME).CopyTo(payload.Payload, nStartByte);
                nStartByte += nppayloadCLOCK_TIME.Header.PayloadLength;
                //Copy CLOCK_ALL
                C1Packet.PayloadToByteArray(nppayloadCLOCK_ALL).CopyTo(payload.Payload, nStartByte);
                nStartByte += nppayloadCLOCK_ALL.Header.PayloadLength;
                //Copy CLOCK_TIME_ZONE
                BitConverter.GetBytes(_BoxDevCLOCK.CLOCK_TIME_ZONE).CopyTo(payload.Payload, nStartByte);
                nStartByte += sizeof(short);
                //Copy CLOCK_DAYLIGHT_SAVING
                payload.Payload[nStartByte++] = _BoxDevCLOCK.CLOCK_DAYLIGHT_SAVING;
                //Copy CLOCK_NTP_IP1
                C1Packet.PayloadToByteArray(nppayloadCLOCK_NTP_IP1).CopyTo(payload.Payload, nStartByte);
                nStartByte += nppayloadCLOCK_NTP_IP1.Header.PayloadLength;
                //Copy CLOCK_NTP_IP2
                C1Packet.PayloadToByteArray(nppayloadCLOCK_NTP_IP2).CopyTo(payload.Payload, nStartByte);
                nStartByte += nppayloadCLOCK_NTP_IP2.Header.PayloadLength;
                //Copy ID
                BitConverter.GetBytes(_BoxDevCLOCK.ID).CopyTo(payload.Payload, nStartByte);
                nStartByte += sizeof(UInt32);


                // Called last, once Payload holds all fields, to set the payload's length
                // information.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the helpers or copies is swallowed; the caller sees only
                // false and a partly filled payload.
                success = false;
            }

            return success;
        }




        /// <summary>
        /// Parse Payload data and assign them to their respected property
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Reads fields in exactly the order GetPayloadData writes them. For strings nStartByte
            // is advanced by ByteArrayToPayload through ref; for the short, the byte and ID it is
            // advanced here.
            bool success = true;

            // A payload of any other type is rejected with false before any property is touched.
            if (payload.Header.PayloadType == (byte)PayloadType.PAYTYPE_BOXDEV_CLOCK)
            {
                try
                {
                    // Prevent any notifications if requested
                    if (sendNotifications == false)
                    {
                        // While this flag is false OnPropertyChanged sends nothing, so the setters
                        // below stay silent and one combined notification is sent at the end.
                        _SendNotification = false;
                    }
                    

                    UInt32 nStartByte = 0;
                    C1Packet.SPayload npCLOCK_DATE = C1Packet.ByteArrayToPayload(payload.Payload, ref nStartByte);
                    // Assigning through the setter means a decoded string longer than 15
                    // characters is dropped and the previous date kept, without failing the call.
                    CLOCK_DATE = System.Text.Encoding.UTF8.GetString(npCLOCK_DATE.Payload);
                    C1Packet.SPayload npCLOCK_TIME = C1Packet.ByteArrayToPayload(payload.Payload, ref nStartByte);
                    CLOCK_TIME = System.Text.Encoding.UTF8.GetString(npCLOCK_TIME.Payload);
                    C1Packet.SPayload npCLOCK_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref nStartByte);
                    CLOCK_ALL = System.Text.Encoding.UTF8.GetString(npCLOCK_ALL.Payload);
                    // Read straight from the outer array at the current offset; a value such as 20
                    // is clamped to 14 by the setter.
                    CLOCK_TIME_ZONE = BitConverter.ToInt16(payload.Payload, (int)nStartByte);
                    nStartByte += sizeof(short);
                    // The byte is read at the current offset and the post-increment moves one byte
                    // on; a value such as 3 is clamped to 1 by the setter.
                    CLOCK_DAYLIGHT_SAVING = payload.Payload[nStartByte++];
                    C1Packet.SPayload npCLOCK_NTP_IP1 = C1Packet.ByteArrayToPayload(payload.Payload, ref nStartByte);
                    CLOCK_NTP_IP1 = System.Text.Encoding.UTF8.GetString(npCLOCK_NTP_IP1.Payload);
                    C1Packet.SPayload npCLOCK_NTP_IP2 = C1Packet.ByteArrayToPayload(payload.Payload, ref nStartByte);
                    CLOCK_NTP_IP2 = System.Text.Encoding.UTF8.GetString(npCLOCK_NTP_IP2.Payload);
                    if (!isCopy)//If it is a copy, do not change the module ID for this device!
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)nStartByte);
                    }
                    // The offset still moves past the 4 ID bytes when isCopy is true, keeping the
                    // position in step with the writer.
                    nStartByte += sizeof(UInt32);
                    
                    // We've set the values, now send a notification
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // Raised with the name "BoxDevCLOCK" rather than a property name, so
                        // listeners get one change for the whole block. When notifications were
                        // not suppressed, each setter above has already raised its own.
                        OnPropertyChanged("BoxDevCLOCK");
                    }

                }
                catch
                {
                    // Re-enables notifications on failure, so an exception part-way through does
                    // not leave the object silenced; fields already assigned keep their new
                    // values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }




        /// <summary>
        /// Builds the prefix "&lt;DEV_BOX&gt;,&lt;ID&gt;," with both written as decimal numbers,
        /// for example "&lt;DEV_BOX&gt;,42," for ID 42, and passes it to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string strBa = string.Format("{0:D},{1:D},", EPP.DEV_BOX, ID);
            GetEPAConfigString(strBa, ref  configString);
        }


        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
            //Parameter #: 
            //1
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 1, CLOCK_DATE);
            //2
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 2, CLOCK_TIME);
            //3
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 3, CLOCK_ALL);
            //4
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 4, CLOCK_TIME_ZONE);
            //5
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 5, CLOCK_DAYLIGHT_SAVING);
            //6
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 6, CLOCK_NTP_IP1);
            //7
            configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, EPP.DEV_BOX, 7, CLOCK_NTP_IP2);

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config-string methods, this replaces configString instead of appending to
            // it.
            configString = string.Format("{0:D},{1:D}", EPP.DEV_BOX, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string strProp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only a subBlockNumber equal to EPP.DEV_BOX with a parameter number from 1 to 7
            // assigns macrostring, as "prefix,value"; any other combination leaves it as passed
            // in.
            switch (subBlockNumber)
            {
                case EPP.DEV_BOX:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_DATE);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_TIME);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_ALL);
                            break;
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_TIME_ZONE);
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_DAYLIGHT_SAVING);
                            break;
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_NTP_IP1);
                            break;
                        case 7:
                            macrostring = String.Format("{0},{1}", prefix, CLOCK_NTP_IP2);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 15 + 15 + 30 + 5 + 3 + 30 + 30 + 0 = 128, with ID adding
            // nothing, in line with its absence from the command payload.
            UInt32 nPayloadLength = CLOCK_DATE_MaxParameterSize + CLOCK_TIME_MaxParameterSize + CLOCK_ALL_MaxParameterSize + CLOCK_TIME_ZONE_MaxParameterSize + CLOCK_DAYLIGHT_SAVING_MaxParameterSize + CLOCK_NTP_IP1_MaxParameterSize + CLOCK_NTP_IP2_MaxParameterSize + ID_MaxParameterSize  ;
            // Returned as decimal text, "128" with the current widths.
            payloadLength = String.Format("{0}", nPayloadLength);
        }

        /// <summary>
        /// Appends to the existing payload in the order SetEPACommandPayload reads, and ID is not
        /// included. Strings are padded with NUL to their widths, while the two numbers go
        /// through ConvertNumberToString with widths 5 and 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight only pads and never cuts. The setter caps CLOCK_DATE at 15 characters, so
            // this field always occupies exactly 15 characters; an 8-character date gains 7 NUL
            // characters.
            payload = payload + CLOCK_DATE.PadRight((int)CLOCK_DATE_MaxParameterSize, '\0'); 
            payload = payload + CLOCK_TIME.PadRight((int)CLOCK_TIME_MaxParameterSize, '\0'); 
            payload = payload + CLOCK_ALL.PadRight((int)CLOCK_ALL_MaxParameterSize, '\0'); 
            // Passes the target width 5 and the current character count, which for -7 is 2 because
            // ToString includes the minus sign.
            payload = payload + C1Packet.ConvertNumberToString(CLOCK_TIME_ZONE, CLOCK_TIME_ZONE_MaxParameterSize, CLOCK_TIME_ZONE.ToString().Length); 
            payload = payload + C1Packet.ConvertNumberToString(CLOCK_DAYLIGHT_SAVING, CLOCK_DAYLIGHT_SAVING_MaxParameterSize, CLOCK_DAYLIGHT_SAVING.ToString().Length); 
            payload = payload + CLOCK_NTP_IP1.PadRight((int)CLOCK_NTP_IP1_MaxParameterSize, '\0'); 
            payload = payload + CLOCK_NTP_IP2.PadRight((int)CLOCK_NTP_IP2_MaxParameterSize, '\0');
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // Each string field is read as a fixed-width slice with NUL characters trimmed from
            // both ends. Substring throws ArgumentOutOfRangeException if payload is shorter than
            // the slice, and fields after that point are not assigned.
            CLOCK_DATE = payload.Substring(pos, (int)CLOCK_DATE_MaxParameterSize).Trim(new char[] { '\0' });
            pos+=(int)CLOCK_DATE_MaxParameterSize;
            CLOCK_TIME = payload.Substring(pos, (int)CLOCK_TIME_MaxParameterSize).Trim(new char[] { '\0' });
            pos+=(int)CLOCK_TIME_MaxParameterSize;
            CLOCK_ALL = payload.Substring(pos, (int)CLOCK_ALL_MaxParameterSize).Trim(new char[] { '\0' });
            pos += (int)CLOCK_ALL_MaxParameterSize;
            // pos is passed by ref, so ConvertStringToNumber is what moves the offset past the
            // number field; widths 5 and 3 must match those used by GetEPACommandPayload.
            CLOCK_TIME_ZONE = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, CLOCK_TIME_ZONE_MaxParameterSize));
            CLOCK_DAYLIGHT_SAVING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, CLOCK_DAYLIGHT_SAVING_MaxParameterSize));
            // The trimmed slice is at most 30 characters, so the setter always accepts it; the
            // same holds for the 15-character date and time slices.
            CLOCK_NTP_IP1 = payload.Substring(pos, (int)CLOCK_NTP_IP1_MaxParameterSize).Trim(new char[] { '\0' });
            pos+=(int)CLOCK_NTP_IP1_MaxParameterSize;
            CLOCK_NTP_IP2 = payload.Substring(pos, (int)CLOCK_NTP_IP2_MaxParameterSize).Trim(new char[] { '\0' });
            pos+=(int)CLOCK_NTP_IP2_MaxParameterSize;
        }


        /// <summary>
        /// Validate CLOCK_DATE to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_DATE(string clock_date)
        {
            bool returnValue = true;

            // A null or over-long string fails, but an empty string passes, so "" is a valid date.
            if ((clock_date == null) || (clock_date.Length < 0) || (clock_date.Length > 15))  //check length
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_TIME to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_TIME(string clock_time)
        {
            bool returnValue = true;

            if ((clock_time == null) || (clock_time.Length < 0) || (clock_time.Length > 15))  //check length
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_ALL to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_ALL(string clock_all)
        {
            bool returnValue = true;

            // Same check as the date and time validators, with a limit of 30 that must stay equal
            // to CLOCK_ALL_Max.
            if ((clock_all == null) || (clock_all.Length < 0) || (clock_all.Length > 30))  //check length
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_TIME_ZONE to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_TIME_ZONE(short clock_time_zone)
        {
            bool returnValue = true;

            // Bounds are inclusive: -12 and 14 pass, -13 and 15 fail.
            if ((clock_time_zone < -12) || (clock_time_zone > 14))
            {
                returnValue = false;
            }
            else if (((clock_time_zone - -12) % 1) != 0 && clock_time_zone != 14)
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_DAYLIGHT_SAVING to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_DAYLIGHT_SAVING(byte clock_daylight_saving)
        {
            bool returnValue = true;

            // Only 0 and 1 pass; 2 fails.
            if ((clock_daylight_saving < 0) || (clock_daylight_saving > 1))
            {
                returnValue = false;
            }
            else if (((clock_daylight_saving - 0) % 1) != 0 && clock_daylight_saving != 1)
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_NTP_IP1 to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_NTP_IP1(string clock_ntp_ip1)
        {
            bool returnValue = true;

            // Length-only check with the inclusive limit 30: 30 characters pass, 31 fail, and null
            // fails.
            if ((clock_ntp_ip1 == null) || (clock_ntp_ip1.Length < 0) || (clock_ntp_ip1.Length > 30))  //check length
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate CLOCK_NTP_IP2 to see if the value is in the range.
        /// </summary>
        protected bool IsValidCLOCK_NTP_IP2(string clock_ntp_ip2)
        {
            bool returnValue = true;

            if ((clock_ntp_ip2 == null) || (clock_ntp_ip2.Length < 0) || (clock_ntp_ip2.Length > 30))  //check length
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Validate ID to see if the value is in the range.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;

            // The upper bound is inclusive: 4294967040 passes and 4294967041 fails.
            if ((id < 0) || (id > 4294967040))
            {
                returnValue = false;
            }
            else if (((id - 0) % 1) != 0 && id != 4294967040)
            {
                returnValue = false;
            }

            return (returnValue);
        }
		
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Sends nothing while _SendNotification is false, which SetPayloadData sets during a
        /// suppressed load, or while no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Only send the notification if we have to!
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

/*
 * Holds one serial-port configuration record (baud rate, data bits, stop bits, parity, flow
 * control, echo and an ID) and converts it between several external forms. Every property setter
 * clamps the incoming value into a fixed range, checks it with a matching IsValid helper, stores
 * it in one packed struct and raises PropertyChanged. GetPayloadData and SetPayloadData pack and
 * unpack that struct as a 13-byte binary payload of type 44. The GetEPA and SetEPA methods build
 * or parse comma-separated config lines, macro strings and fixed-width text payloads keyed by the
 * static ParameterNumber and MaxParameterSize values. SetPayloadData can switch notifications off
 * through a shared flag and then raise one combined notification at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    /// <summary>
    /// Data-bound model of one serial-port setting block. Property changes are reported through
    /// INotifyPropertyChanged unless a bulk load has turned them off.
    /// </summary>
    public class CBoxDevSERIAL_PORT : INotifyPropertyChanged
    {
        #region Constructors & Destructors
        /// <summary>
        /// Seeds every field from the static *_Default values by going through the property
        /// setters, so the defaults pass the same clamping and validation as any other input.
        /// </summary>
        public CBoxDevSERIAL_PORT()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first and then overwrites every field from the source
        /// instance, which leaves an independent value copy; a null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CBoxDevSERIAL_PORT(CBoxDevSERIAL_PORT boxdevserial_port)
            : this()
        {
            this.SetValues(boxdevserial_port);
        }
        ~CBoxDevSERIAL_PORT()
        {
        }
        #endregion

        #region Structures
        /// <summary>
        /// Sequential layout with Pack = 1 places the fields with no padding: 4 + 1 + 1 + 1 + 1 + 1
        /// + 4 = 13 bytes, in the same order GetPayloadData writes them. CharSet has no effect
        /// because the struct holds no strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevSERIAL_PORT {
            public uint SERIAL_PORT_BAUD_RATE;
            public byte SERIAL_PORT_DATA_BITS;
            public byte SERIAL_PORT_STOP_BITS;
            public byte SERIAL_PORT_PARITY;
            public byte SERIAL_PORT_FLOW_CONTROL;
            public byte SERIAL_PORT_ECHO;
            public uint ID;
        };
        #endregion

        #region Private Variables
        /// <summary>
        /// Single backing store for every public property; Equals, IsValid and the payload methods
        /// read it directly rather than through the properties.
        /// </summary>
        SBoxDevSERIAL_PORT _BoxDevSERIAL_PORT;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it
        /// sets it back to true on both its success path and its failure path.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region Public Properties
        /// <summary>
        /// Setter clamps to 9600..115200 before validating, so out-of-range input is corrected
        /// rather than rejected. For example, 200000 is stored as 115200 and 4800 as 9600. These
        /// literals must stay in step with the static Min/Max values and with
        /// IsValidSERIAL_PORT_BAUD_RATE.
        /// </summary>
        public UInt32 SERIAL_PORT_BAUD_RATE { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE; } 
            set {
                UInt32 temp = value;
                if (temp > 115200)
                    temp = 115200;
                if (temp < 9600)
                    temp = 9600;
                if (IsValidSERIAL_PORT_BAUD_RATE(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = temp;
                    this.OnPropertyChanged("SERIAL_PORT_BAUD_RATE");
                }
            }
        }
        /// <summary>
        /// Clamped to 8..10, so 7 becomes 8 and 12 becomes 10, and only then validated and stored.
        /// </summary>
        public byte SERIAL_PORT_DATA_BITS { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS; } 
            set {
                byte temp = value;
                if (temp > 10)
                    temp = 10;
                if (temp < 8)
                    temp = 8;
                if (IsValidSERIAL_PORT_DATA_BITS(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS = temp;
                    this.OnPropertyChanged("SERIAL_PORT_DATA_BITS");
                }
            }
        }
        /// <summary>
        /// Clamped to at most 2. The byte type already rules out negative values, so 0, 1 and 2 are
        /// the only values that can be stored.
        /// </summary>
        public byte SERIAL_PORT_STOP_BITS { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS; } 
            set {
                byte temp = value;
                if (temp > 2)
                    temp = 2;
                if (temp < 0)
                    temp = 0;
                if (IsValidSERIAL_PORT_STOP_BITS(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS = temp;
                    this.OnPropertyChanged("SERIAL_PORT_STOP_BITS");
                }
            }
        }
        /// <summary>
        /// Clamped to 0..1, so any byte above 1, such as 5, is stored as 1.
        /// </summary>
        public byte SERIAL_PORT_PARITY { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY; } 
            set {
                byte temp = value;
                if (temp > 1)
                    temp = 1;
                if (temp < 0)
                    temp = 0;
                if (IsValidSERIAL_PORT_PARITY(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY = temp;
                    this.OnPropertyChanged("SERIAL_PORT_PARITY");
                }
            }
        }
        /// <summary>
        /// Same 0..1 clamping as parity: 0 and 1 pass through, and every larger byte becomes 1.
        /// </summary>
        public byte SERIAL_PORT_FLOW_CONTROL { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL; } 
            set {
                byte temp = value;
                if (temp > 1)
                    temp = 1;
                if (temp < 0)
                    temp = 0;
                if (IsValidSERIAL_PORT_FLOW_CONTROL(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = temp;
                    this.OnPropertyChanged("SERIAL_PORT_FLOW_CONTROL");
                }
            }
        }
        /// <summary>
        /// Same 0..1 clamping as parity and flow control.
        /// </summary>
        public byte SERIAL_PORT_ECHO { 
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO; } 
            set {
                byte temp = value;
                if (temp > 1)
                    temp = 1;
                if (temp < 0)
                    temp = 0;
                if (IsValidSERIAL_PORT_ECHO(temp)) {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO = temp;
                    this.OnPropertyChanged("SERIAL_PORT_ECHO");
                }
            }
        }
        /// <summary>
        /// Capped at 4294967040 (ID_Max), so the top 255 values of UInt32 are all stored as that
        /// cap. The ID is carried in the binary payload and in config-line prefixes, but it is not
        /// one of the numbered EPA parameters.
        /// </summary>
        public UInt32 ID { 
            get { return _BoxDevSERIAL_PORT.ID; } 
            set {
                UInt32 temp = value;
                if (temp > 4294967040)
                    temp = 4294967040;
                if (temp < 0)
                    temp = 0;
                if (IsValidID(temp)) {
                    _BoxDevSERIAL_PORT.ID = temp;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region Public Properties - Static
        /// <summary>
        /// Static metadata for each field. Min, Max and Default bound the setters, ParameterNumber
        /// keys the config and macro strings, and MaxParameterSize sets the text-field width used
        /// by the EPA payload methods.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_Max { get { return 115200; } }
        public static UInt32 SERIAL_PORT_BAUD_RATE_Min { get { return 9600; } }
        public static UInt32 SERIAL_PORT_BAUD_RATE_Default { get { return 57600; } }
        public static UInt32 SERIAL_PORT_BAUD_RATE_Increment { get { return 1; } }
        public static byte SERIAL_PORT_BAUD_RATE_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_BAUD_RATE_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_BAUD_RATE_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_BAUD_RATE_Description { get { return "BAUD_RATE"; } }
        /// <summary>
        /// Parameter numbers 1 to 6 identify the six serial fields in GetEPAConfigString,
        /// GetEPAMacroString and the EPA payload order.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Eight characters is the widest text field in the EPA payload; GetEPAPayloadLength adds
        /// it to the other MaxParameterSize values.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } }
        public static UInt32 SERIAL_PORT_BAUD_RATE_PropertyID { get { return 97; } }

        public static byte SERIAL_PORT_DATA_BITS_Max { get { return 10; } }
        public static byte SERIAL_PORT_DATA_BITS_Min { get { return 8; } }
        public static byte SERIAL_PORT_DATA_BITS_Default { get { return 8; } }
        public static byte SERIAL_PORT_DATA_BITS_Increment { get { return 1; } }
        public static byte SERIAL_PORT_DATA_BITS_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_DATA_BITS_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_DATA_BITS_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_DATA_BITS_Description { get { return "DATA_BITS"; } }
        public static UInt32 SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Width for DATA_BITS in the EPA text payload; values 8 to 10 need at most two digits.
        /// </summary>
        public static UInt32 SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } }
        public static UInt32 SERIAL_PORT_DATA_BITS_PropertyID { get { return 98; } }

        public static byte SERIAL_PORT_STOP_BITS_Max { get { return 2; } }
        public static byte SERIAL_PORT_STOP_BITS_Min { get { return 0; } }
        public static byte SERIAL_PORT_STOP_BITS_Default { get { return 1; } }
        public static byte SERIAL_PORT_STOP_BITS_Increment { get { return 1; } }
        public static byte SERIAL_PORT_STOP_BITS_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_STOP_BITS_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_STOP_BITS_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_STOP_BITS_Description { get { return "STOP_BITS"; } }
        public static UInt32 SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Stop-bits field width is 4, one more than the other single-byte fields, and this counts
        /// toward the total of 24 in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } }
        public static UInt32 SERIAL_PORT_STOP_BITS_PropertyID { get { return 99; } }

        public static byte SERIAL_PORT_PARITY_Max { get { return 1; } }
        public static byte SERIAL_PORT_PARITY_Min { get { return 0; } }
        public static byte SERIAL_PORT_PARITY_Default { get { return 0; } }
        public static byte SERIAL_PORT_PARITY_Increment { get { return 1; } }
        public static byte SERIAL_PORT_PARITY_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_PARITY_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_PARITY_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_PARITY_Description { get { return "PARITY"; } }
        public static UInt32 SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
        public static UInt32 SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } }
        public static UInt32 SERIAL_PORT_PARITY_PropertyID { get { return 100; } }

        public static byte SERIAL_PORT_FLOW_CONTROL_Max { get { return 1; } }
        public static byte SERIAL_PORT_FLOW_CONTROL_Min { get { return 0; } }
        public static byte SERIAL_PORT_FLOW_CONTROL_Default { get { return 0; } }
        public static byte SERIAL_PORT_FLOW_CONTROL_Increment { get { return 1; } }
        public static byte SERIAL_PORT_FLOW_CONTROL_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_FLOW_CONTROL_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_FLOW_CONTROL_Description { get { return "FLOW_CONTROL"; } }
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } }
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 101; } }

        public static byte SERIAL_PORT_ECHO_Max { get { return 1; } }
        public static byte SERIAL_PORT_ECHO_Min { get { return 0; } }
        public static byte SERIAL_PORT_ECHO_Default { get { return 0; } }
        public static byte SERIAL_PORT_ECHO_Increment { get { return 1; } }
        public static byte SERIAL_PORT_ECHO_Precision { get { return 1; } }
        public static Boolean SERIAL_PORT_ECHO_ReadOnly { get { return false; } }
        public static UInt32 SERIAL_PORT_ECHO_ArrayCount { get { return 0; } }
        public static String SERIAL_PORT_ECHO_Description { get { return "ECHO"; } }
        public static UInt32 SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
        public static UInt32 SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } }
        public static UInt32 SERIAL_PORT_ECHO_PropertyID { get { return 102; } }
       

        /// <summary>
        /// Matches the literal cap used by the ID setter and IsValidID; changing one without the
        /// others would let the setter and the validator disagree.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        /// <summary>
        /// A parameter number of 0 and a size of 0 keep ID out of the EPA numbering and add nothing
        /// to the EPA payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 322; } }
        #endregion

        #region Public Methods
        /// <summary>
        /// Assigns every field its *_Default through the setters; with the defaults shown, baud
        /// 57600, data bits 8, stop bits 1 and the rest 0. Each assignment can raise
        /// PropertyChanged if anything is subscribed.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            this.SERIAL_PORT_BAUD_RATE = SERIAL_PORT_BAUD_RATE_Default;
            this.SERIAL_PORT_DATA_BITS = SERIAL_PORT_DATA_BITS_Default;
            this.SERIAL_PORT_STOP_BITS = SERIAL_PORT_STOP_BITS_Default;
            this.SERIAL_PORT_PARITY = SERIAL_PORT_PARITY_Default;
            this.SERIAL_PORT_FLOW_CONTROL = SERIAL_PORT_FLOW_CONTROL_Default;
            this.SERIAL_PORT_ECHO = SERIAL_PORT_ECHO_Default;
            this.ID = ID_Default;
        }
        /// <summary>
        /// Copies all seven fields from another instance through the setters, so each value is
        /// clamped and notified again; the ID is copied as well.
        /// </summary>
        public void SetValues(CBoxDevSERIAL_PORT boxdevserial_port)
        {
            this.SERIAL_PORT_BAUD_RATE = boxdevserial_port.SERIAL_PORT_BAUD_RATE;
            this.SERIAL_PORT_DATA_BITS = boxdevserial_port.SERIAL_PORT_DATA_BITS;
            this.SERIAL_PORT_STOP_BITS = boxdevserial_port.SERIAL_PORT_STOP_BITS;
            this.SERIAL_PORT_PARITY = boxdevserial_port.SERIAL_PORT_PARITY;
            this.SERIAL_PORT_FLOW_CONTROL = boxdevserial_port.SERIAL_PORT_FLOW_CONTROL;
            this.SERIAL_PORT_ECHO = boxdevserial_port.SERIAL_PORT_ECHO;
            this.ID = boxdevserial_port.ID;
        }
        #endregion

        #region Overrides
        /*
             * Name: Equals
             * Description: If this method is not called then the architecture may identify an equality test but it will be actually comparing classes.  This will determine if the object in question is actually equal in value to this one opposed to the actual class.
             */
        public override bool Equals(object other)
        {
            // Two instances are equal when all seven struct fields match by value. A null argument
            // or an object of another type fails the is test and returns false before any cast is
            // attempted.
            return (other is CBoxDevSERIAL_PORT
                    && (_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE
                    && _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS
                    && _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS
                    && _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_PARITY
                    && _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL
                    && _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_ECHO
                    && _BoxDevSERIAL_PORT.ID == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.ID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Calls each field's validator on the stored struct values and joins the results with
        /// logical OR.
        /// </summary>
        virtual public Boolean IsValid() { return (IsValidSERIAL_PORT_BAUD_RATE(_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE) || IsValidSERIAL_PORT_DATA_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS) || IsValidSERIAL_PORT_STOP_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS) || IsValidSERIAL_PORT_PARITY(_BoxDevSERIAL_PORT.SERIAL_PORT_PARITY) || IsValidSERIAL_PORT_FLOW_CONTROL(_BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL) || IsValidSERIAL_PORT_ECHO(_BoxDevSERIAL_PORT.SERIAL_PORT_ECHO) || IsValidID(_BoxDevSERIAL_PORT.ID)); }
        /// <summary>
        /// Serializes the struct into a new 13-byte array on a payload of type 44, then lets
        /// C1Packet fill in the length. The return value is false only if an exception occurs.
        /// </summary>
        virtual public Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // 13 equals 4 (baud) + five single bytes + 4 (ID), the same size as the packed struct.
            const UInt32 size = 13;
            UInt32 offset = 0;

            // Payload type 44 is the type SetPayloadData requires, so output from this method can
            // be read back by SetPayloadData.
            C1Packet.InitPayload(out payload, 44, (byte)C1Packet.EPayloadSource.eBoxSpecific);

            try
            {
                payload.Payload = new byte[size];

                // BitConverter writes the machine's byte order; on a little-endian host, 57600
                // (0x0000E100) is written as 00 E1 00 00 at offsets 0 to 3.
                BitConverter.GetBytes((UInt32)_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE).CopyTo(payload.Payload, offset); offset += 4;
                // Offsets 4 to 8 hold data bits, stop bits, parity, flow control and echo, one
                // byte each, in that order.
                payload.Payload[offset++] = _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS;
                payload.Payload[offset++] = _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS;
                payload.Payload[offset++] = _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY;
                payload.Payload[offset++] = _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL;
                payload.Payload[offset++] = _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO;
                // ID takes offsets 9 to 12, which brings offset to 13 and fills the array exactly.
                BitConverter.GetBytes((UInt32)_BoxDevSERIAL_PORT.ID).CopyTo(payload.Payload, offset); offset += 4;
                // Runs after the array is complete, so the length it records covers all 13 bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Loads the fields from a type-44 payload in the layout GetPayloadData writes, passing
        /// each value through its clamping setter. isCopy skips the ID. sendNotifications = false
        /// replaces the per-field events with one combined event at the end.
        /// </summary>
        virtual public Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool ret = true;
            UInt32 offset = 0;

            // Any other payload type returns false and leaves the object untouched.
            if (payload.Header.PayloadType == 44)
            {
                try
                {
                    // Must be cleared before the first setter runs, or each field would raise its
                    // own event during the bulk load.
                    if (!sendNotifications)
                        _SendNotification = false;
                    // A Payload shorter than 13 bytes throws here or at a later index. Fields
                    // assigned before the throw keep their new values, and the catch block returns
                    // false.
                    this.SERIAL_PORT_BAUD_RATE = BitConverter.ToUInt32(payload.Payload, (int)offset); offset += 4;
                    this.SERIAL_PORT_DATA_BITS = (byte)payload.Payload[offset++];
                    this.SERIAL_PORT_STOP_BITS = (byte)payload.Payload[offset++];
                    this.SERIAL_PORT_PARITY = (byte)payload.Payload[offset++];
                    this.SERIAL_PORT_FLOW_CONTROL = (byte)payload.Payload[offset++];
                    this.SERIAL_PORT_ECHO = (byte)payload.Payload[offset++];
                    // When copying, the target keeps its own ID. The offset still moves past the 4
                    // ID bytes so the layout stays aligned.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    if (!sendNotifications)
                    {
                        // Notifications are turned back on before the combined event is raised;
                        // otherwise OnPropertyChanged would suppress that event too.
                        _SendNotification = true;
                        // "BoxDevSERIAL_PORT" is not a property name; it is the single event
                        // listeners receive after a silent bulk load.
                        this.OnPropertyChanged("BoxDevSERIAL_PORT");
                    }
                }
                catch
                {
                    // Restores notifications even when the load fails partway, so a failed load
                    // never leaves the object silenced.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Builds the line prefix "&lt;address&gt;,&lt;ID&gt;," from the EEPROMPropertyAddress
        /// entry and the current ID, then delegates so that each parameter line carries that
        /// prefix.
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, this.ID);
            // The result is appended to configString, so the caller can collect several blocks
            // into one string.
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends six CRLF-terminated lines, one per serial parameter, each of the form
        /// "&lt;prefix&gt;&lt;address&gt;,&lt;parameterNumber&gt;,&lt;value&gt;". With defaults,
        /// the first line ends in ",1,57600". The ID has no line of its own and appears only
        /// through the prefix.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber, this.SERIAL_PORT_BAUD_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS_ParameterNumber, this.SERIAL_PORT_DATA_BITS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS_ParameterNumber, this.SERIAL_PORT_STOP_BITS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_PARITY_ParameterNumber, this.SERIAL_PORT_PARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_ParameterNumber, this.SERIAL_PORT_FLOW_CONTROL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, (UInt16)CBoxDevSERIAL_PORT.SERIAL_PORT_ECHO_ParameterNumber, this.SERIAL_PORT_ECHO);
        }
        /// <summary>
        /// Replaces configString instead of appending to it, producing just
        /// "&lt;address&gt;,&lt;ID&gt;".
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)EEPROMPropertyAddress.eBoxDevSERIAL_PORT, this.ID);
        }
        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the parameter number given, but
        /// only when subBlockNumber is this block's EEPROMPropertyAddress. Otherwise, and for any
        /// parameter number outside 1 to 6, macrostring is left as the caller passed it.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String command = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (UInt32)EEPROMPropertyAddress.eBoxDevSERIAL_PORT)
            {
                if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_BAUD_RATE);
                else if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_DATA_BITS);
                else if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_STOP_BITS);
                else if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_PARITY_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_PARITY);
                else if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_FLOW_CONTROL);
                else if (parameterNumber == CBoxDevSERIAL_PORT.SERIAL_PORT_ECHO_ParameterNumber)
                    macrostring = string.Format("{0},{1}", prefix, this.SERIAL_PORT_ECHO);
            }
        }
        /// <summary>
        /// Adds up all seven MaxParameterSize values: 8 + 3 + 4 + 3 + 3 + 3 + 0 = 24, returned as
        /// the decimal string "24".
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = (CBoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize + CBoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize + CBoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize + CBoxDevSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize + CBoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + CBoxDevSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize + CBoxDevSERIAL_PORT.ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends one fixed-width text field per serial parameter, in parameter-number order,
        /// handing C1Packet the field width and the value's current decimal digit count. The ID is
        /// not included, and SetEPACommandPayload must read the fields in this same order.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_BAUD_RATE, CBoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize, this.SERIAL_PORT_BAUD_RATE.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_DATA_BITS, CBoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize, this.SERIAL_PORT_DATA_BITS.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_STOP_BITS, CBoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize, this.SERIAL_PORT_STOP_BITS.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_PARITY, CBoxDevSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize, this.SERIAL_PORT_PARITY.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_FLOW_CONTROL, CBoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, this.SERIAL_PORT_FLOW_CONTROL.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_ECHO, CBoxDevSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize, this.SERIAL_PORT_ECHO.ToString().Length); ;
        }
        /// <summary>
        /// Parses fields in the order GetEPACommandPayload writes them, using the same widths.
        /// Offset is passed by reference so each C1Packet call continues where the previous field
        /// ended.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // Convert.ToUInt32 and Convert.ToByte throw OverflowException if a parsed number does
            // not fit the target type; values that do fit are then clamped by the setters.
            this.SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            this.SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS_MaxParameterSize));
            this.SERIAL_PORT_STOP_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS_MaxParameterSize));
            this.SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_PARITY_MaxParameterSize));
            this.SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            this.SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CBoxDevSERIAL_PORT.SERIAL_PORT_ECHO_MaxParameterSize));
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts 9600..115200 inclusive. Modulo 1 is always 0, so any value within that range
        /// passes the step check.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_BAUD_RATE(UInt32 serial_port_baud_rate)
        {
            bool ret = true;

            if ((serial_port_baud_rate < 9600) || (serial_port_baud_rate > 115200))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_baud_rate - 9600) % 1 != 0) && (serial_port_baud_rate != 115200))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Accepts 8..10 inclusive; the step test with an increment of 1 rejects nothing in range.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_DATA_BITS(byte serial_port_data_bits)
        {
            bool ret = true;

            if ((serial_port_data_bits < 8) || (serial_port_data_bits > 10))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_data_bits - 8) % 1 != 0) && (serial_port_data_bits != 10))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// For a byte, the lower bound of 0 always holds, so this reduces to value &lt;= 2.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_STOP_BITS(byte serial_port_stop_bits)
        {
            bool ret = true;

            if ((serial_port_stop_bits < 0) || (serial_port_stop_bits > 2))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_stop_bits - 0) % 1 != 0) && (serial_port_stop_bits != 2))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Reduces to value &lt;= 1 for a byte, matching PARITY_Max.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_PARITY(byte serial_port_parity)
        {
            bool ret = true;

            if ((serial_port_parity < 0) || (serial_port_parity > 1))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_parity - 0) % 1 != 0) && (serial_port_parity != 1))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Reduces to value &lt;= 1 for a byte, matching FLOW_CONTROL_Max.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_FLOW_CONTROL(byte serial_port_flow_control)
        {
            bool ret = true;

            if ((serial_port_flow_control < 0) || (serial_port_flow_control > 1))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_flow_control - 0) % 1 != 0) && (serial_port_flow_control != 1))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Reduces to value &lt;= 1 for a byte, matching ECHO_Max.
        /// </summary>
        protected Boolean IsValidSERIAL_PORT_ECHO(byte serial_port_echo)
        {
            bool ret = true;

            if ((serial_port_echo < 0) || (serial_port_echo > 1))
            {
                ret = false;
            }
            else
            {
                if (((serial_port_echo - 0) % 1 != 0) && (serial_port_echo != 1))
                    ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Reduces to id &lt;= 4294967040 for an unsigned value, matching ID_Max and the setter
        /// cap.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            bool ret = true;

            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }
            else
            {
                if (((id - 0) % 1 != 0) && (id != 4294967040))
                    ret = false;
            }

            return ret;
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Declared virtual so subclasses can override how handlers are stored; OnPropertyChanged
        /// is the only place in this class that raises it.
        /// </summary>
        virtual public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Helper Methods
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are
        /// enabled by the _SendNotification flag.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}

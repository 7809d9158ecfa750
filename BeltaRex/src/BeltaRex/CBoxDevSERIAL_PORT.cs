/*
 * Holds one serial-port settings block (baud rate, data bits, stop bits, parity, flow control,
 * echo, an ID and a label) and converts it to and from the text forms used by the EPA packet code.
 * Values live in a private sequential struct. Every public setter clamps or checks its input, then
 * stores it and raises PropertyChanged. Construction fills defaults through those same setters,
 * and SetValues copies another instance field by field. The static parameter numbers and maximum
 * sizes drive GetEPAMacroString, GetEPAPayloadLength and the paired GetEPACommandPayload and
 * SetEPACommandPayload, which must encode and decode the six port fields in the same order.
 */
using System;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings hear each accepted assignment. Equality and
    /// hashing compare all eight stored fields by value, not by reference.
    /// </summary>
    public class CBoxDevSERIAL_PORT : System.ComponentModel.INotifyPropertyChanged
    {


        /// <summary>
        /// Single backing store for every property; Equals and GetHashCode read it directly instead
        /// of going through the getters.
        /// </summary>
        private SBoxDevSERIAL_PORT _BoxDevSERIAL_PORT = new SBoxDevSERIAL_PORT();

        /// <summary>
        /// Gate checked by OnPropertyChanged; while it is false, assignments still store values but
        /// raise no event.
        /// </summary>
        private bool _SendNotification = true;


        /// <summary>
        /// The label is set directly on the struct first so it is an empty string rather than null
        /// before any setter runs; SetDefaultValues then assigns every field through the public
        /// setters. Because SetDefaultValues is virtual, a derived override runs here before the
        /// derived constructor body.
        /// </summary>
        public CBoxDevSERIAL_PORT()
        {
            _BoxDevSERIAL_PORT.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor, so defaults are applied first and then overwritten by
        /// the source's values, which pass through the setters again and are re-clamped. A new
        /// object has no subscribers yet, so no events reach anyone. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CBoxDevSERIAL_PORT(CBoxDevSERIAL_PORT boxdevserial_port)
            : this()
        {
            SetValues(boxdevserial_port);
        }
        ~CBoxDevSERIAL_PORT()
        {
        }


        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order without padding when
        /// the struct is marshaled; the string member means it cannot be copied byte-for-byte as a
        /// plain value block.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SBoxDevSERIAL_PORT
        {
            public uint SERIAL_PORT_BAUD_RATE;	//value >= 9600 && value <= 115200, 450
            public byte SERIAL_PORT_DATA_BITS;	//value >= 8 && value <= 10, 451
            public byte SERIAL_PORT_STOP_BITS;	//value >= 0 && value <= 2, 452
            public byte SERIAL_PORT_PARITY;	//value >= 0 && value <= 1, 453
            public byte SERIAL_PORT_FLOW_CONTROL;	//value >= 0 && value <= 1, 454
            public byte SERIAL_PORT_ECHO;	//value >= 0 && value <= 1, 455
            public uint ID;	//ID can be set to any value.  Internal use only., value >= 0 && value <= 4294967040, 1041
            public string RmrLabel;	//RoomR will not allow entry of more than 255 characters in RmrLabel, 65538
        };

        #region Attributes
        /// <summary>
        /// Setter pattern shared by all numeric properties: clamp to the range, validate, then
        /// store and notify. Example: 200000 is stored as 115200 and 1200 as 9600. The event is
        /// raised even when the new value equals the old one, since no comparison is made.
        /// </summary>
        public uint SERIAL_PORT_BAUD_RATE
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE; }
            set
            {
                uint SERIAL_PORT_BAUD_RATE = value;
                

                // Clamping means an out-of-range assignment is never rejected; it is silently
                // replaced by the nearest bound.
                if (SERIAL_PORT_BAUD_RATE > 115200)
                    SERIAL_PORT_BAUD_RATE = 115200;
                else if (SERIAL_PORT_BAUD_RATE < 9600)
                    SERIAL_PORT_BAUD_RATE = 9600;

                if (IsValidSERIAL_PORT_BAUD_RATE((uint)SERIAL_PORT_BAUD_RATE))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = (uint)SERIAL_PORT_BAUD_RATE;
                    this.OnPropertyChanged("SERIAL_PORT_BAUD_RATE");
                }
            }
        }

        /// <summary>
        /// Same clamp-validate-store order; for example assigning 7 stores 8 and assigning 12
        /// stores 10.
        /// </summary>
        public byte SERIAL_PORT_DATA_BITS
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS; }
            set
            {
                byte SERIAL_PORT_DATA_BITS = value;
                

                if (SERIAL_PORT_DATA_BITS > 10)
                    SERIAL_PORT_DATA_BITS = 10;
                else if (SERIAL_PORT_DATA_BITS < 8)
                    SERIAL_PORT_DATA_BITS = 8;

                if (IsValidSERIAL_PORT_DATA_BITS((byte)SERIAL_PORT_DATA_BITS))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS = (byte)SERIAL_PORT_DATA_BITS;
                    this.OnPropertyChanged("SERIAL_PORT_DATA_BITS");
                }
            }
        }

        /// <summary>
        /// Assigning 5 stores 2; values 0 through 2 are kept as given.
        /// </summary>
        public byte SERIAL_PORT_STOP_BITS
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS; }
            set
            {
                byte SERIAL_PORT_STOP_BITS = value;
                

                if (SERIAL_PORT_STOP_BITS > 2)
                    SERIAL_PORT_STOP_BITS = 2;
                else if (SERIAL_PORT_STOP_BITS < 0)
                    SERIAL_PORT_STOP_BITS = 0;

                if (IsValidSERIAL_PORT_STOP_BITS((byte)SERIAL_PORT_STOP_BITS))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS = (byte)SERIAL_PORT_STOP_BITS;
                    this.OnPropertyChanged("SERIAL_PORT_STOP_BITS");
                }
            }
        }

        /// <summary>
        /// Any value above 1 becomes 1, so parity, like flow control and echo, always ends up
        /// stored as 0 or 1.
        /// </summary>
        public byte SERIAL_PORT_PARITY
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY; }
            set
            {
                byte SERIAL_PORT_PARITY = value;
                

                if (SERIAL_PORT_PARITY > 1)
                    SERIAL_PORT_PARITY = 1;
                else if (SERIAL_PORT_PARITY < 0)
                    SERIAL_PORT_PARITY = 0;

                if (IsValidSERIAL_PORT_PARITY((byte)SERIAL_PORT_PARITY))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY = (byte)SERIAL_PORT_PARITY;
                    this.OnPropertyChanged("SERIAL_PORT_PARITY");
                }
            }
        }

        /// <summary>
        /// Same 0-or-1 clamping as parity; assigning 7 stores 1.
        /// </summary>
        public byte SERIAL_PORT_FLOW_CONTROL
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL; }
            set
            {
                byte SERIAL_PORT_FLOW_CONTROL = value;
                

                if (SERIAL_PORT_FLOW_CONTROL > 1)
                    SERIAL_PORT_FLOW_CONTROL = 1;
                else if (SERIAL_PORT_FLOW_CONTROL < 0)
                    SERIAL_PORT_FLOW_CONTROL = 0;

                if (IsValidSERIAL_PORT_FLOW_CONTROL((byte)SERIAL_PORT_FLOW_CONTROL))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = (byte)SERIAL_PORT_FLOW_CONTROL;
                    this.OnPropertyChanged("SERIAL_PORT_FLOW_CONTROL");
                }
            }
        }

        /// <summary>
        /// Same 0-or-1 clamping; this is the sixth and last field written into the command payload.
        /// </summary>
        public byte SERIAL_PORT_ECHO
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO; }
            set
            {
                byte SERIAL_PORT_ECHO = value;
                

                if (SERIAL_PORT_ECHO > 1)
                    SERIAL_PORT_ECHO = 1;
                else if (SERIAL_PORT_ECHO < 0)
                    SERIAL_PORT_ECHO = 0;

                if (IsValidSERIAL_PORT_ECHO((byte)SERIAL_PORT_ECHO))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO = (byte)SERIAL_PORT_ECHO;
                    this.OnPropertyChanged("SERIAL_PORT_ECHO");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are capped there, so assigning uint.MaxValue (4294967295) stores
        /// 4294967040. ID appears in the config and group strings but is not written into the
        /// command payload.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevSERIAL_PORT.ID; }
            set
            {
                uint ID = value;
                

                if (ID > 4294967040)
                    ID = 4294967040;
                else if (ID < 0)
                    ID = 0;

                if (IsValidID((uint)ID))
                {
                    _BoxDevSERIAL_PORT.ID = (uint)ID;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// No clamping or trimming for the label: a null or over-length value fails IsValidRmrLabel
        /// and the assignment is ignored, leaving the previous label in place and raising no event.
        /// </summary>
        public string RmrLabel
        {
            get { return _BoxDevSERIAL_PORT.RmrLabel; }
            set
            {
                string RmrLabel = value;
                

                if (IsValidRmrLabel(RmrLabel))
                {
                    _BoxDevSERIAL_PORT.RmrLabel = (string)RmrLabel;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion // Attributes

        #region Parameter properties
        /// <summary>
        /// ParameterNumber values 1 to 6 match the inner case labels of GetEPAMacroString for
        /// sub-block 5. MaxParameterSize is both the field width handed to C1Packet and a term in
        /// GetEPAPayloadLength. PropertyID 0x1C2 is 450, the number at the end of this field's
        /// struct comment, and the following IDs step by one up to 0x1C7 (455).
        /// </summary>
        public static uint SERIAL_PORT_BAUD_RATE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Eight is the widest of the port fields; data bits, parity, flow control and echo use 3
        /// and stop bits use 4.
        /// </summary>
        public static uint SERIAL_PORT_BAUD_RATE_MaxParameterSize
        {
            get { return 8; }
        }
        public static uint SERIAL_PORT_BAUD_RATE_PropertyID
        {
            get { return 0x1C2; }
        }

        public static uint SERIAL_PORT_DATA_BITS_ParameterNumber
        {
            get { return 2; }
        }
        public static uint SERIAL_PORT_DATA_BITS_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint SERIAL_PORT_DATA_BITS_PropertyID
        {
            get { return 0x1C3; }
        }

        public static uint SERIAL_PORT_STOP_BITS_ParameterNumber
        {
            get { return 3; }
        }
        public static uint SERIAL_PORT_STOP_BITS_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint SERIAL_PORT_STOP_BITS_PropertyID
        {
            get { return 0x1C4; }
        }

        public static uint SERIAL_PORT_PARITY_ParameterNumber
        {
            get { return 4; }
        }
        public static uint SERIAL_PORT_PARITY_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint SERIAL_PORT_PARITY_PropertyID
        {
            get { return 0x1C5; }
        }

        public static uint SERIAL_PORT_FLOW_CONTROL_ParameterNumber
        {
            get { return 5; }
        }
        public static uint SERIAL_PORT_FLOW_CONTROL_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint SERIAL_PORT_FLOW_CONTROL_PropertyID
        {
            get { return 0x1C6; }
        }

        public static uint SERIAL_PORT_ECHO_ParameterNumber
        {
            get { return 6; }
        }
        public static uint SERIAL_PORT_ECHO_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint SERIAL_PORT_ECHO_PropertyID
        {
            get { return 0x1C7; }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
        /// length and have no macro case. 0x411 is 1041 and 0x10002 is 65538, again matching the
        /// struct comments.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 0x411; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }

        #endregion // Parameter properties
        #region SetDefaultValues
        /// <summary>
        /// Virtual so derived blocks can change defaults. Each assignment goes through its setter,
        /// so a default outside the range would be clamped rather than stored as written. With a
        /// subscriber attached, calling this raises eight PropertyChanged events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SERIAL_PORT_BAUD_RATE = 57600;	//value >= 9600 && value <= 115200, 450
            SERIAL_PORT_DATA_BITS = 8;				//value >= 8 && value <= 10, 451
            SERIAL_PORT_STOP_BITS = 1;			//value >= 0 && value <= 2, 452
            SERIAL_PORT_PARITY = 0;				//value >= 0 && value <= 1, 453
            SERIAL_PORT_FLOW_CONTROL = 0;				//value >= 0 && value <= 1, 454
            SERIAL_PORT_ECHO = 0;					//value >= 0 && value <= 1, 455
            ID = 0;				//ID can be set to any value.  Internal use only., value >= 0 && value <= 4294967040, 1041
            RmrLabel = "";			//RoomR will not allow entry of more than 255 characters in RmrLabel, 65538
        }
        #endregion

        #region SetValues
        /// <summary>
        /// Copies through the setters in declaration order, raising one event per property when
        /// notifications are on; the source is only read. A null argument throws
        /// NullReferenceException at the first line.
        /// </summary>
        public void SetValues(CBoxDevSERIAL_PORT boxdevserial_port)
        {
            SERIAL_PORT_BAUD_RATE = boxdevserial_port.SERIAL_PORT_BAUD_RATE;
            SERIAL_PORT_DATA_BITS = boxdevserial_port.SERIAL_PORT_DATA_BITS;
            SERIAL_PORT_STOP_BITS = boxdevserial_port.SERIAL_PORT_STOP_BITS;
            SERIAL_PORT_PARITY = boxdevserial_port.SERIAL_PORT_PARITY;
            SERIAL_PORT_FLOW_CONTROL = boxdevserial_port.SERIAL_PORT_FLOW_CONTROL;
            SERIAL_PORT_ECHO = boxdevserial_port.SERIAL_PORT_ECHO;
            ID = boxdevserial_port.ID;
            RmrLabel = boxdevserial_port.RmrLabel;
        }

        #endregion

        #region Equals
        /// <summary>
        /// Compares the raw stored fields of both instances; the label uses string ==, so labels
        /// with equal text match and two null labels match. Any other type, including null, returns
        /// false, while a derived instance with the same fields counts as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CBoxDevSERIAL_PORT)
                return (_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE &&
                    _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS &&
                    _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS &&
                    _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_PARITY &&
                    _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL &&
                    _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_ECHO &&
                    _BoxDevSERIAL_PORT.ID == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.ID &&
                    _BoxDevSERIAL_PORT.RmrLabel == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.RmrLabel);
            else
                return (false);
        }
        #endregion
        #region GetHashCode
        /// <summary>
        /// Combines the same eight fields that Equals compares, so equal objects hash alike. The
        /// hash changes whenever a property changes, so an instance must not be mutated while it is
        /// a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around the int range instead of throwing,
            // even in a checked build.
            unchecked
            {
                // Start at 17, then for each field multiply by 31 and add that field's hash; a
                // null label contributes 0.
                int hash = 17;
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.ID.GetHashCode();
                hash = hash * 31 + (_BoxDevSERIAL_PORT.RmrLabel == null ? 0 : _BoxDevSERIAL_PORT.RmrLabel.GetHashCode());
                return hash;
            }
        }
        #endregion // GetHashCode
        #region IsValid
        public virtual bool IsValid()
        {
            return (IsValidSERIAL_PORT_BAUD_RATE(_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE) ||
                IsValidSERIAL_PORT_DATA_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS) ||
                IsValidSERIAL_PORT_STOP_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS) ||
                IsValidSERIAL_PORT_PARITY(_BoxDevSERIAL_PORT.SERIAL_PORT_PARITY) ||
                IsValidSERIAL_PORT_FLOW_CONTROL(_BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL) ||
                IsValidSERIAL_PORT_ECHO(_BoxDevSERIAL_PORT.SERIAL_PORT_ECHO) ||
                IsValidID(_BoxDevSERIAL_PORT.ID) ||
                IsValidRmrLabel(_BoxDevSERIAL_PORT.RmrLabel));
        }
        #endregion // IsValid
        #region GetEPAConfigString
        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;," and delegates; with ID 0 and baud 57600 this appends
        /// "5,0,5,1,57600\r\n". Only the baud rate is written, as parameter 1 of sub-block 5.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it, so repeated calls accumulate
        /// lines; a null configString is concatenated as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, SERIAL_PORT_BAUD_RATE);
        }

        #endregion

        #region GetEPAGroupConfigString
        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString, producing for example "5,0" for
        /// ID 0, with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }
        #endregion // GetEPAGroupConfigString
        #region GetEPAMacroString
        /// <summary>
        /// Only sub-block 5 with parameter 1 to 6 produces output, as
        /// "&lt;prefix&gt;,&lt;value&gt;"; for example prefix "M" with parameter 1 gives "M,57600".
        /// Any other sub-block or parameter leaves macrostring as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameterKeyWord = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 5:
                    switch (parameterNumber)
                    {
                        case 1:
                            /* SERIAL_PORT_BAUD_RATE */
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_BAUD_RATE);
                            break;
                        case 2:
                            /* SERIAL_PORT_DATA_BITS */
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_DATA_BITS);
                            break;
                        case 3:
                            /* SERIAL_PORT_STOP_BITS */
                            macrostring = string.Format("{0},{1}", prefix , SERIAL_PORT_STOP_BITS);
                            break;
                        case 4:
                            /* SERIAL_PORT_PARITY */
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_PARITY);
                            break;
                        case 5:
                            /* SERIAL_PORT_FLOW_CONTROL */
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_FLOW_CONTROL);
                            break;
                        case 6:
                            /* SERIAL_PORT_ECHO */
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_ECHO);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

        }
        #endregion // GetEPAMacroString

        #region GetEPAPayloadLength
        /// <summary>
        /// Sum of the fields' maximum sizes: 8 + 3 + 4 + 3 + 3 + 3 + 0 = 24, returned as the string
        /// "24". The result depends only on the static sizes, not on the current values, and the
        /// label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthSize = ((SERIAL_PORT_BAUD_RATE_MaxParameterSize + SERIAL_PORT_DATA_BITS_MaxParameterSize + SERIAL_PORT_STOP_BITS_MaxParameterSize + SERIAL_PORT_PARITY_MaxParameterSize + SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + SERIAL_PORT_ECHO_MaxParameterSize + ID_MaxParameterSize));

            payloadLength = string.Format("{0}", payloadLengthSize);
        }
        #endregion // GetEPAPayloadLength

        #region GetEPACommandPayload
        /// <summary>
        /// Appends the six port fields in parameter order 1 to 6, each with its maximum width and
        /// its current digit count. SetEPACommandPayload must read them back in this exact order.
        /// ID and label are not encoded.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            /* SERIAL_PORT_BAUD_RATE */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_BAUD_RATE, SERIAL_PORT_BAUD_RATE_MaxParameterSize, SERIAL_PORT_BAUD_RATE.ToString().Length);
            /* SERIAL_PORT_DATA_BITS */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_DATA_BITS, SERIAL_PORT_DATA_BITS_MaxParameterSize, SERIAL_PORT_DATA_BITS.ToString().Length);
            /* SERIAL_PORT_STOP_BITS */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_STOP_BITS, SERIAL_PORT_STOP_BITS_MaxParameterSize, SERIAL_PORT_STOP_BITS.ToString().Length);
            /* SERIAL_PORT_PARITY */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_PARITY, SERIAL_PORT_PARITY_MaxParameterSize, SERIAL_PORT_PARITY.ToString().Length);
            /* SERIAL_PORT_FLOW_CONTROL */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_FLOW_CONTROL, SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            /* SERIAL_PORT_ECHO */
            payload = payload + C1Packet.ConvertNumberToString(SERIAL_PORT_ECHO, SERIAL_PORT_ECHO_MaxParameterSize, SERIAL_PORT_ECHO.ToString().Length);

        }
        #endregion // GetEPACommandPayload
        #region SetEPACommandPayload
        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload wrote them, with nextPos as a
        /// shared cursor that each call advances, so reordering any line shifts every later field.
        /// Decoded values go through the setters and are clamped. Convert throws OverflowException
        /// when a decoded value does not fit the target type, for example 300 for a byte field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Offset into payload; starting at 0 means the payload must begin with the baud-rate
            // field.
            int nextPos = 0;

            /* SERIAL_PORT_BAUD_RATE */
            SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            /* SERIAL_PORT_DATA_BITS */
            SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_DATA_BITS_MaxParameterSize));
            /* SERIAL_PORT_STOP_BITS */
            SERIAL_PORT_STOP_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_STOP_BITS_MaxParameterSize));
            /* SERIAL_PORT_PARITY */
            SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_PARITY_MaxParameterSize));
            /* SERIAL_PORT_FLOW_CONTROL */
            SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            /* SERIAL_PORT_ECHO */
            SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextPos, SERIAL_PORT_ECHO_MaxParameterSize));

        }
        #endregion // SetEPACommandPayload
        #region Validation

        /// <summary>
        /// Returns false for rates below 9600 or above 115200; both bounds are inclusive, matching
        /// the setter's clamp.
        /// </summary>
        protected bool IsValidSERIAL_PORT_BAUD_RATE(uint serial_port_baud_rate)
        {
            bool result = true;

            if (serial_port_baud_rate < 9600 || serial_port_baud_rate > 115200)
                result = false;
            else if (((serial_port_baud_rate - 9600) % 1) != 0 && serial_port_baud_rate != 115200)
                result = false;
            

            return (result);
        }

        /// <summary>
        /// Accepts 8, 9 and 10 inclusive, the same bounds the setter clamps to.
        /// </summary>
        protected bool IsValidSERIAL_PORT_DATA_BITS(byte serial_port_data_bits)
        {
            bool result = true;

            if (serial_port_data_bits < 8 || serial_port_data_bits > 10)
                result = false;
            else if (((serial_port_data_bits - 8) % 1) != 0 && serial_port_data_bits != 10)
                result = false;
          
            return (result);
        }

        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidSERIAL_PORT_STOP_BITS(byte serial_port_stop_bits)
        {
            bool result = true;

            if (serial_port_stop_bits < 0 || serial_port_stop_bits > 2)
                result = false;
            else if (((serial_port_stop_bits) % 1) != 0 && serial_port_stop_bits != 2)
                result = false;
            
            return (result);
        }

        /// <summary>
        /// Accepts 0 or 1; flow control and echo below use the same rule.
        /// </summary>
        protected bool IsValidSERIAL_PORT_PARITY(byte serial_port_parity)
        {
            bool result = true;

            if (serial_port_parity < 0 || serial_port_parity > 1)
                result = false;
            else if (((serial_port_parity) % 1) != 0 && serial_port_parity != 1)
                result = false;
            return (result);
        }

        protected bool IsValidSERIAL_PORT_FLOW_CONTROL(byte serial_port_flow_control)
        {
            bool result = true;

            if (serial_port_flow_control < 0 || serial_port_flow_control > 1)
                result = false;
            else if (((serial_port_flow_control) % 1) != 0 && serial_port_flow_control != 1)
                result = false;
            return (result);
        }

        protected bool IsValidSERIAL_PORT_ECHO(byte serial_port_echo)
        {
            bool result = true;

            if (serial_port_echo < 0 || serial_port_echo > 1)
                result = false;
            else if (((serial_port_echo) % 1) != 0 && serial_port_echo != 1)
                result = false;
            return (result);
        }

        /// <summary>
        /// Accepts any ID up to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > 4294967040)
                result = false;
            else if (((id) % 1) != 0 && id != 4294967040)
                result = false;

            return (result);
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; an empty string, the default label,
        /// is accepted. Example: a 255-character label passes and a 256-character one fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                result = false;
            return (result);
        }

        #endregion // Validation

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when the value of any property is changed
        /// </summary>
        /// <remarks>
        /// The PropertyName in the PropertyChangedEventArgs is set
        /// to the string name of the property that changed.  
        /// </remarks>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="name">
        /// The PropertyName in the PropertyChangedEventArgs is set
        /// to the string name of the property that changed.  
        /// </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached and _SendNotification is
            // true. The sender is this instance, and the name is the property name passed by the
            // setter.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion // INotifyPropertyChanged Members



    }
}

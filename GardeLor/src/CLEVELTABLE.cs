using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// This is the command class for LEVELQUERY
    /// Use this class as a command message for LEVELQUERY
    /// </summary>
    public class CLEVELQUERYCmd
    {
        // _LEVELQUERY is instance of LEVELQUERY
        private CLEVELQUERY _LEVELQUERY = new CLEVELQUERY();


        /// <summary>
        /// Default Constructor
        /// The default constructor sets the default values for LEVELQUERY
        /// </summary>
        public CLEVELQUERYCmd()
        {
            // Set the default values for LEVELQUERY
            SetDefaultValues();
        }


        /// <summary>
        /// Copy Constructor
        /// The member default constructor is called first then SetValues is
        /// called to duplicate the LEVELQUERYCmd
        /// </summary>
        // "levelquerycmd": the LEVELQUERYCmd to be duplicated
        public CLEVELQUERYCmd(CLEVELQUERYCmd levelquerycmd) : this()
        {
            // Duplicate the LEVELQUERYCmd
            SetValues(levelquerycmd);
        }


        /// <summary>
        /// Destructor
        /// The destructor does not need to do anything for this class
        /// </summary>
        ~CLEVELQUERYCmd()
        {
        }


        // {get} Returns the current LEVELQUERY
        // {set} Sets the current LEVELQUERY
        public CLEVELQUERY LEVELQUERY
        {
            // Get the current LEVELQUERY class instance
            get
            {
                return _LEVELQUERY;
            }

            // Set the current LEVELQUERY class instance
            set
            {
                // The instance is kept as given, not copied, so it is shared with the caller.
                // SetValues replaces it with a new copy.
                _LEVELQUERY = value;
            }
        }


        /// <summary>
        /// SetDefaultValues method
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Set the default values for LEVELQUERY
            LEVELQUERY.SetDefaultValues();
            // Assigned after LEVELQUERY.SetDefaultValues, so this ID is the one that remains.
            LEVELQUERY.ID = 1;
        }


        /// <summary>
        /// SetValues method
        /// </summary>
        // "levelquerycmd": the LEVELQUERYCmd to be duplicated
        public void SetValues(CLEVELQUERYCmd levelquerycmd)
        {
            // Duplicate the LEVELQUERYCmd
            LEVELQUERY = new CLEVELQUERY(levelquerycmd.LEVELQUERY);
        }


        /// <summary>
        /// Equals method override
        /// Override the object Equals method for the LEVELQUERYCmd class
        /// </summary>
        public override bool Equals(object other)
        {
            // Return true if 'other' is an LEVELQUERYCmd and the objects are the same
            return (other is CLEVELQUERYCmd && _LEVELQUERY.Equals(((CLEVELQUERYCmd)other)._LEVELQUERY));
        }


        /// <summary>
        /// GetHashCode method override
        /// </summary>
        public override int GetHashCode()
        {
            // Return the object GetHashCode
            return base.GetHashCode();
        }


        /// <summary>
        /// IsValid method
        /// </summary>
        public virtual bool IsValid()
        {
            // LEVELQUERY is always valid
            return true;
        }


        /// <summary>
        /// GetCommandPacketData method
        /// </summary>
        // "packet": output LEVELQUERY packet
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Declare local variables
            C1Packet.SPacket packet;
            C1Packet.SPayload payload;

            // Initialize LEVELQUERY packet
            C1Packet.InitPacket(out packet, PAYLOADTYPES.LEVELQUERY, PACKETSOURCE.Apcs);
            // The LEVELQUERY payload is copied into the packet body at offset 0, the same layout
            // CLEVELTABLECmd uses.
            LEVELQUERY.GetPayloadData(out payload);

            // Set data size and length
            uint DataIndex = 0;
            uint PayloadLength = payload.Header.PayloadLength;
            packet.Payload.Payload = new byte[PayloadLength];

            // Copy the payload data into the array
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, DataIndex);
            DataIndex = DataIndex + payload.Header.PayloadLength;

            // Calculate the overall packet length
            C1Packet.CalculatePacketLength(ref packet);

            // Return the packet
            return packet;
        }


        /// <summary>
        /// SetCommandPacketData method
        /// </summary>
        // "packet": LEVELQUERY packet
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Declare local variables
            bool bRetVal = true;

            // Is the packet type for LEVELQUERY?
            if (packet.Payload.Header.PayloadType == (uint)PAYLOADTYPES.LEVELQUERY)
            {
                // Try to parse the command data out of the packet
                try
                {
                    // Place data in output
                    uint DataIndex = 0;
                    // The packet body is read as one nested payload starting at byte 0, and that
                    // payload's own type is checked by SetPayloadData.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref DataIndex);
                    LEVELQUERY.SetPayloadData(payload);
                }
                catch
                {
                    // Set the return value to fail
                    bRetVal = false;
                }
            }
            else
            {
                // Packet type is not for this class
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// GetEPACommandTypeString method
        /// </summary>
        // "commandType": receives the command type string
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Convert the payload type to a string
            commandType = ((uint)PAYLOADTYPES.LEVELQUERY).ToString();
        }


        /// <summary>
        /// GetEPACommandDataSize method
        /// </summary>
        // "payloadLength": receives the payload data size
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Convert the data size to a string
            LEVELQUERY.GetEPAPayloadLength(ref payloadLength);
        }


        /// <summary>
        /// GetEPACommandParameter method
        /// </summary>
        // "payload": receives the payload data
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so that the query's payload text is not appended to the caller's
            // earlier content.
            payload = string.Empty;

            // Convert the data to a string
            LEVELQUERY.GetEPACommandPayload(ref payload);
        }


        /// <summary>
        /// SetEPACommandParameter method
        /// </summary>
        // "payload": contains data to place in LEVELQUERY
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parse the string for the data
            LEVELQUERY.SetEPACommandPayload(payload);
        }


        /// <summary>
        /// LEVELQUERYEquals method
        /// This method determines the equality of a LEVELQUERY instance
        /// Use this method if the LEVELQUERY member has a MinimumSize of zero
        /// </summary>
        // "other": the LEVELQUERY instance to check for equality
        public bool LEVELQUERYEquals(CLEVELQUERY other)
        {
            // Return true if the LEVELQUERY instances are the same
            return _LEVELQUERY.Equals(other);
        }
    }


    /// <summary>
    /// This is the data class for LEVELTABLE
    /// This class holds the members for data exchange
    /// </summary>
    public class CLEVELTABLE : INotifyPropertyChanged
    {
        /// <summary>
        /// LEVELTABLE structure
        /// This structure holds all of the LEVELTABLE members
        /// Use this structure for file and command I/O
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLEVELTABLE
        {
            // Use strongly typed members for LEVELTABLE_TOV
            public decimal LEVELTABLE_TOV;
            // Use strongly typed members for LEVELTABLE_TN
            public decimal LEVELTABLE_TN;
            // Use strongly typed members for LEVELTABLE_MSGL
            public decimal LEVELTABLE_MSGL;
            // Use strongly typed members for LEVELTABLE_MSG
            public string LEVELTABLE_MSG;
            // Use strongly typed members for ID
            public uint ID;
        }

        // _LEVELTABLE is an instance of the LEVELTABLE structure
        private SLEVELTABLE _LEVELTABLE;


        // If this is set true then send notifications
        private bool _SendNotification = true;


        /// <summary>
        /// Default Constructor
        /// The default constructor sets the LEVELTABLE_MSG to empty and then
        /// calls SetDefaultValues to initialize the members.
        /// </summary>
        public CLEVELTABLE()
        {
            // The string field is made non-null before the virtual SetDefaultValues runs, so it
            // holds a string even if an override does not assign LEVELTABLE_MSG.
            _LEVELTABLE.LEVELTABLE_MSG = String.Empty;
            // Set the default values for LEVELTABLE
            SetDefaultValues();
        }


        /// <summary>
        /// Copy Constructor
        /// The member default constructor is called first then SetValues is
        /// called to duplicate the LEVELTABLE.
        /// </summary>
        // "leveltable": the LEVELTABLE to be duplicated
        public CLEVELTABLE(CLEVELTABLE leveltable) : this()
        {
            // Duplicate the LEVELTABLE
            SetValues(leveltable);
        }


        /// <summary>
        /// Destructor
        /// The destructor does not need to do anything for this class.
        /// </summary>
        ~CLEVELTABLE()
        {
        }


        #region Properties


        // {get} Returns LEVELTABLE_TOV
        // {set} Sets LEVELTABLE_TOV
        public decimal LEVELTABLE_TOV
        {
            // Get LEVELTABLE_TOV
            get
            {
                return _LEVELTABLE.LEVELTABLE_TOV;
            }

            // Set LEVELTABLE_TOV, limit the inputs
            set
            {
                // Assume the value is valid
                decimal value_ = value;

                // Check for maximum value - 9999
                if (value_ > LEVELTABLE_TOV_Max)
                {
                    // Values are clamped into -999..9999 before validation, so here only the 0.01
                    // increment test can reject. A rejected value is dropped without notice or
                    // exception, and the previous value stays. For example, 12.345 gives 12345
                    // thousandths, not a multiple of 10, so it is ignored, while 12.34 gives 12340
                    // and is stored.
                    value_ = LEVELTABLE_TOV_Max;
                }

                // Check for minimum value - -999
                if (value_ < LEVELTABLE_TOV_Min)
                {
                    value_ = LEVELTABLE_TOV_Min;
                }

                // Set LEVELTABLE_TOV in the structure if valid
                if (IsValidLEVELTABLE_TOV(value_))
                {
                    // Set the data
                    _LEVELTABLE.LEVELTABLE_TOV = value_;

                    // Notify the actual new data
                    OnPropertyChanged("LEVELTABLE_TOV");
                }
            }
        }


        // {get} Returns LEVELTABLE_TN
        // {set} Sets LEVELTABLE_TN
        public decimal LEVELTABLE_TN
        {
            // Get LEVELTABLE_TN
            get
            {
                return _LEVELTABLE.LEVELTABLE_TN;
            }

            // Set LEVELTABLE_TN, limit the inputs
            set
            {
                // Assume the value is valid
                decimal value_ = value;

                // Check for maximum value - 9999
                if (value_ > LEVELTABLE_TN_Max)
                {
                    // As with LEVELTABLE_TOV, clamping leaves only the 0.01 increment test. A
                    // value that fails it is ignored, and no notification is raised.
                    value_ = LEVELTABLE_TN_Max;
                }

                // Check for minimum value - -999
                if (value_ < LEVELTABLE_TN_Min)
                {
                    value_ = LEVELTABLE_TN_Min;
                }

                // Set LEVELTABLE_TN in the structure if valid
                if (IsValidLEVELTABLE_TN(value_))
                {
                    // Set the data
                    _LEVELTABLE.LEVELTABLE_TN = value_;

                    // Notify the actual new data
                    OnPropertyChanged("LEVELTABLE_TN");
                }
            }
        }


        // {get} Returns LEVELTABLE_MSGL
        // {set} Sets LEVELTABLE_MSGL
        public decimal LEVELTABLE_MSGL
        {
            // Get LEVELTABLE_MSGL
            get
            {
                return _LEVELTABLE.LEVELTABLE_MSGL;
            }

            // Set LEVELTABLE_MSGL, limit the inputs
            set
            {
                // Assume the value is valid
                decimal value_ = value;

                // Check for maximum value - 9999
                if (value_ > LEVELTABLE_MSGL_Max)
                {
                    // As with LEVELTABLE_TOV, clamping leaves only the 0.01 increment test. A
                    // value that fails it is ignored, and no notification is raised.
                    value_ = LEVELTABLE_MSGL_Max;
                }

                // Check for minimum value - -999
                if (value_ < LEVELTABLE_MSGL_Min)
                {
                    value_ = LEVELTABLE_MSGL_Min;
                }

                // Set LEVELTABLE_MSGL in the structure if valid
                if (IsValidLEVELTABLE_MSGL(value_))
                {
                    // Set the data
                    _LEVELTABLE.LEVELTABLE_MSGL = value_;

                    // Notify the actual new data
                    OnPropertyChanged("LEVELTABLE_MSGL");
                }
            }
        }


        // {get} Returns LEVELTABLE_MSG
        // {set} Sets LEVELTABLE_MSG
        public string LEVELTABLE_MSG
        {
            // Get LEVELTABLE_MSG
            get
            {
                return _LEVELTABLE.LEVELTABLE_MSG;
            }

            // Set LEVELTABLE_MSG, limit the inputs
            set
            {
                // Assume the value is valid
                string value_ = value;

                // Set LEVELTABLE_MSG in the structure if valid
                if (IsValidLEVELTABLE_MSG(value_))
                {
                    // Set the data
                    _LEVELTABLE.LEVELTABLE_MSG = value_;

                    // Notify the actual new data
                    OnPropertyChanged("LEVELTABLE_MSG");
                }
            }
        }


        // {get} Returns ID
        // {set} Sets ID
        public uint ID
        {
            // Get ID
            get
            {
                return _LEVELTABLE.ID;
            }

            // Set ID, limit the inputs
            set
            {
                // Assume the value is valid
                uint value_ = value;

                // Check for maximum value - 4294967040
                if (value_ > ID_Max)
                {
                    // IDs above ID_Max are stored as ID_Max rather than rejected.
                    value_ = ID_Max;
                }

                // Check for minimum value - 0
                if (value_ < ID_Min)
                {
                    // A uint is never below 0, so this branch never changes the value.
                    value_ = ID_Min;
                }

                // Set ID in the structure if valid
                if (IsValidID(value_))
                {
                    // Set the data
                    _LEVELTABLE.ID = value_;

                    // Notify the actual new data
                    OnPropertyChanged("ID");
                }
            }
        }


        // {get} Returns the maximum value for LEVELTABLE_TOV
        public static decimal LEVELTABLE_TOV_Max
        {
            // Get the maximum value for LEVELTABLE_TOV
            get
            {
                // The TOV, TN and MSGL setters clamp into -999..9999 and accept only multiples of
                // 0.01. The three validators repeat these limits as literals in thousandths rather
                // than reading these properties, so a change here must be made there too.
                return 9999.00M;
            }
        }


        // {get} Returns the minimum value for LEVELTABLE_TOV
        public static decimal LEVELTABLE_TOV_Min
        {
            // Get the minimum value for LEVELTABLE_TOV
            get
            {
                return -999.00M;
            }
        }


        // {get} Returns the default value for LEVELTABLE_TOV
        public static decimal LEVELTABLE_TOV_Default
        {
            // Get the default value for LEVELTABLE_TOV
            get
            {
                return 0.00M;
            }
        }


        // {get} Returns the increment value for LEVELTABLE_TOV
        public static decimal LEVELTABLE_TOV_Increment
        {
            // Get the increment value for LEVELTABLE_TOV
            get
            {
                return 0.01M;
            }
        }


        // {get} Returns the precision value for LEVELTABLE_TOV
        public static byte LEVELTABLE_TOV_Precision
        {
            // Get the precision value for LEVELTABLE_TOV
            get
            {
                return 1;
            }
        }


        // {get} Returns the read only value for LEVELTABLE_TOV
        public static bool LEVELTABLE_TOV_ReadOnly
        {
            // Get the read only value for LEVELTABLE_TOV
            get
            {
                return false;
            }
        }


        // {get} Returns the array count value for LEVELTABLE_TOV
        public static uint LEVELTABLE_TOV_ArrayCount
        {
            // Get the array count value for LEVELTABLE_TOV
            get
            {
                return 0;
            }
        }


        // {get} Returns the description value for LEVELTABLE_TOV
        public static string LEVELTABLE_TOV_Description
        {
            // Get the description value for LEVELTABLE_TOV
            get
            {
                return "Timeout Value";
            }
        }


        // {get} Returns the parameter number value for LEVELTABLE_TOV
        public static uint LEVELTABLE_TOV_ParameterNumber
        {
            // Get the parameter number value for LEVELTABLE_TOV
            get
            {
                return 0;
            }
        }


        // {get} Returns maximum parameter size for LEVELTABLE_TOV
        public static uint LEVELTABLE_TOV_MaxParameterSize
        {
            // Get maximum parameter size for LEVELTABLE_TOV
            get
            {
                return 4;
            }
        }


        // {get} Returns the property ID for LEVELTABLE_TOV
        public static uint LEVELTABLE_TOV_PropertyID
        {
            // Get the property ID for LEVELTABLE_TOV
            get
            {
                return 308;
            }
        }


        // {get} Returns the maximum value for LEVELTABLE_TN
        public static decimal LEVELTABLE_TN_Max
        {
            // Get the maximum value for LEVELTABLE_TN
            get
            {
                return 9999.00M;
            }
        }


        // {get} Returns the minimum value for LEVELTABLE_TN
        public static decimal LEVELTABLE_TN_Min
        {
            // Get the minimum value for LEVELTABLE_TN
            get
            {
                return -999.00M;
            }
        }


        // {get} Returns the default value for LEVELTABLE_TN
        public static decimal LEVELTABLE_TN_Default
        {
            // Get the default value for LEVELTABLE_TN
            get
            {
                return 0.00M;
            }
        }


        // {get} Returns the increment value for LEVELTABLE_TN
        public static decimal LEVELTABLE_TN_Increment
        {
            // Get the increment value for LEVELTABLE_TN
            get
            {
                return 0.01M;
            }
        }


        // {get} Returns the precision value for LEVELTABLE_TN
        public static byte LEVELTABLE_TN_Precision
        {
            // Get the precision value for LEVELTABLE_TN
            get
            {
                return 1;
            }
        }


        // {get} Returns the read only value for LEVELTABLE_TN
        public static bool LEVELTABLE_TN_ReadOnly
        {
            // Get the read only value for LEVELTABLE_TN
            get
            {
                return false;
            }
        }


        // {get} Returns the array count value for LEVELTABLE_TN
        public static uint LEVELTABLE_TN_ArrayCount
        {
            // Get the array count value for LEVELTABLE_TN
            get
            {
                return 0;
            }
        }


        // {get} Returns the description value for LEVELTABLE_TN
        public static string LEVELTABLE_TN_Description
        {
            // Get the description value for LEVELTABLE_TN
            get
            {
                return "Table Number";
            }
        }


        // {get} Returns the parameter number value for LEVELTABLE_TN
        public static uint LEVELTABLE_TN_ParameterNumber
        {
            // Get the parameter number value for LEVELTABLE_TN
            get
            {
                return 1;
            }
        }


        // {get} Returns maximum parameter size for LEVELTABLE_TN
        public static uint LEVELTABLE_TN_MaxParameterSize
        {
            // Get maximum parameter size for LEVELTABLE_TN
            get
            {
                return 4;
            }
        }


        // {get} Returns the property ID for LEVELTABLE_TN
        public static uint LEVELTABLE_TN_PropertyID
        {
            // Get the property ID for LEVELTABLE_TN
            get
            {
                return 309;
            }
        }


        // {get} Returns the maximum value for LEVELTABLE_MSGL
        public static decimal LEVELTABLE_MSGL_Max
        {
            // Get the maximum value for LEVELTABLE_MSGL
            get
            {
                return 9999.00M;
            }
        }


        // {get} Returns the minimum value for LEVELTABLE_MSGL
        public static decimal LEVELTABLE_MSGL_Min
        {
            // Get the minimum value for LEVELTABLE_MSGL
            get
            {
                return -999.00M;
            }
        }


        // {get} Returns the default value for LEVELTABLE_MSGL
        public static decimal LEVELTABLE_MSGL_Default
        {
            // Get the default value for LEVELTABLE_MSGL
            get
            {
                return 0.00M;
            }
        }


        // {get} Returns the increment value for LEVELTABLE_MSGL
        public static decimal LEVELTABLE_MSGL_Increment
        {
            // Get the increment value for LEVELTABLE_MSGL
            get
            {
                return 0.01M;
            }
        }


        // {get} Returns the precision value for LEVELTABLE_MSGL
        public static byte LEVELTABLE_MSGL_Precision
        {
            // Get the precision value for LEVELTABLE_MSGL
            get
            {
                return 1;
            }
        }


        // {get} Returns the read only value for LEVELTABLE_MSGL
        public static bool LEVELTABLE_MSGL_ReadOnly
        {
            // Get the read only value for LEVELTABLE_MSGL
            get
            {
                return false;
            }
        }


        // {get} Returns the array count value for LEVELTABLE_MSGL
        public static uint LEVELTABLE_MSGL_ArrayCount
        {
            // Get the array count value for LEVELTABLE_MSGL
            get
            {
                return 0;
            }
        }


        // {get} Returns the description value for LEVELTABLE_MSGL
        public static string LEVELTABLE_MSGL_Description
        {
            // Get the description value for LEVELTABLE_MSGL
            get
            {
                return "Message Length";
            }
        }


        // {get} Returns the parameter number value for LEVELTABLE_MSGL
        public static uint LEVELTABLE_MSGL_ParameterNumber
        {
            // Get the parameter number value for LEVELTABLE_MSGL
            get
            {
                return 2;
            }
        }


        // {get} Returns maximum parameter size for LEVELTABLE_MSGL
        public static uint LEVELTABLE_MSGL_MaxParameterSize
        {
            // Get maximum parameter size for LEVELTABLE_MSGL
            get
            {
                return 4;
            }
        }


        // {get} Returns the property ID for LEVELTABLE_MSGL
        public static uint LEVELTABLE_MSGL_PropertyID
        {
            // Get the property ID for LEVELTABLE_MSGL
            get
            {
                return 310;
            }
        }


        // {get} Returns the maximum value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_Max
        {
            // Get the maximum value for LEVELTABLE_MSG
            get
            {
                // Upper bound on the message length in characters. The setter ignores longer
                // strings instead of truncating them.
                return 8192;
            }
        }


        // {get} Returns the minimum value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_Min
        {
            // Get the minimum value for LEVELTABLE_MSG
            get
            {
                return 0;
            }
        }


        // {get} Returns the default value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_Default
        {
            // Get the default value for LEVELTABLE_MSG
            get
            {
                return 0;
            }
        }


        // {get} Returns the increment value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_Increment
        {
            // Get the increment value for LEVELTABLE_MSG
            get
            {
                return 1;
            }
        }


        // {get} Returns the precision value for LEVELTABLE_MSG
        public static byte LEVELTABLE_MSG_Precision
        {
            // Get the precision value for LEVELTABLE_MSG
            get
            {
                return 1;
            }
        }


        // {get} Returns the read only value for LEVELTABLE_MSG
        public static bool LEVELTABLE_MSG_ReadOnly
        {
            // Get the read only value for LEVELTABLE_MSG
            get
            {
                return false;
            }
        }


        // {get} Returns the array count value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_ArrayCount
        {
            // Get the array count value for LEVELTABLE_MSG
            get
            {
                return 0;
            }
        }


        // {get} Returns the description value for LEVELTABLE_MSG
        public static string LEVELTABLE_MSG_Description
        {
            // Get the description value for LEVELTABLE_MSG
            get
            {
                return "Message";
            }
        }


        // {get} Returns the parameter number value for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_ParameterNumber
        {
            // Get the parameter number value for LEVELTABLE_MSG
            get
            {
                return 3;
            }
        }


        // {get} Returns maximum parameter size for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_MaxParameterSize
        {
            // Get maximum parameter size for LEVELTABLE_MSG
            get
            {
                // The message contributes nothing to GetEPAPayloadLength, which sums the maximum
                // parameter sizes: 4 + 4 + 4 + 0 + 0 = 12.
                return 0;
            }
        }


        // {get} Returns the property ID for LEVELTABLE_MSG
        public static uint LEVELTABLE_MSG_PropertyID
        {
            // Get the property ID for LEVELTABLE_MSG
            get
            {
                return 311;
            }
        }


        // {get} Returns the maximum value for ID
        public static uint ID_Max
        {
            // Get the maximum value for ID
            get
            {
                // The ID setter clamps larger values to this one, and IsValidID accepts it.
                return 4294967040;
            }
        }


        // {get} Returns the minimum value for ID
        public static uint ID_Min
        {
            // Get the minimum value for ID
            get
            {
                return 0;
            }
        }


        // {get} Returns the default value for ID
        public static uint ID_Default
        {
            // Get the default value for ID
            get
            {
                return 0;
            }
        }


        // {get} Returns the increment value for ID
        public static uint ID_Increment
        {
            // Get the increment value for ID
            get
            {
                return 1;
            }
        }


        // {get} Returns the precision value for ID
        public static byte ID_Precision
        {
            // Get the precision value for ID
            get
            {
                return 1;
            }
        }


        // {get} Returns the read only value for ID
        public static bool ID_ReadOnly
        {
            // Get the read only value for ID
            get
            {
                return false;
            }
        }


        // {get} Returns the array count value for ID
        public static uint ID_ArrayCount
        {
            // Get the array count value for ID
            get
            {
                return 0;
            }
        }


        // {get} Returns the description value for ID
        public static string ID_Description
        {
            // Get the description value for ID
            get
            {
                return "";
            }
        }


        // {get} Returns the parameter number value for ID
        public static uint ID_ParameterNumber
        {
            // Get the parameter number value for ID
            get
            {
                return 0;
            }
        }


        // {get} Returns maximum parameter size for ID
        public static uint ID_MaxParameterSize
        {
            // Get maximum parameter size for ID
            get
            {
                return 0;
            }
        }


        // {get} Returns the property ID for ID
        public static uint ID_PropertyID
        {
            // Get the property ID for ID
            get
            {
                return 322;
            }
        }


        #endregion


        /// <summary>
        /// SetDefaultValues method
        /// SetDefaultValues sets all members as equal to the default values
        /// Assign using the property set methods to check the maximum and minimum data values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Set data using the default implied member set
            // Set the LEVELTABLE_TOV to the default value of 0
            LEVELTABLE_TOV = 0.00M;
            // Set the LEVELTABLE_TN to the default value of 0
            LEVELTABLE_TN = 0.00M;
            // Set the LEVELTABLE_MSGL to the default value of 0
            LEVELTABLE_MSGL = 0.00M;
            // Set the LEVELTABLE_MSG to the default value of (empty string)
            LEVELTABLE_MSG = new string(' ', (int)LEVELTABLE_MSG_Default);
            // Set the ID to the default value of 0
            ID = 0;
        }


        /// <summary>
        /// SetValues method
        /// SetValues sets the values of one class from the passed in class
        /// Assign using the property set methods to check the maximum and minimum data values
        /// </summary>
        // "leveltable": CLEVELTABLE to duplicate
        public void SetValues(CLEVELTABLE leveltable)
        {
            // Set the incoming values into this structure using the property sets
            LEVELTABLE_TOV = leveltable.LEVELTABLE_TOV;

            // These assignments, like the one above, go through the setters, so each copied field
            // raises its own PropertyChanged. Values taken from another CLEVELTABLE have already
            // passed the same checks and are stored unchanged.
            LEVELTABLE_TN = leveltable.LEVELTABLE_TN;

            LEVELTABLE_MSGL = leveltable.LEVELTABLE_MSGL;

            LEVELTABLE_MSG = leveltable.LEVELTABLE_MSG;

            // The ID is copied here, unlike SetPayloadData with isCopy, which keeps the local ID.
            ID = leveltable.ID;
        }


        /// <summary>
        /// Equals method override
        /// Override the object Equals method for the LEVELTABLE class
        /// This use the structure equals comparison and compares all data.
        /// </summary>
        public override bool Equals(object other)
        {
            // Structure equals compare is true if all variables of two different instances are the same
            return (other is CLEVELTABLE
                && _LEVELTABLE.LEVELTABLE_TOV == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TOV
                && _LEVELTABLE.LEVELTABLE_TN == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TN
                && _LEVELTABLE.LEVELTABLE_MSGL == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSGL
                && _LEVELTABLE.LEVELTABLE_MSG == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSG
                && _LEVELTABLE.ID == ((CLEVELTABLE)other)._LEVELTABLE.ID);
        }


        /// <summary>
        /// GetHashCode method override
        /// </summary>
        public override int GetHashCode()
        {
            // Return the GetHashCode for the object
            return base.GetHashCode();
        }


        /// <summary>
        /// IsValid method
        /// </summary>
        public virtual bool IsValid()
        {
            // LEVELTABLE has no read only parameters
            // Is any of the writable members valid
            return (IsValidLEVELTABLE_TOV(_LEVELTABLE.LEVELTABLE_TOV)
                || IsValidLEVELTABLE_TN(_LEVELTABLE.LEVELTABLE_TN)
                || IsValidLEVELTABLE_MSGL(_LEVELTABLE.LEVELTABLE_MSGL)
                || IsValidLEVELTABLE_MSG(_LEVELTABLE.LEVELTABLE_MSG)
                || IsValidID(_LEVELTABLE.ID));
        }


        /// <summary>
        /// GetPayloadData method
        /// </summary>
        // "payload": an LEVELTABLE payload
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Declare local variables
            bool bRetVal = true;

            // Initialize LEVELTABLE payload
            C1Packet.InitPayload(out payload, PAYLOADTYPES.LEVELTABLEDATA, PACKETSOURCE.Apcs);

            // The body is three 16-byte slots, then the nested string payload, then a 4-byte ID.
            // Each numeric slot holds a 4-byte Single at its start, and the other 12 bytes stay
            // zero from the array allocation. BitConverter writes in the machine's byte order.
            // SetPayloadData reads back at offsets 0, 16 and 32 and then the string payload, so
            // the two methods must change together.
            try
            {
                // make payload LEVELTABLE_MSG
                C1Packet.SPayload payloadLEVELTABLE_MSG = C1Packet.CreateStringPayload(_LEVELTABLE.LEVELTABLE_MSG, PAYLOADTYPES.STRING);

                // Index, start of parameter data
                uint offset = 0;

                // Payload length is three 16 byte parameter fields + LEVELTABLE_MSG length + the ID size
                uint PayloadLength = 48 + payloadLEVELTABLE_MSG.Header.PayloadLength + sizeof(uint);

                // Size and initialize the command field as a byte array
                payload.Payload = new byte[PayloadLength];

                // Copy the parameter data into the array
                BitConverter.GetBytes((Single)_LEVELTABLE.LEVELTABLE_TOV).CopyTo(payload.Payload, offset);

                // Advance the index past this parameter
                offset += 16;

                // Copy the parameter data into the array
                BitConverter.GetBytes((Single)_LEVELTABLE.LEVELTABLE_TN).CopyTo(payload.Payload, offset);

                // Advance the index past this parameter
                offset += 16;

                // Copy the parameter data into the array
                BitConverter.GetBytes((Single)_LEVELTABLE.LEVELTABLE_MSGL).CopyTo(payload.Payload, offset);

                // Advance the index past this parameter
                offset += 16;

                // Copy the parameter data into the array
                C1Packet.PayloadToByteArray(payloadLEVELTABLE_MSG).CopyTo(payload.Payload, offset);

                // Advance the index past this parameter
                offset = offset + payloadLEVELTABLE_MSG.Header.PayloadLength;

                // Copy the parameter data into the array
                BitConverter.GetBytes(_LEVELTABLE.ID).CopyTo(payload.Payload, offset);

                // Advance the index past this parameter
                offset += sizeof(uint);

                // The header length is set only after the body array has its final size, and
                // GetPacketData sizes its packet buffer from this header.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Set the return value to failed
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// SetPayloadData method
        /// </summary>
        // "payload": an LEVELTABLE payload
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Declare local variables
            bool bRetVal = true;

            // Is the packet type for LEVELTABLE?
            if (payload.Header.PayloadType == (uint)PAYLOADTYPES.LEVELTABLEDATA)
            {
                // Try to parse the command data out of the packet
                try
                {
                    // A caller that opts out gets no per-field events during the parse. Instead it
                    // gets one "LEVELTABLE" notification at the end, so listeners see the record
                    // once rather than as five partial updates. The flag is an instance field, so
                    // it also silences any other property change made on this instance meanwhile.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // First parameter begins at the beginning of the payload
                    uint offset = 0;

                    // Only the first 4 bytes of each slot are read. The cast from Single keeps at
                    // most 7 significant digits, so 1234.56 sent as a Single reads back as 1234.56
                    // rather than its slightly different binary value. A NaN or infinite Single
                    // makes the cast throw OverflowException, and a payload too short for the read
                    // makes BitConverter throw. Both end in the catch with a false return, and
                    // fields set before the failure keep their new values. Values pass through the
                    // setters, so out-of-range wire values are clamped to Min or Max and values
                    // off the 0.01 increment are dropped.
                    LEVELTABLE_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    // Step over the whole 16-byte slot, not just the 4 bytes read, to match the
                    // layout GetPayloadData writes.
                    offset += 16;

                    LEVELTABLE_TN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    LEVELTABLE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;

                    // The ID is read from the offset this call leaves, so the nested string
                    // payload must be followed directly by the 4-byte ID, as GetPayloadData writes
                    // it.
                    C1Packet.SPayload payloadLEVELTABLE_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The text is decoded as UTF-8. The setter drops a string over 8192 characters
                    // and keeps the previous message.
                    LEVELTABLE_MSG = Encoding.UTF8.GetString(payloadLEVELTABLE_MSG.Payload);
                    // With isCopy the incoming ID is skipped and this instance keeps its own. The
                    // other four fields are still replaced.
                    if (!isCopy)
                    {
                        // The raw value goes through the ID setter, so anything above ID_Max is
                        // stored as ID_Max.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // Advanced even when the ID is skipped, so the offset always ends past the
                    // whole record.
                    offset += sizeof(uint);

                    if (!sendNotifications)
                    {
                        // The flag must be restored before raising the event, because
                        // OnPropertyChanged raises nothing while it is false.
                        _SendNotification = true;
                        OnPropertyChanged("LEVELTABLE");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Set the return value to fail
                    bRetVal = false;
                }
            }
            else
            {
                // Packet or payload type isn't for this class
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// GetEPAConfigString method
        /// </summary>
        // "configString": receives configuration string data
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Create the first part of the configuration string
            string configBeginning = String.Format("{0},{1},", (ushort)BLOCKNUMBERS.LEVEL, ID);

            // Every line starts with the LEVEL block number and this table's ID. With an ID of 3,
            // each line starts "<block>,3," and then the parameter block, parameter number and
            // value, ending in CR LF. Lines are appended to whatever configString already holds.
            // Numbers use the invariant culture's format, and the message is written as it stands.
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// GetEPAConfigString method
        /// </summary>
        // "configBeginning": the beginning of the configuration line
        // "configString": receives configuration string data
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Create and append a line for this structure
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)C1Packet.PARAMETERBLOCKNUMBERS.LEVEL,
                (ushort)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_TOVPARAMETERNUMBER, LEVELTABLE_TOV);

            // Create and append a line for this structure
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)C1Packet.PARAMETERBLOCKNUMBERS.LEVEL,
                (ushort)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_TNPARAMETERNUMBER, LEVELTABLE_TN);

            // Create and append a line for this structure
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)C1Packet.PARAMETERBLOCKNUMBERS.LEVEL,
                (ushort)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_MSGLPARAMETERNUMBER, LEVELTABLE_MSGL);

            // Create and append a line for this structure
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)C1Packet.PARAMETERBLOCKNUMBERS.LEVEL,
                (ushort)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_MSGPARAMETERNUMBER, LEVELTABLE_MSG);

            // Data for the ID field is not included
        }


        /// <summary>
        /// GetEPAGroupConfigString method
        /// </summary>
        // "configString": receives configuration string data
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Create and append a line for this structure
            configString = String.Format("{0},{1}", (ushort)BLOCKNUMBERS.LEVEL, ID);
        }


        /// <summary>
        /// GetEPAMacroString method
        /// </summary>
        // "prefix": string to put before contents of macrostring
        // "subBlockNumber": subBlock to get macro
        // "parameterNumber": parameter to get macro
        // "macrostring": receives macro
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Create the first part of the configuration string
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Build the macro string from data for each parameter
            if (subBlockNumber == 0)
            {
                // A macro is produced only for sub-block 0 and one of the four level parameter
                // numbers. Any other combination leaves macrostring as passed in. The result is
                // "prefix,value", without the sub-block or parameter number.
                switch (parameterNumber)
                {
                    case (uint)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_TOVPARAMETERNUMBER:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_TOV);
                        break;
                    case (uint)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_TNPARAMETERNUMBER:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_TN);
                        break;
                    case (uint)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_MSGLPARAMETERNUMBER:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_MSGL);
                        break;
                    case (uint)C1Packet.SCommand.COMMANDPARAMETERNUMBERS.LEVELTABLE_MSGPARAMETERNUMBER:
                        macrostring = String.Format("{0},{1}", prefix, LEVELTABLE_MSG);
                        break;
                }
            }
        }


        /// <summary>
        /// GetEPACommandDataSize method
        /// </summary>
        // "payloadLength": receives the payload data size
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Get the parameter field value for the command field
            uint maxParameterSize = LEVELTABLE_TOV_MaxParameterSize + LEVELTABLE_TN_MaxParameterSize +
                LEVELTABLE_MSGL_MaxParameterSize + LEVELTABLE_MSG_MaxParameterSize + ID_MaxParameterSize;

            // Convert the data size to a string
            payloadLength = String.Format("{0}", maxParameterSize);
        }


        /// <summary>
        /// GetEPACommandParameter method
        /// </summary>
        // "payload": receives the payload data
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Set the LEVELTABLE_TOV into the string
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_TOV, LEVELTABLE_TOV_MaxParameterSize, LEVELTABLE_TOV.ToString().Length);

            // Set the LEVELTABLE_TN into the string
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_TN, LEVELTABLE_TN_MaxParameterSize, LEVELTABLE_TN.ToString().Length);

            // Set the LEVELTABLE_MSGL into the string
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_MSGL, LEVELTABLE_MSGL_MaxParameterSize, LEVELTABLE_MSGL.ToString().Length);

            // Set the LEVELTABLE_MSG into the string
            payload = payload + LEVELTABLE_MSG;
        }


        /// <summary>
        /// SetEPACommandParameter method
        /// </summary>
        // "payload": contains data to place in LEVELTABLE
        public virtual void SetEPACommandPayload(string payload)
        {
            // Place the next token data into the LEVELTABLE_TOV
            int parametrStringIndex = 0;
            // Fields are read in the order GetEPACommandPayload writes them: timeout, table
            // number, message length, then the rest of the string as the message with NUL
            // characters trimmed from both ends. The ID is not part of this string. Each value
            // goes through its setter, so it is clamped or dropped as there.
            LEVELTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref parametrStringIndex, LEVELTABLE_TOV_MaxParameterSize);

            // Place the next token data into the LEVELTABLE_TN
            LEVELTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref parametrStringIndex, LEVELTABLE_TN_MaxParameterSize);

            // Place the next token data into the LEVELTABLE_MSGL
            LEVELTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref parametrStringIndex, LEVELTABLE_MSGL_MaxParameterSize);

            // Place the next token data into the LEVELTABLE_MSG
            LEVELTABLE_MSG = payload.Substring(parametrStringIndex).Trim(new char[] { (char)0 });
        }


        /// <summary>
        /// IsValidLEVELTABLE_TOV method
        /// Use this function to check the input data against the valid data
        /// </summary>
        // "leveltable_tov": value to check for validity
        protected bool IsValidLEVELTABLE_TOV(decimal leveltable_tov)
        {
            // Assume LEVELTABLE_TOV is valid
            bool bRetVal = true;

            // Check minimum and maximum
            if (Convert.ToInt64(leveltable_tov * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(leveltable_tov * 1000) > Convert.ToInt64(9999000))
            {
                // Both tests run on the value times 1000, rounded to a whole number by
                // Convert.ToInt64 with ties to even. Digits past the third decimal place are
                // therefore rounded away first: 12.3404 becomes 12340 and passes. The literals
                // -999000 and 9999000 are LEVELTABLE_TOV_Min and _Max in thousandths, and 10 is
                // the 0.01 increment in thousandths. Called from the setter only after clamping,
                // so this range branch never fires from there.
                bRetVal = false;
            }
            // Check increment
            else if (Convert.ToInt64(leveltable_tov * 1000) % Convert.ToInt64(10) != 0 && leveltable_tov != LEVELTABLE_TOV_Max)
            {
                // Data must be at specific increment, Max is valid, in all cases
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// IsValidLEVELTABLE_TN method
        /// Use this function to check the input data against the valid data
        /// </summary>
        // "leveltable_tn": value to check for validity
        protected bool IsValidLEVELTABLE_TN(decimal leveltable_tn)
        {
            // Assume LEVELTABLE_TN is valid
            bool bRetVal = true;

            // Check minimum and maximum
            if (Convert.ToInt64(leveltable_tn * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(leveltable_tn * 1000) > Convert.ToInt64(9999000))
            {
                // Same rule as IsValidLEVELTABLE_TOV: -999..9999 and a multiple of 0.01 once
                // rounded to thousandths. The maximum is accepted even off the increment.
                bRetVal = false;
            }
            // Check increment
            else if (Convert.ToInt64(leveltable_tn * 1000) % Convert.ToInt64(10) != 0 && leveltable_tn != LEVELTABLE_TN_Max)
            {
                // Data must be at specific increment, Max is valid, in all cases
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// IsValidLEVELTABLE_MSGL method
        /// Use this function to check the input data against the valid data
        /// </summary>
        // "leveltable_msgl": value to check for validity
        protected bool IsValidLEVELTABLE_MSGL(decimal leveltable_msgl)
        {
            // Assume LEVELTABLE_MSGL is valid
            bool bRetVal = true;

            // Check minimum and maximum
            if (Convert.ToInt64(leveltable_msgl * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(leveltable_msgl * 1000) > Convert.ToInt64(9999000))
            {
                // Same rule as IsValidLEVELTABLE_TOV: -999..9999 and a multiple of 0.01 once
                // rounded to thousandths. The maximum is accepted even off the increment.
                bRetVal = false;
            }
            // Check increment
            else if (Convert.ToInt64(leveltable_msgl * 1000) % Convert.ToInt64(10) != 0 && leveltable_msgl != LEVELTABLE_MSGL_Max)
            {
                // Data must be at specific increment, Max is valid, in all cases
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// IsValidLEVELTABLE_MSG method
        /// Use this function to check the input data against the valid data
        /// </summary>
        // "leveltable_msg": value to check for validity
        protected bool IsValidLEVELTABLE_MSG(string leveltable_msg)
        {
            // Assume LEVELTABLE_MSG is valid
            bool bRetVal = true;

            // Check minimum and maximum
            if (leveltable_msg == null || leveltable_msg.Length < LEVELTABLE_MSG_Min || leveltable_msg.Length > LEVELTABLE_MSG_Max)
            {
                // Length is counted in UTF-16 characters, not encoded bytes. Null is rejected, and
                // the setter then keeps the previous message rather than storing null.
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// IsValidID method
        /// Use this function to check the input data against the valid data
        /// </summary>
        // "id": value to check for validity
        protected bool IsValidID(uint id)
        {
            // Assume ID is valid
            bool bRetVal = true;

            // Check minimum and maximum
            if (id < ID_Min || id > ID_Max)
            {
                // ID_Min is 0 on an unsigned type and ID_Increment is 1, so only the upper bound
                // can reject. The setter has already clamped to ID_Max, so every assignment
                // through it is accepted.
                bRetVal = false;
            }
            // Check increment
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                // Data must be at specific increment, Max is valid, in all cases
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        #region INotifyPropertyChanged Members


        // This is the standard PropertyChangedEventHandler to implement INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// This method sends notifications when a property changes
        /// </summary>
        // "name": name of property that changed
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, no event is raised at all, even for properties
            // that really changed. SetPayloadData clears it for the length of a parse.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion
    }


    /// <summary>
    /// This is the command class for LEVELTABLE
    /// Use this class as a command message for LEVELTABLE
    /// </summary>
    public class CLEVELTABLECmd
    {
        // _LEVELTABLE is instance of LEVELTABLE
        private CLEVELTABLE _LEVELTABLE = new CLEVELTABLE();


        /// <summary>
        /// Default Constructor
        /// The default constructor sets the default values for LEVELTABLE
        /// </summary>
        public CLEVELTABLECmd()
        {
            // Set the default values for LEVELTABLE
            SetDefaultValues();
        }


        /// <summary>
        /// Copy Constructor
        /// The member default constructor is called first then SetValues is
        /// called to duplicate the LEVELTABLECmd
        /// </summary>
        // "leveltablecmd": the LEVELTABLECmd to be duplicated
        public CLEVELTABLECmd(CLEVELTABLECmd leveltablecmd) : this()
        {
            // Duplicate the LEVELTABLECmd
            SetValues(leveltablecmd);
        }


        /// <summary>
        /// Destructor
        /// The destructor does not need to do anything for this class
        /// </summary>
        ~CLEVELTABLECmd()
        {
        }


        // {get} Returns the current LEVELTABLE
        // {set} Sets the current LEVELTABLE
        public CLEVELTABLE LEVELTABLE
        {
            // Get the current LEVELTABLE class instance
            get
            {
                return _LEVELTABLE;
            }

            // Set the current LEVELTABLE class instance
            set
            {
                // The instance is kept as given, not copied, so it is shared with the caller.
                // SetValues instead swaps in a new copy, so handlers attached to the previous
                // instance's PropertyChanged stop seeing changes after a copy.
                _LEVELTABLE = value;
            }
        }


        /// <summary>
        /// SetDefaultValues method
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Set the default values for LEVELTABLE
            LEVELTABLE.SetDefaultValues();
            // Assigned after SetDefaultValues, which sets ID to 0. Swapping the two lines would
            // leave the command with ID 0.
            LEVELTABLE.ID = 1;
        }


        /// <summary>
        /// SetValues method
        /// </summary>
        // "leveltablecmd": the LEVELTABLECmd to be duplicated
        public void SetValues(CLEVELTABLECmd leveltablecmd)
        {
            // Duplicate the LEVELTABLECmd
            LEVELTABLE = new CLEVELTABLE(leveltablecmd.LEVELTABLE);
        }


        /// <summary>
        /// Equals method override
        /// Override the object Equals method for the LEVELTABLECmd class
        /// </summary>
        public override bool Equals(object other)
        {
            // Return true if 'other' is an LEVELTABLECmd and the objects are the same
            return (other is CLEVELTABLECmd && _LEVELTABLE.Equals(((CLEVELTABLECmd)other)._LEVELTABLE));
        }


        /// <summary>
        /// GetHashCode method override
        /// </summary>
        public override int GetHashCode()
        {
            // Return the object GetHashCode
            return base.GetHashCode();
        }


        /// <summary>
        /// IsValid method
        /// </summary>
        public virtual bool IsValid()
        {
            // LEVELTABLE is always valid
            return true;
        }


        /// <summary>
        /// GetCommandPacketData method
        /// </summary>
        // "packet": output LEVELTABLE packet
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Declare local variables
            C1Packet.SPacket packet;
            C1Packet.SPayload payload;

            // Initialize LEVELTABLE packet
            C1Packet.InitPacket(out packet, PAYLOADTYPES.LEVELTABLE, PACKETSOURCE.Apcs);
            // The packet is typed LEVELTABLE while the nested payload is typed LEVELTABLEDATA.
            // SetPacketData checks the outer type and SetPayloadData the inner one.
            LEVELTABLE.GetPayloadData(out payload);

            // Set data size and length
            uint DataIndex = 0;
            uint PayloadLength = payload.Header.PayloadLength;
            // The buffer is sized from the payload header, which GetPayloadData sets through
            // CalculatePayloadLength after building the body.
            packet.Payload.Payload = new byte[PayloadLength];

            // Copy the payload data into the array
            C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, DataIndex);
            DataIndex = DataIndex + payload.Header.PayloadLength;

            // Calculate the overall packet length
            C1Packet.CalculatePacketLength(ref packet);

            // Return the packet
            return packet;
        }


        /// <summary>
        /// SetCommandPacketData method
        /// </summary>
        // "packet": LEVELTABLE packet
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Declare local variables
            bool bRetVal = true;

            // Is the packet type for LEVELTABLE?
            if (packet.Payload.Header.PayloadType == (uint)PAYLOADTYPES.LEVELTABLE)
            {
                // Try to parse the command data out of the packet
                try
                {
                    // Place data in output
                    uint DataIndex = 0;
                    // The packet body is one nested payload starting at byte 0. Its own header
                    // type decides whether SetPayloadData accepts it.
                    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref DataIndex);
                    // Called with the default arguments, so the incoming ID replaces the local one
                    // and every field raises its own notification.
                    LEVELTABLE.SetPayloadData(payload);
                }
                catch
                {
                    // Set the return value to fail
                    bRetVal = false;
                }
            }
            else
            {
                // Packet type is not for this class
                bRetVal = false;
            }

            // Return the result
            return bRetVal;
        }


        /// <summary>
        /// GetEPACommandTypeString method
        /// </summary>
        // "commandType": receives the command type string
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Convert the payload type to a string
            commandType = ((uint)PAYLOADTYPES.LEVELTABLE).ToString();
        }


        /// <summary>
        /// GetEPACommandDataSize method
        /// </summary>
        // "payloadLength": receives the payload data size
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Convert the data size to a string
            LEVELTABLE.GetEPAPayloadLength(ref payloadLength);
        }


        /// <summary>
        /// GetEPACommandParameter method
        /// </summary>
        // "payload": receives the payload data
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because GetEPACommandPayload appends to the string it receives rather
            // than replacing it.
            payload = string.Empty;

            // Convert the data to a string
            LEVELTABLE.GetEPACommandPayload(ref payload);
        }


        /// <summary>
        /// SetEPACommandParameter method
        /// </summary>
        // "payload": contains data to place in LEVELTABLE
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parse the string for the data
            LEVELTABLE.SetEPACommandPayload(payload);
        }


        /// <summary>
        /// LEVELTABLEEquals method
        /// This method determines the equality of a LEVELTABLE instance
        /// Use this method if the LEVELTABLE member has a MinimumSize of zero
        /// </summary>
        // "other": the LEVELTABLE instance to check for equality
        public bool LEVELTABLEEquals(CLEVELTABLE other)
        {
            // Return true if the LEVELTABLE instances are the same
            return _LEVELTABLE.Equals(other);
        }
    }
}

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP017TelcoRxNC : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the structure for the parameter.  Private so
        /// the end user does not see this structure.  To access
        /// data, the class property can be accessed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017TelcoRxNC
        {
            public byte NC_ENABLE;
            public byte TIMP017TelcoRxNC_NC_DEPTH;
            public uint ID;
            public string Label;
        };

        public CTIMP017TelcoRxNC()
        {
            // The struct default leaves Label null. It is set to empty here before any property
            // runs, so the field is never null.
            _TIMP017TelcoRxNC.Label = String.Empty;
            SetDefaultValues();
        }

        public CTIMP017TelcoRxNC(CTIMP017TelcoRxNC timp017telcorxnc)
            : this()
        {
            SetValues(timp017telcorxnc);
        }

        ~CTIMP017TelcoRxNC()
        {
        }

        #region TIMP017TelcoRxNC_NC Class Properties
        public byte NC_ENABLE
        {
            get { return _TIMP017TelcoRxNC.NC_ENABLE; }
            set
            {
                // The value is clamped before validation, so an out-of-range byte never fails
                // silently. For example, 9 is stored as 2.
                byte tVal = value;
                if (tVal > NC_ENABLE_Max)
                    tVal = NC_ENABLE_Max;
                if (tVal < NC_ENABLE_Min)
                    tVal = NC_ENABLE_Min;

                if (IsValidNC_ENABLE(tVal))
                {
                    _TIMP017TelcoRxNC.NC_ENABLE = tVal;
                    OnPropertyChanged("NC_ENABLE");
                }
            }
        }
        public byte TIMP017TelcoRxNC_NC_DEPTH
        {
            get { return _TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH; }
            set
            {
                // The value is clamped to 6..15 before validation. For example, 0 becomes 6 and
                // 200 becomes 15, and a changed-value event is still raised.
                byte tVal = value;
                if (tVal > TIMP017TelcoRxNC_NC_DEPTH_Max)
                    tVal = TIMP017TelcoRxNC_NC_DEPTH_Max;
                if (tVal < TIMP017TelcoRxNC_NC_DEPTH_Min)
                    tVal = TIMP017TelcoRxNC_NC_DEPTH_Min;

                if (IsValidTIMP017TelcoRxNC_NC_DEPTH(tVal))
                {
                    _TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH = tVal;
                    OnPropertyChanged("TIMP017TelcoRxNC_NC_DEPTH");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP017TelcoRxNC.ID; }
            set
            {
                // Values above 4294967040 are clamped down to that limit instead of being
                // rejected.
                UInt32 tVal = value;
                if (tVal > ID_Max)
                    tVal = ID_Max;
                if (tVal < ID_Min)
                    tVal = ID_Min;

                if (IsValidID(tVal))
                {
                    _TIMP017TelcoRxNC.ID = tVal;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP017TelcoRxNC.Label; }
            set
            {
                // The label is not clamped or truncated. A null label or one longer than 255
                // characters is ignored, the old label stays, and no event is raised.
                string tVal = value;

                if (IsValidLabel(tVal))
                {
                    _TIMP017TelcoRxNC.Label = tVal;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region TIMP017TelcoRxNC_NC Setup Class Status
        /// <summary>
        /// This is the maximum value the NC_ENABLE Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static byte NC_ENABLE_Max { get { return (byte)2; } }

        /// <summary>
        /// This is the minimum value the NC_ENABLE Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static byte NC_ENABLE_Min { get { return (byte)0; } }

        /// <summary>
        /// This is the default value the NC_ENABLE Property will be set to
        /// when created or via the SetDefaultValues Method.
        /// </summary>
        public static byte NC_ENABLE_Default { get { return (byte)0; } }

        /// <summary>
        /// This is the incremental value the NC_ENABLE Property must be incremented by.
        /// </summary>
        public static byte NC_ENABLE_Increment { get { return (byte)1; } }

        /// <summary>
        /// The number of places after the decimal userd by the UI for the NC_ENABLE.
        /// </summary>
        public static byte NC_ENABLE_Precision { get { return (byte)1; } }

        /// <summary>
        /// If the NC_ENABLE is read only, cannot be changed by the HOST.
        /// </summary>
        public static bool NC_ENABLE_ReadOnly { get { return false; } }

        /// <summary>
        /// If NC_ENABLE has array values, this returns the count, otherwise this will
        /// be zero.
        /// </summary>
        public static uint NC_ENABLE_ArrayCount { get { return (uint)0; } }

        /// <summary>
        /// The text description of the NC_ENABLE.
        /// </summary>
        public static string NC_ENABLE_Description { get { return @"ENABLE"; } }

        /// <summary>
        /// This item as a count.
        /// </summary>
        public static uint NC_ENABLE_ParameterNumber { get { return (uint)1; } }

        /// <summary>
        /// The maximum number of charaters used to represent the value of the NC_ENABLE Property as a string.
        /// </summary>
        public static uint NC_ENABLE_MaxParameterSize { get { return (uint)3; } }

        /// <summary>
        /// The PropertyID of NC_ENABLE.  The returned value is always a 32 bit number.
        /// </summary>
        public static uint NC_ENABLE_PropertyID { get { return (uint)0x0000000B; } }

        /// <summary>
        /// This is the maximum value the TIMP017TelcoRxNC_NC_DEPTH Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static byte TIMP017TelcoRxNC_NC_DEPTH_Max { get { return (byte)15; } }

        /// <summary>
        /// This is the minimum value the TIMP017TelcoRxNC_NC_DEPTH Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static byte TIMP017TelcoRxNC_NC_DEPTH_Min { get { return (byte)6; } }

        /// <summary>
        /// This is the default value the TIMP017TelcoRxNC_NC_DEPTH Property will be set to
        /// when created or via the SetDefaultValues Method.
        /// </summary>
        public static byte TIMP017TelcoRxNC_NC_DEPTH_Default { get { return (byte)7; } }

        /// <summary>
        /// This is the incremental value the TIMP017TelcoRxNC_NC_DEPTH Property must be incremented by.
        /// </summary>
        public static byte TIMP017TelcoRxNC_NC_DEPTH_Increment { get { return (byte)1; } }

        /// <summary>
        /// The number of places after the decimal userd by the UI for the TIMP017TelcoRxNC_NC_DEPTH.
        /// </summary>
        public static byte TIMP017TelcoRxNC_NC_DEPTH_Precision { get { return (byte)1; } }

        /// <summary>
        /// If the TIMP017TelcoRxNC_NC_DEPTH is read only, cannot be changed by the HOST.
        /// </summary>
        public static bool TIMP017TelcoRxNC_NC_DEPTH_ReadOnly { get { return false; } }

        /// <summary>
        /// If TIMP017TelcoRxNC_NC_DEPTH has array values, this returns the count, otherwise this will
        /// be zero.
        /// </summary>
        public static uint TIMP017TelcoRxNC_NC_DEPTH_ArrayCount { get { return (uint)0; } }

        /// <summary>
        /// The text description of the TIMP017TelcoRxNC_NC_DEPTH.
        /// </summary>
        public static string TIMP017TelcoRxNC_NC_DEPTH_Description { get { return @"DEPTH"; } }

        /// <summary>
        /// This item as a count.
        /// </summary>
        public static uint TIMP017TelcoRxNC_NC_DEPTH_ParameterNumber { get { return (uint)2; } }

        /// <summary>
        /// The maximum number of charaters used to represent the value of the TIMP017TelcoRxNC_NC_DEPTH Property as a string.
        /// </summary>
        public static uint TIMP017TelcoRxNC_NC_DEPTH_MaxParameterSize { get { return (uint)6; } }

        /// <summary>
        /// The PropertyID of TIMP017TelcoRxNC_NC_DEPTH.  The returned value is always a 32 bit number.
        /// </summary>
        public static uint TIMP017TelcoRxNC_NC_DEPTH_PropertyID { get { return (uint)0x00000081; } }

        /// <summary>
        /// This is the maximum value the ID Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static uint ID_Max { get { return (uint)4294967040; } }

        /// <summary>
        /// This is the minimum value the ID Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static uint ID_Min { get { return (uint)0; } }

        /// <summary>
        /// This is the default value the ID Property will be set to
        /// when created or via the SetDefaultValues Method.
        /// </summary>
        public static uint ID_Default { get { return (uint)0; } }

        /// <summary>
        /// This is the incremental value the ID Property must be incremented by.
        /// </summary>
        public static uint ID_Increment { get { return (uint)1; } }

        /// <summary>
        /// The number of places after the decimal userd by the UI for the ID.
        /// </summary>
        public static byte ID_Precision { get { return (byte)1; } }

        /// <summary>
        /// If the ID is read only, cannot be changed by the HOST.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// If ID has array values, this returns the count, otherwise this will
        /// be zero.
        /// </summary>
        public static uint ID_ArrayCount { get { return (uint)0; } }

        /// <summary>
        /// The text description of the ID.
        /// </summary>
        public static string ID_Description { get { return @""; } }

        /// <summary>
        /// This item as a count.
        /// </summary>
        public static uint ID_ParameterNumber { get { return (uint)0; } }

        /// <summary>
        /// The maximum number of charaters used to represent the value of the ID Property as a string.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return (uint)0; } }

        /// <summary>
        /// The PropertyID of ID.  The returned value is always a 32 bit number.
        /// </summary>
        public static uint ID_PropertyID { get { return (uint)0x0000062E; } }

        /// <summary>
        /// This is the maximum value the Label Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static uint Label_Max { get { return (uint)255; } }

        /// <summary>
        /// This is the minimum value the Label Property can be set to.
        /// The actual value the property is capable of being set to.
        /// </summary>
        public static uint Label_Min { get { return (uint)0; } }

        /// <summary>
        /// This is the default value the Label Property will be set to
        /// when created or via the SetDefaultValues Method.
        /// </summary>
        public static uint Label_Default { get { return (uint)0; } }

        /// <summary>
        /// This is the incremental value the Label Property must be incremented by.
        /// </summary>
        public static uint Label_Increment { get { return (uint)1; } }

        /// <summary>
        /// The number of places after the decimal userd by the UI for the Label.
        /// </summary>
        public static byte Label_Precision { get { return (byte)1; } }

        /// <summary>
        /// If the Label is read only, cannot be changed by the HOST.
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }

        /// <summary>
        /// If Label has array values, this returns the count, otherwise this will
        /// be zero.
        /// </summary>
        public static uint Label_ArrayCount { get { return (uint)0; } }

        /// <summary>
        /// The text description of the Label.
        /// </summary>
        public static string Label_Description { get { return @""; } }

        /// <summary>
        /// This item as a count.
        /// </summary>
        public static uint Label_ParameterNumber { get { return (uint)0; } }

        /// <summary>
        /// The maximum number of charaters used to represent the value of the Label Property as a string.
        /// </summary>
        public static uint Label_MaxParameterSize { get { return (uint)0; } }

        /// <summary>
        /// The PropertyID of Label.  The returned value is always a 32 bit number.
        /// </summary>
        public static uint Label_PropertyID { get { return (uint)0x00010002; } }

        #endregion

        #region Virtual Timp Packet Object Methods
        /// <summary>
        /// Set the Property data back to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Each assignment goes through its setter, so resetting raises one changed event per
            // property.
            NC_ENABLE = ((0));
            TIMP017TelcoRxNC_NC_DEPTH = ((7));
            ID = ((0));
            Label = "";

        }

        /// <summary>
        /// Sets the object property class data to the passed in Object
        /// </summary>
        /// <param name="timp017telcorxnc">The TIMP017TelcoRxNC object to copy</param>
        public void SetValues(CTIMP017TelcoRxNC timp017telcorxnc)
        {
            // Copying goes through the setters, so each copied value is re-clamped and each raises
            // its own event.
            NC_ENABLE = timp017telcorxnc.NC_ENABLE;
            TIMP017TelcoRxNC_NC_DEPTH = timp017telcorxnc.TIMP017TelcoRxNC_NC_DEPTH;
            ID = timp017telcorxnc.ID;
            Label = timp017telcorxnc.Label;
        }
        
        public override bool Equals(object other)
        {
            // The comparison covers all four fields, with Label compared by string value.
            return ((other is CTIMP017TelcoRxNC) &&
                _TIMP017TelcoRxNC.NC_ENABLE == ((CTIMP017TelcoRxNC)other)._TIMP017TelcoRxNC.NC_ENABLE  &&
_TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH == ((CTIMP017TelcoRxNC)other)._TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH  &&
_TIMP017TelcoRxNC.ID == ((CTIMP017TelcoRxNC)other)._TIMP017TelcoRxNC.ID  &&
_TIMP017TelcoRxNC.Label == ((CTIMP017TelcoRxNC)other)._TIMP017TelcoRxNC.Label  &&
 true);
        }

        public override int GetHashCode()
        {

            return base.GetHashCode();
        }
        /// <summary>
        /// Is the current property set valid
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidNC_ENABLE(_TIMP017TelcoRxNC.NC_ENABLE)  ||
IsValidTIMP017TelcoRxNC_NC_DEPTH(_TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH)  ||
IsValidID(_TIMP017TelcoRxNC.ID)  ||
IsValidLabel(_TIMP017TelcoRxNC.Label));
        }

        /// <summary>
        /// Creates a SPayload Object, useful to create a packet.
        /// </summary>
        /// <param name="payload">the payload object to fill.</param>
        /// <returns>true if successful.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            // Type 552 is the same type that SetPayloadData requires. A payload built with another
            // type is rejected there.
            C1Packet.InitPayload(out payload, 552, 2);
            
            try
            {
                C1Packet.SPayload payloadTemp;

                uint position = 0;

                 // The buffer is 2 single bytes, a 4-byte ID, then the label's string sub-payload.
                 // payloadTemp is assigned inside this expression and reused below, so it must be
                 // built before the buffer is sized and copied.
                 uint payloadLength  = 2 + 
                    ( sizeof(UInt32)) + 
                    ( (uint)(payloadTemp = C1Packet.CreateStringPayload(_TIMP017TelcoRxNC.Label, 0)).Header.PayloadLength);

                payload.Payload = new byte[payloadLength];

                // The byte order here must match SetPayloadData: NC_ENABLE at offset 0, depth at
                // 1, ID at 2 to 5, and the label from 6 onward.
                payload.Payload[position++] = _TIMP017TelcoRxNC.NC_ENABLE;
                payload.Payload[position++] = _TIMP017TelcoRxNC.TIMP017TelcoRxNC_NC_DEPTH;
                 // BitConverter writes the ID in the host's byte order. The reader at the other
                 // end uses BitConverter.ToUInt32 on the same offset.
                 BitConverter.GetBytes(_TIMP017TelcoRxNC.ID).CopyTo(payload.Payload, position); position += sizeof(UInt32); 
				C1Packet.PayloadToByteArray(payloadTemp).CopyTo(payload.Payload, position); position += payloadTemp.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                status = false;
            }

            return status;

        }

        /// <summary>
        /// Sets the TIMP017TelcoRxNC properties from the payload object passed in.
        /// </summary>
        /// <param name="payload">The payload object that contains filled payload data to set.</param>
        /// <returns>true if successfull, false otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            // A payload of any other type is ignored and returns false, and no property is
            // touched.
            if (payload.Header.PayloadType == 552)
            {
                try
                {
                    // With notifications off, the per-property events are suppressed. Instead, one
                    // event named TIMP017TelcoRxNC is raised after all fields are set.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint position = 0;
                    C1Packet.SPayload tempPayload;

                    // Values are assigned through the properties, so out-of-range bytes are
                    // clamped rather than stored raw. For example, a depth byte of 2 becomes 6 and
                    // 40 becomes 15.
                    this.NC_ENABLE = payload.Payload[position++] ;
this.TIMP017TelcoRxNC_NC_DEPTH = payload.Payload[position++] ;
 // The four ID bytes are skipped even when isCopy leaves the ID unchanged, so the label
 // sub-payload is still read from offset 6. Without the skip, the label would be parsed from the
 // ID bytes.
 if(!isCopy) this.ID = BitConverter.ToUInt32(payload.Payload, (int)(position)); position +=4; 
 // ByteArrayToPayload advances position past the label sub-payload. The label text is decoded as
 // UTF-8, and a decoded string longer than 255 characters is rejected by the Label setter.
 tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position); this.Label = Encoding.UTF8.GetString(tempPayload.Payload);

                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017TelcoRxNC");
                    }

                }
                catch
                {
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return status;
        }
        #endregion


        #region IXDEZO ASCII Command String Generation method

        

        /// <summary>
        /// (Command Methods) This Method will generate a partial string for the command list.
        /// The way the string is generated is this..
        /// BlockNumber, GroupSize, GroupNumber, SubBlockNumber, SubBlockItemCount, Parameter Number, Parameter Value , ...
        /// </summary>
        /// <param name="configString">The command string to manipulate</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block 5 followed by the ID, each with a trailing comma, so the
            // overload below can prepend it unchanged.
            string tString = string.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(tString, ref configString);
        }

        /// <summary>
        /// Generates the command string.
        /// </summary>
        /// <param name="configBeginning">A partial string to be inserted.</param>
        /// <param name="configString">The outgoing string of configs</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each parameter becomes one CRLF-terminated line of the form prefix, sub-block 5,
            // parameter number, value. For example, with ID 3, NC_ENABLE 1 and depth 7 the output
            // is "5,3,5,1,1" and "5,3,5,2,7". Lines are appended to configString, never replacing
            // it.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, NC_ENABLE);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, (TIMP017TelcoRxNC_NC_DEPTH));


        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so any earlier content of configString is
            // replaced.
            configString = string.Format("{0},{1}", (UInt16)5, ID);
        }

        /// <summary>
        /// (Macro Methods) This will get the macro string for the control chosen.
        /// The macro string is sperated by commas.
        /// </summary>
        /// <param name="Prefix">the prefix to use before the values, commas are automatically added.</param>
        /// <param name="subBlockNumber">the subblock number</param>
        /// <param name="parameterNumber">the parameter number within the subblock</param>
        /// <param name="macrostring">the returned outgoing macro string</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 5 with parameter 1 (NC_ENABLE) or 2 (depth) produces output. For any
            // other pair, macrostring keeps the value passed in.
            if(subBlockNumber == 5)
            {
            switch(parameterNumber)
            {
                case (1):
                    // The result is the prefix, a comma and the value. For example, prefix "M"
                    // with NC_ENABLE 1 gives "M,1".
                    macrostring = string.Format("{0},{1}", prefix, NC_ENABLE);
                    break;
			case (2):
                    macrostring = string.Format("{0},{1}", prefix, TIMP017TelcoRxNC_NC_DEPTH);
                    break;
}
            }
            
        }
        #endregion

        #region IXDEZO packet methods
        /// <summary>
        /// The length in characters of the Payload when it is converted to an IXDEZO ASCII String.
        /// </summary>
        /// <param name="payloadLength">the returned outgoing string length</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 6 + 0 = 9. The label is not part of the ASCII payload and
            // contributes nothing.
            uint tPayloadLength = 
                NC_ENABLE_MaxParameterSize  + 
TIMP017TelcoRxNC_NC_DEPTH_MaxParameterSize  + 
ID_MaxParameterSize ;

            payloadLength = string.Format("{0}", tPayloadLength);
        }

        /// <summary>
        /// Sets the string to the ASCII string of the Payload  Non-Strings are also converted to Strings.
        /// </summary>
        /// <param name="payload">the outgoing payload data.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // NC_ENABLE is written with field size 3 and then depth with size 6.
            // SetEPACommandPayload reads them in the same order with the same sizes, so both
            // methods must change together.
            payload += C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP017TelcoRxNC_NC_DEPTH, TIMP017TelcoRxNC_NC_DEPTH_MaxParameterSize, TIMP017TelcoRxNC_NC_DEPTH.ToString().Length);

        }

        /// <summary>
        /// Sets the Properties based on the Payload data in the input string.
        /// </summary>
        /// <param name="payload">the incoming payload string to parse.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // set a position variable to the start of the string
            int position = 0;

            // Convert.ToByte throws OverflowException for a parsed number above 255. Values within
            // 0..255 are then clamped by the setter.
            NC_ENABLE =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, NC_ENABLE_MaxParameterSize));

            TIMP017TelcoRxNC_NC_DEPTH =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017TelcoRxNC_NC_DEPTH_MaxParameterSize));


        }

        #endregion        


       #region Class Property Helper Methods
        /// <summary>
        /// Check to see if NC_ENABLE would be a valid value to send to the timp.
        /// </summary>
        /// <param name="nc_enable">the value to check</param>
        /// <returns>true if valid, false otherwise.</returns>
        protected bool IsValidNC_ENABLE(byte nc_enable)
        {
            bool status = true;
            if (nc_enable < NC_ENABLE_Min || nc_enable > NC_ENABLE_Max)
                {
                    status = false;
                }
                else if ((nc_enable - NC_ENABLE_Min) % NC_ENABLE_Increment != 0 &&
                    nc_enable != NC_ENABLE_Max)
                {
                    status = false;
                }
            
            return status;
        }
        
        /// <summary>
        /// Check to see if TIMP017TelcoRxNC_NC_DEPTH would be a valid value to send to the timp.
        /// </summary>
        /// <param name="timp017telcorxnc_nc_depth">the value to check</param>
        /// <returns>true if valid, false otherwise.</returns>
        protected bool IsValidTIMP017TelcoRxNC_NC_DEPTH(byte timp017telcorxnc_nc_depth)
        {
            bool status = true;
            if (timp017telcorxnc_nc_depth < TIMP017TelcoRxNC_NC_DEPTH_Min || timp017telcorxnc_nc_depth > TIMP017TelcoRxNC_NC_DEPTH_Max)
                {
                    status = false;
                }
                else if ((timp017telcorxnc_nc_depth - TIMP017TelcoRxNC_NC_DEPTH_Min) % TIMP017TelcoRxNC_NC_DEPTH_Increment != 0 &&
                    timp017telcorxnc_nc_depth != TIMP017TelcoRxNC_NC_DEPTH_Max)
                {
                    status = false;
                }
            
            return status;
        }
        
        /// <summary>
        /// Check to see if ID would be a valid value to send to the timp.
        /// </summary>
        /// <param name="id">the value to check</param>
        /// <returns>true if valid, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool status = true;
            if (id < ID_Min || id > ID_Max)
                {
                    status = false;
                }
                else if ((id - ID_Min) % ID_Increment != 0 &&
                    id != ID_Max)
                {
                    status = false;
                }
            
            return status;
        }
        
        /// <summary>
        /// Check to see if Label would be a valid value to send to the timp.
        /// </summary>
        /// <param name="label">the value to check</param>
        /// <returns>true if valid, false otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool status = true;
            // The length limits apply to characters, not encoded bytes, and an empty string is
            // valid.
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max)
            {
                status = false;
            }
            
            return status;
        }
        #endregion

        /// <summary>
        /// Holds the class data for the object TIMP017TelcoRxNC
        /// </summary>
        STIMP017TelcoRxNC _TIMP017TelcoRxNC;

        /// <summary>
        /// This is cleared only by SetPayloadData to batch notifications. While it is false,
        /// OnPropertyChanged raises nothing.
        /// </summary>
        private bool _SendNotification = true;

        #region NotifyProperty Changed
        /// <summary>
        /// Holds the OnPropertyChanged event and raises it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Calls the OnPropertyChanged event, with the object TIMP017TelcoRxNC and the property name
        /// within this object.
        /// </summary>
        /// <param name="name">the property name within this object to notify interested parties of.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and notifications are not
            // suppressed. The event name is the property name, or TIMP017TelcoRxNC for a batched
            // update.
            if (PropertyChanged != null)
            {
                if(_SendNotification)
                {
                PropertyChanged(
                             this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

    }
}

/*
 * Stores a record of box number, file type, file name length, file name and an ID, and exposes
 * each value through a property that clamps it to static limits, checks it against a step rule and
 * raises PropertyChanged when it is stored. Per-value static metadata (limits, default, step,
 * description, parameter number, width, property ID) is read by the setters, validators and EPA
 * string builders. Values travel in three forms: a binary C1Packet payload of type 64,
 * comma-separated EPA config and macro lines, and a fixed-width EPA command string. The parsing,
 * copy and default paths all write through the public setters, so clamping, validation and
 * notification also apply to received data. SetPayloadData can suspend notifications through the
 * shared _SendNotification flag and raise a single "DNLOAD" event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Fields are laid out in declaration order with 1-byte packing; in the shown code the struct
    /// is only the backing store behind the class properties.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    internal struct SDNLOAD
        {
            public decimal              DNLOAD_BXN;			/* Box Number */
            public decimal              DNLOAD_FT;			/* File Type */
            public decimal              DNLOAD_MSGL;			/* File Name Length */
            /// <summary>
            /// A default struct leaves this null, which is why the constructor assigns an empty
            /// string before anything else reads it.
            /// </summary>
            public string               DNLOAD_MSG;			/* File Name */
            /// <summary>
            /// ID travels in the binary payload and in the EPA config line prefix, but not as a
            /// numbered parameter or in the EPA command string.
            /// </summary>
            public UInt32               ID;
        };

    public class CDNLOAD : INotifyPropertyChanged
    {
        /// <summary>
        /// Held by value, so every property getter and setter reads or writes a field of this one
        /// embedded struct.
        /// </summary>
        private SDNLOAD             _DNLOAD;
        /// <summary>
        /// Gate checked by OnPropertyChanged; it is true except while SetPayloadData runs with
        /// sendNotifications false.
        /// </summary>
        private bool                _SendNotification = true;

        public CDNLOAD()
        {
            // Gives the name a non-null value first, so IsValidDNLOAD_MSG and GetHashCode never
            // see the struct's null default during construction.
            _DNLOAD.DNLOAD_MSG = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body.
            SetDefaultValues();
        }

        public CDNLOAD(CDNLOAD dnload)
            : this()
        {
            // Copies through the setters after the defaults are set, so the new instance fires the
            // same validation as any other write; a null argument throws when SetValues reads from
            // it.
            SetValues(dnload);
        }
        ~CDNLOAD()
        {
        }

        #region Properties
        /// <summary>
        /// Setter order is clamp, then step check, then store and notify. Example: 12345 is clamped
        /// to 9999.00 and stored; 1.005 stays in range but fails the step check (1005 % 10 = 5), so
        /// the old value is kept and no event fires.
        /// </summary>
        public decimal DNLOAD_BXN
        {
            get
            {
                return _DNLOAD.DNLOAD_BXN;
            }
            set
            {
                decimal boundValue = value;

                // Clamping first means an out-of-range value is never rejected; it is stored at
                // the nearer limit.
                if (boundValue > DNLOAD_BXN_Max)
                {
                    boundValue = DNLOAD_BXN_Max;
                }
                else if (boundValue < DNLOAD_BXN_Min)
                {
                    boundValue = DNLOAD_BXN_Min;
                }

                // A value that fails validation is dropped silently; the caller gets no error and
                // the previous value remains.
                if (IsValidDNLOAD_BXN(boundValue))
                {
                    _DNLOAD.DNLOAD_BXN = boundValue;
                    // Fires on every accepted write, even when the new value equals the old one.
                    OnPropertyChanged("DNLOAD_BXN");
                }
            }
        }
        
        /// <summary>
        /// IsValidDNLOAD_BXN hard-codes the same limit as 9999000 thousandths, so both must change
        /// together.
        /// </summary>
        public static decimal DNLOAD_BXN_Max
        {
            get
            {
                return 9999.00M; 
            }
        }

        /// <summary>
        /// Mirrored in IsValidDNLOAD_BXN as -999000 thousandths.
        /// </summary>
        public static decimal DNLOAD_BXN_Min
        {
            get
            {
                return -999.00M; 
            }
        }

        public static decimal DNLOAD_BXN_Default
        {
            get
            {
                return 0.00M; 
            }
        }
        
        /// <summary>
        /// Matches the validator's test that the value in thousandths is a multiple of 10, which
        /// allows at most two decimal places.
        /// </summary>
        public static decimal DNLOAD_BXN_Increment
        {
            get
            {
                return 0.01M; 
            }
        }

        public static byte DNLOAD_BXN_Precision
        {
            get
            {
                return 1; 
            }
        }

        public static bool DNLOAD_BXN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 DNLOAD_BXN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DNLOAD_BXN_Description
        {
            get
            {
                return "Box Number"; 
            }
        }

        /// <summary>
        /// Used as parameter number 0 in GetEPAConfigString and as case 0 in GetEPAMacroString.
        /// </summary>
        public static UInt32 DNLOAD_BXN_ParameterNumber
        {
            get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Width passed to ConvertNumberToString and ConvertStringToNumber for this field, and one
        /// of the terms summed in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 DNLOAD_BXN_MaxParameterSize
        {
            get
            {
                return 4; 
            }
        }

        public static UInt32 DNLOAD_BXN_PropertyID
        {
            get
            {
                return 181;
            }
        }

        /// <summary>
        /// Same clamp-then-validate pattern with a narrower range: 150 becomes 99.00 and -20
        /// becomes -9.00.
        /// </summary>
        public decimal DNLOAD_FT
        {
            get
            {
                return _DNLOAD.DNLOAD_FT;
            }
            set
            {
                decimal boundValue = value;

                if (boundValue > DNLOAD_FT_Max)
                {
                    boundValue = DNLOAD_FT_Max;
                }
                else if (boundValue < DNLOAD_FT_Min)
                {
                    boundValue = DNLOAD_FT_Min;
                }

                if (IsValidDNLOAD_FT(boundValue))
                {
                    _DNLOAD.DNLOAD_FT = boundValue;
                    OnPropertyChanged("DNLOAD_FT");
                }
            }
        }
        /// <summary>
        /// Mirrored in IsValidDNLOAD_FT as 99000 thousandths.
        /// </summary>
        public static decimal DNLOAD_FT_Max
        {
            get
            {
                return 99.00M; 
            }
        }

        /// <summary>
        /// Mirrored in IsValidDNLOAD_FT as -9000 thousandths.
        /// </summary>
        public static decimal DNLOAD_FT_Min
        {
            get
            {
                return -9.00M; 
            }
        }

        public static decimal DNLOAD_FT_Default
        {
            get
            {
                return 0.00M; 
            }
        }
        
        public static decimal DNLOAD_FT_Increment
        {
            get
            {
                return 0.01M; 
            }
        }

        public static byte DNLOAD_FT_Precision
        {
            get
            {
                return 1; 
            }
        }

        public static bool DNLOAD_FT_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 DNLOAD_FT_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DNLOAD_FT_Description
        {
            get
            {
                return "File Type"; 
            }
        }

        public static UInt32 DNLOAD_FT_ParameterNumber
        {
            get
            {
                return 1; 
            }
        }

        /// <summary>
        /// Two characters wide in the EPA command string, compared with four for the other numeric
        /// fields.
        /// </summary>
        public static UInt32 DNLOAD_FT_MaxParameterSize
        {
            get
            {
                return 2; 
            }
        }

        public static UInt32 DNLOAD_FT_PropertyID
        {
            get
            {
                return 182;
            }
        }

        /// <summary>
        /// Same clamp-then-validate pattern and limits as DNLOAD_BXN; the stored number has no tie
        /// to the actual length of DNLOAD_MSG.
        /// </summary>
        public decimal DNLOAD_MSGL
        {
            get
            {
                return _DNLOAD.DNLOAD_MSGL;
            }
            set
            {
                decimal boundValue = value;

                if (boundValue > DNLOAD_MSGL_Max)
                {
                    boundValue = DNLOAD_MSGL_Max;
                }
                else if (boundValue < DNLOAD_MSGL_Min)
                {
                    boundValue = DNLOAD_MSGL_Min;
                }

                if (IsValidDNLOAD_MSGL(boundValue))
                {
                    _DNLOAD.DNLOAD_MSGL = boundValue;
                    OnPropertyChanged("DNLOAD_MSGL");
                }
            }
        }

        /// <summary>
        /// Mirrored in IsValidDNLOAD_MSGL as 9999000 thousandths.
        /// </summary>
        public static decimal DNLOAD_MSGL_Max
        {
            get
            {
                return 9999.00M; 
            }
        }

        public static decimal DNLOAD_MSGL_Min
        {
            get
            {
                return -999.00M; 
            }
        }

        public static decimal DNLOAD_MSGL_Default
        {
            get
            {
                return 0.00M; 
            }
        }
        
        public static decimal DNLOAD_MSGL_Increment
        {
            get
            {
                return 0.01M; 
            }
        }

        public static byte DNLOAD_MSGL_Precision
        {
            get
            {
                return 1; 
            }
        }

        public static bool DNLOAD_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 DNLOAD_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DNLOAD_MSGL_Description
        {
            get
            {
                return "File Name Length"; 
            }
        }

        public static UInt32 DNLOAD_MSGL_ParameterNumber
        {
            get
            {
                return 2; 
            }
        }

        public static UInt32 DNLOAD_MSGL_MaxParameterSize
        {
            get
            {
                return 4; 
            }
        }

        public static UInt32 DNLOAD_MSGL_PropertyID
        {
            get
            {
                return 183;
            }
        }

        /// <summary>
        /// No clamping here; a null name or one longer than 8192 characters is rejected and the
        /// previous name is kept.
        /// </summary>
        public string DNLOAD_MSG
        {
            get
            {
                return _DNLOAD.DNLOAD_MSG;
            }
            set
            {
                string boundValue = value;

                if (IsValidDNLOAD_MSG(boundValue))
                {
                    _DNLOAD.DNLOAD_MSG = boundValue;
                    OnPropertyChanged("DNLOAD_MSG");
                }
            }
        }

        /// <summary>
        /// Mirrored by the literal 8192 in IsValidDNLOAD_MSG and counted in UTF-16 characters.
        /// </summary>
        public static UInt32 DNLOAD_MSG_Max
        {
            get
            {
                return 8192; 
            }
        }

        public static UInt32 DNLOAD_MSG_Min
        {
            get
            {
                return 0; 
            }
        }

        public static UInt32 DNLOAD_MSG_Default
        {
            get
            {
                return 0; 
            }
        }
        
        public static UInt32 DNLOAD_MSG_Increment
        {
            get
            {
                return 1; 
            }
        }

        public static byte DNLOAD_MSG_Precision
        {
            get
            {
                return 1; 
            }
        }

        public static bool DNLOAD_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 DNLOAD_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DNLOAD_MSG_Description
        {
            get
            {
                return "File Name"; 
            }
        }

        public static UInt32 DNLOAD_MSG_ParameterNumber
        {
            get
            {
                return 3; 
            }
        }
        
        /// <summary>
        /// Zero, so the name adds nothing to GetEPAPayloadLength; in the command string it has no
        /// fixed width and is written last.
        /// </summary>
        public static UInt32 DNLOAD_MSG_MaxParameterSize
        {
            get
            {
                return 0; 
            }
        }

        public static UInt32 DNLOAD_MSG_PropertyID
        {
            get
            {
                return 184;
            }
        }

        /// <summary>
        /// Clamped to ID_Max before validation, so 0xFFFFFFFF is stored as 0xFFFFFF00.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _DNLOAD.ID;
            }
            set
            {
                UInt32 boundValue = value;

                if (boundValue > ID_Max)
                {
                    boundValue = ID_Max;
                }
                else if (boundValue < ID_Min)
                {
                    boundValue = ID_Min;
                }

                if (IsValidID(boundValue))
                {
                    _DNLOAD.ID = boundValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Mirrored by the literal 0xFFFFFF00 in IsValidID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 0xFFFFFF00; 
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0; 
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0; 
            }
        }
        
        public static UInt32 ID_Increment
        {
            get
            {
                return 1; 
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1; 
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return ""; 
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Zero because ID is not part of the EPA command string.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0; 
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }

        #endregion

        #region Public-Methods

        /// <summary>
        /// Set all the default values for the object.  This function
        /// should only be used within the object constructor!
        /// Note: Fields which are not specified in the XML file will be initialized to the
        /// default value found in the XML file.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            // Each default goes through its setter, so it is validated and would notify any
            // subscriber, though none exists yet during construction.
            DNLOAD_BXN = DNLOAD_BXN_Default;
            DNLOAD_FT = DNLOAD_FT_Default;
            DNLOAD_MSGL = DNLOAD_MSGL_Default;
            // An empty string rather than DNLOAD_MSG_Default, which is numeric.
            DNLOAD_MSG = "";
            ID = ID_Default;
        }

        /// <summary>
        /// Set the values of this object based off another object.
        /// </summary>
        public void SetValues(CDNLOAD dnload)
        {
            // The source values already passed the same setters, so they are stored unchanged; up
            // to five PropertyChanged events fire.
            DNLOAD_BXN = dnload.DNLOAD_BXN;
            DNLOAD_FT = dnload.DNLOAD_FT;
            DNLOAD_MSGL = dnload.DNLOAD_MSGL;
            DNLOAD_MSG = dnload.DNLOAD_MSG;
            // Always copies ID, unlike SetPayloadData, which leaves ID alone when isCopy is true.
            ID = dnload.ID;
        }

        /// <summary>
        /// Compare this object to another.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Compares raw struct fields, not property results. Decimal equality ignores scale, so
            // 1.0 and 1.00 match, and the name comparison is ordinal and case-sensitive. A null or
            // non-CDNLOAD argument gives false.
            return (other is CDNLOAD) &&
                (_DNLOAD.DNLOAD_BXN == ((CDNLOAD)other)._DNLOAD.DNLOAD_BXN) &&
                (_DNLOAD.DNLOAD_FT == ((CDNLOAD)other)._DNLOAD.DNLOAD_FT) &&
                (_DNLOAD.DNLOAD_MSGL == ((CDNLOAD)other)._DNLOAD.DNLOAD_MSGL) &&
                (_DNLOAD.DNLOAD_MSG == ((CDNLOAD)other)._DNLOAD.DNLOAD_MSG) &&
                (_DNLOAD.ID == ((CDNLOAD)other)._DNLOAD.ID) &&
                true;
        }

        /// <summary>
        /// Uses the same five fields as Equals, so equal objects hash alike; decimal hashing also
        /// ignores scale.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 31 overflows quickly, so unchecked lets it wrap instead of throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _DNLOAD.DNLOAD_BXN.GetHashCode();
                hash = hash * 31 + _DNLOAD.DNLOAD_FT.GetHashCode();
                hash = hash * 31 + _DNLOAD.DNLOAD_MSGL.GetHashCode();
                hash = hash * 31 + (_DNLOAD.DNLOAD_MSG == null ? 0 : _DNLOAD.DNLOAD_MSG.GetHashCode());
                hash = hash * 31 + _DNLOAD.ID.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Check if the data members of this object are valid
        /// </summary>
        public virtual bool IsValid()
        {
                        
            return IsValidDNLOAD_BXN(_DNLOAD.DNLOAD_BXN) ||
                IsValidDNLOAD_FT(_DNLOAD.DNLOAD_FT) ||
                IsValidDNLOAD_MSGL(_DNLOAD.DNLOAD_MSGL) ||
                IsValidDNLOAD_MSG(_DNLOAD.DNLOAD_MSG) ||
                IsValidID(_DNLOAD.ID);
        }

        /// <summary>
        /// Create a payload with data from this object.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Starts the outer payload as type 64; SetPayloadData accepts only that type.
            C1Packet.InitPayload(out payload, 64, 3);

            try
            {
                // The name is wrapped in its own nested string payload, so the reader can find its
                // length and the ID that follows it.
                C1Packet.SPayload DNLOAD_MSGPayload = C1Packet.CreateStringPayload(_DNLOAD.DNLOAD_MSG, 0);

                uint i = 0;
                // 16 bytes for each of the three numbers, then the nested name payload, then 4
                // bytes for ID. Example: a nested length of 10 gives 48 + 10 + 4 = 62 bytes.
                uint payloadLength = 48 + DNLOAD_MSGPayload.Header.PayloadLength + 4;
                
                // Allocate memory for the data in the SPayload
                payload.Payload = new byte[payloadLength];
                
                // Build the payload
                System.BitConverter.GetBytes((Single)_DNLOAD.DNLOAD_BXN).CopyTo(payload.Payload,i);
                // Each number is written as a 4-byte Single, but the cursor moves 16 bytes, so the
                // next 12 bytes stay zero from the allocation. Converting to Single keeps about
                // seven significant digits.
                i += 0 + 16;
                System.BitConverter.GetBytes((Single)_DNLOAD.DNLOAD_FT).CopyTo(payload.Payload,i);
                i += 0 + 16;
                System.BitConverter.GetBytes((Single)_DNLOAD.DNLOAD_MSGL).CopyTo(payload.Payload,i);
                i += 0 + 16;
                // Written at the fixed offset 48, which equals i after the three 16-byte steps.
                C1Packet.PayloadToByteArray(DNLOAD_MSGPayload).CopyTo(payload.Payload, 48);
                // Advancing by the nested length puts ID directly after the name bytes.
                i += DNLOAD_MSGPayload.Header.PayloadLength;
                // BitConverter uses the machine's byte order, and SetPayloadData reads ID back the
                // same way.
                System.BitConverter.GetBytes(_DNLOAD.ID).CopyTo(payload.Payload,i);
                i += 4;
                
                // Make sure to call this function after the payload is created
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false; the out payload keeps whatever was written before the
                // exception.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Parse out the value of this object based off the given recieved C1Packet payload.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Verify the payload type
            if (payload.Header.PayloadType == 64)
            {
                try
                {
                    // Turns off per-field events so a full parse can raise one combined event at
                    // the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint i = 0;
                    
                    //parse out the payload data
                    DNLOAD_BXN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    // Same 16-byte stride as GetPayloadData; only the first 4 bytes of each slot
                    // are read.
                    i += 0 + 16;
                    DNLOAD_FT = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 0 + 16;
                    // Each parsed number goes through its setter, so a value with more than two
                    // decimals, such as 1.234, is rejected and the old value stays.
                    DNLOAD_MSGL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)i);
                    i += 0 + 16;
                    
                    // i is 48 here, and ByteArrayToPayload takes it by reference so that it ends
                    // just past the nested name, where ID begins.
                    C1Packet.SPayload DNLOAD_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Decoded as UTF-8; a name longer than 8192 characters is dropped silently by
                    // the setter.
                    DNLOAD_MSG = System.Text.Encoding.UTF8.GetString(DNLOAD_MSGPayload.Payload);
                    // With isCopy true the local ID is kept, but i still moves past the 4 ID bytes
                    // below.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    i += 4;
                    
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raises one event named "DNLOAD" instead of one per field; with
                        // sendNotifications true, each setter has already raised its own event.
                        OnPropertyChanged("DNLOAD");
                    }
                }
                catch
                {
                    // Restores notifications so later writes notify again. Fields set before the
                    // exception keep their new values, and no "DNLOAD" event fires.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                //payload does not contain the correct type
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// White-box design epa config string parsing functions			
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from sub-block 0 and ID; ID 5 gives "0,5,".
            string beginning = String.Format("{0},{1},", (UInt16)0, this.ID);
            GetEPAConfigString(beginning, ref configString);
        }
 
        /// <summary>
        /// White-box design epa config string parsing functions			
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per parameter in the form prefix, sub block 0, parameter number,
            // value. The parameter numbers match the _ParameterNumber properties. With ID 5 and
            // DNLOAD_BXN 12.50 the line is "0,5,0,0,12.50". Numbers keep their decimal scale and
            // use the invariant culture's format.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, this.DNLOAD_BXN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, this.DNLOAD_FT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, this.DNLOAD_MSGL);
            // The name is written as is, so any comma or line break in it lands inside the line.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, this.DNLOAD_MSG);
        }

        /// <summary>
        /// Get the epa config string for this object in the Group Modify Config format.	
        ///  </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it, and gives only "0," and the ID,
            // for example "0,5".
            configString = String.Format("{0},{1}", (UInt16)0, this.ID);
        }

        /// <summary>
        /// Get the epa config macro string for a specified sub block and parameter.	
        ///  </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            
            // Only sub-block 0 has parameters; any other sub-block or parameter number above 3
            // leaves macrostring as the caller passed it.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                    {
                        // The result is the prefix and value only, without the sub-block or
                        // parameter number; prefix "P" with DNLOAD_BXN 12.50 gives "P,12.50".
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.DNLOAD_BXN);
                        break;
                    }
                    case 1:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.DNLOAD_FT);
                        break;
                    }
                    case 2:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.DNLOAD_MSGL);
                        break;
                    }
                    case 3:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.DNLOAD_MSG);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Get the total payload length of all the parameters in this subblock	.
        ///  </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 4 + 2 + 4 + 0 + 0 = 10, so payloadLength becomes "10".
            UInt32 totalParameterLength = CDNLOAD.DNLOAD_BXN_MaxParameterSize
                + CDNLOAD.DNLOAD_FT_MaxParameterSize
                + CDNLOAD.DNLOAD_MSGL_MaxParameterSize
                + CDNLOAD.DNLOAD_MSG_MaxParameterSize
                + CDNLOAD.ID_MaxParameterSize
                ;
            
            payloadLength = String.Format("{0}", totalParameterLength);
        }
        
        /// <summary>
        /// Get the command payload of all the parameters in this subblock.	
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string, which CDNLOADCmd.GetEPACommandPayload clears first.
            // The third argument is the length of the value's current-culture text.
            payload += C1Packet.ConvertNumberToString(DNLOAD_BXN, CDNLOAD.DNLOAD_BXN_MaxParameterSize, DNLOAD_BXN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DNLOAD_FT, CDNLOAD.DNLOAD_FT_MaxParameterSize, DNLOAD_FT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(DNLOAD_MSGL, CDNLOAD.DNLOAD_MSGL_MaxParameterSize, DNLOAD_MSGL.ToString().Length);
            // The name goes last with no width, because SetEPACommandPayload takes everything
            // after the numbers as the name.
            payload += DNLOAD_MSG;
        }
        
        /// <summary>
        /// Set the command payload of all the parameters in this subblock	
        /// sent from the EPA.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared cursor passed by reference to each read, so fields must be read in the same
            // order and widths (4, 2, 4) that GetEPACommandPayload writes them.
            int i = 0;
            
            DNLOAD_BXN = C1Packet.ConvertStringToNumber(payload, ref i, CDNLOAD.DNLOAD_BXN_MaxParameterSize);
            DNLOAD_FT = C1Packet.ConvertStringToNumber(payload, ref i, CDNLOAD.DNLOAD_FT_MaxParameterSize);
            DNLOAD_MSGL = C1Packet.ConvertStringToNumber(payload, ref i, CDNLOAD.DNLOAD_MSGL_MaxParameterSize);
            // The rest of the string is the name, with NUL padding trimmed from both ends.
            // Substring throws if the cursor is past the end of the string.
            DNLOAD_MSG = (payload.Substring(i)).Trim('\0');
        } 
        #endregion
                
        #region Private Functions
        /// <summary Box Number >
        /// Check if the value contained in the variable is allowed based
        /// on the maximum, minimum, and incrementation fields
        /// </summary>
        protected bool IsValidDNLOAD_BXN(decimal dnload_bxn)
        {
            bool isValid = true;

            // Scales to thousandths so the checks use integers: 12.50 becomes 12500, inside the
            // range -999000 to 9999000. Convert.ToInt64 rounds half to even, so 1.2345 becomes
            // 1234. The setter clamps first, so the multiply cannot overflow for values coming
            // from it.
            if (Convert.ToInt64(dnload_bxn * 1000) < Convert.ToInt64(-999000.00M) || 
                 Convert.ToInt64(dnload_bxn * 1000) > Convert.ToInt64(9999000.00M))
            {
                //value is not within max and min allowed
                isValid = false;
            }
            else if(Convert.ToInt64(dnload_bxn * 1000) % Convert.ToInt64(10.00M) != 0 && dnload_bxn != 9999.00M)
            {
                //value does not have correct incrementation
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary File Type >
        /// Check if the value contained in the variable is allowed based
        /// on the maximum, minimum, and incrementation fields
        /// </summary>
        protected bool IsValidDNLOAD_FT(decimal dnload_ft)
        {
            bool isValid = true;

            // Same method as IsValidDNLOAD_BXN, with range -9000 to 99000 thousandths.
            if (Convert.ToInt64(dnload_ft * 1000) < Convert.ToInt64(-9000.00M) || 
                 Convert.ToInt64(dnload_ft * 1000) > Convert.ToInt64(99000.00M))
            {
                //value is not within max and min allowed
                isValid = false;
            }
            else if(Convert.ToInt64(dnload_ft * 1000) % Convert.ToInt64(10.00M) != 0 && dnload_ft != 99.00M)
            {
                //value does not have correct incrementation
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary File Name Length >
        /// Check if the value contained in the variable is allowed based
        /// on the maximum, minimum, and incrementation fields
        /// </summary>
        protected bool IsValidDNLOAD_MSGL(decimal dnload_msgl)
        {
            bool isValid = true;

            // Same limits and step as IsValidDNLOAD_BXN.
            if (Convert.ToInt64(dnload_msgl * 1000) < Convert.ToInt64(-999000.00M) || 
                 Convert.ToInt64(dnload_msgl * 1000) > Convert.ToInt64(9999000.00M))
            {
                //value is not within max and min allowed
                isValid = false;
            }
            else if(Convert.ToInt64(dnload_msgl * 1000) % Convert.ToInt64(10.00M) != 0 && dnload_msgl != 9999.00M)
            {
                //value does not have correct incrementation
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary File Name >
        /// Check if the value contained in the variable is allowed based
        /// on the maximum, minimum, and incrementation fields
        /// </summary>
        protected bool IsValidDNLOAD_MSG(string dnload_msg)
        {
            bool isValid = true;

            // Null fails and the empty string passes; length is counted in UTF-16 characters, not
            // encoded bytes.
            if (dnload_msg == null || dnload_msg.Length < 0 || dnload_msg.Length > 8192)
            {
                //value is not within max and min allowed
                isValid = false;
            }
            
            return isValid;
        }

        /// <summary>
        /// Check if the value contained in the variable is allowed based
        /// on the maximum, minimum, and incrementation fields
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Same range as ID_Min and ID_Max.
            if (id < 0 || 
                 id > 0xFFFFFF00)
            {
                //value is not within max and min allowed
                isValid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                //value does not have correct incrementation
                isValid = false;
            }
            
            return isValid;
        }

        #endregion
        
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events are raised only when a handler is attached and _SendNotification is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

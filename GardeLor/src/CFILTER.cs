/*
 * Holds one filter record and converts it between three forms. The record has four decimal fields,
 * a message string and a numeric ID. The forms are a binary payload of type 87 built with C1Packet
 * helpers, comma-separated EPA config and macro lines, and a sequential EPA command string. Every
 * write, including writes made while decoding, goes through a property setter that clamps numbers
 * into range, validates them, stores them in the private struct and raises PropertyChanged. The
 * static per-field properties supply the range, step and width limits that those setters and
 * encoders read. SetPayloadData can switch off the shared _SendNotification flag so that a whole
 * decode raises a single "FILTER" event.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace GardeLor
{
    public class CFILTER : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every instance value. The properties read and write its fields
        /// directly, and Equals, GetHashCode and the encoders read it without going through the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFILTER
        {
            public decimal FILTER_EPT;
            public decimal FILTER_EPN;
            public decimal FILTER_FN;
            public decimal FILTER_MSGL;
            public string  FILTER_MSG;
            public uint    ID;
        };


        /// <summary>
        /// Held as a field rather than a property, so assignments such as _FILTER.FILTER_EPT = ept
        /// change this instance's struct in place.
        /// </summary>
        private SFILTER _FILTER;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it for a silent decode and sets
        /// it back to true both on success and in its catch block.
        /// </summary>
        private bool    _SendNotification = true;

        #region "FILTER Constructor/Destructor"

        /// <summary>
        /// Routes every default through the validating setters. Because SetDefaultValues is
        /// virtual, an override in a derived class runs here before that class's own constructor
        /// body. No handler can be attached yet, so these assignments raise no events.
        /// </summary>
        public CFILTER()
        {
            // Keeps the message non-null even if an overriding SetDefaultValues leaves it
            // untouched.
            _FILTER.FILTER_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters, so each value is clamped and revalidated again. Event
        /// handlers are not copied, and a null argument throws when SetValues reads it.
        /// </summary>
        public CFILTER(CFILTER filter) 
            : this()
        {
            SetValues(filter);
        }

        ~CFILTER()
        {
        }
        #endregion

        #region "FILTER Property Definitions"

        /// <summary>
        /// The setter clamps to [-999.00, 9999.00], so the range test in IsValidFILTER_EPT can
        /// never fail here and only the 0.01 step test can reject. For example, 12345 is stored as
        /// 9999.00, while 1.234 fails the step test, so the old value stays and no event fires. An
        /// accepted value raises PropertyChanged even when it equals the stored one.
        /// </summary>
        public decimal FILTER_EPT
        {
            get
            {
                return (_FILTER.FILTER_EPT);
            }
            set
            { 
                decimal ept = value;
                if (ept > FILTER_EPT_Max)
                {
                    ept = FILTER_EPT_Max;
                }
                if (ept < FILTER_EPT_Min)
                {
                    ept = FILTER_EPT_Min;
                }
                if (IsValidFILTER_EPT(ept))
                {
                    _FILTER.FILTER_EPT = ept;
                    OnPropertyChanged("FILTER_EPT");
                }
            }

        }

        /// <summary>
        /// Max, Min and Increment are the limits read by the setter and by IsValidFILTER_EPT. The
        /// other static members of each field return fixed constants.
        /// </summary>
        public static decimal FILTER_EPT_Max
        {
            get { return (9999.00M); }
        }


        public static decimal FILTER_EPT_Min
        {
            get { return (-999.00M); }
        }

        public static decimal FILTER_EPT_Default
        {
            get { return (0.00M); }
        }

        public static decimal FILTER_EPT_Increment
        {
            get { return (0.01M); }
        }

        public static byte FILTER_EPT_Precision
        {
            get { return (1); }
        }

        public static bool FILTER_EPT_ReadOnly
        {
            get { return (false); }
        }

        public static uint FILTER_EPT_ArrayCount
        {
            get { return (0); }
        }

        public static string FILTER_EPT_Description
        {
            get { return ("End Point Type"); }
        }

        /// <summary>
        /// Matches the parameter index EPT is written under in GetEPAConfigString and
        /// GetEPAMacroString. EPN, FN, MSGL and MSG use 1 to 4 in the same order.
        /// </summary>
        public static uint FILTER_EPT_ParameterNumber
        {
            get { return (0); }
        }

        /// <summary>
        /// Width passed to the C1Packet string conversions in the EPA command payload, and one of
        /// the terms summed by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_EPT_MaxParameterSize
        {
            get { return (4); }
        }

        public static uint FILTER_EPT_PropertyID
        {
            get { return (273); }
        }

        /// <summary>
        /// Same clamp-then-validate flow as FILTER_EPT, with the narrower range [-9.00, 99.00]. For
        /// example, 150 is stored as 99.00 and -20 as -9.00.
        /// </summary>
        public decimal FILTER_EPN
        {
            get
            {
                return (_FILTER.FILTER_EPN);
            }
            set
            { 
                decimal epn = value;
                if (epn > FILTER_EPN_Max)
                {
                    epn = FILTER_EPN_Max;
                }
                if (epn < FILTER_EPN_Min)
                {
                    epn = FILTER_EPN_Min;
                }
                if (IsValidFILTER_EPN(epn))
                {
                    _FILTER.FILTER_EPN = epn;
                    OnPropertyChanged("FILTER_EPN");
                }
            }

        }

        public static decimal FILTER_EPN_Max
        {
            get { return (99.00M); }
        }


        public static decimal FILTER_EPN_Min
        {
            get { return (-9.00M); }
        }

        public static decimal FILTER_EPN_Default
        {
            get { return (0.00M); }
        }

        public static decimal FILTER_EPN_Increment
        {
            get { return (0.01M); }
        }

        public static byte FILTER_EPN_Precision
        {
            get { return (1); }
        }

        public static bool FILTER_EPN_ReadOnly
        {
            get { return (false); }
        }

        public static uint FILTER_EPN_ArrayCount
        {
            get { return (0); }
        }

        public static string FILTER_EPN_Description
        {
            get { return ("End Point Number"); }
        }

        public static uint FILTER_EPN_ParameterNumber
        {
            get { return (1); }
        }

        /// <summary>
        /// Width 2, against 4 for EPT and MSGL. These widths are the values both EPA command
        /// methods pass for this field.
        /// </summary>
        public static uint FILTER_EPN_MaxParameterSize
        {
            get { return (2); }
        }

        public static uint FILTER_EPN_PropertyID
        {
            get { return (274); }
        }

        /// <summary>
        /// Same clamp-then-validate flow as FILTER_EPN, with the same [-9.00, 99.00] range and 0.01
        /// step.
        /// </summary>
        public decimal FILTER_FN
        {
            get
            {
                return (_FILTER.FILTER_FN);
            }
            set
            { 
                decimal fn = value;
                if (fn > FILTER_FN_Max)
                {
                    fn = FILTER_FN_Max;
                }
                if (fn < FILTER_FN_Min)
                {
                    fn = FILTER_FN_Min;
                }
                if (IsValidFILTER_FN(fn))
                {
                    _FILTER.FILTER_FN = fn;
                    OnPropertyChanged("FILTER_FN");
                }
            }

        }

        public static decimal FILTER_FN_Max
        {
            get { return (99.00M); }
        }


        public static decimal FILTER_FN_Min
        {
            get { return (-9.00M); }
        }

        public static decimal FILTER_FN_Default
        {
            get { return (0.00M); }
        }

        public static decimal FILTER_FN_Increment
        {
            get { return (0.01M); }
        }

        public static byte FILTER_FN_Precision
        {
            get { return (1); }
        }

        public static bool FILTER_FN_ReadOnly
        {
            get { return (false); }
        }

        public static uint FILTER_FN_ArrayCount
        {
            get { return (0); }
        }

        public static string FILTER_FN_Description
        {
            get { return ("Filter Number"); }
        }

        public static uint FILTER_FN_ParameterNumber
        {
            get { return (2); }
        }

        public static uint FILTER_FN_MaxParameterSize
        {
            get { return (2); }
        }

        public static uint FILTER_FN_PropertyID
        {
            get { return (275); }
        }

        /// <summary>
        /// Same flow as FILTER_EPT, with the same [-999.00, 9999.00] range. The value is kept
        /// independently of FILTER_MSG: nothing in this class sets it from the message or checks it
        /// against the message.
        /// </summary>
        public decimal FILTER_MSGL
        {
            get
            {
                return (_FILTER.FILTER_MSGL);
            }
            set
            { 
                decimal msgl = value;
                if (msgl > FILTER_MSGL_Max)
                {
                    msgl = FILTER_MSGL_Max;
                }
                if (msgl < FILTER_MSGL_Min)
                {
                    msgl = FILTER_MSGL_Min;
                }
                if (IsValidFILTER_MSGL(msgl))
                {
                    _FILTER.FILTER_MSGL = msgl;
                    OnPropertyChanged("FILTER_MSGL");
                }
            }

        }

        public static decimal FILTER_MSGL_Max
        {
            get { return (9999.00M); }
        }


        public static decimal FILTER_MSGL_Min
        {
            get { return (-999.00M); }
        }

        public static decimal FILTER_MSGL_Default
        {
            get { return (0.00M); }
        }

        public static decimal FILTER_MSGL_Increment
        {
            get { return (0.01M); }
        }

        public static byte FILTER_MSGL_Precision
        {
            get { return (1); }
        }

        public static bool FILTER_MSGL_ReadOnly
        {
            get { return (false); }
        }

        public static uint FILTER_MSGL_ArrayCount
        {
            get { return (0); }
        }

        public static string FILTER_MSGL_Description
        {
            get { return ("Message Length"); }
        }

        public static uint FILTER_MSGL_ParameterNumber
        {
            get { return (3); }
        }

        public static uint FILTER_MSGL_MaxParameterSize
        {
            get { return (4); }
        }

        public static uint FILTER_MSGL_PropertyID
        {
            get { return (276); }
        }

        /// <summary>
        /// Not clamped. A null value, or one longer than FILTER_MSG_Max characters, is rejected
        /// outright, which keeps the old message and raises no event.
        /// </summary>
        public string FILTER_MSG
        {
            get
            {
                return (_FILTER.FILTER_MSG);
            }
            set
            { 
                string msg = value;
                if (IsValidFILTER_MSG(msg))
                {
                    _FILTER.FILTER_MSG = msg;
                    OnPropertyChanged("FILTER_MSG");
                }
            }

        }

        /// <summary>
        /// The limit applies to the string's Length in UTF-16 code units, not to its encoded byte
        /// count.
        /// </summary>
        public static uint FILTER_MSG_Max
        {
            get { return (8192); }
        }


        public static uint FILTER_MSG_Min
        {
            get { return (0); }
        }

        public static uint FILTER_MSG_Default
        {
            get { return (0); }
        }

        public static uint FILTER_MSG_Increment
        {
            get { return (1); }
        }

        public static byte FILTER_MSG_Precision
        {
            get { return (1); }
        }

        public static bool FILTER_MSG_ReadOnly
        {
            get { return (false); }
        }

        public static uint FILTER_MSG_ArrayCount
        {
            get { return (0); }
        }

        public static string FILTER_MSG_Description
        {
            get { return ("Message"); }
        }

        public static uint FILTER_MSG_ParameterNumber
        {
            get { return (4); }
        }

        /// <summary>
        /// Zero, so the message adds nothing to the total computed by GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_MSG_MaxParameterSize
        {
            get { return (0); }
        }

        public static uint FILTER_MSG_PropertyID
        {
            get { return (277); }
        }

        /// <summary>
        /// Clamped to at most ID_Max. With ID_Min 0 and ID_Increment 1, every clamped value passes
        /// IsValidID, so any assignment is stored and raises an event.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_FILTER.ID);
            }
            set
            { 
                uint id = value;
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                if (IsValidID(id))
                {
                    _FILTER.ID = id;
                    OnPropertyChanged("ID");
                }
            }

        }

        public static uint ID_Max
        {
            get { return (4294967040); }
        }


        public static uint ID_Min
        {
            get { return (0); }
        }

        public static uint ID_Default
        {
            get { return (0); }
        }

        public static uint ID_Increment
        {
            get { return (1); }
        }

        public static byte ID_Precision
        {
            get { return (1); }
        }

        public static bool ID_ReadOnly
        {
            get { return (false); }
        }

        public static uint ID_ArrayCount
        {
            get { return (0); }
        }

        public static string ID_Description
        {
            get { return (""); }
        }

        public static uint ID_ParameterNumber
        {
            get { return (0); }
        }

        public static uint ID_MaxParameterSize
        {
            get { return (0); }
        }

        public static uint ID_PropertyID
        {
            get { return (322); }
        }

        #endregion

        #region "FILTER Updating/Copying Methods"

        /// <summary>
        /// Uses literal values rather than the *_Default properties, so changing a Default property
        /// does not change what this method assigns. Each assignment goes through its setter and
        /// raises PropertyChanged when a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_EPT       = (0.00M);
            FILTER_EPN       = (0.00M);
            FILTER_FN        = (0.00M);
            FILTER_MSGL      = (0.00M);
            FILTER_MSG       = "";
            ID               = (0);
        }

        /// <summary>
        /// Reads through the other filter's getters and writes through this instance's setters, so
        /// up to six events can fire. ID is copied too, unlike SetPayloadData called with isCopy.
        /// </summary>
        public void SetValues(CFILTER filter)
        {
            FILTER_EPT       = filter.FILTER_EPT;
            FILTER_EPN       = filter.FILTER_EPN;
            FILTER_FN        = filter.FILTER_FN;
            FILTER_MSGL      = filter.FILTER_MSGL;
            FILTER_MSG       = filter.FILTER_MSG;
            ID               = filter.ID;
        }

        /// <summary>
        /// Compares the raw struct fields of both objects. Decimals compare by value, so 1.0 and
        /// 1.00 match, and the message compares by string contents.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CFILTER &&
                    (_FILTER.FILTER_EPT       == ((CFILTER)other)._FILTER.FILTER_EPT       ) && 
                    (_FILTER.FILTER_EPN       == ((CFILTER)other)._FILTER.FILTER_EPN       ) && 
                    (_FILTER.FILTER_FN        == ((CFILTER)other)._FILTER.FILTER_FN        ) && 
                    (_FILTER.FILTER_MSGL      == ((CFILTER)other)._FILTER.FILTER_MSGL      ) && 
                    (_FILTER.FILTER_MSG       == ((CFILTER)other)._FILTER.FILTER_MSG       ) && 
                    (_FILTER.ID               == ((CFILTER)other)._FILTER.ID               ) );
        }
        /// <summary>
        /// Combines the same six fields that Equals compares, starting from 17 and multiplying by
        /// 31 with overflow wrapping inside unchecked, so equal filters hash alike. A null message
        /// contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _FILTER.FILTER_EPT.GetHashCode();
                hash = hash * 31 + _FILTER.FILTER_EPN.GetHashCode();
                hash = hash * 31 + _FILTER.FILTER_FN.GetHashCode();
                hash = hash * 31 + _FILTER.FILTER_MSGL.GetHashCode();
                hash = hash * 31 + (_FILTER.FILTER_MSG == null ? 0 : _FILTER.FILTER_MSG.GetHashCode());
                hash = hash * 31 + _FILTER.ID.GetHashCode();
                return (hash);
            }
        }

        #endregion

        #region "FILTER Validity Methods"

        public virtual bool IsValid()
        {
            return ( IsValidFILTER_EPT(_FILTER.FILTER_EPT)           ||
                     IsValidFILTER_EPN(_FILTER.FILTER_EPN)           ||
                     IsValidFILTER_FN(_FILTER.FILTER_FN)             ||
                     IsValidFILTER_MSGL(_FILTER.FILTER_MSGL)         ||
                     IsValidFILTER_MSG(_FILTER.FILTER_MSG)           ||
                     IsValidID(_FILTER.ID)                    );

        }

        #endregion

        #region "FILTER Payload Support Methods"

        /// <summary>
        /// Payload layout: four 16-byte slots at offsets 0, 16, 32 and 48, each starting with the
        /// field's 4-byte float in the machine's byte order and left zero after it. Then come the
        /// message as a nested string payload and the 4-byte ID. SetPayloadData reads the same
        /// offsets. Returns false if any step throws, but by then payload has already been
        /// initialised.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // Type 87 is the value SetPayloadData requires before it decodes anything.
            C1Packet.InitPayload(out payload, 87, 3);
            try
            {
                C1Packet.SPayload FILTER_MSGPayload = C1Packet.CreateStringPayload(_FILTER.FILTER_MSG, 0);

                uint index = 0;
                // For example, a message payload whose header length is 10 gives 64 + 10 + 4 = 78
                // bytes.
                uint payloadLength = (16 + 16 + 16 + 16) + FILTER_MSGPayload.Header.PayloadLength + 4;
                
        		payload.Payload = new byte[payloadLength];
                // The decimal is cast to float, so digits beyond single precision are lost.
                // Convert.ToDecimal on decode rounds to seven significant digits, so values such
                // as 0.01 come back unchanged.
                BitConverter.GetBytes((float)_FILTER.FILTER_EPT).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_FILTER.FILTER_EPN).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_FILTER.FILTER_FN).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_FILTER.FILTER_MSGL).CopyTo(payload.Payload, index);
                index += 16;

                // The nested payload is copied whole, and index advances by its header length, the
                // same amount reserved in payloadLength.
                C1Packet.PayloadToByteArray(FILTER_MSGPayload).CopyTo(payload.Payload, index);
                index += FILTER_MSGPayload.Header.PayloadLength;

                BitConverter.GetBytes(_FILTER.ID).CopyTo(payload.Payload, index);
                index += 4;

                // Called last, once the array is fully written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            
            return (retVal);
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData and rejects any payload whose type is not
        /// 87. Every value goes through its setter, so out-of-range numbers are clamped and values
        /// failing validation are skipped silently while the old value stays. If reading throws
        /// partway, fields already assigned keep their new values and the method returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload,
                                           bool               isCopy          = false,
                                           bool               sendNotifications = true)
        {
            bool retVal = true;
            
            if (payload.Header.PayloadType == 87)
            {
                try
                {
                    // With sendNotifications false, each setter stays silent and one "FILTER"
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    FILTER_EPT               = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    FILTER_EPN               = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    FILTER_FN                = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    FILTER_MSGL              = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index));
                    index += 16;

                    // index is passed by reference, so the ID below is read from wherever this
                    // call leaves it.
                    C1Packet.SPayload FILTER_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The message bytes are decoded as UTF-8. A result longer than FILTER_MSG_Max
                    // characters is rejected by the setter.
                    FILTER_MSG = Encoding.UTF8.GetString(FILTER_MSGPayload.Payload);

                    // With isCopy set, the ID already held is kept, but index still moves past the
                    // four ID bytes.
                    if(!isCopy)
                    {
                        ID                       = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FILTER");
                    }
                }
                catch
                {
                    // Restores the flag so that a failed silent decode does not mute later
                    // property events.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return (retVal);
        }
        #endregion
        
        #region "FILTER EPA Methods"

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "0,<ID>,"; with ID 5 every line starts "0,5,". The overload
            // appends, so the caller clears configString first.
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per parameter: beginning, sub-block 0, parameter number, value. With
        /// "0,5," and FILTER_EPN 3.00 the second line is "0,5,0,1,3.00\r\n". The caller must clear
        /// configString first. ID gets no line of its own. Decimals print with their stored scale
        /// in the invariant culture's format.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString  += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, _FILTER.FILTER_EPT);
            configString  += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, _FILTER.FILTER_EPN);
            configString  += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, _FILTER.FILTER_FN);
            configString  += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, _FILTER.FILTER_MSGL);
            // The message is inserted as it stands, so any comma or line break in it becomes part
            // of the line text.
            configString  += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, _FILTER.FILTER_MSG);
        }

        /// <summary>
        /// Overwrites rather than appends. ID 5 yields "0,5" with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for sub-block 0 and parameter numbers
        /// 0 to 4. For example, prefix "P" with FILTER_FN 2.50 gives "P,2.50". Any other sub-block
        /// or parameter number leaves macrostring unchanged, and the ID has no case.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parmHeader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                   case 0:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _FILTER.FILTER_EPT);
                        break;

                   case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _FILTER.FILTER_EPN);
                        break;

                   case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _FILTER.FILTER_FN);
                        break;

                   case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _FILTER.FILTER_MSGL);
                        break;

                   case 4:
                        macrostring = string.Format("{0},{1}", prefix, _FILTER.FILTER_MSG);
                        break;

                }
            }
        }

        /// <summary>
        /// Sums the six MaxParameterSize values: 4 + 2 + 2 + 4 + 0 + 0 = 12, so the result is "12".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = FILTER_EPT_MaxParameterSize + FILTER_EPN_MaxParameterSize + FILTER_FN_MaxParameterSize + FILTER_MSGL_MaxParameterSize + FILTER_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the four numbers in field order, each converted with its MaxParameterSize and
        /// the length of its current-culture ToString text (3.00 gives 4), then the raw message
        /// with no length marker. The caller must clear payload first; CFILTERCmd does.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(_FILTER.FILTER_EPT, FILTER_EPT_MaxParameterSize, _FILTER.FILTER_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_FILTER.FILTER_EPN, FILTER_EPN_MaxParameterSize, _FILTER.FILTER_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_FILTER.FILTER_FN, FILTER_FN_MaxParameterSize, _FILTER.FILTER_FN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_FILTER.FILTER_MSGL, FILTER_MSGL_MaxParameterSize, _FILTER.FILTER_MSGL.ToString().Length);
            payload += _FILTER.FILTER_MSG;
        }

        /// <summary>
        /// Reads the four numbers in the order GetEPACommandPayload writes them, with index shared
        /// and advanced by each ConvertStringToNumber call. Everything left is the message, with
        /// '\0' characters trimmed from both ends. Each value passes through its setter, so it is
        /// clamped and validated, and a null payload throws.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            FILTER_EPT               = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPT_MaxParameterSize);
            FILTER_EPN               = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPN_MaxParameterSize);
            FILTER_FN                = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FN_MaxParameterSize);
            FILTER_MSGL              = C1Packet.ConvertStringToNumber(payload, ref index, FILTER_MSGL_MaxParameterSize);
            FILTER_MSG               = payload.Substring((int)index).Trim('\0');
           
        }

        #endregion

        #region "FILTER Validity Methods"

        /// <summary>
        /// Scales by 1000 and converts to long, which rounds to the nearest integer with ties to
        /// even, then requires a multiple of the scaled increment (0.01 becomes 10). For example,
        /// 1.23 gives 1230, remainder 0, valid; 1.235 gives 1235, remainder 5, invalid.
        /// FILTER_EPT_Max is exempt from the step test.
        /// </summary>
        protected bool IsValidFILTER_EPT(decimal filter_ept)
        {
            bool retVal = true;
            
            if ((Convert.ToInt64(filter_ept * 1000.0M) < Convert.ToInt64(FILTER_EPT_Min  * 1000.0M)) || 
                (Convert.ToInt64(filter_ept * 1000.0M) > Convert.ToInt64(FILTER_EPT_Max  * 1000.0M)))
            {
               retVal = false;
            }
            else if(((Convert.ToInt64(filter_ept * 1000.0M) % Convert.ToInt64(FILTER_EPT_Increment * 1000.0M)) != 0) &&
                    (filter_ept != FILTER_EPT_Max))
            {
               retVal = false;
            }
            
            return (retVal);
        }


        /// <summary>
        /// Same scaled range and step test as IsValidFILTER_EPT, with EPN's limits. Negative values
        /// work the same way: -9.005 gives -9005 % 10 = -5, which is non-zero and so rejected.
        /// </summary>
        protected bool IsValidFILTER_EPN(decimal filter_epn)
        {
            bool retVal = true;
            
            if ((Convert.ToInt64(filter_epn * 1000.0M) < Convert.ToInt64(FILTER_EPN_Min  * 1000.0M)) || 
                (Convert.ToInt64(filter_epn * 1000.0M) > Convert.ToInt64(FILTER_EPN_Max  * 1000.0M)))
            {
               retVal = false;
            }
            else if(((Convert.ToInt64(filter_epn * 1000.0M) % Convert.ToInt64(FILTER_EPN_Increment * 1000.0M)) != 0) &&
                    (filter_epn != FILTER_EPN_Max))
            {
               retVal = false;
            }
            
            return (retVal);
        }


        /// <summary>
        /// Identical to IsValidFILTER_EPN except that it reads FN's limits, which have the same
        /// values.
        /// </summary>
        protected bool IsValidFILTER_FN(decimal filter_fn)
        {
            bool retVal = true;
            
            if ((Convert.ToInt64(filter_fn * 1000.0M) < Convert.ToInt64(FILTER_FN_Min  * 1000.0M)) || 
                (Convert.ToInt64(filter_fn * 1000.0M) > Convert.ToInt64(FILTER_FN_Max  * 1000.0M)))
            {
               retVal = false;
            }
            else if(((Convert.ToInt64(filter_fn * 1000.0M) % Convert.ToInt64(FILTER_FN_Increment * 1000.0M)) != 0) &&
                    (filter_fn != FILTER_FN_Max))
            {
               retVal = false;
            }
            
            return (retVal);
        }


        /// <summary>
        /// Same scaled test, with MSGL's limits, which match those of EPT.
        /// </summary>
        protected bool IsValidFILTER_MSGL(decimal filter_msgl)
        {
            bool retVal = true;
            
            if ((Convert.ToInt64(filter_msgl * 1000.0M) < Convert.ToInt64(FILTER_MSGL_Min  * 1000.0M)) || 
                (Convert.ToInt64(filter_msgl * 1000.0M) > Convert.ToInt64(FILTER_MSGL_Max  * 1000.0M)))
            {
               retVal = false;
            }
            else if(((Convert.ToInt64(filter_msgl * 1000.0M) % Convert.ToInt64(FILTER_MSGL_Increment * 1000.0M)) != 0) &&
                    (filter_msgl != FILTER_MSGL_Max))
            {
               retVal = false;
            }
            
            return (retVal);
        }


        /// <summary>
        /// Checks only for null and the Length bounds. Since Length is never negative, the lower
        /// bound of 0 never rejects.
        /// </summary>
        protected bool IsValidFILTER_MSG(string filter_msg)
        {
            bool retVal = true;
            
            if ((filter_msg == null) ||
                (filter_msg.Length < FILTER_MSG_Min) || 
                (filter_msg.Length > FILTER_MSG_Max))
            {
               retVal = false;
            }
            return (retVal);
        }


        /// <summary>
        /// With ID_Increment 1 the remainder is always 0, and a uint is never below 0, so only the
        /// upper bound can reject.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            
            if ((id < ID_Min) || 
                (id > ID_Max))
            {
               retVal = false;
            }
            else if(((id % ID_Increment) != 0) &&
                    (id != ID_Max))
            {
               retVal = false;
            }
            
            return (retVal);
        }


        #endregion
        
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing without a subscriber, or while SetPayloadData has _SendNotification
            // switched off.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    };
}

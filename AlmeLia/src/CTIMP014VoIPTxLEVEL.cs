/*
 * Holds one transmit-level settings record (gain, mute, maximum and minimum gain, an ID and a
 * label) and converts it to and from two forms: a binary C1Packet payload of type 577 and
 * comma-separated EPA text strings. Every write, including those in the constructors, SetValues,
 * SetPayloadData and SetEPACommandPayload, goes through the property setters. The numeric setters
 * clamp the value to its limits and then store it only if it lands on the allowed step. Stores
 * raise PropertyChanged unless _SendNotification has been cleared, which SetPayloadData does to
 * batch a bulk load into one event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP014VoIPTxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property; the class reads and writes these fields only through
        /// this one struct value, and Equals compares them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
        private struct STIMP014VoIPTxLEVEL
        {
            /// <summary>
            /// Gain kept as decimal in the range -65 to 20 in steps of 0.5, so every valid value is
            /// exact when cast to float for the binary payload.
            /// </summary>
            public decimal LEVEL_GAIN;
            /// <summary>
            /// Mute state limited to 0..2 by the setter.
            /// </summary>
            public byte LEVEL_MUTE;
            public decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
               /// <summary>
               /// Starts as null in a default struct, so the constructor replaces it before
               /// anything reads it.
               /// </summary>
               public string Label;
        }

        /// <summary>
        /// Field, not property, so SetPayloadData and the validators can read the stored values
        /// without going through the getters.
        /// </summary>
        private STIMP014VoIPTxLEVEL _TIMP014VoIPTxLEVEL;
        /// <summary>
        /// Cleared only during a SetPayloadData call with sendNotifications false, and set back to
        /// true at its end or on any exception, so normal setters raise events again afterwards.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP014VoIPTxLEVEL()
        {
            // SetDefaultValues is virtual, so an override that skips Label would otherwise leave
            // it null; this keeps Label non-null either way.
            _TIMP014VoIPTxLEVEL.Label = string.Empty;
            // No handler can be attached yet, so these default assignments raise no events.
            SetDefaultValues();
        }

        /// <summary>
        /// A null argument throws NullReferenceException inside SetValues, after the defaults have
        /// already been applied.
        /// </summary>
        public CTIMP014VoIPTxLEVEL(CTIMP014VoIPTxLEVEL timp014voiptxlevel)
            : this()
        {
            // Defaults run first, then each source value is copied through the setters, so the
            // copy is clamped and step-checked the same way as direct assignment.
            SetValues(timp014voiptxlevel);
        }

        ~CTIMP014VoIPTxLEVEL()
        {
        }

        #region Public Properties

          
        public decimal LEVEL_GAIN
        {
            get { return _TIMP014VoIPTxLEVEL.LEVEL_GAIN; }
            set
            {
                // Clamping happens before validation, so an out-of-range value never gets
                // rejected; for example, 30 becomes 20 and is stored.
                decimal clippedValue = value;

                if (clippedValue > LEVEL_GAIN_Max)
                    clippedValue = LEVEL_GAIN_Max;
                if (clippedValue < LEVEL_GAIN_Min)
                    clippedValue = LEVEL_GAIN_Min;


                // After clamping, only the step check can fail: 3.25 is inside the range but not a
                // multiple of 0.5, so the old value stays and no event fires.
                if (IsValidLEVEL_GAIN(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.LEVEL_GAIN = clippedValue;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
          
        public byte LEVEL_MUTE
        {
            get { return _TIMP014VoIPTxLEVEL.LEVEL_MUTE; }
            set
            {
                byte clippedValue = value;

                // With a range of 0..2 and a step of 1, every clamped byte passes validation; 5 is
                // stored as 2.
                if (clippedValue > LEVEL_MUTE_Max)
                    clippedValue = LEVEL_MUTE_Max;
                if (clippedValue < LEVEL_MUTE_Min)
                    clippedValue = LEVEL_MUTE_Min;


                if (IsValidLEVEL_MUTE(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.LEVEL_MUTE = clippedValue;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
          
        public decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                decimal clippedValue = value;

                // Same clamp-then-step rule as LEVEL_GAIN; nothing here enforces any relation to
                // the minimum gain property.
                if (clippedValue > TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Max)
                    clippedValue = TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Max;
                if (clippedValue < TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Min)
                    clippedValue = TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Min;


                if (IsValidTIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = clippedValue;
                    OnPropertyChanged("TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
          
        public decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                decimal clippedValue = value;

                // Same limits and step as the maximum gain, so a minimum above the maximum is
                // accepted.
                if (clippedValue > TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Max)
                    clippedValue = TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Max;
                if (clippedValue < TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Min)
                    clippedValue = TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Min;


                if (IsValidTIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = clippedValue;
                    OnPropertyChanged("TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
          
        public uint ID
        {
            get { return _TIMP014VoIPTxLEVEL.ID; }
            set
            {
                uint clippedValue = value;

                // Values above 4294967040 are pulled down to it; every remaining uint passes the
                // step-1 check.
                if (clippedValue > ID_Max)
                    clippedValue = ID_Max;
                if (clippedValue < ID_Min)
                    clippedValue = ID_Min;


                if (IsValidID(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.ID = clippedValue;
                    OnPropertyChanged("ID");
                }
            }
        }
          
        public string Label
        {
            get { return _TIMP014VoIPTxLEVEL.Label; }
            set
            {
                // Label is not clamped: a null or a string longer than 255 characters fails
                // validation and is ignored silently, keeping the previous label.
                string clippedValue = value;


                if (IsValidLabel(clippedValue))
                {
                    _TIMP014VoIPTxLEVEL.Label = clippedValue;
                    OnPropertyChanged("Label");
                }
            }
        }

    #endregion

    #region Public Constants
        /// <summary>
        /// The constant groups below define each property's limits, default and step for the
        /// setters and validators. The ParameterNumber values (1, 2, 5, 6) match the numbers
        /// written into the EPA strings, and the MaxParameterSize values are the field widths for
        /// the EPA command payload.
        /// </summary>
        public static decimal LEVEL_GAIN_Max  
        {
            get { return 20.000M; }
        }
        public static decimal LEVEL_GAIN_Min  
        {
            get { return -65.000M; }
        }
        public static decimal LEVEL_GAIN_Default  
        {
            get { return 0.000M; }
        }
        public static decimal LEVEL_GAIN_Increment  
        {
            get { return 0.500M; }
        }
        public static byte LEVEL_GAIN_Precision  
        {
            get { return 1; }
        }
        public static bool LEVEL_GAIN_ReadOnly  
        {
            get { return false; }
        }
        public static uint LEVEL_GAIN_ArrayCount  
        {
            get { return 0; }
        }
        public static string LEVEL_GAIN_Description  
        {
            get { return "GAIN"; }
        }
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint LEVEL_GAIN_MaxParameterSize  
        {
            // Field width for the gain in the EPA command payload and a term in
            // GetEPAPayloadLength.
            get { return 7; }
        }
        public static uint LEVEL_GAIN_PropertyID  
        {
            get { return 54; }
        }
        public static byte LEVEL_MUTE_Max  
        {
            get { return 2; }
        }
        public static byte LEVEL_MUTE_Min  
        {
            get { return 0; }
        }
        public static byte LEVEL_MUTE_Default  
        {
            get { return 0; }
        }
        public static byte LEVEL_MUTE_Increment  
        {
            get { return 1; }
        }
        public static byte LEVEL_MUTE_Precision  
        {
            get { return 1; }
        }
        public static bool LEVEL_MUTE_ReadOnly  
        {
            get { return false; }
        }
        public static uint LEVEL_MUTE_ArrayCount  
        {
            get { return 0; }
        }
        public static string LEVEL_MUTE_Description  
        {
            get { return "MUTE"; }
        }
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint LEVEL_MUTE_MaxParameterSize  
        {
            get { return 3; }
        }
        public static uint LEVEL_MUTE_PropertyID  
        {
            get { return 2; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Max  
        {
            get { return 20.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Min  
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Default  
        {
            // Defaults the maximum to the top of the range and the minimum to the bottom, so the
            // initial window spans the full -65..20 range.
            get { return 20.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Increment  
        {
            get { return 0.500M; }
        }
        public static byte TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Precision  
        {
            get { return 1; }
        }
        public static bool TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_ReadOnly  
        {
            get { return false; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_ArrayCount  
        {
            get { return 0; }
        }
        public static string TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Description  
        {
            get { return "MAX_GAIN"; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize  
        {
            get { return 6; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_PropertyID  
        {
            get { return 170; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Max  
        {
            get { return 20.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Min  
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Default  
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Increment  
        {
            get { return 0.500M; }
        }
        public static byte TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Precision  
        {
            get { return 1; }
        }
        public static bool TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_ReadOnly  
        {
            get { return false; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_ArrayCount  
        {
            get { return 0; }
        }
        public static string TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Description  
        {
            get { return "MIN_GAIN"; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize  
        {
            get { return 6; }
        }
        public static uint TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_PropertyID  
        {
            get { return 171; }
        }
        public static uint ID_Max  
        {
            get { return 4294967040; }
        }
        public static uint ID_Min  
        {
            get { return 0; }
        }
        public static uint ID_Default  
        {
            get { return 0; }
        }
        public static uint ID_Increment  
        {
            get { return 1; }
        }
        public static byte ID_Precision  
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly  
        {
            get { return false; }
        }
        public static uint ID_ArrayCount  
        {
            get { return 0; }
        }
        public static string ID_Description  
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize  
        {
            // Zero, so the ID adds nothing to the EPA payload length and GetEPACommandPayload
            // writes no ID field.
            get { return 0; }
        }
        public static uint ID_PropertyID  
        {
            get { return 1582; }
        }
        public static uint Label_Max  
        {
            // Used by IsValidLabel as the maximum string length in characters.
            get { return 255; }
        }
        public static uint Label_Min  
        {
            get { return 0; }
        }
        public static uint Label_Default  
        {
            get { return 0; }
        }
        public static uint Label_Increment  
        {
            get { return 1; }
        }
        public static byte Label_Precision  
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly  
        {
            get { return false; }
        }
        public static uint Label_ArrayCount  
        {
            get { return 0; }
        }
        public static string Label_Description  
        {
            get { return ""; }
        }
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        public static uint Label_MaxParameterSize  
        {
            get { return 0; }
        }
        public static uint Label_PropertyID  
        {
            get { return 65538; }
        }
    #endregion

        /// <summary>
        /// Assigns through the setters, so each default is validated too; every default is in range
        /// and on step, so all are stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = LEVEL_GAIN_Default;
            LEVEL_MUTE = LEVEL_MUTE_Default;
            TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Default;
            TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// Unlike SetPayloadData with isCopy, this also copies the ID; order does not matter
        /// because no setter depends on another property.
        /// </summary>
        public void SetValues(CTIMP014VoIPTxLEVEL timp014voiptxlevel)
        {
            LEVEL_GAIN = timp014voiptxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp014voiptxlevel.LEVEL_MUTE;
            TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = timp014voiptxlevel.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN;
            TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = timp014voiptxlevel.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN;
            ID = timp014voiptxlevel.ID;
            Label = timp014voiptxlevel.Label;
        }

        #region Object Overrides

        public override bool Equals(object other)
        {
            // Compares the raw fields, including ID and the label with ordinal string equality;
            // two objects with different IDs are never equal.
            return other is CTIMP014VoIPTxLEVEL && 
_TIMP014VoIPTxLEVEL.LEVEL_GAIN == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.LEVEL_GAIN && 
_TIMP014VoIPTxLEVEL.LEVEL_MUTE == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.LEVEL_MUTE && 
_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN && 
_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN && 
_TIMP014VoIPTxLEVEL.ID == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.ID && 
_TIMP014VoIPTxLEVEL.Label == ((CTIMP014VoIPTxLEVEL)other)._TIMP014VoIPTxLEVEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region C1Packet Payloads

        public virtual bool IsValid()
        {
            // Each field check is joined with OR, so the result is true as soon as one field
            // passes its check.
            return IsValidLEVEL_GAIN(_TIMP014VoIPTxLEVEL.LEVEL_GAIN) ||
                     IsValidLEVEL_MUTE(_TIMP014VoIPTxLEVEL.LEVEL_MUTE) ||
                     IsValidTIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN(_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN) ||
                     IsValidTIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN(_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN) ||
                     IsValidID(_TIMP014VoIPTxLEVEL.ID) ||
                     IsValidLabel(_TIMP014VoIPTxLEVEL.Label);
        }

        /// <summary>
        /// Lays out the fields at fixed byte offsets: gain at 0, mute at 16, maximum gain at 17,
        /// minimum gain at 33, ID at 49 and the nested label payload at 53. SetPayloadData reads
        /// the same offsets.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Sets the payload type to 577, which SetPayloadData requires before it will parse.
            C1Packet.InitPayload(out payload, 577, 2);

            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014VoIPTxLEVEL.Label, 0);

                uint index = 0;
                // 16+1+16+16+4 is 53 bytes of fixed fields plus the encoded label length; a
                // 10-byte label payload gives 63.
                uint payloadSize = (uint)(16+1+16+16+4 + LabelPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadSize];

                // BitConverter writes 4 bytes of the float in machine byte order at the start of
                // each 16-byte slot; the new array is zero-filled, so the other 12 bytes stay 0.
                BitConverter.GetBytes((float)_TIMP014VoIPTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = (byte)_TIMP014VoIPTxLEVEL.LEVEL_MUTE;
                BitConverter.GetBytes((float)_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_TIMP014VoIPTxLEVEL.TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                // The ID takes exactly 4 bytes, the size of a uint.
                BitConverter.GetBytes(_TIMP014VoIPTxLEVEL.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;


                // Runs only after the byte array is complete, so the header length reflects the
                // final array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is turned into a false result; the payload may already hold a
                // partly filled byte array.
                success = false;
            }

            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type returns false without changing any property.
            if (payload.Header.PayloadType == 577)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Suppresses the per-property events raised by the setters below so that a
                        // bulk load produces one notification.
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // Read values pass through the setters, so an off-step value read from the
                    // bytes leaves that property unchanged rather than failing the call.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    LEVEL_MUTE = (byte)payload.Payload[index++];
                    TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // When isCopy is true, the receiver keeps its own ID, but the index still
                    // advances past the 4 ID bytes so the label is read from offset 53.
                    if (isCopy) {
                        //don't set ID for copy
                    } else {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Takes index by reference and unwraps the nested label payload that
                    // GetPayloadData appended.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);


                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One combined event, named after the record type rather than any
                        // property, replaces the suppressed individual ones; it fires only when
                        // notifications were turned off for this call.
                        OnPropertyChanged("TIMP014VoIPTxLEVEL");
                    }

                }
                catch (Exception)
                {
                    // Restores notifications after a failure; properties assigned before the
                    // exception keep their new values, so a failed load can be partial.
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

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefixes every line with "1,{ID},"; with ID 7 the gain line becomes "1,7,1,1,-10.5"
            // followed by CRLF.
            string configStringSuffix = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configStringSuffix, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, one CRLF-terminated line per parameter numbered 1, 2,
            // 5 and 6; ID and label are not written. Invariant culture keeps the decimal point as
            // "." whatever the machine's culture.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the caller's string instead of appending; with ID 7 the result is "1,7".
            configString = string.Format("{0},{1}", 1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 with parameter 1, 2, 5 or 6 produces output; any other combination
            // leaves macrostring as the caller passed it.
            if (subBlockNumber == 1)
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                }
                else if (parameterNumber == 5)
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN);
                }
                else if (parameterNumber == 6)
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the field widths: 7 + 3 + 6 + 6 + 0 gives the string "22".
            uint payloadSize = LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends gain, mute, maximum gain and minimum gain in that order, each with its fixed
            // width and the length of its default ToString text (for example, 5 for -10.5);
            // SetEPACommandPayload must read the same order and widths.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length ); 
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length ); 
            payload += C1Packet.ConvertNumberToString(TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN, TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN.ToString().Length ); 
            payload += C1Packet.ConvertNumberToString(TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN, TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN.ToString().Length ); 
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One shared index walks the string, so every field position depends on the widths of
            // the fields before it.
            int index = 0;
            // There is no try block here, so a conversion exception reaches the caller, and fields
            // already set keep their new values.
            LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize); 
            LEVEL_MUTE = (byte)Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize)); 
            TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize); 
            TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize); 
        }

        #endregion
        
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool success = true;

            // Works in thousandths as Int64, so -65 becomes -65000, 20 becomes 20000 and the 0.5
            // step becomes 500. Convert.ToInt64 rounds a decimal to the nearest integer, so digits
            // beyond the third decimal place are rounded away before the checks.
            if ((Convert.ToInt64(level_gain*1000) < Convert.ToInt64(LEVEL_GAIN_Min*1000)) || (Convert.ToInt64(level_gain*1000) > Convert.ToInt64(LEVEL_GAIN_Max*1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(level_gain*1000) % Convert.ToInt64(LEVEL_GAIN_Increment*1000)) != 0 && level_gain != LEVEL_GAIN_Max)
            {
                success = false;
            }

            return success;
        }
        
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool success = true;

            if ((level_mute < LEVEL_MUTE_Min) || (level_mute > LEVEL_MUTE_Max))
            {
                success = false;
            }
            else if ((level_mute % LEVEL_MUTE_Increment) != 0 && level_mute != LEVEL_MUTE_Max)
            {
                success = false;
            }

            return success;
        }
        
        protected bool IsValidTIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN(decimal timp014voiptxlevel_level_max_gain)
        {
            bool success = true;

            if ((Convert.ToInt64(timp014voiptxlevel_level_max_gain*1000) < Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Min*1000)) || (Convert.ToInt64(timp014voiptxlevel_level_max_gain*1000) > Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Max*1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(timp014voiptxlevel_level_max_gain*1000) % Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Increment*1000)) != 0 && timp014voiptxlevel_level_max_gain != TIMP014VoIPTxLEVEL_LEVEL_MAX_GAIN_Max)
            {
                success = false;
            }

            return success;
        }
        
        protected bool IsValidTIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN(decimal timp014voiptxlevel_level_min_gain)
        {
            bool success = true;

            if ((Convert.ToInt64(timp014voiptxlevel_level_min_gain*1000) < Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Min*1000)) || (Convert.ToInt64(timp014voiptxlevel_level_min_gain*1000) > Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Max*1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(timp014voiptxlevel_level_min_gain*1000) % Convert.ToInt64(TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Increment*1000)) != 0 && timp014voiptxlevel_level_min_gain != TIMP014VoIPTxLEVEL_LEVEL_MIN_GAIN_Max)
            {
                success = false;
            }

            return success;
        }
        
        protected bool IsValidID(uint id)
        {
            bool success = true;

            // The lower bound is 0, so only the upper bound of 4294967040 can reject an ID.
            if ((id < ID_Min) || (id > ID_Max))
            {
                success = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                success = false;
            }

            return success;
        }
        
        protected bool IsValidLabel(string label)
        {
            bool success = true;

            // The null test comes first so that Length is never read on a null label; the empty
            // string is allowed.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                success = false;
            }

            return success;
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached and notifications are
            // not suppressed by SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}

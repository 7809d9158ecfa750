using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    ///   <para>This command is used to configure the meter table. It has the following format:</para>
    ///   <para>METERTABLE,tov,tn,msgl,msg,id</para>
    ///   <para>The following definitions apply:</para>
    ///   <list type="bullet">
    ///      <item><term>tov</term><description>timeout value for modbus meter readings</description></item>
    ///      <item><term>tn</term><description>table number used for identification</description></item>
    ///      <item><term>msgl</term><description>message length</description></item>
    ///      <item><term>msg</term><description>message for modbus meter readings</description></item>
    ///      <item><term>id</term><description>ID number of this command&apos;s corresponding ACK</description></item>
    ///   </list>
    /// </summary>
    public class CMETERTABLE : INotifyPropertyChanged
    {
        #region SMETERTABLE
        /// <summary>
        ///   <para>contains structure data for the METERTABLE command</para>
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SMETERTABLE
        {
            /// <summary>
            /// Fields are listed in the order GetPayloadData writes them and SetPayloadData reads
            /// them: TOV, TN, MSGL, MSG, then ID.
            /// </summary>
            public decimal METERTABLE_TOV;
            public decimal METERTABLE_TN;
            public decimal METERTABLE_MSGL;
            public string METERTABLE_MSG;
            public UInt32 ID;
        }
        #endregion
        private SMETERTABLE _METERTABLE;

        /// <summary>
        /// <para>determines whether or not to send notifications of changes</para>
        /// </summary>
        private bool _SendNotification = true;

        #region CONSTRUCTORS AND DESTRUCTOR

        /// <summary>
        ///   <para>constructor for the CMETERTABLE class</para>
        /// </summary>
        public CMETERTABLE()
        {
            // This is set before SetDefaultValues so the message is never null, even if an
            // override of the virtual SetDefaultValues skips it. A string field in a struct
            // otherwise starts as null.
            _METERTABLE.METERTABLE_MSG = string.Empty;
            // Defaults go through the property setters, so they are clamped and validated like any
            // other assignment.
            SetDefaultValues();
        }

        /// <summary>
        ///   <para>constructor for the CMETERTABLE class</para>
        /// </summary>
        ///   <param name="metertable">
        ///   <para>CMETERTABLE object used to construct this</para>
        ///   </param>
        public CMETERTABLE(CMETERTABLE metertable) : this()
        {
            // this() has already applied the defaults. The values are then copied through the
            // setters, so each one is clamped and validated again. A null argument throws
            // NullReferenceException.
            SetValues(metertable);
        }

        /// <summary>
        ///   <para>destructor for the CMETERTABLE class</para>
        /// </summary>
        ~CMETERTABLE()
        {
        }

        #endregion

        #region PROPERTIES
        /// <summary>
        ///   <para>the timeout value</para>
        /// </summary>
        public decimal METERTABLE_TOV
        {
            get
            {
                return _METERTABLE.METERTABLE_TOV;
            }

            set
            {
                decimal validValue = value;

                // Out-of-range input is clamped to -999.00 to 9999.00 before validation, so it is
                // stored at the nearest limit instead of being refused.
                if ( validValue > METERTABLE_TOV_Max )
                {
                    validValue = METERTABLE_TOV_Max;
                }
                if ( validValue < METERTABLE_TOV_Min )
                {
                    validValue = METERTABLE_TOV_Min;
                }

                // A clamped value that is off the 0.01 step fails here. The assignment is then
                // dropped silently: the previous value stays and no PropertyChanged is raised.
                if ( IsValidMETERTABLE_TOV(validValue) )
                {
                    _METERTABLE.METERTABLE_TOV = validValue;
                    OnPropertyChanged("METERTABLE_TOV");
                }
            }
        }

        /// <summary>
        ///   <para>corresponding meter&apos;s table number</para>
        /// </summary>
        public decimal METERTABLE_TN
        {
            get
            {
                return _METERTABLE.METERTABLE_TN;
            }

            set
            {
                decimal validValue = value;

                // Same clamp-then-validate order as METERTABLE_TOV, with the same limits.
                if ( validValue > METERTABLE_TN_Max )
                {
                    validValue = METERTABLE_TN_Max;
                }
                if ( validValue < METERTABLE_TN_Min )
                {
                    validValue = METERTABLE_TN_Min;
                }

                // Values off the 0.01 step are dropped silently and the old value stays.
                if ( IsValidMETERTABLE_TN(validValue) )
                {
                    _METERTABLE.METERTABLE_TN = validValue;
                    OnPropertyChanged("METERTABLE_TN");
                }
            }
        }

        /// <summary>
        ///   <para>message length</para>
        /// </summary>
        public decimal METERTABLE_MSGL
        {
            get
            {
                return _METERTABLE.METERTABLE_MSGL;
            }

            set
            {
                decimal validValue = value;

                // Same clamp-then-validate order as METERTABLE_TOV, with the same limits.
                if ( validValue > METERTABLE_MSGL_Max )
                {
                    validValue = METERTABLE_MSGL_Max;
                }
                if ( validValue < METERTABLE_MSGL_Min )
                {
                    validValue = METERTABLE_MSGL_Min;
                }

                // Values off the 0.01 step are dropped silently and the old value stays.
                if ( IsValidMETERTABLE_MSGL(validValue) )
                {
                    _METERTABLE.METERTABLE_MSGL = validValue;
                    OnPropertyChanged("METERTABLE_MSGL");
                }
            }
        }

        /// <summary>
        ///   <para>message to be send to corresponding meter to request a reading</para>
        /// </summary>
        public string METERTABLE_MSG
        {
            get
            {
                return _METERTABLE.METERTABLE_MSG;
            }

            set
            {
                string validValue = value;

                // There is no clamping for the message. Null, or a string longer than 8192
                // characters, is dropped silently and the old message stays.
                if ( IsValidMETERTABLE_MSG(validValue) )
                {
                    _METERTABLE.METERTABLE_MSG = validValue;
                    OnPropertyChanged("METERTABLE_MSG");
                }
            }
        }

        /// <summary>
        ///   <para>the command&apos;s ID</para>
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _METERTABLE.ID;
            }

            set
            {
                UInt32 validValue = value;

                // Values above 4294967040 are stored as 4294967040 rather than refused.
                if ( validValue > ID_Max )
                {
                    validValue = ID_Max;
                }
                if ( validValue < ID_Min )
                {
                    validValue = ID_Min;
                }

                if ( IsValidID(validValue) )
                {
                    _METERTABLE.ID = validValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        ///   <para>the maximum value for the TOV parameter</para>
        /// </summary>
        public static decimal METERTABLE_TOV_Max
        {
            get
            {
                // 999900 at scale 2 is 9999.00. IsValidMETERTABLE_TOV checks the same limit in
                // thousandths.
                return new decimal(999900, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the minimum value for the TOV parameter</para>
        /// </summary>
        public static decimal METERTABLE_TOV_Min
        {
            get
            {
                // The sign flag makes this -999.00, the lower limit used by both the setter and
                // IsValidMETERTABLE_TOV.
                return new decimal(99900, 0, 0, true, 2);
            }
        }

        /// <summary>
        ///   <para>the default value for the TOV parameter</para>
        /// </summary>
        public static decimal METERTABLE_TOV_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the increment value for the TOV parameter</para>
        /// </summary>
        public static decimal METERTABLE_TOV_Increment
        {
            get
            {
                // 1 at scale 2 is 0.01, the step IsValidMETERTABLE_TOV enforces.
                return new decimal(1, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the precision value for the TOV parameter</para>
        /// </summary>
        public static byte METERTABLE_TOV_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>true if the METERTABLE_TOV variable is read-only; false otherwise</para>
        /// </summary>
        public static bool METERTABLE_TOV_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///   <para>the array count for variable METERTABLE_TOV</para>
        /// </summary>
        public static UInt32 METERTABLE_TOV_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the description for the TOV parameter</para>
        /// </summary>
        public static string METERTABLE_TOV_Description
        {
            get
            {
                return "Timeout Value";
            }
        }

        /// <summary>
        ///   <para>the parameter number for the TOV parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_TOV_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the maximum parameter size for the TOV parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_TOV_MaxParameterSize
        {
            get
            {
                // Width used for this field by GetEPACommandPayload and SetEPACommandPayload. It
                // is also added into GetEPAPayloadLength.
                return 4;
            }
        }

        /// <summary>
        ///   <para>the property identifier for the METERTABLE TOV command</para>
        /// </summary>
        public static UInt32 METERTABLE_TOV_PropertyID
        {
            get
            {
                return 304;
            }
        }

        /// <summary>
        ///   <para>the maximum value for the TN parameter</para>
        /// </summary>
        public static decimal METERTABLE_TN_Max
        {
            get
            {
                // 9999.00, the same upper limit as TOV.
                return new decimal(999900, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the minimum value for the TN parameter</para>
        /// </summary>
        public static decimal METERTABLE_TN_Min
        {
            get
            {
                // -999.00, the same lower limit as TOV.
                return new decimal(99900, 0, 0, true, 2);
            }
        }

        /// <summary>
        ///   <para>the default value for the TN parameter</para>
        /// </summary>
        public static decimal METERTABLE_TN_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the increment value for the TN parameter</para>
        /// </summary>
        public static decimal METERTABLE_TN_Increment
        {
            get
            {
                return new decimal(1, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the precision value for the TN parameter</para>
        /// </summary>
        public static byte METERTABLE_TN_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>true if the METERTABLE_TN variable is read-only; false otherwise</para>
        /// </summary>
        public static bool METERTABLE_TN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///   <para>the array count for variable METERTABLE_TN</para>
        /// </summary>
        public static UInt32 METERTABLE_TN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the description for the TN parameter</para>
        /// </summary>
        public static string METERTABLE_TN_Description
        {
            get
            {
                return "Table Number";
            }
        }

        /// <summary>
        ///   <para>the parameter number for the TN parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_TN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>the maximum parameter size for the TN parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_TN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        ///   <para>the property identifier for the METERTABLE TN command</para>
        /// </summary>
        public static UInt32 METERTABLE_TN_PropertyID
        {
            get
            {
                return 305;
            }
        }

        /// <summary>
        ///   <para>the maximum value for the MSGL parameter</para>
        /// </summary>
        public static decimal METERTABLE_MSGL_Max
        {
            get
            {
                // 9999.00, the same upper limit as TOV.
                return new decimal(999900, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the minimum value for the MSGL parameter</para>
        /// </summary>
        public static decimal METERTABLE_MSGL_Min
        {
            get
            {
                // -999.00, the same lower limit as TOV.
                return new decimal(99900, 0, 0, true, 2);
            }
        }

        /// <summary>
        ///   <para>the default value for the MSGL parameter</para>
        /// </summary>
        public static decimal METERTABLE_MSGL_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the increment value for the MSGL parameter</para>
        /// </summary>
        public static decimal METERTABLE_MSGL_Increment
        {
            get
            {
                return new decimal(1, 0, 0, false, 2);
            }
        }

        /// <summary>
        ///   <para>the precision value for the MSGL parameter</para>
        /// </summary>
        public static byte METERTABLE_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>true if the METERTABLE_MSGL variable is read-only; false otherwise</para>
        /// </summary>
        public static bool METERTABLE_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///   <para>the array count for variable METERTABLE_MSGL</para>
        /// </summary>
        public static UInt32 METERTABLE_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the description for the MSGL parameter</para>
        /// </summary>
        public static string METERTABLE_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }

        /// <summary>
        ///   <para>the parameter number for the MSGL parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        ///   <para>the maximum parameter size for the MSGL parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        ///   <para>the property identifier for the METERTABLE MSGL command</para>
        /// </summary>
        public static UInt32 METERTABLE_MSGL_PropertyID
        {
            get
            {
                return 306;
            }
        }

        /// <summary>
        ///   <para>the maximum value for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_Max
        {
            get
            {
                // Matches the 8192-character limit checked in IsValidMETERTABLE_MSG.
                return 8192;
            }
        }

        /// <summary>
        ///   <para>the minimum value for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the default value for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the increment value for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>the precision value for the MSG parameter</para>
        /// </summary>
        public static byte METERTABLE_MSG_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>true if the METERTABLE_MSG variable is read-only; false otherwise</para>
        /// </summary>
        public static bool METERTABLE_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///   <para>the array count for variable METERTABLE_MSG</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the description for the MSG parameter</para>
        /// </summary>
        public static string METERTABLE_MSG_Description
        {
            get
            {
                return "Message";
            }
        }

        /// <summary>
        ///   <para>the parameter number for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        ///   <para>the maximum parameter size for the MSG parameter</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_MaxParameterSize
        {
            get
            {
                // Zero: the message has no fixed width in the encoded payload and adds nothing to
                // GetEPAPayloadLength.
                return 0;
            }
        }

        /// <summary>
        ///   <para>the property identifier for the METERTABLE MSG command</para>
        /// </summary>
        public static UInt32 METERTABLE_MSG_PropertyID
        {
            get
            {
                return 307;
            }
        }

        /// <summary>
        ///   <para>the maximum value for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                // Matches the upper limit in IsValidID; the ID setter clamps to it.
                return 4294967040;
            }
        }

        /// <summary>
        ///   <para>the minimum value for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the default value for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the increment value for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>the precision value for the ID parameter</para>
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        ///   <para>true if the ID variable is read-only; false otherwise</para>
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        ///   <para>the array count for variable ID</para>
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the description for the ID parameter</para>
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        ///   <para>the parameter number for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///   <para>the maximum parameter size for the ID parameter</para>
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // Zero, so GetEPAPayloadLength counts nothing for the ID, and GetEPACommandPayload
                // does not carry it either.
                return 0;
            }
        }

        /// <summary>
        ///   <para>the property identifier for the METERTABLE ID command</para>
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }

        #endregion

        #region METHODS
        /// <summary>
        ///   <para>method to set the default values for this command</para>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every default lies inside its range and on its step, so every assignment here is
            // accepted.
            METERTABLE_TOV = new decimal(0, 0, 0, false, 2);
            METERTABLE_TN = new decimal(0, 0, 0, false, 2);
            METERTABLE_MSGL = new decimal(0, 0, 0, false, 2);
            METERTABLE_MSG = "";
            ID = 0;
        }

        /// <summary>
        ///   <para>method to set the values of this command from another</para>
        /// </summary>
        ///   <param name="metertable">
        ///   <para>CMETERTABLE object used to set the values of this command</para>
        ///   </param>
        public void SetValues(CMETERTABLE metertable)
        {
            // Copying goes through the setters, so PropertyChanged can fire once per field. Event
            // subscribers of the source object are not copied.
            METERTABLE_TOV = metertable.METERTABLE_TOV;
            METERTABLE_TN = metertable.METERTABLE_TN;
            METERTABLE_MSGL = metertable.METERTABLE_MSGL;
            METERTABLE_MSG = metertable.METERTABLE_MSG;
            ID = metertable.ID;
        }

        /// <summary>
        ///   <para>method to test equality between this and another METERTABLE</para>
        /// </summary>
        ///   <param name="other">
        ///   <para>the other METERTABLE with which to test equality; this can be safely cast to a CMETERTABLE type</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if this object has the same values as the other</para>
        ///   </returns>
        public override bool Equals(object other)
        {
            // Backing fields are compared directly. Decimals compare by value, so 1.5 and 1.50
            // count as equal, and the message is compared ordinally with ==.
            return (((other is CMETERTABLE) && this._METERTABLE.METERTABLE_TOV == ((CMETERTABLE)other)._METERTABLE.METERTABLE_TOV && this._METERTABLE.METERTABLE_TN == ((CMETERTABLE)other)._METERTABLE.METERTABLE_TN && this._METERTABLE.METERTABLE_MSGL == ((CMETERTABLE)other)._METERTABLE.METERTABLE_MSGL && this._METERTABLE.METERTABLE_MSG == ((CMETERTABLE)other)._METERTABLE.METERTABLE_MSG && this._METERTABLE.ID == ((CMETERTABLE)other)._METERTABLE.ID));
        }

        /// <summary>
        ///   <para>hash function for the METERTABLE type</para>
        /// </summary>
        ///   <returns>
        ///   <para>the integer hash value of this METERTABLE type</para>
        ///   </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///   <para>whether or not this object&apos;s values are valid</para>
        /// </summary>
        ///   <returns>
        ///   <para>true if any of this object&apos;s values is within a valid range; false otherwise</para>
        ///   </returns>
        public virtual bool IsValid()
        {
            // Returns true when at least one field passes its check, not only when all of them do.
            return (IsValidMETERTABLE_TOV(_METERTABLE.METERTABLE_TOV) || IsValidMETERTABLE_TN(_METERTABLE.METERTABLE_TN) || IsValidMETERTABLE_MSGL(_METERTABLE.METERTABLE_MSGL) || IsValidMETERTABLE_MSG(_METERTABLE.METERTABLE_MSG) || IsValidID(_METERTABLE.ID));
        }

        /// <summary>
        ///   <para>method used to get a payload for this command, to be emitted from an EPP device</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>SPayload type that contains the payload data to be used for this command</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the call to structure the data is a success; false otherwise</para>
        ///   </returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // 94 is the payload type SetPayloadData requires when reading this payload back.
            C1Packet.InitPayload(out payload, 94, 3);

            try
            {
                // The message is nested as a payload of its own. SetPayloadData reads it back with
                // ByteArrayToPayload.
                C1Packet.SPayload METERTABLE_MSGPayload = C1Packet.CreateStringPayload(_METERTABLE.METERTABLE_MSG, 0);
                uint iByte = 0;
                // Each numeric field takes a 16-byte slot, although a float fills only the first 4
                // bytes; the rest stay zero from array creation. With a nested message payload
                // length of 20, the buffer is 16*3 + 20 + 4 = 72 bytes.
                uint payloadLength = 16 + 16 + 16 + METERTABLE_MSGPayload.Header.PayloadLength + 4;
                payload.Payload = new byte[payloadLength];
                // The decimal is narrowed to a 4-byte float in the host byte order, as
                // BitConverter writes it. A float holds about seven significant digits, enough for
                // six-digit values such as 9999.99.
                BitConverter.GetBytes((float)_METERTABLE.METERTABLE_TOV).CopyTo(payload.Payload, iByte);
                iByte += 16;
                BitConverter.GetBytes((float)_METERTABLE.METERTABLE_TN).CopyTo(payload.Payload, iByte);
                iByte += 16;
                BitConverter.GetBytes((float)_METERTABLE.METERTABLE_MSGL).CopyTo(payload.Payload, iByte);
                iByte += 16;
                // iByte advances by the nested header's PayloadLength. SetPayloadData needs
                // ByteArrayToPayload to move past the same number of bytes so that it finds the ID
                // at this offset.
                C1Packet.PayloadToByteArray(METERTABLE_MSGPayload).CopyTo(payload.Payload, iByte);
                iByte += METERTABLE_MSGPayload.Header.PayloadLength;
                BitConverter.GetBytes(_METERTABLE.ID).CopyTo(payload.Payload, iByte);
                iByte += 4;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false. The payload may already be initialised and partly
                // filled at that point.
                success = false;
            }

            return success;
        }

        /// <summary>
        ///   <para>method used to populate member fields of this command, from a payload received by an EPP device</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>SPayload type that contains the payload data of a register or command</para>
        ///   </param>
        ///   <param name="isCopy">
        ///   <para>each register is associated with a unique register ID, and so does each command; set isCopy to true to ignore the command ID; set false to accept the ID info</para>
        ///   </param>
        ///   <param name="sendNotifications">
        ///   <para>set sendNotifications to true to allow notifications to be sent of the changed value</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the call to unstructure the data is a success; false otherwise</para>
        ///   </returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool success = true;

            // Only payload type 94, as written by GetPayloadData, is accepted. Any other type
            // returns false without touching the fields.
            if ( payload.Header.PayloadType == 94 )
            {
                try
                {
                    // With notifications off, the setters stay silent. A single combined
                    // "METERTABLE" notification is raised at the end instead of one per field.
                    if ( !sendNotifications )
                    {
                        _SendNotification = false;
                    }

                    uint iByte = 0;
                    // Offsets mirror GetPayloadData: three 16-byte slots for the numbers, then the
                    // nested message, then the 4-byte ID. Each value still goes through its
                    // setter, so a value off the 0.01 step is dropped and the old one is kept.
                    METERTABLE_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByte);
                    iByte += 16;
                    METERTABLE_TN = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByte);
                    iByte += 16;
                    METERTABLE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)iByte);
                    iByte += 16;
                    // iByte is passed by ref, so the ID is read from wherever iByte stands after
                    // the nested message.
                    C1Packet.SPayload METERTABLE_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iByte);
                    // The nested bytes are decoded as UTF-8. A result longer than 8192 characters
                    // is dropped by the setter.
                    METERTABLE_MSG = Encoding.UTF8.GetString(METERTABLE_MSGPayload.Payload);
                    // With isCopy set, the stored ID is kept, but iByte still steps over the 4 ID
                    // bytes.
                    if ( !isCopy )
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iByte);
                    }
                    iByte += 4;
                    if ( !sendNotifications )
                    {
                        _SendNotification = true;
                        OnPropertyChanged("METERTABLE");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Fields assigned before the exception keep their new values; there is no
                    // rollback.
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
        ///   <para>method used to get EPA configuration string of this command</para>
        /// </summary>
        ///   <param name="configString">
        ///   <para>the configuration string returned by a call to this method</para>
        ///   </param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Empty;
            // The prefix is "0,<ID>,". With ID 5 and TOV 12.50, the first line becomes
            // "0,5,0,0,12.50" followed by CRLF (the number is formatted in the invariant culture).
            configBeginning = configBeginning + string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        ///   <para>method used to get EPA configuration string of this command</para>
        /// </summary>
        ///   <param name="configBeginning">
        ///   <para>the beginning of the configuration string, normally composed of the payload type ID and register ID</para>
        ///   </param>
        ///   <param name="configString">
        ///   <para>the configuration string returned by a call to this method</para>
        ///   </param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends to configString rather than replacing it. Each line is the beginning,
            // then 0, the parameter number and the value. The ID gets no line of its own; it
            // appears only in the beginning.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, METERTABLE_TOV);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, METERTABLE_TN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, METERTABLE_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, METERTABLE_MSG);
        }

        /// <summary>
        ///   <para>method used to get EPA group configuration string of this command</para>
        /// </summary>
        ///   <param name="configString">
        ///   <para>the group configuration string of this command</para>
        ///   </param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        ///   <para>method used to get EPA macro string from this command&apos;s parameters</para>
        /// </summary>
        ///   <param name="prefix">
        ///   <para>the beginning of the macro string, normally composed of the payload type ID and register ID</para>
        ///   </param>
        ///   <param name="subBlockNumber">
        ///   <para>the sub block number corresponding to this macro request</para>
        ///   </param>
        ///   <param name="parameterNumber">
        ///   <para>the parameter number corresponding to this macro request</para>
        ///   </param>
        ///   <param name="macrostring">
        ///   <para>the macrostring returned that corresponds to parameters</para>
        ///   </param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = string.Empty;
            macroBeginning = macroBeginning + string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub block 0 with parameters 0 to 3 writes macrostring; any other combination
            // leaves it unchanged. The result is "<prefix>,<value>", taken from the backing
            // fields.
            switch (subBlockNumber)
            {
                case 0:
                    {
                        switch (parameterNumber)
                        {
                            case 0:
                                {
                                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METERTABLE.METERTABLE_TOV);
                                    break;
                                }
                            case 1:
                                {
                                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METERTABLE.METERTABLE_TN);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, _METERTABLE.METERTABLE_MSGL);
                                    break;
                                }
                            case 3:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, _METERTABLE.METERTABLE_MSG);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        ///   <para>method used to get EPA payload length of this command</para>
        /// </summary>
        ///   <param name="payloadLength">
        ///   <para>the payload length returned that corresponds to parameters</para>
        ///   </param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 4 + 4 + 4 + 0 + 0 = 12. The message and the ID have no fixed size, so the length
            // covers only the three numeric fields.
            uint totalPayloadLength = METERTABLE_TOV_MaxParameterSize + METERTABLE_TN_MaxParameterSize + METERTABLE_MSGL_MaxParameterSize + METERTABLE_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalPayloadLength);
        }

        /// <summary>
        ///   <para>method to get encoded command payload</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>the payload returned with its parameters encoded as follows:</para>
        ///   </param>
        ///   <para>METERTABLE_TOV with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_TN with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_MSGL with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_MSG with corresponding maximum parameter size of 0. Blank fields will be empty</para>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are concatenated with no separator, so SetEPACommandPayload must read them in
            // this order with the same widths. The message goes last because it has no fixed width
            // and takes the rest of the string. Output is appended to whatever payload already
            // holds.
            payload = payload + C1Packet.ConvertNumberToString(_METERTABLE.METERTABLE_TOV, METERTABLE_TOV_MaxParameterSize, _METERTABLE.METERTABLE_TOV.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(_METERTABLE.METERTABLE_TN, METERTABLE_TN_MaxParameterSize, _METERTABLE.METERTABLE_TN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(_METERTABLE.METERTABLE_MSGL, METERTABLE_MSGL_MaxParameterSize, _METERTABLE.METERTABLE_MSGL.ToString().Length);
            payload = payload + _METERTABLE.METERTABLE_MSG;
        }

        /// <summary>
        ///   <para>method to set this command&apos;s values from an encoded payload</para>
        /// </summary>
        ///   <param name="payload">
        ///   <para>the payload with its parameters encoded as follows:</para>
        ///   </param>
        ///   <para>METERTABLE_TOV with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_TN with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_MSGL with corresponding maximum parameter size of 4. Blank fields will be filled out with leading zeros</para>
        ///   <para>METERTABLE_MSG with corresponding maximum parameter size of 0. Blank fields will be empty</para>
        public virtual void SetEPACommandPayload(string payload)
        {
            int iByte = 0;
            METERTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref iByte, METERTABLE_TOV_MaxParameterSize);
            METERTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref iByte, METERTABLE_TN_MaxParameterSize);
            METERTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref iByte, METERTABLE_MSGL_MaxParameterSize);
            // Whatever follows the three numeric fields becomes the message, with '\0' stripped
            // from both ends. Substring throws if iByte lies past the end of the string; if iByte
            // equals the length, the message is empty.
            METERTABLE_MSG = payload.Substring(iByte).Trim('\0');
        }

        /// <summary>
        ///   <para>function used to validate the value for the METERTABLE_TOV variable</para>
        /// </summary>
        ///   <param name="metertable_tov">
        ///   <para>the value to test</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the value is valid; false otherwise</para>
        ///   </returns>
        protected bool IsValidMETERTABLE_TOV(decimal metertable_tov)
        {
            bool bValid = true;

            // Values are scaled by 1000 and compared in thousandths. The bounds convert to -999000
            // and 9999000, so the accepted range is -999.00 to 9999.00. The step test takes the
            // scaled value modulo 10 (the 10.00 decimal converts to 10). For example, 12.34 gives
            // 12340 and passes, while 12.345 gives 12345 and fails. Convert.ToInt64 first rounds
            // to even, so 12.3405 scales to 12340.5, rounds to 12340 and passes.
            if ((Convert.ToInt64(metertable_tov * 1000)) < (Convert.ToInt64(new decimal(99900000, 0, 0, true, 2))) || (Convert.ToInt64(metertable_tov * 1000)) > (Convert.ToInt64(new decimal(999900000, 0, 0, false, 2))))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(metertable_tov * 1000)) % (Convert.ToInt64(new decimal(1000, 0, 0, false, 2))) != 0 && metertable_tov != new decimal(999900, 0, 0, false, 2))
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        ///   <para>function used to validate the value for the METERTABLE_TN variable</para>
        /// </summary>
        ///   <param name="metertable_tn">
        ///   <para>the value to test</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the value is valid; false otherwise</para>
        ///   </returns>
        protected bool IsValidMETERTABLE_TN(decimal metertable_tn)
        {
            bool bValid = true;

            // Same range, -999.00 to 9999.00, and the same 0.01 step test as
            // IsValidMETERTABLE_TOV.
            if ((Convert.ToInt64(metertable_tn * 1000)) < (Convert.ToInt64(new decimal(99900000, 0, 0, true, 2))) || (Convert.ToInt64(metertable_tn * 1000)) > (Convert.ToInt64(new decimal(999900000, 0, 0, false, 2))))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(metertable_tn * 1000)) % (Convert.ToInt64(new decimal(1000, 0, 0, false, 2))) != 0 && metertable_tn != new decimal(999900, 0, 0, false, 2))
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        ///   <para>function used to validate the value for the METERTABLE_MSGL variable</para>
        /// </summary>
        ///   <param name="metertable_msgl">
        ///   <para>the value to test</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the value is valid; false otherwise</para>
        ///   </returns>
        protected bool IsValidMETERTABLE_MSGL(decimal metertable_msgl)
        {
            bool bValid = true;

            // Same range, -999.00 to 9999.00, and the same 0.01 step test as
            // IsValidMETERTABLE_TOV.
            if ((Convert.ToInt64(metertable_msgl * 1000)) < (Convert.ToInt64(new decimal(99900000, 0, 0, true, 2))) || (Convert.ToInt64(metertable_msgl * 1000)) > (Convert.ToInt64(new decimal(999900000, 0, 0, false, 2))))
            {
                bValid = false;
            }
            else if ((Convert.ToInt64(metertable_msgl * 1000)) % (Convert.ToInt64(new decimal(1000, 0, 0, false, 2))) != 0 && metertable_msgl != new decimal(999900, 0, 0, false, 2))
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        ///   <para>function used to validate the value for the METERTABLE_MSG variable</para>
        /// </summary>
        ///   <param name="metertable_msg">
        ///   <para>the value to test</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the value is valid; false otherwise</para>
        ///   </returns>
        protected bool IsValidMETERTABLE_MSG(string metertable_msg)
        {
            bool bValid = true;

            // Null and strings over 8192 characters fail; the empty string passes.
            if(metertable_msg == null || metertable_msg.Length < 0 || metertable_msg.Length > 8192)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        ///   <para>function used to validate the value for the ID variable</para>
        /// </summary>
        ///   <param name="id">
        ///   <para>the value to test</para>
        ///   </param>
        ///   <returns>
        ///   <para>true if the value is valid; false otherwise</para>
        ///   </returns>
        protected bool IsValidID(UInt32 id)
        {
            bool bValid = true;

            // The accepted range is 0 to 4294967040, matching ID_Min and ID_Max.
            if (id < 0 || id > 4294967040)
            {
                bValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                bValid = false;
            }

            return bValid;
        }

        #endregion
        #region PROPERTY CHANGED
        /// <summary>
        /// <para>event handler if the user wants an event raised when registers are refreshed</para>
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// <para>function used to raise the property changed event</para>
        /// </summary>
        ///   <param name="name">
        ///   <para>name of the property changed</para>
        ///   </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is false only while SetPayloadData runs with sendNotifications set
            // to false.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

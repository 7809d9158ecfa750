/*
 * Holds one control-function record of six values (two decimals, three strings and a UInt32 ID)
 * and keeps it within fixed limits, reporting changes through PropertyChanged. Each property
 * setter clamps numbers into range, then runs the matching IsValid check and writes the private
 * struct only if it passes, so bad input is dropped silently. The record moves in three forms.
 * GetPayloadData builds a binary payload that SetPayloadData reads back in the same field order.
 * There are also config and macro text lines, and a flat command string whose two length fields
 * tell SetEPACommandPayload how many characters of each string to take.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using AlmeLia;

namespace AlmeLia

{
    public class ControlFunction : System.ComponentModel.INotifyPropertyChanged
    {
        #region "Private Methods"

        // Start Non-Array Structs
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct ControlFunctionData
        {
            /// <summary>
            /// Backing store for the public properties; setters validate before writing here, while
            /// Equals and GetPayloadData read these fields directly.
            /// </summary>
            public decimal EPCF_PVL;
            public string EPCF_PV;
            public decimal EPCF_MSGL;
            public string EPCF_MSG;
            public UInt32 ID;
            public string Label;
        }
        #endregion // Private Members

        /// <summary>
        /// A struct, so its fields live inline in each ControlFunction; values move between
        /// instances through SetValues, field by field.
        /// </summary>
        private ControlFunctionData _EPCF;

        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData clears it when called with
        /// sendNotifications false and sets it back at the end or in its catch block, so events
        /// stay off only during that one decode.
        /// </summary>
        private bool _SendNotification = true;

        #region "Public Constructors"
        public ControlFunction()
        {
            // A default struct leaves these strings null; setting them to empty first means no
            // getter returns null, even if an override of the virtual SetDefaultValues skips some
            // setters.
            _EPCF.EPCF_PV = String.Empty;
            _EPCF.EPCF_MSG = String.Empty;
            _EPCF.Label = String.Empty;

            // Goes through the property setters, so the defaults pass the same checks as any other
            // value; a new object has no handlers attached yet, so no event reaches anyone.
            SetDefaultValues();


        }
        public ControlFunction(ControlFunction epcf)
            : this()
        {
            // this() has already applied the defaults; SetValues then overwrites all six fields
            // from epcf through the setters.
            SetValues(epcf);
        }
        ~ControlFunction()
        {
        }
        #endregion

        #region "Public Properties"
        // Start Non-Array Properties
        public decimal EPCF_PVL
        {
            get
            {
                return _EPCF.EPCF_PVL;
            }
            set
            {
                // Out-of-range values are clamped, not rejected: 10000 becomes 9999 and -5000
                // becomes -999. A value off the 0.01 grid, such as 1.234, then fails
                // IsValidEPCF_PVL and is dropped silently, keeping the old value with no
                // PropertyChanged raised.
                decimal tempEPCF_PVL = value;

                if (tempEPCF_PVL > EPCF_PVL_Max)
                {
                    tempEPCF_PVL = ControlFunction.EPCF_PVL_Max;
                }

                if (tempEPCF_PVL < EPCF_PVL_Min)
                {
                    tempEPCF_PVL = ControlFunction.EPCF_PVL_Min;
                }

                if (IsValidEPCF_PVL(tempEPCF_PVL) == true)
                {
                    _EPCF.EPCF_PVL = tempEPCF_PVL;
                    OnPropertyChanged("EPCF_PVL");
                }
            }
        }
        public string EPCF_PV
        {
            get
            {
                return (_EPCF.EPCF_PV);
            }
            set
            {
                // Strings are neither trimmed nor cut: a null value or one longer than 8192
                // characters fails IsValidEPCF_PV and the old value stays, with no event raised.
                string tempEPCF_PV = value;

                if (this.IsValidEPCF_PV(tempEPCF_PV) == true)
                {
                    _EPCF.EPCF_PV = tempEPCF_PV;
                    OnPropertyChanged("EPCF_PV");
                }
            }
        }
        public decimal EPCF_MSGL
        {
            get
            {
                return _EPCF.EPCF_MSGL;
            }
            set
            {
                // Follows the same clamp-then-validate rule as EPCF_PVL, with the same
                // range and 0.01 step.
                decimal tempEPCF_MSGL = value;

                if (tempEPCF_MSGL > EPCF_MSGL_Max)
                {
                    tempEPCF_MSGL = ControlFunction.EPCF_MSGL_Max;
                }

                if (tempEPCF_MSGL < EPCF_MSGL_Min)
                {
                    tempEPCF_MSGL = ControlFunction.EPCF_MSGL_Min;
                }

                if (IsValidEPCF_MSGL(tempEPCF_MSGL) == true)
                {
                    _EPCF.EPCF_MSGL = tempEPCF_MSGL;
                    OnPropertyChanged("EPCF_MSGL");
                }
            }
        }
        public string EPCF_MSG
        {
            get
            {
                return (_EPCF.EPCF_MSG);
            }
            set
            {
                // Same rule as EPCF_PV: null or more than 8192 characters is ignored.
                string tempEPCF_MSG = value;

                if (this.IsValidEPCF_MSG(tempEPCF_MSG) == true)
                {
                    _EPCF.EPCF_MSG = tempEPCF_MSG;
                    OnPropertyChanged("EPCF_MSG");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return _EPCF.ID;
            }
            set
            {
                // Anything above ID_Max is pulled down to ID_Max; every value from 0 to ID_Max
                // passes IsValidID and is stored as given.
                UInt32 tempID = value;

                if (tempID > ID_Max)
                {
                    tempID = ControlFunction.ID_Max;
                }

                if (tempID < ID_Min)
                {
                    tempID = ControlFunction.ID_Min;
                }

                if (IsValidID(tempID) == true)
                {
                    _EPCF.ID = tempID;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return (_EPCF.Label);
            }
            set
            {
                // A null label or one longer than 255 characters is ignored rather than truncated.
                string tempLabel = value;

                if (this.IsValidLabel(tempLabel) == true)
                {
                    _EPCF.Label = tempLabel;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion //Public Properties

        #region "Public Static Properties"
        // PVL static properties
        public static decimal EPCF_PVL_Max
        {
            get
            {
                // Setters clamp to this bound, and IsValidEPCF_PVL checks the same limit as
                // 9999000 thousandths; EPCF_MSGL uses the same pair of bounds.
                return 9999.000M;
            }
        }
        public static decimal EPCF_PVL_Min
        {
            get
            {
                // The floor for the clamp: a setter given -5000 stores -999.
                return -999.000M;
            }
        }
        public static decimal EPCF_PVL_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal EPCF_PVL_Increment
        {
            get
            {
                // Enforced in IsValidEPCF_PVL as a multiple of 10 thousandths.
                return 0.010M;
            }
        }
        public static byte EPCF_PVL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EPCF_PVL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 EPCF_PVL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EPCF_PVL_Description
        {
            get
            {
                return "Parameter Value Length";
            }
        }
        public static UInt32 EPCF_PVL_ParameterNumber
        {
            get
            {
                // Parameter numbers 0 to 3 pick the field in GetEPAMacroString and match the
                // second number written on each GetEPAConfigString line.
                return 0;
            }
        }
        public static UInt32 EPCF_PVL_MaxParameterSize
        {
            get
            {
                // GetEPAPayloadLength adds this size into its total, and both GetEPACommandPayload
                // and SetEPACommandPayload pass it as the width of the numeric field.
                return 4;
            }
        }
        public static UInt32 EPCF_PVL_PropertyID
        {
            get
            {
                return 1244;
            }
        }
        // PV static properties
        public static UInt32 EPCF_PV_Max
        {
            get
            {
                // IsValidEPCF_PV rejects strings longer than this many characters; EPCF_MSG has
                // the same 8192 limit.
                return 8192;
            }
        }
        public static UInt32 EPCF_PV_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EPCF_PV_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EPCF_PV_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte EPCF_PV_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EPCF_PV_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 EPCF_PV_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EPCF_PV_Description
        {
            get
            {
                return "Parameter Value";
            }
        }
        public static UInt32 EPCF_PV_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 EPCF_PV_MaxParameterSize
        {
            get
            {
                // Zero, so the string fields add nothing to the sum in GetEPAPayloadLength.
                return 0;
            }
        }
        public static UInt32 EPCF_PV_PropertyID
        {
            get
            {
                return 1245;
            }
        }
        // MSGL static properties
        public static decimal EPCF_MSGL_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal EPCF_MSGL_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal EPCF_MSGL_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal EPCF_MSGL_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte EPCF_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EPCF_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 EPCF_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EPCF_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        public static UInt32 EPCF_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 EPCF_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 EPCF_MSGL_PropertyID
        {
            get
            {
                return 1246;
            }
        }
        // MSG static properties
        public static UInt32 EPCF_MSG_Max
        {
            get
            {
                return 8192;
            }
        }
        public static UInt32 EPCF_MSG_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EPCF_MSG_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EPCF_MSG_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte EPCF_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EPCF_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 EPCF_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EPCF_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        public static UInt32 EPCF_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 EPCF_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EPCF_MSG_PropertyID
        {
            get
            {
                return 1247;
            }
        }
        // ID static properties
        public static UInt32 ID_Max
        {
            get
            {
                // The upper bound for both the ID setter's clamp and IsValidID.
                return 4294967040;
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
                return 1582;
            }
        }
        // Label static properties
        public static UInt32 Label_Max
        {
            get
            {
                // IsValidLabel rejects labels longer than this many characters.
                return 255;
            }
        }
        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        // End Non-Array Static Values

        #endregion // Public Static Properties

        #region "Interface Methods"
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through a setter, so the defaults are checked like any value
            // and each raises PropertyChanged when handlers are attached. ID ends at 0; the
            // command wrappers then set it to 1.
            EPCF_PVL = EPCF_PVL_Default;
            EPCF_PV = String.Empty;
            EPCF_MSGL = EPCF_MSGL_Default;
            EPCF_MSG = String.Empty;
            ID = ID_Default;
            Label = String.Empty;
        }
        public void SetValues(ControlFunction epcf)
        {
            // Copies through the setters rather than assigning the struct, so values are checked
            // again and one PropertyChanged can fire per field. ID is copied too; only
            // SetPayloadData with isCopy keeps the local ID.
            this.EPCF_PVL = epcf.EPCF_PVL;
            this.EPCF_PV = epcf.EPCF_PV;
            this.EPCF_MSGL = epcf.EPCF_MSGL;
            this.EPCF_MSG = epcf.EPCF_MSG;
            this.ID = epcf.ID;
            this.Label = epcf.Label;
        }
        public override bool Equals(object other)
        {
            // Compares the raw fields: strings by value and decimals numerically, so 1.0 and 1.00
            // count as equal.
            return (other is ControlFunction &&
                (this._EPCF.EPCF_PVL == ((ControlFunction)other)._EPCF.EPCF_PVL) &&
                (this._EPCF.EPCF_PV == ((ControlFunction)other)._EPCF.EPCF_PV) &&
                (this._EPCF.EPCF_MSGL == ((ControlFunction)other)._EPCF.EPCF_MSGL) &&
                (this._EPCF.EPCF_MSG == ((ControlFunction)other)._EPCF.EPCF_MSG) &&
                (this._EPCF.ID == ((ControlFunction)other)._EPCF.ID) &&
                (this._EPCF.Label == ((ControlFunction)other)._EPCF.Label));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return ((IsValidEPCF_PVL(_EPCF.EPCF_PVL)) ||
                (IsValidEPCF_PV(_EPCF.EPCF_PV)) ||
                (IsValidEPCF_MSGL(_EPCF.EPCF_MSGL)) ||
                (IsValidEPCF_MSG(_EPCF.EPCF_MSG)) ||
                (IsValidID(_EPCF.ID)) ||
                (IsValidLabel(_EPCF.Label)));
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // 1671 is the type code SetPayloadData requires, so a payload built here is accepted
            // there and one of any other type is not.
            C1Packet.InitPayload(out payload, 1671, 2);

            try
            {
                // The strings become nested payloads whose lengths size the buffer below; on the
                // read side, SetPayloadData moves past each one only through ByteArrayToPayload's
                // ref index.
                C1Packet.SPayload payloadEPCF_PV = C1Packet.CreateStringPayload(_EPCF.EPCF_PV, 0);
                C1Packet.SPayload payloadEPCF_MSG = C1Packet.CreateStringPayload(_EPCF.EPCF_MSG, 0);
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_EPCF.Label, 0);

                UInt32 index = 0;
                // Layout: a 16-byte slot for EPCF_PVL, the EPCF_PV payload, a 16-byte slot for
                // EPCF_MSGL, the EPCF_MSG payload, 4 bytes of ID, then the Label payload. With
                // string payloads of 10, 20 and 5 bytes the buffer is 16+10+16+20+4+5 = 71 bytes.
                // SetPayloadData reads in the same order, so any change here must be mirrored
                // there.
                UInt32 tempPLUInt32 = 16 +
                   payloadEPCF_PV.Header.PayloadLength +
                   16 +
                   payloadEPCF_MSG.Header.PayloadLength +
                   4 +
                   payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[tempPLUInt32];

                // The decimal is narrowed to a 4-byte float that fills only the start of its
                // 16-byte slot; the other 12 bytes stay zero because a new byte array is
                // zero-filled. Reading back through ToSingle returns the value at float precision.
                BitConverter.GetBytes((float)_EPCF.EPCF_PVL).CopyTo(payload.Payload, (int)index);
                index += 16;

                C1Packet.PayloadToByteArray(payloadEPCF_PV).CopyTo(payload.Payload, (int)index);
                index += payloadEPCF_PV.Header.PayloadLength;

                BitConverter.GetBytes((float)_EPCF.EPCF_MSGL).CopyTo(payload.Payload, (int)index);
                index += 16;

                C1Packet.PayloadToByteArray(payloadEPCF_MSG).CopyTo(payload.Payload, (int)index);
                index += payloadEPCF_MSG.Header.PayloadLength;

                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // value back with the same class.
                BitConverter.GetBytes(_EPCF.ID).CopyTo(payload.Payload, (int)index);
                index += 4;

                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, (int)index);
                index += payloadLabel.Header.PayloadLength;

                // Called last, once every field is in the buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false; payload may by then hold a partly filled buffer.
                retVal = false;
            }
            return (retVal);
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // A payload of any other type returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 1671)
            {
                try
                {
					// With sendNotifications false, the per-property events from the setters below
					// are muted, and a single "EPCF" event is raised once the whole record is
					// read.
					if (!sendNotifications)
						_SendNotification = false;

                    UInt32 index = 0;

                    // Values go through the setters, so decoded numbers are clamped and checked: a
                    // decoded 1.234 fails the 0.01 step and is dropped, keeping the old EPCF_PVL.
                    // Only the first 4 bytes of the 16-byte slot are read.
                    EPCF_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    // No manual advance follows: index is passed by ref, and this call leaves it
                    // at the next slot.
                    C1Packet.SPayload payloadEPCF_PV = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The nested bytes are decoded as UTF-8; the setter then refuses any result
                    // longer than 8192 characters.
                    EPCF_PV = System.Text.Encoding.UTF8.GetString(payloadEPCF_PV.Payload);

                    EPCF_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    C1Packet.SPayload payloadEPCF_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    EPCF_MSG = System.Text.Encoding.UTF8.GetString(payloadEPCF_MSG.Payload);

                    // With isCopy the stored ID is kept, but index still skips the 4 ID bytes so
                    // the Label is read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

					// Notifications are switched back on before the single "EPCF" event, which
					// OnPropertyChanged would otherwise suppress.
					if (!sendNotifications) 
					{
						_SendNotification = true;
						this.OnPropertyChanged("EPCF");
					}
                }
                catch
                {
                    // Restores the gate so a failed decode cannot leave notifications off; fields
                    // set before the failure keep their new values.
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
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,<ID>,". With ID 5 and EPCF_PVL 12.5, the first line
            // reads "0,5,0,0,12.5".
            string configBeginning = String.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each call appends four lines, one per parameter number 0 to 3, to whatever
            // configString already holds; ID and Label are not written. The two numbers use
            // InvariantCulture, so the decimal separator is a period in any locale, and the
            // strings go in as they are.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, EPCF_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, EPCF_PV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, EPCF_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, EPCF_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending: with ID 7 the result is "0,7".
            configString = String.Format("{0},{1}", 0, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 with parameter numbers 0 to 3 matches; any other pair leaves
            // macrostring unchanged. With prefix "P" and EPCF_PVL 2.5, the result is
            // "P,2.5".
            if (ControlFunction.EPCF_PVL_ParameterNumber == parameterNumber && 0 == subBlockNumber)
            {
                // InvariantCulture keeps the period as the decimal separator whatever the current
                // locale.
                macrostring = String.Format("{0},{1}", prefix, EPCF_PVL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (ControlFunction.EPCF_PV_ParameterNumber == parameterNumber && 0 == subBlockNumber)
            {
                macrostring = String.Format("{0},{1}", prefix, EPCF_PV.ToString());
            }
            else if (ControlFunction.EPCF_MSGL_ParameterNumber == parameterNumber && 0 == subBlockNumber)
            {
                macrostring = String.Format("{0},{1}", prefix, EPCF_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (ControlFunction.EPCF_MSG_ParameterNumber == parameterNumber && 0 == subBlockNumber)
            {
                macrostring = String.Format("{0},{1}", prefix, EPCF_MSG.ToString());
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Sums the five MaxParameterSize values, 4+0+4+0+0, so the result is always "8".
			UInt32 PayloadLength = EPCF_PVL_MaxParameterSize + EPCF_PV_MaxParameterSize + EPCF_MSGL_MaxParameterSize + EPCF_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", PayloadLength);
        }
        /// <summary>
        /// Fields are appended with no separators. SetEPACommandPayload splits the strings using
        /// EPCF_PVL and EPCF_MSGL, so those values must equal the string lengths
        /// for a round trip.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PVL
            payload += C1Packet.ConvertNumberToString(EPCF_PVL, EPCF_PVL_MaxParameterSize, EPCF_PVL.ToString().Length);

            // PV
            payload += EPCF_PV;

            // MSGL
            payload += C1Packet.ConvertNumberToString(EPCF_MSGL, EPCF_MSGL_MaxParameterSize, EPCF_MSGL.ToString().Length);

            // MSG
            payload += EPCF_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the order GetEPACommandPayload writes them; index moves forward
            // through the ConvertStringToNumber calls and the manual advances after each string.
            int index = 0;
            // PVL
            EPCF_PVL = C1Packet.ConvertStringToNumber(payload, ref index, EPCF_PVL_MaxParameterSize);

            int tempIndex = 0;
            // The count is read back from the property, so it reflects the setter's clamping, or
            // the previous value if the parsed number was rejected. Convert.ToInt32 rounds to the
            // nearest whole number, with halves going to the even neighbour. If PVL parses as 3,
            // the next 3 characters become EPCF_PV.
            tempIndex = Convert.ToInt32(EPCF_PVL);

            // PV
            EPCF_PV = payload.Substring(index, tempIndex).Trim((char)0x00);
            // Trimming NUL characters does not change how far index moves; it always advances by
            // the full count.
            index += tempIndex;

            // MSGL
            EPCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, EPCF_MSGL_MaxParameterSize);

            // EPCF_MSGL gives the message's character count in the same way. Substring throws if
            // the count is negative or runs past the end of the string, and nothing here catches
            // that.
            tempIndex = Convert.ToInt32(EPCF_MSGL);
            // MSG
            EPCF_MSG = payload.Substring(index, tempIndex).Trim((char)0x00);
            index += tempIndex;
        }
        #endregion // Interface Methods

        #region "Private Methods"

        #region "IsValid Methods"
        protected bool IsValidEPCF_PVL(decimal epcf_pvl)
        {
            bool retVal = true;

            // Works in integer thousandths: 12.34 becomes 12340, inside the range and divisible by
            // 10, so it passes; 12.345 becomes 12345, remainder 5, so it fails. The maximum is
            // excused from the step test.
            if ((Convert.ToInt64(epcf_pvl * 1000) < Convert.ToInt64(-999000.0)) ||
                (Convert.ToInt64(epcf_pvl * 1000) > Convert.ToInt64(9999000.0)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(epcf_pvl * 1000) % Convert.ToInt64(10.0)) != 0 && epcf_pvl != EPCF_PVL_Max)
            {
                retVal = false;
            }

            return (retVal);
        }
        protected bool IsValidEPCF_PV(string epcf_pv)
        {
            bool retVal = true;

            // Only null and strings over 8192 characters fail; an empty string passes.
            if((epcf_pv == null) || (epcf_pv.Length < 0) || (epcf_pv.Length > 8192))
            {
                retVal = false;
            }

            return (retVal);
        }
        protected bool IsValidEPCF_MSGL(decimal epcf_msgl)
        {
            bool retVal = true;

            // The same thousandths check as IsValidEPCF_PVL, over the same range.
            if ((Convert.ToInt64(epcf_msgl * 1000) < Convert.ToInt64(-999000.0)) ||
                (Convert.ToInt64(epcf_msgl * 1000) > Convert.ToInt64(9999000.0)))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(epcf_msgl * 1000) % Convert.ToInt64(10.0)) != 0 && epcf_msgl != EPCF_MSGL_Max)
            {
                retVal = false;
            }

            return (retVal);
        }
        protected bool IsValidEPCF_MSG(string epcf_msg)
        {
            bool retVal = true;

            if((epcf_msg == null) || (epcf_msg.Length < 0) || (epcf_msg.Length > 8192))
            {
                retVal = false;
            }

            return (retVal);
        }
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if ((id < 0) ||
                (id > 4294967040))
            {
                retVal = false;
            }
            else if ((id % 1) != 0 && id != ID_Max)
            {
                retVal = false;
            }

            return (retVal);
        }
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;

            // Null or more than 255 characters fails; the empty default passes.
            if((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                retVal = false;
            }

            return (retVal);
        }
        #endregion // IsValid Methods

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and _SendNotification is set; SetPayloadData
			// relies on the second condition to batch its events into one.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}

        #endregion // Private Methods
    }
}

/*
 * Holds one EPR record of six bounded decimals, a message string and an ID, and converts it to and
 * from a binary payload, a fixed-width EPA command string, and EPA config and macro text. Every
 * write goes through a property setter that clamps numbers to the static Max/Min and then checks
 * the range and 0.01 step in the matching IsValid method. The value is stored, and PropertyChanged
 * raised, only when that check passes; a rejected value leaves the old one in place. The
 * constructors, SetValues, SetPayloadData and SetEPACommandPayload all fill fields through these
 * setters, so their input is filtered the same way. GetPayloadData and SetPayloadData share one
 * byte layout, as do GetEPACommandPayload and SetEPACommandPayload, so each pair must be changed
 * together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Raises PropertyChanged with the property's own name on every accepted set, even when the new
    /// value equals the old one. SetPayloadData can mute these and send a single "EPR" event
    /// instead.
    /// </summary>
    public class CEPR : INotifyPropertyChanged
    {
        #region CEPR stuff

        #region Constructors and destructors

        public CEPR()
        {
            // The backing struct starts with a null message. Assigning the field directly
            // guarantees an empty string even if an override of the virtual SetDefaultValues skips
            // EPR_MSG.
            this._EPR.EPR_MSG = string.Empty;
            this.SetDefaultValues();
        }

        public CEPR(CEPR epr)
            : this()
        {
            // Runs after this() has applied the defaults, so any source value that a setter
            // rejects leaves the default in place rather than failing. A null epr throws a
            // NullReferenceException inside SetValues.
            this.SetValues(epr);
        }

        ~CEPR()
        {
        }

        #endregion

        #region Public properties (EPR)

        public decimal EPR_EPT
        {
            get { return this._EPR.EPR_EPT; }
            // Clamping runs before validation, so 150 is stored as 99.00 and -20 as -9.00, and
            // only the 0.01 step can still reject a number. For example, 1.005 gives 1005 % 10 = 5
            // in IsValidEPR_EPT and is dropped without an event.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_EPT_Max)
                {
                    newValue = EPR_EPT_Max;
                }
                if (newValue < EPR_EPT_Min)
                {
                    newValue = EPR_EPT_Min;
                }
                if (this.IsValidEPR_EPT(newValue))
                {
                    this._EPR.EPR_EPT = newValue;
                    OnPropertyChanged("EPR_EPT");
                }
            }
        }

        /// <summary>
        /// Max and Min bound both the setter's clamp and the validator's range check, and Increment
        /// is the step the validator enforces. MaxParameterSize is this field's width in the EPA
        /// command string and is summed by GetEPAPayloadLength.
        /// </summary>
        public static decimal EPR_EPT_Max
        {
            get { return 99.00m; }
        }

        public static decimal EPR_EPT_Min
        {
            get { return -9.00m; }
        }

        public static decimal EPR_EPT_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_EPT_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_EPT_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_EPT_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_EPT_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_EPT_Description
        {
            get { return "End Point Type"; }
        }

        public static UInt32 EPR_EPT_ParameterNumber
        {
            get { return (0); }
        }

        public static UInt32 EPR_EPT_MaxParameterSize
        {
            get { return (2); }
        }

        public static UInt32 EPR_EPT_PropertyID
        {
            get { return (151); }
        }

        public decimal EPR_EPN
        {
            get { return this._EPR.EPR_EPN; }
            // Follows the same clamp-then-validate path as EPR_EPT, with bounds -999.00 to
            // 9999.00.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_EPN_Max)
                {
                    newValue = EPR_EPN_Max;
                }
                if (newValue < EPR_EPN_Min)
                {
                    newValue = EPR_EPN_Min;
                }
                if (this.IsValidEPR_EPN(newValue))
                {
                    this._EPR.EPR_EPN = newValue;
                    OnPropertyChanged("EPR_EPN");
                }
            }
        }

        public static decimal EPR_EPN_Max
        {
            get { return 9999.00m; }
        }

        public static decimal EPR_EPN_Min
        {
            get { return -999.00m; }
        }

        public static decimal EPR_EPN_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_EPN_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_EPN_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_EPN_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_EPN_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_EPN_Description
        {
            get { return "End Point Number"; }
        }

        public static UInt32 EPR_EPN_ParameterNumber
        {
            get { return (1); }
        }

        public static UInt32 EPR_EPN_MaxParameterSize
        {
            get { return (4); }
        }

        public static UInt32 EPR_EPN_PropertyID
        {
            get { return (152); }
        }

        public decimal EPR_BN
        {
            get { return this._EPR.EPR_BN; }
            // Follows the same clamp-then-validate path as EPR_EPT, with bounds -999.00 to
            // 9999.00.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_BN_Max)
                {
                    newValue = EPR_BN_Max;
                }
                if (newValue < EPR_BN_Min)
                {
                    newValue = EPR_BN_Min;
                }
                if (this.IsValidEPR_BN(newValue))
                {
                    this._EPR.EPR_BN = newValue;
                    OnPropertyChanged("EPR_BN");
                }
            }
        }

        public static decimal EPR_BN_Max
        {
            get { return 9999.00m; }
        }

        public static decimal EPR_BN_Min
        {
            get { return -999.00m; }
        }

        public static decimal EPR_BN_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_BN_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_BN_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_BN_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_BN_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_BN_Description
        {
            get { return "Block Number"; }
        }

        public static UInt32 EPR_BN_ParameterNumber
        {
            get { return (2); }
        }

        public static UInt32 EPR_BN_MaxParameterSize
        {
            get { return (4); }
        }

        public static UInt32 EPR_BN_PropertyID
        {
            get { return (153); }
        }

        public decimal EPR_PN
        {
            get { return this._EPR.EPR_PN; }
            // Follows the same clamp-then-validate path as EPR_EPT, with bounds -9.00 to 99.00.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_PN_Max)
                {
                    newValue = EPR_PN_Max;
                }
                if (newValue < EPR_PN_Min)
                {
                    newValue = EPR_PN_Min;
                }
                if (this.IsValidEPR_PN(newValue))
                {
                    this._EPR.EPR_PN = newValue;
                    OnPropertyChanged("EPR_PN");
                }
            }
        }

        public static decimal EPR_PN_Max
        {
            get { return 99.00m; }
        }

        public static decimal EPR_PN_Min
        {
            get { return -9.00m; }
        }

        public static decimal EPR_PN_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_PN_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_PN_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_PN_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_PN_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_PN_Description
        {
            get { return "Parameter Number"; }
        }

        public static UInt32 EPR_PN_ParameterNumber
        {
            get { return (3); }
        }

        public static UInt32 EPR_PN_MaxParameterSize
        {
            get { return (2); }
        }

        public static UInt32 EPR_PN_PropertyID
        {
            get { return (154); }
        }

        public decimal EPR_PV
        {
            get { return this._EPR.EPR_PV; }
            // Follows the same clamp-then-validate path, with bounds -999999999.00 to
            // 9999999999.00. Scaled by 1000, these still fit in the Int64 values the validator
            // compares.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_PV_Max)
                {
                    newValue = EPR_PV_Max;
                }
                if (newValue < EPR_PV_Min)
                {
                    newValue = EPR_PV_Min;
                }
                if (this.IsValidEPR_PV(newValue))
                {
                    this._EPR.EPR_PV = newValue;
                    OnPropertyChanged("EPR_PV");
                }
            }
        }

        public static decimal EPR_PV_Max
        {
            get { return 9999999999.00m; }
        }

        public static decimal EPR_PV_Min
        {
            get { return -999999999.00m; }
        }

        public static decimal EPR_PV_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_PV_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_PV_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_PV_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_PV_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_PV_Description
        {
            get { return "Parameter Value"; }
        }

        public static UInt32 EPR_PV_ParameterNumber
        {
            get { return (4); }
        }

        public static UInt32 EPR_PV_MaxParameterSize
        {
            get { return (10); }
        }

        public static UInt32 EPR_PV_PropertyID
        {
            get { return (155); }
        }

        public decimal EPR_MSGL
        {
            get { return this._EPR.EPR_MSGL; }
            // Follows the same clamp-then-validate path as EPR_EPN, with bounds -999.00 to
            // 9999.00.
            set
            {
                decimal newValue = value;
                if (newValue > EPR_MSGL_Max)
                {
                    newValue = EPR_MSGL_Max;
                }
                if (newValue < EPR_MSGL_Min)
                {
                    newValue = EPR_MSGL_Min;
                }
                if (this.IsValidEPR_MSGL(newValue))
                {
                    this._EPR.EPR_MSGL = newValue;
                    OnPropertyChanged("EPR_MSGL");
                }
            }
        }

        public static decimal EPR_MSGL_Max
        {
            get { return 9999.00m; }
        }

        public static decimal EPR_MSGL_Min
        {
            get { return -999.00m; }
        }

        public static decimal EPR_MSGL_Default
        {
            get { return 0.00m; }
        }

        public static decimal EPR_MSGL_Increment
        {
            get { return 0.01m; }
        }

        public static Byte EPR_MSGL_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_MSGL_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_MSGL_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static UInt32 EPR_MSGL_ParameterNumber
        {
            get { return (5); }
        }

        public static UInt32 EPR_MSGL_MaxParameterSize
        {
            get { return (4); }
        }

        public static UInt32 EPR_MSGL_PropertyID
        {
            get { return (156); }
        }

        public string EPR_MSG
        {
            get { return this._EPR.EPR_MSG; }
            // Strings are not clamped. A null value or one longer than EPR_MSG_Max characters is
            // rejected outright, keeping the previous message and raising no event, while an empty
            // string is accepted.
            set
            {
                string newValue = value;
                if (this.IsValidEPR_MSG(newValue))
                {
                    this._EPR.EPR_MSG = newValue;
                    OnPropertyChanged("EPR_MSG");
                }
            }
        }

        /// <summary>
        /// The limit is compared against string.Length, so it counts UTF-16 characters, not the
        /// UTF-8 bytes that SetPayloadData decodes.
        /// </summary>
        public static UInt32 EPR_MSG_Max
        {
            get { return (8192); }
        }

        public static UInt32 EPR_MSG_Min
        {
            get { return (0); }
        }

        public static UInt32 EPR_MSG_Default
        {
            get { return (0); }
        }

        public static UInt32 EPR_MSG_Increment
        {
            get { return (1); }
        }

        public static Byte EPR_MSG_Precision
        {
            get { return (1); }
        }

        public static Boolean EPR_MSG_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 EPR_MSG_ArrayCount
        {
            get { return (0); }
        }

        public static string EPR_MSG_Description
        {
            get { return "Message"; }
        }

        public static UInt32 EPR_MSG_ParameterNumber
        {
            get { return (6); }
        }

        /// <summary>
        /// A size of 0 means the message has no fixed width. It adds nothing to GetEPAPayloadLength
        /// and is written as free text at the end of the command payload.
        /// </summary>
        public static UInt32 EPR_MSG_MaxParameterSize
        {
            get { return (0); }
        }

        public static UInt32 EPR_MSG_PropertyID
        {
            get { return (157); }
        }

        public UInt32 ID
        {
            get { return this._EPR.ID; }
            // A value above ID_Max is stored as ID_Max. Because ID_Increment is 1, every value in
            // range passes IsValidID.
            set
            {
                UInt32 newValue = value;
                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
                if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }
                if (this.IsValidID(newValue))
                {
                    this._EPR.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get { return (4294967040); }
        }

        public static UInt32 ID_Min
        {
            get { return (0); }
        }

        public static UInt32 ID_Default
        {
            get { return (0); }
        }

        public static UInt32 ID_Increment
        {
            get { return (1); }
        }

        public static Byte ID_Precision
        {
            get { return (1); }
        }

        public static Boolean ID_ReadOnly
        {
            get { return (false); }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return (0); }
        }

        public static string ID_Description
        {
            get { return (""); }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return (0); }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return (0); }
        }

        public static UInt32 ID_PropertyID
        {
            get { return (322); }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Each assignment goes through its setter, so each raises its own PropertyChanged when
        /// subscribers are attached. The 0.00m literals carry two decimal places, so the config
        /// text prints "0.00" rather than "0". CEPRCmd calls this and then overrides ID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.EPR_EPT = 0.00m;
            this.EPR_EPN = 0.00m;
            this.EPR_BN = 0.00m;
            this.EPR_PN = 0.00m;
            this.EPR_PV = 0.00m;
            this.EPR_MSGL = 0.00m;
            this.EPR_MSG = "";
            this.ID = 0;
        }

        /// <summary>
        /// Copies every field, including ID, through the setters, raising one event per property. A
        /// field the source holds that fails validation here keeps this instance's current value.
        /// </summary>
        public void SetValues(CEPR epr)
        {
            this.EPR_EPT = epr.EPR_EPT;
            this.EPR_EPN = epr.EPR_EPN;
            this.EPR_BN = epr.EPR_BN;
            this.EPR_PN = epr.EPR_PN;
            this.EPR_PV = epr.EPR_PV;
            this.EPR_MSGL = epr.EPR_MSGL;
            this.EPR_MSG = epr.EPR_MSG;
            this.ID = epr.ID;
        }

        /// <summary>
        /// Compares the backing fields directly. Decimal comparison is numeric, so 1.5m equals
        /// 1.50m, and the message compares by content, with two nulls counting as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                (other is CEPR)
                && (this._EPR.EPR_EPT == ((CEPR)other)._EPR.EPR_EPT)
                && (this._EPR.EPR_EPN == ((CEPR)other)._EPR.EPR_EPN)
                && (this._EPR.EPR_BN == ((CEPR)other)._EPR.EPR_BN)
                && (this._EPR.EPR_PN == ((CEPR)other)._EPR.EPR_PN)
                && (this._EPR.EPR_PV == ((CEPR)other)._EPR.EPR_PV)
                && (this._EPR.EPR_MSGL == ((CEPR)other)._EPR.EPR_MSGL)
                && (this._EPR.EPR_MSG == ((CEPR)other)._EPR.EPR_MSG)
                && (this._EPR.ID == ((CEPR)other)._EPR.ID)
                );
        }

        public override int GetHashCode()
        {
            // Unchecked lets the 17/31 combination wrap on overflow instead of throwing. The hash
            // covers the same fields as Equals and changes whenever a property changes, so an
            // instance must not be modified while it serves as a dictionary key.
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + this._EPR.EPR_EPT.GetHashCode();
                hash = (hash * 31) + this._EPR.EPR_EPN.GetHashCode();
                hash = (hash * 31) + this._EPR.EPR_BN.GetHashCode();
                hash = (hash * 31) + this._EPR.EPR_PN.GetHashCode();
                hash = (hash * 31) + this._EPR.EPR_PV.GetHashCode();
                hash = (hash * 31) + this._EPR.EPR_MSGL.GetHashCode();
                // A null message contributes 0, which keeps the hash from throwing.
                hash = (hash * 31) + (this._EPR.EPR_MSG == null ? 0 : this._EPR.EPR_MSG.GetHashCode());
                hash = (hash * 31) + this._EPR.ID.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with OR, so the result is true as soon as any one field passes its
        /// check; false requires every field to fail.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (
                (IsValidEPR_EPT(this._EPR.EPR_EPT))
                || (IsValidEPR_EPN(this._EPR.EPR_EPN))
                || (IsValidEPR_BN(this._EPR.EPR_BN))
                || (IsValidEPR_PN(this._EPR.EPR_PN))
                || (IsValidEPR_PV(this._EPR.EPR_PV))
                || (IsValidEPR_MSGL(this._EPR.EPR_MSGL))
                || (IsValidEPR_MSG(this._EPR.EPR_MSG))
                || (IsValidID(this._EPR.ID))
                );
        }

        /// <summary>
        /// Writes EPT, EPN, BN, PN, PV and MSGL each into its own 16-byte slot, then the serialized
        /// message block, then a 4-byte ID. It returns false if any step throws.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean status = true;
            // The header is initialised before the try block, so even a failed call returns a
            // payload already typed as an EPR command.
            C1Packet.InitPayload(out payload,
                (UInt32)C1Packet.PayloadType.PAYLOAD_TYPE_EPR,
                (UInt32)C1Packet.PayloadModuleType.PAYLOAD_MODULETYPE_COMMAND);
            try
            {
                UInt32 index = 0;
                // The message block is built first because its length is needed to size the
                // buffer.
                C1Packet.SPayload eprMsgPayload = C1Packet.CreateStringPayload(this._EPR.EPR_MSG, 0);

                // For example, a message block whose header length is 20 gives 96 + 20 + 4 = 120
                // bytes. The message then starts at offset 96 and the ID at offset 116.
                UInt32 payloadLength =
                    (6 * 16)
                    + eprMsgPayload.Header.PayloadLength
                    + 4;

                payload.Payload = new byte[payloadLength];

                // Each decimal is narrowed to a 4-byte Single and written at the start of its
                // slot. The remaining 12 bytes of the slot stay zero from the freshly allocated
                // array.
                BitConverter.GetBytes((Single)this._EPR.EPR_EPT).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)this._EPR.EPR_EPN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)this._EPR.EPR_BN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)this._EPR.EPR_PN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)this._EPR.EPR_PV).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)this._EPR.EPR_MSGL).CopyTo(payload.Payload, index);
                index += 16;
                // The header length both sizes the buffer and advances the index, so the ID lands
                // directly after the message bytes only if PayloadToByteArray writes exactly that
                // many.
                C1Packet.PayloadToByteArray(eprMsgPayload).CopyTo(payload.Payload, index);
                index += eprMsgPayload.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order. SetPayloadData reads it
                // back with the same convention.
                BitConverter.GetBytes(this._EPR.ID).CopyTo(payload.Payload, index);
                index += 4;
                // Runs last, after every byte of the buffer has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including a copy that overruns the buffer, ends in false. Fields
                // written before the failure remain in the payload.
                status = false;
            }
            return (status);
        }

        /// <summary>
        /// Gate checked by OnPropertyChanged. Only SetPayloadData turns it off, and it turns it
        /// back on both on success and in its catch block.
        /// </summary>
        private Boolean _SendNotification = true;

        /// <summary>
        /// Reads the layout that GetPayloadData writes. Pass isCopy to keep this instance's ID, and
        /// sendNotifications = false to replace the per-property events with one "EPR" event.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean status = true;
            // A payload of any other type changes nothing and returns false.
            if (payload.Header.PayloadType ==
                (UInt32)C1Packet.PayloadType.PAYLOAD_TYPE_EPR)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    // Only the first 4 bytes of each 16-byte slot are read. The converted value
                    // still passes through the setter, so 0.125f becomes 0.125, fails the 0.01
                    // step check (125 % 10 = 5) and is silently skipped. A NaN or infinite Single
                    // throws on the conversion to Decimal and lands in the catch block.
                    this.EPR_EPT = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EPR_EPN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EPR_BN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EPR_PN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EPR_PV = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.EPR_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    // ByteArrayToPayload advances index past the whole message block by reference,
                    // which is what positions the following ID read.
                    C1Packet.SPayload eprMsgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.EPR_MSG = Encoding.UTF8.GetString(eprMsgPayload.Payload);
                    // With isCopy set, the stored ID stays as it was, but index still advances
                    // past the 4 ID bytes.
                    if (isCopy == false) this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    // Notifications are restored before the combined "EPR" event is raised,
                    // because OnPropertyChanged would otherwise suppress it too.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("EPR");
                    }
                }
                catch
                {
                    // Restores notifications so later sets are announced again. Fields assigned
                    // before the exception keep their new values, and no "EPR" event is raised.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return (status);
        }
        /// <summary>
        /// Builds the prefix "group,ID,", so each appended line reads
        /// group,ID,parameter,sub-block,value. The string is appended to, never cleared.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string baseString = String.Format("{0},{1},", (UInt16)EMoL_EPP_Group_Types.EPR, this.ID);
            this.GetEPAConfigString(baseString, ref configString);
        }

        /// <summary>
        /// Decimals are formatted with the invariant culture, so a culture with a comma decimal
        /// separator adds no extra comma to the line. ID is not written here; it travels only in
        /// configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_ept, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_EPT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_epn, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_EPN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_bn, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_BN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_pn, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_PN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_pv, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_PV);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_msgl, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_MSGL);
            // The message is inserted as-is after the last comma, with no quoting.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)EMoL_EPP_EPR_Param_Nums.epr_msg, (UInt16)EMoL_EPP_EPR_Sub_Change.Value, this.EPR_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely, unlike the config-line methods, which append.
            configString = String.Format("{0},{1}", (UInt16)EMoL_EPP_Group_Types.EPR, this.ID);
        }

        /// <summary>
        /// Only the Change sub-block is handled. On a match, macrostring becomes "prefix,value" for
        /// the requested parameter; the sub-block and parameter numbers are not part of the output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string startString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // For any other sub-block or an unknown parameter number, macrostring is left exactly
            // as the caller passed it.
            if(subBlockNumber == (UInt16)EMoL_EPP_EPR_Sub_Change.Value)
            {
                switch(parameterNumber)
                {
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_ept:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_EPT);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_epn:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_EPN);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_bn:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_BN);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_pn:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_PN);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_pv:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_PV);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_msgl:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.EPR_MSGL);
                        break;
                    case (UInt16)EMoL_EPP_EPR_Param_Nums.epr_msg:
                        macrostring = String.Format("{0},{1}", prefix, this.EPR_MSG);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 2 + 4 + 4 + 2 + 10 + 4 + 0 + 0 = 26, so the result is the string "26". The message
            // and ID add nothing.
            UInt32 parameterSum =
                EPR_EPT_MaxParameterSize
                + EPR_EPN_MaxParameterSize
                + EPR_BN_MaxParameterSize
                + EPR_PN_MaxParameterSize
                + EPR_PV_MaxParameterSize
                + EPR_MSGL_MaxParameterSize
                + EPR_MSG_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", parameterSum);
        }

        /// <summary>
        /// Appends fixed-width fields in the order EPT, EPN, BN, PN, PV, MSGL, using each field's
        /// MaxParameterSize as the width, then the raw message; ID is not written.
        /// SetEPACommandPayload reads back in this exact order and these widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_EPT, EPR_EPT_MaxParameterSize, this.EPR_EPT.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_EPN, EPR_EPN_MaxParameterSize, this.EPR_EPN.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_BN, EPR_BN_MaxParameterSize, this.EPR_BN.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_PN, EPR_PN_MaxParameterSize, this.EPR_PN.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_PV, EPR_PV_MaxParameterSize, this.EPR_PV.ToString().Length);
            payload +=
                C1Packet.ConvertNumberToString(this.EPR_MSGL, EPR_MSGL_MaxParameterSize, this.EPR_MSGL.ToString().Length);
            payload +=
                this.EPR_MSG;
        }

        /// <summary>
        /// Each ConvertStringToNumber call advances index by reference past one fixed-width field.
        /// Whatever follows the six fields is the message.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.EPR_EPT = C1Packet.ConvertStringToNumber(payload, ref index, EPR_EPT_MaxParameterSize);
            this.EPR_EPN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_EPN_MaxParameterSize);
            this.EPR_BN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_BN_MaxParameterSize);
            this.EPR_PN = C1Packet.ConvertStringToNumber(payload, ref index, EPR_PN_MaxParameterSize);
            this.EPR_PV = C1Packet.ConvertStringToNumber(payload, ref index, EPR_PV_MaxParameterSize);
            this.EPR_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, EPR_MSGL_MaxParameterSize);
            // Leading and trailing NUL characters are trimmed from the remainder. All values still
            // pass through the setters, so out-of-range numbers are clamped and off-step numbers
            // skipped.
            this.EPR_MSG = payload.Substring(index).Trim('\0');
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Scales the value, the bounds and the step by 1000 to compare them as Int64. For example,
        /// -9.00 gives -9000, which is not below the minimum of -9000, and 0.25 gives 250 % 10 = 0,
        /// so both pass.
        /// </summary>
        protected Boolean IsValidEPR_EPT(decimal epr_ept)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_ept * 1000m) < Convert.ToInt64(EPR_EPT_Min * 1000m))
                || (Convert.ToInt64(epr_ept * 1000m) > Convert.ToInt64(EPR_EPT_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_ept * 1000m) % Convert.ToInt64(EPR_EPT_Increment * 1000m) != 0) &&
                (epr_ept != EPR_EPT_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Applies the same scaled range and step checks as IsValidEPR_EPT, using the EPN bounds.
        /// </summary>
        protected Boolean IsValidEPR_EPN(decimal epr_epn)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_epn * 1000m) < Convert.ToInt64(EPR_EPN_Min * 1000m))
                || (Convert.ToInt64(epr_epn * 1000m) > Convert.ToInt64(EPR_EPN_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_epn * 1000m) % Convert.ToInt64(EPR_EPN_Increment * 1000m) != 0) &&
                (epr_epn != EPR_EPN_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Applies the same scaled range and step checks as IsValidEPR_EPT, using the BN bounds.
        /// </summary>
        protected Boolean IsValidEPR_BN(decimal epr_bn)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_bn * 1000m) < Convert.ToInt64(EPR_BN_Min * 1000m))
                || (Convert.ToInt64(epr_bn * 1000m) > Convert.ToInt64(EPR_BN_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_bn * 1000m) % Convert.ToInt64(EPR_BN_Increment * 1000m) != 0) &&
                (epr_bn != EPR_BN_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Applies the same scaled range and step checks as IsValidEPR_EPT, using the PN bounds.
        /// </summary>
        protected Boolean IsValidEPR_PN(decimal epr_pn)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_pn * 1000m) < Convert.ToInt64(EPR_PN_Min * 1000m))
                || (Convert.ToInt64(epr_pn * 1000m) > Convert.ToInt64(EPR_PN_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_pn * 1000m) % Convert.ToInt64(EPR_PN_Increment * 1000m) != 0) &&
                (epr_pn != EPR_PN_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Applies the same scaled range and step checks as IsValidEPR_EPT; the 9999999999.00 bound
        /// becomes 9999999999000, which is well inside Int64.
        /// </summary>
        protected Boolean IsValidEPR_PV(decimal epr_pv)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_pv * 1000m) < Convert.ToInt64(EPR_PV_Min * 1000m))
                || (Convert.ToInt64(epr_pv * 1000m) > Convert.ToInt64(EPR_PV_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_pv * 1000m) % Convert.ToInt64(EPR_PV_Increment * 1000m) != 0) &&
                (epr_pv != EPR_PV_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Applies the same scaled range and step checks as IsValidEPR_EPT, using the MSGL bounds.
        /// </summary>
        protected Boolean IsValidEPR_MSGL(decimal epr_msgl)
        {
            Boolean status = true;

            if (
                (Convert.ToInt64(epr_msgl * 1000m) < Convert.ToInt64(EPR_MSGL_Min * 1000m))
                || (Convert.ToInt64(epr_msgl * 1000m) > Convert.ToInt64(EPR_MSGL_Max * 1000m)))
            {
                status = false;
            }
            else if (
                (Convert.ToInt64(epr_msgl * 1000m) % Convert.ToInt64(EPR_MSGL_Increment * 1000m) != 0) &&
                (epr_msgl != EPR_MSGL_Max))
            {
                status = false;
            }

            return (status);
        }

        protected Boolean IsValidEPR_MSG(string epr_msg)
        {
            Boolean status = true;

            // The null test comes first, so Length is never read on a null string.
            if (
                (epr_msg == null)
                || (epr_msg.Length < EPR_MSG_Min)
                || (epr_msg.Length > EPR_MSG_Max))
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Unsigned IDs are compared directly, without scaling.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean status = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                status = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                status = false;
            }

            return (status);
        }

        #endregion

        #region Private enums and structures

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SEPR
        {
            public Decimal EPR_EPT;
            public Decimal EPR_EPN;
            public Decimal EPR_BN;
            public Decimal EPR_PN;
            public Decimal EPR_PV;
            public Decimal EPR_MSGL;
            public String EPR_MSG;
            public UInt32 ID;
        }

        #endregion

        #region Private variables

        /// <summary>
        /// The property setters are the only code that writes these fields outside construction.
        /// Equals, GetHashCode, IsValid and GetPayloadData read them directly, bypassing the
        /// getters.
        /// </summary>
        private SEPR _EPR;

        #endregion
        #region Property notification

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when there is at least one subscriber and the SetPayloadData gate is open.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Holds one device record of eight DANTE_ string fields plus a numeric ID and a Label, and moves
 * that record between this object and two wire forms. Each property setter checks its value
 * against the static limits in the Const Values region; an accepted value is stored in the private
 * struct and announced through PropertyChanged, and a rejected one is dropped without any error.
 * GetPayloadData and SetPayloadData pack and unpack a typed binary payload using one fixed field
 * order. The GetEPA and SetEPA methods build comma-separated config and macro text and a
 * fixed-width, NUL-padded command string. The _SendNotification flag is shared by SetPayloadData
 * and OnPropertyChanged, so a bulk load can silence per-field events and raise one combined change
 * instead.
 */
using System;

namespace AlmeLia
{
    /// <summary>
    /// Bindable model: every public property reads and writes a field of the private SBoxDevDANTE
    /// value, and every accepted write raises PropertyChanged with that property's name.
    /// </summary>
    public class CBoxDevDANTE : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The single backing store for all property values. It is a struct held by value, so each
        /// instance owns its own copy, and Equals reads these fields directly rather than going
        /// through the getters.
        /// </summary>
        private SBoxDevDANTE _BoxDevDANTE;

        #region Conditional Compilation
        /// <summary>
        /// Gate checked by OnPropertyChanged. It starts true, and in the shown code only
        /// SetPayloadData switches it off and back on.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The struct's string fields start as null, so they are set to empty here.
        /// SetDefaultValues then assigns every field through its setter. No PropertyChanged event
        /// can be raised during construction because no handler is attached yet.
        /// </summary>
        public CBoxDevDANTE()
        {
            // Initialize the backing store structure
            _BoxDevDANTE.DANTE_MAC_ADDRESS1 = string.Empty;
            _BoxDevDANTE.DANTE_MAC_ADDRESS2 = string.Empty;
            _BoxDevDANTE.DANTE_IP_ADDRESS1 = string.Empty;
            _BoxDevDANTE.DANTE_IP_ADDRESS2 = string.Empty;
            _BoxDevDANTE.DANTE_LINK_STATUS1 = string.Empty;
            _BoxDevDANTE.DANTE_LINK_STATUS2 = string.Empty;
            _BoxDevDANTE.DANTE_BDNAME1 = string.Empty;
            _BoxDevDANTE.DANTE_CHANNELS = string.Empty;
            _BoxDevDANTE.Label = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs at this point, before the
            // derived class's constructor body has run.
            SetDefaultValues();
        }

        // Copy constructor: copies the member fields
        // from the passed object into this one
        public CBoxDevDANTE(CBoxDevDANTE boxdevdante) : this()
        {
            // this() has already applied the defaults. SetValues then copies through the setters,
            // so a source value that fails validation leaves the default in place. A null argument
            // throws NullReferenceException inside SetValues.
            SetValues(boxdevdante);
        }

        /// <summary>
        /// Does no work. Because it is declared, each instance still goes through the runtime's
        /// finalization queue before its memory is reclaimed.
        /// </summary>
        ~CBoxDevDANTE()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Like the other string properties, the setter stores the value only if its validator
        /// accepts it. A null or over-long string is ignored silently: the old value is kept and no
        /// event is raised.
        /// </summary>
        public string DANTE_MAC_ADDRESS1
        {
            get { return _BoxDevDANTE.DANTE_MAC_ADDRESS1; }
            set 
            {
                string tempValue = value;

                // Accepts a length from 0 to DANTE_MAC_ADDRESS1_Max (50). A 51-character value
                // fails here, and the setter leaves the property unchanged.
                if (IsValidDANTE_MAC_ADDRESS1(tempValue))
                {
                    _BoxDevDANTE.DANTE_MAC_ADDRESS1 = tempValue;
                    OnPropertyChanged("DANTE_MAC_ADDRESS1");
                }
            }
        }
        public string DANTE_MAC_ADDRESS2
        {
            get { return _BoxDevDANTE.DANTE_MAC_ADDRESS2; }
            set 
            {
                string tempValue = value;

                if (IsValidDANTE_MAC_ADDRESS2(tempValue))
                {
                    _BoxDevDANTE.DANTE_MAC_ADDRESS2 = tempValue;
                    OnPropertyChanged("DANTE_MAC_ADDRESS2");
                }
            }
        }
        public string DANTE_IP_ADDRESS1
        {
            get { return _BoxDevDANTE.DANTE_IP_ADDRESS1; }
            set 
            {
                string tempValue = value;

                if (IsValidDANTE_IP_ADDRESS1(tempValue))
                {
                    _BoxDevDANTE.DANTE_IP_ADDRESS1 = tempValue;
                    OnPropertyChanged("DANTE_IP_ADDRESS1");
                }
            }
        }
        public string DANTE_IP_ADDRESS2
        {
            get { return _BoxDevDANTE.DANTE_IP_ADDRESS2; }
            set 
            {
                string tempValue = value;

                if (IsValidDANTE_IP_ADDRESS2(tempValue))
                {
                    _BoxDevDANTE.DANTE_IP_ADDRESS2 = tempValue;
                    OnPropertyChanged("DANTE_IP_ADDRESS2");
                }
            }
        }
        public string DANTE_LINK_STATUS1
        {
            get { return _BoxDevDANTE.DANTE_LINK_STATUS1; }
            set 
            {
                string tempValue = value;

                // The limit for LINK_STATUS fields is only 3 characters, so a value like "Down" (4
                // characters) is rejected and the previous status stays.
                if (IsValidDANTE_LINK_STATUS1(tempValue))
                {
                    _BoxDevDANTE.DANTE_LINK_STATUS1 = tempValue;
                    OnPropertyChanged("DANTE_LINK_STATUS1");
                }
            }
        }
        public string DANTE_LINK_STATUS2
        {
            get { return _BoxDevDANTE.DANTE_LINK_STATUS2; }
            set 
            {
                string tempValue = value;

                if (IsValidDANTE_LINK_STATUS2(tempValue))
                {
                    _BoxDevDANTE.DANTE_LINK_STATUS2 = tempValue;
                    OnPropertyChanged("DANTE_LINK_STATUS2");
                }
            }
        }
        public string DANTE_BDNAME1
        {
            get { return _BoxDevDANTE.DANTE_BDNAME1; }
            set 
            {
                string tempValue = value;

                if (IsValidDANTE_BDNAME1(tempValue))
                {
                    _BoxDevDANTE.DANTE_BDNAME1 = tempValue;
                    OnPropertyChanged("DANTE_BDNAME1");
                }
            }
        }
        public string DANTE_CHANNELS
        {
            get { return _BoxDevDANTE.DANTE_CHANNELS; }
            set 
            {
                string tempValue = value;

                // DANTE_CHANNELS_Max is 5, so at most five characters are accepted. This matches
                // the 5-character slot in the EPA command payload.
                if (IsValidDANTE_CHANNELS(tempValue))
                {
                    _BoxDevDANTE.DANTE_CHANNELS = tempValue;
                    OnPropertyChanged("DANTE_CHANNELS");
                }
            }
        }
        /// <summary>
        /// Unlike the string properties, ID clamps an out-of-range value into range before
        /// validating, so an out-of-range write is not dropped.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevDANTE.ID; }
            set 
            {
                uint tempValue = value;

                // Check for a valid maximum data value
                if (tempValue > CBoxDevDANTE.ID_Max)
                {
                    // Any value above ID_Max is replaced by ID_Max rather than rejected. For
                    // example, uint.MaxValue is stored as ID_Max.
                    tempValue = CBoxDevDANTE.ID_Max;
                }

                // Check for a valid minimum data value
                if (tempValue < CBoxDevDANTE.ID_Min)
                {
                    // ID_Min is 0 and the type is uint, so this lower clamp can never change the
                    // value.
                    tempValue = CBoxDevDANTE.ID_Min;
                }

                // After clamping, IsValidID receives only values within the range. With
                // ID_Increment at 1, every such value passes, so each write is stored and
                // announced.
                if (IsValidID(tempValue))
                {
                    _BoxDevDANTE.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _BoxDevDANTE.Label; }
            set 
            {
                string tempValue = value;

                if (IsValidLabel(tempValue))
                {
                    _BoxDevDANTE.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Const Values
        /// <summary>
        /// For each field, _Max and _Min are the inclusive string-length limits used by its
        /// validator. _ParameterNumber is the case label in GetEPAMacroString, and
        /// _MaxParameterSize is the slot width summed by GetEPAPayloadLength and used in
        /// GetEPACommandPayload.
        /// </summary>
        public static uint DANTE_MAC_ADDRESS1_Max { get { return 50; } }
        public static uint DANTE_MAC_ADDRESS1_Min { get { return 0; } }
        public static uint DANTE_MAC_ADDRESS1_Default { get { return 1; } }
        public static uint DANTE_MAC_ADDRESS1_Increment { get { return 1; } }
        public static byte DANTE_MAC_ADDRESS1_Precision { get { return 1; } }
        public static bool DANTE_MAC_ADDRESS1_ReadOnly { get { return true; } }
        public static uint DANTE_MAC_ADDRESS1_ArrayCount { get { return 0; } }
        public static string DANTE_MAC_ADDRESS1_Description { get { return "MAC_ADDRESS1"; } }
        public static uint DANTE_MAC_ADDRESS1_ParameterNumber { get { return 1; } }
        public static uint DANTE_MAC_ADDRESS1_MaxParameterSize { get { return 50; } }
        public static uint DANTE_MAC_ADDRESS1_PropertyID { get { return 1070; } }

        public static uint DANTE_MAC_ADDRESS2_Max { get { return 50; } }
        public static uint DANTE_MAC_ADDRESS2_Min { get { return 0; } }
        public static uint DANTE_MAC_ADDRESS2_Default { get { return 1; } }
        public static uint DANTE_MAC_ADDRESS2_Increment { get { return 1; } }
        public static byte DANTE_MAC_ADDRESS2_Precision { get { return 1; } }
        public static bool DANTE_MAC_ADDRESS2_ReadOnly { get { return true; } }
        public static uint DANTE_MAC_ADDRESS2_ArrayCount { get { return 0; } }
        public static string DANTE_MAC_ADDRESS2_Description { get { return "MAC_ADDRESS2"; } }
        public static uint DANTE_MAC_ADDRESS2_ParameterNumber { get { return 2; } }
        public static uint DANTE_MAC_ADDRESS2_MaxParameterSize { get { return 50; } }
        public static uint DANTE_MAC_ADDRESS2_PropertyID { get { return 1071; } }

        public static uint DANTE_IP_ADDRESS1_Max { get { return 50; } }
        public static uint DANTE_IP_ADDRESS1_Min { get { return 0; } }
        public static uint DANTE_IP_ADDRESS1_Default { get { return 1; } }
        public static uint DANTE_IP_ADDRESS1_Increment { get { return 1; } }
        public static byte DANTE_IP_ADDRESS1_Precision { get { return 1; } }
        public static bool DANTE_IP_ADDRESS1_ReadOnly { get { return true; } }
        public static uint DANTE_IP_ADDRESS1_ArrayCount { get { return 0; } }
        public static string DANTE_IP_ADDRESS1_Description { get { return "IP_ADDRESS1"; } }
        public static uint DANTE_IP_ADDRESS1_ParameterNumber { get { return 3; } }
        public static uint DANTE_IP_ADDRESS1_MaxParameterSize { get { return 50; } }
        public static uint DANTE_IP_ADDRESS1_PropertyID { get { return 1072; } }

        public static uint DANTE_IP_ADDRESS2_Max { get { return 50; } }
        public static uint DANTE_IP_ADDRESS2_Min { get { return 0; } }
        public static uint DANTE_IP_ADDRESS2_Default { get { return 1; } }
        public static uint DANTE_IP_ADDRESS2_Increment { get { return 1; } }
        public static byte DANTE_IP_ADDRESS2_Precision { get { return 1; } }
        public static bool DANTE_IP_ADDRESS2_ReadOnly { get { return true; } }
        public static uint DANTE_IP_ADDRESS2_ArrayCount { get { return 0; } }
        public static string DANTE_IP_ADDRESS2_Description { get { return "IP_ADDRESS2"; } }
        public static uint DANTE_IP_ADDRESS2_ParameterNumber { get { return 4; } }
        public static uint DANTE_IP_ADDRESS2_MaxParameterSize { get { return 50; } }
        public static uint DANTE_IP_ADDRESS2_PropertyID { get { return 1073; } }

        /// <summary>
        /// The LINK_STATUS fields use 3 for both the length limit and the slot width, so any value
        /// that passes the setter fits its 3-character command slot.
        /// </summary>
        public static uint DANTE_LINK_STATUS1_Max { get { return 3; } }
        public static uint DANTE_LINK_STATUS1_Min { get { return 0; } }
        public static uint DANTE_LINK_STATUS1_Default { get { return 1; } }
        public static uint DANTE_LINK_STATUS1_Increment { get { return 1; } }
        public static byte DANTE_LINK_STATUS1_Precision { get { return 1; } }
        public static bool DANTE_LINK_STATUS1_ReadOnly { get { return true; } }
        public static uint DANTE_LINK_STATUS1_ArrayCount { get { return 0; } }
        public static string DANTE_LINK_STATUS1_Description { get { return "LINK_STATUS1"; } }
        public static uint DANTE_LINK_STATUS1_ParameterNumber { get { return 5; } }
        public static uint DANTE_LINK_STATUS1_MaxParameterSize { get { return 3; } }
        public static uint DANTE_LINK_STATUS1_PropertyID { get { return 1074; } }

        public static uint DANTE_LINK_STATUS2_Max { get { return 3; } }
        public static uint DANTE_LINK_STATUS2_Min { get { return 0; } }
        public static uint DANTE_LINK_STATUS2_Default { get { return 1; } }
        public static uint DANTE_LINK_STATUS2_Increment { get { return 1; } }
        public static byte DANTE_LINK_STATUS2_Precision { get { return 1; } }
        public static bool DANTE_LINK_STATUS2_ReadOnly { get { return true; } }
        public static uint DANTE_LINK_STATUS2_ArrayCount { get { return 0; } }
        public static string DANTE_LINK_STATUS2_Description { get { return "LINK_STATUS2"; } }
        public static uint DANTE_LINK_STATUS2_ParameterNumber { get { return 6; } }
        public static uint DANTE_LINK_STATUS2_MaxParameterSize { get { return 3; } }
        public static uint DANTE_LINK_STATUS2_PropertyID { get { return 1075; } }

        public static uint DANTE_BDNAME1_Max { get { return 50; } }
        public static uint DANTE_BDNAME1_Min { get { return 0; } }
        public static uint DANTE_BDNAME1_Default { get { return 1; } }
        public static uint DANTE_BDNAME1_Increment { get { return 1; } }
        public static byte DANTE_BDNAME1_Precision { get { return 1; } }
        /// <summary>
        /// DANTE_BDNAME1 is the only DANTE_ field whose ReadOnly constant is false. It is also the
        /// only DANTE_ field written by GetEPAConfigString.
        /// </summary>
        public static bool DANTE_BDNAME1_ReadOnly { get { return false; } }
        public static uint DANTE_BDNAME1_ArrayCount { get { return 0; } }
        public static string DANTE_BDNAME1_Description { get { return "BDNAME1"; } }
        public static uint DANTE_BDNAME1_ParameterNumber { get { return 7; } }
        public static uint DANTE_BDNAME1_MaxParameterSize { get { return 50; } }
        public static uint DANTE_BDNAME1_PropertyID { get { return 1076; } }

        public static uint DANTE_CHANNELS_Max { get { return 5; } }
        public static uint DANTE_CHANNELS_Min { get { return 0; } }
        public static uint DANTE_CHANNELS_Default { get { return 1; } }
        public static uint DANTE_CHANNELS_Increment { get { return 1; } }
        public static byte DANTE_CHANNELS_Precision { get { return 1; } }
        public static bool DANTE_CHANNELS_ReadOnly { get { return true; } }
        public static uint DANTE_CHANNELS_ArrayCount { get { return 0; } }
        public static string DANTE_CHANNELS_Description { get { return "CHANNELS"; } }
        public static uint DANTE_CHANNELS_ParameterNumber { get { return 8; } }
        public static uint DANTE_CHANNELS_MaxParameterSize { get { return 5; } }
        public static uint DANTE_CHANNELS_PropertyID { get { return 1077; } }

        /// <summary>
        /// ID_Max bounds both the clamp in the ID setter and the range check in IsValidID.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// ID and Label have empty descriptions and parameter number 0, so GetEPAMacroString has no
        /// case for them.
        /// </summary>
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// For Label, _Max is a length limit of 255 characters, enforced by IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
        #endregion

        #region Public / Protected Methods

        /// <summary>
        /// Assigns through the setters, so each reset raises PropertyChanged when handlers are
        /// attached. Empty strings and ID 0 all pass validation, so every field is actually reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            DANTE_MAC_ADDRESS1 = "";
            DANTE_MAC_ADDRESS2 = "";
            DANTE_IP_ADDRESS1 = "";
            DANTE_IP_ADDRESS2 = "";
            DANTE_LINK_STATUS1 = "";
            DANTE_LINK_STATUS2 = "";
            DANTE_BDNAME1 = "";
            DANTE_CHANNELS = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters, so validation runs and one event is
        /// raised per accepted field. The ID is copied too, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CBoxDevDANTE boxdevdante)
        {
            DANTE_MAC_ADDRESS1 = boxdevdante.DANTE_MAC_ADDRESS1;
            DANTE_MAC_ADDRESS2 = boxdevdante.DANTE_MAC_ADDRESS2;
            DANTE_IP_ADDRESS1 = boxdevdante.DANTE_IP_ADDRESS1;
            DANTE_IP_ADDRESS2 = boxdevdante.DANTE_IP_ADDRESS2;
            DANTE_LINK_STATUS1 = boxdevdante.DANTE_LINK_STATUS1;
            DANTE_LINK_STATUS2 = boxdevdante.DANTE_LINK_STATUS2;
            DANTE_BDNAME1 = boxdevdante.DANTE_BDNAME1;
            DANTE_CHANNELS = boxdevdante.DANTE_CHANNELS;
            ID = boxdevdante.ID;
            Label = boxdevdante.Label;

        }

        /// <summary>
        /// Compares all ten backing fields of both instances. Strings are compared with ==, which
        /// is ordinal value equality, so two separate objects with identical contents are equal. A
        /// null argument or another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = (other is CBoxDevDANTE) &&
                           (_BoxDevDANTE.DANTE_MAC_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS1) &&
                           (_BoxDevDANTE.DANTE_MAC_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS2) &&
                           (_BoxDevDANTE.DANTE_IP_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS1) &&
                           (_BoxDevDANTE.DANTE_IP_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS2) &&
                           (_BoxDevDANTE.DANTE_LINK_STATUS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS1) &&
                           (_BoxDevDANTE.DANTE_LINK_STATUS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS2) &&
                           (_BoxDevDANTE.DANTE_BDNAME1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_BDNAME1) &&
                           (_BoxDevDANTE.DANTE_CHANNELS == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_CHANNELS) &&
                           (_BoxDevDANTE.ID == ((CBoxDevDANTE)other)._BoxDevDANTE.ID) &&
                           (_BoxDevDANTE.Label == ((CBoxDevDANTE)other)._BoxDevDANTE.Label);
            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// The validators are joined with ||, so evaluation stops at the first one that returns
        /// true, and the result is true if any single field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidDANTE_MAC_ADDRESS1(_BoxDevDANTE.DANTE_MAC_ADDRESS1) ||
                   IsValidDANTE_MAC_ADDRESS2(_BoxDevDANTE.DANTE_MAC_ADDRESS2) ||
                   IsValidDANTE_IP_ADDRESS1(_BoxDevDANTE.DANTE_IP_ADDRESS1) ||
                   IsValidDANTE_IP_ADDRESS2(_BoxDevDANTE.DANTE_IP_ADDRESS2) ||
                   IsValidDANTE_LINK_STATUS1(_BoxDevDANTE.DANTE_LINK_STATUS1) ||
                   IsValidDANTE_LINK_STATUS2(_BoxDevDANTE.DANTE_LINK_STATUS2) ||
                   IsValidDANTE_BDNAME1(_BoxDevDANTE.DANTE_BDNAME1) ||
                   IsValidDANTE_CHANNELS(_BoxDevDANTE.DANTE_CHANNELS) ||
                   IsValidID(_BoxDevDANTE.ID) ||
                   IsValidLabel(_BoxDevDANTE.Label);
        }

        /// <summary>
        /// Builds a payload of type 1652. In order it holds eight string sub-payloads, then the ID
        /// as four raw bytes, then a Label sub-payload. SetPayloadData reads back this exact order.
        /// Returns false if any step throws, and the out payload may then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool dataReturned = true;

            // The out parameter is initialized before the try block, so the caller receives an
            // initialized payload even when the method returns false.
            C1Packet.InitPayload(out payload, 1652, 2);

            try
            {
                // Each string is wrapped in its own sub-payload carrying a header. The receiver
                // uses that header to find where the next field starts.
                C1Packet.SPayload PayloadDANTE_MAC_ADDRESS1 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_MAC_ADDRESS1, 0);
                C1Packet.SPayload PayloadDANTE_MAC_ADDRESS2 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_MAC_ADDRESS2, 0);
                C1Packet.SPayload PayloadDANTE_IP_ADDRESS1 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_IP_ADDRESS1, 0);
                C1Packet.SPayload PayloadDANTE_IP_ADDRESS2 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_IP_ADDRESS2, 0);
                C1Packet.SPayload PayloadDANTE_LINK_STATUS1 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_LINK_STATUS1, 0);
                C1Packet.SPayload PayloadDANTE_LINK_STATUS2 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_LINK_STATUS2, 0);
                C1Packet.SPayload PayloadDANTE_BDNAME1 = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_BDNAME1, 0);
                C1Packet.SPayload PayloadDANTE_CHANNELS = C1Packet.CreateStringPayload(_BoxDevDANTE.DANTE_CHANNELS, 0);
                C1Packet.SPayload PayloadLabel = C1Packet.CreateStringPayload(_BoxDevDANTE.Label, 0);

                UInt32 index = 0;
                // The buffer size is the sum of the nine sub-payload lengths plus sizeof(UInt32),
                // which is 4 for the ID. For example, lengths of 10 each give 9×10+4 = 94 bytes.
                UInt32 boxdevdanteSize = PayloadDANTE_MAC_ADDRESS1.Header.PayloadLength +
                                        PayloadDANTE_MAC_ADDRESS2.Header.PayloadLength +
                                        PayloadDANTE_IP_ADDRESS1.Header.PayloadLength +
                                        PayloadDANTE_IP_ADDRESS2.Header.PayloadLength +
                                        PayloadDANTE_LINK_STATUS1.Header.PayloadLength +
                                        PayloadDANTE_LINK_STATUS2.Header.PayloadLength +
                                        PayloadDANTE_BDNAME1.Header.PayloadLength +
                                        PayloadDANTE_CHANNELS.Header.PayloadLength +
                                        sizeof(UInt32) +
                                        PayloadLabel.Header.PayloadLength;

                // Sized exactly from the sum above. If a serialized sub-payload is longer than its
                // Header.PayloadLength, CopyTo throws ArgumentException, and the catch turns that
                // into a false result.
                payload.Payload = new byte[boxdevdanteSize];

                // index advances by each header's PayloadLength, so that value must equal the
                // number of bytes PayloadToByteArray produces, or later fields would overlap or
                // leave gaps.
                C1Packet.PayloadToByteArray(PayloadDANTE_MAC_ADDRESS1).CopyTo(payload.Payload, index);
                index += PayloadDANTE_MAC_ADDRESS1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_MAC_ADDRESS2).CopyTo(payload.Payload, index);
                index += PayloadDANTE_MAC_ADDRESS2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_IP_ADDRESS1).CopyTo(payload.Payload, index);
                index += PayloadDANTE_IP_ADDRESS1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_IP_ADDRESS2).CopyTo(payload.Payload, index);
                index += PayloadDANTE_IP_ADDRESS2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_LINK_STATUS1).CopyTo(payload.Payload, index);
                index += PayloadDANTE_LINK_STATUS1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_LINK_STATUS2).CopyTo(payload.Payload, index);
                index += PayloadDANTE_LINK_STATUS2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_BDNAME1).CopyTo(payload.Payload, index);
                index += PayloadDANTE_BDNAME1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PayloadDANTE_CHANNELS).CopyTo(payload.Payload, index);
                index += PayloadDANTE_CHANNELS.Header.PayloadLength;

                // The ID is written as bare bytes with no sub-payload header. BitConverter uses
                // the machine's byte order, and SetPayloadData reads it back with
                // BitConverter.ToUInt32 at the same offset.
                BitConverter.GetBytes(_BoxDevDANTE.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(PayloadLabel).CopyTo(payload.Payload, index);
                index += PayloadLabel.Header.PayloadLength;

                // Called only after every field is copied in, so it works on the completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from building or copying is absorbed. The caller learns of the
                // failure only through the false return.
                dataReturned = false;
            }

            return dataReturned;
        }

        /// <summary>
        /// Unpacks a type-1652 payload in the same order GetPayloadData writes it. Each field goes
        /// through its setter, so values that fail validation are skipped silently. isCopy keeps
        /// the current ID. sendNotifications set to false replaces the per-field events with a
        /// single "BoxDevDANTE" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool dataReceived = true;

            // A payload of any other type is rejected before any field is touched, and the method
            // returns false.
            if (payload.Header.PayloadType == 1652)
            {
                try
                {
                    // Muting the gate makes OnPropertyChanged ignore each of the ten setter calls
                    // below.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    // The read position within payload.Payload. ByteArrayToPayload moves it past
                    // each sub-payload it reads.
                    UInt32 index = 0;

                    C1Packet.SPayload PayloadDANTE_MAC_ADDRESS1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Bytes are decoded as UTF-8. A decoded string longer than the field's _Max
                    // fails the setter, and the old value remains.
                    DANTE_MAC_ADDRESS1 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_MAC_ADDRESS1.Payload);

                    C1Packet.SPayload PayloadDANTE_MAC_ADDRESS2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_MAC_ADDRESS2 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_MAC_ADDRESS2.Payload);

                    C1Packet.SPayload PayloadDANTE_IP_ADDRESS1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_IP_ADDRESS1 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_IP_ADDRESS1.Payload);

                    C1Packet.SPayload PayloadDANTE_IP_ADDRESS2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_IP_ADDRESS2 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_IP_ADDRESS2.Payload);

                    C1Packet.SPayload PayloadDANTE_LINK_STATUS1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_LINK_STATUS1 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_LINK_STATUS1.Payload);

                    C1Packet.SPayload PayloadDANTE_LINK_STATUS2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_LINK_STATUS2 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_LINK_STATUS2.Payload);

                    C1Packet.SPayload PayloadDANTE_BDNAME1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_BDNAME1 = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_BDNAME1.Payload);

                    C1Packet.SPayload PayloadDANTE_CHANNELS = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    DANTE_CHANNELS = System.Text.UTF8Encoding.UTF8.GetString(PayloadDANTE_CHANNELS.Payload);

                    // Do not unpack ID if this is a copy
                    if (!isCopy)
                    {
                        // BitConverter.ToUInt32 throws if fewer than four bytes remain after
                        // index. The catch below handles that and reports failure.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    // The index moves past the four ID bytes even when the ID is not read, so
                    // Label is still read from the correct offset.
                    index += sizeof(UInt32);

                    C1Packet.SPayload PayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.UTF8Encoding.UTF8.GetString(PayloadLabel.Payload);

                    // This event is raised only when the whole unpack succeeds. The gate is
                    // restored first, so the combined "BoxDevDANTE" notification itself is not
                    // blocked.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevDANTE");
                    }
                }
                catch
                {
                    // The gate is restored on failure so later edits notify again. Fields assigned
                    // before the exception keep their new values, and no combined event is raised,
                    // so listeners may miss a partial update made while muted.
                    _SendNotification = true;
                    dataReceived = false;
                }
            }
            else
            {
                // The payload type did not match, so the object is left unchanged.
                dataReceived = false;
            }

            return dataReceived;
        }

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and passes it to the overload below, which appends one
        /// line to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string commandBeginning = string.Format("{0},{1},", (UInt16)7, ID);

            GetEPAConfigString(commandBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces. The line is the prefix, then "7,7,", then DANTE_BDNAME1,
        /// then CRLF. With ID 12 and BDNAME1 "Box", the result is "7,12,7,7,Box\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)7, DANTE_BDNAME1);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and leaves no trailing comma.
        /// With ID 12, the result is "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(UInt16)7, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the field chosen by
        /// subBlockNumber 7 and parameterNumber 1 to 8, which match the _ParameterNumber constants.
        /// For any other pair, macrostring is left as the caller passed it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 7 is handled. With prefix "M" and parameterNumber 3, the result is
            // "M," followed by DANTE_IP_ADDRESS1.
            switch (subBlockNumber)
            {
                case 7:
                    switch (parameterNumber)
                    {
                        case 1:
                            // DANTE_MAC_ADDRESS1
                            macrostring = string.Format("{0},{1}", prefix, DANTE_MAC_ADDRESS1);
                            break;
                        case 2:
                            // DANTE_MAC_ADDRESS2
                            macrostring = string.Format("{0},{1}", prefix, DANTE_MAC_ADDRESS2);
                            break;
                        case 3:
                            // DANTE_IP_ADDRESS1
                            macrostring = string.Format("{0},{1}", prefix, DANTE_IP_ADDRESS1);
                            break;
                        case 4:
                            // DANTE_IP_ADDRESS2
                            macrostring = string.Format("{0},{1}", prefix, DANTE_IP_ADDRESS2);
                            break;
                        case 5:
                            // DANTE_LINK_STATUS1
                            macrostring = string.Format("{0},{1}", prefix, DANTE_LINK_STATUS1);
                            break;
                        case 6:
                            // DANTE_LINK_STATUS2
                            macrostring = string.Format("{0},{1}", prefix, DANTE_LINK_STATUS2);
                            break;
                        case 7:
                            // DANTE_BDNAME1
                            macrostring = string.Format("{0},{1}", prefix, DANTE_BDNAME1);
                            break;
                        case 8:
                            // DANTE_CHANNELS
                            macrostring = string.Format("{0},{1}", prefix, DANTE_CHANNELS);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed slot widths: 50×4 + 3×2 + 50 + 5 + 0 = 261. This matches the number of
        /// characters GetEPACommandPayload appends. Label is not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;

            length += DANTE_MAC_ADDRESS1_MaxParameterSize;
            length += DANTE_MAC_ADDRESS2_MaxParameterSize;
            length += DANTE_IP_ADDRESS1_MaxParameterSize;
            length += DANTE_IP_ADDRESS2_MaxParameterSize;
            length += DANTE_LINK_STATUS1_MaxParameterSize;
            length += DANTE_LINK_STATUS2_MaxParameterSize;
            length += DANTE_BDNAME1_MaxParameterSize;
            length += DANTE_CHANNELS_MaxParameterSize;
            // ID_MaxParameterSize is 0, so adding it leaves the total at 261. No ID slot is
            // written in the command payload either.
            length += ID_MaxParameterSize;

            // The length is returned as decimal text, for example "261".
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends each DANTE_ field padded with '\0' to its fixed width. PadRight never truncates,
        /// so the layout holds only because the setters cap each field at the same width used here.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += DANTE_MAC_ADDRESS1.PadRight(50, '\0');
            payload += DANTE_MAC_ADDRESS2.PadRight(50, '\0');
            payload += DANTE_IP_ADDRESS1.PadRight(50, '\0');
            payload += DANTE_IP_ADDRESS2.PadRight(50, '\0');
            // The two LINK_STATUS slots are 3 characters wide. A status of "Up" becomes "Up\0".
            payload += DANTE_LINK_STATUS1.PadRight(3, '\0');
            payload += DANTE_LINK_STATUS2.PadRight(3, '\0');
            payload += DANTE_BDNAME1.PadRight(50, '\0');
            payload += DANTE_CHANNELS.PadRight(5, '\0');
        }

        /// <summary>
        /// The reverse of GetEPACommandPayload: it reads the eight fields at fixed offsets starting
        /// at character 0. A string shorter than 261 characters makes Substring throw
        /// ArgumentOutOfRangeException, and that exception is not caught here. Fields read before
        /// the failure keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Trim('\0') removes the padding from both ends, so "Up\0" is read back as "Up". A
            // real character inside the slot is never removed.
            DANTE_MAC_ADDRESS1 = payload.Substring(index, 50).Trim('\0');
            index += 50;
            DANTE_MAC_ADDRESS2 = payload.Substring(index, 50).Trim('\0');
            index += 50;
            DANTE_IP_ADDRESS1 = payload.Substring(index, 50).Trim('\0');
            index += 50;
            DANTE_IP_ADDRESS2 = payload.Substring(index, 50).Trim('\0');
            index += 50;
            // The offset has reached 200 after four 50-character slots. The two status slots
            // occupy characters 200 to 205.
            DANTE_LINK_STATUS1 = payload.Substring(index, 3).Trim('\0');
            index += 3;
            DANTE_LINK_STATUS2 = payload.Substring(index, 3).Trim('\0');
            index += 3;
            DANTE_BDNAME1 = payload.Substring(index, 50).Trim('\0');
            index += 50;
            DANTE_CHANNELS = payload.Substring(index, 5).Trim('\0');
            index += 5;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// A string is valid when it is non-null and its length is between the field's _Min and
        /// _Max, inclusive. Since _Min is 0, only null or an over-long string fails. Every string
        /// validator in this region follows this pattern.
        /// </summary>
        protected bool IsValidDANTE_MAC_ADDRESS1(string dante_mac_address1)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_mac_address1 == null) || (dante_mac_address1.Length < CBoxDevDANTE.DANTE_MAC_ADDRESS1_Min) || (dante_mac_address1.Length > CBoxDevDANTE.DANTE_MAC_ADDRESS1_Max))
            {
                // The setter uses a false result to skip both the store and the notification.
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_MAC_ADDRESS2(string dante_mac_address2)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_mac_address2 == null) || (dante_mac_address2.Length < CBoxDevDANTE.DANTE_MAC_ADDRESS2_Min) || (dante_mac_address2.Length > CBoxDevDANTE.DANTE_MAC_ADDRESS2_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_IP_ADDRESS1(string dante_ip_address1)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_ip_address1 == null) || (dante_ip_address1.Length < CBoxDevDANTE.DANTE_IP_ADDRESS1_Min) || (dante_ip_address1.Length > CBoxDevDANTE.DANTE_IP_ADDRESS1_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_IP_ADDRESS2(string dante_ip_address2)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_ip_address2 == null) || (dante_ip_address2.Length < CBoxDevDANTE.DANTE_IP_ADDRESS2_Min) || (dante_ip_address2.Length > CBoxDevDANTE.DANTE_IP_ADDRESS2_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_LINK_STATUS1(string dante_link_status1)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_link_status1 == null) || (dante_link_status1.Length < CBoxDevDANTE.DANTE_LINK_STATUS1_Min) || (dante_link_status1.Length > CBoxDevDANTE.DANTE_LINK_STATUS1_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_LINK_STATUS2(string dante_link_status2)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_link_status2 == null) || (dante_link_status2.Length < CBoxDevDANTE.DANTE_LINK_STATUS2_Min) || (dante_link_status2.Length > CBoxDevDANTE.DANTE_LINK_STATUS2_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_BDNAME1(string dante_bdname1)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_bdname1 == null) || (dante_bdname1.Length < CBoxDevDANTE.DANTE_BDNAME1_Min) || (dante_bdname1.Length > CBoxDevDANTE.DANTE_BDNAME1_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidDANTE_CHANNELS(string dante_channels)
        {
            bool valid = true;

            // Check for a valid string length
            if ((dante_channels == null) || (dante_channels.Length < CBoxDevDANTE.DANTE_CHANNELS_Min) || (dante_channels.Length > CBoxDevDANTE.DANTE_CHANNELS_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Returns false only for an ID outside ID_Min to ID_Max, or one that is not a whole
        /// multiple of ID_Increment. ID_Max itself is exempt from the multiple check.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            uint data = id;

            // Check for a value within the valid range
            if ((id < CBoxDevDANTE.ID_Min) || (id > CBoxDevDANTE.ID_Max))
            {
                valid = false;
            }
            // Check for an increment that is an integer number of increments from the minimum value
            else if (((id % CBoxDevDANTE.ID_Increment) != 0) && (id != ID_Max))
            {
                // With ID_Increment at 1, id % 1 is always 0, so this branch never fires for the
                // current limits.
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// An empty label is valid. A label of 256 or more characters is rejected, and the setter
        /// keeps the old label.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            // Check for a valid string length
            if ((label == null) || (label.Length < CBoxDevDANTE.Label_Min) || (label.Length > CBoxDevDANTE.Label_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised with the property name after each accepted write. A bulk load through
        /// SetPayloadData may instead raise it once with "BoxDevDANTE".
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events are delivered only when a handler is attached and the _SendNotification gate is
        /// open. Both conditions are checked on every call.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The layout attribute affects only marshaling. In this class the struct is used purely as
        /// managed storage, and being private, it can only be reached from here.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SBoxDevDANTE
        {
            public string DANTE_MAC_ADDRESS1;
            public string DANTE_MAC_ADDRESS2;
            public string DANTE_IP_ADDRESS1;
            public string DANTE_IP_ADDRESS2;
            public string DANTE_LINK_STATUS1;
            public string DANTE_LINK_STATUS2;
            public string DANTE_BDNAME1;
            public string DANTE_CHANNELS;
            /// <summary>
            /// The only non-string field. It is serialized as four raw bytes by the payload methods
            /// rather than as a sub-payload.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }
        #endregion
    }
}

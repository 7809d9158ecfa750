/*
 * Holds one upload record in a private struct: three numeric length fields, a numeric file-type
 * field, three strings, an ID and a label. Each value is exposed through a property whose setter
 * clamps numbers to fixed bounds, validates the value, stores it and raises PropertyChanged.
 * Static per-field properties publish the bounds, increments, parameter numbers, sizes and IDs
 * that the setters, validators and EPA methods read. GetPayloadData and SetPayloadData serialize
 * the fields in one fixed order to and from a C1Packet payload of type 1682, and the two must keep
 * the same order and slot widths. Every load path writes through the setters, so a rejected value
 * leaves the previous one in place.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Change notification fires only after a value has passed validation and been stored, so
    /// listeners never see a rejected value.
    /// </summary>
    public class CUPLOAD : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all property values. Equals compares these fields directly, and
        /// the payload and validation code read them without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SUPLOAD
        {
            public decimal UPLOAD_BXNL;
            public string UPLOAD_BXN;
            public decimal UPLOAD_FT;
            public decimal UPLOAD_PVL;
            public string UPLOAD_PV;
            public decimal UPLOAD_MSGL;
            public string UPLOAD_MSG;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Struct-typed field whose members are assigned in place; copying _UPLOAD into a local and
        /// changing the copy would not change this instance.
        /// </summary>
        private SUPLOAD _UPLOAD;
        /// <summary>
        /// Gate read by OnPropertyChanged. It is set to false only inside SetPayloadData when
        /// sendNotifications is false, and every exit path of that method sets it back to true.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// The string members are set to string.Empty first, and then SetDefaultValues runs through
        /// the setters. Because SetDefaultValues is virtual, a derived override runs here before
        /// the derived constructor body.
        /// </summary>
        public CUPLOAD()
        {
            // - BEGIN CUSTOMER CODE SECTION 4
            _UPLOAD.UPLOAD_BXN = string.Empty;
            _UPLOAD.UPLOAD_PV = string.Empty;
            _UPLOAD.UPLOAD_MSG = string.Empty;
            _UPLOAD.Label = string.Empty;
            // - END CUSTOMER CODE SECTION 4

            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and fills defaults; SetValues then copies every field, ID included,
        /// through the setters. A null upload throws NullReferenceException inside SetValues.
        /// </summary>
        public CUPLOAD(CUPLOAD upload) : this()
        {
            SetValues(upload);
        }

        ~CUPLOAD()
        {
            // - BEGIN CUSTOMER CODE SECTION 5
            // - END CUSTOMER CODE SECTION 5
        }

        /// <summary>
        /// Clamps first and validates second. For example, 12000 becomes 9999.000, which is on the
        /// 0.010 increment and is stored. A value of 12.345 is inside the range but off the
        /// increment, so it is dropped silently with no event and no exception.
        /// </summary>
        public decimal UPLOAD_BXNL
        {
            get { return _UPLOAD.UPLOAD_BXNL; }

            set
            {
                decimal decimalValue = value;
                if (decimalValue > UPLOAD_BXNL_Max) decimalValue = UPLOAD_BXNL_Max;
                if (decimalValue < UPLOAD_BXNL_Min) decimalValue = UPLOAD_BXNL_Min;
                if (IsValidUPLOAD_BXNL(decimalValue))
                {
                    _UPLOAD.UPLOAD_BXNL = decimalValue;
                    OnPropertyChanged("UPLOAD_BXNL");
                }
            }
        }

        /// <summary>
        /// String setters do not clamp. A null value or one longer than UPLOAD_BXN_Max characters
        /// is rejected silently and the old text stays.
        /// </summary>
        public string UPLOAD_BXN
        {
            get { return _UPLOAD.UPLOAD_BXN; }

            set
            {
                string strValue = value;
                if (IsValidUPLOAD_BXN(strValue))
                {
                    _UPLOAD.UPLOAD_BXN = strValue;
                    OnPropertyChanged("UPLOAD_BXN");
                }
            }
        }

        /// <summary>
        /// Same clamp-then-validate path as UPLOAD_BXNL, but the range is -9.000 to 99.000. For
        /// example, -20 is stored as -9.000.
        /// </summary>
        public decimal UPLOAD_FT
        {
            get { return _UPLOAD.UPLOAD_FT; }

            set
            {
                decimal decimalValue = value;
                if (decimalValue > UPLOAD_FT_Max) decimalValue = UPLOAD_FT_Max;
                if (decimalValue < UPLOAD_FT_Min) decimalValue = UPLOAD_FT_Min;
                if (IsValidUPLOAD_FT(decimalValue))
                {
                    _UPLOAD.UPLOAD_FT = decimalValue;
                    OnPropertyChanged("UPLOAD_FT");
                }
            }
        }

        /// <summary>
        /// Same path as UPLOAD_BXNL, with the range -999.000 to 9999.000 and increment 0.010.
        /// </summary>
        public decimal UPLOAD_PVL
        {
            get { return _UPLOAD.UPLOAD_PVL; }

            set
            {
                decimal decimalValue = value;
                if (decimalValue > UPLOAD_PVL_Max) decimalValue = UPLOAD_PVL_Max;
                if (decimalValue < UPLOAD_PVL_Min) decimalValue = UPLOAD_PVL_Min;
                if (IsValidUPLOAD_PVL(decimalValue))
                {
                    _UPLOAD.UPLOAD_PVL = decimalValue;
                    OnPropertyChanged("UPLOAD_PVL");
                }
            }
        }

        public string UPLOAD_PV
        {
            get { return _UPLOAD.UPLOAD_PV; }

            set
            {
                string strValue = value;
                if (IsValidUPLOAD_PV(strValue))
                {
                    _UPLOAD.UPLOAD_PV = strValue;
                    OnPropertyChanged("UPLOAD_PV");
                }
            }
        }

        /// <summary>
        /// Same path as UPLOAD_BXNL, with the range -999.000 to 9999.000 and increment 0.010.
        /// </summary>
        public decimal UPLOAD_MSGL
        {
            get { return _UPLOAD.UPLOAD_MSGL; }

            set
            {
                decimal decimalValue = value;
                if (decimalValue > UPLOAD_MSGL_Max) decimalValue = UPLOAD_MSGL_Max;
                if (decimalValue < UPLOAD_MSGL_Min) decimalValue = UPLOAD_MSGL_Min;
                if (IsValidUPLOAD_MSGL(decimalValue))
                {
                    _UPLOAD.UPLOAD_MSGL = decimalValue;
                    OnPropertyChanged("UPLOAD_MSGL");
                }
            }
        }

        public string UPLOAD_MSG
        {
            get { return _UPLOAD.UPLOAD_MSG; }

            set
            {
                string strValue = value;
                if (IsValidUPLOAD_MSG(strValue))
                {
                    _UPLOAD.UPLOAD_MSG = strValue;
                    OnPropertyChanged("UPLOAD_MSG");
                }
            }
        }

        /// <summary>
        /// Values above ID_Max are clamped down to it. The increment is 1, so every clamped value
        /// passes IsValidID and is stored.
        /// </summary>
        public uint ID
        {
            get { return _UPLOAD.ID; }

            set
            {
                uint uintValue = value;
                if (uintValue > ID_Max) uintValue = ID_Max;
                if (uintValue < ID_Min) uintValue = ID_Min;
                if (IsValidID(uintValue))
                {
                    _UPLOAD.ID = uintValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to Label_Max (255) characters.
        /// </summary>
        public string Label
        {
            get { return _UPLOAD.Label; }

            set
            {
                string strValue = value;
                if (IsValidLabel(strValue))
                {
                    _UPLOAD.Label = strValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Metadata for UPLOAD_BXNL. Max, Min and Increment drive the setter and
        /// IsValidUPLOAD_BXNL; ParameterNumber and MaxParameterSize feed the EPA methods.
        /// </summary>
        public static decimal UPLOAD_BXNL_Max
        {
            get { return 9999.000m; }
        }

        public static decimal UPLOAD_BXNL_Min
        {
            get { return -999.000m; }
        }

        public static decimal UPLOAD_BXNL_Default
        {
            get { return 0.000m; }
        }

        public static decimal UPLOAD_BXNL_Increment
        {
            get { return 0.010m; }
        }

        public static byte UPLOAD_BXNL_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_BXNL_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_BXNL_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_BXNL_Description
        {
            get { return "Box Name Length"; }
        }

        public static uint UPLOAD_BXNL_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Used as the field width passed to ConvertNumberToString in GetEPACommandPayload and
        /// SetEPACommandPayload, and summed in GetEPAPayloadLength.
        /// </summary>
        public static uint UPLOAD_BXNL_MaxParameterSize
        {
            get { return 4; }
        }
        
        public static uint UPLOAD_BXNL_PropertyID
        {
            get { return 1309; }
        }
        
        
        /// <summary>
        /// For string fields, Max and Min are character counts compared with string.Length, not
        /// numeric bounds.
        /// </summary>
        public static uint UPLOAD_BXN_Max
        {
            get { return 8192; }
        }

        public static uint UPLOAD_BXN_Min
        {
            get { return 0; }
        }

        public static uint UPLOAD_BXN_Default
        {
            get { return 0; }
        }

        public static uint UPLOAD_BXN_Increment
        {
            get { return 1; }
        }

        public static byte UPLOAD_BXN_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_BXN_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_BXN_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_BXN_Description
        {
            get { return "Box Name"; }
        }

        /// <summary>
        /// ParameterNumber matches the parameter index that GetEPAConfigString and
        /// GetEPAMacroString use for this field (0 through 6 in field order).
        /// </summary>
        public static uint UPLOAD_BXN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// String fields have a MaxParameterSize of 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint UPLOAD_BXN_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint UPLOAD_BXN_PropertyID
        {
            get { return 1310; }
        }
        
        
        /// <summary>
        /// Metadata for UPLOAD_FT. Its narrower range (-9 to 99) and size of 2 differ from the
        /// three length fields.
        /// </summary>
        public static decimal UPLOAD_FT_Max
        {
            get { return 99.000m; }
        }

        public static decimal UPLOAD_FT_Min
        {
            get { return -9.000m; }
        }

        public static decimal UPLOAD_FT_Default
        {
            get { return 0.000m; }
        }

        public static decimal UPLOAD_FT_Increment
        {
            get { return 0.010m; }
        }

        public static byte UPLOAD_FT_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_FT_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_FT_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_FT_Description
        {
            get { return "File Type"; }
        }

        public static uint UPLOAD_FT_ParameterNumber
        {
            get { return 2; }
        }

        public static uint UPLOAD_FT_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint UPLOAD_FT_PropertyID
        {
            get { return 1311; }
        }
        
        
        /// <summary>
        /// Metadata for UPLOAD_PVL, identical in range, increment and size to UPLOAD_BXNL.
        /// </summary>
        public static decimal UPLOAD_PVL_Max
        {
            get { return 9999.000m; }
        }

        public static decimal UPLOAD_PVL_Min
        {
            get { return -999.000m; }
        }

        public static decimal UPLOAD_PVL_Default
        {
            get { return 0.000m; }
        }

        public static decimal UPLOAD_PVL_Increment
        {
            get { return 0.010m; }
        }

        public static byte UPLOAD_PVL_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_PVL_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_PVL_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_PVL_Description
        {
            get { return "Parameter Value Length"; }
        }

        public static uint UPLOAD_PVL_ParameterNumber
        {
            get { return 3; }
        }

        public static uint UPLOAD_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        
        public static uint UPLOAD_PVL_PropertyID
        {
            get { return 1312; }
        }
        
        
        /// <summary>
        /// Character limits for UPLOAD_PV, checked by IsValidUPLOAD_PV.
        /// </summary>
        public static uint UPLOAD_PV_Max
        {
            get { return 8192; }
        }

        public static uint UPLOAD_PV_Min
        {
            get { return 0; }
        }

        public static uint UPLOAD_PV_Default
        {
            get { return 0; }
        }

        public static uint UPLOAD_PV_Increment
        {
            get { return 1; }
        }

        public static byte UPLOAD_PV_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_PV_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_PV_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_PV_Description
        {
            get { return "Parameter Value"; }
        }

        public static uint UPLOAD_PV_ParameterNumber
        {
            get { return 4; }
        }

        public static uint UPLOAD_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint UPLOAD_PV_PropertyID
        {
            get { return 1313; }
        }
        
        
        /// <summary>
        /// Metadata for UPLOAD_MSGL, identical in range, increment and size to UPLOAD_BXNL.
        /// </summary>
        public static decimal UPLOAD_MSGL_Max
        {
            get { return 9999.000m; }
        }

        public static decimal UPLOAD_MSGL_Min
        {
            get { return -999.000m; }
        }

        public static decimal UPLOAD_MSGL_Default
        {
            get { return 0.000m; }
        }

        public static decimal UPLOAD_MSGL_Increment
        {
            get { return 0.010m; }
        }

        public static byte UPLOAD_MSGL_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_MSGL_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_MSGL_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_MSGL_Description
        {
            get { return "Message Length"; }
        }

        public static uint UPLOAD_MSGL_ParameterNumber
        {
            get { return 5; }
        }

        public static uint UPLOAD_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        
        public static uint UPLOAD_MSGL_PropertyID
        {
            get { return 1314; }
        }
        
        
        /// <summary>
        /// Character limits for UPLOAD_MSG, checked by IsValidUPLOAD_MSG.
        /// </summary>
        public static uint UPLOAD_MSG_Max
        {
            get { return 8192; }
        }

        public static uint UPLOAD_MSG_Min
        {
            get { return 0; }
        }

        public static uint UPLOAD_MSG_Default
        {
            get { return 0; }
        }

        public static uint UPLOAD_MSG_Increment
        {
            get { return 1; }
        }

        public static byte UPLOAD_MSG_Precision
        {
            get { return 1; }
        }

        public static bool UPLOAD_MSG_ReadOnly
        {
            get { return false; }
        }

        public static uint UPLOAD_MSG_ArrayCount
        {
            get { return 0; }
        }

        public static string UPLOAD_MSG_Description
        {
            get { return "Message"; }
        }

        public static uint UPLOAD_MSG_ParameterNumber
        {
            get { return 6; }
        }

        public static uint UPLOAD_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint UPLOAD_MSG_PropertyID
        {
            get { return 1315; }
        }
        
        
        /// <summary>
        /// This value is below uint.MaxValue, so the ID setter clamps anything larger down to it.
        /// </summary>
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
            get { return 0; }
        }
        
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
        
        
        /// <summary>
        /// Label may hold at most 255 characters.
        /// </summary>
        public static uint Label_Max
        {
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
        
        

        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// anyone has subscribed. The decimal defaults keep their three-digit scale, so they format
        /// as "0.000".
        /// </summary>
        public virtual void SetDefaultValues()
        {
            UPLOAD_BXNL = 0.000m;
            UPLOAD_BXN = "";
            UPLOAD_FT = 0.000m;
            UPLOAD_PVL = 0.000m;
            UPLOAD_PV = "";
            UPLOAD_MSGL = 0.000m;
            UPLOAD_MSG = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the values are re-clamped and re-validated
        /// and one event is raised per field. Field order matches the struct.
        /// </summary>
        public void SetValues(CUPLOAD upload)
        {
            UPLOAD_BXNL = upload.UPLOAD_BXNL;
            UPLOAD_BXN = upload.UPLOAD_BXN;
            UPLOAD_FT = upload.UPLOAD_FT;
            UPLOAD_PVL = upload.UPLOAD_PVL;
            UPLOAD_PV = upload.UPLOAD_PV;
            UPLOAD_MSGL = upload.UPLOAD_MSGL;
            UPLOAD_MSG = upload.UPLOAD_MSG;
            ID = upload.ID;
            Label = upload.Label;
        }

        /// <summary>
        /// Compares every stored field, ID and Label included. Decimal == compares numeric value,
        /// so 0m and 0.000m count as equal, and string == compares text. Instances of derived
        /// classes also pass the type test.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CUPLOAD
                && _UPLOAD.UPLOAD_BXNL == ((CUPLOAD) other)._UPLOAD.UPLOAD_BXNL
                && _UPLOAD.UPLOAD_BXN == ((CUPLOAD) other)._UPLOAD.UPLOAD_BXN
                && _UPLOAD.UPLOAD_FT == ((CUPLOAD) other)._UPLOAD.UPLOAD_FT
                && _UPLOAD.UPLOAD_PVL == ((CUPLOAD) other)._UPLOAD.UPLOAD_PVL
                && _UPLOAD.UPLOAD_PV == ((CUPLOAD) other)._UPLOAD.UPLOAD_PV
                && _UPLOAD.UPLOAD_MSGL == ((CUPLOAD) other)._UPLOAD.UPLOAD_MSGL
                && _UPLOAD.UPLOAD_MSG == ((CUPLOAD) other)._UPLOAD.UPLOAD_MSG
                && _UPLOAD.ID == ((CUPLOAD) other)._UPLOAD.ID
                && _UPLOAD.Label == ((CUPLOAD) other)._UPLOAD.Label;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidUPLOAD_BXNL(_UPLOAD.UPLOAD_BXNL)
                   || IsValidUPLOAD_BXN(_UPLOAD.UPLOAD_BXN)
                   || IsValidUPLOAD_FT(_UPLOAD.UPLOAD_FT)
                   || IsValidUPLOAD_PVL(_UPLOAD.UPLOAD_PVL)
                   || IsValidUPLOAD_PV(_UPLOAD.UPLOAD_PV)
                   || IsValidUPLOAD_MSGL(_UPLOAD.UPLOAD_MSGL)
                   || IsValidUPLOAD_MSG(_UPLOAD.UPLOAD_MSG)
                   || IsValidID(_UPLOAD.ID)
                   || IsValidLabel(_UPLOAD.Label);
        }

        /// <summary>
        /// Produces a payload of type 1682. Numeric fields sit in 16-byte slots, and each string is
        /// embedded as a nested string payload. Returns false if any step throws, in which case
        /// payload may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The type 1682 here must match the check in SetPayloadData for the two to round-trip.
            C1Packet.InitPayload(out payload, 1682, 
                (byte) 2 // - BEGIN CUSTOMER CODE SECTION 6 - END CUSTOMER CODE SECTION 6 
                );

            try
            {
                // Max payload length
                //    UPLOAD_BXNL             max           16.00
                //    UPLOAD_BXN              max         8208.00
                //    UPLOAD_FT               max           16.00
                //    UPLOAD_PVL              max           16.00
                //    UPLOAD_PV               max         8208.00
                //    UPLOAD_MSGL             max           16.00
                //    UPLOAD_MSG              max         8208.00
                //    ID                      max            4.00
                //    Label                   max          271.00

                C1Packet.SPayload tmpPayload0 = C1Packet.CreateStringPayload(_UPLOAD.UPLOAD_BXN, 0);
                // Each string is wrapped as its own nested payload before the buffer is sized,
                // because its byte length is only known from that payload's header.
                C1Packet.SPayload tmpPayload1 = C1Packet.CreateStringPayload(_UPLOAD.UPLOAD_PV, 0);
                C1Packet.SPayload tmpPayload2 = C1Packet.CreateStringPayload(_UPLOAD.UPLOAD_MSG, 0);
                C1Packet.SPayload tmpPayload3 = C1Packet.CreateStringPayload(_UPLOAD.Label, 0);

                uint idx = 0;
                // The fixed parts are four 16-byte numeric slots plus 4 bytes for ID, which is 68
                // bytes. With nested lengths a, b, c and d, the buffer is 68 + a + b + c + d
                // bytes.
                uint payloadLength = 16 
                    + tmpPayload0.Header.PayloadLength + 16 
                    + 16 
                    + tmpPayload1.Header.PayloadLength + 16 
                    + tmpPayload2.Header.PayloadLength + 4 
                    + tmpPayload3.Header.PayloadLength;
                // A new byte array is zero-filled, so the 12 bytes left after each 4-byte float in
                // its 16-byte slot stay zero.
                payload.Payload = new byte[payloadLength];

                // The decimal is narrowed to a 4-byte float in platform-native byte order, and the
                // offset then skips the full 16-byte slot. SetPayloadData reads the slot back the
                // same way.
                BitConverter.GetBytes((float) _UPLOAD.UPLOAD_BXNL).CopyTo(payload.Payload, idx);
                idx += 16;
                // Advancing by Header.PayloadLength assumes it equals the byte count that
                // PayloadToByteArray returns for the nested payload.
                C1Packet.PayloadToByteArray(tmpPayload0).CopyTo(payload.Payload, idx);
                idx += tmpPayload0.Header.PayloadLength;
                BitConverter.GetBytes((float) _UPLOAD.UPLOAD_FT).CopyTo(payload.Payload, idx);
                idx += 16;
                BitConverter.GetBytes((float) _UPLOAD.UPLOAD_PVL).CopyTo(payload.Payload, idx);
                idx += 16;
                C1Packet.PayloadToByteArray(tmpPayload1).CopyTo(payload.Payload, idx);
                idx += tmpPayload1.Header.PayloadLength;
                BitConverter.GetBytes((float) _UPLOAD.UPLOAD_MSGL).CopyTo(payload.Payload, idx);
                idx += 16;
                C1Packet.PayloadToByteArray(tmpPayload2).CopyTo(payload.Payload, idx);
                idx += tmpPayload2.Header.PayloadLength;
                // ID is written as a raw 4-byte uint with no padding slot.
                BitConverter.GetBytes(_UPLOAD.ID).CopyTo(payload.Payload, idx);
                idx += 4;
                C1Packet.PayloadToByteArray(tmpPayload3).CopyTo(payload.Payload, idx);
                idx += tmpPayload3.Header.PayloadLength;
                // The outer header length is set only after the whole buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure during packing is reported only through the return value; the
                // exception itself is discarded.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the fields in the same order and slot widths that GetPayloadData writes. With
        /// sendNotifications false, per-field events are suppressed and one "UPLOAD" event is
        /// raised at the end. With isCopy true, the stored ID is kept.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Any other payload type is rejected without touching any field.
            if (payload.Header.PayloadType == 1682)
            {
                try
                {
                    // Suppression applies only while this method runs; both the success path and
                    // the catch block set the flag back to true.
                    if (!sendNotifications) _SendNotification = false;
    
                    // Max payload length
                    //    UPLOAD_BXNL             max           16.00
                    //    UPLOAD_BXN              max         8208.00
                    //    UPLOAD_FT               max           16.00
                    //    UPLOAD_PVL              max           16.00
                    //    UPLOAD_PV               max         8208.00
                    //    UPLOAD_MSGL             max           16.00
                    //    UPLOAD_MSG              max         8208.00
                    //    ID                      max            4.00
                    //    Label                   max          271.00
    
                    uint idx = 0;
                    // Reads 4 bytes as a float and converts it to decimal. The setter then clamps
                    // and validates it, so a value off the 0.010 increment leaves the old value
                    // unchanged.
                    UPLOAD_BXNL = (decimal) BitConverter.ToSingle(payload.Payload, (int) idx);
                    idx += 16;
                    // There is no explicit offset increment after this call, so the next read
                    // starts wherever ByteArrayToPayload leaves idx.
                    C1Packet.SPayload tmpPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    // The bytes are decoded as UTF-8. A result longer than 8192 characters is
                    // rejected by the setter, and the previous text stays.
                    UPLOAD_BXN = System.Text.Encoding.UTF8.GetString(tmpPayload0.Payload);
                    UPLOAD_FT = (decimal) BitConverter.ToSingle(payload.Payload, (int) idx);
                    idx += 16;
                    UPLOAD_PVL = (decimal) BitConverter.ToSingle(payload.Payload, (int) idx);
                    idx += 16;
                    C1Packet.SPayload tmpPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    UPLOAD_PV = System.Text.Encoding.UTF8.GetString(tmpPayload1.Payload);
                    UPLOAD_MSGL = (decimal) BitConverter.ToSingle(payload.Payload, (int) idx);
                    idx += 16;
                    C1Packet.SPayload tmpPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    UPLOAD_MSG = System.Text.Encoding.UTF8.GetString(tmpPayload2.Payload);
                    // With isCopy the received ID is skipped but idx still advances by 4, so Label
                    // is read from the right offset.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int) idx);
                    idx += 4;
                    C1Packet.SPayload tmpPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    Label = System.Text.Encoding.UTF8.GetString(tmpPayload3.Payload);
    
                    // One aggregate event with the name "UPLOAD" replaces the per-field events
                    // that were suppressed above.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("UPLOAD");
                    }
                }
                catch
                {
                    // Fields assigned before the failure keep their new values, and no aggregate
                    // event is raised.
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

        /// <summary>
        /// Prefixes every line with "0,&lt;ID&gt;,". For example, with ID 7, the first line reads
        /// "0,7,0,0,0.000" after defaults.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort) 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix, sub-block 0, parameter number, value. The decimal
            // lines use InvariantCulture so the decimal separator is always a dot.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 0, UPLOAD_BXNL);
            // String values are written as they are, so a comma or line break inside one ends up
            // in the output unchanged.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 1,  UPLOAD_BXN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 2, UPLOAD_FT);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 3, UPLOAD_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 4,  UPLOAD_PV);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 5, UPLOAD_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 0, (ushort) 6,  UPLOAD_MSG);
        }

        /// <summary>
        /// Replaces configString with "0,&lt;ID&gt;" rather than appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort) 0, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for the requested parameter.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 with parameter numbers 0 to 6 is handled. Any other combination
            // leaves macrostring unchanged.
            switch (subBlockNumber)
            {
                case (ushort) 0:
                    switch (parameterNumber)
                    {
                        case (ushort) 0 :
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, UPLOAD_BXNL);
                            break;
                        case (ushort) 1 :
                            macrostring = string.Format("{0},{1}", prefix, UPLOAD_BXN);
                            break;
                        case (ushort) 2 :
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, UPLOAD_FT);
                            break;
                        case (ushort) 3 :
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, UPLOAD_PVL);
                            break;
                        case (ushort) 4 :
                            macrostring = string.Format("{0},{1}", prefix, UPLOAD_PV);
                            break;
                        case (ushort) 5 :
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, UPLOAD_MSGL);
                            break;
                        case (ushort) 6 :
                            macrostring = string.Format("{0},{1}", prefix, UPLOAD_MSG);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds the MaxParameterSize values: 4 + 0 + 2 + 4 + 0 + 4 + 0 + 0 = 14. The string fields
        /// add nothing.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthCounter = UPLOAD_BXNL_MaxParameterSize 
                + UPLOAD_BXN_MaxParameterSize 
                + UPLOAD_FT_MaxParameterSize
                + UPLOAD_PVL_MaxParameterSize 
                + UPLOAD_PV_MaxParameterSize 
                + UPLOAD_MSGL_MaxParameterSize 
                + UPLOAD_MSG_MaxParameterSize 
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthCounter);
        }

        /// <summary>
        /// Appends each number as a fixed-width field whose width comes from its MaxParameterSize,
        /// followed by the raw string text. SetEPACommandPayload reads the string length back from
        /// the preceding number field.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(UPLOAD_BXNL, UPLOAD_BXNL_MaxParameterSize, UPLOAD_BXNL.ToString().Length);
            payload += UPLOAD_BXN;
            payload += C1Packet.ConvertNumberToString(UPLOAD_FT, UPLOAD_FT_MaxParameterSize, UPLOAD_FT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(UPLOAD_PVL, UPLOAD_PVL_MaxParameterSize, UPLOAD_PVL.ToString().Length);
            payload += UPLOAD_PV;
            payload += C1Packet.ConvertNumberToString(UPLOAD_MSGL, UPLOAD_MSGL_MaxParameterSize, UPLOAD_MSGL.ToString().Length);
            payload += UPLOAD_MSG;
        }

        /// <summary>
        /// Parses the layout written by GetEPACommandPayload. Each length field determines how many
        /// characters the following string takes, and leading and trailing '\0' characters are
        /// trimmed from it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int idx = 0;
            UPLOAD_BXNL = C1Packet.ConvertStringToNumber(payload, ref idx, UPLOAD_BXNL_MaxParameterSize);
            int length = 0;
            // The length is read back from the property after the setter has run, so a rejected
            // value means the previous length is used. Convert.ToInt32 rounds half to even, so 4.5
            // becomes 4.
            length = Convert.ToInt32(UPLOAD_BXNL);
            // Substring throws ArgumentOutOfRangeException if the length is negative or reaches
            // past the end of payload. Nothing here catches it, and fields already parsed keep
            // their new values.
            UPLOAD_BXN = payload.Substring(idx, length).Trim('\0');
            idx += length;
            UPLOAD_FT = C1Packet.ConvertStringToNumber(payload, ref idx, UPLOAD_FT_MaxParameterSize);
            UPLOAD_PVL = C1Packet.ConvertStringToNumber(payload, ref idx, UPLOAD_PVL_MaxParameterSize);
            length = Convert.ToInt32(UPLOAD_PVL);
            UPLOAD_PV = payload.Substring(idx, length).Trim('\0');
            idx += length;
            UPLOAD_MSGL = C1Packet.ConvertStringToNumber(payload, ref idx, UPLOAD_MSGL_MaxParameterSize);
            length = Convert.ToInt32(UPLOAD_MSGL);
            UPLOAD_MSG = payload.Substring(idx, length).Trim('\0');
            idx += length;
        }

        /// <summary>
        /// Works in thousandths. For example, 12.34 becomes 12340, which is divisible by 10 (the
        /// 0.010 increment) and so valid. 12.345 becomes 12345, which is not divisible by 10 and so
        /// invalid. The maximum itself is always accepted even if it is off the increment.
        /// </summary>
        protected bool IsValidUPLOAD_BXNL(decimal upload_bxnl)
        {
            bool valid = true;
            // Convert.ToInt64 rounds, so 12.3456 becomes 12346, which fails the increment test
            // rather than being truncated to 12345.
            if (Convert.ToInt64(upload_bxnl * 1000) < Convert.ToInt64(UPLOAD_BXNL_Min * 1000) 
                || Convert.ToInt64(upload_bxnl * 1000) >  Convert.ToInt64(UPLOAD_BXNL_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(upload_bxnl * 1000) % Convert.ToInt64(UPLOAD_BXNL_Increment * 1000) != 0 
                && upload_bxnl != UPLOAD_BXNL_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null and the length limits are checked; the content of the string is not.
        /// </summary>
        protected bool IsValidUPLOAD_BXN(string upload_bxn)
        {
            bool valid = true;
            if ((upload_bxn == null) 
                || (upload_bxn.Length < UPLOAD_BXN_Min) 
                || (upload_bxn.Length > UPLOAD_BXN_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same thousandths check as IsValidUPLOAD_BXNL, over the range -9000 to 99000.
        /// </summary>
        protected bool IsValidUPLOAD_FT(decimal upload_ft)
        {
            bool valid = true;
            if (Convert.ToInt64(upload_ft * 1000) < Convert.ToInt64(UPLOAD_FT_Min * 1000) 
                || Convert.ToInt64(upload_ft * 1000) >  Convert.ToInt64(UPLOAD_FT_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(upload_ft * 1000) % Convert.ToInt64(UPLOAD_FT_Increment * 1000) != 0 
                && upload_ft != UPLOAD_FT_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same thousandths check as IsValidUPLOAD_BXNL, with the same range.
        /// </summary>
        protected bool IsValidUPLOAD_PVL(decimal upload_pvl)
        {
            bool valid = true;
            if (Convert.ToInt64(upload_pvl * 1000) < Convert.ToInt64(UPLOAD_PVL_Min * 1000) 
                || Convert.ToInt64(upload_pvl * 1000) >  Convert.ToInt64(UPLOAD_PVL_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(upload_pvl * 1000) % Convert.ToInt64(UPLOAD_PVL_Increment * 1000) != 0 
                && upload_pvl != UPLOAD_PVL_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null and the length limits are checked.
        /// </summary>
        protected bool IsValidUPLOAD_PV(string upload_pv)
        {
            bool valid = true;
            if ((upload_pv == null) 
                || (upload_pv.Length < UPLOAD_PV_Min) 
                || (upload_pv.Length > UPLOAD_PV_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same thousandths check as IsValidUPLOAD_BXNL, with the same range.
        /// </summary>
        protected bool IsValidUPLOAD_MSGL(decimal upload_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64(upload_msgl * 1000) < Convert.ToInt64(UPLOAD_MSGL_Min * 1000) 
                || Convert.ToInt64(upload_msgl * 1000) >  Convert.ToInt64(UPLOAD_MSGL_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(upload_msgl * 1000) % Convert.ToInt64(UPLOAD_MSGL_Increment * 1000) != 0 
                && upload_msgl != UPLOAD_MSGL_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null and the length limits are checked.
        /// </summary>
        protected bool IsValidUPLOAD_MSG(string upload_msg)
        {
            bool valid = true;
            if ((upload_msg == null) 
                || (upload_msg.Length < UPLOAD_MSG_Min) 
                || (upload_msg.Length > UPLOAD_MSG_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// ID_Increment is 1, so the remainder test never fails and only the range matters.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 255 characters.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if ((label == null) 
                || (label.Length < Label_Min) 
                || (label.Length > Label_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Raised by every successful setter and, in the suppressed SetPayloadData path, once with
        /// the name "UPLOAD".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The event is raised only when there is a subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

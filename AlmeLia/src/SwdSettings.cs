/*
 * Holds one record of ten values (five decimal fields, four strings and an unsigned ID) in a
 * private struct, and routes public writes through property setters that clamp numbers to a static
 * range, check a step or a length, and raise PropertyChanged only when a value is accepted.
 * Rejected values are dropped silently, with no exception and no event. Static per-field metadata
 * (limits, step, parameter number, field width) drives both the validation and the text encodings.
 * GetPayloadData and SetPayloadData write and read one fixed binary layout through C1Packet, and
 * SetPayloadData can mute per-field events and raise a single "SWD" event instead. The EPA methods
 * render the fields as config lines, macro strings and a fixed-width command string, and
 * SetEPACommandPayload parses that command string back in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public partial class SwdSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// The layout attribute only affects interop marshaling; within this class the struct is
        /// read and written member by member as plain storage for the ten values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SwdValues
        {
            public decimal SerialNumberLength;
            public string SerialNumber;
            public decimal BlockNumber;
            public decimal ParameterNumber;
            public decimal ParameterValueLength;
            public string ParameterValue;
            public decimal MessageLength;
            public string SWD_MSG;
            public uint ID;
            public string Label;
        };

        /// <summary>
        /// _SWD is a field, not a property, so assignments like this._SWD.SerialNumber = temp
        /// change the stored struct in place; exposing it through a property would make those
        /// member assignments compile errors, because they would target a returned copy.
        /// </summary>
        private SwdValues _SWD = new SwdValues();
        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData turns it off while loading with
        /// sendNotifications false, and sets it back to true on both its success and failure paths
        /// so later setter calls notify again.
        /// </summary>
        private bool _SendNotification = true; 

        public SwdSettings()
        {
            // The strings are made non-null here before the virtual SetDefaultValues runs, so they
            // hold empty text even if an override skips them; Equals and the EPA methods read
            // these members directly. A derived override of SetDefaultValues runs before the
            // derived constructor body.
            this._SWD.SerialNumber = string.Empty;
            this._SWD.ParameterValue = string.Empty;
            this._SWD.SWD_MSG = string.Empty;
            this._SWD.Label = string.Empty;
            this.SetDefaultValues();
        }

        public SwdSettings(SwdSettings swd) 
            : this()
        {
            // this() has already applied the defaults; each value is then copied through the
            // public setters, so the copy is revalidated and raises one change event per field. A
            // null argument throws NullReferenceException inside SetValues.
            this.SetValues(swd);    
        }

        ~SwdSettings()
        {
        }

        #region Properties

        #region SWD_SNL

        public decimal SerialNumberLength
        {
            get
            {
                return this._SWD.SerialNumberLength;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected, and only then does
                // IsValidSWD_SNL check the 0.01 step. For example, 12000 becomes 9999.000 and is
                // stored, and 12.34 is stored, but 12.345 (12345 thousandths, not a multiple of
                // 10) is dropped, leaving the old value and raising no event.
                decimal temp = value;
                if (temp > SWD_SNL_Max_Magnitude)
                {
                    temp = SWD_SNL_Max_Magnitude;
                }
                else if (temp < SWD_SNL_Min_Magnitude)
                {
                    temp = SWD_SNL_Min_Magnitude;
                }

                if(this.IsValidSWD_SNL(temp))
                {
                    this._SWD.SerialNumberLength = temp;
                    // Fires on every accepted assignment, even when the new value equals the old
                    // one, subject to the _SendNotification gate.
                    this.OnPropertyChanged("SerialNumberLength");   
                }
            }
        }
        /// <summary>
        /// Upper clamp bound for the setter and upper limit in IsValidSWD_SNL, where the bound
        /// itself is exempt from the step test.
        /// </summary>
        private static decimal SWD_SNL_Max_Magnitude = 9999.000m;
        public static decimal SWD_SNL_Max
        {
            get
            {
                return SWD_SNL_Max_Magnitude;
            }
        }
        private static decimal SWD_SNL_Min_Magnitude = -999.000m;
        public static decimal SWD_SNL_Min
        {
            get
            {
                return SWD_SNL_Min_Magnitude;
            }
        }
        private static decimal SWD_SNL_Default_Magnitude = 0.000m;
        public static decimal SWD_SNL_Default
        {
            get
            {
                return SWD_SNL_Default_Magnitude;
            }
        }
        /// <summary>
        /// Step that accepted values must land on. IsValidSWD_SNL compares in thousandths, so this
        /// becomes 10, and a value passes only if its count of thousandths is divisible by 10.
        /// </summary>
        private static decimal SWD_SNL_Increment_Magnitude = 0.010m;
        public static decimal SWD_SNL_Increment
        {
            get
            {
                return SWD_SNL_Increment_Magnitude;
            }
        }
        private static byte SWD_SNL_Precision_Magnitude = (byte)1;
        public static byte SWD_SNL_Precision
        {
            get
            {
                return SWD_SNL_Precision_Magnitude;
            }
        }
        private static bool SWD_SNL_ReadOnly_Magnitude = false;
        public static bool SWD_SNL_ReadOnly
        {
            get
            {
                return SWD_SNL_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_SNL_ArrayCount_Magnitude = 0;
        public static uint SWD_SNL_ArrayCount
        {
            get
            {
                return SWD_SNL_ArrayCount_Magnitude;
            }
        }
        private static string SWD_SNL_Description_Magnitude = "Serial Number Length";
        public static string SWD_SNL_Description
        {
            get
            {
                return SWD_SNL_Description_Magnitude;
            }
        }
        /// <summary>
        /// The ParameterNumber values 0 through 7 of the eight SWD_ fields match the numbers
        /// hard-coded in GetEPAConfigString and the cases of GetEPAMacroString; changing one means
        /// changing the others to keep them in step.
        /// </summary>
        private static uint SWD_SNL_ParameterNumber_Magnitude = 0;
        public static uint SWD_SNL_ParameterNumber
        {
            get
            {
                return SWD_SNL_ParameterNumber_Magnitude;
            }
        }
        /// <summary>
        /// Width used when this value is written to and read from the EPA command string, and one
        /// of the addends in GetEPAPayloadLength.
        /// </summary>
        private static uint SWD_SNL_MaxParameterSize_Magnitude = 4;
        public static uint SWD_SNL_MaxParameterSize
        {
            get
            {
                return SWD_SNL_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_SNL_PropertyID_Magnitude = 1529;
        public static uint SWD_SNL_PropertyID
        {
            get
            {
                return SWD_SNL_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_SN

        public string SerialNumber
        {
            get
            {
                return this._SWD.SerialNumber;
            }
            set
            {
                // Strings are not clamped. Null, or text longer than SWD_SN_Max characters, is
                // ignored silently, while the empty string is accepted because the minimum length
                // is 0.
                string temp = value;

                if (this.IsValidSWD_SN(temp))
                {
                    this._SWD.SerialNumber = temp;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        /// For string fields, Max and Min are length limits in UTF-16 chars checked by
        /// IsValidSWD_SN, not numeric bounds.
        /// </summary>
        private static uint SWD_SN_Max_Magnitude = 8192;
        public static uint SWD_SN_Max
        {
            get
            {
                return SWD_SN_Max_Magnitude;
            }
        }
        private static uint SWD_SN_Min_Magnitude = 0;
        public static uint SWD_SN_Min
        {
            get
            {
                return SWD_SN_Min_Magnitude;
            }
        }
        private static uint SWD_SN_Default_Magnitude = 0;
        public static uint SWD_SN_Default
        {
            get
            {
                return SWD_SN_Default_Magnitude;
            }
        }
        private static uint SWD_SN_Increment_Magnitude = 1;
        public static uint SWD_SN_Increment
        {
            get
            {
                return SWD_SN_Increment_Magnitude;
            }
        }
        private static byte SWD_SN_Precision_Magnitude = (byte)1;
        public static byte SWD_SN_Precision
        {
            get
            {
                return SWD_SN_Precision_Magnitude;
            }
        }
        private static bool SWD_SN_ReadOnly_Magnitude = false;
        public static bool SWD_SN_ReadOnly
        {
            get
            {
                return SWD_SN_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_SN_ArrayCount_Magnitude = 0;
        public static uint SWD_SN_ArrayCount
        {
            get
            {
                return SWD_SN_ArrayCount_Magnitude;
            }
        }
        private static string SWD_SN_Description_Magnitude = "Serial Number";
        public static string SWD_SN_Description
        {
            get
            {
                return SWD_SN_Description_Magnitude;
            }
        }
        private static uint SWD_SN_ParameterNumber_Magnitude = 1;
        public static uint SWD_SN_ParameterNumber
        {
            get
            {
                return SWD_SN_ParameterNumber_Magnitude;
            }
        }
        /// <summary>
        /// Zero, so the serial number adds nothing to the total in GetEPAPayloadLength; in the
        /// command string its extent comes from SerialNumberLength instead.
        /// </summary>
        private static uint SWD_SN_MaxParameterSize_Magnitude = 0;
        public static uint SWD_SN_MaxParameterSize
        {
            get
            {
                return SWD_SN_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_SN_PropertyID_Magnitude = 1530;
        public static uint SWD_SN_PropertyID
        {
            get
            {
                return SWD_SN_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_BN

        public decimal BlockNumber
        {
            get
            {
                return this._SWD.BlockNumber;
            }
            set
            {
                // Same clamp-then-validate path as SerialNumberLength, with the same -999 to 9999
                // range and 0.01 step; for example, -1500 is stored as -999.000.
                decimal temp = value;
                if (temp > SWD_BN_Max_Magnitude)
                {
                    temp = SWD_BN_Max_Magnitude;
                }
                else if (temp < SWD_BN_Min_Magnitude)
                {
                    temp = SWD_BN_Min_Magnitude;
                }

                if (this.IsValidSWD_BN(temp))
                {
                    this._SWD.BlockNumber = temp;
                    this.OnPropertyChanged("BlockNumber");
                }
            }
        }
        private static decimal SWD_BN_Max_Magnitude = 9999.000m;
        public static decimal SWD_BN_Max
        {
            get
            {
                return SWD_BN_Max_Magnitude;
            }
        }
        private static decimal SWD_BN_Min_Magnitude = -999.000m;
        public static decimal SWD_BN_Min
        {
            get
            {
                return SWD_BN_Min_Magnitude;
            }
        }
        private static decimal SWD_BN_Default_Magnitude = 0.000m;
        public static decimal SWD_BN_Default
        {
            get
            {
                return SWD_BN_Default_Magnitude;
            }
        }
        private static decimal SWD_BN_Increment_Magnitude = 0.010m;
        public static decimal SWD_BN_Increment
        {
            get
            {
                return SWD_BN_Increment_Magnitude;
            }
        }
        private static byte SWD_BN_Precision_Magnitude = (byte)1;
        public static byte SWD_BN_Precision
        {
            get
            {
                return SWD_BN_Precision_Magnitude;
            }
        }
        private static bool SWD_BN_ReadOnly_Magnitude = false;
        public static bool SWD_BN_ReadOnly
        {
            get
            {
                return SWD_BN_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_BN_ArrayCount_Magnitude = 0;
        public static uint SWD_BN_ArrayCount
        {
            get
            {
                return SWD_BN_ArrayCount_Magnitude;
            }
        }
        private static string SWD_BN_Description_Magnitude = "Block Number";
        public static string SWD_BN_Description
        {
            get
            {
                return SWD_BN_Description_Magnitude;
            }
        }
        private static uint SWD_BN_ParameterNumber_Magnitude = 2;
        public static uint SWD_BN_ParameterNumber
        {
            get
            {
                return SWD_BN_ParameterNumber_Magnitude;
            }
        }
        private static uint SWD_BN_MaxParameterSize_Magnitude = 4;
        public static uint SWD_BN_MaxParameterSize
        {
            get
            {
                return SWD_BN_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_BN_PropertyID_Magnitude = 1531;
        public static uint SWD_BN_PropertyID
        {
            get
            {
                return SWD_BN_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_PN

        public decimal ParameterNumber
        {
            get
            {
                return this._SWD.ParameterNumber;
            }
            set
            {
                // Narrower range than the other decimal fields: 150 is clamped to 99.000 and -20
                // to -9.000 before the step check.
                decimal temp = value;
                if (temp > SWD_PN_Max_Magnitude)
                {
                    temp = SWD_PN_Max_Magnitude;
                }
                else if (temp < SWD_PN_Min_Magnitude)
                {
                    temp = SWD_PN_Min_Magnitude;
                }

                if (this.IsValidSWD_PN(temp))
                {
                    this._SWD.ParameterNumber = temp;
                    this.OnPropertyChanged("ParameterNumber");
                }
            }
        }
        private static decimal SWD_PN_Max_Magnitude = 99.000m;
        public static decimal SWD_PN_Max
        {
            get
            {
                return SWD_PN_Max_Magnitude;
            }
        }
        private static decimal SWD_PN_Min_Magnitude = -9.000m;
        public static decimal SWD_PN_Min
        {
            get
            {
                return SWD_PN_Min_Magnitude;
            }
        }
        private static decimal SWD_PN_Default_Magnitude = 0.000m;
        public static decimal SWD_PN_Default
        {
            get
            {
                return SWD_PN_Default_Magnitude;
            }
        }
        private static decimal SWD_PN_Increment_Magnitude = 0.010m;
        public static decimal SWD_PN_Increment
        {
            get
            {
                return SWD_PN_Increment_Magnitude;
            }
        }
        private static byte SWD_PN_Precision_Magnitude = (byte)1;
        public static byte SWD_PN_Precision
        {
            get
            {
                return SWD_PN_Precision_Magnitude;
            }
        }
        private static bool SWD_PN_ReadOnly_Magnitude = false;
        public static bool SWD_PN_ReadOnly
        {
            get
            {
                return SWD_PN_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_PN_ArrayCount_Magnitude = 0;
        public static uint SWD_PN_ArrayCount
        {
            get
            {
                return SWD_PN_ArrayCount_Magnitude;
            }
        }
        private static string SWD_PN_Description_Magnitude = "Parameter Number";
        public static string SWD_PN_Description
        {
            get
            {
                return SWD_PN_Description_Magnitude;
            }
        }
        private static uint SWD_PN_ParameterNumber_Magnitude = 3;
        public static uint SWD_PN_ParameterNumber
        {
            get
            {
                return SWD_PN_ParameterNumber_Magnitude;
            }
        }
        /// <summary>
        /// Width 2, against 4 for the other decimal fields, both in the EPA command string and in
        /// the GetEPAPayloadLength sum.
        /// </summary>
        private static uint SWD_PN_MaxParameterSize_Magnitude = 2;
        public static uint SWD_PN_MaxParameterSize
        {
            get
            {
                return SWD_PN_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_PN_PropertyID_Magnitude = 1532;
        public static uint SWD_PN_PropertyID
        {
            get
            {
                return SWD_PN_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_PVL

        public decimal ParameterValueLength
        {
            get
            {
                return this._SWD.ParameterValueLength;
            }
            set
            {
                // The stored value also serves as the character count of ParameterValue when
                // SetEPACommandPayload parses a command string. If an update here is rejected, the
                // old value decides how many characters that parser takes next.
                decimal temp = value;
                if (temp > SWD_PVL_Max_Magnitude)
                {
                    temp = SWD_PVL_Max_Magnitude;
                }
                else if (temp < SWD_PVL_Min_Magnitude)
                {
                    temp = SWD_PVL_Min_Magnitude;
                }

                if (this.IsValidSWD_PVL(temp))
                {
                    this._SWD.ParameterValueLength = temp;
                    this.OnPropertyChanged("ParameterValueLength");
                }
            }
        }
        private static decimal SWD_PVL_Max_Magnitude = 9999.000m;
        public static decimal SWD_PVL_Max
        {
            get
            {
                return SWD_PVL_Max_Magnitude;
            }
        }
        private static decimal SWD_PVL_Min_Magnitude = -999.000m;
        public static decimal SWD_PVL_Min
        {
            get
            {
                return SWD_PVL_Min_Magnitude;
            }
        }
        private static decimal SWD_PVL_Default_Magnitude = 0.000m;
        public static decimal SWD_PVL_Default
        {
            get
            {
                return SWD_PVL_Default_Magnitude;
            }
        }
        private static decimal SWD_PVL_Increment_Magnitude = 0.010m;
        public static decimal SWD_PVL_Increment
        {
            get
            {
                return SWD_PVL_Increment_Magnitude;
            }
        }
        private static byte SWD_PVL_Precision_Magnitude = (byte)1;
        public static byte SWD_PVL_Precision
        {
            get
            {
                return SWD_PVL_Precision_Magnitude;
            }
        }
        private static bool SWD_PVL_ReadOnly_Magnitude = false;
        public static bool SWD_PVL_ReadOnly
        {
            get
            {
                return SWD_PVL_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_PVL_ArrayCount_Magnitude = 0;
        public static uint SWD_PVL_ArrayCount
        {
            get
            {
                return SWD_PVL_ArrayCount_Magnitude;
            }
        }
        private static string SWD_PVL_Description_Magnitude = "Parameter Value Length";
        public static string SWD_PVL_Description
        {
            get
            {
                return SWD_PVL_Description_Magnitude;
            }
        }
        private static uint SWD_PVL_ParameterNumber_Magnitude = 4;
        public static uint SWD_PVL_ParameterNumber
        {
            get
            {
                return SWD_PVL_ParameterNumber_Magnitude;
            }
        }
        private static uint SWD_PVL_MaxParameterSize_Magnitude = 4;
        public static uint SWD_PVL_MaxParameterSize
        {
            get
            {
                return SWD_PVL_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_PVL_PropertyID_Magnitude = 1533;
        public static uint SWD_PVL_PropertyID
        {
            get
            {
                return SWD_PVL_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_PV

        public string ParameterValue
        {
            get
            {
                return this._SWD.ParameterValue;
            }
            set
            {
                // Null or more than 8192 characters is ignored; empty text is accepted.
                string temp = value;

                if (this.IsValidSWD_PV(temp))
                {
                    this._SWD.ParameterValue = temp;
                    this.OnPropertyChanged("ParameterValue");
                }
            }
        }
        private static uint SWD_PV_Max_Magnitude = 8192;
        public static uint SWD_PV_Max
        {
            get
            {
                return SWD_PV_Max_Magnitude;
            }
        }
        private static uint SWD_PV_Min_Magnitude = 0;
        public static uint SWD_PV_Min
        {
            get
            {
                return SWD_PV_Min_Magnitude;
            }
        }
        private static uint SWD_PV_Default_Magnitude = 0;
        public static uint SWD_PV_Default
        {
            get
            {
                return SWD_PV_Default_Magnitude;
            }
        }
        private static uint SWD_PV_Increment_Magnitude = 1;
        public static uint SWD_PV_Increment
        {
            get
            {
                return SWD_PV_Increment_Magnitude;
            }
        }
        private static byte SWD_PV_Precision_Magnitude = (byte)1;
        public static byte SWD_PV_Precision
        {
            get
            {
                return SWD_PV_Precision_Magnitude;
            }
        }
        private static bool SWD_PV_ReadOnly_Magnitude = false;
        public static bool SWD_PV_ReadOnly
        {
            get
            {
                return SWD_PV_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_PV_ArrayCount_Magnitude = 0;
        public static uint SWD_PV_ArrayCount
        {
            get
            {
                return SWD_PV_ArrayCount_Magnitude;
            }
        }
        private static string SWD_PV_Description_Magnitude = "Parameter Value";
        public static string SWD_PV_Description
        {
            get
            {
                return SWD_PV_Description_Magnitude;
            }
        }
        private static uint SWD_PV_ParameterNumber_Magnitude = 5;
        public static uint SWD_PV_ParameterNumber
        {
            get
            {
                return SWD_PV_ParameterNumber_Magnitude;
            }
        }
        private static uint SWD_PV_MaxParameterSize_Magnitude = 0;
        public static uint SWD_PV_MaxParameterSize
        {
            get
            {
                return SWD_PV_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_PV_PropertyID_Magnitude = 1534;
        public static uint SWD_PV_PropertyID
        {
            get
            {
                return SWD_PV_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_MSGL

        public decimal MessageLength
        {
            get
            {
                return this._SWD.MessageLength;
            }
            set
            {
                // Like ParameterValueLength, the stored value is reused by SetEPACommandPayload as
                // the number of characters to take for SWD_MSG.
                decimal temp = value;
                if (temp > SWD_MSGL_Max_Magnitude)
                {
                    temp = SWD_MSGL_Max_Magnitude;
                }
                else if (temp < SWD_MSGL_Min_Magnitude)
                {
                    temp = SWD_MSGL_Min_Magnitude;
                }

                if (this.IsValidSWD_MSGL(temp))
                {
                    this._SWD.MessageLength = temp;
                    this.OnPropertyChanged("MessageLength");
                }
            }
        }
        private static decimal SWD_MSGL_Max_Magnitude = 9999.000m;
        public static decimal SWD_MSGL_Max
        {
            get
            {
                return SWD_MSGL_Max_Magnitude;
            }
        }
        private static decimal SWD_MSGL_Min_Magnitude = -999.000m;
        public static decimal SWD_MSGL_Min
        {
            get
            {
                return SWD_MSGL_Min_Magnitude;
            }
        }
        private static decimal SWD_MSGL_Default_Magnitude = 0.000m;
        public static decimal SWD_MSGL_Default
        {
            get
            {
                return SWD_MSGL_Default_Magnitude;
            }
        }
        private static decimal SWD_MSGL_Increment_Magnitude = 0.010m;
        public static decimal SWD_MSGL_Increment
        {
            get
            {
                return SWD_MSGL_Increment_Magnitude;
            }
        }
        private static byte SWD_MSGL_Precision_Magnitude = (byte)1;
        public static byte SWD_MSGL_Precision
        {
            get
            {
                return SWD_MSGL_Precision_Magnitude;
            }
        }
        private static bool SWD_MSGL_ReadOnly_Magnitude = false;
        public static bool SWD_MSGL_ReadOnly
        {
            get
            {
                return SWD_MSGL_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_MSGL_ArrayCount_Magnitude = 0;
        public static uint SWD_MSGL_ArrayCount
        {
            get
            {
                return SWD_MSGL_ArrayCount_Magnitude;
            }
        }
        private static string SWD_MSGL_Description_Magnitude = "Message Length";
        public static string SWD_MSGL_Description
        {
            get
            {
                return SWD_MSGL_Description_Magnitude;
            }
        }
        private static uint SWD_MSGL_ParameterNumber_Magnitude = 6;
        public static uint SWD_MSGL_ParameterNumber
        {
            get
            {
                return SWD_MSGL_ParameterNumber_Magnitude;
            }
        }
        private static uint SWD_MSGL_MaxParameterSize_Magnitude = 4;
        public static uint SWD_MSGL_MaxParameterSize
        {
            get
            {
                return SWD_MSGL_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_MSGL_PropertyID_Magnitude = 1535;
        public static uint SWD_MSGL_PropertyID
        {
            get
            {
                return SWD_MSGL_PropertyID_Magnitude;
            }
        }

        #endregion

        #region SWD_MSG

        public string SWD_MSG
        {
            get
            {
                return this._SWD.SWD_MSG;
            }
            set
            {
                // Same length rule as the other strings: null or more than SWD_MSG_Max characters
                // leaves the current message and raises nothing.
                string temp = value;

                if (this.IsValidSWD_MSG(temp))
                {
                    this._SWD.SWD_MSG = temp;
                    this.OnPropertyChanged("SWD_MSG");
                }
            }
        }
        private static uint SWD_MSG_Max_Magnitude = 8192;
        public static uint SWD_MSG_Max
        {
            get
            {
                return SWD_MSG_Max_Magnitude;
            }
        }
        private static uint SWD_MSG_Min_Magnitude = 0;
        public static uint SWD_MSG_Min
        {
            get
            {
                return SWD_MSG_Min_Magnitude;
            }
        }
        private static uint SWD_MSG_Default_Magnitude = 0;
        public static uint SWD_MSG_Default
        {
            get
            {
                return SWD_MSG_Default_Magnitude;
            }
        }
        private static uint SWD_MSG_Increment_Magnitude = 1;
        public static uint SWD_MSG_Increment
        {
            get
            {
                return SWD_MSG_Increment_Magnitude;
            }
        }
        private static byte SWD_MSG_Precision_Magnitude = (byte)1;
        public static byte SWD_MSG_Precision
        {
            get
            {
                return SWD_MSG_Precision_Magnitude;
            }
        }
        private static bool SWD_MSG_ReadOnly_Magnitude = false;
        public static bool SWD_MSG_ReadOnly
        {
            get
            {
                return SWD_MSG_ReadOnly_Magnitude;
            }
        }
        private static uint SWD_MSG_ArrayCount_Magnitude = 0;
        public static uint SWD_MSG_ArrayCount
        {
            get
            {
                return SWD_MSG_ArrayCount_Magnitude;
            }
        }
        private static string SWD_MSG_Description_Magnitude = "Message";
        public static string SWD_MSG_Description
        {
            get
            {
                return SWD_MSG_Description_Magnitude;
            }
        }
        private static uint SWD_MSG_ParameterNumber_Magnitude = 7;
        public static uint SWD_MSG_ParameterNumber
        {
            get
            {
                return SWD_MSG_ParameterNumber_Magnitude;
            }
        }
        private static uint SWD_MSG_MaxParameterSize_Magnitude = 0;
        public static uint SWD_MSG_MaxParameterSize
        {
            get
            {
                return SWD_MSG_MaxParameterSize_Magnitude;
            }
        }

        private static uint SWD_MSG_PropertyID_Magnitude = 1536;
        public static uint SWD_MSG_PropertyID
        {
            get
            {
                return SWD_MSG_PropertyID_Magnitude;
            }
        }

        #endregion

        #region ID

        public uint ID
        {
            get
            {
                return this._SWD.ID;
            }
            set
            {
                // Values above ID_Max are clamped down to it. With ID_Min 0 and ID_Increment 1,
                // every clamped value passes IsValidID, so each assignment is stored and notifies.
                uint temp = value;
                if (temp > ID_Max_Magnitude)
                {
                    temp = ID_Max_Magnitude;
                }
                else if (temp < ID_Min_Magnitude)
                {
                    temp = ID_Min_Magnitude;
                }

                if (this.IsValidID(temp))
                {
                    this._SWD.ID = temp;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Largest value the ID setter stores; anything higher is clamped to this.
        /// </summary>
        private static uint ID_Max_Magnitude = 4294967040;
        public static uint ID_Max
        {
            get
            {
                return ID_Max_Magnitude;
            }
        }
        private static uint ID_Min_Magnitude = 0;
        public static uint ID_Min
        {
            get
            {
                return ID_Min_Magnitude;
            }
        }
        private static uint ID_Default_Magnitude = 0;
        public static uint ID_Default
        {
            get
            {
                return ID_Default_Magnitude;
            }
        }
        private static uint ID_Increment_Magnitude = 1;
        public static uint ID_Increment
        {
            get
            {
                return ID_Increment_Magnitude;
            }
        }
        private static byte ID_Precision_Magnitude = (byte)1;
        public static byte ID_Precision
        {
            get
            {
                return ID_Precision_Magnitude;
            }
        }
        private static bool ID_ReadOnly_Magnitude = false;
        public static bool ID_ReadOnly
        {
            get
            {
                return ID_ReadOnly_Magnitude;
            }
        }
        private static uint ID_ArrayCount_Magnitude = 0;
        public static uint ID_ArrayCount
        {
            get
            {
                return ID_ArrayCount_Magnitude;
            }
        }
        /// <summary>
        /// Empty, like Label_Description; neither ID nor Label has a case in GetEPAMacroString.
        /// </summary>
        private static string ID_Description_Magnitude = "";
        public static string ID_Description
        {
            get
            {
                return ID_Description_Magnitude;
            }
        }
        private static uint ID_ParameterNumber_Magnitude = 0;
        public static uint ID_ParameterNumber
        {
            get
            {
                return ID_ParameterNumber_Magnitude;
            }
        }
        private static uint ID_MaxParameterSize_Magnitude = 0;
        public static uint ID_MaxParameterSize
        {
            get
            {
                return ID_MaxParameterSize_Magnitude;
            }
        }

        private static uint ID_PropertyID_Magnitude = 1582;
        public static uint ID_PropertyID
        {
            get
            {
                return ID_PropertyID_Magnitude;
            }
        }

        #endregion

        #region Label

        public string Label
        {
            get
            {
                return this._SWD.Label;
            }
            set
            {
                // Accepts empty text and up to 255 characters; null or longer text is dropped
                // without an event.
                string temp = value;

                if (this.IsValidLabel(temp))
                {
                    this._SWD.Label = temp;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        private static uint Label_Max_Magnitude = 255;
        public static uint Label_Max
        {
            get
            {
                return Label_Max_Magnitude;
            }
        }
        private static uint Label_Min_Magnitude = 0;
        public static uint Label_Min
        {
            get
            {
                return Label_Min_Magnitude;
            }
        }
        private static uint Label_Default_Magnitude = 0;
        public static uint Label_Default
        {
            get
            {
                return Label_Default_Magnitude;
            }
        }
        private static uint Label_Increment_Magnitude = 1;
        public static uint Label_Increment
        {
            get
            {
                return Label_Increment_Magnitude;
            }
        }
        private static byte Label_Precision_Magnitude = (byte)1;
        public static byte Label_Precision
        {
            get
            {
                return Label_Precision_Magnitude;
            }
        }
        private static bool Label_ReadOnly_Magnitude = false;
        public static bool Label_ReadOnly
        {
            get
            {
                return Label_ReadOnly_Magnitude;
            }
        }
        private static uint Label_ArrayCount_Magnitude = 0;
        public static uint Label_ArrayCount
        {
            get
            {
                return Label_ArrayCount_Magnitude;
            }
        }
        private static string Label_Description_Magnitude = "";
        public static string Label_Description
        {
            get
            {
                return Label_Description_Magnitude;
            }
        }
        private static uint Label_ParameterNumber_Magnitude = 0;
        public static uint Label_ParameterNumber
        {
            get
            {
                return Label_ParameterNumber_Magnitude;
            }
        }
        private static uint Label_MaxParameterSize_Magnitude = 0;
        public static uint Label_MaxParameterSize
        {
            get
            {
                return Label_MaxParameterSize_Magnitude;
            }
        }

        private static uint Label_PropertyID_Magnitude = 65538;
        public static uint Label_PropertyID
        {
            get
            {
                return Label_PropertyID_Magnitude;
            }
        }

        #endregion

        #endregion

        #region Basic Implementation

        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so every default is validated and raises
            // its own PropertyChanged when a handler is attached. All of these values are within
            // range and on step, so all are stored.
            this.SerialNumberLength = 0.000m;
            this.SerialNumber = "";
            this.BlockNumber = 0.000m;
            this.ParameterNumber = 0.000m;
            this.ParameterValueLength = 0.000m;
            this.ParameterValue = "";
            this.MessageLength = 0.000m;
            this.SWD_MSG = "";
            this.ID = 0;
            this.Label = "";
        }

        public void SetValues(SwdSettings swd)
        {
            // Copies field by field through the setters in declaration order, so each field raises
            // its own event, and a value a setter rejects leaves the current one. ID is copied
            // too, unlike SetPayloadData with isCopy set.
            this.SerialNumberLength = swd.SerialNumberLength;
            this.SerialNumber = swd.SerialNumber;
            this.BlockNumber = swd.BlockNumber;
            this.ParameterNumber = swd.ParameterNumber;
            this.ParameterValueLength = swd.ParameterValueLength;
            this.ParameterValue = swd.ParameterValue;
            this.MessageLength = swd.MessageLength;
            this.SWD_MSG = swd.SWD_MSG;
            this.ID = swd.ID;
            this.Label = swd.Label;
        }

        public override bool Equals(object other)
        {
            // Compares the stored struct members directly. Strings compare by ordinal value and
            // decimals numerically, so 1.0m and 1.000m count as equal. Any argument that is not an
            // SwdSettings, including null, gives false.
            return other is SwdSettings &&
                this._SWD.SerialNumberLength == ((SwdSettings)other)._SWD.SerialNumberLength &&
                this._SWD.SerialNumber == ((SwdSettings)other)._SWD.SerialNumber &&
                this._SWD.BlockNumber == ((SwdSettings)other)._SWD.BlockNumber &&
                this._SWD.ParameterNumber == ((SwdSettings)other)._SWD.ParameterNumber &&
                this._SWD.ParameterValueLength == ((SwdSettings)other)._SWD.ParameterValueLength &&
                this._SWD.ParameterValue == ((SwdSettings)other)._SWD.ParameterValue &&
                this._SWD.MessageLength == ((SwdSettings)other)._SWD.MessageLength &&
                this._SWD.SWD_MSG == ((SwdSettings)other)._SWD.SWD_MSG &&
                this._SWD.ID == ((SwdSettings)other)._SWD.ID &&
                this._SWD.Label == ((SwdSettings)other)._SWD.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidSWD_SNL(this._SWD.SerialNumberLength) ||
                this.IsValidSWD_SN(this._SWD.SerialNumber) ||
                this.IsValidSWD_BN(this._SWD.BlockNumber) ||
                this.IsValidSWD_PN(this._SWD.ParameterNumber) ||
                this.IsValidSWD_PVL(this._SWD.ParameterValueLength) ||
                this.IsValidSWD_PV(this._SWD.ParameterValue) ||
                this.IsValidSWD_MSGL(this._SWD.MessageLength) ||
                this.IsValidSWD_MSG(this._SWD.SWD_MSG) ||
                this.IsValidID(this._SWD.ID) ||
                this.IsValidLabel(this._SWD.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isOk = true;
            // The outer payload is tagged with the SWD data type, which is what SetPayloadData
            // checks before reading.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.SWD, 2);
            try
            {
                // Strings are wrapped as nested payloads first because their encoded lengths are
                // needed to size the buffer below.
                C1Packet.SPayload SWD_SNPayload = C1Packet.CreateStringPayload(this._SWD.SerialNumber);
                C1Packet.SPayload SWD_PVPayload = C1Packet.CreateStringPayload(this._SWD.ParameterValue);
                C1Packet.SPayload SWD_MSGPayload = C1Packet.CreateStringPayload(this._SWD.SWD_MSG);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(this._SWD.Label);

                uint byteCount = 0;
                // The layout holds five numeric slots of 16 bytes, four nested string payloads
                // sized by their Header.PayloadLength, and a 4-byte ID. If each string payload
                // reports 20, the total is 5*16 + 4*20 + 4 = 164 bytes.
                uint totalDataLength = (16u + SWD_SNPayload.Header.PayloadLength) + 16u + 16u + 16u + SWD_PVPayload.Header.PayloadLength + 16u + SWD_MSGPayload.Header.PayloadLength + 4u + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[totalDataLength];
                // Each decimal is narrowed to a 4-byte float (about seven significant digits) in
                // the machine's byte order and placed at the start of its 16-byte slot; the other
                // 12 bytes stay zero from the fresh array.
                BitConverter.GetBytes((float) this._SWD.SerialNumberLength).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 16u;

                // byteCount advances by the nested payload's header length after each copy; this
                // order must match the reads in SetPayloadData exactly.
                C1Packet.PayloadToByteArray(SWD_SNPayload).CopyTo(payload.Payload, (int)byteCount);
                byteCount += SWD_SNPayload.Header.PayloadLength;
                BitConverter.GetBytes((float) this._SWD.BlockNumber).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 16u;
                BitConverter.GetBytes((float) this._SWD.ParameterNumber).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 16u;
                BitConverter.GetBytes((float) this._SWD.ParameterValueLength).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 16u;
                C1Packet.PayloadToByteArray(SWD_PVPayload).CopyTo(payload.Payload, (int)byteCount);
                byteCount += SWD_PVPayload.Header.PayloadLength;
                BitConverter.GetBytes((float) this._SWD.MessageLength).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 16u;
                C1Packet.PayloadToByteArray(SWD_MSGPayload).CopyTo(payload.Payload, (int)byteCount);
                byteCount += SWD_MSGPayload.Header.PayloadLength;
                // ID is written as a raw 4-byte unsigned integer, not as a float in a 16-byte
                // slot.
                BitConverter.GetBytes(this._SWD.ID).CopyTo(payload.Payload, (int)byteCount);
                byteCount += 4u;
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, (int)byteCount);
                byteCount += LabelPayload.Header.PayloadLength;

                // Runs only after every segment is copied. Any exception on the way, such as a
                // copy past the buffer, makes the method return false with the payload partly
                // filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                isOk = false;
            }
            return isOk;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isOk = true;
            // A payload of any other type is rejected up front with false, and nothing is changed.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.SWD)
            {
                try
                {
                    // With notifications off, the setters below update silently, and a single
                    // "SWD" event replaces the per-field ones at the end.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }

                    uint byteCount = 0;
                    
                    // Reads a float from the first 4 bytes of the 16-byte slot and converts it
                    // back to decimal. The value then goes through the setter, so a number off the
                    // 0.01 step is silently not stored, yet the method still returns true.
                    this.SerialNumberLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16u;
                    // The cursor is passed by ref, and the next read starts wherever this call
                    // leaves it.
                    C1Packet.SPayload SWD_SNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    // Nested bytes are decoded as UTF-8, then pass through the length check in the
                    // SerialNumber setter.
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(SWD_SNPayload.Payload);

                    this.BlockNumber = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16u;
                    this.ParameterNumber = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16u;
                    this.ParameterValueLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16u;
                    C1Packet.SPayload SWD_PVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    this.ParameterValue = System.Text.Encoding.UTF8.GetString(SWD_PVPayload.Payload);

                    this.MessageLength = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCount);
                    byteCount += 16u;
                    C1Packet.SPayload SWD_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    this.SWD_MSG = System.Text.Encoding.UTF8.GetString(SWD_MSGPayload.Payload);
                    
                    // A copy keeps this instance's ID, but the 4-byte slot is still skipped so
                    // that the Label read below stays aligned.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)byteCount);
                    }
                    byteCount += 4u;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
                    this.Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        // Raised only when events were muted; with sendNotifications true, each
                        // setter has already raised its own event and no "SWD" event follows.
                        this.OnPropertyChanged("SWD");
                    }
                }
                catch
                {
                    // On failure the gate is reopened, but fields assigned before the exception
                    // keep their new values, and no "SWD" event is raised.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                    }
                    isOk = false;
                }
            }
            else
            {
                isOk = false;
            }
            return isOk;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 0 followed by this instance's ID, so with ID 5 each line starts with
            // "0,5,"; for example, SerialNumberLength 12.34m yields the line "0,5,0,0,12.34".
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per field: prefix, device type, parameter number,
        /// value. ID and Label get no line of their own. Decimals print with their scale in the
        /// invariant culture's format, so the default 0.000m appears as "0.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)0, this.SerialNumberLength);
            // String fields go in as they are, without quoting, so a comma or line break inside
            // the text reaches the output unchanged.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)1, this.SerialNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)2, this.BlockNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)3, this.ParameterNumber);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)4, this.ParameterValueLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)5, this.ParameterValue);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)6, this.MessageLength);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (byte)7, this.SWD_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it;
            // ID 7 gives "0,7".
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 has fields. Any other sub-block, or a parameter number above 7,
            // leaves macrostring unchanged. Prefix "P" with parameter 2 and BlockNumber 3.50m
            // gives "P,3.50".
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case (uint)0:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.SerialNumberLength);
                            break;
                        }
                    case (uint)1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.SerialNumber);
                            break;
                        }
                    case (uint)2:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.BlockNumber);
                            break;
                        }
                    case (uint)3:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.ParameterNumber);
                            break;
                        }
                    case (uint)4:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.ParameterValueLength);
                            break;
                        }
                    case (uint)5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.ParameterValue);
                            break;
                        }
                    case (uint)6:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.MessageLength);
                            break;
                        }
                    case (uint)7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.SWD_MSG);
                            break;
                        }

                    default: break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize widths: 4 + 0 + 4 + 2 + 4 + 0 + 4 + 0 + 0 = 18, so
            // payloadLength becomes "18". String fields and ID contribute 0, and Label is not part
            // of the sum.
            uint maxParameterSize = SWD_SNL_MaxParameterSize +
                

                 SWD_SN_MaxParameterSize +
                

                 SWD_BN_MaxParameterSize +
                

                 SWD_PN_MaxParameterSize +
                

                 SWD_PVL_MaxParameterSize +
                

                 SWD_PV_MaxParameterSize +
                

                 SWD_MSGL_MaxParameterSize +
                

                 SWD_MSG_MaxParameterSize +
                

                 ID_MaxParameterSize;                
                 

                payloadLength = string.Format("{0}", maxParameterSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numbers are written at their MaxParameterSize widths and strings are appended raw,
            // in the order SetEPACommandPayload reads them back. The length of the current-culture
            // ToString text is passed along with each width.
            payload += C1Packet.ConvertNumberToString(this.SerialNumberLength, SWD_SNL_MaxParameterSize, this.SerialNumberLength.ToString().Length);
            // The serial number is not padded; a reader finds its end only through the
            // SerialNumberLength value written just before it.
            payload += this.SerialNumber;

            payload += C1Packet.ConvertNumberToString(this.BlockNumber, SWD_BN_MaxParameterSize, this.BlockNumber.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ParameterNumber, SWD_PN_MaxParameterSize, this.ParameterNumber.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ParameterValueLength, SWD_PVL_MaxParameterSize, this.ParameterValueLength.ToString().Length);
            payload += this.ParameterValue;

            payload += C1Packet.ConvertNumberToString(this.MessageLength, SWD_MSGL_MaxParameterSize, this.MessageLength.ToString().Length);
            payload += this.SWD_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Each number is parsed at the same width GetEPACommandPayload uses, with index passed
            // by ref so that the parse position carries over to the next field.
            this.SerialNumberLength = C1Packet.ConvertStringToNumber(payload, ref index, SWD_SNL_MaxParameterSize);

            int length = 0;
            // The length is read from the property after its setter has run, so it is the clamped,
            // accepted value; if the parsed number was rejected, the previous SerialNumberLength
            // is used. Convert.ToInt32 rounds half to even, so 5.5 becomes 6.
            length = Convert.ToInt32(this.SerialNumberLength);
            // Substring throws ArgumentOutOfRangeException for a negative length or when the text
            // is shorter than index + length. Nothing here catches it, and fields set before the
            // throw keep their new values. NUL padding is trimmed from both ends.
            this.SerialNumber = payload.Substring(index, length).Trim('\0');
            index += length;

            this.BlockNumber = C1Packet.ConvertStringToNumber(payload, ref index, SWD_BN_MaxParameterSize);
            this.ParameterNumber = C1Packet.ConvertStringToNumber(payload, ref index, SWD_PN_MaxParameterSize);
            this.ParameterValueLength = C1Packet.ConvertStringToNumber(payload, ref index, SWD_PVL_MaxParameterSize);

            length = Convert.ToInt32(this.ParameterValueLength);
            // Same length-prefixed read as the serial number, driven by the stored
            // ParameterValueLength.
            this.ParameterValue = payload.Substring(index, length).Trim('\0');
            index += length;

            this.MessageLength = C1Packet.ConvertStringToNumber(payload, ref index, SWD_MSGL_MaxParameterSize);

            length = Convert.ToInt32(this.MessageLength);
            // Same length-prefixed read, driven by the stored MessageLength.
            this.SWD_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
        }

        #endregion

        #region Validation Methods

        protected bool IsValidSWD_SNL(decimal swd_snl)
        {
            bool isValid = true;

            // Scaling by 1000 turns the bounds and the 0.010 step into integers (-999000, 9999000
            // and 10), so the step test is an exact modulo. Convert.ToInt64 rounds half to even,
            // so 1.2345 becomes 1234 thousandths and fails. A value beyond the long range after
            // scaling would throw OverflowException, but the setters clamp before calling this.
            if ((Convert.ToInt64(swd_snl * 1000) < Convert.ToInt64(SWD_SNL_Min_Magnitude * 1000)) ||
                (Convert.ToInt64(swd_snl * 1000) > Convert.ToInt64(SWD_SNL_Max_Magnitude * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(swd_snl * 1000) % Convert.ToInt64(SWD_SNL_Increment_Magnitude * 1000) != 0) && (swd_snl != SWD_SNL_Max_Magnitude))
            {
                // A value equal to the upper bound is accepted even if it is off-step, which
                // matches the setter clamping to that bound.
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_SN(string swd_sn)
        {
            bool isValid = true;

            // Length counts UTF-16 chars; with SWD_SN_Min at 0, only null or more than 8192 chars
            // fails.
            if ((swd_sn == null) || (swd_sn.Length < SWD_SN_Min) || (swd_sn.Length > SWD_SN_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_BN(decimal swd_bn)
        {
            bool isValid = true;

            // Same scheme as IsValidSWD_SNL with identical constants, so the same values pass and
            // fail.
            if ((Convert.ToInt64(swd_bn * 1000) < Convert.ToInt64(SWD_BN_Min_Magnitude * 1000)) ||
                (Convert.ToInt64(swd_bn * 1000) > Convert.ToInt64(SWD_BN_Max_Magnitude * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(swd_bn * 1000) % Convert.ToInt64(SWD_BN_Increment_Magnitude * 1000) != 0) && (swd_bn != SWD_BN_Max_Magnitude))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_PN(decimal swd_pn)
        {
            bool isValid = true;

            // The bounds scale to -9000 and 99000; the step of 10 thousandths is the same as for
            // the other decimal fields.
            if ((Convert.ToInt64(swd_pn * 1000) < Convert.ToInt64(SWD_PN_Min_Magnitude * 1000)) ||
                (Convert.ToInt64(swd_pn * 1000) > Convert.ToInt64(SWD_PN_Max_Magnitude * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(swd_pn * 1000) % Convert.ToInt64(SWD_PN_Increment_Magnitude * 1000) != 0) && (swd_pn != SWD_PN_Max_Magnitude))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_PVL(decimal swd_pvl)
        {
            bool isValid = true;

            // Same range and step as SerialNumberLength.
            if ((Convert.ToInt64(swd_pvl * 1000) < Convert.ToInt64(SWD_PVL_Min_Magnitude * 1000)) ||
                (Convert.ToInt64(swd_pvl * 1000) > Convert.ToInt64(SWD_PVL_Max_Magnitude * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(swd_pvl * 1000) % Convert.ToInt64(SWD_PVL_Increment_Magnitude * 1000) != 0) && (swd_pvl != SWD_PVL_Max_Magnitude))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_PV(string swd_pv)
        {
            bool isValid = true;

            // Same rule as IsValidSWD_SN: null or more than 8192 chars fails.
            if ((swd_pv == null) || (swd_pv.Length < SWD_PV_Min) || (swd_pv.Length > SWD_PV_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_MSGL(decimal swd_msgl)
        {
            bool isValid = true;

            // Same range and step as SerialNumberLength.
            if ((Convert.ToInt64(swd_msgl * 1000) < Convert.ToInt64(SWD_MSGL_Min_Magnitude * 1000)) ||
                (Convert.ToInt64(swd_msgl * 1000) > Convert.ToInt64(SWD_MSGL_Max_Magnitude * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(swd_msgl * 1000) % Convert.ToInt64(SWD_MSGL_Increment_Magnitude * 1000) != 0) && (swd_msgl != SWD_MSGL_Max_Magnitude))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidSWD_MSG(string swd_msg)
        {
            bool isValid = true;

            // Null or more than 8192 chars fails; empty text passes.
            if ((swd_msg == null) || (swd_msg.Length < SWD_MSG_Min) || (swd_msg.Length > SWD_MSG_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // With ID_Min 0, the lower test never fails for a uint, and with ID_Increment 1 the
            // modulo is always 0, so this reduces to id <= ID_Max.
            if ((id < ID_Min) || (id > ID_Max))
            {
                isValid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // The limit is 255 chars, tighter than the 8192 used for the other strings.
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion
    }
}

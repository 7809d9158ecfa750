/*
 * Keeps one room record (seven decimal settings, five text values, a 32-bit ID and a label) behind
 * change-notifying properties and converts it to and from binary and text formats. Each numeric
 * setter clamps to that property's static Max/Min, and every setter stores the value and raises
 * PropertyChanged only if the matching IsValid check passes, so a rejected value leaves the old
 * one in place. GetPayloadData and SetPayloadData write and read a binary payload of type
 * 0x000006B6 in one fixed field order, which both must keep in step. GetEPACommandPayload and
 * SetEPACommandPayload do the same for a string form in which each text field follows its length
 * field. The EPA config and macro methods render values as text keyed by sub-block 0 and each
 * field's ParameterNumber.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// Bound views see each accepted change by property name; rejected assignments raise nothing,
    /// and a muted SetPayloadData raises a single "ROOM" notification instead of one per field.
    /// </summary>
    public class CROOM : INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing in this class marshals SROOM; the bytes sent out are assembled field by field in
        /// GetPayloadData, so reordering this struct changes no payload and the wire order has to
        /// be edited there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SROOM
        {
            /// <summary>
            /// Numeric settings are kept as decimal and keep the scale they were assigned with,
            /// which shows in text output: 1.50M is written as "1.50" by the EPA string methods.
            /// </summary>
            public decimal ROOM_RN;
            public decimal ROOM_OPT;
            public decimal ROOM_V1L;
            /// <summary>
            /// The string fields get String.Empty in the constructor and their setters refuse null,
            /// so these fields hold a string from construction on.
            /// </summary>
            public string ROOM_V1;
            public decimal ROOM_V2L;
            public string ROOM_V2;
            public decimal ROOM_V3L;
            public string ROOM_V3;
            public decimal ROOM_V4L;
            public string ROOM_V4;
            public decimal ROOM_MSGL;
            public string ROOM_MSG;
            /// <summary>
            /// Unlike the other numeric fields, ID goes into the binary payload as a raw 4-byte
            /// unsigned integer rather than as a float in a 16-byte slot, and SetPayloadData leaves
            /// it untouched when loading a copy.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// Held as a mutable struct field, so assignments such as _ROOM.ROOM_RN = temp update this
        /// instance's storage in place; reading it through a property would return a copy and such
        /// assignments would not stick.
        /// </summary>
        private CROOM.SROOM _ROOM;
        /// <summary>
        /// Gate read by OnPropertyChanged. Only SetPayloadData clears it, and it sets it back to
        /// true on both its success and failure paths so later edits notify again.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// PropertyChanged has no subscribers yet, so the default assignments made during
        /// construction raise no events.
        /// </summary>
        public CROOM()
        {
            // Makes every string field non-null before SetDefaultValues runs, which matters if a
            // derived class overrides that virtual method and leaves some strings unassigned.
            _ROOM.ROOM_V1 = String.Empty;
            _ROOM.ROOM_V2 = String.Empty;
            _ROOM.ROOM_V3 = String.Empty;
            _ROOM.ROOM_V4 = String.Empty;
            _ROOM.ROOM_MSG = String.Empty;
            _ROOM.Label = String.Empty;

            // A virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body, so it cannot rely on fields the derived constructor
            // sets.
            SetDefaultValues();            
        }
        /// <summary>
        /// Starts from defaults, then copies every field including ID and Label through the public
        /// setters, so the copy is clamped and validated again; a null room throws when SetValues
        /// reads from it.
        /// </summary>
        public CROOM(CROOM room) : this()
        {
            SetValues(room);
        }
        ~CROOM()
        {
        }

        #region Public Properties
        /// <summary>
        /// The setter clamps first, then validates, and only then stores and notifies. Example:
        /// assigning 12000 clamps to 9999.000, which passes and is stored; assigning 12.345 stays
        /// in range but fails the 0.01 step check, so the old value remains and no event is raised.
        /// </summary>
        public decimal ROOM_RN
        {
            get { return _ROOM.ROOM_RN; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_RN_Max)
                {
                    temp = ROOM_RN_Max;
                }
                if (temp < ROOM_RN_Min)
                {
                    temp = ROOM_RN_Min;
                }
                // Because clamping has already happened, this check can only fail on the step
                // rule, never on the range.
                if (IsValidROOM_RN(temp))
                {
                    _ROOM.ROOM_RN = temp;
                    OnPropertyChanged("ROOM_RN");
                }
            }
        }
        /// <summary>
        /// Upper and lower bounds used by the setter to clamp. IsValidROOM_RN repeats the same
        /// limits as literals scaled by 1000, so a change here has to be made there too.
        /// </summary>
        public static decimal ROOM_RN_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_RN_Min
        {
            get
            {
                return -999.000M;
            }
        }
        /// <summary>
        /// Matches the 0.000M assigned in SetDefaultValues, which uses its own literal rather than
        /// reading this property.
        /// </summary>
        public static decimal ROOM_RN_Default
        {
            get
            {
                return 000.000M;
            }
        }
        /// <summary>
        /// Step of 0.01 that IsValidROOM_RN enforces by requiring value × 1000 to be a multiple of
        /// 10.
        /// </summary>
        public static decimal ROOM_RN_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_RN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_RN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_RN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_RN_Description
        {
            get
            {
                return "Room Number";
            }
        }
        /// <summary>
        /// Index written for this field by GetEPAConfigString and matched by GetEPAMacroString.
        /// </summary>
        public static uint ROOM_RN_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Width passed to C1Packet.ConvertNumberToString and ConvertStringToNumber for this field
        /// and summed by GetEPAPayloadLength.
        /// </summary>
        public static uint ROOM_RN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_RN_PropertyID
        {
            get
            {
                return 0x0601;
            }
        }
                
        /// <summary>
        /// Same clamp-then-validate flow as ROOM_RN, with the narrower range -9 to 99 checked in
        /// IsValidROOM_OPT. Example: -20 clamps to -9.000 and is stored.
        /// </summary>
        public decimal ROOM_OPT
        {
            get { return _ROOM.ROOM_OPT; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_OPT_Max)
                {
                    temp = ROOM_OPT_Max;
                }
                if (temp < ROOM_OPT_Min)
                {
                    temp = ROOM_OPT_Min;
                }
                if (IsValidROOM_OPT(temp))
                {
                    _ROOM.ROOM_OPT = temp;
                    OnPropertyChanged("ROOM_OPT");
                }
            }
        }
        public static decimal ROOM_OPT_Max
        {
            get
            {
                return 99.000M;
            }
        }
        public static decimal ROOM_OPT_Min
        {
            get
            {
                return -9.000M;
            }
        }
        public static decimal ROOM_OPT_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_OPT_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_OPT_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_OPT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_OPT_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_OPT_Description
        {
            get
            {
                return "Option";
            }
        }
        public static uint ROOM_OPT_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// At 2 this width is narrower than the 4 used by every other numeric field;
        /// GetEPAPayloadLength counts it as 2.
        /// </summary>
        public static uint ROOM_OPT_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }
        public static uint ROOM_OPT_PropertyID
        {
            get
            {
                return 0x0602;
            }
        }
                
        /// <summary>
        /// Length field for ROOM_V1, with the same range and step as ROOM_RN. SetEPACommandPayload
        /// uses the value this setter ends up storing as the number of characters to take for
        /// ROOM_V1.
        /// </summary>
        public decimal ROOM_V1L
        {
            get { return _ROOM.ROOM_V1L; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_V1L_Max)
                {
                    temp = ROOM_V1L_Max;
                }
                if (temp < ROOM_V1L_Min)
                {
                    temp = ROOM_V1L_Min;
                }
                if (IsValidROOM_V1L(temp))
                {
                    _ROOM.ROOM_V1L = temp;
                    OnPropertyChanged("ROOM_V1L");
                }
            }
        }
        public static decimal ROOM_V1L_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_V1L_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal ROOM_V1L_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_V1L_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_V1L_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V1L_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V1L_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V1L_Description
        {
            get
            {
                return "Value One Length";
            }
        }
        public static uint ROOM_V1L_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint ROOM_V1L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_V1L_PropertyID
        {
            get
            {
                return 0x0603;
            }
        }
                
        /// <summary>
        /// String setters do not clamp: a null value or one longer than 8192 characters is ignored
        /// and the previous string kept, while an empty string is accepted.
        /// </summary>
        public string ROOM_V1
        {
            get { return _ROOM.ROOM_V1; }
            set 
            {
                string temp = value; 
                                if (IsValidROOM_V1(temp))
                {
                    _ROOM.ROOM_V1 = temp;
                    OnPropertyChanged("ROOM_V1");
                }
            }
        }
        /// <summary>
        /// 8192 characters, the same limit IsValidROOM_V1 tests as a literal; for text fields Max
        /// and Min are character counts, not values.
        /// </summary>
        public static uint ROOM_V1_Max
        {
            get
            {
                return 0x2000;
            }
        }
        public static uint ROOM_V1_Min
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V1_Default
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V1_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte ROOM_V1_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V1_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V1_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V1_Description
        {
            get
            {
                return "Value One";
            }
        }
        public static uint ROOM_V1_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Zero because the text has no fixed width, so GetEPAPayloadLength counts only the numeric
        /// fields; the actual text length travels in ROOM_V1L.
        /// </summary>
        public static uint ROOM_V1_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ROOM_V1_PropertyID
        {
            get
            {
                return 0x0604;
            }
        }
                
        /// <summary>
        /// Length field for ROOM_V2, with the same range, step and setter flow as ROOM_V1L;
        /// SetEPACommandPayload uses its stored value as the ROOM_V2 substring length.
        /// </summary>
        public decimal ROOM_V2L
        {
            get { return _ROOM.ROOM_V2L; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_V2L_Max)
                {
                    temp = ROOM_V2L_Max;
                }
                if (temp < ROOM_V2L_Min)
                {
                    temp = ROOM_V2L_Min;
                }
                if (IsValidROOM_V2L(temp))
                {
                    _ROOM.ROOM_V2L = temp;
                    OnPropertyChanged("ROOM_V2L");
                }
            }
        }
        public static decimal ROOM_V2L_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_V2L_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal ROOM_V2L_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_V2L_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_V2L_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V2L_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V2L_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V2L_Description
        {
            get
            {
                return "Value Two Length";
            }
        }
        public static uint ROOM_V2L_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_V2L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_V2L_PropertyID
        {
            get
            {
                return 0x0605;
            }
        }
                
        /// <summary>
        /// Same rules as ROOM_V1: null or more than 8192 characters is ignored and the old text
        /// kept.
        /// </summary>
        public string ROOM_V2
        {
            get { return _ROOM.ROOM_V2; }
            set 
            {
                string temp = value; 
                                if (IsValidROOM_V2(temp))
                {
                    _ROOM.ROOM_V2 = temp;
                    OnPropertyChanged("ROOM_V2");
                }
            }
        }
        public static uint ROOM_V2_Max
        {
            get
            {
                return 0x2000;
            }
        }
        public static uint ROOM_V2_Min
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V2_Default
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V2_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte ROOM_V2_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V2_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V2_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V2_Description
        {
            get
            {
                return "Value Two";
            }
        }
        public static uint ROOM_V2_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint ROOM_V2_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ROOM_V2_PropertyID
        {
            get
            {
                return 0x0606;
            }
        }
                
        /// <summary>
        /// Length field for ROOM_V3; behaves like ROOM_V1L and decides how many characters
        /// SetEPACommandPayload takes for ROOM_V3.
        /// </summary>
        public decimal ROOM_V3L
        {
            get { return _ROOM.ROOM_V3L; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_V3L_Max)
                {
                    temp = ROOM_V3L_Max;
                }
                if (temp < ROOM_V3L_Min)
                {
                    temp = ROOM_V3L_Min;
                }
                if (IsValidROOM_V3L(temp))
                {
                    _ROOM.ROOM_V3L = temp;
                    OnPropertyChanged("ROOM_V3L");
                }
            }
        }
        public static decimal ROOM_V3L_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_V3L_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal ROOM_V3L_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_V3L_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_V3L_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V3L_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V3L_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V3L_Description
        {
            get
            {
                return "Value Three Length";
            }
        }
        public static uint ROOM_V3L_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint ROOM_V3L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_V3L_PropertyID
        {
            get
            {
                return 0x0607;
            }
        }
                
        /// <summary>
        /// Same 8192-character limit and null rejection as the other value strings, checked in
        /// IsValidROOM_V3.
        /// </summary>
        public string ROOM_V3
        {
            get { return _ROOM.ROOM_V3; }
            set 
            {
                string temp = value; 
                                if (IsValidROOM_V3(temp))
                {
                    _ROOM.ROOM_V3 = temp;
                    OnPropertyChanged("ROOM_V3");
                }
            }
        }
        public static uint ROOM_V3_Max
        {
            get
            {
                return 0x2000;
            }
        }
        public static uint ROOM_V3_Min
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V3_Default
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V3_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte ROOM_V3_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V3_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V3_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V3_Description
        {
            get
            {
                return "Value Three";
            }
        }
        public static uint ROOM_V3_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint ROOM_V3_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ROOM_V3_PropertyID
        {
            get
            {
                return 0x0608;
            }
        }
                
        /// <summary>
        /// Length field for ROOM_V4; range -999 to 9999 in steps of 0.01, like the other length
        /// fields.
        /// </summary>
        public decimal ROOM_V4L
        {
            get { return _ROOM.ROOM_V4L; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_V4L_Max)
                {
                    temp = ROOM_V4L_Max;
                }
                if (temp < ROOM_V4L_Min)
                {
                    temp = ROOM_V4L_Min;
                }
                if (IsValidROOM_V4L(temp))
                {
                    _ROOM.ROOM_V4L = temp;
                    OnPropertyChanged("ROOM_V4L");
                }
            }
        }
        public static decimal ROOM_V4L_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_V4L_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal ROOM_V4L_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_V4L_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_V4L_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V4L_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V4L_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V4L_Description
        {
            get
            {
                return "Value Four Length";
            }
        }
        public static uint ROOM_V4L_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        public static uint ROOM_V4L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_V4L_PropertyID
        {
            get
            {
                return 0x0609;
            }
        }
                
        /// <summary>
        /// Same 8192-character limit and null rejection, checked in IsValidROOM_V4.
        /// </summary>
        public string ROOM_V4
        {
            get { return _ROOM.ROOM_V4; }
            set 
            {
                string temp = value; 
                                if (IsValidROOM_V4(temp))
                {
                    _ROOM.ROOM_V4 = temp;
                    OnPropertyChanged("ROOM_V4");
                }
            }
        }
        public static uint ROOM_V4_Max
        {
            get
            {
                return 0x2000;
            }
        }
        public static uint ROOM_V4_Min
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V4_Default
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_V4_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte ROOM_V4_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_V4_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_V4_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_V4_Description
        {
            get
            {
                return "Value Four";
            }
        }
        public static uint ROOM_V4_ParameterNumber
        {
            get
            {
                return 9;
            }
        }
        public static uint ROOM_V4_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ROOM_V4_PropertyID
        {
            get
            {
                return 0x060A;
            }
        }
                
        /// <summary>
        /// Length field for ROOM_MSG; the last numeric field in both the binary and the command
        /// payloads, placed directly before the message text.
        /// </summary>
        public decimal ROOM_MSGL
        {
            get { return _ROOM.ROOM_MSGL; }
            set 
            {
                decimal temp = value; 
                            if (temp > ROOM_MSGL_Max)
                {
                    temp = ROOM_MSGL_Max;
                }
                if (temp < ROOM_MSGL_Min)
                {
                    temp = ROOM_MSGL_Min;
                }
                if (IsValidROOM_MSGL(temp))
                {
                    _ROOM.ROOM_MSGL = temp;
                    OnPropertyChanged("ROOM_MSGL");
                }
            }
        }
        public static decimal ROOM_MSGL_Max
        {
            get
            {
                return 9999.000M;
            }
        }
        public static decimal ROOM_MSGL_Min
        {
            get
            {
                return -999.000M;
            }
        }
        public static decimal ROOM_MSGL_Default
        {
            get
            {
                return 000.000M;
            }
        }
        public static decimal ROOM_MSGL_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        public static byte ROOM_MSGL_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_MSGL_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_MSGL_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_MSGL_Description
        {
            get
            {
                return "Message Length";
            }
        }
        public static uint ROOM_MSGL_ParameterNumber
        {
            get
            {
                return 10;
            }
        }
        public static uint ROOM_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint ROOM_MSGL_PropertyID
        {
            get
            {
                return 0x060B;
            }
        }
                
        /// <summary>
        /// The message text follows the same rules as the four value strings: null or over 8192
        /// characters is ignored.
        /// </summary>
        public string ROOM_MSG
        {
            get { return _ROOM.ROOM_MSG; }
            set 
            {
                string temp = value; 
                                if (IsValidROOM_MSG(temp))
                {
                    _ROOM.ROOM_MSG = temp;
                    OnPropertyChanged("ROOM_MSG");
                }
            }
        }
        /// <summary>
        /// ROOM_MSG shares the 8192-character limit of the four value strings, far above the 255
        /// allowed for Label.
        /// </summary>
        public static uint ROOM_MSG_Max
        {
            get
            {
                return 0x2000;
            }
        }
        public static uint ROOM_MSG_Min
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_MSG_Default
        {
            get
            {
                return 000;
            }
        }
        public static uint ROOM_MSG_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte ROOM_MSG_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ROOM_MSG_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ROOM_MSG_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ROOM_MSG_Description
        {
            get
            {
                return "Message";
            }
        }
        public static uint ROOM_MSG_ParameterNumber
        {
            get
            {
                return 11;
            }
        }
        public static uint ROOM_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ROOM_MSG_PropertyID
        {
            get
            {
                return 0x060C;
            }
        }
                
        /// <summary>
        /// ID is a uint, so the lower clamp can never trigger; only values above 0xFFFFFF00 change,
        /// for example 0xFFFFFFFF is stored as 0xFFFFFF00.
        /// </summary>
        public uint ID
        {
            get { return _ROOM.ID; }
            set
            {
                uint temp = value;
                if (temp > ID_Max)
                {
                    temp = ID_Max;
                }
                if (temp < ID_Min)
                {
                    temp = ID_Min;
                }
                if (IsValidID(temp))
                {
                    _ROOM.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// 4294967040 in decimal, the same bound IsValidID checks as a literal.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 0xFFFFFF00;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0x00000000;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0x00000000;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 0x01;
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
        public static uint ID_ArrayCount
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
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Zero, so GetEPAPayloadLength adds nothing for ID, and in GetPayloadData the advance
        /// ID_MaxParameterSize + 4 works out to exactly the 4 bytes BitConverter writes for the
        /// uint.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 0x062E;
            }
        }

        /// <summary>
        /// Label is limited to 255 characters and, like the other strings, null or longer values
        /// are ignored. It is carried in the binary payload but in none of the EPA string formats.
        /// </summary>
        public string Label
        {
            get { return _ROOM.Label; }
            set
            {
                string temp = value;
                if (IsValidLabel(temp))
                {
                    _ROOM.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// 255 characters, the same limit IsValidLabel tests as a literal.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return 0x01;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 0x01;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Label_ArrayCount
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
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_PropertyID 
        {
            get
            {
                return 0x00010002;
            }
        }
        #endregion
        #region Local Methods
        /// <summary>
        /// Assigns through the public setters, so defaults pass the same clamp and validation as
        /// any input and raise PropertyChanged when called after subscribers have attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ROOM_RN = 0.000M;
            this.ROOM_OPT = 0.000M;
            this.ROOM_V1L = 0.000M;
            this.ROOM_V1 = "";
            this.ROOM_V2L = 0.000M;
            this.ROOM_V2 = "";
            this.ROOM_V3L = 0.000M;
            this.ROOM_V3 = "";
            this.ROOM_V4L = 0.000M;
            this.ROOM_V4 = "";
            this.ROOM_MSGL = 0.000M;
            this.ROOM_MSG = "";
            // ID is reset here too; SetValues and the copy constructor also carry ID over, whereas
            // SetPayloadData keeps the current ID when isCopy is true.
            this.ID = 0x00000000;
            this.Label = "";
        }
        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so one
        /// PropertyChanged fires per accepted field and every source value is checked again against
        /// this instance's rules. A null room throws on the first read.
        /// </summary>
        public void SetValues(CROOM room)
        {
            this.ROOM_RN = room.ROOM_RN;
            this.ROOM_OPT = room.ROOM_OPT;
            this.ROOM_V1L = room.ROOM_V1L;
            this.ROOM_V1 = room.ROOM_V1;
            this.ROOM_V2L = room.ROOM_V2L;
            this.ROOM_V2 = room.ROOM_V2;
            this.ROOM_V3L = room.ROOM_V3L;
            this.ROOM_V3 = room.ROOM_V3;
            this.ROOM_V4L = room.ROOM_V4L;
            this.ROOM_V4 = room.ROOM_V4;
            this.ROOM_MSGL = room.ROOM_MSGL;
            this.ROOM_MSG = room.ROOM_MSG;
            this.ID = room.ID;
            this.Label = room.Label;
        }
        /// <summary>
        /// Compares the stored fields directly, including ID and Label. Strings use ordinal value
        /// comparison and decimals compare numerically, so 1.5M equals 1.50M; any object that is
        /// not a CROOM, null included, is unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CROOM && 
            this._ROOM.ROOM_RN == ((CROOM)other)._ROOM.ROOM_RN && 
            this._ROOM.ROOM_OPT == ((CROOM)other)._ROOM.ROOM_OPT && 
            this._ROOM.ROOM_V1L == ((CROOM)other)._ROOM.ROOM_V1L && 
            this._ROOM.ROOM_V1 == ((CROOM)other)._ROOM.ROOM_V1 && 
            this._ROOM.ROOM_V2L == ((CROOM)other)._ROOM.ROOM_V2L && 
            this._ROOM.ROOM_V2 == ((CROOM)other)._ROOM.ROOM_V2 && 
            this._ROOM.ROOM_V3L == ((CROOM)other)._ROOM.ROOM_V3L && 
            this._ROOM.ROOM_V3 == ((CROOM)other)._ROOM.ROOM_V3 && 
            this._ROOM.ROOM_V4L == ((CROOM)other)._ROOM.ROOM_V4L && 
            this._ROOM.ROOM_V4 == ((CROOM)other)._ROOM.ROOM_V4 && 
            this._ROOM.ROOM_MSGL == ((CROOM)other)._ROOM.ROOM_MSGL && 
            this._ROOM.ROOM_MSG == ((CROOM)other)._ROOM.ROOM_MSG && 
            this._ROOM.ID == ((CROOM)other)._ROOM.ID && 
            this._ROOM.Label == ((CROOM)other)._ROOM.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidROOM_RN(_ROOM.ROOM_RN) || 
            IsValidROOM_OPT(_ROOM.ROOM_OPT) || 
            IsValidROOM_V1L(_ROOM.ROOM_V1L) || 
            IsValidROOM_V1(_ROOM.ROOM_V1) || 
            IsValidROOM_V2L(_ROOM.ROOM_V2L) || 
            IsValidROOM_V2(_ROOM.ROOM_V2) || 
            IsValidROOM_V3L(_ROOM.ROOM_V3L) || 
            IsValidROOM_V3(_ROOM.ROOM_V3) || 
            IsValidROOM_V4L(_ROOM.ROOM_V4L) || 
            IsValidROOM_V4(_ROOM.ROOM_V4) || 
            IsValidROOM_MSGL(_ROOM.ROOM_MSGL) || 
            IsValidROOM_MSG(_ROOM.ROOM_MSG) || 
            IsValidID(_ROOM.ID) || 
            IsValidLabel(_ROOM.Label));
        }
        /// <summary>
        /// Serializes the record into a payload of type 0x000006B6: numeric fields occupy 16-byte
        /// slots holding a 4-byte float, text fields are embedded as nested string payloads, and ID
        /// is 4 raw bytes. Field order must match SetPayloadData exactly. Returns false if any step
        /// throws, and payload then holds whatever was set before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            // Sets the header before the try block so payload is initialized even when
            // serialization fails; SetPayloadData accepts only payloads whose PayloadType equals
            // this same 0x000006B6.
            C1Packet.InitPayload(out payload, 0x000006B6, 2);
            try
            {
                // Each text field is wrapped in its own payload first so that its
                // Header.PayloadLength is known before the outer buffer is sized.
                C1Packet.SPayload ROOM_V1_Payload = C1Packet.CreateStringPayload(_ROOM.ROOM_V1,0);
                C1Packet.SPayload ROOM_V2_Payload = C1Packet.CreateStringPayload(_ROOM.ROOM_V2,0);
                C1Packet.SPayload ROOM_V3_Payload = C1Packet.CreateStringPayload(_ROOM.ROOM_V3,0);
                C1Packet.SPayload ROOM_V4_Payload = C1Packet.CreateStringPayload(_ROOM.ROOM_V4,0);
                C1Packet.SPayload ROOM_MSG_Payload = C1Packet.CreateStringPayload(_ROOM.ROOM_MSG,0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_ROOM.Label, 0);

                // Byte offset into the buffer; it moves through the same sequence of sizes that
                // payloadSize adds up, so the last field ends exactly at the end of the buffer.
                uint payloadPosition = 0;
            
                //Create a payload equal to the payload size of the items in this struct
                UInt32 payloadSize = 3 * (4 * 4)  //Each numeric property takes 16 bytes
                                     + ROOM_V1_Payload.Header.PayloadLength + 16
                                     + ROOM_V2_Payload.Header.PayloadLength + 16
                                     + ROOM_V3_Payload.Header.PayloadLength + 16
                                     + ROOM_V4_Payload.Header.PayloadLength + 16
                                     + ROOM_MSG_Payload.Header.PayloadLength + 4
                                     + Label_Payload.Header.PayloadLength;
                
                // Size is 116 bytes plus the six string payload lengths: 48 for RN, OPT and V1L,
                // 16 for each of V2L, V3L, V4L and MSGL, and 4 for ID. Example: with six string
                // payloads of 10 bytes each the buffer is 176 bytes, ID sits at 162 and Label runs
                // from 166 to 176.
                payload.Payload = new byte[payloadSize];
            
                // The decimal is narrowed to a 4-byte float in platform byte order, and the
                // remaining 12 bytes of the slot stay zero from the array allocation. Fractions
                // such as 0.01 are not exact in float, so SetPayloadData relies on rounding when
                // converting back.
                BitConverter.GetBytes((float)_ROOM.ROOM_RN).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                BitConverter.GetBytes((float)_ROOM.ROOM_OPT).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                BitConverter.GetBytes((float)_ROOM.ROOM_V1L).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                // Advances by the nested payload's Header.PayloadLength, the same amount counted
                // into payloadSize, so the next float slot starts right after the embedded string.
                C1Packet.PayloadToByteArray(ROOM_V1_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += ROOM_V1_Payload.Header.PayloadLength;

                BitConverter.GetBytes((float)_ROOM.ROOM_V2L).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                C1Packet.PayloadToByteArray(ROOM_V2_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += ROOM_V2_Payload.Header.PayloadLength;

                BitConverter.GetBytes((float)_ROOM.ROOM_V3L).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                C1Packet.PayloadToByteArray(ROOM_V3_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += ROOM_V3_Payload.Header.PayloadLength;

                BitConverter.GetBytes((float)_ROOM.ROOM_V4L).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                C1Packet.PayloadToByteArray(ROOM_V4_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += ROOM_V4_Payload.Header.PayloadLength;

                BitConverter.GetBytes((float)_ROOM.ROOM_MSGL).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;

                C1Packet.PayloadToByteArray(ROOM_MSG_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += ROOM_MSG_Payload.Header.PayloadLength;

                // ID goes out as its raw uint bytes rather than as a float, so all 32 bits of a
                // large ID are kept.
                BitConverter.GetBytes(_ROOM.ID).CopyTo(payload.Payload, payloadPosition);
                // ID_MaxParameterSize is 0, so this is a 4-byte step matching the + 4 in
                // payloadSize.
                payloadPosition += ID_MaxParameterSize + 4;

                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += Label_Payload.Header.PayloadLength;

                // Done last, once payload.Payload holds every field.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any exception, including one from the nested string payload helpers, is
                // swallowed and reported only through the false return.
                returnValue = false;
            }


            return returnValue;
        }
        /// <summary>
        /// Loads fields from a payload laid out by GetPayloadData, reading in the same order
        /// through the public setters, so each value is clamped and validated again. isCopy keeps
        /// this instance's ID; passing false for sendNotifications mutes per-field events and
        /// raises one "ROOM" event at the end. Fields read before a failure stay changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == 0x000006B6)
            {
                try
                {
                    //Index 0;
                    if (!sendNotifications)
                    {
                        // Muting is only switched on here; when sendNotifications is true the flag
                        // is left alone and every accepted setter raises its own event.
                        _SendNotification = false;
                    }

                    uint payloadIndex = 0;

                    // Reads the float from the first 4 bytes of the 16-byte slot.
                    // Convert.ToDecimal on a float keeps at most 7 significant digits, which
                    // brings values like 12.34 back exactly so they pass the 0.01 step check:
                    // 12.34 as a float is about 12.3400002 and converts back to 12.34.
                    this.ROOM_RN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    // Skips the float and the 12 zero bytes after it so the index lands on the
                    // next field.
                    payloadIndex +=16;

                    // Index 2, Must Match What's Above //
                    this.ROOM_OPT = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 4, Must Match What's Above //
                    this.ROOM_V1L = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 6, Must Match What's Above //
                    C1Packet.SPayload dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // ByteArrayToPayload takes payloadIndex by ref and nothing else advances it
                    // here, so the next float read starts wherever that call leaves the index. The
                    // embedded bytes are decoded as UTF-8.
                    this.ROOM_V1 = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    

                    // Index 8, Must Match What's Above //
                    this.ROOM_V2L = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 10, Must Match What's Above //
                    dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.ROOM_V2 = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    

                    // Index 12, Must Match What's Above //
                    this.ROOM_V3L = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 14, Must Match What's Above //
                    dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.ROOM_V3 = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    

                    // Index 16, Must Match What's Above //
                    this.ROOM_V4L = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 18, Must Match What's Above //
                    dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.ROOM_V4 = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    

                    // Index 20, Must Match What's Above //
                    this.ROOM_MSGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)payloadIndex));
                    payloadIndex +=16;

                    // Index 22, Must Match What's Above //
                    dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.ROOM_MSG = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);

                    // With isCopy the ID bytes are skipped, so a copied record keeps its own ID.
                    if (!isCopy)
                    {
                        // Index 23 Must match what's above //
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    // Advanced unconditionally so Label is read from the right offset whether or
                    // not ID was loaded.
                    payloadIndex += 4;

                    // Index 24, Must Match What's Above //
                    dataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    this.Label = System.Text.Encoding.UTF8.GetString(dataPayload.Payload);
                    
                    // Restores notifications before raising, because OnPropertyChanged drops
                    // events while the flag is false; subscribers then get one "ROOM" event rather
                    // than a name per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ROOM");
                    }

                }
                catch
                {
                    // On failure notifications are turned back on but no "ROOM" event is raised,
                    // even though fields read before the exception have already changed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    returnValue = false;
                }
            }
            else
            {
                // Wrong payload type: no fields change and the caller gets false.
                returnValue = false;
            }

            return returnValue;
        }
        /// <summary>
        /// Builds the line prefix "0,{ID}," from sub-block 0 and this record's ID, then appends the
        /// per-field lines. Example: ID 7 and ROOM_RN 1.25 give a first line "0,7,0,0,1.25"
        /// followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)0,ID );
            GetEPAConfigString(configBeginning,ref configString);
        }
        /// <summary>
        /// Appends and never replaces: one CR LF-terminated line per field, numbered 0 to 11 to
        /// match each ParameterNumber. ID and Label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Numbers use the invariant culture so the decimal separator is always a period
            // whatever the machine's regional settings; a comma separator would clash with the
            // comma-delimited line.
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, ROOM_RN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, ROOM_OPT);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, ROOM_V1L);
            // Text values are inserted unchanged, without quoting or escaping.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, ROOM_V1);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, ROOM_V2L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, ROOM_V2);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, ROOM_V3L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, ROOM_V3);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, ROOM_V4L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, ROOM_V4);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, ROOM_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, ROOM_MSG);
        }
        /// <summary>
        /// Replaces configString entirely with "0,{ID}", unlike GetEPAConfigString, which appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)0,ID); 
        }
        /// <summary>
        /// Sets macrostring to "prefix,value" for the field with the given ParameterNumber. Only
        /// sub-block 0 is handled; for any other sub-block, or a parameter number above 11,
        /// macrostring is left as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commonString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if(subBlockNumber == (ushort)0)
            {
                // Case numbers are the same field indices that GetEPAConfigString writes; numbers
                // use the invariant culture, text is inserted as-is.
                switch (parameterNumber)
                {
                case (ushort)0:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_RN));
                    break;
                case (ushort)1:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_OPT));
                    break;
                case (ushort)2:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_V1L));
                    break;
                case (ushort)3:
                    macrostring = String.Format("{0},{1}", prefix, (ROOM_V1));
                    break;
                case (ushort)4:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_V2L));
                    break;
                case (ushort)5:
                    macrostring = String.Format("{0},{1}", prefix, (ROOM_V2));
                    break;
                case (ushort)6:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_V3L));
                    break;
                case (ushort)7:
                    macrostring = String.Format("{0},{1}", prefix, (ROOM_V3));
                    break;
                case (ushort)8:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_V4L));
                    break;
                case (ushort)9:
                    macrostring = String.Format("{0},{1}", prefix, (ROOM_V4));
                    break;
                case (ushort)10:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, (ROOM_MSGL));
                    break;
                case (ushort)11:
                    macrostring = String.Format("{0},{1}", prefix, (ROOM_MSG));
                    break;
                }
            }
        }
        /// <summary>
        /// Sums each field's fixed width: 4 for ROOM_RN, 2 for ROOM_OPT and 4 for each of the five
        /// length fields, with 0 for text fields and ID, giving "26". Label is not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = (ROOM_RN_MaxParameterSize + ROOM_OPT_MaxParameterSize + ROOM_V1L_MaxParameterSize + ROOM_V1_MaxParameterSize + ROOM_V2L_MaxParameterSize + ROOM_V2_MaxParameterSize + ROOM_V3L_MaxParameterSize + ROOM_V3_MaxParameterSize + ROOM_V4L_MaxParameterSize + ROOM_V4_MaxParameterSize + ROOM_MSGL_MaxParameterSize + ROOM_MSG_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the fields in the order SetEPACommandPayload reads them: each number converted
        /// with its MaxParameterSize width, each text field appended raw right after its length
        /// field. ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the decimal's current-culture text, so scale
            // affects it: 1.50M gives 4 and 1.5M gives 3.
            payload += C1Packet.ConvertNumberToString(ROOM_RN, ROOM_RN_MaxParameterSize,ROOM_RN.ToString().Length );
            payload += C1Packet.ConvertNumberToString(ROOM_OPT, ROOM_OPT_MaxParameterSize,ROOM_OPT.ToString().Length );
            payload += C1Packet.ConvertNumberToString(ROOM_V1L, ROOM_V1L_MaxParameterSize,ROOM_V1L.ToString().Length );
            payload += ROOM_V1;
            payload += C1Packet.ConvertNumberToString(ROOM_V2L, ROOM_V2L_MaxParameterSize,ROOM_V2L.ToString().Length );
            payload += ROOM_V2;
            payload += C1Packet.ConvertNumberToString(ROOM_V3L, ROOM_V3L_MaxParameterSize,ROOM_V3L.ToString().Length );
            payload += ROOM_V3;
            payload += C1Packet.ConvertNumberToString(ROOM_V4L, ROOM_V4L_MaxParameterSize,ROOM_V4L.ToString().Length );
            payload += ROOM_V4;
            payload += C1Packet.ConvertNumberToString(ROOM_MSGL, ROOM_MSGL_MaxParameterSize,ROOM_MSGL.ToString().Length );
            payload += ROOM_MSG;
        }
        /// <summary>
        /// Parses a string laid out by GetEPACommandPayload. ConvertStringToNumber advances index
        /// by ref, and each length field, once stored through its setter, decides how many
        /// characters the following text field takes. Nothing here catches exceptions, so a short
        /// or malformed payload throws after earlier fields have already been set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.ROOM_RN = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_RN_MaxParameterSize);
            this.ROOM_OPT = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_OPT_MaxParameterSize);
            this.ROOM_V1L = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_V1L_MaxParameterSize);
            int parameterLength = 0;
            // The stored property is used, not the parsed number, so if the setter rejected the
            // parsed value the previous ROOM_V1L decides the length. Convert.ToInt32 rounds ties
            // to even: 5.50 gives 6 and 4.50 gives 4.
            parameterLength = Convert.ToInt32(this.ROOM_V1L);
            // Substring takes exactly that many characters from index and Trim removes NUL
            // characters at both ends, so a field padded with '\0' comes back without the padding.
            // A negative length, or one running past the end, throws ArgumentOutOfRangeException.
            this.ROOM_V1 = payload.Substring(index, parameterLength).Trim('\0');
            // Advances by the declared length, not the trimmed one, and does so even if the
            // ROOM_V1 setter rejected a string over 8192 characters, so the following fields stay
            // aligned.
            index += parameterLength;
            this.ROOM_V2L = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_V2L_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.ROOM_V2L);
            this.ROOM_V2 = payload.Substring(index, parameterLength).Trim('\0');
            index += parameterLength;
            this.ROOM_V3L = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_V3L_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.ROOM_V3L);
            this.ROOM_V3 = payload.Substring(index, parameterLength).Trim('\0');
            index += parameterLength;
            this.ROOM_V4L = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_V4L_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.ROOM_V4L);
            this.ROOM_V4 = payload.Substring(index, parameterLength).Trim('\0');
            index += parameterLength;
            this.ROOM_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, ROOM_MSGL_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.ROOM_MSGL);
            this.ROOM_MSG = payload.Substring(index, parameterLength).Trim('\0');
            index += parameterLength;
        }
        #endregion
        #region Backroom Methods
        /// <summary>
        /// Checks value × 1000 as a long against the range, then requires it to be a multiple of
        /// 10, which means at most two decimal places. Convert.ToInt64 rounds to nearest, ties to
        /// even: 12.34 gives 12340 and passes, 12.345 gives 12345 and fails, 12.3401 gives 12340.1,
        /// rounds to 12340 and passes.
        /// </summary>
        protected bool IsValidROOM_RN(decimal room_rn)
        {
            bool valid = true;
            if (Convert.ToInt64((room_rn * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_rn * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_rn * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_rn != (9999.00000M))
            {
                // Negatives follow the same step rule: -12.345 gives -12345, whose remainder by 10
                // is -5, so it fails too.
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same scheme as IsValidROOM_RN with limits -9000 and 99000 after scaling, that is -9 to
        /// 99.
        /// </summary>
        protected bool IsValidROOM_OPT(decimal room_opt)
        {
            bool valid = true;
            if (Convert.ToInt64((room_opt * 1000)) < Convert.ToInt64((-9000.000M)) ||
            Convert.ToInt64((room_opt * 1000)) > Convert.ToInt64((99000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_opt * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_opt != (99.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same limits and step as IsValidROOM_RN; the checks for the other length fields below
        /// repeat this body.
        /// </summary>
        protected bool IsValidROOM_V1L(decimal room_v1l)
        {
            bool valid = true;
            if (Convert.ToInt64((room_v1l * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_v1l * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_v1l * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_v1l != (9999.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Fails for null, caught by the is-string test, and for more than 8192 characters; a
        /// length is never negative, so an empty string passes.
        /// </summary>
        protected bool IsValidROOM_V1(string room_v1)
        {
            bool valid = true;
            if (room_v1 is string == false ||
            room_v1.Length < Convert.ToInt64((000)) ||
            room_v1.Length > Convert.ToInt64((8192)))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V2L(decimal room_v2l)
        {
            bool valid = true;
            if (Convert.ToInt64((room_v2l * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_v2l * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_v2l * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_v2l != (9999.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V2(string room_v2)
        {
            bool valid = true;
            if (room_v2 is string == false ||
            room_v2.Length < Convert.ToInt64((000)) ||
            room_v2.Length > Convert.ToInt64((8192)))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V3L(decimal room_v3l)
        {
            bool valid = true;
            if (Convert.ToInt64((room_v3l * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_v3l * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_v3l * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_v3l != (9999.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V3(string room_v3)
        {
            bool valid = true;
            if (room_v3 is string == false ||
            room_v3.Length < Convert.ToInt64((000)) ||
            room_v3.Length > Convert.ToInt64((8192)))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V4L(decimal room_v4l)
        {
            bool valid = true;
            if (Convert.ToInt64((room_v4l * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_v4l * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_v4l * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_v4l != (9999.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_V4(string room_v4)
        {
            bool valid = true;
            if (room_v4 is string == false ||
            room_v4.Length < Convert.ToInt64((000)) ||
            room_v4.Length > Convert.ToInt64((8192)))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_MSGL(decimal room_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64((room_msgl * 1000)) < Convert.ToInt64((-999000.000M)) ||
            Convert.ToInt64((room_msgl * 1000)) > Convert.ToInt64((9999000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64((room_msgl * 1000)) % Convert.ToInt64(10.000M)) != 0 &&
            room_msgl != (9999.00000M))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidROOM_MSG(string room_msg)
        {
            bool valid = true;
            if (room_msg is string == false ||
            room_msg.Length < Convert.ToInt64((000)) ||
            room_msg.Length > Convert.ToInt64((8192)))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Fails only above 4294967040 (0xFFFFFF00); the lower bound and the step of 1 accept every
        /// uint, so after the setter's clamp every ID passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < Convert.ToInt64((000)) ||
            id > Convert.ToInt64((4294967040)))
            {
                valid = false;
            }
            else if ((id % Convert.ToInt64(01)) != 0 &&
            id != (4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null or more than 255 characters fails; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if (label is string == false ||
            label.Length < Convert.ToInt64((000)) ||
            label.Length > Convert.ToInt64((255)))
            {
                valid = false;
            }
            return valid;
        }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared virtual, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter and SetPayloadData report through here; the event is dropped when there are
        /// no subscribers or while SetPayloadData has muted notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

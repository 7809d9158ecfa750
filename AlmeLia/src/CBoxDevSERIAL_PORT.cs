/*
 * Holds one serial-port configuration record (baud rate, data bits, stop bits, parity, flow
 * control, echo, an ID and a text label) in a private struct. Each value is reached through a
 * property whose setter clamps to a fixed range, validates, stores and raises PropertyChanged.
 * Static companion properties publish each field's range, default, step, description, parameter
 * number, maximum text width and property ID. The record converts to and from a C1Packet binary
 * payload of type 1650, and to comma-separated configuration and macro strings. It also builds and
 * parses numeric command strings through C1Packet helpers sized by the MaxParameterSize values.
 * SetPayloadData can mute per-property notifications and then raise a single aggregate one.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using static AlmeLia.C1Packet;

namespace AlmeLia
{
    /// <summary>
    /// Every write, whether from a caller, the constructors, SetValues, SetPayloadData or
    /// SetEPACommandPayload, goes through the public setters. The clamping and validation rules
    /// therefore apply on every path except direct access to the backing struct, which only Equals,
    /// GetHashCode, IsValid and GetPayloadData use.
    /// </summary>
    public class CBoxDevSERIAL_PORT : INotifyPropertyChanged
    {
        //Declare the serial port structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevSERIAL_PORT
        {
            /// <summary>
            /// The struct has sequential 1-byte-packed layout, but GetPayloadData does not marshal
            /// it. It writes the fields itself with BitConverter and single bytes, in this same
            /// declaration order, and SetPayloadData reads them back in that order.
            /// </summary>
            public UInt32 SERIAL_PORT_BAUD_RATE;
            public byte SERIAL_PORT_DATA_BITS;
            public byte SERIAL_PORT_STOP_BITS;
            public byte SERIAL_PORT_PARITY;
            public byte SERIAL_PORT_FLOW_CONTROL;
            public byte SERIAL_PORT_ECHO;
            public UInt32 ID;
            /// <summary>
            /// Set to string.Empty by the constructor before any setter runs, so the field is not
            /// null even before SetDefaultValues assigns it through the validated setter.
            /// </summary>
            public string Label;
        }

        /// <summary>
        /// All instance state lives in this one struct value; Equals and GetHashCode compare and
        /// hash its fields directly rather than going through the properties.
        /// </summary>
        private SBoxDevSERIAL_PORT _BoxDevSERIAL_PORT;
        /// <summary>
        /// Checked by OnPropertyChanged. SetPayloadData clears it when asked to mute notifications
        /// and sets it back to true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Defaults are applied through the setters, so each one calls OnPropertyChanged; no
        /// handler can be attached yet, so nothing is raised during construction.
        /// </summary>
        public CBoxDevSERIAL_PORT()
        {
            // Assigned before SetDefaultValues so the string field holds a value before the
            // setter-driven defaults run.
            _BoxDevSERIAL_PORT.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field gets its default, and then copies the
        /// source through the setters with SetValues, including the source ID.
        /// </summary>
        public CBoxDevSERIAL_PORT(CBoxDevSERIAL_PORT boxdevserial_port)
            : this()
        {
            SetValues(boxdevserial_port);
        }

        ~CBoxDevSERIAL_PORT()
        {
        }

        /// <summary>
        /// Out-of-range input is replaced rather than rejected: 200000 is stored as 115200 and 1200
        /// as 9600. A notification is raised on every accepted assignment, even when the stored
        /// value does not change.
        /// </summary>
        public UInt32 SERIAL_PORT_BAUD_RATE
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE; }
            set { UInt32 Value = value;

                // These clamp limits repeat the literals in SERIAL_PORT_BAUD_RATE_Max/Min and
                // IsValidSERIAL_PORT_BAUD_RATE, so changing the range means editing all three
                // places.
                if (Value > 115200)
                {
                    Value = 115200;
                }
                if (Value < 9600)
                {
                    Value = 9600;
                }
                if (IsValidSERIAL_PORT_BAUD_RATE(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE = Value;
                    OnPropertyChanged("SERIAL_PORT_BAUD_RATE");
                }				
            } //set
        } // SERIAL_PORT_BAUD_RATE


        /// <summary>
        /// The static Max, Min, Default, Increment, Precision, ReadOnly, ArrayCount, Description,
        /// ParameterNumber, MaxParameterSize and PropertyID properties that follow each field are
        /// fixed metadata. They never depend on instance state.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_Max
        {
            get
            {
                return (115200);
            }
        }

        public static UInt32 SERIAL_PORT_BAUD_RATE_Min
        {
            get
            {
                return (9600);
            }
        }

        /// <summary>
        /// SetDefaultValues uses this value, so a new instance starts at 57600.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_Default
        {
            get
            {
                return (57600);
            }
        }

        public static UInt32 SERIAL_PORT_BAUD_RATE_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_BAUD_RATE_Precision
        {
            get
            {
                return (1);
            }
        }
       
        /// <summary>
        /// This flag is metadata only; no setter in this class reads any of the ReadOnly
        /// properties.
        /// </summary>
        public static bool SERIAL_PORT_BAUD_RATE_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        
        public static UInt32 SERIAL_PORT_BAUD_RATE_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_BAUD_RATE_Description
        {
            get
            {
                return ("BAUD_RATE");
            }
        }
       
        /// <summary>
        /// The parameter numbers 1 through 6 match the case labels that GetEPAMacroString uses for
        /// the six serial-port fields.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_ParameterNumber
        {
            get
            {
                return (1);
            }
        }
    
        /// <summary>
        /// The width values are summed by GetEPAPayloadLength and passed as field widths to
        /// C1Packet.ConvertNumberToString and ConvertStringToNumber in the command payload methods.
        /// Changing one changes the command string layout on both the build and parse sides.
        /// </summary>
        public static UInt32 SERIAL_PORT_BAUD_RATE_MaxParameterSize
        {
            get
            {
                return (8);
            }
        }
        
        public static UInt32 SERIAL_PORT_BAUD_RATE_PropertyID
        {
            get
            {
                return (1057);
            }
        }      

        
        /// <summary>
        /// Clamps into 8..10, so 7 is stored as 8 and 12 as 10. The clamped value always passes
        /// IsValidSERIAL_PORT_DATA_BITS, and a notification follows.
        /// </summary>
        public byte SERIAL_PORT_DATA_BITS
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS; }
            set { byte Value = value;

                if (Value > 10)
                {
                    Value = 10;
                }
                if (Value < 8)
                {
                    Value = 8;
                }
                if (IsValidSERIAL_PORT_DATA_BITS(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS = Value;
                    OnPropertyChanged("SERIAL_PORT_DATA_BITS");
                }				
            } //set
        } // SERIAL_PORT_DATA_BITS


        public static byte SERIAL_PORT_DATA_BITS_Max
        {
            get
            {
                return (10);
            }
        }

        public static byte SERIAL_PORT_DATA_BITS_Min
        {
            get
            {
                return (8);
            }
        }

        public static byte SERIAL_PORT_DATA_BITS_Default
        {
            get
            {
                return (8);
            }
        }

        public static byte SERIAL_PORT_DATA_BITS_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_DATA_BITS_Precision
        {
            get
            {
                return (1);
            }
        }
       
        /// <summary>
        /// Reports true for this field, but the setter above still accepts writes; the flag is
        /// metadata only.
        /// </summary>
        public static bool SERIAL_PORT_DATA_BITS_ReadOnly
        {
            get
            {
                return (true);
            }
        }
        
        public static UInt32 SERIAL_PORT_DATA_BITS_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_DATA_BITS_Description
        {
            get
            {
                return ("DATA_BITS");
            }
        }
       
        public static UInt32 SERIAL_PORT_DATA_BITS_ParameterNumber
        {
            get
            {
                return (2);
            }
        }
    
        public static UInt32 SERIAL_PORT_DATA_BITS_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        
        public static UInt32 SERIAL_PORT_DATA_BITS_PropertyID
        {
            get
            {
                return (1058);
            }
        }      

        
        /// <summary>
        /// Values above 2 are stored as 2; 0, 1 and 2 are stored unchanged. The default below is 1.
        /// </summary>
        public byte SERIAL_PORT_STOP_BITS
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS; }
            set { byte Value = value;

                if (Value > 2)
                {
                    Value = 2;
                }
                if (Value < 0)
                {
                    Value = 0;
                }
                if (IsValidSERIAL_PORT_STOP_BITS(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS = Value;
                    OnPropertyChanged("SERIAL_PORT_STOP_BITS");
                }				
            } //set
        } // SERIAL_PORT_STOP_BITS


        public static byte SERIAL_PORT_STOP_BITS_Max
        {
            get
            {
                return (2);
            }
        }

        public static byte SERIAL_PORT_STOP_BITS_Min
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_STOP_BITS_Default
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_STOP_BITS_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_STOP_BITS_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool SERIAL_PORT_STOP_BITS_ReadOnly
        {
            get
            {
                return (true);
            }
        }
        
        public static UInt32 SERIAL_PORT_STOP_BITS_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_STOP_BITS_Description
        {
            get
            {
                return ("STOP_BITS");
            }
        }
       
        public static UInt32 SERIAL_PORT_STOP_BITS_ParameterNumber
        {
            get
            {
                return (3);
            }
        }
    
        public static UInt32 SERIAL_PORT_STOP_BITS_MaxParameterSize
        {
            get
            {
                return (4);
            }
        }
        
        public static UInt32 SERIAL_PORT_STOP_BITS_PropertyID
        {
            get
            {
                return (1059);
            }
        }      

        
        /// <summary>
        /// Any value above 1 is stored as 1, so 5 becomes 1, and 0 stays 0. The flow control and
        /// echo setters apply the same 0..1 rule.
        /// </summary>
        public byte SERIAL_PORT_PARITY
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY; }
            set { byte Value = value;

                if (Value > 1)
                {
                    Value = 1;
                }
                if (Value < 0)
                {
                    Value = 0;
                }
                if (IsValidSERIAL_PORT_PARITY(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY = Value;
                    OnPropertyChanged("SERIAL_PORT_PARITY");
                }				
            } //set
        } // SERIAL_PORT_PARITY


        public static byte SERIAL_PORT_PARITY_Max
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_PARITY_Min
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_PARITY_Default
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_PARITY_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_PARITY_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool SERIAL_PORT_PARITY_ReadOnly
        {
            get
            {
                return (true);
            }
        }
        
        public static UInt32 SERIAL_PORT_PARITY_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_PARITY_Description
        {
            get
            {
                return ("PARITY");
            }
        }
       
        public static UInt32 SERIAL_PORT_PARITY_ParameterNumber
        {
            get
            {
                return (4);
            }
        }
    
        public static UInt32 SERIAL_PORT_PARITY_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        
        public static UInt32 SERIAL_PORT_PARITY_PropertyID
        {
            get
            {
                return (1060);
            }
        }      

        
        /// <summary>
        /// Same 0..1 clamp as parity: every nonzero input is stored as 1.
        /// </summary>
        public byte SERIAL_PORT_FLOW_CONTROL
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL; }
            set { byte Value = value;

                if (Value > 1)
                {
                    Value = 1;
                }
                if (Value < 0)
                {
                    Value = 0;
                }
                if (IsValidSERIAL_PORT_FLOW_CONTROL(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL = Value;
                    OnPropertyChanged("SERIAL_PORT_FLOW_CONTROL");
                }				
            } //set
        } // SERIAL_PORT_FLOW_CONTROL


        public static byte SERIAL_PORT_FLOW_CONTROL_Max
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_FLOW_CONTROL_Min
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_FLOW_CONTROL_Default
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_FLOW_CONTROL_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_FLOW_CONTROL_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool SERIAL_PORT_FLOW_CONTROL_ReadOnly
        {
            get
            {
                return (true);
            }
        }
        
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_FLOW_CONTROL_Description
        {
            get
            {
                return ("FLOW_CONTROL");
            }
        }
       
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_ParameterNumber
        {
            get
            {
                return (5);
            }
        }
    
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        
        public static UInt32 SERIAL_PORT_FLOW_CONTROL_PropertyID
        {
            get
            {
                return (1061);
            }
        }      

        
        /// <summary>
        /// Same 0..1 clamp as parity and flow control; the default below is 0.
        /// </summary>
        public byte SERIAL_PORT_ECHO
        {
            get { return _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO; }
            set { byte Value = value;

                if (Value > 1)
                {
                    Value = 1;
                }
                if (Value < 0)
                {
                    Value = 0;
                }
                if (IsValidSERIAL_PORT_ECHO(Value))
                {
                    _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO = Value;
                    OnPropertyChanged("SERIAL_PORT_ECHO");
                }				
            } //set
        } // SERIAL_PORT_ECHO


        public static byte SERIAL_PORT_ECHO_Max
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_ECHO_Min
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_ECHO_Default
        {
            get
            {
                return (0);
            }
        }

        public static byte SERIAL_PORT_ECHO_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte SERIAL_PORT_ECHO_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool SERIAL_PORT_ECHO_ReadOnly
        {
            get
            {
                return (true);
            }
        }
        
        public static UInt32 SERIAL_PORT_ECHO_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string SERIAL_PORT_ECHO_Description
        {
            get
            {
                return ("ECHO");
            }
        }
       
        public static UInt32 SERIAL_PORT_ECHO_ParameterNumber
        {
            get
            {
                return (6);
            }
        }
    
        public static UInt32 SERIAL_PORT_ECHO_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        
        public static UInt32 SERIAL_PORT_ECHO_PropertyID
        {
            get
            {
                return (1062);
            }
        }      

        /// <summary>
        /// Values above 4294967040 are stored as 4294967040, so UInt32.MaxValue becomes 4294967040;
        /// all lower values are stored unchanged.
        /// </summary>
        public UInt32 ID
        {
            get { return _BoxDevSERIAL_PORT.ID; }
            set { UInt32 Value = value;

                if (Value > 4294967040)
                {
                    Value = 4294967040;
                }
                if (Value < 0)
                {
                    Value = 0;
                }
                if (IsValidID(Value))
                {
                    _BoxDevSERIAL_PORT.ID = Value;
                    OnPropertyChanged("ID");
                }				
            } //set
        } // ID


        public static UInt32 ID_Max
        {
            get
            {
                return (4294967040);
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string ID_Description
        {
            get
            {
                return ("");
            }
        }
       
        /// <summary>
        /// The ID has parameter number 0 and width 0, so GetEPAMacroString has no case for it. It
        /// adds nothing to GetEPAPayloadLength, and the command payload methods leave it out.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
    
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (1582);
            }
        }      

        
        /// <summary>
        /// No clamping here. A null string or one longer than 255 characters fails IsValidLabel, so
        /// the old label is kept and no notification is raised.
        /// </summary>
        public string Label
        {
            get { return _BoxDevSERIAL_PORT.Label; }
            set { string Value = value;

                if (IsValidLabel(Value))
                {
                    _BoxDevSERIAL_PORT.Label = Value;
                    OnPropertyChanged("Label");
                }				
            } //set
        } // Label


        /// <summary>
        /// The 255 limit matches the length check in IsValidLabel, which counts .NET string
        /// characters (UTF-16 code units), not encoded bytes.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (255);
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (1);
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return (1);
            }
        }
       
        public static bool Label_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string Label_Description
        {
            get
            {
                return ("");
            }
        }
       
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
    
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (65538);
            }
        }      


        /// <summary>
        /// Virtual and called from the constructor, so an override runs before the derived class's
        /// own constructor body. Each assignment goes through its setter and raises a notification
        /// when a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SERIAL_PORT_BAUD_RATE = SERIAL_PORT_BAUD_RATE_Default;
            SERIAL_PORT_DATA_BITS = SERIAL_PORT_DATA_BITS_Default;
            SERIAL_PORT_STOP_BITS = SERIAL_PORT_STOP_BITS_Default;
            SERIAL_PORT_PARITY = SERIAL_PORT_PARITY_Default;
            SERIAL_PORT_FLOW_CONTROL = SERIAL_PORT_FLOW_CONTROL_Default;
            SERIAL_PORT_ECHO = SERIAL_PORT_ECHO_Default;
            ID = ID_Default;
            // The label's default is an empty string, which passes IsValidLabel because only null
            // or more than 255 characters is rejected.
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, ID included. A null argument throws
        /// NullReferenceException at the first read, before any field changes.
        /// </summary>
        public void SetValues(CBoxDevSERIAL_PORT boxdevserial_port)
        {
            SERIAL_PORT_BAUD_RATE = boxdevserial_port.SERIAL_PORT_BAUD_RATE;
            SERIAL_PORT_DATA_BITS = boxdevserial_port.SERIAL_PORT_DATA_BITS;
            SERIAL_PORT_STOP_BITS = boxdevserial_port.SERIAL_PORT_STOP_BITS;
            SERIAL_PORT_PARITY = boxdevserial_port.SERIAL_PORT_PARITY;
            SERIAL_PORT_FLOW_CONTROL = boxdevserial_port.SERIAL_PORT_FLOW_CONTROL;
            SERIAL_PORT_ECHO = boxdevserial_port.SERIAL_PORT_ECHO;
            ID = boxdevserial_port.ID;
            Label = boxdevserial_port.Label;
        }


        /// <summary>
        /// Value equality over all eight backing fields. The label uses string ==, an ordinal
        /// content comparison. Instances of a derived class pass the type test and compare only
        /// these fields.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CBoxDevSERIAL_PORT))
                return false;

            return (
                (_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE) &&
                (_BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS) &&
                (_BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS) &&
                (_BoxDevSERIAL_PORT.SERIAL_PORT_PARITY == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_PARITY) &&
                (_BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL) &&
                (_BoxDevSERIAL_PORT.SERIAL_PORT_ECHO == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.SERIAL_PORT_ECHO) &&
                (_BoxDevSERIAL_PORT.ID == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.ID) &&
                (_BoxDevSERIAL_PORT.Label == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.Label)
           );

        }

        /// <summary>
        /// Combines the same eight fields as Equals with the 17/31 multiply-add pattern, so equal
        /// instances hash equal. The fields are mutable, so an instance used as a dictionary or set
        /// key must not be changed while stored.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 31 wrap around instead of throwing when the
            // project enables overflow checking.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO.GetHashCode();
                hash = hash * 31 + _BoxDevSERIAL_PORT.ID.GetHashCode();
                // A null label contributes 0 instead of calling GetHashCode on null.
                hash = hash * 31 + (_BoxDevSERIAL_PORT.Label == null ? 0 : _BoxDevSERIAL_PORT.Label.GetHashCode());
                return hash;
            }
        }


        /// <summary>
        /// The per-field checks are joined with ||, so the result is true as soon as any one field
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return ((IsValidSERIAL_PORT_BAUD_RATE(_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE)) ||
                    (IsValidSERIAL_PORT_DATA_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS)) ||
                    (IsValidSERIAL_PORT_STOP_BITS(_BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS)) ||
                    (IsValidSERIAL_PORT_PARITY(_BoxDevSERIAL_PORT.SERIAL_PORT_PARITY)) ||
                    (IsValidSERIAL_PORT_FLOW_CONTROL(_BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL)) ||
                    (IsValidSERIAL_PORT_ECHO(_BoxDevSERIAL_PORT.SERIAL_PORT_ECHO)) ||
                    (IsValidID(_BoxDevSERIAL_PORT.ID)) ||
                    (IsValidLabel(_BoxDevSERIAL_PORT.Label))
                   );
        }

        //PUBLIC FUNCTIONS TO SERIALIZE OBJECT
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Returns false if any step throws; payload is initialized before the try, so the out
            // parameter is always assigned.
            bool RetVal = true;
            UInt32 o = 0;
            // Type 1650 is the value SetPayloadData requires before it will decode a payload.
            C1Packet.InitPayload(out payload, 1650, 2);

            try
            {
                C1Packet.SPayload embPayload_Label;
                // The label is wrapped in its own embedded payload, whose header length is added
                // to the outer buffer size below.
                embPayload_Label = C1Packet.CreateStringPayload(_BoxDevSERIAL_PORT.Label, 0);
                // Fixed part is 5 single bytes plus 2 four-byte values, 5*1 + 2*4 = 13 bytes. For
                // an embedded label length of L the buffer is 13 + L bytes.
                UInt32 payloadLength = (uint)(
								sizeof(byte)*5 +
								sizeof(UInt32)*2 +
								embPayload_Label.Header.PayloadLength 
                                );
                payload.Payload = new byte[payloadLength];


                // Layout by offset: 0-3 baud rate, 4 data bits, 5 stop bits, 6 parity, 7 flow
                // control, 8 echo, 9-12 ID, 13 onward the embedded label. BitConverter uses the
                // machine's byte order, and SetPayloadData reads with BitConverter.ToUInt32 in the
                // same order.
                BitConverter.GetBytes(_BoxDevSERIAL_PORT.SERIAL_PORT_BAUD_RATE).CopyTo(payload.Payload, (int)o); ;
                o += (uint)sizeof(UInt32);

                payload.Payload[o++] = _BoxDevSERIAL_PORT.SERIAL_PORT_DATA_BITS; ;

                payload.Payload[o++] = _BoxDevSERIAL_PORT.SERIAL_PORT_STOP_BITS; ;

                payload.Payload[o++] = _BoxDevSERIAL_PORT.SERIAL_PORT_PARITY; ;

                payload.Payload[o++] = _BoxDevSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL; ;

                payload.Payload[o++] = _BoxDevSERIAL_PORT.SERIAL_PORT_ECHO; ;

                // After the five single bytes the offset is 4 + 5 = 9, where the four ID bytes go.
                BitConverter.GetBytes(_BoxDevSERIAL_PORT.ID).CopyTo(payload.Payload, (int)o); ;
                o += (uint)sizeof(UInt32);

                // The label goes in at offset 13. If the converted array were longer than the
                // space reserved, CopyTo would throw and the catch would return false.
                C1Packet.PayloadToByteArray(embPayload_Label).CopyTo(payload.Payload, (int)o);
                o += embPayload_Label.Header.PayloadLength;



                // The header's length is recomputed only after Payload holds all its bytes.
                C1Packet.CalculatePayloadLength(ref payload);                
            }

            catch
            {
                // Any exception ends in false, and payload may then hold a partly filled buffer.
                RetVal = false;
            }
            return (RetVal);
        }

        //PUBLIC FUNCTIONS TO DESERIALIZE OBJECT
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Decodes a payload written by GetPayloadData back into this instance through the
            // setters. isCopy keeps the current ID, and sendNotifications false replaces the
            // per-property events with one aggregate event at the end.
            bool RetVal = true;
            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == 1650)
            {
                try
                {
                    // Muting only suppresses events; the setters still clamp and validate each
                    // decoded value.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint o = 0;
                    
                    // Reads the same offsets GetPayloadData writes. Each value passes through its
                    // setter, so a data-bits byte of 12 is stored as 10. A buffer too short
                    // throws, and fields assigned before the throw keep their new values.
                    SERIAL_PORT_BAUD_RATE = BitConverter.ToUInt32(payload.Payload, (int)o);
                    o += (uint)(sizeof(UInt32));

                    SERIAL_PORT_DATA_BITS = (byte)(payload.Payload[o++]);

                    SERIAL_PORT_STOP_BITS = (byte)(payload.Payload[o++]);

                    SERIAL_PORT_PARITY = (byte)(payload.Payload[o++]);

                    SERIAL_PORT_FLOW_CONTROL = (byte)(payload.Payload[o++]);

                    SERIAL_PORT_ECHO = (byte)(payload.Payload[o++]);

                    // With isCopy the ID bytes are skipped but the offset still advances by four,
                    // so the label is read from offset 13 either way.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)o);
                    }
                    o += (uint)(sizeof(UInt32));


                    C1Packet.SPayload embPayload_Label;
                    // ByteArrayToPayload receives o by reference and reads the embedded label
                    // payload starting at offset 13.
                    embPayload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref o);
                    // The label bytes are decoded as UTF-8; a result longer than 255 characters
                    // fails IsValidLabel, so the previous label stays.
                    Label = Encoding.UTF8.GetString(embPayload_Label.Payload);
                    
                    // Only in muted mode: the flag is restored and one notification named
                    // BoxDevSERIAL_PORT is raised instead of one per property. In normal mode each
                    // setter has already raised its own.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevSERIAL_PORT");
                    }
                }

                catch
                {
                    // On failure the flag is restored so later setters notify again, but no
                    // aggregate notification is sent.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    RetVal = false;
                }
            }
            else
            {
                RetVal = false;

            }


            return (RetVal);
        }

        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;," and hands it to the overload below. With ID 7 and baud
        /// rate 57600 the appended line is "5,7,5,1,57600\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, not replaces, one CRLF-terminated line holding only the baud rate. Its
        /// parameter number 1 equals SERIAL_PORT_BAUD_RATE_ParameterNumber.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, SERIAL_PORT_BAUD_RATE);
        }

        /// <summary>
        /// Overwrites configString rather than appending; with ID 7 the result is "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }

        /// <summary>
        /// Only sub-block 5 with parameter numbers 1 through 6 assigns macrostring. Any other
        /// combination leaves the caller's string unchanged. With prefix P, parameter 1 and baud
        /// 57600 the result is "P,57600".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case (5):
                    switch (parameterNumber)
                    {
                        case (1):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_BAUD_RATE);
                            break;
                        case (2):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_DATA_BITS);
                            break;
                        case (3):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_STOP_BITS);
                            break;
                        case (4):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_PARITY);
                            break;
                        case (5):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_FLOW_CONTROL);
                            break;
                        case (6):
                            macrostring = string.Format("{0},{1}", prefix, SERIAL_PORT_ECHO);
                            break;
                    }
                break;
            }
        }


        /// <summary>
        /// Sums the widths 8 + 3 + 4 + 3 + 3 + 3 + 0 = 24 and returns "24"; the label has no width
        /// and is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)	//get total length based upon the maximum parameter lengths
        {
            UInt32 length = 0;
            length += SERIAL_PORT_BAUD_RATE_MaxParameterSize;
            length += SERIAL_PORT_DATA_BITS_MaxParameterSize;
            length += SERIAL_PORT_STOP_BITS_MaxParameterSize;
            length += SERIAL_PORT_PARITY_MaxParameterSize;
            length += SERIAL_PORT_FLOW_CONTROL_MaxParameterSize;
            length += SERIAL_PORT_ECHO_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the six serial fields in parameter-number order, each formatted by
        /// C1Packet.ConvertNumberToString. The maximum width and the value's current decimal digit
        /// count are passed along, so 57600 goes in with width 8 and digit count 5. ID and label
        /// are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_BAUD_RATE, SERIAL_PORT_BAUD_RATE_MaxParameterSize, this.SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_DATA_BITS, SERIAL_PORT_DATA_BITS_MaxParameterSize, this.SERIAL_PORT_DATA_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_STOP_BITS, SERIAL_PORT_STOP_BITS_MaxParameterSize, this.SERIAL_PORT_STOP_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_PARITY, SERIAL_PORT_PARITY_MaxParameterSize, this.SERIAL_PORT_PARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_FLOW_CONTROL, SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, this.SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.SERIAL_PORT_ECHO, SERIAL_PORT_ECHO_MaxParameterSize, this.SERIAL_PORT_ECHO.ToString().Length);
        }

        /// <summary>
        /// Parses the six fields in the same order GetEPACommandPayload writes them, with position
        /// advanced by ConvertStringToNumber through ref. There is no try here, so a conversion
        /// failure reaches the caller, and fields parsed before it keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            this.SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            this.SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_DATA_BITS_MaxParameterSize));
            this.SERIAL_PORT_STOP_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_STOP_BITS_MaxParameterSize));
            this.SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_PARITY_MaxParameterSize));
            this.SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            this.SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, SERIAL_PORT_ECHO_MaxParameterSize));
        }


        /// <summary>
        /// True only for 9600..115200. The step test divides by 1, so every in-range value passes.
        /// The subtraction is reached only when the value is at least 9600, so the unsigned
        /// difference cannot wrap.
        /// </summary>
        protected bool IsValidSERIAL_PORT_BAUD_RATE(UInt32 serial_port_baud_rate)
        {
            bool RetVal = true;
            if ((serial_port_baud_rate < 9600) || (serial_port_baud_rate > 115200))
            {
                RetVal = false;
            }
            else if ((((serial_port_baud_rate - 9600) % 1) != 0) && (serial_port_baud_rate != 115200))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts 8, 9 and 10; the step test with increment 1 rejects nothing in range.
        /// </summary>
        protected bool IsValidSERIAL_PORT_DATA_BITS(byte serial_port_data_bits)
        {
            bool RetVal = true;
            if ((serial_port_data_bits < 8) || (serial_port_data_bits > 10))
            {
                RetVal = false;
            }
            else if ((((serial_port_data_bits - 8) % 1) != 0) && (serial_port_data_bits != 10))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts 0, 1 and 2; anything above 2 is invalid.
        /// </summary>
        protected bool IsValidSERIAL_PORT_STOP_BITS(byte serial_port_stop_bits)
        {
            bool RetVal = true;
            if ((serial_port_stop_bits < 0) || (serial_port_stop_bits > 2))
            {
                RetVal = false;
            }
            else if (((serial_port_stop_bits % 1) != 0) && (serial_port_stop_bits != 2))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts only 0 and 1. The flow control and echo checks below use the identical rule.
        /// </summary>
        protected bool IsValidSERIAL_PORT_PARITY(byte serial_port_parity)
        {
            bool RetVal = true;
            if ((serial_port_parity < 0) || (serial_port_parity > 1))
            {
                RetVal = false;
            }
            else if (((serial_port_parity % 1) != 0) && (serial_port_parity != 1))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts only 0 and 1, matching the setter's clamp.
        /// </summary>
        protected bool IsValidSERIAL_PORT_FLOW_CONTROL(byte serial_port_flow_control)
        {
            bool RetVal = true;
            if ((serial_port_flow_control < 0) || (serial_port_flow_control > 1))
            {
                RetVal = false;
            }
            else if (((serial_port_flow_control % 1) != 0) && (serial_port_flow_control != 1))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts only 0 and 1, matching the setter's clamp.
        /// </summary>
        protected bool IsValidSERIAL_PORT_ECHO(byte serial_port_echo)
        {
            bool RetVal = true;
            if ((serial_port_echo < 0) || (serial_port_echo > 1))
            {
                RetVal = false;
            }
            else if (((serial_port_echo % 1) != 0) && (serial_port_echo != 1))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Accepts every value up to 4294967040; only larger values are invalid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool RetVal = true;
            if ((id < 0) || (id > 4294967040))
            {
                RetVal = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                RetVal = false;
            }

            return (RetVal);
        }

        /// <summary>
        /// Null or more than 255 characters is invalid; the empty string and any shorter string are
        /// valid.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool RetVal = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
                RetVal = false;
			}
            return (RetVal);
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted by
        /// SetPayloadData; every setter and the end of a muted SetPayloadData call come through
        /// here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion
    }
}

/*
 * Holds one configuration record in a single private struct: a 0/1 flag, six text settings and a
 * numeric ID. Each value is exposed as a bindable property whose setter clamps or validates the
 * value before storing it, then raises PropertyChanged. Every path that loads values writes
 * through those setters, so the same range and length rules apply everywhere: the constructors,
 * SetValues, SetPayloadData and SetEPACommandPayload. The record converts to and from two formats.
 * One is a binary C1Packet payload of type 45, built by GetPayloadData and read back by
 * SetPayloadData in the same field order. The other is comma-separated or fixed-width EPA text
 * keyed by sub-block 6 and parameter numbers 1–7, whose limits and widths come from the static
 * metadata properties. The struct and the notification flag are the only instance state, and
 * SetPayloadData can switch the flag off to batch updates into one event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Box.Dev.ETHERNET_PORT.DHCP_ENABLE - CBoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE
    /// Box.Dev.ETHERNET_PORT.STATIC_IP - CBoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP
    /// Box.Dev.ETHERNET_PORT.SUBNET_MASK - CBoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK
    /// Box.Dev.ETHERNET_PORT.GATEWAY_IP - CBoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP
    /// Box.Dev.ETHERNET_PORT.DNS_IP - CBoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP
    /// Box.Dev.ETHERNET_PORT.ALT_DNS_IP - CBoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP
    /// Box.Dev.ETHERNET_PORT.DOMAIN_NAME - CBoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME
    /// Box.Dev.ETHERNET_PORT.ID - CBoxDevETHERNET_PORT.ID
    /// </summary>
    public class CBoxDevETHERNET_PORT : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct is the only store of field values; every property reads and writes this one
        /// copy, and Equals compares its fields directly. The layout attribute matters only if the
        /// struct is marshaled to unmanaged code, where Sequential with Pack = 1 keeps the declared
        /// field order with no padding between fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]

        struct SBoxDevETHERNET_PORT
        {
            /// <summary>
            /// Kept in the range 0..1 by the property setter; serialized as a single byte in the
            /// binary payload.
            /// </summary>
            public byte ETHERNET_PORT_DHCP_ENABLE;
            public string ETHERNET_PORT_STATIC_IP;
            public string ETHERNET_PORT_SUBNET_MASK;
            public string ETHERNET_PORT_GATEWAY_IP;
            public string ETHERNET_PORT_DNS_IP;
            public string ETHERNET_PORT_ALT_DNS_IP;
            public string ETHERNET_PORT_DOMAIN_NAME;
            public uint ID;
        }

        /// <summary>
        /// Being a struct field, it is modified in place by the setters; copying an instance goes
        /// through SetValues rather than copying this struct.
        /// </summary>
        private SBoxDevETHERNET_PORT _BoxDevETHERNET_PORT;
        /// <summary>
        /// Checked by OnPropertyChanged before raising an event. SetPayloadData clears it during a
        /// quiet load and sets it back to true afterwards, including when the load throws.
        /// </summary>
        private bool _SendNotification = true;

        
        public CBoxDevETHERNET_PORT()
        {
            // The struct's string fields start out null. Setting them to empty here keeps the
            // getters from returning null even if an override of the virtual SetDefaultValues
            // leaves some of them unassigned. A derived override called from here runs before the
            // derived constructor's body.
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the validating setters, so any
        /// source value the setters reject leaves the default in place. A null argument makes
        /// SetValues throw NullReferenceException.
        /// </summary>
        public CBoxDevETHERNET_PORT(CBoxDevETHERNET_PORT boxdevethernet_port)
            :this()
        {
            SetValues(boxdevethernet_port);
        }

        ~CBoxDevETHERNET_PORT()
        { }

        public byte ETHERNET_PORT_DHCP_ENABLE
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE; }
            set
            {
                // Out-of-range input is clamped rather than rejected, so 7 becomes 1. After
                // clamping, the validity check below passes for every byte value.
                if (value > ETHERNET_PORT_DHCP_ENABLE_Max)
                    value = ETHERNET_PORT_DHCP_ENABLE_Max;

                if (value < ETHERNET_PORT_DHCP_ENABLE_Min)
                    value = ETHERNET_PORT_DHCP_ENABLE_Min;

                if (IsValidETHERNET_PORT_DHCP_ENABLE(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = value;
                    // Inside a setter, the current method's name is "set_" followed by the
                    // property name. Dropping the first four characters yields
                    // "ETHERNET_PORT_DHCP_ENABLE" as the event's property name. Every setter below
                    // uses the same pattern.
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_STATIC_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP; }
            set
            {
                // String setters do not clamp. A null value, or one longer than the field's _Max
                // length, is dropped silently: the old value stays and no event is raised.
                if (IsValidETHERNET_PORT_STATIC_IP(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_SUBNET_MASK
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK; }
            set
            {
                if (IsValidETHERNET_PORT_SUBNET_MASK(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_GATEWAY_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP; }
            set
            {
                if (IsValidETHERNET_PORT_GATEWAY_IP(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_DNS_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP; }
            set
            {
                if (IsValidETHERNET_PORT_DNS_IP(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_ALT_DNS_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP; }
            set
            {
                if (IsValidETHERNET_PORT_ALT_DNS_IP(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        public string ETHERNET_PORT_DOMAIN_NAME
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME; }
            set
            {
                if (IsValidETHERNET_PORT_DOMAIN_NAME(value))
                {
                    _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        /// <summary>
        /// The only numeric field besides the flag; it is carried in the prefix of EPA strings
        /// rather than as a parameter of its own.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevETHERNET_PORT.ID; }
            set
            {
                // Values above ID_Max are stored as ID_Max, so ID_Max + 1 ends up as ID_Max. Lower
                // values are kept as given.
                if (value > ID_Max)
                    value = ID_Max;

                if (value < ID_Min)
                    value = ID_Min;

                if (IsValidID(value))
                {
                    _BoxDevETHERNET_PORT.ID = value;
                    OnPropertyChanged(MethodBase.GetCurrentMethod().Name.Substring(4));
                }
            }
        }

        /// <summary>
        /// Max and Min bound the flag value itself, so the setter and the validator keep it at 0 or
        /// 1. SetDefaultValues starts it at the _Default value, 1.
        /// </summary>
        public static byte ETHERNET_PORT_DHCP_ENABLE_Max
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_DHCP_ENABLE_Min
        {
            get { return 0;}
        }
    
        public static byte ETHERNET_PORT_DHCP_ENABLE_Default
        {
            get { return 1;}
        }
    
        public static byte ETHERNET_PORT_DHCP_ENABLE_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_DHCP_ENABLE_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_DHCP_ENABLE_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_DHCP_ENABLE_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_DHCP_ENABLE_Description
        {
            get { return "DHCP_ENABLE";}
        }
        /// <summary>
        /// The ParameterNumber values 1 to 7 are the parameter numbers that GetEPAConfigString
        /// writes and GetEPAMacroString matches, in the same field order as the struct.
        /// </summary>
        public static uint ETHERNET_PORT_DHCP_ENABLE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// This width of 3 is passed to C1Packet when the flag is written by GetEPACommandPayload
        /// and read by SetEPACommandPayload. It also counts 3 toward GetEPAPayloadLength.
        /// </summary>
        public static uint ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint ETHERNET_PORT_DHCP_ENABLE_PropertyID
        {
            get { return 103; }
        }
        /// <summary>
        /// For string fields, _Max and _Min are character-count limits checked by the validators.
        /// The maximum of 20 equals STATIC_IP_MaxParameterSize, so any value the setter stores fits
        /// its fixed-width slot in the EPA command payload. The same pairing holds for the other
        /// address fields.
        /// </summary>
        public static uint ETHERNET_PORT_STATIC_IP_Max
        {
            get { return 20;}
        }

        public static uint ETHERNET_PORT_STATIC_IP_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_STATIC_IP_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_STATIC_IP_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_STATIC_IP_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_STATIC_IP_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_STATIC_IP_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_STATIC_IP_Description
        {
            get { return "STATIC_IP";}
        }
        public static uint ETHERNET_PORT_STATIC_IP_ParameterNumber
        {
            get { return 2; }
        }
        public static uint ETHERNET_PORT_STATIC_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint ETHERNET_PORT_STATIC_IP_PropertyID
        {
            get { return 104; }
        }
        public static uint ETHERNET_PORT_SUBNET_MASK_Max
        {
            get { return 20;}
        }

        public static uint ETHERNET_PORT_SUBNET_MASK_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_SUBNET_MASK_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_SUBNET_MASK_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_SUBNET_MASK_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_SUBNET_MASK_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_SUBNET_MASK_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_SUBNET_MASK_Description
        {
            get { return "SUBNET_MASK";}
        }
        public static uint ETHERNET_PORT_SUBNET_MASK_ParameterNumber
        {
            get { return 3; }
        }
        public static uint ETHERNET_PORT_SUBNET_MASK_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint ETHERNET_PORT_SUBNET_MASK_PropertyID
        {
            get { return 105; }
        }
        public static uint ETHERNET_PORT_GATEWAY_IP_Max
        {
            get { return 20;}
        }

        public static uint ETHERNET_PORT_GATEWAY_IP_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_GATEWAY_IP_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_GATEWAY_IP_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_GATEWAY_IP_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_GATEWAY_IP_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_GATEWAY_IP_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_GATEWAY_IP_Description
        {
            get { return "GATEWAY_IP";}
        }
        public static uint ETHERNET_PORT_GATEWAY_IP_ParameterNumber
        {
            get { return 4; }
        }
        public static uint ETHERNET_PORT_GATEWAY_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint ETHERNET_PORT_GATEWAY_IP_PropertyID
        {
            get { return 106; }
        }
        public static uint ETHERNET_PORT_DNS_IP_Max
        {
            get { return 20;}
        }

        public static uint ETHERNET_PORT_DNS_IP_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_DNS_IP_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_DNS_IP_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_DNS_IP_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_DNS_IP_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_DNS_IP_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_DNS_IP_Description
        {
            get { return "DNS_IP";}
        }
        public static uint ETHERNET_PORT_DNS_IP_ParameterNumber
        {
            get { return 5; }
        }
        public static uint ETHERNET_PORT_DNS_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint ETHERNET_PORT_DNS_IP_PropertyID
        {
            get { return 107; }
        }
        public static uint ETHERNET_PORT_ALT_DNS_IP_Max
        {
            get { return 20;}
        }

        public static uint ETHERNET_PORT_ALT_DNS_IP_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_ALT_DNS_IP_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_ALT_DNS_IP_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_ALT_DNS_IP_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_ALT_DNS_IP_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_ALT_DNS_IP_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_ALT_DNS_IP_Description
        {
            get { return "ALT_DNS_IP";}
        }
        public static uint ETHERNET_PORT_ALT_DNS_IP_ParameterNumber
        {
            get { return 6; }
        }
        public static uint ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint ETHERNET_PORT_ALT_DNS_IP_PropertyID
        {
            get { return 108; }
        }
        /// <summary>
        /// The domain name may hold up to 50 characters, matching its 50-character slot in the EPA
        /// command payload.
        /// </summary>
        public static uint ETHERNET_PORT_DOMAIN_NAME_Max
        {
            get { return 50;}
        }

        public static uint ETHERNET_PORT_DOMAIN_NAME_Min
        {
            get { return 0;}
        }
    
        public static uint ETHERNET_PORT_DOMAIN_NAME_Default
        {
            get { return 1;}
        }
    
        public static uint ETHERNET_PORT_DOMAIN_NAME_Increment
        {
            get { return 1;}
        }

        public static byte ETHERNET_PORT_DOMAIN_NAME_Precision
        {
            get { return 1;}
        }
        
        public static bool ETHERNET_PORT_DOMAIN_NAME_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ETHERNET_PORT_DOMAIN_NAME_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ETHERNET_PORT_DOMAIN_NAME_Description
        {
            get { return "DOMAIN_NAME";}
        }
        public static uint ETHERNET_PORT_DOMAIN_NAME_ParameterNumber
        {
            get { return 7; }
        }
        public static uint ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize
        {
            get { return 50; }
        }
        public static uint ETHERNET_PORT_DOMAIN_NAME_PropertyID
        {
            get { return 109; }
        }
        /// <summary>
        /// The ID setter clamps to this upper bound, and the validator accepts values from ID_Min
        /// up to it.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040;}
        }

        public static uint ID_Min
        {
            get { return 0;}
        }
    
        public static uint ID_Default
        {
            get { return 0;}
        }
    
        public static uint ID_Increment
        {
            get { return 1;}
        }

        public static byte ID_Precision
        {
            get { return 1;}
        }
        
        public static bool ID_ReadOnly
        {
            get { return false;}
        }
        
        public static uint ID_ArrayCount
        {
            get { return 0;}
        }
    
        public static string ID_Description
        {
            get { return "";}
        }
        /// <summary>
        /// With parameter number 0 and size 0, the ID adds nothing to GetEPAPayloadLength and has
        /// no slot in the EPA command payload.
        /// </summary>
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
            get { return 322; }
        }
        /// <summary>
        /// Assigns through the setters, so each field raises PropertyChanged when notifications are
        /// on and a handler is attached; during construction no handler can be attached yet. The
        /// strings are reset to empty text, not to their numeric _Default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ETHERNET_PORT_DHCP_ENABLE = ETHERNET_PORT_DHCP_ENABLE_Default;
            ETHERNET_PORT_STATIC_IP = "";
            ETHERNET_PORT_SUBNET_MASK = "";
            ETHERNET_PORT_GATEWAY_IP = "";
            ETHERNET_PORT_DNS_IP = "";
            ETHERNET_PORT_ALT_DNS_IP = "";
            ETHERNET_PORT_DOMAIN_NAME = "";
            ID = ID_Default;
        }

        /// <summary>
        /// Sets the _ethernet_port member. This method is little safer than using = ,
        /// because each property is checked for validity individually and, if valid, they are copied.
        /// </summary>
        /// <param name="boxdevethernet_port">Ethernet_port value to duplicate</param>
        public void SetValues(CBoxDevETHERNET_PORT boxdevethernet_port)
        {
            // Fields are copied in declaration order, and each accepted value raises its own
            // PropertyChanged. The ID is copied as well, unlike SetPayloadData with isCopy set.
            ETHERNET_PORT_DHCP_ENABLE = boxdevethernet_port.ETHERNET_PORT_DHCP_ENABLE;
            ETHERNET_PORT_STATIC_IP = boxdevethernet_port.ETHERNET_PORT_STATIC_IP;
            ETHERNET_PORT_SUBNET_MASK = boxdevethernet_port.ETHERNET_PORT_SUBNET_MASK;
            ETHERNET_PORT_GATEWAY_IP = boxdevethernet_port.ETHERNET_PORT_GATEWAY_IP;
            ETHERNET_PORT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_DNS_IP;
            ETHERNET_PORT_ALT_DNS_IP = boxdevethernet_port.ETHERNET_PORT_ALT_DNS_IP;
            ETHERNET_PORT_DOMAIN_NAME = boxdevethernet_port.ETHERNET_PORT_DOMAIN_NAME;
            ID = boxdevethernet_port.ID;
        }

        /// <summary>
        /// Returns true only when other is of this type and all eight stored fields match. The `is`
        /// test makes a null argument return false. String fields compare by content through ==, so
        /// two separate instances holding the same text are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CBoxDevETHERNET_PORT &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME &&
                this._BoxDevETHERNET_PORT.ID == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ID
                );
        }        

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidETHERNET_PORT_DHCP_ENABLE(_BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE) ||
                IsValidETHERNET_PORT_STATIC_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP) ||
                IsValidETHERNET_PORT_SUBNET_MASK(_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK) ||
                IsValidETHERNET_PORT_GATEWAY_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP) ||
                IsValidETHERNET_PORT_DNS_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP) ||
                IsValidETHERNET_PORT_ALT_DNS_IP(_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP) ||
                IsValidETHERNET_PORT_DOMAIN_NAME(_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME) ||
                IsValidID(_BoxDevETHERNET_PORT.ID);

        }

        /// <summary>
        /// Builds a type-45 payload. Byte 0 is the flag, followed by the six strings, each
        /// serialized as a nested C1Packet payload in field order. The ID's 4 bytes come last, from
        /// BitConverter in the machine's byte order. Any exception makes the method return false,
        /// with the payload filled only as far as it got. SetPayloadData reads the same layout.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnVal = true;
            // Type 45 is the value SetPayloadData requires before it will read anything.
            C1Packet.InitPayload(out payload, 45, 3);

            try
            {
                C1Packet.SPayload stringPayloadETHERNET_PORT_STATIC_IP = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP, 0);
                C1Packet.SPayload stringPayloadETHERNET_PORT_SUBNET_MASK = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET_MASK, 0);
                C1Packet.SPayload stringPayloadETHERNET_PORT_GATEWAY_IP = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY_IP, 0);
                C1Packet.SPayload stringPayloadETHERNET_PORT_DNS_IP = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_DNS_IP, 0);
                C1Packet.SPayload stringPayloadETHERNET_PORT_ALT_DNS_IP = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS_IP, 0);
                C1Packet.SPayload stringPayloadETHERNET_PORT_DOMAIN_NAME = C1Packet.CreateStringPayload(_BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME, 0);
                // The write cursor. After the flag it is 1, so the first nested string payload
                // starts at byte 1, and each string then advances it by that payload's header
                // length.
                uint index = 0;
                // The buffer is sized as 1 for the flag, plus the six nested PayloadLength values,
                // plus 4 for the ID.
                payload.Payload = new byte[1 + stringPayloadETHERNET_PORT_STATIC_IP.Header.PayloadLength + stringPayloadETHERNET_PORT_SUBNET_MASK.Header.PayloadLength + stringPayloadETHERNET_PORT_GATEWAY_IP.Header.PayloadLength + stringPayloadETHERNET_PORT_DNS_IP.Header.PayloadLength + stringPayloadETHERNET_PORT_ALT_DNS_IP.Header.PayloadLength + stringPayloadETHERNET_PORT_DOMAIN_NAME.Header.PayloadLength + 4];
                payload.Payload[index++] = _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_STATIC_IP).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_STATIC_IP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_SUBNET_MASK).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_SUBNET_MASK.Header.PayloadLength;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_GATEWAY_IP).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_GATEWAY_IP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_DNS_IP).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_DNS_IP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_ALT_DNS_IP).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_ALT_DNS_IP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(stringPayloadETHERNET_PORT_DOMAIN_NAME).CopyTo(payload.Payload, index);
                index += stringPayloadETHERNET_PORT_DOMAIN_NAME.Header.PayloadLength;
                BitConverter.GetBytes(_BoxDevETHERNET_PORT.ID).CopyTo(payload.Payload, index);
                index += 4;
                // Called only after every byte is in place, so the length it records covers the
                // whole filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnVal = false;
            }

            return returnVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;
            // Only type 45 is accepted. Any other type returns false before a single field
            // changes.
            if (payload.Header.PayloadType == 45)
            {
                try
                {
                    // With notifications off, the per-field setter events below are suppressed. A
                    // single "BoxDevETHERNET_PORT" event is raised once all fields are read.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint index = 0;
                    // Read through the setter, so a stored byte above 1 is clamped to 1.
                    ETHERNET_PORT_DHCP_ENABLE = payload.Payload[index++];
                    // ByteArrayToPayload reads one nested payload at index and advances index past
                    // it by ref. The reads must therefore stay in the order GetPayloadData wrote
                    // them. Each string is decoded as UTF-8, and text over the setter's length
                    // limit is ignored.
                    C1Packet.SPayload stringPayloadstatic_ip = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_STATIC_IP = System.Text.UTF8Encoding.UTF8.GetString(stringPayloadstatic_ip.Payload);
                    C1Packet.SPayload stringPayloadsubnet_mask = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_SUBNET_MASK = System.Text.UTF8Encoding.UTF8.GetString(stringPayloadsubnet_mask.Payload);
                    C1Packet.SPayload stringPayloadgateway_ip = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_GATEWAY_IP = System.Text.UTF8Encoding.UTF8.GetString(stringPayloadgateway_ip.Payload);
                    C1Packet.SPayload stringPayloaddns_ip = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_DNS_IP = System.Text.UTF8Encoding.UTF8.GetString(stringPayloaddns_ip.Payload);
                    C1Packet.SPayload stringPayloadalt_dns_ip = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_ALT_DNS_IP = System.Text.UTF8Encoding.UTF8.GetString(stringPayloadalt_dns_ip.Payload);
                    C1Packet.SPayload stringPayloaddomain_name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    ETHERNET_PORT_DOMAIN_NAME = System.Text.UTF8Encoding.UTF8.GetString(stringPayloaddomain_name.Payload);
                    // When isCopy is true, the stored ID stays unchanged, although index still
                    // steps over its 4 bytes.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevETHERNET_PORT");
                    }
                }
                catch
                {
                    // On any exception, notifications are turned back on and false is returned.
                    // Fields assigned before the failure keep their new values, and the summary
                    // event is not raised.
                    _SendNotification = true;
                    returnVal = false;
                }
            }
            else
            {
                returnVal = false;
            }


            return returnVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 3, the prefix is "6,3," and the first line appended is "6,3,6,1,1\r\n" when
            // the flag is 1.
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one for each parameter 1–7 of sub-block 6, each
        /// formed as the given prefix plus "6,n,value". The caller's string is extended, not
        /// replaced. String values are written as stored, unquoted, so a value containing a comma
        /// would add fields to its line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, ETHERNET_PORT_DHCP_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, ETHERNET_PORT_STATIC_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, ETHERNET_PORT_SUBNET_MASK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, ETHERNET_PORT_GATEWAY_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, ETHERNET_PORT_DNS_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, ETHERNET_PORT_ALT_DNS_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, ETHERNET_PORT_DOMAIN_NAME);
        }

        /// <summary>
        /// Replaces configString rather than appending to it. The result is "6,ID" with no trailing
        /// comma or line end, so ID 3 gives "6,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }



        /// <summary>
        /// Only sub-block 6 with a parameter from 1 to 7 writes macrostring, as the prefix, a comma
        /// and that field's value. Prefix "M" with parameter 1 and flag 0 gives "M,0". Any other
        /// sub-block or parameter leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string basestring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            {
                if (subBlockNumber == (uint)6)
                {
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_DHCP_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_STATIC_IP);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_SUBNET_MASK);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_GATEWAY_IP);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_DNS_IP);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_ALT_DNS_IP);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, ETHERNET_PORT_DOMAIN_NAME);
                            break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed sizes: 3 + 20 × 5 + 50 + 0 = 153, so payloadLength becomes "153". The
            // result depends only on the static sizes, never on the current values.
            uint payloadLengthInt = ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize
                + ETHERNET_PORT_STATIC_IP_MaxParameterSize
                + ETHERNET_PORT_SUBNET_MASK_MaxParameterSize
                + ETHERNET_PORT_GATEWAY_IP_MaxParameterSize
                + ETHERNET_PORT_DNS_IP_MaxParameterSize
                + ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize
                + ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize
                + ID_MaxParameterSize
                ;

            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's payload. The flag is formatted by C1Packet with a width of 3
            // and its current digit count, so the six string slots that follow take 150
            // characters. PadRight never truncates, so the setters' length limits are what keep
            // each string within its slot. The ID is not written.
            payload+=(C1Packet.ConvertNumberToString(ETHERNET_PORT_DHCP_ENABLE, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize, ETHERNET_PORT_DHCP_ENABLE.ToString().Length));
            // The strings are padded with NUL characters to their MaxParameterSize widths, with
            // nothing written between them.
            payload+=(ETHERNET_PORT_STATIC_IP.PadRight((int)ETHERNET_PORT_STATIC_IP_MaxParameterSize, '\0'));
            payload+=(ETHERNET_PORT_SUBNET_MASK.PadRight((int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize, '\0'));
            payload+=(ETHERNET_PORT_GATEWAY_IP.PadRight((int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize, '\0'));
            payload+=(ETHERNET_PORT_DNS_IP.PadRight((int)ETHERNET_PORT_DNS_IP_MaxParameterSize, '\0'));
            payload+=(ETHERNET_PORT_ALT_DNS_IP.PadRight((int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize, '\0'));
            payload+=(ETHERNET_PORT_DOMAIN_NAME.PadRight((int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize, '\0'));
        }

        /// <summary>
        /// Reads the layout that GetEPACommandPayload writes. If payload is too short, Substring
        /// throws ArgumentOutOfRangeException, which is not caught, leaving earlier fields already
        /// changed. The ID is never read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // C1Packet parses the flag at index with a width of 3 and advances index by ref.
            // Convert.ToByte throws if the parsed number lies outside 0–255, and the setter then
            // clamps any byte above 1, so 5 is stored as 1.
            ETHERNET_PORT_DHCP_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize));
            // Each string is a fixed-width slice (20, 20, 20, 20, 20, then 50 characters).
            // Trim('\0') strips the NUL padding from both ends, so an all-NUL slot becomes empty
            // text.
            ETHERNET_PORT_STATIC_IP = payload.Substring(index, (int)ETHERNET_PORT_STATIC_IP_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_STATIC_IP_MaxParameterSize;
            ETHERNET_PORT_SUBNET_MASK = payload.Substring(index, (int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_SUBNET_MASK_MaxParameterSize;
            ETHERNET_PORT_GATEWAY_IP = payload.Substring(index, (int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_GATEWAY_IP_MaxParameterSize;
            ETHERNET_PORT_DNS_IP = payload.Substring(index, (int)ETHERNET_PORT_DNS_IP_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_DNS_IP_MaxParameterSize;
            ETHERNET_PORT_ALT_DNS_IP = payload.Substring(index, (int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_ALT_DNS_IP_MaxParameterSize;
            ETHERNET_PORT_DOMAIN_NAME = payload.Substring(index, (int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize).Trim('\0');
            index += (int)ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize;
        }

        /// <summary>
        /// Accepts only values within Min..Max, that is 0 or 1. The setter calls this after
        /// clamping.
        /// </summary>
        protected bool IsValidETHERNET_PORT_DHCP_ENABLE(byte ethernet_port_dhcp_enable)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_dhcp_enable < ETHERNET_PORT_DHCP_ENABLE_Min ||
                 ethernet_port_dhcp_enable > ETHERNET_PORT_DHCP_ENABLE_Max
                )
            {
                returnVal = false;
            }
            else if
                (
                 ethernet_port_dhcp_enable % ETHERNET_PORT_DHCP_ENABLE_Increment != 0 &&
                 ethernet_port_dhcp_enable != ETHERNET_PORT_DHCP_ENABLE_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        /// <summary>
        /// Rejects null and lengths outside 0..20. A 15-character address passes, and a
        /// 21-character string fails. The next four validators apply the same rule with their own
        /// limits.
        /// </summary>
        protected bool IsValidETHERNET_PORT_STATIC_IP(string ethernet_port_static_ip)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_static_ip == null ||
                 ethernet_port_static_ip.Length < ETHERNET_PORT_STATIC_IP_Min ||
                 ethernet_port_static_ip.Length > ETHERNET_PORT_STATIC_IP_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        protected bool IsValidETHERNET_PORT_SUBNET_MASK(string ethernet_port_subnet_mask)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_subnet_mask == null ||
                 ethernet_port_subnet_mask.Length < ETHERNET_PORT_SUBNET_MASK_Min ||
                 ethernet_port_subnet_mask.Length > ETHERNET_PORT_SUBNET_MASK_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        protected bool IsValidETHERNET_PORT_GATEWAY_IP(string ethernet_port_gateway_ip)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_gateway_ip == null ||
                 ethernet_port_gateway_ip.Length < ETHERNET_PORT_GATEWAY_IP_Min ||
                 ethernet_port_gateway_ip.Length > ETHERNET_PORT_GATEWAY_IP_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        protected bool IsValidETHERNET_PORT_DNS_IP(string ethernet_port_dns_ip)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_dns_ip == null ||
                 ethernet_port_dns_ip.Length < ETHERNET_PORT_DNS_IP_Min ||
                 ethernet_port_dns_ip.Length > ETHERNET_PORT_DNS_IP_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        protected bool IsValidETHERNET_PORT_ALT_DNS_IP(string ethernet_port_alt_dns_ip)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_alt_dns_ip == null ||
                 ethernet_port_alt_dns_ip.Length < ETHERNET_PORT_ALT_DNS_IP_Min ||
                 ethernet_port_alt_dns_ip.Length > ETHERNET_PORT_ALT_DNS_IP_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        /// <summary>
        /// Same rule as the address validators, with an upper bound of 50 characters.
        /// </summary>
        protected bool IsValidETHERNET_PORT_DOMAIN_NAME(string ethernet_port_domain_name)
        {
            bool returnVal = true;

            if
                (
                 ethernet_port_domain_name == null ||
                 ethernet_port_domain_name.Length < ETHERNET_PORT_DOMAIN_NAME_Min ||
                 ethernet_port_domain_name.Length > ETHERNET_PORT_DOMAIN_NAME_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
    
        /// <summary>
        /// Accepts values from ID_Min up to ID_Max. The setter clamps first, so a clamped value
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnVal = true;

            if
                (
                 id < ID_Min ||
                 id > ID_Max
                )
            {
                returnVal = false;
            }
            else if
                (
                 id % ID_Increment != 0 &&
                 id != ID_Max
                )
            {
                returnVal = false;
            }

            return returnVal;
        }
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The sender is this instance, and the name is either a property name or the batch
        /// name used by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}

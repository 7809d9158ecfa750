/*
 * Holds one device unit's settings in a private struct and exposes each one through a property.
 * Each setter clamps numeric input into range, checks the value with its IsValid method and only
 * then stores it and raises PropertyChanged. SetDefaultValues and SetValues write only through
 * those setters, so defaults and copies obey the same rules. Static per-field constants (parameter
 * number, maximum size, property ID) drive the EPA helpers. These helpers build config lines,
 * "prefix,value" macro strings, a payload length and a concatenated command payload, and read the
 * three byte fields back from a payload.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using RenneMex;

namespace BeltaRex
{
    public class CBoxDevUNIT :  INotifyPropertyChanged
    {
    	// Member variables.
        private SBoxDevUNIT _BoxDevUNIT;
        /// <summary>
        /// Gates OnPropertyChanged together with the presence of subscribers; nothing in this class
        /// sets it to false.
        /// </summary>
        private Boolean _SendNotification = true;

         // Constructors
        public CBoxDevUNIT()
        {
            // The strings are set to empty first so none is left null if a setter later rejects
            // its value. SetDefaultValues is virtual, so a derived override runs here before the
            // derived constructor's own body.
            _BoxDevUNIT.UNIT_IP = String.Empty;
            _BoxDevUNIT.UNIT_MODEL = String.Empty;
            _BoxDevUNIT.UNIT_SN = String.Empty;
            _BoxDevUNIT.UNIT_MAC = String.Empty;
            _BoxDevUNIT.UNIT_NAME = String.Empty;
            _BoxDevUNIT.RmrLabel = string.Empty;
            // Runs every setter once, so each field passes validation and raises PropertyChanged,
            // although no handler can be attached yet.
            SetDefaultValues();
        }

        // Copy constructor.
        public CBoxDevUNIT(CBoxDevUNIT boxdevunit)
            : this()
        {
            // this() has already applied the defaults. Copying through SetValues re-clamps and
            // re-validates each source value, so a string the validators reject keeps its empty
            // default.
            SetValues(boxdevunit);
        }

        // Destructor
        ~CBoxDevUNIT()
        {
        }

        // Properties
        public String UNIT_IP
        {
        	get { return _BoxDevUNIT.UNIT_IP;  }
        	set
        	{
        		String value_ = value;

                // String setters do no clamping. A value the validator rejects is dropped
                // silently, the old value stays and no notification is sent.
                if (IsValidUNIT_IP(value_))
                {
                    _BoxDevUNIT.UNIT_IP = value_;
                    OnPropertyChanged("UNIT_IP");
                }
        	}
        }

        public String UNIT_MODEL
        {
        	get { return _BoxDevUNIT.UNIT_MODEL;  }
        	set
        	{
        		String value_ = value;

                if (IsValidUNIT_MODEL(value_))
                {
                    _BoxDevUNIT.UNIT_MODEL = value_;
                    OnPropertyChanged("UNIT_MODEL");
                }
        	}
        }

        public String UNIT_SN
        {
        	get { return _BoxDevUNIT.UNIT_SN;  }
        	set
        	{
        		String value_ = value;

                if (IsValidUNIT_SN(value_))
                {
                    _BoxDevUNIT.UNIT_SN = value_;
                    OnPropertyChanged("UNIT_SN");
                }
        	}
        }

        public String UNIT_MAC
        {
        	get { return _BoxDevUNIT.UNIT_MAC;  }
        	set
        	{
        		String value_ = value;

                if (IsValidUNIT_MAC(value_))
                {
                    _BoxDevUNIT.UNIT_MAC = value_;
                    OnPropertyChanged("UNIT_MAC");
                }
        	}
        }

        public Byte UNIT_DID
        {
        	get { return _BoxDevUNIT.UNIT_DID;  }
        	set
        	{
        		Byte value_ = value;

                // Clamps into 0 to 15 before validation, so 200 becomes 15. IsValidUNIT_DID
                // therefore passes for every input here, and the store and notification always
                // happen.
                if (value_ > 15)
                {
                    value_ = 15; // Default to the maximum allowed so that a getter that primes an input will get the full range
                }
                
                if (value_ < 0)
                {
                    value_ = 0; // Default to the minimum allowed so that a getter that primes an input will get the full range
                }
                
                if (IsValidUNIT_DID(value_))
                {
                    _BoxDevUNIT.UNIT_DID = value_;
                    OnPropertyChanged("UNIT_DID");
                }
        	}
        }

        public String UNIT_NAME
        {
        	get { return _BoxDevUNIT.UNIT_NAME;  }
        	set
        	{
        		String value_ = value;

                if (IsValidUNIT_NAME(value_))
                {
                    _BoxDevUNIT.UNIT_NAME = value_;
                    OnPropertyChanged("UNIT_NAME");
                }
        	}
        }

        public Byte UNIT_LED
        {
        	get { return _BoxDevUNIT.UNIT_LED;  }
        	set
        	{
        		Byte value_ = value;

                // Any value above 1 is stored as 1, so 7 becomes 1 and the LED field only ever
                // holds 0 or 1.
                if (value_ > 1)
                {
                    value_ = 1; // Default to the maximum allowed so that a getter that primes an input will get the full range
                }
                
                if (value_ < 0)
                {
                    value_ = 0; // Default to the minimum allowed so that a getter that primes an input will get the full range
                }
                
                if (IsValidUNIT_LED(value_))
                {
                    _BoxDevUNIT.UNIT_LED = value_;
                    OnPropertyChanged("UNIT_LED");
                }
        	}
        }

        public Byte UNIT_UNCFG_DID_OFFSET
        {
        	get { return _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET;  }
        	set
        	{
        		Byte value_ = value;

                // Clamps into 50 to 99 in both directions, so 10 becomes 50 and 120 becomes 99.
                // The default set in SetDefaultValues is the lower bound, 50.
                if (value_ > 99)
                {
                    value_ = 99; // Default to the maximum allowed so that a getter that primes an input will get the full range
                }
                
                if (value_ < 50)
                {
                    value_ = 50; // Default to the minimum allowed so that a getter that primes an input will get the full range
                }
                
                if (IsValidUNIT_UNCFG_DID_OFFSET(value_))
                {
                    _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET = value_;
                    OnPropertyChanged("UNIT_UNCFG_DID_OFFSET");
                }
        	}
        }

        public UInt32 ID
        {
        	get { return _BoxDevUNIT.ID;  }
        	set
        	{
        		UInt32 value_ = value;

                // Values above the limit are lowered to it, so 4294967295 is stored as 4294967040.
                if (value_ > 4294967040)
                {
                    value_ = 4294967040; // Default to the maximum allowed so that a getter that primes an input will get the full range
                }
                
                if (value_ < 0)
                {
                    value_ = 0; // Default to the minimum allowed so that a getter that primes an input will get the full range
                }
                
                if (IsValidID(value_))
                {
                    _BoxDevUNIT.ID = value_;
                    OnPropertyChanged("ID");
                }
        	}
        }

        public String RmrLabel
        {
        	get { return _BoxDevUNIT.RmrLabel;  }
        	set
        	{
        		String value_ = value;

                // Accepts any non-null label up to 255 characters. A null or longer string leaves
                // the previous label in place.
                if (IsValidRmrLabel(value_))
                {
                    _BoxDevUNIT.RmrLabel = value_;
                    OnPropertyChanged("RmrLabel");
                }
        	}
        }

        // Properties Constants

        public static UInt32 UNIT_IP_ParameterNumber
        {
        	// Parameter numbers 1 to 8 are the cases GetEPAMacroString switches on, and UNIT_LED's
        	// number is the parameter field GetEPAConfigString writes. ID and RmrLabel use 0 and
        	// have no case there.
        	get { return 1; }
        }

        public static UInt32 UNIT_IP_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_IP_PropertyID
        {
        	get { return 0x1b7; }
        }

        public static UInt32 UNIT_MODEL_ParameterNumber
        {
        	get { return 2; }
        }

        public static UInt32 UNIT_MODEL_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_MODEL_PropertyID
        {
        	get { return 0x1b8; }
        }

        public static UInt32 UNIT_SN_ParameterNumber
        {
        	get { return 3; }
        }

        public static UInt32 UNIT_SN_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_SN_PropertyID
        {
        	get { return 0x1b9; }
        }

        public static UInt32 UNIT_MAC_ParameterNumber
        {
        	get { return 4; }
        }

        public static UInt32 UNIT_MAC_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_MAC_PropertyID
        {
        	get { return 0x1ba; }
        }

        public static UInt32 UNIT_DID_ParameterNumber
        {
        	get { return 5; }
        }

        public static UInt32 UNIT_DID_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_DID_PropertyID
        {
        	get { return 0x1bb; }
        }

        public static UInt32 UNIT_NAME_ParameterNumber
        {
        	get { return 6; }
        }

        public static UInt32 UNIT_NAME_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_NAME_PropertyID
        {
        	get { return 0x1bc; }
        }

        public static UInt32 UNIT_LED_ParameterNumber
        {
        	get { return 7; }
        }

        public static UInt32 UNIT_LED_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 UNIT_LED_PropertyID
        {
        	get { return 0x1bd; }
        }

        public static UInt32 UNIT_UNCFG_DID_OFFSET_ParameterNumber
        {
        	get { return 8; }
        }

        public static UInt32 UNIT_UNCFG_DID_OFFSET_MaxParameterSize
        {
        	// The only non-zero maximum size among the fields, which is why GetEPAPayloadLength
        	// reports 3.
        	get { return 3; }
        }

        public static UInt32 UNIT_UNCFG_DID_OFFSET_PropertyID
        {
        	get { return 0x1be; }
        }

        public static UInt32 ID_ParameterNumber
        {
        	get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
        	get { return 0x411; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
        	get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
        	get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
        	get { return 0x10002; }
        }



        /// <summary>
        /// Because this is virtual and called from the constructor, an override must not rely on
        /// fields that a derived constructor initialises. Each value goes through its setter, so
        /// the defaults are clamped and validated like any other input.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            UNIT_IP = "";
            UNIT_MODEL = "";
            UNIT_SN = "";
            UNIT_MAC = "";
            UNIT_DID = 0;
            UNIT_NAME = "";
            UNIT_LED = 0;
            UNIT_UNCFG_DID_OFFSET = 50;
            ID = 0;
            RmrLabel = "";

        }

        // Copy the specified member variable values.
        public void SetValues(CBoxDevUNIT boxdevunit)
        {
            // Assigns through this object's setters rather than copying the struct, so values are
            // re-clamped and re-validated and one PropertyChanged fires per accepted field. A null
            // boxdevunit throws NullReferenceException on the first read.
            UNIT_IP = boxdevunit.UNIT_IP;
            UNIT_MODEL = boxdevunit.UNIT_MODEL;
            UNIT_SN = boxdevunit.UNIT_SN;
            UNIT_MAC = boxdevunit.UNIT_MAC;
            UNIT_DID = boxdevunit.UNIT_DID;
            UNIT_NAME = boxdevunit.UNIT_NAME;
            UNIT_LED = boxdevunit.UNIT_LED;
            UNIT_UNCFG_DID_OFFSET = boxdevunit.UNIT_UNCFG_DID_OFFSET;
            ID = boxdevunit.ID;
            RmrLabel = boxdevunit.RmrLabel;
        }

        // Compare method.
        public override Boolean Equals(Object other)
        {
            // Compares all ten struct fields by value, since String == compares contents. A null
            // or non-CBoxDevUNIT argument fails the is test and yields false. GetHashCode uses the
            // same fields, so equal objects hash equally.
            return other is CBoxDevUNIT &&
                _BoxDevUNIT.UNIT_IP == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_IP &&
                _BoxDevUNIT.UNIT_MODEL == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_MODEL &&
                _BoxDevUNIT.UNIT_SN == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_SN &&
                _BoxDevUNIT.UNIT_MAC == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_MAC &&
                _BoxDevUNIT.UNIT_DID == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_DID &&
                _BoxDevUNIT.UNIT_NAME == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_NAME &&
                _BoxDevUNIT.UNIT_LED == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_LED &&
                _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_UNCFG_DID_OFFSET &&
                _BoxDevUNIT.ID == ((CBoxDevUNIT)other)._BoxDevUNIT.ID &&
                _BoxDevUNIT.RmrLabel == ((CBoxDevUNIT)other)._BoxDevUNIT.RmrLabel;
        }

        // Hash code.
        public override int GetHashCode()
        {
            // unchecked lets the multiply-add wrap instead of throwing under a checked build, and
            // null strings contribute 0. Every field is settable, so the hash changes after a
            // property change; an instance must not be mutated while it is a key in a hashed
            // collection.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_BoxDevUNIT.UNIT_IP == null ? 0 : _BoxDevUNIT.UNIT_IP.GetHashCode());
                hash = hash * 31 + (_BoxDevUNIT.UNIT_MODEL == null ? 0 : _BoxDevUNIT.UNIT_MODEL.GetHashCode());
                hash = hash * 31 + (_BoxDevUNIT.UNIT_SN == null ? 0 : _BoxDevUNIT.UNIT_SN.GetHashCode());
                hash = hash * 31 + (_BoxDevUNIT.UNIT_MAC == null ? 0 : _BoxDevUNIT.UNIT_MAC.GetHashCode());
                hash = hash * 31 + _BoxDevUNIT.UNIT_DID.GetHashCode();
                hash = hash * 31 + (_BoxDevUNIT.UNIT_NAME == null ? 0 : _BoxDevUNIT.UNIT_NAME.GetHashCode());
                hash = hash * 31 + _BoxDevUNIT.UNIT_LED.GetHashCode();
                hash = hash * 31 + _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET.GetHashCode();
                hash = hash * 31 + _BoxDevUNIT.ID.GetHashCode();
                hash = hash * 31 + (_BoxDevUNIT.RmrLabel == null ? 0 : _BoxDevUNIT.RmrLabel.GetHashCode());
                return hash;
            }
        }


        // Validity Test
        // Return true if this instance of CBoxDevUNIT is valid.
        public virtual Boolean IsValid()
        {
            // The field checks are joined with ||, so the result is true as soon as any single
            // field passes. Evaluation stops at the first passing check.
            return IsValidUNIT_IP(_BoxDevUNIT.UNIT_IP) ||
                IsValidUNIT_MODEL(_BoxDevUNIT.UNIT_MODEL) ||
                IsValidUNIT_SN(_BoxDevUNIT.UNIT_SN) ||
                IsValidUNIT_MAC(_BoxDevUNIT.UNIT_MAC) ||
                IsValidUNIT_DID(_BoxDevUNIT.UNIT_DID) ||
                IsValidUNIT_NAME(_BoxDevUNIT.UNIT_NAME) ||
                IsValidUNIT_LED(_BoxDevUNIT.UNIT_LED) ||
                IsValidUNIT_UNCFG_DID_OFFSET(_BoxDevUNIT.UNIT_UNCFG_DID_OFFSET) ||
                IsValidID(_BoxDevUNIT.ID) ||
                IsValidRmrLabel(_BoxDevUNIT.RmrLabel);
        }


        // Utility methods to aid in the generation of EPA Config messages for this data class.

        // Format the start of a config message string leading up to the parameter number and property values.
        // A typical config message length (total length = 9 + string length):
        //  len      cb    1,101, 8, 0
        //  4470016,143,  1,101, 6,10
        //  This is good for building single config message strings for this class.
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning;

            // Builds the prefix "1,<ID>,"; for example, ID 4470016 gives "1,4470016,", which the
            // overload below extends.
            configBeginning = String.Format("{0},{1},", (UInt16)1, ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        // An alternative to the method above...
        // This method is useful when building a string of config messages that all begin with a common sub-block number.
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends rather than assigns, so repeated calls build a multi-line block, and string
            // concatenation treats a null configString as empty. Only the LED field is written:
            // prefix "1,4470016," with LED 0 gives "1,4470016,1,7,0" followed by CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)1,
                (UInt16)UNIT_LED_ParameterNumber,
                UNIT_LED);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma, so ID 42
            // gives "1,42".
            configString = String.Format("{0},{1}", (UInt16)1, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String messagebeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // likely to be used if the user has formatted the input so that no filtering is required.
            if (subBlockNumber == (UInt16)1)
            {
                // Only sub-block 1 reaches this switch. Any other sub-block, or a parameter
                // outside 1 to 8, leaves macrostring unchanged. The result holds only the prefix
                // and the value: prefix "M", parameter 5 and UNIT_DID 3 give "M,3".
                switch (parameterNumber)
                {
                    case (UInt32)1:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_IP);
                        break;
                    case (UInt32)2:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_MODEL);
                        break;
                    case (UInt32)3:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_SN);
                        break;
                    case (UInt32)4:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_MAC);
                        break;
                    case (UInt32)5:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_DID);
                        break;
                    case (UInt32)6:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_NAME);
                        break;
                    case (UInt32)7:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_LED);
                        break;
                    case (UInt32)8:
                        macrostring = String.Format("{0},{1}", prefix, UNIT_UNCFG_DID_OFFSET);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the size constants of every field except RmrLabel. With the current constants
            // only UNIT_UNCFG_DID_OFFSET contributes, so payloadLength is overwritten with "3".
            UInt32 maxParameterSize = UNIT_IP_MaxParameterSize +
                UNIT_MODEL_MaxParameterSize +
                UNIT_SN_MaxParameterSize +
                UNIT_MAC_MaxParameterSize +
                UNIT_DID_MaxParameterSize +
                UNIT_NAME_MaxParameterSize +
                UNIT_LED_MaxParameterSize +
                UNIT_UNCFG_DID_OFFSET_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", maxParameterSize);

        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends in a fixed order: IP, model, serial, MAC, DID, name, LED, offset. Strings go
            // in raw with no separator or length. Numbers go through
            // C1Packet.ConvertNumberToString with the field's maximum size and current digit
            // count. ID and RmrLabel are not included, and existing content in payload is kept.
            payload += UNIT_IP;

            payload += UNIT_MODEL;

            payload += UNIT_SN;

            payload += UNIT_MAC;

            payload += C1Packet.ConvertNumberToString((Decimal)UNIT_DID, UNIT_DID_MaxParameterSize, UNIT_DID.ToString().Length);

            payload += UNIT_NAME;

            payload += C1Packet.ConvertNumberToString((Decimal)UNIT_LED, UNIT_LED_MaxParameterSize, UNIT_LED.ToString().Length);

            payload += C1Packet.ConvertNumberToString((Decimal)UNIT_UNCFG_DID_OFFSET, UNIT_UNCFG_DID_OFFSET_MaxParameterSize, UNIT_UNCFG_DID_OFFSET.ToString().Length);

        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // n  payload index
            int n = 0;

            // The index is passed by reference so the helper can move it past each field. Only the
            // three byte fields are read, in the same relative order GetEPACommandPayload writes
            // them; the strings are not parsed. Convert.ToByte throws for numbers outside 0 to
            // 255, and in-range numbers are still clamped by the setters, so 20 for UNIT_DID is
            // stored as 15.
            UNIT_DID = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref n, UNIT_DID_MaxParameterSize));

            UNIT_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref n, UNIT_LED_MaxParameterSize));

            UNIT_UNCFG_DID_OFFSET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref n, UNIT_UNCFG_DID_OFFSET_MaxParameterSize));

        }

        // Validity test methods.

        protected Boolean IsValidUNIT_IP(String unit_ip)
        {
            Boolean result = true;

            // Accepts only a non-null string of length zero; model, serial, MAC and name use the
            // same test.
            if (unit_ip == null || unit_ip.Length < 0 || unit_ip.Length > 0)
            {
                result = false;
            }


            return result;
        }

        protected Boolean IsValidUNIT_MODEL(String unit_model)
        {
            Boolean result = true;

            if (unit_model == null || unit_model.Length < 0 || unit_model.Length > 0)
            {
                result = false;
            }


            return result;
        }

        protected Boolean IsValidUNIT_SN(String unit_sn)
        {
            Boolean result = true;

            if (unit_sn == null || unit_sn.Length < 0 || unit_sn.Length > 0)
            {
                result = false;
            }


            return result;
        }

        protected Boolean IsValidUNIT_MAC(String unit_mac)
        {
            Boolean result = true;

            if (unit_mac == null || unit_mac.Length < 0 || unit_mac.Length > 0)
            {
                result = false;
            }


            return result;
        }

        protected Boolean IsValidUNIT_DID(Byte unit_did)
        {
            Boolean result = true;

            // Accepts 0 to 15 inclusive, the same bounds the UNIT_DID setter clamps to.
            if (unit_did < 0 || unit_did > 15)
            {
                result = false;
            }
            else if (unit_did % 1 != 0 && unit_did != 15)
            {
                result = false;
            }

            return result;
        }

        protected Boolean IsValidUNIT_NAME(String unit_name)
        {
            Boolean result = true;

            if (unit_name == null || unit_name.Length < 0 || unit_name.Length > 0)
            {
                result = false;
            }


            return result;
        }

        protected Boolean IsValidUNIT_LED(Byte unit_led)
        {
            Boolean result = true;

            // Accepts only 0 or 1.
            if (unit_led < 0 || unit_led > 1)
            {
                result = false;
            }
            else if (unit_led % 1 != 0 && unit_led != 1)
            {
                result = false;
            }

            return result;
        }

        protected Boolean IsValidUNIT_UNCFG_DID_OFFSET(Byte unit_uncfg_did_offset)
        {
            Boolean result = true;

            // Accepts 50 to 99 inclusive, the same bounds the setter clamps to.
            if (unit_uncfg_did_offset < 50 || unit_uncfg_did_offset > 99)
            {
                result = false;
            }
            else if ((unit_uncfg_did_offset - 50) % 1 != 0 && unit_uncfg_did_offset != 99)
            {
                result = false;
            }

            return result;
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;

            // The upper bound matches the ID setter's clamp, so clamped values pass.
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }

            return result;
        }

        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean result = true;

            // The RmrLabel setter has no clamp, so a label longer than 255 characters is rejected
            // rather than truncated.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }


            return result;
        }


        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate field, so
        /// serialization skips the subscriber list.
        /// </summary>
        [field:NonSerializedAttribute()]
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when a handler is attached and _SendNotification is set. The
            // name passed is the literal property name each setter supplies.
            if (PropertyChanged != null && _SendNotification) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with Pack=1 and CharSet.Auto governs how the struct is marshalled to
        /// native code, with the members below laid out in declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SBoxDevUNIT
        {
            public String UNIT_IP;
            public String UNIT_MODEL;
            public String UNIT_SN;
            public String UNIT_MAC;
            public Byte UNIT_DID;
            public String UNIT_NAME;
            public Byte UNIT_LED;
            public Byte UNIT_UNCFG_DID_OFFSET;
            public UInt32 ID;
            public String RmrLabel;
        };
    }
}

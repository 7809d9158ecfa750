using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    //This class is meant to hold the class properties that were defined
    //in the generated code file.

    public class CTIMP014UserAgentKEY : INotifyPropertyChanged
    {
        //-----------------------
        //Class Member Attributes
        //-----------------------
        private STIMP014UserAgentKEY _TIMP014UserAgentKEY;
        //---------------------------
        //Class Member Methods
        //---------------------------

        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014UserAgentKEY
        {
            /// <summary>
            /// Backing store for every property. The getters read these fields directly, and the
            /// setters write them only after clamping and validation. The layout attribute fixes
            /// sequential order with 1-byte packing, so fields keep the order declared here.
            /// </summary>
            public System.String KEY_KEY_CALL;
            public System.Byte KEY_KEY_REJECT;
            public System.String KEY_KEY_HOLD;
            public System.String KEY_KEY_TRANSFER;
            public System.String KEY_KEY_BLIND_TRANSFER;
            public System.Byte KEY_KEY_CONFERENCE;
            public System.String TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            public System.String TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            public System.String TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            public System.Byte KEY_KEY_PARTY;
            public System.String TIMP014UserAgentKEY_KEY_KEY_HOOK;
            public System.String KEY_KEY_MUTE;
            public System.Byte KEY_KEY_FORWARD;
            public System.Byte KEY_KEY_DO_NOT_DISTURB;
            public System.Byte KEY_KEY_PLAY_RINGTONE;
            /// <summary>
            /// ID is not one of the numbered macro parameters. It is written into the config-line
            /// beginning instead of getting a line of its own.
            /// </summary>
            public System.UInt32 ID;
            public System.String RmrLabel;
        };

        /// <summary>
        /// OnPropertyChanged raises PropertyChanged only while this flag is true. It starts true,
        /// so every accepted write notifies subscribers.
        /// </summary>
        private bool _SendNotification = true;
/// <summary>
/// Default constructor
/// This constructor initializes all the properties of this object to their default value.
/// </summary>
        public CTIMP014UserAgentKEY()
        {
            // The string fields are set to String.Empty before SetDefaultValues runs. A setter
            // that rejects a value leaves its field untouched, and Equals calls Equals on each
            // string field. A field left at the struct's null default would make Equals throw
            // NullReferenceException.
            _TIMP014UserAgentKEY.KEY_KEY_CALL = String.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_HOLD = String.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_TRANSFER = String.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER = String.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = String.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = String.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL = String.Empty;
            _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK = String.Empty;
            _TIMP014UserAgentKEY.KEY_KEY_MUTE = String.Empty;
            _TIMP014UserAgentKEY.RmrLabel = String.Empty;
            // Defaults go through the public setters, so clamping applies: the 0 written for
            // KEY_KEY_REJECT and KEY_KEY_PARTY is stored as 1. No handler can be attached yet, so
            // the notifications raised here reach nobody.
            SetDefaultValues();
        }

/// <summary>
/// Preset constructor
/// This constructor initializes all the properties of this object to the provided values.
/// </summary>        
        public CTIMP014UserAgentKEY(CTIMP014UserAgentKEY timp014useragentkey) : this()
        {
            // this() runs first, so the object starts from defaults before SetValues overwrites
            // each field through its setter. A null argument throws NullReferenceException on the
            // first property read.
            SetValues(timp014useragentkey);
        } 

/// <summary>
/// Destructor
/// This destructor performs whatever tasks are necessary when this object is to be destroyed.
/// </summary>
        ~CTIMP014UserAgentKEY()
        {
        }

/// <summary>
/// Get/Set The value of field key_key_call
/// </summary>
        public String KEY_KEY_CALL
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_CALL; }
            set
            {
                // A value the validator rejects is dropped: the field keeps its previous value and
                // no notification is raised. The same pattern holds for every string property in
                // this class.
                String key_key_call = value;
                if (IsValidKEY_KEY_CALL(key_key_call))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_CALL = key_key_call;
                    OnPropertyChanged("KEY_KEY_CALL");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_reject
/// </summary>
        public Byte KEY_KEY_REJECT
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_REJECT; }
            set
            {
                Byte key_key_reject = value;
                // The clamp runs before validation, so out-of-range input is pulled into 1..5
                // instead of being rejected: 0 becomes 1 and 200 becomes 5. The validator then
                // always passes. Every assignment therefore stores a value and raises
                // PropertyChanged, even when the value is unchanged.
                if (key_key_reject > 5)
                key_key_reject = 5;
                if (key_key_reject < 1)
                key_key_reject = 1;
                if (IsValidKEY_KEY_REJECT(key_key_reject))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_REJECT = key_key_reject;
                    OnPropertyChanged("KEY_KEY_REJECT");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_hold
/// </summary>
        public String KEY_KEY_HOLD
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_HOLD; }
            set
            {
                String key_key_hold = value;
                if (IsValidKEY_KEY_HOLD(key_key_hold))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_HOLD = key_key_hold;
                    OnPropertyChanged("KEY_KEY_HOLD");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_transfer
/// </summary>
        public String KEY_KEY_TRANSFER
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_TRANSFER; }
            set
            {
                String key_key_transfer = value;
                if (IsValidKEY_KEY_TRANSFER(key_key_transfer))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_TRANSFER = key_key_transfer;
                    OnPropertyChanged("KEY_KEY_TRANSFER");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_blind_transfer
/// </summary>
        public String KEY_KEY_BLIND_TRANSFER
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER; }
            set
            {
                String key_key_blind_transfer = value;
                if (IsValidKEY_KEY_BLIND_TRANSFER(key_key_blind_transfer))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER = key_key_blind_transfer;
                    OnPropertyChanged("KEY_KEY_BLIND_TRANSFER");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_conference
/// </summary>
        public Byte KEY_KEY_CONFERENCE
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE; }
            set
            {
                Byte key_key_conference = value;
                // Range 0..5. Values above 5 are stored as 5, so every assignment is stored and
                // notified.
                if (key_key_conference > 5)
                key_key_conference = 5;
                if (key_key_conference < 0)
                key_key_conference = 0;
                if (IsValidKEY_KEY_CONFERENCE(key_key_conference))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE = key_key_conference;
                    OnPropertyChanged("KEY_KEY_CONFERENCE");
                }
            }
        }
/// <summary>
/// Get/Set The value of field timp014useragentkey_key_key_digit_pressed
/// </summary>
        public String TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED
        {
            get { return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED; }
            set
            {
                String timp014useragentkey_key_key_digit_pressed = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED(timp014useragentkey_key_key_digit_pressed))
                {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = timp014useragentkey_key_key_digit_pressed;
                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED");
                }
            }
        }
/// <summary>
/// Get/Set The value of field timp014useragentkey_key_key_digit_released
/// </summary>
        public String TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED
        {
            get { return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED; }
            set
            {
                String timp014useragentkey_key_key_digit_released = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED(timp014useragentkey_key_key_digit_released))
                {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = timp014useragentkey_key_key_digit_released;
                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED");
                }
            }
        }
/// <summary>
/// Get/Set The value of field timp014useragentkey_key_key_redial
/// </summary>
        public String TIMP014UserAgentKEY_KEY_KEY_REDIAL
        {
            get { return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL; }
            set
            {
                String timp014useragentkey_key_key_redial = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL(timp014useragentkey_key_key_redial))
                {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL = timp014useragentkey_key_key_redial;
                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_REDIAL");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_party
/// </summary>
        public Byte KEY_KEY_PARTY
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_PARTY; }
            set
            {
                Byte key_key_party = value;
                // Same rule as KEY_KEY_REJECT: range 1..5, so 0 is stored as 1 and 9 as 5.
                if (key_key_party > 5)
                key_key_party = 5;
                if (key_key_party < 1)
                key_key_party = 1;
                if (IsValidKEY_KEY_PARTY(key_key_party))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_PARTY = key_key_party;
                    OnPropertyChanged("KEY_KEY_PARTY");
                }
            }
        }
/// <summary>
/// Get/Set The value of field timp014useragentkey_key_key_hook
/// </summary>
        public String TIMP014UserAgentKEY_KEY_KEY_HOOK
        {
            get { return _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK; }
            set
            {
                String timp014useragentkey_key_key_hook = value;
                if (IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK(timp014useragentkey_key_key_hook))
                {
                    _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK = timp014useragentkey_key_key_hook;
                    OnPropertyChanged("TIMP014UserAgentKEY_KEY_KEY_HOOK");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_mute
/// </summary>
        public String KEY_KEY_MUTE
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_MUTE; }
            set
            {
                String key_key_mute = value;
                if (IsValidKEY_KEY_MUTE(key_key_mute))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_MUTE = key_key_mute;
                    OnPropertyChanged("KEY_KEY_MUTE");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_forward
/// </summary>
        public Byte KEY_KEY_FORWARD
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_FORWARD; }
            set
            {
                Byte key_key_forward = value;
                // Range 0..3. Values of 4 and above are stored as 3.
                if (key_key_forward > 3)
                key_key_forward = 3;
                if (key_key_forward < 0)
                key_key_forward = 0;
                if (IsValidKEY_KEY_FORWARD(key_key_forward))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_FORWARD = key_key_forward;
                    OnPropertyChanged("KEY_KEY_FORWARD");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_do_not_disturb
/// </summary>
        public Byte KEY_KEY_DO_NOT_DISTURB
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB; }
            set
            {
                Byte key_key_do_not_disturb = value;
                // Range 0..2. Values of 3 and above are stored as 2.
                if (key_key_do_not_disturb > 2)
                key_key_do_not_disturb = 2;
                if (key_key_do_not_disturb < 0)
                key_key_do_not_disturb = 0;
                if (IsValidKEY_KEY_DO_NOT_DISTURB(key_key_do_not_disturb))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB = key_key_do_not_disturb;
                    OnPropertyChanged("KEY_KEY_DO_NOT_DISTURB");
                }
            }
        }
/// <summary>
/// Get/Set The value of field key_key_play_ringtone
/// </summary>
        public Byte KEY_KEY_PLAY_RINGTONE
        {
            get { return _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE; }
            set
            {
                Byte key_key_play_ringtone = value;
                // Range 0..5. Values of 6 and above are stored as 5.
                if (key_key_play_ringtone > 5)
                key_key_play_ringtone = 5;
                if (key_key_play_ringtone < 0)
                key_key_play_ringtone = 0;
                if (IsValidKEY_KEY_PLAY_RINGTONE(key_key_play_ringtone))
                {
                    _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE = key_key_play_ringtone;
                    OnPropertyChanged("KEY_KEY_PLAY_RINGTONE");
                }
            }
        }
/// <summary>
/// Get/Set The value of field id
/// </summary>
        public UInt32 ID
        {
            get { return _TIMP014UserAgentKEY.ID; }
            set
            {
                UInt32 id = value;
                // The upper limit 4294967040 is 255 below UInt32.MaxValue, so 4294967295 is stored
                // as 4294967040. Any value up to the limit is stored unchanged and notified.
                if (id > 4294967040)
                id = 4294967040;
                if (id < 0)
                id = 0;
                if (IsValidID(id))
                {
                    _TIMP014UserAgentKEY.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
/// <summary>
/// Get/Set The value of field rmrlabel
/// </summary>
        public String RmrLabel
        {
            get { return _TIMP014UserAgentKEY.RmrLabel; }
            set
            {
                String rmrlabel = value;
                // Labels from 0 to 255 characters are accepted. A null or 256-character label is
                // dropped without notification, and the old label stays.
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP014UserAgentKEY.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_CALL.
/// </summary>            
        public static UInt32 KEY_KEY_CALL_ParameterNumber
        {
            // Parameter numbers run from 1 to 15 in struct order, starting with KEY_KEY_CALL. ID
            // and RmrLabel both report 0.
            get { return 1; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_CALL. 
/// </summary>            
        public static UInt32 KEY_KEY_CALL_MaxParameterSize
        {
            // Every MaxParameterSize here is 0. GetEPAPayloadLength sums these sizes. The same
            // sizes are also passed to C1Packet when the numeric fields are encoded and decoded.
            // Changing one size therefore alters both the reported length and that field's payload
            // form.
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_CALL.
/// </summary>            
        public static UInt32 KEY_KEY_CALL_PropertyID
        {
            // The property IDs for KEY_KEY_REJECT through KEY_KEY_PLAY_RINGTONE run consecutively
            // from 0x182 to 0x18f. KEY_KEY_CALL stands apart at 0x53.
            get { return 0x53; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_REJECT.
/// </summary>            
        public static UInt32 KEY_KEY_REJECT_ParameterNumber
        {
            get { return 2; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_REJECT. 
/// </summary>            
        public static UInt32 KEY_KEY_REJECT_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_REJECT.
/// </summary>            
        public static UInt32 KEY_KEY_REJECT_PropertyID
        {
            get { return 0x182; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_HOLD.
/// </summary>            
        public static UInt32 KEY_KEY_HOLD_ParameterNumber
        {
            get { return 3; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_HOLD. 
/// </summary>            
        public static UInt32 KEY_KEY_HOLD_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_HOLD.
/// </summary>            
        public static UInt32 KEY_KEY_HOLD_PropertyID
        {
            get { return 0x183; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_TRANSFER.
/// </summary>            
        public static UInt32 KEY_KEY_TRANSFER_ParameterNumber
        {
            get { return 4; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_TRANSFER. 
/// </summary>            
        public static UInt32 KEY_KEY_TRANSFER_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_TRANSFER.
/// </summary>            
        public static UInt32 KEY_KEY_TRANSFER_PropertyID
        {
            get { return 0x184; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_BLIND_TRANSFER.
/// </summary>            
        public static UInt32 KEY_KEY_BLIND_TRANSFER_ParameterNumber
        {
            get { return 5; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_BLIND_TRANSFER. 
/// </summary>            
        public static UInt32 KEY_KEY_BLIND_TRANSFER_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_BLIND_TRANSFER.
/// </summary>            
        public static UInt32 KEY_KEY_BLIND_TRANSFER_PropertyID
        {
            get { return 0x185; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_CONFERENCE.
/// </summary>            
        public static UInt32 KEY_KEY_CONFERENCE_ParameterNumber
        {
            get { return 6; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_CONFERENCE. 
/// </summary>            
        public static UInt32 KEY_KEY_CONFERENCE_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_CONFERENCE.
/// </summary>            
        public static UInt32 KEY_KEY_CONFERENCE_PropertyID
        {
            get { return 0x186; }
        }
/// <summary>
/// Property to obtain macro command paramter number TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_ParameterNumber
        {
            get { return 7; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED. 
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_PropertyID
        {
            get { return 0x187; }
        }
/// <summary>
/// Property to obtain macro command paramter number TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_ParameterNumber
        {
            get { return 8; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED. 
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_PropertyID
        {
            get { return 0x188; }
        }
/// <summary>
/// Property to obtain macro command paramter number TIMP014UserAgentKEY_KEY_KEY_REDIAL.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_REDIAL_ParameterNumber
        {
            get { return 9; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command TIMP014UserAgentKEY_KEY_KEY_REDIAL. 
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_REDIAL_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id TIMP014UserAgentKEY_KEY_KEY_REDIAL.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_REDIAL_PropertyID
        {
            get { return 0x189; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_PARTY.
/// </summary>            
        public static UInt32 KEY_KEY_PARTY_ParameterNumber
        {
            get { return 10; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_PARTY. 
/// </summary>            
        public static UInt32 KEY_KEY_PARTY_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_PARTY.
/// </summary>            
        public static UInt32 KEY_KEY_PARTY_PropertyID
        {
            get { return 0x18a; }
        }
/// <summary>
/// Property to obtain macro command paramter number TIMP014UserAgentKEY_KEY_KEY_HOOK.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_HOOK_ParameterNumber
        {
            get { return 11; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command TIMP014UserAgentKEY_KEY_KEY_HOOK. 
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_HOOK_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id TIMP014UserAgentKEY_KEY_KEY_HOOK.
/// </summary>            
        public static UInt32 TIMP014UserAgentKEY_KEY_KEY_HOOK_PropertyID
        {
            get { return 0x18b; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_MUTE.
/// </summary>            
        public static UInt32 KEY_KEY_MUTE_ParameterNumber
        {
            get { return 12; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_MUTE. 
/// </summary>            
        public static UInt32 KEY_KEY_MUTE_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_MUTE.
/// </summary>            
        public static UInt32 KEY_KEY_MUTE_PropertyID
        {
            get { return 0x18c; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_FORWARD.
/// </summary>            
        public static UInt32 KEY_KEY_FORWARD_ParameterNumber
        {
            get { return 13; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_FORWARD. 
/// </summary>            
        public static UInt32 KEY_KEY_FORWARD_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_FORWARD.
/// </summary>            
        public static UInt32 KEY_KEY_FORWARD_PropertyID
        {
            get { return 0x18d; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_DO_NOT_DISTURB.
/// </summary>            
        public static UInt32 KEY_KEY_DO_NOT_DISTURB_ParameterNumber
        {
            get { return 14; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_DO_NOT_DISTURB. 
/// </summary>            
        public static UInt32 KEY_KEY_DO_NOT_DISTURB_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_DO_NOT_DISTURB.
/// </summary>            
        public static UInt32 KEY_KEY_DO_NOT_DISTURB_PropertyID
        {
            get { return 0x18e; }
        }
/// <summary>
/// Property to obtain macro command paramter number KEY_KEY_PLAY_RINGTONE.
/// </summary>            
        public static UInt32 KEY_KEY_PLAY_RINGTONE_ParameterNumber
        {
            get { return 15; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command KEY_KEY_PLAY_RINGTONE. 
/// </summary>            
        public static UInt32 KEY_KEY_PLAY_RINGTONE_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id KEY_KEY_PLAY_RINGTONE.
/// </summary>            
        public static UInt32 KEY_KEY_PLAY_RINGTONE_PropertyID
        {
            get { return 0x18f; }
        }
/// <summary>
/// Property to obtain macro command paramter number ID.
/// </summary>            
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command ID. 
/// </summary>            
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id ID.
/// </summary>            
        public static UInt32 ID_PropertyID
        {
            get { return 0x411; }
        }
/// <summary>
/// Property to obtain macro command paramter number RmrLabel.
/// </summary>            
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain payload maximum size for macro command RmrLabel. 
/// </summary>            
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
/// <summary>
/// Property to obtain data property id RmrLabel.
/// </summary>            
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
/// <summary>
/// Method to set the default values for the properties
/// </summary>
        public virtual void SetDefaultValues()
        {
            // Values are assigned in struct order through the setters, so the same clamping and
            // validation apply as for any caller. The method is virtual, so an override also
            // replaces the defaults used by both constructors.
            KEY_KEY_CALL = "";
            KEY_KEY_REJECT = 0;
            KEY_KEY_HOLD = "";
            KEY_KEY_TRANSFER = "";
            KEY_KEY_BLIND_TRANSFER = "";
            KEY_KEY_CONFERENCE = 0;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = "";
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = "";
            TIMP014UserAgentKEY_KEY_KEY_REDIAL = "";
            KEY_KEY_PARTY = 0;
            TIMP014UserAgentKEY_KEY_KEY_HOOK = "";
            KEY_KEY_MUTE = "";
            KEY_KEY_FORWARD = 0;
            KEY_KEY_DO_NOT_DISTURB = 0;
            KEY_KEY_PLAY_RINGTONE = 0;
            ID = 0;
            RmrLabel = "";
        }
/// <summary>
/// Method to set the record to the supplied record
/// </summary>
/// <param name="timp014useragentkey">The object to copy from</param>
        public void SetValues(CTIMP014UserAgentKEY timp014useragentkey)
        {
            // Each value goes through its setter, so the copy is re-clamped and re-validated and
            // raises one PropertyChanged per property. A source string the validator rejects is
            // not copied, and this object keeps its own value for that field.
            KEY_KEY_CALL = timp014useragentkey.KEY_KEY_CALL;
            KEY_KEY_REJECT = timp014useragentkey.KEY_KEY_REJECT;
            KEY_KEY_HOLD = timp014useragentkey.KEY_KEY_HOLD;
            KEY_KEY_TRANSFER = timp014useragentkey.KEY_KEY_TRANSFER;
            KEY_KEY_BLIND_TRANSFER = timp014useragentkey.KEY_KEY_BLIND_TRANSFER;
            KEY_KEY_CONFERENCE = timp014useragentkey.KEY_KEY_CONFERENCE;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            TIMP014UserAgentKEY_KEY_KEY_REDIAL = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            KEY_KEY_PARTY = timp014useragentkey.KEY_KEY_PARTY;
            TIMP014UserAgentKEY_KEY_KEY_HOOK = timp014useragentkey.TIMP014UserAgentKEY_KEY_KEY_HOOK;
            KEY_KEY_MUTE = timp014useragentkey.KEY_KEY_MUTE;
            KEY_KEY_FORWARD = timp014useragentkey.KEY_KEY_FORWARD;
            KEY_KEY_DO_NOT_DISTURB = timp014useragentkey.KEY_KEY_DO_NOT_DISTURB;
            KEY_KEY_PLAY_RINGTONE = timp014useragentkey.KEY_KEY_PLAY_RINGTONE;
            ID = timp014useragentkey.ID;
            RmrLabel = timp014useragentkey.RmrLabel;
        }
/// <summary>
///  Method Equals
/// This method checks for equivalence in value with another object of this type.
/// </summary>
        public override bool Equals(Object other)
        {
            // Compares the struct fields directly, not through the properties. Every string field
            // is non-null here: the constructor sets them to String.Empty, and every string
            // validator rejects null. The final (true) only closes the && chain.
            return (
                other is CTIMP014UserAgentKEY) &&
                _TIMP014UserAgentKEY.KEY_KEY_CALL.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_CALL) &&
                _TIMP014UserAgentKEY.KEY_KEY_REJECT.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_REJECT) &&
                _TIMP014UserAgentKEY.KEY_KEY_HOLD.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_HOLD) &&
                _TIMP014UserAgentKEY.KEY_KEY_TRANSFER.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_TRANSFER) &&
                _TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER) &&
                _TIMP014UserAgentKEY.KEY_KEY_CONFERENCE.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_CONFERENCE) &&
                _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED) &&
                _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED) &&
                _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL) &&
                _TIMP014UserAgentKEY.KEY_KEY_PARTY.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_PARTY) &&
                _TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK) &&
                _TIMP014UserAgentKEY.KEY_KEY_MUTE.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_MUTE) &&
                _TIMP014UserAgentKEY.KEY_KEY_FORWARD.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_FORWARD) &&
                _TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB) &&
                _TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE) &&
                _TIMP014UserAgentKEY.ID.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.ID) &&
                _TIMP014UserAgentKEY.RmrLabel.Equals(((CTIMP014UserAgentKEY)other)._TIMP014UserAgentKEY.RmrLabel) &&
                (true);
        }
/// <summary>
///  Method GetHashCode
/// This method helps provide a unique object identifier.
/// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
/// <summary>
///  Method IsValid
/// This method performs data validation checks on all its members.
/// </summary>
        public virtual bool IsValid()
        {
            return
       IsValidKEY_KEY_CALL(_TIMP014UserAgentKEY.KEY_KEY_CALL) ||
       IsValidKEY_KEY_REJECT(_TIMP014UserAgentKEY.KEY_KEY_REJECT) ||
       IsValidKEY_KEY_HOLD(_TIMP014UserAgentKEY.KEY_KEY_HOLD) ||
       IsValidKEY_KEY_TRANSFER(_TIMP014UserAgentKEY.KEY_KEY_TRANSFER) ||
       IsValidKEY_KEY_BLIND_TRANSFER(_TIMP014UserAgentKEY.KEY_KEY_BLIND_TRANSFER) ||
       IsValidKEY_KEY_CONFERENCE(_TIMP014UserAgentKEY.KEY_KEY_CONFERENCE) ||
       IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED) ||
       IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED) ||
       IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_REDIAL) ||
       IsValidKEY_KEY_PARTY(_TIMP014UserAgentKEY.KEY_KEY_PARTY) ||
       IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK(_TIMP014UserAgentKEY.TIMP014UserAgentKEY_KEY_KEY_HOOK) ||
       IsValidKEY_KEY_MUTE(_TIMP014UserAgentKEY.KEY_KEY_MUTE) ||
       IsValidKEY_KEY_FORWARD(_TIMP014UserAgentKEY.KEY_KEY_FORWARD) ||
       IsValidKEY_KEY_DO_NOT_DISTURB(_TIMP014UserAgentKEY.KEY_KEY_DO_NOT_DISTURB) ||
       IsValidKEY_KEY_PLAY_RINGTONE(_TIMP014UserAgentKEY.KEY_KEY_PLAY_RINGTONE) ||
       IsValidID(_TIMP014UserAgentKEY.ID) ||
       IsValidRmrLabel(_TIMP014UserAgentKEY.RmrLabel)               ;

        }
/// <summary>
///  Method GetEPAConfigString
/// This method retrieves the complete config string for all the data items using the object using an externally supplied beginning
/// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The beginning is the sub-block number, a comma, ID and a trailing comma. For ID 7 it
            // ends in ",7,".
            String configBeginning = String.Format("{0},{1},", (UInt16)1,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
/// <summary>
///  Method GetEPAConfigString
/// This method retrieves the complete config string for all the data items using the object using an externally supplied beginning
/// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString) 
        {
            // Each line is the beginning, 1, the parameter ID and the value, ending in CR LF, and
            // it is appended to configString. With KEY_KEY_REJECT at 3, that line ends in
            // ",3\r\n". A null configString acts as empty, since string concatenation treats null
            // as empty. Fifteen lines are appended; RmrLabel gets none, and ID appears only in the
            // beginning. String values are written as they stand, so a comma inside one would add
            // a field to its line.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)1,KEY_KEY_CALL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)2,KEY_KEY_REJECT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)3,KEY_KEY_HOLD);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)4,KEY_KEY_TRANSFER);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)5,KEY_KEY_BLIND_TRANSFER);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)6,KEY_KEY_CONFERENCE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)7,TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)8,TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)9,TIMP014UserAgentKEY_KEY_KEY_REDIAL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)10,KEY_KEY_PARTY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)11,TIMP014UserAgentKEY_KEY_KEY_HOOK);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)12,KEY_KEY_MUTE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)13,KEY_KEY_FORWARD);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)14,KEY_KEY_DO_NOT_DISTURB);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)15,KEY_KEY_PLAY_RINGTONE);
        }
/// <summary>
///  Method GetEPAGroupConfigString
/// This method retrieves the group config string for all the data items using the object
/// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString) 
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. It
            // also has no trailing comma or line break.
            configString = String.Format("{0},{1}",(UInt16)1,ID);
        }
/// <summary>
///  Method GetEPAMacroString
/// This method retrieves a macro command for data items using the object
/// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) 
        {
            String commonString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // The if controls the whole switch. For any other sub-block, or for a parameter number
            // not listed, macrostring is left as the caller passed it.
            if (subBlockNumber==(ushort)1)
            switch (parameterNumber)
            {
                case (ushort)1:
                // The result holds only the prefix and the value, so prefix "P" with value 3 gives
                // "P,3". subBlockNumber and parameterNumber select the case but do not appear in
                // the output.
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_CALL);
                break;
                case (ushort)2:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_REJECT);
                break;
                case (ushort)3:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_HOLD);
                break;
                case (ushort)4:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_TRANSFER);
                break;
                case (ushort)5:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_BLIND_TRANSFER);
                break;
                case (ushort)6:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_CONFERENCE);
                break;
                case (ushort)7:
                macrostring = String.Format("{0},{1}",prefix,TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED);
                break;
                case (ushort)8:
                macrostring = String.Format("{0},{1}",prefix,TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED);
                break;
                case (ushort)9:
                macrostring = String.Format("{0},{1}",prefix,TIMP014UserAgentKEY_KEY_KEY_REDIAL);
                break;
                case (ushort)10:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_PARTY);
                break;
                case (ushort)11:
                macrostring = String.Format("{0},{1}",prefix,TIMP014UserAgentKEY_KEY_KEY_HOOK);
                break;
                case (ushort)12:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_MUTE);
                break;
                case (ushort)13:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_FORWARD);
                break;
                case (ushort)14:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_DO_NOT_DISTURB);
                break;
                case (ushort)15:
                macrostring = String.Format("{0},{1}",prefix,KEY_KEY_PLAY_RINGTONE);
                break;
            }
        }
/// <summary>
///  Method GetEPAPayloadLength
/// This method calculates a payload length estimate for all the data items using the object
/// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) 
        {
            // Sums sixteen sizes, including ID and excluding RmrLabel. With every size at 0, the
            // result is "0".
            UInt32 payloadLengthCount=
            KEY_KEY_CALL_MaxParameterSize+
            KEY_KEY_REJECT_MaxParameterSize+
            KEY_KEY_HOLD_MaxParameterSize+
            KEY_KEY_TRANSFER_MaxParameterSize+
            KEY_KEY_BLIND_TRANSFER_MaxParameterSize+
            KEY_KEY_CONFERENCE_MaxParameterSize+
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize+
            TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize+
            TIMP014UserAgentKEY_KEY_KEY_REDIAL_MaxParameterSize+
            KEY_KEY_PARTY_MaxParameterSize+
            TIMP014UserAgentKEY_KEY_KEY_HOOK_MaxParameterSize+
            KEY_KEY_MUTE_MaxParameterSize+
            KEY_KEY_FORWARD_MaxParameterSize+
            KEY_KEY_DO_NOT_DISTURB_MaxParameterSize+
            KEY_KEY_PLAY_RINGTONE_MaxParameterSize+
            ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthCount);
        }
/// <summary>
///  Method GetEPACommandPayload
/// This method retrieves a command payload based on a macro command for all the data items using the object
/// </summary>
        public virtual void GetEPACommandPayload(ref string payload) 
        {
            // Fields are appended in parameter-number order with no separators. Strings go in as
            // they stand, and numbers pass through C1Packet.ConvertNumberToString. ID and RmrLabel
            // are not part of the payload.
            payload = payload + KEY_KEY_CALL;
            // The last argument is the decimal digit count of the value. Every numeric field is
            // kept within 0..5 by its setter, so this count is always 1.
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_REJECT, KEY_KEY_REJECT_MaxParameterSize, KEY_KEY_REJECT.ToString().Length);
            payload = payload + KEY_KEY_HOLD;
            payload = payload + KEY_KEY_TRANSFER;
            payload = payload + KEY_KEY_BLIND_TRANSFER;
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_CONFERENCE, KEY_KEY_CONFERENCE_MaxParameterSize, KEY_KEY_CONFERENCE.ToString().Length);
            payload = payload + TIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED;
            payload = payload + TIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED;
            payload = payload + TIMP014UserAgentKEY_KEY_KEY_REDIAL;
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_PARTY, KEY_KEY_PARTY_MaxParameterSize, KEY_KEY_PARTY.ToString().Length);
            payload = payload + TIMP014UserAgentKEY_KEY_KEY_HOOK;
            payload = payload + KEY_KEY_MUTE;
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_FORWARD, KEY_KEY_FORWARD_MaxParameterSize, KEY_KEY_FORWARD.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_DO_NOT_DISTURB, KEY_KEY_DO_NOT_DISTURB_MaxParameterSize, KEY_KEY_DO_NOT_DISTURB.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_PLAY_RINGTONE, KEY_KEY_PLAY_RINGTONE_MaxParameterSize, KEY_KEY_PLAY_RINGTONE.ToString().Length);
        }
/// <summary>
///  Method SetEPACommandPayload
/// This method reads a command payload and extracts data items based on the macro command for all properties of the class
/// </summary>
        public virtual void SetEPACommandPayload(String payload) 
        {
            // payloadPostion is passed by ref, so each read resumes where the previous one
            // stopped. The reads follow the order in which GetEPACommandPayload writes the
            // numbers; moving one read shifts every later value. Only the six byte fields are
            // read, so the string fields, ID and RmrLabel keep their current values.
            int payloadPostion=0;
            // Convert.ToByte throws OverflowException for a decoded number outside 0..255. Numbers
            // inside that range are then clamped by the setter, so 9 read for KEY_KEY_FORWARD is
            // stored as 3. A throw partway through leaves the fields read before it already
            // updated.
            KEY_KEY_REJECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_REJECT_MaxParameterSize));
            KEY_KEY_CONFERENCE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_CONFERENCE_MaxParameterSize));
            KEY_KEY_PARTY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_PARTY_MaxParameterSize));
            KEY_KEY_FORWARD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_FORWARD_MaxParameterSize));
            KEY_KEY_DO_NOT_DISTURB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_DO_NOT_DISTURB_MaxParameterSize));
            KEY_KEY_PLAY_RINGTONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadPostion, KEY_KEY_PLAY_RINGTONE_MaxParameterSize));
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_call">The value to check</param>
        protected bool IsValidKEY_KEY_CALL(String key_key_call)
        {
            bool returnValue = true;
            // null is rejected here, so no string setter can store null.
            if (key_key_call == null || key_key_call.Length<0 || key_key_call.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_reject">The value to check</param>
        protected bool IsValidKEY_KEY_REJECT(Byte key_key_reject)
        {
            bool returnValue = true;
            // Only the 1..5 range decides the result, because (value - 1) % 1 is always 0 for an
            // integer.
            if (key_key_reject<1 || key_key_reject>5)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_reject-1)%1)!=0 && key_key_reject!=5)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_hold">The value to check</param>
        protected bool IsValidKEY_KEY_HOLD(String key_key_hold)
        {
            bool returnValue = true;
            if (key_key_hold == null || key_key_hold.Length<0 || key_key_hold.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_transfer">The value to check</param>
        protected bool IsValidKEY_KEY_TRANSFER(String key_key_transfer)
        {
            bool returnValue = true;
            if (key_key_transfer == null || key_key_transfer.Length<0 || key_key_transfer.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_blind_transfer">The value to check</param>
        protected bool IsValidKEY_KEY_BLIND_TRANSFER(String key_key_blind_transfer)
        {
            bool returnValue = true;
            if (key_key_blind_transfer == null || key_key_blind_transfer.Length<0 || key_key_blind_transfer.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_conference">The value to check</param>
        protected bool IsValidKEY_KEY_CONFERENCE(Byte key_key_conference)
        {
            bool returnValue = true;
            if (key_key_conference<0 || key_key_conference>5)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_conference-0)%1)!=0 && key_key_conference!=5)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="timp014useragentkey_key_key_digit_pressed">The value to check</param>
        protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_PRESSED(String timp014useragentkey_key_key_digit_pressed)
        {
            bool returnValue = true;
            if (timp014useragentkey_key_key_digit_pressed == null || timp014useragentkey_key_key_digit_pressed.Length<0 || timp014useragentkey_key_key_digit_pressed.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="timp014useragentkey_key_key_digit_released">The value to check</param>
        protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_DIGIT_RELEASED(String timp014useragentkey_key_key_digit_released)
        {
            bool returnValue = true;
            if (timp014useragentkey_key_key_digit_released == null || timp014useragentkey_key_key_digit_released.Length<0 || timp014useragentkey_key_key_digit_released.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="timp014useragentkey_key_key_redial">The value to check</param>
        protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_REDIAL(String timp014useragentkey_key_key_redial)
        {
            bool returnValue = true;
            if (timp014useragentkey_key_key_redial == null || timp014useragentkey_key_key_redial.Length<0 || timp014useragentkey_key_key_redial.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_party">The value to check</param>
        protected bool IsValidKEY_KEY_PARTY(Byte key_key_party)
        {
            bool returnValue = true;
            if (key_key_party<1 || key_key_party>5)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_party-1)%1)!=0 && key_key_party!=5)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="timp014useragentkey_key_key_hook">The value to check</param>
        protected bool IsValidTIMP014UserAgentKEY_KEY_KEY_HOOK(String timp014useragentkey_key_key_hook)
        {
            bool returnValue = true;
            if (timp014useragentkey_key_key_hook == null || timp014useragentkey_key_key_hook.Length<0 || timp014useragentkey_key_key_hook.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_mute">The value to check</param>
        protected bool IsValidKEY_KEY_MUTE(String key_key_mute)
        {
            bool returnValue = true;
            if (key_key_mute == null || key_key_mute.Length<0 || key_key_mute.Length>0)
            {
                returnValue = false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_forward">The value to check</param>
        protected bool IsValidKEY_KEY_FORWARD(Byte key_key_forward)
        {
            bool returnValue = true;
            if (key_key_forward<0 || key_key_forward>3)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_forward-0)%1)!=0 && key_key_forward!=3)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_do_not_disturb">The value to check</param>
        protected bool IsValidKEY_KEY_DO_NOT_DISTURB(Byte key_key_do_not_disturb)
        {
            bool returnValue = true;
            if (key_key_do_not_disturb<0 || key_key_do_not_disturb>2)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_do_not_disturb-0)%1)!=0 && key_key_do_not_disturb!=2)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="key_key_play_ringtone">The value to check</param>
        protected bool IsValidKEY_KEY_PLAY_RINGTONE(Byte key_key_play_ringtone)
        {
            bool returnValue = true;
            if (key_key_play_ringtone<0 || key_key_play_ringtone>5)
            {
                returnValue = false;
            }
            else
            {
                if (((key_key_play_ringtone-0)%1)!=0 && key_key_play_ringtone!=5)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="id">The value to check</param>
        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;
            // ID is valid from 0 to 4294967040 inclusive. The setter clamps first, so an
            // assignment to ID is never rejected.
            if (id<0 || id>4294967040)
            {
                returnValue = false;
            }
            else
            {
                if (((id-0)%1)!=0 && id!=4294967040)
                    returnValue=false;
            }

            return returnValue;
        }
/// <summary>
/// Method to validate the field in question using the supplied value.
/// </summary>
/// <param name="rmrlabel">The value to check</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool returnValue = true;
            // A label of 255 characters is the longest one accepted. The RmrLabel setter relies on
            // this check alone, with no clamping or trimming.
            if (rmrlabel == null || rmrlabel.Length<0 || rmrlabel.Length>255)
            {
                returnValue = false;
            }

            return returnValue;
        }
        #region "Notification"
/// <summary>
/// PropertyChangedEventHandler - a generic event handling all attribute exceptions
/// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Event Handling method: OnPropertyChanged.
/// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when a handler is attached and _SendNotification is true. Bound
            // views refresh only when name matches the property name exactly, as each setter
            // passes it.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

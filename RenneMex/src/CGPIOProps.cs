/*
 * Holds one record made of an identifier, a block of carried-forward bytes with its declared
 * length, a high and a low command string, two nested CCommand objects and a CLocationID. The
 * scalar fields sit together in the SGPIOProps struct. Each public setter clamps or checks its
 * value and drops a rejected value with no exception and no notification. The static _Max, _Min
 * and _PropertyID members supply the limits for those checks and the numeric keys that GetValue
 * and SetValue switch on. Change events go through OnPropertyChanged, and the _SendNotification
 * flag can mute them during a bulk load.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public partial class CGPIOProps : IRRoomRObj, INotifyPropertyChanged
    {

        #region Constructors
        /// <summary>
        /// Gives the struct's array and string fields an empty array and empty strings before
        /// SetDefaultValues runs, so no reference field is left null. SetDefaultValues then resets
        /// every field and the three nested objects through the normal setters.
        /// </summary>
        public CGPIOProps()
        {
            _GPIOProps.FutureDataLength = 0;
            _GPIOProps.FutureData = new byte[_GPIOProps.FutureDataLength];
            _GPIOProps.HighCommand = string.Empty;
            _GPIOProps.LowCommand = string.Empty;
            
            SetDefaultValues();
        } // end CGPIOProps
        
        /// <summary>
        /// Runs the default constructor first so every field and nested object exists, then
        /// overwrites them all from the source; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CGPIOProps(CGPIOProps gpioprops) : this()
        {
            SetValues(gpioprops);
        } // end CGPIOProps
        #endregion

        #region Public Members

        #region Constructors
        ~CGPIOProps()
        {
        }
        #endregion
        #region Properties
        // Private Members
        public UInt32 ID
        {
            get
            {
                return _GPIOProps.ID;
            }
            set
            {
                // Clamps to ID_Min..ID_Max and then calls IsValidID. Those bounds span the whole
                // UInt32 range and ID_Increment is 1, so every value is stored and raises an "ID"
                // notification.
                UInt32 propValue = value;

                if(propValue > ID_Max)
                {
                    propValue = ID_Max;
                }

                if(propValue < ID_Min)
                {
                    propValue = ID_Min;
                }

                if(IsValidID(propValue))
                {   
                    _GPIOProps.ID = propValue;
                    OnPropertyChanged("ID");
                }
            }
        } // end ID
        public byte[] FutureData
        {
            get
            {
                return _GPIOProps.FutureData;
            }
            set
            {
                // The array is kept only if its length is no greater than the current
                // FutureDataLength and FutureData_Max, so FutureDataLength must be raised first.
                // For example, with FutureDataLength 4 a 6-byte array is dropped silently and the
                // old array stays. The array reference is stored as given, and a null value throws
                // inside IsValidFutureData.
                byte[] propValue = value;

                if(IsValidFutureData(propValue))
                {
                    _GPIOProps.FutureData = propValue;
                    OnPropertyChanged("FutureData");
                }
            }
        } // end FutureData
        public UInt32 FutureDataLength
        {
            get
            {
                return _GPIOProps.FutureDataLength;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected, so 30000000 becomes
                // FutureDataLength_Max, 20971520. Lowering the length does not shorten a
                // FutureData array that is already stored.
                UInt32 propValue = value;

                if(propValue > FutureDataLength_Max)
                {
                    propValue = FutureDataLength_Max;
                }

                if(propValue < FutureDataLength_Min)
                {
                    propValue = FutureDataLength_Min;
                }

                if(IsValidFutureDataLength(propValue))
                {   
                    _GPIOProps.FutureDataLength = propValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        } // end FutureDataLength
        public string HighCommand
        {
            get
            {
                return _GPIOProps.HighCommand;
            }
            set
            {
                // A null string, or one longer than HighCommand_Max (5000) characters, is ignored:
                // the previous command stays and no notification is raised. The empty string is
                // accepted.
                string propValue = value;

                if(IsValidHighCommand(propValue))
                {
                    _GPIOProps.HighCommand = propValue;
                    OnPropertyChanged("HighCommand");
                }
            }
        } // end HighCommand
        public string LowCommand
        {
            get
            {
                return _GPIOProps.LowCommand;
            }
            set
            {
                // Same rule as HighCommand, using the LowCommand_Max limit of 5000 characters.
                string propValue = value;

                if(IsValidLowCommand(propValue))
                {
                    _GPIOProps.LowCommand = propValue;
                    OnPropertyChanged("LowCommand");
                }
            }
        } // end LowCommand
        // SubTypes
        public CCommand HighBinaryCommand
        {
            get
            {
                return _HighBinaryCommand;
            }
            // Replaces the nested object reference directly, with no null check and no change
            // notification. Equals, GetPayloadData, SetLocationNodes and GetLocalObjectFromChild
            // later use this object without testing it for null.
            set
            {
                _HighBinaryCommand = value;
            }
        }
        
        public CCommand LowBinaryCommand
        {
            get
            {
                return _LowBinaryCommand;
            }
            set
            {
                _LowBinaryCommand = value;
            }
        }
        
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // A new CLocationID replaces the path that GetLocalObject and SetLocalObject compare
            // against to recognise this object.
            set
            {
                _LocationID = value;
            }
        }
        #endregion
        #region Property Constants
        // Private Members
        public static UInt32 ID_Max
        {
            // The ID limits cover the full UInt32 range, so neither the setter's clamp nor
            // IsValidID can reject an ID.
            get
            {
                return UInt32.MaxValue;
            }
        }
        
        public static UInt32 ID_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        /// <summary>
        /// SetDefaultValues writes its own literal values and does not read these _Default members,
        /// so changing a default here does not change what a reset object holds.
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return UInt32.MinValue;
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
        
        /// <summary>
        /// The setters and property checks in this class do not read the _ReadOnly, _Precision or
        /// _ArrayCount values.
        /// </summary>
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
                return "ID is a value that will uniquely identify an object.";
            }
        }
        
        public static UInt32 ID_PropertyID
        {
            get
            {
                // GetValue and SetValue switch on this number as a literal case to reach ID.
                // Changing it here without changing those cases breaks the lookup, and the same
                // holds for each of the other _PropertyID values.
                return 154;
            }
        }
        public static UInt32 FutureData_Max
        {
            get
            {
                // IsValidFutureData tests the array length against this value as well as against
                // the current FutureDataLength.
                return 20971520;
            }
        }
        
        public static UInt32 FutureData_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 FutureData_Default
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }
        
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        public static UInt32 FutureDataLength_Max
        {
            get
            {
                // Upper clamp for FutureDataLength. Because a FutureData array must also fit
                // within FutureDataLength, this value caps the size of the stored array too.
                return 20971520;
            }
        }
        
        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }
        
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        public static UInt32 HighCommand_Max
        {
            get
            {
                // The command limits are compared with the string's Length, which counts UTF-16
                // characters rather than encoded bytes.
                return 5000;
            }
        }
        
        public static UInt32 HighCommand_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 HighCommand_Default
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 HighCommand_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte HighCommand_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool HighCommand_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 HighCommand_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string HighCommand_Description
        {
            get
            {
                return "HighCommand will hold a string that is a command for the device or system to run.";
            }
        }
        
        public static UInt32 HighCommand_PropertyID
        {
            get
            {
                // The key for HighCommand in the GetValue and SetValue switches.
                return 65692;
            }
        }
        public static UInt32 LowCommand_Max
        {
            get
            {
                // Same character-count limit as HighCommand_Max, applied by IsValidLowCommand.
                return 5000;
            }
        }
        
        public static UInt32 LowCommand_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 LowCommand_Default
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        
        public static UInt32 LowCommand_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte LowCommand_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LowCommand_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 LowCommand_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string LowCommand_Description
        {
            get
            {
                return "LowCommand will hold a string that is a command for the device or system to run.";
            }
        }
        
        public static UInt32 LowCommand_PropertyID
        {
            get
            {
                return 65693;
            }
        }
        #endregion

        #endregion
        #region Private Members
        /// <summary>
        /// The fields follow the order in which GetPayloadData writes them: ID, FutureData,
        /// FutureDataLength, then the two command strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SGPIOProps
        {
            // Private Members
            public UInt32 ID;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            public string HighCommand;
            public string LowCommand;
        } // end SGPIOProps
        /// <summary>
        /// Held by value inside this object. The constructor gives its array and string fields
        /// non-null values before any setter runs.
        /// </summary>
        private SGPIOProps _GPIOProps;
        // SubTypes
        private CCommand _HighBinaryCommand = new CCommand();
        
        private CCommand _LowBinaryCommand = new CCommand();
        
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// SetPayloadData clears this flag while it loads when the caller asks for no
        /// notifications, so one "GPIOProps" event replaces the per-property events; it is set back
        /// to true on success and on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when there is at least one subscriber and notifications are
        /// not muted. A change made while muted is lost, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            } // end if
        } // end OnPropertyChanged
        #endregion
    }
}

/*
 * Holds a flat record of twenty text properties, made of eighteen single strings and two six-entry
 * alert arrays, together with a location path. It moves that record between three forms: typed
 * properties, numeric property IDs, and a binary payload of type 140. Property setters run a
 * length check and raise PropertyChanged; GetValue and SetValue dispatch by property ID only after
 * GetLocalObject confirms that the requested path starts with this object's own path.
 * GetPayloadData writes every field as a string sub-payload in a fixed order, followed by the
 * location payload, and SetPayloadData reads them back in that same order, so the two must always
 * change together. A _SendNotification flag lets SetPayloadData replace the per-property events
 * with one aggregate event.
 */
using System;
using System.Runtime.InteropServices;

namespace RenneMex
{
   /// <summary>
   /// State lives in two fields, the SDialog20RunProps record and the CLocationID path. Every
   /// public member reads or writes one of them, and change events go out through
   /// OnPropertyChanged.
   /// </summary>
   public class CDialog20RunProps : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
   {
#region Instance Data

      /// <summary>
      /// Field storage for the twenty values. The layout attributes only matter if the struct is
      /// marshaled; within this class it is used purely as a container accessed member by member.
      /// Adding or removing a field here means updating the constructor, SetDefaultValues,
      /// SetValues, Equals, IsValid and both payload methods.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1 )]
      private struct SDialog20RunProps
      {
         public String SerialNumber;
         public String MasterFWVersion;
         public String SlaveFWVersion;
         public String MUXVersion;
         public String PCB;
         public String Temperature;
         public String ReceiverStatus;
         public String ReceiverAlert;
         public String Slot1Model;
         public String Slot2Model;
         public String Slot1FWVersion;
         public String Slot2FWVersion;
         public String Slot1PCBVersion;
         public String Slot2PCBVersion;
         public String Slot1SerialNumber;
         public String Slot2SerialNumber;
         public String Slot1SyncStatus;
         public String Slot2SyncStatus;
         /// <summary>
         /// Both alert arrays are kept at exactly six entries. The constructor, SetDefaultValues
         /// and the array setters each allocate String[6], and Equals, IsValid and the payload
         /// methods index slots 0 through 5 without checking the length.
         /// </summary>
         public String[] Slot1Alerts;
         public String[] Slot2Alerts;
      };

      /// <summary>
      /// Held as a struct field, so statements such as _Dialog20RunProps.PCB = x update this
      /// instance's storage in place rather than a temporary copy.
      /// </summary>
      private SDialog20RunProps _Dialog20RunProps;
      /// <summary>
      /// Initialised at declaration so that it already exists when the constructor's call to
      /// SetDefaultValues invokes LocationID.SetDefaultValues.
      /// </summary>
      private CLocationID       _LocationID = new CLocationID();

      /// <summary>
      /// Gate checked by OnPropertyChanged. It is true by default and cleared by SetPayloadData
      /// while that method decodes with sendNotifications false. SetPayloadData restores it to true
      /// on both its success path and its exception path.
      /// </summary>
      private bool              _SendNotification = true;

#endregion

#region Constructors and Destructors

      /// <summary>
      /// Puts every string into a non-null empty state and allocates both six-entry alert arrays,
      /// then calls SetDefaultValues, which assigns the same values again through the setters. No
      /// handler can be attached yet, so no events fire during construction.
      /// </summary>
      public CDialog20RunProps()
      {
         // Convert.ToString applied to a string returns that same string, so each field simply
         // becomes String.Empty.
         _Dialog20RunProps.SerialNumber          = Convert.ToString(String.Empty);
         _Dialog20RunProps.MasterFWVersion       = Convert.ToString(String.Empty);
         _Dialog20RunProps.SlaveFWVersion        = Convert.ToString(String.Empty);
         _Dialog20RunProps.MUXVersion            = Convert.ToString(String.Empty);
         _Dialog20RunProps.PCB                   = Convert.ToString(String.Empty);
         _Dialog20RunProps.Temperature           = Convert.ToString(String.Empty);
         _Dialog20RunProps.ReceiverStatus        = Convert.ToString(String.Empty);
         _Dialog20RunProps.ReceiverAlert         = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Model            = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Model            = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1FWVersion        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2FWVersion        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1PCBVersion       = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2PCBVersion       = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1SerialNumber     = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2SerialNumber     = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1SyncStatus       = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2SyncStatus       = Convert.ToString(String.Empty);   
         // Allocated with exactly six slots. This matches Slot1Alerts_ArrayCount and the 0 to 5
         // index range used by GetSlot1Alerts and SetSlot1Alerts.
         _Dialog20RunProps.Slot1Alerts           = new String[6];
         _Dialog20RunProps.Slot1Alerts[0]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Alerts[1]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Alerts[2]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Alerts[3]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Alerts[4]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot1Alerts[5]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts           = new String[6];
         _Dialog20RunProps.Slot2Alerts[0]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts[1]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts[2]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts[3]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts[4]        = Convert.ToString(String.Empty);
         _Dialog20RunProps.Slot2Alerts[5]        = Convert.ToString(String.Empty);
         // SetDefaultValues is virtual, so an override in a derived type runs here before that
         // type's own constructor body has run.
         SetDefaultValues();
      }

      /// <summary>
      /// The chained this() call first builds a fully defaulted instance, then SetValues overwrites
      /// it from the source. A null source makes SetValues throw NullReferenceException at its
      /// first read.
      /// </summary>
      public CDialog20RunProps( CDialog20RunProps dialog20runprops ) : this()
      {
         SetValues( dialog20runprops );
      }

      ~ CDialog20RunProps()
      {

      }

#endregion

#region Properties

      /// <summary>
      /// Receiver serial number as text. It is limited to 50 characters by IsValidSerialNumber and
      /// is addressed by property ID 0x00010265.
      /// </summary>
      public String SerialNumber
      {
         get
         {
            return _Dialog20RunProps.SerialNumber;
         }

         set
         {
            // value is already a string, so this keeps null as null instead of turning it into an
            // empty string. A null then fails the check below.
            String value1 = Convert.ToString( value );
            // A rejected value, meaning null or longer than 50 characters, is dropped silently:
            // the old value stays and no event is raised. The only way to detect a rejection is to
            // read the property back.
            if ( IsValidSerialNumber( value1) )
            {
               _Dialog20RunProps.SerialNumber = value1;
               // Raised on every accepted assignment, even when the new text equals the old text.
               // It only reaches handlers while _SendNotification is true.
               this.OnPropertyChanged( "SerialNumber"  );
            }
         }
      }

      /// <summary>
      /// Follows the same validate-then-notify pattern as SerialNumber, with a 32-character limit
      /// taken from IsValidMasterFWVersion. Addressed by ID 0x00010266.
      /// </summary>
      public String MasterFWVersion
      {
         get
         {
            return _Dialog20RunProps.MasterFWVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidMasterFWVersion( value1) )
            {
               _Dialog20RunProps.MasterFWVersion = value1;
               this.OnPropertyChanged( "MasterFWVersion"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit (IsValidSlaveFWVersion). Over-long or null input is ignored without an
      /// event. ID 0x00010267.
      /// </summary>
      public String SlaveFWVersion
      {
         get
         {
            return _Dialog20RunProps.SlaveFWVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlaveFWVersion( value1) )
            {
               _Dialog20RunProps.SlaveFWVersion = value1;
               this.OnPropertyChanged( "SlaveFWVersion"  );
            }
         }
      }

      /// <summary>
      /// Accepts null-free text up to 32 characters. ID 0x00010268 in GetValue and SetValue.
      /// </summary>
      public String MUXVersion
      {
         get
         {
            return _Dialog20RunProps.MUXVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidMUXVersion( value1) )
            {
               _Dialog20RunProps.MUXVersion = value1;
               this.OnPropertyChanged( "MUXVersion"  );
            }
         }
      }

      /// <summary>
      /// Accepts null-free text up to 32 characters. ID 0x00010269.
      /// </summary>
      public String PCB
      {
         get
         {
            return _Dialog20RunProps.PCB;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidPCB( value1) )
            {
               _Dialog20RunProps.PCB = value1;
               this.OnPropertyChanged( "PCB"  );
            }
         }
      }

      /// <summary>
      /// Kept as text, not as a number, with the tightest limit in the class: at most 10
      /// characters. A 4-character reading is stored, while an 11-character string is ignored. ID
      /// 0x0001026a.
      /// </summary>
      public String Temperature
      {
         get
         {
            return _Dialog20RunProps.Temperature;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidTemperature( value1) )
            {
               _Dialog20RunProps.Temperature = value1;
               this.OnPropertyChanged( "Temperature"  );
            }
         }
      }

      /// <summary>
      /// Allows up to 64 characters, twice the width of most other scalars here. ID 0x0001026b.
      /// </summary>
      public String ReceiverStatus
      {
         get
         {
            return _Dialog20RunProps.ReceiverStatus;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidReceiverStatus( value1) )
            {
               _Dialog20RunProps.ReceiverStatus = value1;
               this.OnPropertyChanged( "ReceiverStatus"  );
            }
         }
      }

      /// <summary>
      /// Allows up to 64 characters through IsValidReceiverAlert. ID 0x0001026c.
      /// </summary>
      public String ReceiverAlert
      {
         get
         {
            return _Dialog20RunProps.ReceiverAlert;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidReceiverAlert( value1) )
            {
               _Dialog20RunProps.ReceiverAlert = value1;
               this.OnPropertyChanged( "ReceiverAlert"  );
            }
         }
      }

      /// <summary>
      /// First of the per-slot scalars. Each of these allows 32 characters and follows the
      /// SerialNumber pattern. ID 0x0001026d.
      /// </summary>
      public String Slot1Model
      {
         get
         {
            return _Dialog20RunProps.Slot1Model;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot1Model( value1) )
            {
               _Dialog20RunProps.Slot1Model = value1;
               this.OnPropertyChanged( "Slot1Model"  );
            }
         }
      }

      /// <summary>
      /// Slot 2 counterpart of Slot1Model, with the same 32-character rule. ID 0x0001026e.
      /// </summary>
      public String Slot2Model
      {
         get
         {
            return _Dialog20RunProps.Slot2Model;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot2Model( value1) )
            {
               _Dialog20RunProps.Slot2Model = value1;
               this.OnPropertyChanged( "Slot2Model"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit. ID 0x0001026f.
      /// </summary>
      public String Slot1FWVersion
      {
         get
         {
            return _Dialog20RunProps.Slot1FWVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot1FWVersion( value1) )
            {
               _Dialog20RunProps.Slot1FWVersion = value1;
               this.OnPropertyChanged( "Slot1FWVersion"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit. ID 0x00010270.
      /// </summary>
      public String Slot2FWVersion
      {
         get
         {
            return _Dialog20RunProps.Slot2FWVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot2FWVersion( value1) )
            {
               _Dialog20RunProps.Slot2FWVersion = value1;
               this.OnPropertyChanged( "Slot2FWVersion"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit. ID 0x00010271.
      /// </summary>
      public String Slot1PCBVersion
      {
         get
         {
            return _Dialog20RunProps.Slot1PCBVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot1PCBVersion( value1) )
            {
               _Dialog20RunProps.Slot1PCBVersion = value1;
               this.OnPropertyChanged( "Slot1PCBVersion"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit. ID 0x00010272.
      /// </summary>
      public String Slot2PCBVersion
      {
         get
         {
            return _Dialog20RunProps.Slot2PCBVersion;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot2PCBVersion( value1) )
            {
               _Dialog20RunProps.Slot2PCBVersion = value1;
               this.OnPropertyChanged( "Slot2PCBVersion"  );
            }
         }
      }

      /// <summary>
      /// Limited to 32 characters, narrower than the 50 allowed for the receiver's SerialNumber. ID
      /// 0x00010273.
      /// </summary>
      public String Slot1SerialNumber
      {
         get
         {
            return _Dialog20RunProps.Slot1SerialNumber;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot1SerialNumber( value1) )
            {
               _Dialog20RunProps.Slot1SerialNumber = value1;
               this.OnPropertyChanged( "Slot1SerialNumber"  );
            }
         }
      }

      /// <summary>
      /// Limited to 32 characters, like Slot1SerialNumber. ID 0x00010274.
      /// </summary>
      public String Slot2SerialNumber
      {
         get
         {
            return _Dialog20RunProps.Slot2SerialNumber;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot2SerialNumber( value1) )
            {
               _Dialog20RunProps.Slot2SerialNumber = value1;
               this.OnPropertyChanged( "Slot2SerialNumber"  );
            }
         }
      }

      /// <summary>
      /// 32-character limit. ID 0x00010275.
      /// </summary>
      public String Slot1SyncStatus
      {
         get
         {
            return _Dialog20RunProps.Slot1SyncStatus;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot1SyncStatus( value1) )
            {
               _Dialog20RunProps.Slot1SyncStatus = value1;
               this.OnPropertyChanged( "Slot1SyncStatus"  );
            }
         }
      }

      /// <summary>
      /// Last of the scalar properties, with a 32-character limit. ID 0x00010276.
      /// </summary>
      public String Slot2SyncStatus
      {
         get
         {
            return _Dialog20RunProps.Slot2SyncStatus;
         }

         set
         {
            String value1 = Convert.ToString( value );
            if ( IsValidSlot2SyncStatus( value1) )
            {
               _Dialog20RunProps.Slot2SyncStatus = value1;
               this.OnPropertyChanged( "Slot2SyncStatus"  );
            }
         }
      }

      /// <summary>
      /// Whole-array access to the six slot-1 alert strings. Unlike the scalar properties, an
      /// invalid element throws instead of being ignored, and no PropertyChanged event is raised.
      /// </summary>
      public String[] Slot1Alerts
      {
         get
         {
            // Returns the live internal array, not a copy. Writing Slot1Alerts[i] through it, as
            // SetDefaultValues, SetValues and SetPayloadData do, changes this object with no
            // length check and no event.
            return _Dialog20RunProps.Slot1Alerts;
         }

         set
         {
            String[] value1 = value;

            // Every element is checked before anything is stored, so a rejected array leaves the
            // current alerts untouched. A null array throws NullReferenceException at
            // value.Length. A null or over-64-character element throws ArgumentOutOfRangeException
            // whose parameter name gives the index, for example value[2].
            for (int i = 0; i < value.Length; ++i)
            {
               if (!IsValidSlot1Alerts(value1[i]))
               {
                  throw new ArgumentOutOfRangeException(string.Format("value[{0}]", i), "value is out of range");
               }
            }

            // Copies into a fresh six-slot array, so later changes to the caller's array do not
            // reach this object. A three-element input fills slots 0 to 2 and leaves slots 3 to 5
            // null.
            _Dialog20RunProps.Slot1Alerts = new String[6];
            value1.CopyTo( _Dialog20RunProps.Slot1Alerts, 0 );
         }
      }

      /// <summary>
      /// Bounds-checked read of one slot. An index outside 0 to 5 throws
      /// ArgumentOutOfRangeException, whereas SetSlot1Alerts reports the same case by returning
      /// false.
      /// </summary>
      public String GetSlot1Alerts( int index )
      {
         String returnValue = null;
         if (index >= 0  && index < 6  )
         {
            returnValue = _Dialog20RunProps.Slot1Alerts[index];
         }
         else
         {
            throw new ArgumentOutOfRangeException("index", "index is out of range");
         }
         return returnValue;
      }

      /// <summary>
      /// Returns true only when the index is in 0 to 5 and the text is non-null and at most 64
      /// characters long. For example, index 6 or a 65-character string returns false and changes
      /// nothing. No PropertyChanged event is raised even on success.
      /// </summary>
      public bool SetSlot1Alerts( int index, String slot1alerts )
      {
         bool returnValue = false;
         if (index >= 0 && index < 6 )
         {
            // slot1alerts is a string, so a null stays null here and is rejected by the check that
            // follows.
            String value1 = Convert.ToString( slot1alerts );
            if ( IsValidSlot1Alerts( value1) )
            {
               _Dialog20RunProps.Slot1Alerts[index] = value1;
               returnValue = true;
            }
         }
         return returnValue;
      }

      /// <summary>
      /// Mirror of Slot1Alerts for slot 2, with the same six-slot shape, the same 64-character
      /// element limit and the same throwing behaviour. ID 0x00010278.
      /// </summary>
      public String[] Slot2Alerts
      {
         get
         {
            // Live array again: writes through the returned reference skip validation and
            // notification.
            return _Dialog20RunProps.Slot2Alerts;
         }

         set
         {
            String[] value1 = value;

            for (int i = 0; i < value.Length; ++i)
            {
               if (!IsValidSlot2Alerts(value1[i]))
               {
                  throw new ArgumentOutOfRangeException(string.Format("value[{0}]", i), "value is out of range");
               }
            }

            // A fresh six-slot copy. Inputs shorter than six leave trailing null slots; Equals
            // compares those as null, and IsValidSlot2Alerts treats them as failing entries.
            _Dialog20RunProps.Slot2Alerts = new String[6];
            value1.CopyTo( _Dialog20RunProps.Slot2Alerts, 0 );
         }
      }

      /// <summary>
      /// Throws for indexes outside 0 to 5 rather than returning null.
      /// </summary>
      public String GetSlot2Alerts( int index )
      {
         String returnValue = null;
         if (index >= 0  && index < 6  )
         {
            returnValue = _Dialog20RunProps.Slot2Alerts[index];
         }
         else
         {
            throw new ArgumentOutOfRangeException("index", "index is out of range");
         }
         return returnValue;
      }

      /// <summary>
      /// Boolean-returning counterpart of GetSlot2Alerts. It returns false for a bad index or an
      /// invalid string, and true once the slot is written.
      /// </summary>
      public bool SetSlot2Alerts( int index, String slot2alerts )
      {
         bool returnValue = false;
         if (index >= 0 && index < 6 )
         {
            String value1 = Convert.ToString( slot2alerts );
            if ( IsValidSlot2Alerts( value1) )
            {
               _Dialog20RunProps.Slot2Alerts[index] = value1;
               returnValue = true;
            }
         }
         return returnValue;
      }

      /// <summary>
      /// The path object consulted by GetLocalObject and SetLocalObject and serialized last in the
      /// payload.
      /// </summary>
      public CLocationID LocationID
      {
         get
         {
            return _LocationID;
         }

         set
         {
            // Stores the given reference as it is, so the caller and this object share one
            // CLocationID afterwards. SetValues instead builds a new CLocationID from the source's
            // path.
            _LocationID = value;
         }
      }

      //Max is 50 and Min is 0.SerialNumber:Receiver Serial Number
      static public uint SerialNumber_Max
      {
         // IsValidSerialNumber repeats the 50 as a literal rather than reading this getter, so the
         // two must be changed together.
         get { return 50; }
      }
      static public uint SerialNumber_Min
      {
         get { return 0; }
      }
      /// <summary>
      /// Default, Increment and Precision are numeric metadata even though the property is a
      /// string. The default actually applied at runtime is the empty string set in
      /// SetDefaultValues.
      /// </summary>
      static public uint SerialNumber_Default
      {
         get { return 0; }
      }
      static public uint SerialNumber_Increment
      {
         get { return 1; }
      }
      static public byte SerialNumber_Precision
      {
         get { return 1; }
      }
      /// <summary>
      /// Reports false for every property in this class, and nothing in this class reads it; writes
      /// are governed only by the IsValid checks.
      /// </summary>
      static public bool SerialNumber_ReadOnly
      {
         get { return false; }
      }
      /// <summary>
      /// 0 marks a scalar property. Only Slot1Alerts and Slot2Alerts report a non-zero count, which
      /// is 6.
      /// </summary>
      static public uint SerialNumber_ArrayCount
      {
         get { return 0; }
      }
      static public String SerialNumber_Description
      {
         get { return "Receiver Serial Number"; }
      }
      /// <summary>
      /// The same ID that the GetValue and SetValue switches use for SerialNumber. The twenty IDs
      /// run consecutively from 0x00010265 to 0x00010278, in field order.
      /// </summary>
      static public uint SerialNumber_PropertyID
      {
         get { return 0x00010265; }
      }
      //Max is 32 and Min is 0.MasterFWVersion:Master Firmware Version
      static public uint MasterFWVersion_Max
      {
         // Mirrors the literal 32 in IsValidMasterFWVersion.
         get { return 32; }
      }
      static public uint MasterFWVersion_Min
      {
         get { return 0; }
      }
      static public uint MasterFWVersion_Default
      {
         get { return 0; }
      }
      static public uint MasterFWVersion_Increment
      {
         get { return 1; }
      }
      static public byte MasterFWVersion_Precision
      {
         get { return 1; }
      }
      static public bool MasterFWVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint MasterFWVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String MasterFWVersion_Description
      {
         get { return "Master Firmware Version"; }
      }
      static public uint MasterFWVersion_PropertyID
      {
         // Selects MasterFWVersion in both GetValue and SetValue.
         get { return 0x00010266; }
      }
      //Max is 32 and Min is 0.SlaveFWVersion:Slave Firmware Version
      static public uint SlaveFWVersion_Max
      {
         // Mirrors the literal 32 in IsValidSlaveFWVersion.
         get { return 32; }
      }
      static public uint SlaveFWVersion_Min
      {
         get { return 0; }
      }
      static public uint SlaveFWVersion_Default
      {
         get { return 0; }
      }
      static public uint SlaveFWVersion_Increment
      {
         get { return 1; }
      }
      static public byte SlaveFWVersion_Precision
      {
         get { return 1; }
      }
      static public bool SlaveFWVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint SlaveFWVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String SlaveFWVersion_Description
      {
         get { return "Slave Firmware Version"; }
      }
      static public uint SlaveFWVersion_PropertyID
      {
         get { return 0x00010267; }
      }
      //Max is 32 and Min is 0.MUXVersion:MUX Version
      static public uint MUXVersion_Max
      {
         // Mirrors the literal 32 in IsValidMUXVersion.
         get { return 32; }
      }
      static public uint MUXVersion_Min
      {
         get { return 0; }
      }
      static public uint MUXVersion_Default
      {
         get { return 0; }
      }
      static public uint MUXVersion_Increment
      {
         get { return 1; }
      }
      static public byte MUXVersion_Precision
      {
         get { return 1; }
      }
      static public bool MUXVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint MUXVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String MUXVersion_Description
      {
         get { return "MUX Version"; }
      }
      static public uint MUXVersion_PropertyID
      {
         get { return 0x00010268; }
      }
      //Max is 32 and Min is 0.PCB
      static public uint PCB_Max
      {
         // Mirrors the literal 32 in IsValidPCB.
         get { return 32; }
      }
      static public uint PCB_Min
      {
         get { return 0; }
      }
      static public uint PCB_Default
      {
         get { return 0; }
      }
      static public uint PCB_Increment
      {
         get { return 1; }
      }
      static public byte PCB_Precision
      {
         get { return 1; }
      }
      static public bool PCB_ReadOnly
      {
         get { return false; }
      }
      static public uint PCB_ArrayCount
      {
         get { return 0; }
      }
      static public String PCB_Description
      {
         get { return "PCB"; }
      }
      static public uint PCB_PropertyID
      {
         get { return 0x00010269; }
      }
      //Max is 10 and Min is 0.Temperature:Internal box temperature
      static public uint Temperature_Max
      {
         // The smallest limit in the class, matching the 10 in IsValidTemperature.
         get { return 10; }
      }
      static public uint Temperature_Min
      {
         get { return 0; }
      }
      static public uint Temperature_Default
      {
         get { return 0; }
      }
      static public uint Temperature_Increment
      {
         get { return 1; }
      }
      static public byte Temperature_Precision
      {
         get { return 1; }
      }
      static public bool Temperature_ReadOnly
      {
         get { return false; }
      }
      static public uint Temperature_ArrayCount
      {
         get { return 0; }
      }
      static public String Temperature_Description
      {
         get { return "Internal box temperature"; }
      }
      static public uint Temperature_PropertyID
      {
         get { return 0x0001026a; }
      }
      //Max is 64 and Min is 0.ReceiverStatus:Receiver Status
      static public uint ReceiverStatus_Max
      {
         // Mirrors the 64 in IsValidReceiverStatus.
         get { return 64; }
      }
      static public uint ReceiverStatus_Min
      {
         get { return 0; }
      }
      static public uint ReceiverStatus_Default
      {
         get { return 0; }
      }
      static public uint ReceiverStatus_Increment
      {
         get { return 1; }
      }
      static public byte ReceiverStatus_Precision
      {
         get { return 1; }
      }
      static public bool ReceiverStatus_ReadOnly
      {
         get { return false; }
      }
      static public uint ReceiverStatus_ArrayCount
      {
         get { return 0; }
      }
      static public String ReceiverStatus_Description
      {
         get { return "Receiver Status"; }
      }
      static public uint ReceiverStatus_PropertyID
      {
         get { return 0x0001026b; }
      }
      //Max is 64 and Min is 0.ReceiverAlert:Receiver Alert Message
      static public uint ReceiverAlert_Max
      {
         // Mirrors the 64 in IsValidReceiverAlert.
         get { return 64; }
      }
      static public uint ReceiverAlert_Min
      {
         get { return 0; }
      }
      static public uint ReceiverAlert_Default
      {
         get { return 0; }
      }
      static public uint ReceiverAlert_Increment
      {
         get { return 1; }
      }
      static public byte ReceiverAlert_Precision
      {
         get { return 1; }
      }
      static public bool ReceiverAlert_ReadOnly
      {
         get { return false; }
      }
      static public uint ReceiverAlert_ArrayCount
      {
         get { return 0; }
      }
      static public String ReceiverAlert_Description
      {
         get { return "Receiver Alert Message"; }
      }
      static public uint ReceiverAlert_PropertyID
      {
         get { return 0x0001026c; }
      }
      //Max is 32 and Min is 0.Slot1Model:Model of the slot 1 transmitter
      static public uint Slot1Model_Max
      {
         // Mirrors the 32 in IsValidSlot1Model.
         get { return 32; }
      }
      static public uint Slot1Model_Min
      {
         get { return 0; }
      }
      static public uint Slot1Model_Default
      {
         get { return 0; }
      }
      static public uint Slot1Model_Increment
      {
         get { return 1; }
      }
      static public byte Slot1Model_Precision
      {
         get { return 1; }
      }
      static public bool Slot1Model_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1Model_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot1Model_Description
      {
         get { return "Model of the slot 1 transmitter"; }
      }
      static public uint Slot1Model_PropertyID
      {
         get { return 0x0001026d; }
      }
      //Max is 32 and Min is 0.Slot2Model:Model of the slot 2 transmitter
      static public uint Slot2Model_Max
      {
         // Mirrors the 32 in IsValidSlot2Model.
         get { return 32; }
      }
      static public uint Slot2Model_Min
      {
         get { return 0; }
      }
      static public uint Slot2Model_Default
      {
         get { return 0; }
      }
      static public uint Slot2Model_Increment
      {
         get { return 1; }
      }
      static public byte Slot2Model_Precision
      {
         get { return 1; }
      }
      static public bool Slot2Model_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2Model_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot2Model_Description
      {
         get { return "Model of the slot 2 transmitter"; }
      }
      static public uint Slot2Model_PropertyID
      {
         get { return 0x0001026e; }
      }
      //Max is 32 and Min is 0.Slot1FWVersion:Slot 1 VW version
      static public uint Slot1FWVersion_Max
      {
         // Mirrors the 32 in IsValidSlot1FWVersion.
         get { return 32; }
      }
      static public uint Slot1FWVersion_Min
      {
         get { return 0; }
      }
      static public uint Slot1FWVersion_Default
      {
         get { return 0; }
      }
      static public uint Slot1FWVersion_Increment
      {
         get { return 1; }
      }
      static public byte Slot1FWVersion_Precision
      {
         get { return 1; }
      }
      static public bool Slot1FWVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1FWVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot1FWVersion_Description
      {
         get { return "Slot 1 VW version"; }
      }
      static public uint Slot1FWVersion_PropertyID
      {
         get { return 0x0001026f; }
      }
      //Max is 32 and Min is 0.Slot2FWVersion:Slot 2 FW Version
      static public uint Slot2FWVersion_Max
      {
         // Mirrors the 32 in IsValidSlot2FWVersion.
         get { return 32; }
      }
      static public uint Slot2FWVersion_Min
      {
         get { return 0; }
      }
      static public uint Slot2FWVersion_Default
      {
         get { return 0; }
      }
      static public uint Slot2FWVersion_Increment
      {
         get { return 1; }
      }
      static public byte Slot2FWVersion_Precision
      {
         get { return 1; }
      }
      static public bool Slot2FWVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2FWVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot2FWVersion_Description
      {
         get { return "Slot 2 FW Version"; }
      }
      static public uint Slot2FWVersion_PropertyID
      {
         get { return 0x00010270; }
      }
      //Max is 32 and Min is 0.Slot1PCBVersion:Slot 1 PCB Version
      static public uint Slot1PCBVersion_Max
      {
         // Mirrors the 32 in IsValidSlot1PCBVersion.
         get { return 32; }
      }
      static public uint Slot1PCBVersion_Min
      {
         get { return 0; }
      }
      static public uint Slot1PCBVersion_Default
      {
         get { return 0; }
      }
      static public uint Slot1PCBVersion_Increment
      {
         get { return 1; }
      }
      static public byte Slot1PCBVersion_Precision
      {
         get { return 1; }
      }
      static public bool Slot1PCBVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1PCBVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot1PCBVersion_Description
      {
         get { return "Slot 1 PCB Version"; }
      }
      static public uint Slot1PCBVersion_PropertyID
      {
         get { return 0x00010271; }
      }
      //Max is 32 and Min is 0.Slot2PCBVersion:Slot 2 PCB Version
      static public uint Slot2PCBVersion_Max
      {
         // Mirrors the 32 in IsValidSlot2PCBVersion.
         get { return 32; }
      }
      static public uint Slot2PCBVersion_Min
      {
         get { return 0; }
      }
      static public uint Slot2PCBVersion_Default
      {
         get { return 0; }
      }
      static public uint Slot2PCBVersion_Increment
      {
         get { return 1; }
      }
      static public byte Slot2PCBVersion_Precision
      {
         get { return 1; }
      }
      static public bool Slot2PCBVersion_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2PCBVersion_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot2PCBVersion_Description
      {
         get { return "Slot 2 PCB Version"; }
      }
      static public uint Slot2PCBVersion_PropertyID
      {
         get { return 0x00010272; }
      }
      //Max is 32 and Min is 0.Slot1SerialNumber:Slot1Serial Number
      static public uint Slot1SerialNumber_Max
      {
         // Mirrors the 32 in IsValidSlot1SerialNumber.
         get { return 32; }
      }
      static public uint Slot1SerialNumber_Min
      {
         get { return 0; }
      }
      static public uint Slot1SerialNumber_Default
      {
         get { return 0; }
      }
      static public uint Slot1SerialNumber_Increment
      {
         get { return 1; }
      }
      static public byte Slot1SerialNumber_Precision
      {
         get { return 1; }
      }
      static public bool Slot1SerialNumber_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1SerialNumber_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot1SerialNumber_Description
      {
         get { return "Slot1Serial Number"; }
      }
      static public uint Slot1SerialNumber_PropertyID
      {
         get { return 0x00010273; }
      }
      //Max is 32 and Min is 0.Slot2SerialNumber:Slot 2 Serial Number
      static public uint Slot2SerialNumber_Max
      {
         // Mirrors the 32 in IsValidSlot2SerialNumber.
         get { return 32; }
      }
      static public uint Slot2SerialNumber_Min
      {
         get { return 0; }
      }
      static public uint Slot2SerialNumber_Default
      {
         get { return 0; }
      }
      static public uint Slot2SerialNumber_Increment
      {
         get { return 1; }
      }
      static public byte Slot2SerialNumber_Precision
      {
         get { return 1; }
      }
      static public bool Slot2SerialNumber_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2SerialNumber_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot2SerialNumber_Description
      {
         get { return "Slot 2 Serial Number"; }
      }
      static public uint Slot2SerialNumber_PropertyID
      {
         get { return 0x00010274; }
      }
      //Max is 32 and Min is 0.Slot1SyncStatus:Slot 1 Sync Status
      static public uint Slot1SyncStatus_Max
      {
         // Mirrors the 32 in IsValidSlot1SyncStatus.
         get { return 32; }
      }
      static public uint Slot1SyncStatus_Min
      {
         get { return 0; }
      }
      static public uint Slot1SyncStatus_Default
      {
         get { return 0; }
      }
      static public uint Slot1SyncStatus_Increment
      {
         get { return 1; }
      }
      static public byte Slot1SyncStatus_Precision
      {
         get { return 1; }
      }
      static public bool Slot1SyncStatus_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1SyncStatus_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot1SyncStatus_Description
      {
         get { return "Slot 1 Sync Status"; }
      }
      static public uint Slot1SyncStatus_PropertyID
      {
         get { return 0x00010275; }
      }
      //Max is 32 and Min is 0.Slot2SyncStatus:Slot 2 Sync Status
      static public uint Slot2SyncStatus_Max
      {
         // Mirrors the 32 in IsValidSlot2SyncStatus.
         get { return 32; }
      }
      static public uint Slot2SyncStatus_Min
      {
         get { return 0; }
      }
      static public uint Slot2SyncStatus_Default
      {
         get { return 0; }
      }
      static public uint Slot2SyncStatus_Increment
      {
         get { return 1; }
      }
      static public byte Slot2SyncStatus_Precision
      {
         get { return 1; }
      }
      static public bool Slot2SyncStatus_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2SyncStatus_ArrayCount
      {
         get { return 0; }
      }
      static public String Slot2SyncStatus_Description
      {
         get { return "Slot 2 Sync Status"; }
      }
      static public uint Slot2SyncStatus_PropertyID
      {
         get { return 0x00010276; }
      }
      //Max is 64 and Min is 0.Slot1Alerts:Slot 1 Alerts
      static public uint Slot1Alerts_Max
      {
         // For the alert arrays the limit applies to each element: every one of the six strings
         // may hold up to 64 characters, as checked by IsValidSlot1Alerts.
         get { return 64; }
      }
      static public uint Slot1Alerts_Min
      {
         get { return 0; }
      }
      static public uint Slot1Alerts_Default
      {
         get { return 0; }
      }
      static public uint Slot1Alerts_Increment
      {
         get { return 1; }
      }
      static public byte Slot1Alerts_Precision
      {
         get { return 1; }
      }
      static public bool Slot1Alerts_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot1Alerts_ArrayCount
      {
         // Six, matching the String[6] arrays and the 0 to 5 bounds in GetSlot1Alerts and
         // SetSlot1Alerts.
         get { return 6; }
      }
      static public String Slot1Alerts_Description
      {
         get { return "Slot 1 Alerts"; }
      }
      static public uint Slot1Alerts_PropertyID
      {
         get { return 0x00010277; }
      }
      //Max is 64 and Min is 0.Slot2Alerts:Slot 2 Alerts
      static public uint Slot2Alerts_Max
      {
         // Applies to each of the six slot-2 strings individually, as checked by
         // IsValidSlot2Alerts.
         get { return 64; }
      }
      static public uint Slot2Alerts_Min
      {
         get { return 0; }
      }
      static public uint Slot2Alerts_Default
      {
         get { return 0; }
      }
      static public uint Slot2Alerts_Increment
      {
         get { return 1; }
      }
      static public byte Slot2Alerts_Precision
      {
         get { return 1; }
      }
      static public bool Slot2Alerts_ReadOnly
      {
         get { return false; }
      }
      static public uint Slot2Alerts_ArrayCount
      {
         // Six, matching the String[6] arrays and the bounds in GetSlot2Alerts and SetSlot2Alerts.
         get { return 6; }
      }
      static public String Slot2Alerts_Description
      {
         get { return "Slot 2 Alerts"; }
      }
      static public uint Slot2Alerts_PropertyID
      {
         get { return 0x00010278; }
      }
#endregion

#region Methods

      /// <summary>
      /// Resets every field to an empty string and the path to its own defaults. Scalars go through
      /// their setters, so each one raises PropertyChanged if handlers are attached and
      /// _SendNotification is true. The alert arrays are replaced directly and filled through the
      /// live getter, so they raise nothing.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         // An empty string passes every validator, because length 0 lies within each 0-to-Max
         // range, so none of these assignments is dropped.
         SerialNumber = "";
         MasterFWVersion = "";
         SlaveFWVersion = "";
         MUXVersion = "";
         PCB = "";
         Temperature = "";
         ReceiverStatus = "";
         ReceiverAlert = "";
         Slot1Model = "";
         Slot2Model = "";
         Slot1FWVersion = "";
         Slot2FWVersion = "";
         Slot1PCBVersion = "";
         Slot2PCBVersion = "";
         Slot1SerialNumber = "";
         Slot2SerialNumber = "";
         Slot1SyncStatus = "";
         Slot2SyncStatus = "";
         // Assigning the struct field directly skips the Slot1Alerts setter's validation loop and
         // installs a new array. Any array a caller obtained earlier from the getter is no longer
         // connected to this object.
         _Dialog20RunProps.Slot1Alerts = new String[6];
         // Indexes the array returned by the getter, which is the one just allocated, so this
         // writes straight into this object's storage.
         Slot1Alerts[0] = "";
         Slot1Alerts[1] = "";
         Slot1Alerts[2] = "";
         Slot1Alerts[3] = "";
         Slot1Alerts[4] = "";
         Slot1Alerts[5] = "";
         _Dialog20RunProps.Slot2Alerts = new String[6];
         Slot2Alerts[0] = "";
         Slot2Alerts[1] = "";
         Slot2Alerts[2] = "";
         Slot2Alerts[3] = "";
         Slot2Alerts[4] = "";
         Slot2Alerts[5] = "";
         // Lets CLocationID reset its own fields while keeping the same CLocationID instance.
         LocationID.SetDefaultValues();
      }

      /// <summary>
      /// Copies all twenty values, plus a new CLocationID built from the other instance's path.
      /// Scalars pass through the setters, so a source value that fails this type's check leaves
      /// the current value in place. Alert strings are copied slot by slot into the existing arrays
      /// with no checks.
      /// </summary>
      public void SetValues( CDialog20RunProps dialog20runprops )
      {
         // Each setter raises its own PropertyChanged, so a full copy can fire up to eighteen
         // events, one per scalar, and none for the alert slots.
         this.SerialNumber = dialog20runprops.SerialNumber;
         this.MasterFWVersion = dialog20runprops.MasterFWVersion;
         this.SlaveFWVersion = dialog20runprops.SlaveFWVersion;
         this.MUXVersion = dialog20runprops.MUXVersion;
         this.PCB = dialog20runprops.PCB;
         this.Temperature = dialog20runprops.Temperature;
         this.ReceiverStatus = dialog20runprops.ReceiverStatus;
         this.ReceiverAlert = dialog20runprops.ReceiverAlert;
         this.Slot1Model = dialog20runprops.Slot1Model;
         this.Slot2Model = dialog20runprops.Slot2Model;
         this.Slot1FWVersion = dialog20runprops.Slot1FWVersion;
         this.Slot2FWVersion = dialog20runprops.Slot2FWVersion;
         this.Slot1PCBVersion = dialog20runprops.Slot1PCBVersion;
         this.Slot2PCBVersion = dialog20runprops.Slot2PCBVersion;
         this.Slot1SerialNumber = dialog20runprops.Slot1SerialNumber;
         this.Slot2SerialNumber = dialog20runprops.Slot2SerialNumber;
         this.Slot1SyncStatus = dialog20runprops.Slot1SyncStatus;
         this.Slot2SyncStatus = dialog20runprops.Slot2SyncStatus;
         // Copies element references into this object's own arrays instead of taking over the
         // source's arrays, so later edits to either instance's alerts stay separate. Strings are
         // immutable, so sharing the element references does not link the two objects.
         this.Slot1Alerts[0] = dialog20runprops.Slot1Alerts[0];
         this.Slot1Alerts[1] = dialog20runprops.Slot1Alerts[1];
         this.Slot1Alerts[2] = dialog20runprops.Slot1Alerts[2];
         this.Slot1Alerts[3] = dialog20runprops.Slot1Alerts[3];
         this.Slot1Alerts[4] = dialog20runprops.Slot1Alerts[4];
         this.Slot1Alerts[5] = dialog20runprops.Slot1Alerts[5];
         this.Slot2Alerts[0] = dialog20runprops.Slot2Alerts[0];
         this.Slot2Alerts[1] = dialog20runprops.Slot2Alerts[1];
         this.Slot2Alerts[2] = dialog20runprops.Slot2Alerts[2];
         this.Slot2Alerts[3] = dialog20runprops.Slot2Alerts[3];
         this.Slot2Alerts[4] = dialog20runprops.Slot2Alerts[4];
         this.Slot2Alerts[5] = dialog20runprops.Slot2Alerts[5];
         // Builds a separate CLocationID from the source's path, so the two objects do not share
         // one path object and this object now reports the source's location.
         this.LocationID = new CLocationID(dialog20runprops.LocationID);
      }

      /// <summary>
      /// Value equality over all thirty strings plus the path. String == compares text ordinally,
      /// and the alert arrays are compared element by element for slots 0 to 5, so two distinct
      /// arrays holding the same text count as equal; the path is compared with CLocationID.Equals.
      /// Anything that is not a CDialog20RunProps, including null, gives false, because the is test
      /// fails first and &amp;&amp; short-circuits before any cast.
      /// </summary>
      public override bool Equals( object other )
      {
         return other is CDialog20RunProps &&
           this._Dialog20RunProps.SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.SerialNumber &&
           this._Dialog20RunProps.MasterFWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.MasterFWVersion &&
           this._Dialog20RunProps.SlaveFWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.SlaveFWVersion &&
           this._Dialog20RunProps.MUXVersion == ((CDialog20RunProps)other)._Dialog20RunProps.MUXVersion &&
           this._Dialog20RunProps.PCB == ((CDialog20RunProps)other)._Dialog20RunProps.PCB &&
           this._Dialog20RunProps.Temperature == ((CDialog20RunProps)other)._Dialog20RunProps.Temperature &&
           this._Dialog20RunProps.ReceiverStatus == ((CDialog20RunProps)other)._Dialog20RunProps.ReceiverStatus &&
           this._Dialog20RunProps.ReceiverAlert == ((CDialog20RunProps)other)._Dialog20RunProps.ReceiverAlert &&
           this._Dialog20RunProps.Slot1Model == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Model &&
           this._Dialog20RunProps.Slot2Model == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Model &&
           this._Dialog20RunProps.Slot1FWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1FWVersion &&
           this._Dialog20RunProps.Slot2FWVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2FWVersion &&
           this._Dialog20RunProps.Slot1PCBVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1PCBVersion &&
           this._Dialog20RunProps.Slot2PCBVersion == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2PCBVersion &&
           this._Dialog20RunProps.Slot1SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1SerialNumber &&
           this._Dialog20RunProps.Slot2SerialNumber == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2SerialNumber &&
           this._Dialog20RunProps.Slot1SyncStatus == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1SyncStatus &&
           this._Dialog20RunProps.Slot2SyncStatus == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2SyncStatus &&
           this._Dialog20RunProps.Slot1Alerts[0] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[0] &&
           this._Dialog20RunProps.Slot1Alerts[1] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[1] &&
           this._Dialog20RunProps.Slot1Alerts[2] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[2] &&
           this._Dialog20RunProps.Slot1Alerts[3] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[3] &&
           this._Dialog20RunProps.Slot1Alerts[4] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[4] &&
           this._Dialog20RunProps.Slot1Alerts[5] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot1Alerts[5] &&
           this._Dialog20RunProps.Slot2Alerts[0] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[0] &&
           this._Dialog20RunProps.Slot2Alerts[1] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[1] &&
           this._Dialog20RunProps.Slot2Alerts[2] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[2] &&
           this._Dialog20RunProps.Slot2Alerts[3] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[3] &&
           this._Dialog20RunProps.Slot2Alerts[4] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[4] &&
           this._Dialog20RunProps.Slot2Alerts[5] == ((CDialog20RunProps)other)._Dialog20RunProps.Slot2Alerts[5] &&
           this._LocationID.Equals( ((CDialog20RunProps)other)._LocationID ) ;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      /// <summary>
      /// Chains the per-field checks with ||, so it returns true as soon as one field passes, and
      /// false only if every scalar and every alert slot fails. Because an empty string passes, a
      /// freshly defaulted instance returns true at the very first check.
      /// </summary>
      public virtual bool IsValid()
      {
         return
           IsValidSerialNumber( _Dialog20RunProps.SerialNumber ) ||
           IsValidMasterFWVersion( _Dialog20RunProps.MasterFWVersion ) ||
           IsValidSlaveFWVersion( _Dialog20RunProps.SlaveFWVersion ) ||
           IsValidMUXVersion( _Dialog20RunProps.MUXVersion ) ||
           IsValidPCB( _Dialog20RunProps.PCB ) ||
           IsValidTemperature( _Dialog20RunProps.Temperature ) ||
           IsValidReceiverStatus( _Dialog20RunProps.ReceiverStatus ) ||
           IsValidReceiverAlert( _Dialog20RunProps.ReceiverAlert ) ||
           IsValidSlot1Model( _Dialog20RunProps.Slot1Model ) ||
           IsValidSlot2Model( _Dialog20RunProps.Slot2Model ) ||
           IsValidSlot1FWVersion( _Dialog20RunProps.Slot1FWVersion ) ||
           IsValidSlot2FWVersion( _Dialog20RunProps.Slot2FWVersion ) ||
           IsValidSlot1PCBVersion( _Dialog20RunProps.Slot1PCBVersion ) ||
           IsValidSlot2PCBVersion( _Dialog20RunProps.Slot2PCBVersion ) ||
           IsValidSlot1SerialNumber( _Dialog20RunProps.Slot1SerialNumber ) ||
           IsValidSlot2SerialNumber( _Dialog20RunProps.Slot2SerialNumber ) ||
           IsValidSlot1SyncStatus( _Dialog20RunProps.Slot1SyncStatus ) ||
           IsValidSlot2SyncStatus( _Dialog20RunProps.Slot2SyncStatus ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[0] ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[1] ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[2] ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[3] ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[4] ) ||
           IsValidSlot1Alerts( _Dialog20RunProps.Slot1Alerts[5] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[0] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[1] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[2] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[3] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[4] ) ||
           IsValidSlot2Alerts( _Dialog20RunProps.Slot2Alerts[5] ) ;
      }


      /// <summary>
      /// Serializes the object into a payload of type 140. Each of the thirty strings becomes its
      /// own string sub-payload, the location path adds one more, and their byte forms are
      /// concatenated in a fixed order that SetPayloadData reads back by position. Returns false if
      /// any step throws; in that case the contents of payload are incomplete.
      /// </summary>
      public virtual bool GetPayloadData( out C1Packet.SPayload payload )
      {
         bool returnValue = true;
         // Sets up the outer payload before its body exists. The type 140 is the value
         // SetPayloadData checks for and the value SetLocationNodes stores as this object's node
         // Type.
         C1Packet.InitPayload( out payload, 140, 7 );
         try
         {

            /* SerialNumber:Receiver Serial Number */
            C1Packet.SPayload simplepayload1 = C1Packet.CreateStringPayload( _Dialog20RunProps.SerialNumber, 0 );
            /* MasterFWVersion:Master Firmware Version */
            C1Packet.SPayload simplepayload2 = C1Packet.CreateStringPayload( _Dialog20RunProps.MasterFWVersion, 0 );
            /* SlaveFWVersion:Slave Firmware Version */
            C1Packet.SPayload simplepayload3 = C1Packet.CreateStringPayload( _Dialog20RunProps.SlaveFWVersion, 0 );
            /* MUXVersion:MUX Version */
            C1Packet.SPayload simplepayload4 = C1Packet.CreateStringPayload( _Dialog20RunProps.MUXVersion, 0 );
            /* PCB:PCB */
            C1Packet.SPayload simplepayload5 = C1Packet.CreateStringPayload( _Dialog20RunProps.PCB, 0 );
            /* Temperature:Internal box temperature */
            C1Packet.SPayload simplepayload6 = C1Packet.CreateStringPayload( _Dialog20RunProps.Temperature, 0 );
            /* ReceiverStatus:Receiver Status */
            C1Packet.SPayload simplepayload7 = C1Packet.CreateStringPayload( _Dialog20RunProps.ReceiverStatus, 0 );
            /* ReceiverAlert:Receiver Alert Message */
            C1Packet.SPayload simplepayload8 = C1Packet.CreateStringPayload( _Dialog20RunProps.ReceiverAlert, 0 );
            /* Slot1Model:Model of the slot 1 transmitter */
            C1Packet.SPayload simplepayload9 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Model, 0 );
            /* Slot2Model:Model of the slot 2 transmitter */
            C1Packet.SPayload simplepayload10 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Model, 0 );
            /* Slot1FWVersion:Slot 1 VW version */
            C1Packet.SPayload simplepayload11 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1FWVersion, 0 );
            /* Slot2FWVersion:Slot 2 FW Version */
            C1Packet.SPayload simplepayload12 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2FWVersion, 0 );
            /* Slot1PCBVersion:Slot 1 PCB Version */
            C1Packet.SPayload simplepayload13 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1PCBVersion, 0 );
            /* Slot2PCBVersion:Slot 2 PCB Version */
            C1Packet.SPayload simplepayload14 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2PCBVersion, 0 );
            /* Slot1SerialNumber:Slot1Serial Number */
            C1Packet.SPayload simplepayload15 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1SerialNumber, 0 );
            /* Slot2SerialNumber:Slot 2 Serial Number */
            C1Packet.SPayload simplepayload16 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2SerialNumber, 0 );
            /* Slot1SyncStatus:Slot 1 Sync Status */
            C1Packet.SPayload simplepayload17 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1SyncStatus, 0 );
            /* Slot2SyncStatus:Slot 2 Sync Status */
            C1Packet.SPayload simplepayload18 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2SyncStatus, 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload19 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[0], 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload20 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[1], 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload21 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[2], 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload22 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[3], 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload23 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[4], 0 );
             /* Slot1Alerts:Slot 1 Alerts */
             C1Packet.SPayload simplepayload24 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot1Alerts[5], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload25 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[0], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload26 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[1], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload27 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[2], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload28 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[3], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload29 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[4], 0 );
             /* Slot2Alerts:Slot 2 Alerts */
             C1Packet.SPayload simplepayload30 = C1Packet.CreateStringPayload( _Dialog20RunProps.Slot2Alerts[5], 0 );
             // The path is serialized by CLocationID itself and goes last, after the thirty
             // strings.
             C1Packet.SPayload locationidpayload;
            _LocationID.GetPayloadData( out locationidpayload );

            // Running write offset into payload.Payload. Each copy below advances it by that
            // sub-payload's PayloadLength.
            uint destinationIndex = 0;
            // The buffer size is the sum of the thirty-one PayloadLength values, so the code
            // relies on PayloadToByteArray producing exactly PayloadLength bytes for each
            // sub-payload. For example, lengths of 10, 12 and 8 for the first three sub-payloads
            // would place them at offsets 0, 10 and 22.
            uint totalSize = simplepayload1.Header.PayloadLength + simplepayload2.Header.PayloadLength+
              simplepayload3.Header.PayloadLength + simplepayload4.Header.PayloadLength + simplepayload5.Header.PayloadLength+
              simplepayload6.Header.PayloadLength + simplepayload7.Header.PayloadLength + simplepayload8.Header.PayloadLength+
              simplepayload9.Header.PayloadLength + simplepayload10.Header.PayloadLength + simplepayload11.Header.PayloadLength+
              simplepayload12.Header.PayloadLength + simplepayload13.Header.PayloadLength + simplepayload14.Header.PayloadLength+
              simplepayload15.Header.PayloadLength + simplepayload16.Header.PayloadLength + simplepayload17.Header.PayloadLength+
              simplepayload18.Header.PayloadLength + simplepayload19.Header.PayloadLength + simplepayload20.Header.PayloadLength+
              simplepayload21.Header.PayloadLength + simplepayload22.Header.PayloadLength + simplepayload23.Header.PayloadLength+
              simplepayload24.Header.PayloadLength + simplepayload25.Header.PayloadLength + simplepayload26.Header.PayloadLength+
              simplepayload27.Header.PayloadLength + simplepayload28.Header.PayloadLength + simplepayload29.Header.PayloadLength+
              simplepayload30.Header.PayloadLength + locationidpayload.Header.PayloadLength;
            // Allocated once at the final size, so the copies never need to grow it. If a byte
            // array overran the buffer, CopyTo would throw and the catch would turn that into
            // false.
            payload.Payload = new byte[totalSize];

            // The order of these copies defines the byte layout: SerialNumber first, then the
            // other scalars in declaration order, then Slot1Alerts 0 to 5, Slot2Alerts 0 to 5, and
            // finally the path. Reordering these lines without mirroring SetPayloadData would
            // shift every later field.
            C1Packet.PayloadToByteArray(simplepayload1).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload1.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload2).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload2.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload3).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload3.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload4).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload4.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload5).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload5.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload6).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload6.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload7).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload7.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload8).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload8.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload9).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload9.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload10).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload10.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload11).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload11.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload12).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload12.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload13).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload13.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload14).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload14.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload15).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload15.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload16).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload16.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload17).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload17.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload18).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload18.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload19).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload19.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload20).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload20.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload21).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload21.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload22).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload22.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload23).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload23.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload24).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload24.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload25).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload25.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload26).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload26.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload27).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload27.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload28).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload28.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload29).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload29.Header.PayloadLength;
            C1Packet.PayloadToByteArray(simplepayload30).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += simplepayload30.Header.PayloadLength;
            // The path bytes go last, matching the final ByteArrayToPayload read in
            // SetPayloadData.
            C1Packet.PayloadToByteArray(locationidpayload).CopyTo( payload.Payload, destinationIndex );
            destinationIndex += locationidpayload.Header.PayloadLength;
            // Called only after the body is complete, since it receives the whole finished payload
            // by ref.
            C1Packet.CalculatePayloadLength( ref payload );
         }
         catch
         {
            // A bare catch swallows every exception type, so callers see only false, with no
            // detail about which field failed.
            returnValue = false;
         }
         return returnValue;
      }

      /// <summary>
      /// Decodes a type-140 payload laid out as GetPayloadData writes it, reading sub-payloads in
      /// the same fixed order and turning each back into a string with UTF-8. isCopy true leaves
      /// this object's path unchanged. sendNotifications false suppresses the per-property events
      /// and raises one "Dialog20RunProps" event at the end. Returns false for any other payload
      /// type or if decoding throws; fields assigned before the exception keep their new values.
      /// </summary>
      public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool returnValue = true;
         // Any other type is rejected without touching the object or the notification flag.
         if (payload.Header.PayloadType == 140 )
         {
            try
            {
               // Clearing the flag makes every setter below skip its event. The matching restore
               // happens after the path is handled, or in the catch.
               if (!sendNotifications)
               {
                  _SendNotification = false;
               }

               // ByteArrayToPayload advances sourceIndex past each sub-payload it reads, so the
               // position carries from one field to the next without explicit offsets.
               uint sourceIndex = 0;
               /* SerialNumber:Receiver Serial Number */
               C1Packet.SPayload simplepayload1 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               // Goes through the setter, so decoded text over 50 characters is dropped and the
               // previous value stays, while the read position still moves on to the next field.
               SerialNumber = System.Text.Encoding.UTF8.GetString( simplepayload1.Payload);
               /* MasterFWVersion:Master Firmware Version */
               C1Packet.SPayload simplepayload2 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               MasterFWVersion = System.Text.Encoding.UTF8.GetString( simplepayload2.Payload);
               /* SlaveFWVersion:Slave Firmware Version */
               C1Packet.SPayload simplepayload3 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               SlaveFWVersion = System.Text.Encoding.UTF8.GetString( simplepayload3.Payload);
               /* MUXVersion:MUX Version */
               C1Packet.SPayload simplepayload4 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               MUXVersion = System.Text.Encoding.UTF8.GetString( simplepayload4.Payload);
               /* PCB:PCB */
               C1Packet.SPayload simplepayload5 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               PCB = System.Text.Encoding.UTF8.GetString( simplepayload5.Payload);
               /* Temperature:Internal box temperature */
               C1Packet.SPayload simplepayload6 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Temperature = System.Text.Encoding.UTF8.GetString( simplepayload6.Payload);
               /* ReceiverStatus:Receiver Status */
               C1Packet.SPayload simplepayload7 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               ReceiverStatus = System.Text.Encoding.UTF8.GetString( simplepayload7.Payload);
               /* ReceiverAlert:Receiver Alert Message */
               C1Packet.SPayload simplepayload8 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               ReceiverAlert = System.Text.Encoding.UTF8.GetString( simplepayload8.Payload);
               /* Slot1Model:Model of the slot 1 transmitter */
               C1Packet.SPayload simplepayload9 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Model = System.Text.Encoding.UTF8.GetString( simplepayload9.Payload);
               /* Slot2Model:Model of the slot 2 transmitter */
               C1Packet.SPayload simplepayload10 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Model = System.Text.Encoding.UTF8.GetString( simplepayload10.Payload);
               /* Slot1FWVersion:Slot 1 VW version */
               C1Packet.SPayload simplepayload11 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1FWVersion = System.Text.Encoding.UTF8.GetString( simplepayload11.Payload);
               /* Slot2FWVersion:Slot 2 FW Version */
               C1Packet.SPayload simplepayload12 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2FWVersion = System.Text.Encoding.UTF8.GetString( simplepayload12.Payload);
               /* Slot1PCBVersion:Slot 1 PCB Version */
               C1Packet.SPayload simplepayload13 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1PCBVersion = System.Text.Encoding.UTF8.GetString( simplepayload13.Payload);
               /* Slot2PCBVersion:Slot 2 PCB Version */
               C1Packet.SPayload simplepayload14 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2PCBVersion = System.Text.Encoding.UTF8.GetString( simplepayload14.Payload);
               /* Slot1SerialNumber:Slot1Serial Number */
               C1Packet.SPayload simplepayload15 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1SerialNumber = System.Text.Encoding.UTF8.GetString( simplepayload15.Payload);
               /* Slot2SerialNumber:Slot 2 Serial Number */
               C1Packet.SPayload simplepayload16 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2SerialNumber = System.Text.Encoding.UTF8.GetString( simplepayload16.Payload);
               /* Slot1SyncStatus:Slot 1 Sync Status */
               C1Packet.SPayload simplepayload17 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1SyncStatus = System.Text.Encoding.UTF8.GetString( simplepayload17.Payload);
               /* Slot2SyncStatus:Slot 2 Sync Status */
               C1Packet.SPayload simplepayload18 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2SyncStatus = System.Text.Encoding.UTF8.GetString( simplepayload18.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload19 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               // Alert slots are written through the live array returned by the getter, so decoded
               // alerts skip the 64-character check and raise no per-slot event.
               Slot1Alerts[0] = System.Text.Encoding.UTF8.GetString( simplepayload19.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload20 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Alerts[1] = System.Text.Encoding.UTF8.GetString( simplepayload20.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload21 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Alerts[2] = System.Text.Encoding.UTF8.GetString( simplepayload21.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload22 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Alerts[3] = System.Text.Encoding.UTF8.GetString( simplepayload22.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload23 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Alerts[4] = System.Text.Encoding.UTF8.GetString( simplepayload23.Payload);
               /* Slot1Alerts:Slot 1 Alerts */
               C1Packet.SPayload simplepayload24 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot1Alerts[5] = System.Text.Encoding.UTF8.GetString( simplepayload24.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload25 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[0] = System.Text.Encoding.UTF8.GetString( simplepayload25.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload26 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[1] = System.Text.Encoding.UTF8.GetString( simplepayload26.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload27 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[2] = System.Text.Encoding.UTF8.GetString( simplepayload27.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload28 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[3] = System.Text.Encoding.UTF8.GetString( simplepayload28.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload29 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[4] = System.Text.Encoding.UTF8.GetString( simplepayload29.Payload);
               /* Slot2Alerts:Slot 2 Alerts */
               C1Packet.SPayload simplepayload30 = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               Slot2Alerts[5] = System.Text.Encoding.UTF8.GetString( simplepayload30.Payload);
               // Read even when isCopy is true, which keeps sourceIndex consistent with the
               // layout; only applying the path depends on isCopy.
               C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload( payload.Payload, ref sourceIndex );
               if (!isCopy)
               {
                  // Passes isCopy and sendNotifications on, so the path object decodes under the
                  // same rules as this object.
                  LocationID.SetPayloadData( locationidpayload, isCopy, sendNotifications );
               }
              
               // Only the suppressed case ends with the aggregate event. With sendNotifications
               // true, each setter has already reported its own property.
               if (!sendNotifications)
               {
                  _SendNotification = true;
                  // Raised after the flag is set back to true; otherwise OnPropertyChanged would
                  // discard it.
                  this.OnPropertyChanged("Dialog20RunProps");
               }
            }
            catch
            {
               // Restores the flag so that a failed decode does not leave later setters silent. No
               // aggregate event is raised on this path.
               _SendNotification = true;
               returnValue = false;
            }
         }
         else
         {
            // A payload of another type is refused outright.
            returnValue = false;
         }
         return returnValue;
      }


      /// <summary>
      /// Builds this object's path from the given parent nodes plus one node of its own, with
      /// ObjectID 1 and Type 140, then refreshes the path's header fields. For example, a two-node
      /// parent path becomes a three-node path with Count 3. With addNode false the existing path
      /// is left as it is.
      /// </summary>
      public virtual void SetLocationNodes( CIDNode[] nodes, bool addNode = true )
      {
         if(addNode)
         {
            // This node is what a GetLocalObject request must end with to resolve to this object
            // rather than to a parent.
            CIDNode newidnode = new CIDNode();
            newidnode.ObjectID = 1;
            newidnode.Type = 140;
            // Copies into a new array one element longer than the input, so the caller's array is
            // not modified. nodes must not be null, because nodes.Length is read first.
            CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
            for(int index = 0; index < nodes.Length; ++index)
            {
               newIDNodes[index] = nodes[index];
            }
            newIDNodes[newIDNodes.Length - 1] = newidnode;
            LocationID.VersionNumber = 1;
            // Count is a byte, so the cast keeps only the low eight bits; 256 nodes would be
            // stored as 0.
            LocationID.Count = (byte)newIDNodes.Length;
            LocationID.IDNode = newIDNodes;
            C1Packet.SPayload payload;
            // The path is serialized here only to learn its length for TotalSize, so this call
            // must come after VersionNumber, Count and IDNode are set. The payload itself is then
            // discarded.
            LocationID.GetPayloadData( out payload );
            LocationID.TotalSize = payload.Header.PayloadLength;
         }

      }

      /// <summary>
      /// Resolves a requested path against this object's own path. If this object's nodes are a
      /// prefix of the request, an exact-length match returns this and a longer request goes to
      /// GetLocalObjectFromChild; anything else returns null. For example, with an own path [A,B],
      /// the request [A,B] returns this, [A,B,C] returns the child hook's result (null in this
      /// class), and [A,X] or [A] returns null.
      /// </summary>
      public virtual object GetLocalObject( CLocationID locationid )
      {
         object returnValue = null;
         CLocationID myloc = LocationID;
         // A request shorter than this object's path cannot name this object or anything beneath
         // it.
         if (myloc.Count <= locationid.Count)
         {
            bool foundnode = true;
            // Compares node by node with CIDNode.Equals and stops at the first mismatch. The loop
            // runs only up to this object's Count, so any extra trailing nodes in the request are
            // left for the child hook.
            for(UInt16 index = 0; index < myloc.Count; ++index)
            {
               if(!myloc.IDNode[index].Equals( locationid.IDNode[index]))
               {
                  foundnode = false;
                  break;
               }
            }
            if (foundnode)
            {
               if (locationid.Count > myloc.Count)
               {
                  returnValue = GetLocalObjectFromChild( locationid);
               }
               else
               {
                  returnValue = this;
               }
            }
         }
         return returnValue;
      }

      /// <summary>
      /// Uses the same prefix match as GetLocalObject. On an exact match it copies values from obj
      /// when obj is a CDialog20RunProps and returns true. A longer request goes to
      /// SetLocalObjectToChild, which returns false in this class.
      /// </summary>
      public virtual bool SetLocalObject( CLocationID locationid, Object obj )
      {
         bool returnValue = false;
         CLocationID myloc = LocationID;
         if (myloc.Count <= locationid.Count)
         {
            bool foundnode = true;
            for(UInt16 index = 0; index < myloc.Count; ++index)
            {
               if (!myloc.IDNode[index].Equals( locationid.IDNode[index]))
               {
                  foundnode = false;
                  break;
               }
            }
            if (foundnode)
            {
               if (locationid.Count > myloc.Count)
               {
                  returnValue = SetLocalObjectToChild( locationid, obj);
               }
               else
               {
                  // Any other object type leaves this instance unchanged and returns false. Note
                  // that SetValues also replaces this object's path with a copy of obj's path.
                  if (obj is CDialog20RunProps )
                  {
                     SetValues( (CDialog20RunProps)(obj) );
                     returnValue = true;
                  }
               }
            }
         }
         return returnValue;
      }

      /// <summary>
      /// Returns one property selected by its ID once locationid resolves. It returns null if the
      /// path does not resolve or if the ID is not one of the twenty listed. The alert IDs return
      /// the live String[6], so editing the result edits this object.
      /// </summary>
      public virtual object GetValue( CLocationID locationid, uint propertyid )
      {
         object returnValue = null;
         object localobj = GetLocalObject(locationid);
         if (localobj != null && localobj is CDialog20RunProps )
         {
            // Values are read from this instance's own properties; the switch keys are the same
            // constants the _PropertyID getters report.
            switch(propertyid)
            {
               case 0x00010265: returnValue = SerialNumber; break;
               case 0x00010266: returnValue = MasterFWVersion; break;
               case 0x00010267: returnValue = SlaveFWVersion; break;
               case 0x00010268: returnValue = MUXVersion; break;
               case 0x00010269: returnValue = PCB; break;
               case 0x0001026a: returnValue = Temperature; break;
               case 0x0001026b: returnValue = ReceiverStatus; break;
               case 0x0001026c: returnValue = ReceiverAlert; break;
               case 0x0001026d: returnValue = Slot1Model; break;
               case 0x0001026e: returnValue = Slot2Model; break;
               case 0x0001026f: returnValue = Slot1FWVersion; break;
               case 0x00010270: returnValue = Slot2FWVersion; break;
               case 0x00010271: returnValue = Slot1PCBVersion; break;
               case 0x00010272: returnValue = Slot2PCBVersion; break;
               case 0x00010273: returnValue = Slot1SerialNumber; break;
               case 0x00010274: returnValue = Slot2SerialNumber; break;
               case 0x00010275: returnValue = Slot1SyncStatus; break;
               case 0x00010276: returnValue = Slot2SyncStatus; break;
               case 0x00010277: returnValue = Slot1Alerts; break;
               case 0x00010278: returnValue = Slot2Alerts; break;
            }
         }
         return returnValue;
      }

      /// <summary>
      /// Writes one property by ID once the path resolves. It returns true whenever the path
      /// resolves, including for an unknown ID or a value the setter rejected, so true only means
      /// that the location matched.
      /// </summary>
      public virtual bool SetValue( CLocationID locationid, uint propertyid, Object value )
      {
         bool returnValue = false;
         object localobj = GetLocalObject(locationid);
         if (localobj != null && localobj is CDialog20RunProps )
         {
            switch(propertyid)
            {
               case 0x00010265:
                  // value is typed object here, so Convert.ToString turns null into an empty
                  // string, which is accepted, and turns other objects into their string form; for
                  // example, the int 42 becomes "42".
                  SerialNumber = Convert.ToString( value );
                  break;
               case 0x00010266:
                  MasterFWVersion = Convert.ToString( value );
                  break;
               case 0x00010267:
                  SlaveFWVersion = Convert.ToString( value );
                  break;
               case 0x00010268:
                  MUXVersion = Convert.ToString( value );
                  break;
               case 0x00010269:
                  PCB = Convert.ToString( value );
                  break;
               case 0x0001026a:
                  Temperature = Convert.ToString( value );
                  break;
               case 0x0001026b:
                  ReceiverStatus = Convert.ToString( value );
                  break;
               case 0x0001026c:
                  ReceiverAlert = Convert.ToString( value );
                  break;
               case 0x0001026d:
                  Slot1Model = Convert.ToString( value );
                  break;
               case 0x0001026e:
                  Slot2Model = Convert.ToString( value );
                  break;
               case 0x0001026f:
                  Slot1FWVersion = Convert.ToString( value );
                  break;
               case 0x00010270:
                  Slot2FWVersion = Convert.ToString( value );
                  break;
               case 0x00010271:
                  Slot1PCBVersion = Convert.ToString( value );
                  break;
               case 0x00010272:
                  Slot2PCBVersion = Convert.ToString( value );
                  break;
               case 0x00010273:
                  Slot1SerialNumber = Convert.ToString( value );
                  break;
               case 0x00010274:
                  Slot2SerialNumber = Convert.ToString( value );
                  break;
               case 0x00010275:
                  Slot1SyncStatus = Convert.ToString( value );
                  break;
               case 0x00010276:
                  Slot2SyncStatus = Convert.ToString( value );
                  break;
               case 0x00010277:
                  // A direct cast: a value that is not a string array throws InvalidCastException;
                  // a null passes the cast and then throws in the setter's loop; an invalid
                  // element throws ArgumentOutOfRangeException. Each exception propagates to the
                  // caller.
                  Slot1Alerts = (String[])value;
                  break;
               case 0x00010278:
                  Slot2Alerts = (String[])value;
                  break;
            }
            returnValue = true;
         }
         return returnValue;
      }


      /// <summary>
      /// Accepts any non-null string of 0 to 50 characters, so the empty string is valid. Used by
      /// the SerialNumber setter and by IsValid.
      /// </summary>
      protected bool IsValidSerialNumber( String serialnumber )
      {
         bool isValid = true;
         if (serialnumber == null || serialnumber.Length < 0  || serialnumber.Length > 50 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidMasterFWVersion( String masterfwversion )
      {
         bool isValid = true;
         if (masterfwversion == null || masterfwversion.Length < 0  || masterfwversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlaveFWVersion( String slavefwversion )
      {
         bool isValid = true;
         if (slavefwversion == null || slavefwversion.Length < 0  || slavefwversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidMUXVersion( String muxversion )
      {
         bool isValid = true;
         if (muxversion == null || muxversion.Length < 0  || muxversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidPCB( String pcb )
      {
         bool isValid = true;
         if (pcb == null || pcb.Length < 0  || pcb.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// The tightest check in the class: at most 10 characters, so an 11-character string fails
      /// while "-12.5 C" (7 characters) passes.
      /// </summary>
      protected bool IsValidTemperature( String temperature )
      {
         bool isValid = true;
         if (temperature == null || temperature.Length < 0  || temperature.Length > 10 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 64 characters.
      /// </summary>
      protected bool IsValidReceiverStatus( String receiverstatus )
      {
         bool isValid = true;
         if (receiverstatus == null || receiverstatus.Length < 0  || receiverstatus.Length > 64 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 64 characters.
      /// </summary>
      protected bool IsValidReceiverAlert( String receiveralert )
      {
         bool isValid = true;
         if (receiveralert == null || receiveralert.Length < 0  || receiveralert.Length > 64 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters; the same rule applies to every other per-slot scalar
      /// below.
      /// </summary>
      protected bool IsValidSlot1Model( String slot1model )
      {
         bool isValid = true;
         if (slot1model == null || slot1model.Length < 0  || slot1model.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot2Model( String slot2model )
      {
         bool isValid = true;
         if (slot2model == null || slot2model.Length < 0  || slot2model.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot1FWVersion( String slot1fwversion )
      {
         bool isValid = true;
         if (slot1fwversion == null || slot1fwversion.Length < 0  || slot1fwversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot2FWVersion( String slot2fwversion )
      {
         bool isValid = true;
         if (slot2fwversion == null || slot2fwversion.Length < 0  || slot2fwversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot1PCBVersion( String slot1pcbversion )
      {
         bool isValid = true;
         if (slot1pcbversion == null || slot1pcbversion.Length < 0  || slot1pcbversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot2PCBVersion( String slot2pcbversion )
      {
         bool isValid = true;
         if (slot2pcbversion == null || slot2pcbversion.Length < 0  || slot2pcbversion.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot1SerialNumber( String slot1serialnumber )
      {
         bool isValid = true;
         if (slot1serialnumber == null || slot1serialnumber.Length < 0  || slot1serialnumber.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot2SerialNumber( String slot2serialnumber )
      {
         bool isValid = true;
         if (slot2serialnumber == null || slot2serialnumber.Length < 0  || slot2serialnumber.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot1SyncStatus( String slot1syncstatus )
      {
         bool isValid = true;
         if (slot1syncstatus == null || slot1syncstatus.Length < 0  || slot1syncstatus.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Non-null and at most 32 characters.
      /// </summary>
      protected bool IsValidSlot2SyncStatus( String slot2syncstatus )
      {
         bool isValid = true;
         if (slot2syncstatus == null || slot2syncstatus.Length < 0  || slot2syncstatus.Length > 32 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Checks a single alert slot, not the whole array: non-null and at most 64 characters. Used
      /// by the array setter, SetSlot1Alerts and IsValid.
      /// </summary>
      protected bool IsValidSlot1Alerts( String slot1alerts )
      {
         bool isValid = true;
         if (slot1alerts == null || slot1alerts.Length < 0  || slot1alerts.Length > 64 )
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Same per-slot rule for slot 2: non-null and at most 64 characters.
      /// </summary>
      protected bool IsValidSlot2Alerts( String slot2alerts )
      {
         bool isValid = true;
         if (slot2alerts == null || slot2alerts.Length < 0  || slot2alerts.Length > 64 )
         {
            isValid = false;
         }
         return isValid;
      }


      /// <summary>
      /// Compares only the path, unlike Equals, which also compares every field.
      /// </summary>
      public bool LocationIDEquals( CLocationID other )
      {
         return _LocationID.Equals(other);
      }

      /// <summary>
      /// Hook for objects addressed beneath this object's path. This class has none, so it returns
      /// null, and GetLocalObject, GetValue and SetValue fail for longer paths unless a derived
      /// class overrides it.
      /// </summary>
      virtual protected object GetLocalObjectFromChild( CLocationID locationid )
      {
         return null;
      }

      /// <summary>
      /// Write counterpart of GetLocalObjectFromChild; returning false makes SetLocalObject report
      /// failure for any deeper path.
      /// </summary>
      virtual protected bool SetLocalObjectToChild( CLocationID locationid, Object obj )
      {
         return false;
      }
#endregion

#region Events

      /// <summary>
      /// Declared virtual, so a derived class may override the event itself; OnPropertyChanged
      /// raises whatever this event holds.
      /// </summary>
      public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Single path for all change events from this class, whether from the setters or from
      /// SetPayloadData's aggregate "Dialog20RunProps" event.
      /// </summary>
      virtual protected void OnPropertyChanged( String name )
      {
         // Skips raising when no handler is attached, or while SetPayloadData has notifications
         // suspended.
         if ( PropertyChanged != null && _SendNotification)
         {
            PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
         }
      }
#endregion
   };
};

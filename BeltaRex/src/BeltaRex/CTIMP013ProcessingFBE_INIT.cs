/*
 * Holds a single byte setting, FBE_INIT_ACTUAL_FIXED_NODES, with a numeric ID and a text label,
 * and converts them to and from the text forms used for sub-block 20. Each setter clamps,
 * validates, and only then stores into the private struct and raises PropertyChanged. The
 * constructors, SetDefaultValues and SetValues all go through those setters. The config, macro and
 * payload methods handle only the one parameter, and GetEPACommandPayload and SetEPACommandPayload
 * must keep the same field width of 3.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using RenneMex;

#endregion

namespace BeltaRex
{
   public class CTIMP013ProcessingFBE_INIT : INotifyPropertyChanged
   {
      #region Private Types

      /// <summary>
      /// Backing fields read and written by the properties, and used directly by Equals and
      /// GetHashCode.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct STIMP013ProcessingFBE_INIT
      {
         public byte FBE_INIT_ACTUAL_FIXED_NODES;
         /// <summary>
         /// The setter caps this at 4294967040.
         /// </summary>
         public uint ID;
         /// <summary>
         /// The constructor sets this to an empty string, so it is non-null before any setter runs.
         /// </summary>
         public string RmrLabel;
      }

      #endregion Private Types

      #region Private Fields

      private STIMP013ProcessingFBE_INIT _TIMP013ProcessingFBE_INIT = new STIMP013ProcessingFBE_INIT();
      private bool _SendNotification = true;

      #endregion Private Fields

      #region Public Constructors

      /// <summary>
      /// Sets the label field to empty, then resets all fields through the virtual
      /// SetDefaultValues, which a derived override replaces.
      /// </summary>
      public CTIMP013ProcessingFBE_INIT()
      {
         _TIMP013ProcessingFBE_INIT.RmrLabel = string.Empty;
         SetDefaultValues();
      }
      /// <summary>
      /// Chains to the default constructor, then copies from the source through the setters. A null
      /// source throws NullReferenceException.
      /// </summary>
      public CTIMP013ProcessingFBE_INIT(CTIMP013ProcessingFBE_INIT timp013processingfbe_init)
         : this()
      {
         SetValues(timp013processingfbe_init);
      }

      #endregion Public Constructors

      #region Destructor

      ~CTIMP013ProcessingFBE_INIT()
      {
      }

      #endregion Destructor

      #region Public Properties

      // Parameter 1
      public byte FBE_INIT_ACTUAL_FIXED_NODES
      {
         get
         {
            return _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES;
         }
         // Caps the value at 16, so 20 is stored as 16. Every value 0..16 then passes validation
         // and raises PropertyChanged.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 16) { tempValue = 16; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_INIT_ACTUAL_FIXED_NODES(tempValue))
            { _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES = tempValue; OnPropertyChanged("FBE_INIT_ACTUAL_FIXED_NODES"); }
         }
      }
      // ID
      public uint ID
      {
         get
         {
            return _TIMP013ProcessingFBE_INIT.ID;
         }
         // Clamps to at most 4294967040, so 4294967295 is stored as 4294967040.
         set
         {
            uint tempValue = value;
            #region Bounds Checking
            if (tempValue > 4294967040) { tempValue = 4294967040; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidID(tempValue))
            { _TIMP013ProcessingFBE_INIT.ID = tempValue; OnPropertyChanged("ID"); }
         }
      }
      // RmrLabel
      public string RmrLabel
      {
         get
         {
            return _TIMP013ProcessingFBE_INIT.RmrLabel;
         }
         // Null, or a label longer than 255 characters, is rejected, and the old label stays with
         // no event.
         set
         {
            string tempValue = value;
            if (IsValidRmrLabel(tempValue))
            { _TIMP013ProcessingFBE_INIT.RmrLabel = tempValue; OnPropertyChanged("RmrLabel"); }
         }
      }
      // The following are static properties that return parameter(s) field values as if this was the
      // class definition instead of the class object.  For example, in other code an EPA device class
      // is refered to as ..DeviceName.ParameterName.  Whereas an object class is ..DeviceName.Object.ParameterName.
      // Property Class ParameterNumber
      public static uint FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber { get { return 1; } }
      // Property Class MaxParameterSize
      public static uint FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_INIT_ACTUAL_FIXED_NODES_PropertyID { get { return 225; } }
      // ID
      // Property Class ParameterNumber
      public static uint ID_ParameterNumber { get { return 0; } }
      // Property Class MaxParameterSize
      public static uint ID_MaxParameterSize { get { return 0; } }
      // Property Class PropertyID
      public static uint ID_PropertyID { get { return 1041; } }
      // RmrLabel
      // Property Class ParameterNumber
      public static uint RmrLabel_ParameterNumber { get { return 0; } }
      // Property Class MaxParameterSize
      public static uint RmrLabel_MaxParameterSize { get { return 0; } }
      // Property Class PropertyID
      public static uint RmrLabel_PropertyID { get { return 65538; } }

      #endregion Public Properties

      #region Public Methods

      /// <summary>
      /// All three assignments go through the setters, leaving 0, 0 and an empty label. Each raises
      /// a notification if a handler is attached.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         #region Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
         FBE_INIT_ACTUAL_FIXED_NODES = 0;
         #endregion Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
         #region ID
         ID = 0;
         #endregion ID
         #region RmrLabel
         RmrLabel = "";
         #endregion RmrLabel
      }
      /// <summary>
      /// Copies through this object's setters, so values are clamped and validated again; the
      /// source must not be null.
      /// </summary>
      public void SetValues(CTIMP013ProcessingFBE_INIT timp013processingfbe_init) // Copy Constructor
      {
         #region Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
         FBE_INIT_ACTUAL_FIXED_NODES = timp013processingfbe_init.FBE_INIT_ACTUAL_FIXED_NODES;
         #endregion Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
         #region ID
         ID = timp013processingfbe_init.ID;
         #endregion ID
         #region RmrLabel
         RmrLabel = timp013processingfbe_init.RmrLabel;
         #endregion RmrLabel
      }

      #endregion Public Methods

      #region Public Overriden Methods

      /// <summary>
      /// Compares the byte, the ID and the label (by string contents); null or another type returns
      /// false.
      /// </summary>
      public override bool Equals(object other)
      {
         #region Check for null
         if (!(other is CTIMP013ProcessingFBE_INIT)) { return false; }
         #endregion Check for null
         #region Check for Equivalence
         if ((_TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES) && (_TIMP013ProcessingFBE_INIT.ID == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.ID) && (_TIMP013ProcessingFBE_INIT.RmrLabel == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.RmrLabel))
         { return true; }
         return false;
         #endregion Check for Equivalence
      }
      /// <summary>
      /// Combines the same three fields Equals compares, so equal objects get equal hashes. A null
      /// label counts as 0, and multiplication wraps on overflow in the default unchecked context.
      /// For a value of 2, ID 5 and a null label: 2*397 = 794, 794 XOR 5 = 799, 799*397 = 317203,
      /// and XOR 0 leaves 317203.
      /// </summary>
      public override int GetHashCode()
      {
         int hash = _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES.GetHashCode();
         hash = (hash * 397) ^ _TIMP013ProcessingFBE_INIT.ID.GetHashCode();
         hash = (hash * 397) ^ (_TIMP013ProcessingFBE_INIT.RmrLabel == null ? 0 : _TIMP013ProcessingFBE_INIT.RmrLabel.GetHashCode());
         return hash;
      }

      #endregion Public Overriden Methods

      #region Public Virtual Methods

      /// <summary>
      /// Short-circuits left to right: returns true as soon as any one of the three checks passes,
      /// and false only when all three fail.
      /// </summary>
      public virtual bool IsValid()
      {
         if ((IsValidFBE_INIT_ACTUAL_FIXED_NODES(_TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES)) || (IsValidID(_TIMP013ProcessingFBE_INIT.ID)) || (IsValidRmrLabel(_TIMP013ProcessingFBE_INIT.RmrLabel)))
         { return true; }
         return false;
      }
      /// <summary>
      /// Prefix is "20,&lt;ID&gt;,"; an ID of 5 gives "20,5,".
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         string configBeginning = string.Format("{0},{1},", (ushort)20, ID);
         GetEPAConfigString(configBeginning, ref configString);
      }
      /// <summary>
      /// Appends a single CRLF-terminated line to configString. With the prefix "20,5," and a value
      /// of 3, the line is "20,5,20,1,3".
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
         #region Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)20, (ushort)1, FBE_INIT_ACTUAL_FIXED_NODES);
         #endregion Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
      }
      /// <summary>
      /// Replaces configString with "20,&lt;ID&gt;", for example "20,5".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         configString = string.Format("{0},{1}", (ushort)20, ID);
      }
      /// <summary>
      /// Sets macrostring to "prefix,value" only for sub-block 20 and parameter 1. Every other
      /// input leaves macrostring unchanged.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         #region Relative Name
         if (subBlockNumber == 20)
         {
            switch (parameterNumber)
            {
                #region Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
                case 1:
                macrostring = string.Format("{0},{1}", prefix, FBE_INIT_ACTUAL_FIXED_NODES);
                break;
               #endregion Parameter 1 (FBE_INIT_ACTUAL_FIXED_NODES)
            }
         }
         return;
         #endregion Relative Name
      }
      /// <summary>
      /// 3 + 0 = 3, returned as the text "3" regardless of the current value.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint payloadLengthValue = FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize + ID_MaxParameterSize;
         payloadLength = string.Format("{0}", payloadLengthValue);
      }
      /// <summary>
      /// Appends the one parameter with width 3 and its decimal digit count. This width must match
      /// the one SetEPACommandPayload reads.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         payload += C1Packet.ConvertNumberToString(FBE_INIT_ACTUAL_FIXED_NODES, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length);
      }
      public virtual void SetEPACommandPayload(string payload)
      {
         int offset = 0;
         // Reads from offset 0 with width 3. Convert.ToByte throws for a number above 255, and the
         // setter then caps anything above 16.
         FBE_INIT_ACTUAL_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
      }

      #endregion Public Virtual Methods

      #region Protected Methods

      #region Validation Methods

      // Parameter 1
      protected bool IsValidFBE_INIT_ACTUAL_FIXED_NODES(byte fbe_init_actual_fixed_nodes)
      {
         // Returns true for 0 through 16 and false for 17 to 255.
         bool isValid = true;
         if (fbe_init_actual_fixed_nodes < 0 || fbe_init_actual_fixed_nodes > 16) { isValid = false; }
         else if (fbe_init_actual_fixed_nodes % 1 != 0 && fbe_init_actual_fixed_nodes != 16) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // ID
      protected bool IsValidID(uint id)
      {
         // Returns true for 0 through 4294967040 and false for the 255 values above it.
         bool isValid = true;
         if (id < 0 || id > 4294967040) { isValid = false; }
         else if (id % 1 != 0 && id != 4294967040) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // RmrLabel
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         // Rejects null and labels longer than 255 characters; an empty string passes.
         bool isValid = true;
         if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) { isValid = false; }
         return isValid;
      }

      #endregion Validation Methods

      #endregion Protected Methods

      #region INotifyPropertyChanged Members

      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(string name)
      {
         // Fires only when a handler is attached and _SendNotification is true. Handlers run
         // synchronously before the setter returns.
         if ((PropertyChanged != null) && (_SendNotification))
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

      #endregion INotifyPropertyChanged Members
   }
}

/*
 * Holds one block of seven byte-sized processing settings plus a numeric ID and a text label, and
 * converts them to and from the text forms used for sub-block 37. Every public setter first clamps
 * the incoming value to its range and then runs the matching IsValid check. Only a value that
 * passes is stored in the private struct and raises PropertyChanged, so a rejected value leaves
 * the old value in place and raises no event. The constructors, SetDefaultValues and SetValues all
 * write through those setters. The EPA methods emit config lines, macro text and a fixed-width
 * payload, and SetEPACommandPayload parses that payload back in the same field order.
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
   //************************************************************************/
   //* Processing Blocks FBE
   //************************************************************************/
   public class CTIMP013ProcessingFBE : INotifyPropertyChanged
   {
      #region Private Types

      /// <summary>
      /// Backing storage for every property. The layout attribute keeps fields in declaration order
      /// with one-byte packing, and picks the platform string encoding for RmrLabel if the struct
      /// is marshalled. Equals reads these fields directly rather than through the properties.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct STIMP013ProcessingFBE
      {
         public byte FBE_TARGET_GAIN_BF;
         public byte FBE_MAX_REQ_FIXED_NODES;
         public byte FBE_DEPTH_MODE;
         public byte FBE_MODE;
         public byte FBE_RING_ELIMINATION;
         public byte FBE_Q;
         public byte FBE_ENABLE;
         /// <summary>
         /// The ID setter caps this at 4294967040, so any larger request is stored as 4294967040.
         /// </summary>
         public uint ID;
         /// <summary>
         /// The constructor sets this to an empty string before any setter runs, so a fresh object
         /// never returns null here; the setter refuses null.
         /// </summary>
         public string RmrLabel;
      }

      #endregion Private Types

      #region Private Fields

      /// <summary>
      /// The struct is a value type held in this field, so every property reads and writes it in
      /// place rather than through a copy.
      /// </summary>
      private STIMP013ProcessingFBE _TIMP013ProcessingFBE = new STIMP013ProcessingFBE();
      /// <summary>
      /// OnPropertyChanged checks this flag together with the presence of subscribers; it starts
      /// true.
      /// </summary>
      private bool _SendNotification = true;

      #endregion Private Fields

      #region Public Constructors

      /// <summary>
      /// Resets every field through the setters, so the object starts with clamped, validated
      /// values.
      /// </summary>
      public CTIMP013ProcessingFBE()
      {
         // Makes the label field non-null before SetDefaultValues runs.
         _TIMP013ProcessingFBE.RmrLabel = string.Empty;
         // SetDefaultValues is virtual, so a derived override runs here before the derived class's
         // constructor body.
         SetDefaultValues();
      }
      /// <summary>
      /// Chains to the default constructor first, so defaults are in place, and then copies every
      /// field from the source through the setters. A null source throws NullReferenceException
      /// when SetValues reads its first property.
      /// </summary>
      public CTIMP013ProcessingFBE(CTIMP013ProcessingFBE timp013processingfbe)
         : this()
      {
         SetValues(timp013processingfbe);
      }

      #endregion Public Constructors

      #region Destructor

      ~CTIMP013ProcessingFBE()
      {
      }

      #endregion Destructor

      #region Public Properties

      // Parameter 1
      public byte FBE_TARGET_GAIN_BF
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF;
         }
         // Clamps to 0..8, so 200 is stored as 8. IsValidFBE_TARGET_GAIN_BF accepts every clamped
         // value, and each accepted write raises PropertyChanged even when the value is unchanged.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 8) { tempValue = 8; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_TARGET_GAIN_BF(tempValue))
            { _TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF = tempValue; OnPropertyChanged("FBE_TARGET_GAIN_BF"); }
         }
      }
      // Parameter 2
      public byte FBE_MAX_REQ_FIXED_NODES
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES;
         }
         // Clamps to 1..16, so 0 becomes 1 and 40 becomes 16. This is why the 0 assigned in
         // SetDefaultValues is stored as 1.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 16) { tempValue = 16; }
            if (tempValue < 1) { tempValue = 1; }
            #endregion Bounds Checking
            if (IsValidFBE_MAX_REQ_FIXED_NODES(tempValue))
            { _TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = tempValue; OnPropertyChanged("FBE_MAX_REQ_FIXED_NODES"); }
         }
      }
      // Parameter 3
      public byte FBE_DEPTH_MODE
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_DEPTH_MODE;
         }
         // Any value above 1 is stored as 1, so the field only ever holds 0 or 1.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 1) { tempValue = 1; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_DEPTH_MODE(tempValue))
            { _TIMP013ProcessingFBE.FBE_DEPTH_MODE = tempValue; OnPropertyChanged("FBE_DEPTH_MODE"); }
         }
      }
      // Parameter 4
      public byte FBE_MODE
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_MODE;
         }
         // Clamped to 0..1 in the same way as FBE_DEPTH_MODE.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 1) { tempValue = 1; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_MODE(tempValue))
            { _TIMP013ProcessingFBE.FBE_MODE = tempValue; OnPropertyChanged("FBE_MODE"); }
         }
      }
      // Parameter 5
      public byte FBE_RING_ELIMINATION
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_RING_ELIMINATION;
         }
         // Clamped to 0..2, so a request of 3 is stored as 2.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 2) { tempValue = 2; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_RING_ELIMINATION(tempValue))
            { _TIMP013ProcessingFBE.FBE_RING_ELIMINATION = tempValue; OnPropertyChanged("FBE_RING_ELIMINATION"); }
         }
      }
      // Parameter 6
      public byte FBE_Q
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_Q;
         }
         // Clamps to 5..10, but IsValidFBE_Q then accepts only 5 and 10. For example, 12 is stored
         // as 10 and 3 is stored as 5. A request of 7 stays 7 after clamping, fails the step test,
         // and the previous value is kept with no event.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 10) { tempValue = 10; }
            if (tempValue < 5) { tempValue = 5; }
            #endregion Bounds Checking
            if (IsValidFBE_Q(tempValue))
            { _TIMP013ProcessingFBE.FBE_Q = tempValue; OnPropertyChanged("FBE_Q"); }
         }
      }
      // Parameter 7
      public byte FBE_ENABLE
      {
         get
         {
            return _TIMP013ProcessingFBE.FBE_ENABLE;
         }
         // Clamped to 0..2, so 3 and above are stored as 2.
         set
         {
            byte tempValue = value;
            #region Bounds Checking
            if (tempValue > 2) { tempValue = 2; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidFBE_ENABLE(tempValue))
            { _TIMP013ProcessingFBE.FBE_ENABLE = tempValue; OnPropertyChanged("FBE_ENABLE"); }
         }
      }
      // ID
      public uint ID
      {
         get
         {
            return _TIMP013ProcessingFBE.ID;
         }
         // Clamps to at most 4294967040, so 4294967295 is stored as 4294967040 and raises an ID
         // notification.
         set
         {
            uint tempValue = value;
            #region Bounds Checking
            if (tempValue > 4294967040) { tempValue = 4294967040; }
            if (tempValue < 0) { tempValue = 0; }
            #endregion Bounds Checking
            if (IsValidID(tempValue))
            { _TIMP013ProcessingFBE.ID = tempValue; OnPropertyChanged("ID"); }
         }
      }
      // RmrLabel
      public string RmrLabel
      {
         get
         {
            return _TIMP013ProcessingFBE.RmrLabel;
         }
         // No clamping here. Null, or a label longer than 255 characters, is rejected outright,
         // and the old label stays with no event.
         set
         {
            string tempValue = value;
            if (IsValidRmrLabel(tempValue))
            { _TIMP013ProcessingFBE.RmrLabel = tempValue; OnPropertyChanged("RmrLabel"); }
         }
      }
      // The following are static properties that return parameter(s) field values as if this was the
      // class definition instead of the class object.  For example, in other code an EPA device class
      // is refered to as ..DeviceName.ParameterName.  Whereas an object class is ..DeviceName.Object.ParameterName.
      // Property Class ParameterNumber
      public static uint FBE_TARGET_GAIN_BF_ParameterNumber { get { return 1; } }
      // Property Class MaxParameterSize
      public static uint FBE_TARGET_GAIN_BF_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_TARGET_GAIN_BF_PropertyID { get { return 274; } }
      // Property Class ParameterNumber
      public static uint FBE_MAX_REQ_FIXED_NODES_ParameterNumber { get { return 2; } }
      // Property Class MaxParameterSize
      public static uint FBE_MAX_REQ_FIXED_NODES_MaxParameterSize { get { return 4; } }
      // Property Class PropertyID
      public static uint FBE_MAX_REQ_FIXED_NODES_PropertyID { get { return 275; } }
      // Property Class ParameterNumber
      public static uint FBE_DEPTH_MODE_ParameterNumber { get { return 3; } }
      // Property Class MaxParameterSize
      public static uint FBE_DEPTH_MODE_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_DEPTH_MODE_PropertyID { get { return 276; } }
      // Property Class ParameterNumber
      public static uint FBE_MODE_ParameterNumber { get { return 4; } }
      // Property Class MaxParameterSize
      public static uint FBE_MODE_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_MODE_PropertyID { get { return 277; } }
      // Property Class ParameterNumber
      public static uint FBE_RING_ELIMINATION_ParameterNumber { get { return 5; } }
      // Property Class MaxParameterSize
      public static uint FBE_RING_ELIMINATION_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_RING_ELIMINATION_PropertyID { get { return 278; } }
      // Property Class ParameterNumber
      public static uint FBE_Q_ParameterNumber { get { return 6; } }
      // Property Class MaxParameterSize
      public static uint FBE_Q_MaxParameterSize { get { return 4; } }
      // Property Class PropertyID
      public static uint FBE_Q_PropertyID { get { return 279; } }
      // Property Class ParameterNumber
      public static uint FBE_ENABLE_ParameterNumber { get { return 7; } }
      // Property Class MaxParameterSize
      public static uint FBE_ENABLE_MaxParameterSize { get { return 3; } }
      // Property Class PropertyID
      public static uint FBE_ENABLE_PropertyID { get { return 280; } }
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
      /// Resets every field through its setter, so each assignment is clamped and raises its own
      /// PropertyChanged. The stored result is 0 for every byte except FBE_MAX_REQ_FIXED_NODES,
      /// which clamps to 1, and FBE_Q, which is 5. ID becomes 0 and the label becomes empty.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         #region Parameter 1 (FBE_TARGET_GAIN_BF)
         FBE_TARGET_GAIN_BF = 0;
         #endregion Parameter 1 (FBE_TARGET_GAIN_BF)
         #region Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         // 0 is below this setter's range, so the field ends up as 1.
         FBE_MAX_REQ_FIXED_NODES = 0;
         #endregion Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         #region Parameter 3 (FBE_DEPTH_MODE)
         FBE_DEPTH_MODE = 0;
         #endregion Parameter 3 (FBE_DEPTH_MODE)
         #region Parameter 4 (FBE_MODE)
         FBE_MODE = 0;
         #endregion Parameter 4 (FBE_MODE)
         #region Parameter 5 (FBE_RING_ELIMINATION)
         FBE_RING_ELIMINATION = 0;
         #endregion Parameter 5 (FBE_RING_ELIMINATION)
         #region Parameter 6 (FBE_Q)
         // 5 is the lower of the two values IsValidFBE_Q accepts; the other is 10.
         FBE_Q = 5;
         #endregion Parameter 6 (FBE_Q)
         #region Parameter 7 (FBE_ENABLE)
         FBE_ENABLE = 0;
         #endregion Parameter 7 (FBE_ENABLE)
         #region ID
         ID = 0;
         #endregion ID
         #region RmrLabel
         RmrLabel = "";
         #endregion RmrLabel
      }
      /// <summary>
      /// Copies the source's values through this object's setters, so each value is clamped and
      /// validated again. One PropertyChanged event is raised per accepted field, in parameter
      /// order, then ID, then RmrLabel. The source must not be null.
      /// </summary>
      public void SetValues(CTIMP013ProcessingFBE timp013processingfbe) // Copy Constructor
      {
         #region Parameter 1 (FBE_TARGET_GAIN_BF)
         FBE_TARGET_GAIN_BF = timp013processingfbe.FBE_TARGET_GAIN_BF;
         #endregion Parameter 1 (FBE_TARGET_GAIN_BF)
         #region Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         FBE_MAX_REQ_FIXED_NODES = timp013processingfbe.FBE_MAX_REQ_FIXED_NODES;
         #endregion Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         #region Parameter 3 (FBE_DEPTH_MODE)
         FBE_DEPTH_MODE = timp013processingfbe.FBE_DEPTH_MODE;
         #endregion Parameter 3 (FBE_DEPTH_MODE)
         #region Parameter 4 (FBE_MODE)
         FBE_MODE = timp013processingfbe.FBE_MODE;
         #endregion Parameter 4 (FBE_MODE)
         #region Parameter 5 (FBE_RING_ELIMINATION)
         FBE_RING_ELIMINATION = timp013processingfbe.FBE_RING_ELIMINATION;
         #endregion Parameter 5 (FBE_RING_ELIMINATION)
         #region Parameter 6 (FBE_Q)
         FBE_Q = timp013processingfbe.FBE_Q;
         #endregion Parameter 6 (FBE_Q)
         #region Parameter 7 (FBE_ENABLE)
         FBE_ENABLE = timp013processingfbe.FBE_ENABLE;
         #endregion Parameter 7 (FBE_ENABLE)
         #region ID
         ID = timp013processingfbe.ID;
         #endregion ID
         #region RmrLabel
         RmrLabel = timp013processingfbe.RmrLabel;
         #endregion RmrLabel
      }

      #endregion Public Methods

      #region Public Overriden Methods

      /// <summary>
      /// Value equality over all nine struct fields, including ID and RmrLabel.
      /// </summary>
      public override bool Equals(object other)
      {
         #region Check for null
         // A null reference or an object of another type fails the is test and returns false.
         if (!(other is CTIMP013ProcessingFBE)) { return false; }
         #endregion Check for null

         #region Check for Equivalence
         // RmrLabel is compared with the string == operator, which compares contents ordinally, so
         // two distinct string instances with the same characters match.
         if ((_TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF)
             && (_TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES)
             && (_TIMP013ProcessingFBE.FBE_DEPTH_MODE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_DEPTH_MODE)
             && (_TIMP013ProcessingFBE.FBE_MODE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_MODE)
             && (_TIMP013ProcessingFBE.FBE_RING_ELIMINATION == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_RING_ELIMINATION)
             && (_TIMP013ProcessingFBE.FBE_Q == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_Q)
             && (_TIMP013ProcessingFBE.FBE_ENABLE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_ENABLE)
             && (_TIMP013ProcessingFBE.ID == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.ID)
             && (_TIMP013ProcessingFBE.RmrLabel == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.RmrLabel))
         { return true; }
         return false;
         #endregion Check for Equivalence
      }
      /// <summary>
      /// Returns the default object hash for this instance; field values are not combined.
      /// </summary>
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      #endregion Public Overriden Methods

      #region Public Virtual Methods

      /// <summary>
      /// Evaluates the field checks left to right with short-circuiting. It returns true as soon as
      /// any one field passes its own check, and false only when every check fails.
      /// </summary>
      public virtual bool IsValid()
      {
         if ((IsValidFBE_TARGET_GAIN_BF(_TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF))
             || (IsValidFBE_MAX_REQ_FIXED_NODES(_TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES))
             || (IsValidFBE_DEPTH_MODE(_TIMP013ProcessingFBE.FBE_DEPTH_MODE))
             || (IsValidFBE_MODE(_TIMP013ProcessingFBE.FBE_MODE))
             || (IsValidFBE_RING_ELIMINATION(_TIMP013ProcessingFBE.FBE_RING_ELIMINATION))
             || (IsValidFBE_Q(_TIMP013ProcessingFBE.FBE_Q))
             || (IsValidFBE_ENABLE(_TIMP013ProcessingFBE.FBE_ENABLE))
             || (IsValidID(_TIMP013ProcessingFBE.ID))
             || (IsValidRmrLabel(_TIMP013ProcessingFBE.RmrLabel)))
         { return true; }
         return false;
      }
      /// <summary>
      /// Builds the prefix "37,&lt;ID&gt;," and delegates to the two-argument overload; an ID of 5
      /// gives "37,5,".
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         string configBeginning = string.Format("{0},{1},", (ushort)37, ID);
         GetEPAConfigString(configBeginning, ref configString);
      }
      /// <summary>
      /// Appends one CRLF-terminated line per parameter, 1 through 7, to whatever configString
      /// already holds; ID and RmrLabel get no line of their own. With the prefix "37,5," and an
      /// FBE_Q of 10, the sixth line is "37,5,37,6,10". If configString is null, += simply starts
      /// from an empty string.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
         #region Parameter 1 (FBE_TARGET_GAIN_BF)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)1, FBE_TARGET_GAIN_BF);
         #endregion Parameter 1 (FBE_TARGET_GAIN_BF)
         #region Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)2, FBE_MAX_REQ_FIXED_NODES);
         #endregion Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
         #region Parameter 3 (FBE_DEPTH_MODE)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)3, FBE_DEPTH_MODE);
         #endregion Parameter 3 (FBE_DEPTH_MODE)
         #region Parameter 4 (FBE_MODE)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)4, FBE_MODE);
         #endregion Parameter 4 (FBE_MODE)
         #region Parameter 5 (FBE_RING_ELIMINATION)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)5, FBE_RING_ELIMINATION);
         #endregion Parameter 5 (FBE_RING_ELIMINATION)
         #region Parameter 6 (FBE_Q)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)6, FBE_Q);
         #endregion Parameter 6 (FBE_Q)
         #region Parameter 7 (FBE_ENABLE)
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)37, (ushort)7, FBE_ENABLE);
         #endregion Parameter 7 (FBE_ENABLE)
      }
      /// <summary>
      /// Replaces configString with only the sub-block number and ID, for example "37,5", and adds
      /// no parameter lines.
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         configString = string.Format("{0},{1}", (ushort)37, ID);
      }
      /// <summary>
      /// Writes "prefix,value" into macrostring only when subBlockNumber is 37 and parameterNumber
      /// is 1 through 7. Any other combination returns with macrostring exactly as passed in.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         #region Relative Name
         if (subBlockNumber == 37)
         {
            switch (parameterNumber)
            {
                #region Parameter 1 (FBE_TARGET_GAIN_BF)
               // The case numbers match the *_ParameterNumber properties and the parameter field
               // of each config line.
               case 1:
                  macrostring = string.Format("{0},{1}", prefix, FBE_TARGET_GAIN_BF);
                  return;
               #endregion Parameter 1 (FBE_TARGET_GAIN_BF)
                #region Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
               case 2:
                  macrostring = string.Format("{0},{1}", prefix, FBE_MAX_REQ_FIXED_NODES);
                  return;
               #endregion Parameter 2 (FBE_MAX_REQ_FIXED_NODES)
                #region Parameter 3 (FBE_DEPTH_MODE)
               case 3:
                  macrostring = string.Format("{0},{1}", prefix, FBE_DEPTH_MODE);
                  return;
               #endregion Parameter 3 (FBE_DEPTH_MODE)
                #region Parameter 4 (FBE_MODE)
               case 4:
                  macrostring = string.Format("{0},{1}", prefix, FBE_MODE);
                  return;
               #endregion Parameter 4 (FBE_MODE)
                #region Parameter 5 (FBE_RING_ELIMINATION)
               case 5:
                  macrostring = string.Format("{0},{1}", prefix, FBE_RING_ELIMINATION);
                  return;
               #endregion Parameter 5 (FBE_RING_ELIMINATION)
                #region Parameter 6 (FBE_Q)
               case 6:
                  macrostring = string.Format("{0},{1}", prefix, FBE_Q);
                  return;
               #endregion Parameter 6 (FBE_Q)
                #region Parameter 7 (FBE_ENABLE)
               case 7:
                  macrostring = string.Format("{0},{1}", prefix, FBE_ENABLE);
                  return;
                #endregion Parameter 7 (FBE_ENABLE)
               default:
                  return;
            }
         }
         return;
         #endregion Relative Name
      }
      /// <summary>
      /// Sums the fixed MaxParameterSize of each parameter plus ID: 3+4+3+3+3+4+3+0 = 23, returned
      /// as the text "23". The result never depends on the current values.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint payloadLengthValue = FBE_TARGET_GAIN_BF_MaxParameterSize
                                   + FBE_MAX_REQ_FIXED_NODES_MaxParameterSize
                                   + FBE_DEPTH_MODE_MaxParameterSize
                                   + FBE_MODE_MaxParameterSize
                                   + FBE_RING_ELIMINATION_MaxParameterSize
                                   + FBE_Q_MaxParameterSize
                                   + FBE_ENABLE_MaxParameterSize
                                   + ID_MaxParameterSize;
         payloadLength = string.Format("{0}", payloadLengthValue);
      }
      /// <summary>
      /// Appends the seven parameters in parameter-number order. Each is passed to
      /// C1Packet.ConvertNumberToString with its maximum size and the digit count of its decimal
      /// text. SetEPACommandPayload reads them back in the same order with the same sizes, so the
      /// two methods must change together.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // For example, an FBE_TARGET_GAIN_BF of 8 is passed with size 3 and length 1.
         payload += C1Packet.ConvertNumberToString(FBE_TARGET_GAIN_BF, FBE_TARGET_GAIN_BF_MaxParameterSize, FBE_TARGET_GAIN_BF.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_MAX_REQ_FIXED_NODES, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize, FBE_MAX_REQ_FIXED_NODES.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_DEPTH_MODE, FBE_DEPTH_MODE_MaxParameterSize, FBE_DEPTH_MODE.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_MODE, FBE_MODE_MaxParameterSize, FBE_MODE.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_RING_ELIMINATION, FBE_RING_ELIMINATION_MaxParameterSize, FBE_RING_ELIMINATION.ToString().Length);
         // FBE_Q always has two digits here when it is 10 and one when it is 5, with size 4.
         payload += C1Packet.ConvertNumberToString(FBE_Q, FBE_Q_MaxParameterSize, FBE_Q.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_ENABLE, FBE_ENABLE_MaxParameterSize, FBE_ENABLE.ToString().Length);
      }
      /// <summary>
      /// Parses the fields in the order GetEPACommandPayload wrote them. offset is passed by
      /// reference, so each ConvertStringToNumber call starts where the previous one stopped.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
         int offset = 0;
         // Each parsed number goes through Convert.ToByte, which throws if it is outside 0..255,
         // and then through the clamping setter. So an in-range but invalid value, such as an
         // FBE_Q of 7, is dropped and the old value kept.
         FBE_TARGET_GAIN_BF = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_TARGET_GAIN_BF_MaxParameterSize));
         FBE_MAX_REQ_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
         FBE_DEPTH_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_DEPTH_MODE_MaxParameterSize));
         FBE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_MODE_MaxParameterSize));
         FBE_RING_ELIMINATION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_RING_ELIMINATION_MaxParameterSize));
         FBE_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_Q_MaxParameterSize));
         FBE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_ENABLE_MaxParameterSize));
      }

      #endregion Public Virtual Methods

      #region Protected Methods

      #region Validation Methods

      // Parameter 1
      protected bool IsValidFBE_TARGET_GAIN_BF(byte fbe_target_gain_bf)
      {
         // Returns true for every value from 0 to 8 and false for 9 to 255.
         bool isValid = true;
         if (fbe_target_gain_bf < 0 || fbe_target_gain_bf > 8) { isValid = false; }
         else if (fbe_target_gain_bf % 1 != 0 && fbe_target_gain_bf != 8) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 2
      protected bool IsValidFBE_MAX_REQ_FIXED_NODES(byte fbe_max_req_fixed_nodes)
      {
         // Returns true for 1 through 16; 0 and anything above 16 give false.
         bool isValid = true;
         if (fbe_max_req_fixed_nodes < 1 || fbe_max_req_fixed_nodes > 16) { isValid = false; }
         else if ((fbe_max_req_fixed_nodes - 1) % 1 != 0 && fbe_max_req_fixed_nodes != 16) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 3
      protected bool IsValidFBE_DEPTH_MODE(byte fbe_depth_mode)
      {
         // Returns true only for 0 and 1.
         bool isValid = true;
         if (fbe_depth_mode < 0 || fbe_depth_mode > 1) { isValid = false; }
         else if (fbe_depth_mode % 1 != 0 && fbe_depth_mode != 1) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 4
      protected bool IsValidFBE_MODE(byte fbe_mode)
      {
         // Returns true only for 0 and 1.
         bool isValid = true;
         if (fbe_mode < 0 || fbe_mode > 1) { isValid = false; }
         else if (fbe_mode % 1 != 0 && fbe_mode != 1) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 5
      protected bool IsValidFBE_RING_ELIMINATION(byte fbe_ring_elimination)
      {
         // Returns true for 0, 1 and 2.
         bool isValid = true;
         if (fbe_ring_elimination < 0 || fbe_ring_elimination > 2) { isValid = false; }
         else if (fbe_ring_elimination % 1 != 0 && fbe_ring_elimination != 2) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 6
      protected bool IsValidFBE_Q(byte fbe_q)
      {
         // Returns true only for 5 and 10. Within the range, the step test needs (value - 5) to be
         // a multiple of 5. So 5 gives 0 and passes, 10 passes by the explicit exception, and 6 to
         // 9 leave remainders 1 to 4 and fail.
         bool isValid = true;
         if (fbe_q < 5 || fbe_q > 10) { isValid = false; }
         else if ((fbe_q - 5) % 5 != 0 && fbe_q != 10) { isValid = false; } // Checks for a valid step value, else set isValid to false
         return isValid;
      }
      // Parameter 7
      protected bool IsValidFBE_ENABLE(byte fbe_enable)
      {
         // Returns true for 0, 1 and 2.
         bool isValid = true;
         if (fbe_enable < 0 || fbe_enable > 2) { isValid = false; }
         else if (fbe_enable % 1 != 0 && fbe_enable != 2) { isValid = false; } // Checks for a valid step value, else set isValid to false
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

      /// <summary>
      /// Raised by every accepted setter write, carrying the property name passed to
      /// OnPropertyChanged.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(string name)
      {
         // Fires only when at least one handler is attached and _SendNotification is true.
         // Handlers run synchronously on the caller's thread before the setter returns.
         if ((PropertyChanged != null) && (_SendNotification))
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

      #endregion INotifyPropertyChanged Members
   }
}

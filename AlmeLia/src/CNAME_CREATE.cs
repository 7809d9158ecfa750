/*
 * Holds one set of NAME_CREATE parameters (six decimals, two strings, an ID and a Label) and
 * converts them to and from a binary packet payload, comma-separated configuration lines, macro
 * strings and a fixed-width command string. Each numeric setter first clamps its input to the
 * range and then stores it only if the matching IsValid check passes; string setters only check.
 * Each accepted write raises PropertyChanged, and a rejected value is dropped silently. Static
 * metadata properties publish each parameter's range, step, description, ordinal and wire size,
 * and the EPA methods read some of them. GetPayloadData and SetPayloadData share one field order,
 * as do GetEPACommandPayload and SetEPACommandPayload, so each pair must change together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CNAME_CREATE : INotifyPropertyChanged
    {
       #region Constructors

        /// <summary>
        /// Strings go straight into the struct so that no string field is null before any setter
        /// runs. SetDefaultValues then routes every field through its setter. Because it is
        /// virtual, a derived override runs here before the derived class's constructor body.
        /// </summary>
        public CNAME_CREATE()
        {
           _NAME_CREATE.NAME_CREATE_NM = string.Empty;
           _NAME_CREATE.NAME_CREATE_MSG = string.Empty;
           _NAME_CREATE.Label = string.Empty;
           SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults through this(), then copies every value, ID included, through
        /// the public setters, so each copied value is clamped and checked again. A null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CNAME_CREATE(CNAME_CREATE name_create)
            : this()
        {
            SetValues(name_create);
        }

        ~CNAME_CREATE()
        {
        }
      #endregion

      #region Parameter Property Fields
      /// <summary>
      /// The single value store for all ten parameters. The properties read and write its fields,
      /// while Equals and GetHashCode read them directly without going through the setters.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct SNAME_CREATE
        {
         public decimal NAME_CREATE_NML; // [-999.000 to 9999.000]  Default = 0
         public string  NAME_CREATE_NM;  // [-  to -]  Default = 
         public decimal NAME_CREATE_O1;  // [-9.000 to 99.000]  Default = 0
         public decimal NAME_CREATE_EPT; // [-9.000 to 99.000]  Default = 0
         public decimal NAME_CREATE_EPNI;  // [-999.000 to 9999.000]  Default = 0
         public decimal NAME_CREATE_EPNF;  // [-999.000 to 9999.000]  Default = 0
         public decimal NAME_CREATE_MSGL;  // [-999.000 to 9999.000]  Default = 0
         public string  NAME_CREATE_MSG; // [-  to -]  Default = 
         public uint    ID;              // [-  to -]  Default = 
         public string  Label;              // [-  to -]  Default = 
        }
        /// <summary>
        /// A struct held in a field, so the setters change its fields in place and no copy is made
        /// per write.
        /// </summary>
        private SNAME_CREATE _NAME_CREATE;
      #endregion

      #region Parameter Properties
      /// <summary>
      /// Setters clamp, then validate. A value that stays in range but fails the step check leaves
      /// the old value and raises no event.
      /// </summary>
      public decimal NAME_CREATE_NML
      {
         get { return _NAME_CREATE.NAME_CREATE_NML; }
         set
         {
            decimal targetValue = value;

            // Limits are written in thousandths: 9999000/1000m is 9999 and -999000/1000m is -999.
            // Setting 12000 therefore stores 9999, which passes validation because it is the
            // maximum.
            if (targetValue > 9999000/1000m)
            {
               targetValue = 9999000/1000m;
            }
            if (targetValue < -999000/1000m)
            {
               targetValue = -999000/1000m;
            }
            if (IsValidNAME_CREATE_NML(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_NML = targetValue;
               OnPropertyChanged("NAME_CREATE_NML");
            }         
         }
      }
      /// <summary>
      /// Strings are not trimmed or shortened. A null value or one longer than 8192 characters is
      /// ignored and the previous name stays.
      /// </summary>
      public string NAME_CREATE_NM
      {
         get { return _NAME_CREATE.NAME_CREATE_NM; }
         set
         {
            string targetValue = value;

            if (IsValidNAME_CREATE_NM(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_NM = targetValue;
               OnPropertyChanged("NAME_CREATE_NM");
            }         
         }
      }
      /// <summary>
      /// Same clamp-then-validate pattern as NAME_CREATE_NML, with a narrower range.
      /// </summary>
      public decimal NAME_CREATE_O1
      {
         get { return _NAME_CREATE.NAME_CREATE_O1; }
         set
         {
            decimal targetValue = value;

            // 99000/1000m is 99 and -9000/1000m is -9. Setting 150 stores 99, while 1.234 stays in
            // range but fails the 0.01 step and the old value remains.
            if (targetValue > 99000/1000m)
            {
               targetValue = 99000/1000m;
            }
            if (targetValue < -9000/1000m)
            {
               targetValue = -9000/1000m;
            }
            if (IsValidNAME_CREATE_O1(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_O1 = targetValue;
               OnPropertyChanged("NAME_CREATE_O1");
            }         
         }
      }
      /// <summary>
      /// Uses the same limits and step as NAME_CREATE_O1.
      /// </summary>
      public decimal NAME_CREATE_EPT
      {
         get { return _NAME_CREATE.NAME_CREATE_EPT; }
         set
         {
            decimal targetValue = value;

            if (targetValue > 99000/1000m)
            {
               targetValue = 99000/1000m;
            }
            if (targetValue < -9000/1000m)
            {
               targetValue = -9000/1000m;
            }
            if (IsValidNAME_CREATE_EPT(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_EPT = targetValue;
               OnPropertyChanged("NAME_CREATE_EPT");
            }         
         }
      }
      /// <summary>
      /// Uses the same limits and step as NAME_CREATE_NML.
      /// </summary>
      public decimal NAME_CREATE_EPNI
      {
         get { return _NAME_CREATE.NAME_CREATE_EPNI; }
         set
         {
            decimal targetValue = value;

            if (targetValue > 9999000/1000m)
            {
               targetValue = 9999000/1000m;
            }
            if (targetValue < -999000/1000m)
            {
               targetValue = -999000/1000m;
            }
            if (IsValidNAME_CREATE_EPNI(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_EPNI = targetValue;
               OnPropertyChanged("NAME_CREATE_EPNI");
            }         
         }
      }
      /// <summary>
      /// Uses the same limits and step as NAME_CREATE_NML.
      /// </summary>
      public decimal NAME_CREATE_EPNF
      {
         get { return _NAME_CREATE.NAME_CREATE_EPNF; }
         set
         {
            decimal targetValue = value;

            if (targetValue > 9999000/1000m)
            {
               targetValue = 9999000/1000m;
            }
            if (targetValue < -999000/1000m)
            {
               targetValue = -999000/1000m;
            }
            if (IsValidNAME_CREATE_EPNF(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_EPNF = targetValue;
               OnPropertyChanged("NAME_CREATE_EPNF");
            }         
         }
      }
      /// <summary>
      /// Uses the same limits and step as NAME_CREATE_NML. SetEPACommandPayload also reads this
      /// value as the character count of the message that follows.
      /// </summary>
      public decimal NAME_CREATE_MSGL
      {
         get { return _NAME_CREATE.NAME_CREATE_MSGL; }
         set
         {
            decimal targetValue = value;

            if (targetValue > 9999000/1000m)
            {
               targetValue = 9999000/1000m;
            }
            if (targetValue < -999000/1000m)
            {
               targetValue = -999000/1000m;
            }
            if (IsValidNAME_CREATE_MSGL(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_MSGL = targetValue;
               OnPropertyChanged("NAME_CREATE_MSGL");
            }         
         }
      }
      /// <summary>
      /// Same rule as NAME_CREATE_NM: null or more than 8192 characters is ignored.
      /// </summary>
      public string NAME_CREATE_MSG
      {
         get { return _NAME_CREATE.NAME_CREATE_MSG; }
         set
         {
            string targetValue = value;

            if (IsValidNAME_CREATE_MSG(targetValue))
            {
               _NAME_CREATE.NAME_CREATE_MSG = targetValue;
               OnPropertyChanged("NAME_CREATE_MSG");
            }         
         }
      }
      /// <summary>
      /// Values above 4294967040 are lowered to that bound before the check, so every assignment is
      /// stored.
      /// </summary>
      public uint ID
      {
         get { return _NAME_CREATE.ID; }
         set
         {
            uint targetValue = value;

            if (targetValue > 4294967040)
            {
               targetValue = 4294967040;
            }
            if (targetValue < 0)
            {
               targetValue = 0;
            }
            if (IsValidID(targetValue))
            {
               _NAME_CREATE.ID = targetValue;
               OnPropertyChanged("ID");
            }         
         }
      }
      /// <summary>
      /// Accepts any non-null string of up to 255 characters, which matches Label_Max. Longer
      /// strings are ignored, not cut.
      /// </summary>
      public string Label
      {
         get { return _NAME_CREATE.Label; }
         set
         {
            string targetValue = value;

            if (IsValidLabel(targetValue))
            {
               _NAME_CREATE.Label = targetValue;
               OnPropertyChanged("Label");
            }         
         }
      }
      #endregion

      #region Parameter Metadata
      /// <summary>
      /// Character-length bounds for the name and message strings. Both the metadata getters and
      /// the string validators read them.
      /// </summary>
      const uint cNAME_CREATE_NM_Max = 8192;
      const uint cNAME_CREATE_NM_Min = 0;
      const uint cNAME_CREATE_MSG_Max = 8192;
      const uint cNAME_CREATE_MSG_Min = 0;

      #region Max and Min values

      public static decimal NAME_CREATE_NML_Max
      {
         get { return 9999000/1000m; }
      }
      public static decimal NAME_CREATE_NML_Min
      {
         get { return -999000/1000m; }
      }
      public static decimal NAME_CREATE_NML_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_NML_Increment
      {
         // 10/1000m is a step of 0.01. The validators enforce the same step as a multiple of 10
         // thousandths.
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_NML_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_NML_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_NML_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_NML_Description
      {
         get { return "Name Length"; }
      }
      /// <summary>
      /// The parameter numbers 0 to 7 match the second field written by GetEPAConfigString and the
      /// case labels in GetEPAMacroString.
      /// </summary>
      public static uint NAME_CREATE_NML_ParameterNumber
      {
         get { return 0; }
      }
      /// <summary>
      /// Read by GetEPAPayloadLength and passed as the width to C1Packet.ConvertNumberToString and
      /// ConvertStringToNumber in the command-payload methods.
      /// </summary>
      public static uint NAME_CREATE_NML_MaxParameterSize
      {
         get { return 4; }
      }
      public static uint NAME_CREATE_NML_PropertyID
      {
         get { return 1513; }
      }
      /// <summary>
      /// For the string parameters, Max and Min are character counts, not numeric limits.
      /// </summary>
      public static uint NAME_CREATE_NM_Max
      {
         get { return cNAME_CREATE_NM_Max; }
      }
      public static uint NAME_CREATE_NM_Min
      {
         get { return cNAME_CREATE_NM_Min; }
      }
      public static uint NAME_CREATE_NM_Default
      {
         get { return 0; }
      }
      public static uint NAME_CREATE_NM_Increment
      {
         get { return 1; }
      }
      public static byte NAME_CREATE_NM_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_NM_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_NM_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_NM_Description
      {
         get { return "Name"; }
      }
      public static uint NAME_CREATE_NM_ParameterNumber
      {
         get { return 1; }
      }
      /// <summary>
      /// String parameters report size 0, so they add nothing to the total in GetEPAPayloadLength.
      /// </summary>
      public static uint NAME_CREATE_NM_MaxParameterSize
      {
         get { return 0; }
      }
      public static uint NAME_CREATE_NM_PropertyID
      {
         get { return 1514; }
      }
      public static decimal NAME_CREATE_O1_Max
      {
         get { return 99000/1000m; }
      }
      public static decimal NAME_CREATE_O1_Min
      {
         get { return -9000/1000m; }
      }
      public static decimal NAME_CREATE_O1_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_O1_Increment
      {
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_O1_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_O1_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_O1_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_O1_Description
      {
         get { return "Option One"; }
      }
      public static uint NAME_CREATE_O1_ParameterNumber
      {
         get { return 2; }
      }
      public static uint NAME_CREATE_O1_MaxParameterSize
      {
         get { return 2; }
      }
      public static uint NAME_CREATE_O1_PropertyID
      {
         get { return 1515; }
      }
      public static decimal NAME_CREATE_EPT_Max
      {
         get { return 99000/1000m; }
      }
      public static decimal NAME_CREATE_EPT_Min
      {
         get { return -9000/1000m; }
      }
      public static decimal NAME_CREATE_EPT_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_EPT_Increment
      {
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_EPT_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_EPT_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_EPT_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_EPT_Description
      {
         get { return "Endpoint Type"; }
      }
      public static uint NAME_CREATE_EPT_ParameterNumber
      {
         get { return 3; }
      }
      public static uint NAME_CREATE_EPT_MaxParameterSize
      {
         get { return 2; }
      }
      public static uint NAME_CREATE_EPT_PropertyID
      {
         get { return 1516; }
      }
      public static decimal NAME_CREATE_EPNI_Max
      {
         get { return 9999000/1000m; }
      }
      public static decimal NAME_CREATE_EPNI_Min
      {
         get { return -999000/1000m; }
      }
      public static decimal NAME_CREATE_EPNI_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_EPNI_Increment
      {
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_EPNI_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_EPNI_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_EPNI_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_EPNI_Description
      {
         get { return "Endpoint Number Initial"; }
      }
      public static uint NAME_CREATE_EPNI_ParameterNumber
      {
         get { return 4; }
      }
      public static uint NAME_CREATE_EPNI_MaxParameterSize
      {
         get { return 4; }
      }
      public static uint NAME_CREATE_EPNI_PropertyID
      {
         get { return 1517; }
      }
      public static decimal NAME_CREATE_EPNF_Max
      {
         get { return 9999000/1000m; }
      }
      public static decimal NAME_CREATE_EPNF_Min
      {
         get { return -999000/1000m; }
      }
      public static decimal NAME_CREATE_EPNF_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_EPNF_Increment
      {
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_EPNF_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_EPNF_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_EPNF_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_EPNF_Description
      {
         get { return "Endpoint Number Final"; }
      }
      public static uint NAME_CREATE_EPNF_ParameterNumber
      {
         get { return 5; }
      }
      public static uint NAME_CREATE_EPNF_MaxParameterSize
      {
         get { return 4; }
      }
      public static uint NAME_CREATE_EPNF_PropertyID
      {
         get { return 1518; }
      }
      public static decimal NAME_CREATE_MSGL_Max
      {
         get { return 9999000/1000m; }
      }
      public static decimal NAME_CREATE_MSGL_Min
      {
         get { return -999000/1000m; }
      }
      public static decimal NAME_CREATE_MSGL_Default
      {
         get { return 0/1000m; }
      }
      public static decimal NAME_CREATE_MSGL_Increment
      {
         get { return 10/1000m; }
      }
      public static byte NAME_CREATE_MSGL_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_MSGL_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_MSGL_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_MSGL_Description
      {
         get { return "Message Length"; }
      }
      public static uint NAME_CREATE_MSGL_ParameterNumber
      {
         get { return 6; }
      }
      public static uint NAME_CREATE_MSGL_MaxParameterSize
      {
         get { return 4; }
      }
      public static uint NAME_CREATE_MSGL_PropertyID
      {
         get { return 1519; }
      }
      public static uint NAME_CREATE_MSG_Max
      {
         get { return cNAME_CREATE_MSG_Max; }
      }
      public static uint NAME_CREATE_MSG_Min
      {
         get { return cNAME_CREATE_MSG_Min; }
      }
      public static uint NAME_CREATE_MSG_Default
      {
         get { return 0; }
      }
      public static uint NAME_CREATE_MSG_Increment
      {
         get { return 1; }
      }
      public static byte NAME_CREATE_MSG_Precision
      {
         get { return 1; }
      }
      public static bool NAME_CREATE_MSG_ReadOnly
      {
         get { return false; }
      }
      public static uint NAME_CREATE_MSG_ArrayCount
      {
         get { return 0; }
      }
      public static string NAME_CREATE_MSG_Description
      {
         get { return "Message"; }
      }
      public static uint NAME_CREATE_MSG_ParameterNumber
      {
         get { return 7; }
      }
      public static uint NAME_CREATE_MSG_MaxParameterSize
      {
         get { return 0; }
      }
      public static uint NAME_CREATE_MSG_PropertyID
      {
         get { return 1520; }
      }
      /// <summary>
      /// The same bound that the ID setter clamps to and that IsValidID enforces.
      /// </summary>
      public static uint ID_Max
      {
         get { return 4294967040; }
      }
      public static uint ID_Min
      {
         get { return 0; }
      }
      public static uint ID_Default
      {
         get { return 0; }
      }
      public static uint ID_Increment
      {
         get { return 1; }
      }
      public static byte ID_Precision
      {
         get { return 1; }
      }
      public static bool ID_ReadOnly
      {
         get { return false; }
      }
      public static uint ID_ArrayCount
      {
         get { return 0; }
      }
      public static string ID_Description
      {
         get { return ""; }
      }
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
         get { return 1582; }
      }
      /// <summary>
      /// Matches the literal 255 used in IsValidLabel.
      /// </summary>
      public static uint Label_Max
      {
         get { return 255; }
      }
      public static uint Label_Min
      {
         get { return 0; }
      }
      public static uint Label_Default
      {
         get { return 0; }
      }
      public static uint Label_Increment
      {
         get { return 1; }
      }
      public static byte Label_Precision
      {
         get { return 1; }
      }
      public static bool Label_ReadOnly
      {
         get { return false; }
      }
      public static uint Label_ArrayCount
      {
         get { return 0; }
      }
      public static string Label_Description
      {
         get { return ""; }
      }
      public static uint Label_ParameterNumber
      {
         get { return 0; }
      }
      public static uint Label_MaxParameterSize
      {
         get { return 0; }
      }
      /// <summary>
      /// Puts the same enum value in both the high and the low 16 bits. A value v yields v * 65536
      /// + v.
      /// </summary>
      public static uint Label_PropertyID
      {
         get { return ((uint)Constants.EOverriddenProperties.NAME_CREATELabel<<16) + (uint)Constants.EOverriddenProperties.NAME_CREATELabel; }
      }
      #endregion
      #endregion

      #region Methods
      #region Public Functions
      /// <summary>
      /// Each reset goes through its setter, so PropertyChanged fires for every property when a
      /// handler is attached and notifications are enabled. All defaults lie inside their ranges
      /// and on their steps, so each one is accepted.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         NAME_CREATE_NML = 0/1000m;
         NAME_CREATE_NM = "";
         NAME_CREATE_O1 = 0/1000m;
         NAME_CREATE_EPT = 0/1000m;
         NAME_CREATE_EPNI = 0/1000m;
         NAME_CREATE_EPNF = 0/1000m;
         NAME_CREATE_MSGL = 0/1000m;
         NAME_CREATE_MSG = "";
         ID = 0;
         Label = "";
      }
      /// <summary>
      /// Copies field by field through the setters. Values from the source pass validation again,
      /// and ID is copied as well, unlike SetPayloadData with isCopy set.
      /// </summary>
      public void SetValues(CNAME_CREATE name_create)
      {
         NAME_CREATE_NML = name_create.NAME_CREATE_NML;
         NAME_CREATE_NM = name_create.NAME_CREATE_NM;
         NAME_CREATE_O1 = name_create.NAME_CREATE_O1;
         NAME_CREATE_EPT = name_create.NAME_CREATE_EPT;
         NAME_CREATE_EPNI = name_create.NAME_CREATE_EPNI;
         NAME_CREATE_EPNF = name_create.NAME_CREATE_EPNF;
         NAME_CREATE_MSGL = name_create.NAME_CREATE_MSGL;
         NAME_CREATE_MSG = name_create.NAME_CREATE_MSG;
         ID = name_create.ID;
         Label = name_create.Label;
      }
      /// <summary>
      /// Compares the backing fields directly, strings by ordinal value. An instance of a derived
      /// class passes the type test and compares equal when all ten fields match.
      /// </summary>
      public override bool Equals(object other)
      {
         bool retVal = false;

         if (other is CNAME_CREATE)
         {
            retVal = (
              (_NAME_CREATE.NAME_CREATE_NML == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_NML) &&
              (_NAME_CREATE.NAME_CREATE_NM    == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_NM) &&
              (_NAME_CREATE.NAME_CREATE_O1    == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_O1) &&
              (_NAME_CREATE.NAME_CREATE_EPT   == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPT) &&
              (_NAME_CREATE.NAME_CREATE_EPNI  == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPNI) &&
              (_NAME_CREATE.NAME_CREATE_EPNF  == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPNF) &&
              (_NAME_CREATE.NAME_CREATE_MSGL  == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_MSGL) &&
              (_NAME_CREATE.NAME_CREATE_MSG   == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_MSG) &&
              (_NAME_CREATE.ID   == ((CNAME_CREATE)other)._NAME_CREATE.ID) &&
              (_NAME_CREATE.Label   == ((CNAME_CREATE)other)._NAME_CREATE.Label) ); 
         }
         return retVal;
      }
      /// <summary>
      /// Combines the same ten fields that Equals compares, so equal instances hash alike. A null
      /// string adds 0, and unchecked lets the multiply-add wrap on overflow instead of throwing.
      /// </summary>
      public override int GetHashCode()
      {
         unchecked
         {
            int hash = 17;
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_NML.GetHashCode();
            hash = hash * 31 + (_NAME_CREATE.NAME_CREATE_NM == null ? 0 : _NAME_CREATE.NAME_CREATE_NM.GetHashCode());
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_O1.GetHashCode();
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_EPT.GetHashCode();
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_EPNI.GetHashCode();
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_EPNF.GetHashCode();
            hash = hash * 31 + _NAME_CREATE.NAME_CREATE_MSGL.GetHashCode();
            hash = hash * 31 + (_NAME_CREATE.NAME_CREATE_MSG == null ? 0 : _NAME_CREATE.NAME_CREATE_MSG.GetHashCode());
            hash = hash * 31 + _NAME_CREATE.ID.GetHashCode();
            hash = hash * 31 + (_NAME_CREATE.Label == null ? 0 : _NAME_CREATE.Label.GetHashCode());
            return hash;
         }
      }
      /// <summary>
      /// Short-circuits at the first field that passes its own check, so later validators are not
      /// evaluated once one succeeds.
      /// </summary>
      public virtual bool IsValid()
      {
         // Check to see if any of the values are valid
         return (IsValidNAME_CREATE_NML(_NAME_CREATE.NAME_CREATE_NML) ||
                 IsValidNAME_CREATE_NM(_NAME_CREATE.NAME_CREATE_NM) ||
                 IsValidNAME_CREATE_O1(_NAME_CREATE.NAME_CREATE_O1) ||
                 IsValidNAME_CREATE_EPT(_NAME_CREATE.NAME_CREATE_EPT) ||
                 IsValidNAME_CREATE_EPNI(_NAME_CREATE.NAME_CREATE_EPNI) ||
                 IsValidNAME_CREATE_EPNF(_NAME_CREATE.NAME_CREATE_EPNF) ||
                 IsValidNAME_CREATE_MSGL(_NAME_CREATE.NAME_CREATE_MSGL) ||
                 IsValidNAME_CREATE_MSG(_NAME_CREATE.NAME_CREATE_MSG) ||
                 IsValidID(_NAME_CREATE.ID) ||
                 IsValidLabel(_NAME_CREATE.Label));
      }
      /// <summary>
      /// Serialises every field into one byte buffer. The layout is: NML slot, name sub-payload,
      /// O1, EPT, EPNI and EPNF slots, MSGL slot, message sub-payload, 4-byte ID, then label
      /// sub-payload. SetPayloadData reads the same order.
      /// </summary>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
         bool retVal = true;

         // The out parameter is initialised before the try, so callers get an assigned payload
         // even when false is returned.
         C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.NAME_CREATE, 2);

         try
         {
            // The string sub-payloads are built first because their header lengths are needed to
            // size the outer buffer.
            C1Packet.SPayload nAME_CREATE_NMPayload = C1Packet.CreateStringPayload(_NAME_CREATE.NAME_CREATE_NM, 0);
            C1Packet.SPayload nAME_CREATE_MSGPayload = C1Packet.CreateStringPayload(_NAME_CREATE.NAME_CREATE_MSG, 0);
            C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_NAME_CREATE.Label, 0);
            uint index = 0;
            // Each numeric slot is sizeof(decimal), 16 bytes, and there are six. If the three
            // string sub-payloads report lengths of 10, 12 and 8, the buffer is 96 + 10 + 12 + 4 +
            // 8 = 130 bytes.
            uint payloadLength = 6 * (uint)sizeof(decimal) +
                                 nAME_CREATE_NMPayload.Header.PayloadLength +
                                 nAME_CREATE_MSGPayload.Header.PayloadLength +
                                 sizeof(uint) +
                                 LabelPayload.Header.PayloadLength;

            // A new byte array is zero-filled, so slot bytes not written below stay 0.
            payload.Payload = new byte[payloadLength];

            // Only the 4 bytes of the single-precision value are written at the start of each
            // 16-byte slot. The index then jumps the whole slot, leaving the other 12 bytes zero.
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_NML).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            // The index advances by the sub-payload's header PayloadLength, which must agree with
            // how far ByteArrayToPayload moves when the buffer is read back.
            C1Packet.PayloadToByteArray(nAME_CREATE_NMPayload).CopyTo(payload.Payload, index);
            index += nAME_CREATE_NMPayload.Header.PayloadLength;
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_O1).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_EPT).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_EPNI).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_EPNF).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            BitConverter.GetBytes((float)_NAME_CREATE.NAME_CREATE_MSGL).CopyTo(payload.Payload, index);
            index += sizeof(decimal);
            C1Packet.PayloadToByteArray(nAME_CREATE_MSGPayload).CopyTo(payload.Payload, index);
            index += nAME_CREATE_MSGPayload.Header.PayloadLength;
            // The ID takes 4 bytes in the machine's byte order, as BitConverter produces it.
            BitConverter.GetBytes(_NAME_CREATE.ID).CopyTo(payload.Payload, index);
            index += sizeof(uint);
            C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
            index += LabelPayload.Header.PayloadLength;
            // Called only after the buffer is fully written.
            C1Packet.CalculatePayloadLength(ref payload);
         }
         catch
         {
            // Any exception during building yields false. The payload then holds whatever was
            // written up to the failure.
            retVal = false;
         }
         return (retVal);
      }
      /// <summary>
      /// Loads every field from a payload built by GetPayloadData. Values still pass through the
      /// setters, so out-of-range numbers are clamped and off-step ones are ignored.
      /// </summary>
      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool retVal = true;
         // A payload of any other type returns false and leaves every field unchanged.
         if (payload.Header.PayloadType == (UInt16)Constants.EDataType.NAME_CREATE)
         {
            try
            {
                // With notifications off, the shared flag mutes OnPropertyChanged for every setter
                // call below. One summary event replaces them at the end.
                if (sendNotifications == false)
                {
                    _SendNotification = false;
                }
                uint index = 0;
                // Reads the 4-byte single from the start of the slot and skips all 16 bytes,
                // mirroring the writer.
                NAME_CREATE_NML = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                // ByteArrayToPayload moves index past the embedded sub-payload through ref, so the
                // next numeric read starts after the name.
                C1Packet.SPayload NAME_CREATE_NMPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                NAME_CREATE_NM = System.Text.UTF8Encoding.UTF8.GetString(NAME_CREATE_NMPayload.Payload);
                NAME_CREATE_O1 = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                NAME_CREATE_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                NAME_CREATE_EPNI = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                NAME_CREATE_EPNF = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                NAME_CREATE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += sizeof(decimal);
                C1Packet.SPayload NAME_CREATE_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                NAME_CREATE_MSG = System.Text.UTF8Encoding.UTF8.GetString(NAME_CREATE_MSGPayload.Payload);
                // With isCopy true the stored ID is kept, yet the index still advances by 4 so the
                // label is read at the correct offset.
                if (isCopy == false)
                {
                    ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)index);
                }
                index += sizeof(uint);
                C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                Label = System.Text.UTF8Encoding.UTF8.GetString(LabelPayload.Payload);
                // Restores the flag before raising so the single "NAME_CREATE" event actually
                // reaches subscribers.
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                    OnPropertyChanged("NAME_CREATE");
                }
            }
            catch
            {
                // On failure the flag is restored without raising the summary event. Fields set
                // before the exception keep their new values.
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                }
                retVal = false;
            }
         }
         else
         {
            retVal = false;
         }
         return (retVal);
      }
      public virtual void GetEPAConfigString(ref string configString)
      {
         {
            // Builds the prefix "0,<ID>," and delegates. For ID 7 and NML 12.34, the first line
            // appended is "0,7,0,0,12.34" followed by CRLF.
            string configBeginning = String.Format("{0},{1},",
                                                   (ushort)0,
                                                   ID);
            GetEPAConfigString(configBeginning,
                               ref configString);
         }
      }
      public virtual void GetEPAConfigString(string configBeginning,
                                             ref string configString)
      {
         // Each line is configBeginning, then CBP_NAME_NAME_CREATE, the block parameter and the
         // value, ended by CRLF. For ID 7 the NML line reads
         // "{CBP_NAME},7,{CBP_NAME_NAME_CREATE},{NAME_LENGTH},12.34". Decimals are formatted with
         // the invariant culture. The method appends, so a caller that wants a fresh block must
         // clear configString first. ID and Label get no line of their own.
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)0,
                                       NAME_CREATE_NML);
         // The second number on each line is that parameter's ParameterNumber. String values are
         // inserted as they are, without quoting or escaping.
         configString += String.Format("{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)1,
                                       NAME_CREATE_NM);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)2,
                                       NAME_CREATE_O1);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)3,
                                       NAME_CREATE_EPT);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)4,
                                       NAME_CREATE_EPNI);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)5,
                                       NAME_CREATE_EPNF);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)6,
                                       NAME_CREATE_MSGL);
         configString += String.Format("{0}{1},{2},{3}\r\n",
                                       configBeginning,
                                       (ushort)0,
                                       (ushort)7,
                                       NAME_CREATE_MSG);
      }
      /// <summary>
      /// Replaces configString rather than appending. ID 7 gives "0,7".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         configString = String.Format("{0},{1}",
                                      (ushort)0,
                                      ID);
      }
      /// <summary>
      /// Fills macrostring with "&lt;prefix&gt;,&lt;value&gt;" for one parameter chosen by
      /// sub-block and parameter number. Any other combination leaves macrostring as the caller
      /// passed it.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         string.Format("{0},{1},{2},",
                       prefix,
                       subBlockNumber,
                       parameterNumber);
         // Only sub-block 0 is handled. The case numbers follow the ParameterNumber metadata.
         if (subBlockNumber == 0/*NAME_CREATE*/)
         {
            switch(parameterNumber)
            {
               // Prefix "M" with NML 12.5 yields "M,12.5". Numeric cases use the invariant
               // culture, so the decimal point is always a dot.
               case 0:  // NAME_CREATE_NML
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_NML);
                  break;
               case 1:  // NAME_CREATE_NM
                  macrostring = string.Format("{0},{1}",
                                              prefix,
                                              NAME_CREATE_NM);
                  break;
               case 2:  // NAME_CREATE_O1
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_O1);
                  break;
               case 3:  // NAME_CREATE_EPT
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_EPT);
                  break;
               case 4:  // NAME_CREATE_EPNI
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_EPNI);
                  break;
               case 5:  // NAME_CREATE_EPNF
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_EPNF);
                  break;
               case 6:  // NAME_CREATE_MSGL
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
                                              prefix,
                                              NAME_CREATE_MSGL);
                  break;
               case 7:  // NAME_CREATE_MSG
                  macrostring = string.Format("{0},{1}",
                                              prefix,
                                              NAME_CREATE_MSG);
                  break;

            }
         }
      }
      /// <summary>
      /// Reports the fixed numeric width of the command payload as a decimal string.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         // 4 + 0 + 2 + 2 + 4 + 4 + 4 + 0 + 0 gives "20". The strings add nothing because their
         // sizes are 0, and Label is not counted.
         uint length = NAME_CREATE_NML_MaxParameterSize +
                       NAME_CREATE_NM_MaxParameterSize +
                       NAME_CREATE_O1_MaxParameterSize +
                       NAME_CREATE_EPT_MaxParameterSize +
                       NAME_CREATE_EPNI_MaxParameterSize +
                       NAME_CREATE_EPNF_MaxParameterSize +
                       NAME_CREATE_MSGL_MaxParameterSize +
                       NAME_CREATE_MSG_MaxParameterSize +
                       ID_MaxParameterSize;
         payloadLength = string.Format("{0}",
                                       length);
      }
      /// <summary>
      /// Appends to the caller's string, so the caller must clear it for a fresh payload. Numbers
      /// go through ConvertNumberToString with their MaxParameterSize and current-culture text
      /// length. Strings are appended with no length prefix.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_NML, NAME_CREATE_NML_MaxParameterSize, (uint)NAME_CREATE_NML.ToString().Length);
         payload += NAME_CREATE_NM;
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_O1, NAME_CREATE_O1_MaxParameterSize, (uint)NAME_CREATE_O1.ToString().Length);
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_EPT, NAME_CREATE_EPT_MaxParameterSize, (uint)NAME_CREATE_EPT.ToString().Length);
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_EPNI, NAME_CREATE_EPNI_MaxParameterSize, (uint)NAME_CREATE_EPNI.ToString().Length);
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_EPNF, NAME_CREATE_EPNF_MaxParameterSize, (uint)NAME_CREATE_EPNF.ToString().Length);
         payload += C1Packet.ConvertNumberToString(NAME_CREATE_MSGL, NAME_CREATE_MSGL_MaxParameterSize, (uint)NAME_CREATE_MSGL.ToString().Length);
         payload += NAME_CREATE_MSG;
      }
      /// <summary>
      /// Parses in the order GetEPACommandPayload writes. There is no try/catch, so a short or
      /// malformed payload throws, and fields set earlier keep their new values. ID and Label are
      /// not read.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
         int index = 0;
         // index is advanced by reference past each numeric field that ConvertStringToNumber
         // reads.
         NAME_CREATE_NML = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_NML_MaxParameterSize);
         int stringlength = 0;
         // The name length comes from NAME_CREATE_NML, so the two must agree. With NML 5 the next
         // five characters are taken as the name.
         stringlength = Convert.ToInt32(NAME_CREATE_NML);
         // NUL padding is trimmed from both ends. Substring throws ArgumentOutOfRangeException if
         // fewer characters remain than the length asks for.
         NAME_CREATE_NM = payload.Substring(index, stringlength).Trim(new char[] { '\0' });
         index += stringlength;
         NAME_CREATE_O1 = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_O1_MaxParameterSize);
         NAME_CREATE_EPT = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_EPT_MaxParameterSize);
         NAME_CREATE_EPNI = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_EPNI_MaxParameterSize);
         NAME_CREATE_EPNF = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_EPNF_MaxParameterSize);
         NAME_CREATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, NAME_CREATE_MSGL_MaxParameterSize);
         // Same scheme for the message: NAME_CREATE_MSGL gives the character count read after the
         // numeric fields.
         stringlength = Convert.ToInt32(NAME_CREATE_MSGL);
         NAME_CREATE_MSG = payload.Substring(index, stringlength).Trim(new char[] { '\0' });
         index += stringlength;
      }
      #endregion
      #region Protected Functions
      /// <summary>
      /// Works in integer thousandths. 1.23 scales to 1230, which is a multiple of 10 and accepted.
      /// 1.234 scales to 1234, leaving remainder 4, and is rejected.
      /// </summary>
      protected bool IsValidNAME_CREATE_NML(decimal name_create_nml)
      {
         bool isValid = true;
         // Convert.ToInt64 rounds the scaled value to the nearest integer, so 1.2304 becomes 1230
         // and is accepted unchanged.
         Int64 scaledValue = Convert.ToInt64(name_create_nml * 1000);
         // The bounds become 9999000 and -999000 thousandths. The long literal keeps 9999000 *
         // 1000 from overflowing int.
         Int64 maxValue = Convert.ToInt64(9999000 * 1000L / 1000m);
         Int64 minValue = Convert.ToInt64(-999000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            // A value equal to the maximum skips the step test.
            if ((scaledValue % scaleFactor != 0) && (name_create_nml != 9999000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Only null and length outside 0 to 8192 characters are rejected. Content is not checked.
      /// </summary>
      protected bool IsValidNAME_CREATE_NM(string name_create_nm)
      {
         bool isValid = true;
         if ((name_create_nm == null) ||
            (name_create_nm.Length < cNAME_CREATE_NM_Min) ||
            (name_create_nm.Length > cNAME_CREATE_NM_Max))
         {
            isValid = false;
         }
         return (isValid);
      }
      /// <summary>
      /// Same thousandths scheme as IsValidNAME_CREATE_NML, with bounds 99000 and -9000 and a step
      /// of 10.
      /// </summary>
      protected bool IsValidNAME_CREATE_O1(decimal name_create_o1)
      {
         bool isValid = true;
         Int64 scaledValue = Convert.ToInt64(name_create_o1 * 1000);
         Int64 maxValue = Convert.ToInt64(99000 * 1000 / 1000m);
         Int64 minValue = Convert.ToInt64(-9000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            if ((scaledValue % scaleFactor != 0) && (name_create_o1 != 99000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Same bounds and step as IsValidNAME_CREATE_O1.
      /// </summary>
      protected bool IsValidNAME_CREATE_EPT(decimal name_create_ept)
      {
         bool isValid = true;
         Int64 scaledValue = Convert.ToInt64(name_create_ept * 1000);
         Int64 maxValue = Convert.ToInt64(99000 * 1000 / 1000m);
         Int64 minValue = Convert.ToInt64(-9000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            if ((scaledValue % scaleFactor != 0) && (name_create_ept != 99000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Same bounds and step as IsValidNAME_CREATE_NML.
      /// </summary>
      protected bool IsValidNAME_CREATE_EPNI(decimal name_create_epni)
      {
         bool isValid = true;
         Int64 scaledValue = Convert.ToInt64(name_create_epni * 1000);
         Int64 maxValue = Convert.ToInt64(9999000 * 1000L / 1000m);
         Int64 minValue = Convert.ToInt64(-999000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            if ((scaledValue % scaleFactor != 0) && (name_create_epni != 9999000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Same bounds and step as IsValidNAME_CREATE_NML.
      /// </summary>
      protected bool IsValidNAME_CREATE_EPNF(decimal name_create_epnf)
      {
         bool isValid = true;
         Int64 scaledValue = Convert.ToInt64(name_create_epnf * 1000);
         Int64 maxValue = Convert.ToInt64(9999000 * 1000L / 1000m);
         Int64 minValue = Convert.ToInt64(-999000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            if ((scaledValue % scaleFactor != 0) && (name_create_epnf != 9999000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Same bounds and step as IsValidNAME_CREATE_NML.
      /// </summary>
      protected bool IsValidNAME_CREATE_MSGL(decimal name_create_msgl)
      {
         bool isValid = true;
         Int64 scaledValue = Convert.ToInt64(name_create_msgl * 1000);
         Int64 maxValue = Convert.ToInt64(9999000 * 1000L / 1000m);
         Int64 minValue = Convert.ToInt64(-999000 * 1000 / 1000m);
         // The number can't be less than the min or greater than the max so reject the value
         if ((scaledValue < minValue) || (scaledValue > maxValue))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            Int64 scaleFactor = Convert.ToInt64(10 * 1000 / 1000m);
            if ((scaledValue % scaleFactor != 0) && (name_create_msgl != 9999000/1000m))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Same rule as the name check: not null and no more than 8192 characters.
      /// </summary>
      protected bool IsValidNAME_CREATE_MSG(string name_create_msg)
      {
         bool isValid = true;
         if ((name_create_msg == null) ||
            (name_create_msg.Length < cNAME_CREATE_MSG_Min) ||
            (name_create_msg.Length > cNAME_CREATE_MSG_Max))
         {
            isValid = false;
         }
         return (isValid);
      }
      /// <summary>
      /// Rejects only values above 4294967040. The ID setter clamps to that bound before calling
      /// this method.
      /// </summary>
      protected bool IsValidID(uint id)
      {
         bool isValid = true;
         // The number can't be less than the min or greater than the max so reject the value
         if ((id < 0) || (id > 4294967040))
         {
            isValid = false;
         }
         // The value is within range, now check to see if it is a valid increment
         else
         {
            // The value has to have been an increment of the scaling
            uint scaleFactor = (uint)(1 * 1);
            if ((id % scaleFactor != 0) && (id != 4294967040))
            {
               isValid = false;
            }
         }
         return (isValid);
      }
      /// <summary>
      /// Rejects null and strings longer than 255 characters. The empty string is accepted, and it
      /// is the default.
      /// </summary>
      protected bool IsValidLabel(string label)
      {
         bool isValid = true;
         if ((label == null) ||
            (label.Length < 0) ||
            (label.Length > 255))
         {
            isValid = false;
         }
         return (isValid);
      }
      #endregion
      #endregion

      #region INotifyPropertyChanged Implementation
      /// <summary>
      /// Virtual, so a derived class may replace how subscribers are stored.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Every setter calls this after storing an accepted value. SetPayloadData also uses it for
      /// the summary "NAME_CREATE" event.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
         // Nothing is raised while SetPayloadData has notifications muted or when no handler is
         // attached.
         if ((PropertyChanged != null) && (_SendNotification == true))
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
      #endregion
      /// <summary>
      /// Shared mute flag. It is cleared and restored only by SetPayloadData and starts true for
      /// each new instance.
      /// </summary>
      private bool _SendNotification = true;
   }

}

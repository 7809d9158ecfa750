using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AlmeLia
{
 /// <summary>
 /// Backing store for CDELFILE. Limits are enforced only by the class's properties, so writes
 /// should go through them.
 /// </summary>
 [StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto, Pack = 1)]
 struct SDELFILE 
 {
          public Decimal DELFILE_BXNL; 
         
      public String DELFILE_BXN; 
         
      public Decimal DELFILE_FT; 
         
      public Decimal DELFILE_PVL; 
         
      public String DELFILE_PV; 
         
      public Decimal DELFILE_MSGL; 
         
      public String DELFILE_MSG; 
         
      public UInt32 ID; 
        
      public String Label; 
       
 }

 /// <summary>
 /// Settings for a delete-file command. Every setter clamps and validates, and an invalid value is
 /// ignored rather than thrown. Accepted values raise PropertyChanged unless it is held back during
 /// SetPayloadData.
 /// </summary>
 public class CDELFILE : INotifyPropertyChanged
 {
   private SDELFILE _DELFILE = new SDELFILE();
   private Boolean _SendNotification = true;

#region Construction/Destruction
   public CDELFILE()
   {
     // Strings start empty rather than null even if an override of SetDefaultValues does not set
     // them.
     _DELFILE.DELFILE_BXN = String.Empty;
     _DELFILE.DELFILE_PV = String.Empty;
     _DELFILE.DELFILE_MSG = String.Empty;
     _DELFILE.Label = String.Empty;



          SetDefaultValues();
   }

   /// <summary>
   /// this() sets defaults first, and SetValues then copies through the setters, so each value
   /// passes the same clamps and checks.
   /// </summary>
   public CDELFILE(CDELFILE delfile):this()
   {
     SetValues(delfile);
   }

   ~CDELFILE()
   {
   }
#endregion
#region Properties

   public Decimal DELFILE_BXNL
   {
    get
    {
     return _DELFILE.DELFILE_BXNL;
    }
    set
    {
     Decimal newValue = value;

     // Out-of-range values are clamped, not rejected: 12000 becomes 9999 and -5000 becomes -999. A
     // value off the 0.01 grid, such as 1.005, is then refused by IsValidDELFILE_BXNL, and the
     // property keeps its old value with no event.
     if(newValue > DELFILE_BXNL_Max )
     {
      newValue = DELFILE_BXNL_Max;
     }
     if(newValue < DELFILE_BXNL_Min)
     {
      newValue = DELFILE_BXNL_Min;
     }

     if(IsValidDELFILE_BXNL(newValue))
     {
      _DELFILE.DELFILE_BXNL = newValue;

      OnPropertyChanged("DELFILE_BXNL");
     }
    }
   }
   public string DELFILE_BXN
   {
     get
    {
     return _DELFILE.DELFILE_BXN;
    }
    set
    {
     String newValue = value;

     // A null or over-long string is ignored: the old value stays and no event is raised.
     if(IsValidDELFILE_BXN(newValue))
     {
      _DELFILE.DELFILE_BXN = newValue;

      OnPropertyChanged("DELFILE_BXN");
     }
    }
   }
   public Decimal DELFILE_FT
   {
    get
    {
     return _DELFILE.DELFILE_FT;
    }
    set
    {
     Decimal newValue = value;

     // Clamped to -9..99 before the 0.01-step check, so 150 becomes 99.
     if(newValue > DELFILE_FT_Max )
     {
      newValue = DELFILE_FT_Max;
     }
     if(newValue < DELFILE_FT_Min)
     {
      newValue = DELFILE_FT_Min;
     }

     if(IsValidDELFILE_FT(newValue))
     {
      _DELFILE.DELFILE_FT = newValue;

      OnPropertyChanged("DELFILE_FT");
     }
    }
   }
   public Decimal DELFILE_PVL
   {
     get
    {
     return _DELFILE.DELFILE_PVL;
    }
    set
    {
     Decimal newValue = value;

     // Clamped to -999..9999 before the 0.01-step check, as for DELFILE_BXNL.
     if(newValue > DELFILE_PVL_Max )
     {
      newValue = DELFILE_PVL_Max;
     }
     if(newValue < DELFILE_PVL_Min)
     {
      newValue = DELFILE_PVL_Min;
     }

     if(IsValidDELFILE_PVL(newValue))
     {
      _DELFILE.DELFILE_PVL = newValue;

      OnPropertyChanged("DELFILE_PVL");
     }
    }
   }
   public string DELFILE_PV
   {
     get
    {
     return _DELFILE.DELFILE_PV;
    }
    set
    {
     String newValue = value;

     if(IsValidDELFILE_PV(newValue))
     {
      _DELFILE.DELFILE_PV = newValue;

      OnPropertyChanged("DELFILE_PV");
     }
    }
   }
   public Decimal DELFILE_MSGL
   {
    get
    {
     return _DELFILE.DELFILE_MSGL;
    }
    set
    {
     Decimal newValue = value;

     // Clamped to -999..9999 before the 0.01-step check, as for DELFILE_BXNL.
     if(newValue > DELFILE_MSGL_Max )
     {
      newValue = DELFILE_MSGL_Max;
     }
     if(newValue < DELFILE_MSGL_Min)
     {
      newValue = DELFILE_MSGL_Min;
     }

     if(IsValidDELFILE_MSGL(newValue))
     {
      _DELFILE.DELFILE_MSGL = newValue;

      OnPropertyChanged("DELFILE_MSGL");
     }
    }
   }
   public string DELFILE_MSG
   {
     get
    {
     return _DELFILE.DELFILE_MSG;
    }
    set
    {
     String newValue = value;

     if(IsValidDELFILE_MSG(newValue))
     {
      _DELFILE.DELFILE_MSG = newValue;

      OnPropertyChanged("DELFILE_MSG");
     }
    }
   }
   public UInt32 ID
   {
    get
    {
     return _DELFILE.ID;
    }
    set
    {
     UInt32 newValue = value;

     // Values above ID_Max are clamped to it, and a uint cannot fall below ID_Min.
     if(newValue > ID_Max )
     {
      newValue = ID_Max;
     }
     if(newValue < ID_Min)
     {
      newValue = ID_Min;
     }

     if(IsValidID(newValue))
     {
      _DELFILE.ID = newValue;

      OnPropertyChanged("ID");
     }
    }
   }
   public string Label
   {
     get
    {
     return _DELFILE.Label;
    }
    set
    {
     String newValue = value;

     // Strings longer than 255 characters are dropped, not truncated.
     if(IsValidLabel(newValue))
     {
      _DELFILE.Label = newValue;

      OnPropertyChanged("Label");
     }
    }
   }


#region Static Members
   public static Decimal DELFILE_BXNL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal DELFILE_BXNL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal DELFILE_BXNL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal DELFILE_BXNL_Increment
   {
     // The 0.01 step matches the grid IsValidDELFILE_BXNL enforces.
     get { return 0.010m; }
   }

   public static byte DELFILE_BXNL_Precision
   {
     get { return 1; }
   }

   public static bool DELFILE_BXNL_ReadOnly
   {
     get { return false; }
   }

   public static uint DELFILE_BXNL_ArrayCount
   {
     get { return 0; }
   }

   public static string DELFILE_BXNL_Description
   {
     get { return "Box Name Length"; }
   }
   public static uint DELFILE_BXNL_ParameterNumber
   {
     get { return 0; }
   }
   public static uint DELFILE_BXNL_MaxParameterSize
   {
     // Passed to ConvertNumberToString and ConvertStringToNumber for this field and summed by
     // GetEPAPayloadLength.
     get { return 4; }
   }
   public static uint DELFILE_BXNL_PropertyID
   {
     get { return 1338; }
   }
   /// <summary>
   /// Gets the maximum value for the DELFILE_BXN property.
   /// </summary>
   public static uint DELFILE_BXN_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the DELFILE_BXN property.
   /// </summary>
   public static uint DELFILE_BXN_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the DELFILE_BXN property.
   /// </summary>
   public static uint DELFILE_BXN_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the DELFILE_BXN property.
   /// </summary>
   public static uint DELFILE_BXN_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the DELFILE_BXN property.
   /// </summary>
   public static byte DELFILE_BXN_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the DELFILE_BXN property is a read-only property.
   /// </summary>
   public static bool DELFILE_BXN_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the DELFILE_BXN property.
   /// </summary>
   public static uint DELFILE_BXN_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for DELFILE_BXN property.
   /// </summary>
   public static string DELFILE_BXN_Description
   {
     get { return "Box Name"; }
   }
   public static uint DELFILE_BXN_ParameterNumber
   {
     get { return 1; }
   }
   public static uint DELFILE_BXN_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint DELFILE_BXN_PropertyID
   {
     get { return 1339; }
   }
   public static Decimal DELFILE_FT_Max
   {
     get { return 99.000m; }
   }

   public static Decimal DELFILE_FT_Min
   {
     get { return -9.000m; }
   }

   public static Decimal DELFILE_FT_Default
   {
     get { return 0.000m; }
   }

   public static Decimal DELFILE_FT_Increment
   {
     get { return 0.010m; }
   }

   public static byte DELFILE_FT_Precision
   {
     get { return 1; }
   }

   public static bool DELFILE_FT_ReadOnly
   {
     get { return false; }
   }

   public static uint DELFILE_FT_ArrayCount
   {
     get { return 0; }
   }

   public static string DELFILE_FT_Description
   {
     get { return "File Type"; }
   }
   public static uint DELFILE_FT_ParameterNumber
   {
     get { return 2; }
   }
   public static uint DELFILE_FT_MaxParameterSize
   {
     get { return 2; }
   }
   public static uint DELFILE_FT_PropertyID
   {
     get { return 1340; }
   }
   public static Decimal DELFILE_PVL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal DELFILE_PVL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal DELFILE_PVL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal DELFILE_PVL_Increment
   {
     get { return 0.010m; }
   }

   public static byte DELFILE_PVL_Precision
   {
     get { return 1; }
   }

   public static bool DELFILE_PVL_ReadOnly
   {
     get { return false; }
   }

   public static uint DELFILE_PVL_ArrayCount
   {
     get { return 0; }
   }

   public static string DELFILE_PVL_Description
   {
     get { return "Parameter Value Length"; }
   }
   public static uint DELFILE_PVL_ParameterNumber
   {
     get { return 3; }
   }
   public static uint DELFILE_PVL_MaxParameterSize
   {
     get { return 4; }
   }
   public static uint DELFILE_PVL_PropertyID
   {
     get { return 1341; }
   }
   /// <summary>
   /// Gets the maximum value for the DELFILE_PV property.
   /// </summary>
   public static uint DELFILE_PV_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the DELFILE_PV property.
   /// </summary>
   public static uint DELFILE_PV_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the DELFILE_PV property.
   /// </summary>
   public static uint DELFILE_PV_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the DELFILE_PV property.
   /// </summary>
   public static uint DELFILE_PV_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the DELFILE_PV property.
   /// </summary>
   public static byte DELFILE_PV_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the DELFILE_PV property is a read-only property.
   /// </summary>
   public static bool DELFILE_PV_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the DELFILE_PV property.
   /// </summary>
   public static uint DELFILE_PV_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for DELFILE_PV property.
   /// </summary>
   public static string DELFILE_PV_Description
   {
     get { return "Parameter Value"; }
   }
   public static uint DELFILE_PV_ParameterNumber
   {
     get { return 4; }
   }
   public static uint DELFILE_PV_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint DELFILE_PV_PropertyID
   {
     get { return 1342; }
   }
   public static Decimal DELFILE_MSGL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal DELFILE_MSGL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal DELFILE_MSGL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal DELFILE_MSGL_Increment
   {
     get { return 0.010m; }
   }

   public static byte DELFILE_MSGL_Precision
   {
     get { return 1; }
   }

   public static bool DELFILE_MSGL_ReadOnly
   {
     get { return false; }
   }

   public static uint DELFILE_MSGL_ArrayCount
   {
     get { return 0; }
   }

   public static string DELFILE_MSGL_Description
   {
     get { return "Message Length"; }
   }
   public static uint DELFILE_MSGL_ParameterNumber
   {
     get { return 5; }
   }
   public static uint DELFILE_MSGL_MaxParameterSize
   {
     get { return 4; }
   }
   public static uint DELFILE_MSGL_PropertyID
   {
     get { return 1343; }
   }
   /// <summary>
   /// Gets the maximum value for the DELFILE_MSG property.
   /// </summary>
   public static uint DELFILE_MSG_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the DELFILE_MSG property.
   /// </summary>
   public static uint DELFILE_MSG_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the DELFILE_MSG property.
   /// </summary>
   public static uint DELFILE_MSG_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the DELFILE_MSG property.
   /// </summary>
   public static uint DELFILE_MSG_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the DELFILE_MSG property.
   /// </summary>
   public static byte DELFILE_MSG_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the DELFILE_MSG property is a read-only property.
   /// </summary>
   public static bool DELFILE_MSG_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the DELFILE_MSG property.
   /// </summary>
   public static uint DELFILE_MSG_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for DELFILE_MSG property.
   /// </summary>
   public static string DELFILE_MSG_Description
   {
     get { return "Message"; }
   }
   public static uint DELFILE_MSG_ParameterNumber
   {
     get { return 6; }
   }
   public static uint DELFILE_MSG_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint DELFILE_MSG_PropertyID
   {
     get { return 1344; }
   }
   public static uint ID_Max
   {
     // Upper bound applied by the ID setter.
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
     get { return  0; }
   }
   public static uint ID_PropertyID
   {
     get { return 1582; }
   }
   /// <summary>
   /// Gets the maximum value for the Label property.
   /// </summary>
   public static uint Label_Max
   {
     get { return 255; }
   }

   /// <summary>
   /// Gets the minimum value for the Label property.
   /// </summary>
   public static uint Label_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the Label property.
   /// </summary>
   public static uint Label_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the Label property.
   /// </summary>
   public static uint Label_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the Label property.
   /// </summary>
   public static byte Label_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the Label property is a read-only property.
   /// </summary>
   public static bool Label_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the Label property.
   /// </summary>
   public static uint Label_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for Label property.
   /// </summary>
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
     get { return  0; }
   }
   public static uint Label_PropertyID
   {
     get { return 0x10002; }
   }
#endregion

#endregion

#region Methods
    public virtual void SetDefaultValues()
    {
   // All defaults go through the setters: numbers to 0 and strings to "".
   this.DELFILE_BXNL = DELFILE_BXNL_Default;
   this.DELFILE_BXN = "";
   this.DELFILE_FT = DELFILE_FT_Default;
   this.DELFILE_PVL = DELFILE_PVL_Default;
   this.DELFILE_PV = "";
   this.DELFILE_MSGL = DELFILE_MSGL_Default;
   this.DELFILE_MSG = "";
   this.ID = ID_Default;
   this.Label = "";
    }

   public void SetValues(CDELFILE delfile)
   {
     // Copies through the setters, ID and Label included, so each changed field raises its own
     // event.
     DELFILE_BXNL = delfile.DELFILE_BXNL;
     DELFILE_BXN = delfile.DELFILE_BXN;
     DELFILE_FT = delfile.DELFILE_FT;
     DELFILE_PVL = delfile.DELFILE_PVL;
     DELFILE_PV = delfile.DELFILE_PV;
     DELFILE_MSGL = delfile.DELFILE_MSGL;
     DELFILE_MSG = delfile.DELFILE_MSG;
     ID = delfile.ID;
     Label = delfile.Label;
    }
   /// <summary>
   /// Compares the property values of the DELFILE object.
   /// </summary>
   /// <param name="other">The reference to the object to compare to.</param>
   /// <returns>True if the values are equal.</returns>
   public override bool Equals(object other)
   {
    bool equals = false;
    // Compares the backing fields directly, all nine including ID and Label. Any other type, or
    // null, is unequal.
    if(other is CDELFILE)
    {
     equals =
      (_DELFILE.DELFILE_BXNL == ((CDELFILE)other)._DELFILE.DELFILE_BXNL) &&
      (_DELFILE.DELFILE_BXN == ((CDELFILE)other)._DELFILE.DELFILE_BXN) &&
      (_DELFILE.DELFILE_FT == ((CDELFILE)other)._DELFILE.DELFILE_FT) &&
      (_DELFILE.DELFILE_PVL == ((CDELFILE)other)._DELFILE.DELFILE_PVL) &&
      (_DELFILE.DELFILE_PV == ((CDELFILE)other)._DELFILE.DELFILE_PV) &&
      (_DELFILE.DELFILE_MSGL == ((CDELFILE)other)._DELFILE.DELFILE_MSGL) &&
      (_DELFILE.DELFILE_MSG == ((CDELFILE)other)._DELFILE.DELFILE_MSG) &&
      (_DELFILE.ID == ((CDELFILE)other)._DELFILE.ID) &&
      (_DELFILE.Label == ((CDELFILE)other)._DELFILE.Label);
    }

    return (equals);
  }

    public override int GetHashCode()
    {
      return base.GetHashCode();

    }

    /// <summary>
    /// Checks if the object contains valid values.
    /// </summary>
    /// <returns>True if the object contains valid values.</returns>
    public virtual bool IsValid()
    {
     return
      IsValidDELFILE_BXNL(_DELFILE.DELFILE_BXNL) ||
      IsValidDELFILE_BXN(_DELFILE.DELFILE_BXN) ||
      IsValidDELFILE_FT(_DELFILE.DELFILE_FT) ||
      IsValidDELFILE_PVL(_DELFILE.DELFILE_PVL) ||
      IsValidDELFILE_PV(_DELFILE.DELFILE_PV) ||
      IsValidDELFILE_MSGL(_DELFILE.DELFILE_MSGL) ||
      IsValidDELFILE_MSG(_DELFILE.DELFILE_MSG) ||
      IsValidID(_DELFILE.ID) ||
      IsValidLabel(_DELFILE.Label);
    }


   /// <summary>
   /// Gets the current payload data for the DELFILE object.
   /// </summary>
   /// <param name="payload">The payload object that will receive the payload data.</param>
   public virtual bool GetPayloadData(out C1Packet.SPayload payload)
   {
    bool success = true;
    // 1686 is the payload type SetPayloadData requires, and a payload of any other type is
    // rejected there.
    C1Packet.InitPayload(out payload, 1686, 2);
    try
    {
     C1Packet.SPayload bxn = C1Packet.CreateStringPayload(_DELFILE.DELFILE_BXN, 0);
     C1Packet.SPayload pv = C1Packet.CreateStringPayload(_DELFILE.DELFILE_PV, 0);
     C1Packet.SPayload msg = C1Packet.CreateStringPayload(_DELFILE.DELFILE_MSG, 0);
     C1Packet.SPayload label = C1Packet.CreateStringPayload(_DELFILE.Label, 0);
     UInt32 currentPayloadLength = 0;
     // The fixed part is four 16-byte numeric slots plus 4 bytes for ID, 68 bytes in all. The rest
     // is the length each nested string payload reports in its header.
     UInt32 payloadLength =
      (UInt32)(sizeof(Decimal)) + bxn.Header.PayloadLength +
      (UInt32)(sizeof(Decimal)) +
      (UInt32)(sizeof(Decimal)) + pv.Header.PayloadLength + (UInt32)(sizeof(Decimal)) + msg.Header.PayloadLength +
      (UInt32)(sizeof(UInt32)) + label.Header.PayloadLength;

           payload.Payload = new byte[payloadLength];
           // Each numeric field gets sizeof(Decimal) = 16 bytes in the buffer, but only the 4
           // bytes of a float are written. The other 12 stay zero from the array allocation.
           // SetPayloadData reads a float and then skips the same 16 bytes, so the two layouts
           // must change together.
           BitConverter.GetBytes((float)_DELFILE.DELFILE_BXNL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(bxn).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += bxn.Header.PayloadLength;
           BitConverter.GetBytes((float)_DELFILE.DELFILE_FT).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           BitConverter.GetBytes((float)_DELFILE.DELFILE_PVL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(pv).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += pv.Header.PayloadLength;
           BitConverter.GetBytes((float)_DELFILE.DELFILE_MSGL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(msg).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += msg.Header.PayloadLength;
           BitConverter.GetBytes(_DELFILE.ID).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(UInt32);
           C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += label.Header.PayloadLength;
     C1Packet.CalculatePayloadLength(ref payload);
    }
    catch
    {
     // Any exception while building returns false, and payload keeps whatever was initialised or
     // already copied.
     success = false;
    }

    return (success);
  }


   /// <summary>
   /// Sets the current payload data for the DELFILE object.
   /// </summary>
   /// <param name="payload">The payload object that will provide the payload data.</param>
   /// <param name="isCopy">Passed true if data used in copy mode.</param>
   /// <param name="sendNotifications">Defaulted to send notification to subscribers when
      /// data is set to the object.</param>
   public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false,
   bool sendNotifications = true)
   {
    bool success = true;
    // Any other payload type returns false without touching the object.
    if(payload.Header.PayloadType == 1686)
    {
     try
     {
      // With notifications off, per-property events are held back, and a single "DELFILE" event is
      // raised once every field is set.
      if(sendNotifications == false)
      {
       _SendNotification = false;
      }
      UInt32 currentPayloadLength = 0;
      // Fields are read in the order GetPayloadData writes them: BXNL, BXN, FT, PVL, PV, MSGL,
      // MSG, ID, Label. Each is assigned through its setter, so it is clamped and validated again.
      // An invalid value leaves the old one in place without an error.
      DELFILE_BXNL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      // ByteArrayToPayload advances currentPayloadLength past the nested payload, so the next
      // float is read right after it.
      C1Packet.SPayload bxn = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      DELFILE_BXN = Encoding.UTF8.GetString(bxn.Payload);
      DELFILE_FT = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      DELFILE_PVL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      C1Packet.SPayload pv = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      DELFILE_PV = Encoding.UTF8.GetString(pv.Payload);
      DELFILE_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      C1Packet.SPayload msg = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      DELFILE_MSG = Encoding.UTF8.GetString(msg.Payload);
             // In copy mode the ID is left as it is, but its 4 bytes are still skipped so Label is
             // read at the right offset.
             if(isCopy == false)
             {
       ID = BitConverter.ToUInt32(payload.Payload, (Int32)currentPayloadLength);
             }
      currentPayloadLength += (UInt32)sizeof(UInt32);
      C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      Label = Encoding.UTF8.GetString(label.Payload);
      if(sendNotifications == false)
      {
       _SendNotification = true;
       this.OnPropertyChanged("DELFILE");
      }
     }
     catch
     {
      _SendNotification = true;
      // A short or malformed buffer makes the reads throw. Fields already assigned keep their new
      // values and false is returned.
      success = false;
     }
    }
    else
    {
     success = false;
    }

    return (success);
  }

  // Functions for gettting strings for config
  public virtual void GetEPAConfigString(ref String configString)
  {
   // The prefix "0,<ID>," is shared by every line.
   string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
   GetEPAConfigString(configBeginning, ref configString);
  }

  public virtual void GetEPAConfigString(String configBeginning, ref String configString)
  {
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, DELFILE_BXNL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, DELFILE_BXN);
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, DELFILE_FT);
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, DELFILE_PVL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, DELFILE_PV);
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, DELFILE_MSGL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, DELFILE_MSG);
  }
  public virtual void GetEPAGroupConfigString(ref String configString)
  {
   // Replaces configString rather than appending to it as GetEPAConfigString does.
   configString = string.Format("{0},{1}", (ushort)0, ID);
  }

  public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
  {
   // Only sub-block 0 is handled. For other sub-blocks, or parameter numbers above 6, macrostring
   // is left unchanged.
   if(subBlockNumber == 0)
   {
    switch(parameterNumber)
    {
     case 0: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_BXNL);break;
     case 1: macrostring = string.Format("{0},{1}", prefix, DELFILE_BXN);break;
     case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_FT);break;
     case 3: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_PVL);break;
     case 4: macrostring = string.Format("{0},{1}", prefix, DELFILE_PV);break;
     case 5: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, DELFILE_MSGL);break;
     case 6: macrostring = string.Format("{0},{1}", prefix, DELFILE_MSG);break;
    }
   }
  }

  public virtual void GetEPAPayloadLength(ref string payloadLength)
  {
   // 4 + 0 + 2 + 4 + 0 + 4 + 0 + 0 = 14. Only the numeric fields count, and the strings report 0
   // because their length varies. Label is not included.
   UInt32 temp = (DELFILE_BXNL_MaxParameterSize + DELFILE_BXN_MaxParameterSize + DELFILE_FT_MaxParameterSize + DELFILE_PVL_MaxParameterSize + DELFILE_PV_MaxParameterSize + DELFILE_MSGL_MaxParameterSize + DELFILE_MSG_MaxParameterSize + ID_MaxParameterSize);
   payloadLength = string.Format("{0}", temp);
  }

  public virtual void GetEPACommandPayload(ref string payload)
  {
   // Order and field sizes here must match SetEPACommandPayload: a number, then the string itself
   // with no separator. The reader finds where a string ends only through its length field, so
   // DELFILE_BXNL, DELFILE_PVL and DELFILE_MSGL must hold the string lengths. Text is appended, so
   // the caller's existing content is kept.
   payload += C1Packet.ConvertNumberToString(DELFILE_BXNL, DELFILE_BXNL_MaxParameterSize, (DELFILE_BXNL.ToString()).Length);
   payload += DELFILE_BXN;
   payload += C1Packet.ConvertNumberToString(DELFILE_FT, DELFILE_FT_MaxParameterSize, (DELFILE_FT.ToString()).Length);
   payload += C1Packet.ConvertNumberToString(DELFILE_PVL, DELFILE_PVL_MaxParameterSize, (DELFILE_PVL.ToString()).Length);
   payload += DELFILE_PV;
   payload += C1Packet.ConvertNumberToString(DELFILE_MSGL, DELFILE_MSGL_MaxParameterSize, (DELFILE_MSGL.ToString()).Length);
   payload += DELFILE_MSG;
 }

  public virtual void SetEPACommandPayload(string payload)
  {
   int index = 0;
   // Each string follows its length field. The length is read back through the property, so it is
   // the clamped value, and Convert.ToInt32 rounds it to a whole character count.
   DELFILE_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, DELFILE_BXNL_MaxParameterSize);
   int len = 0;
   len = Convert.ToInt32(DELFILE_BXNL);
      // Substring throws ArgumentOutOfRangeException when the length is negative or runs past the
      // end of payload. Trim('\0') removes NUL padding from both ends.
      DELFILE_BXN = payload.Substring(index, len).Trim('\0');
   index += len;
   DELFILE_FT = C1Packet.ConvertStringToNumber(payload, ref index, DELFILE_FT_MaxParameterSize);
   DELFILE_PVL = C1Packet.ConvertStringToNumber(payload, ref index, DELFILE_PVL_MaxParameterSize);
   len = Convert.ToInt32(DELFILE_PVL);
      DELFILE_PV = payload.Substring(index, len).Trim('\0');
   index += len;
   DELFILE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, DELFILE_MSGL_MaxParameterSize);
   len = Convert.ToInt32(DELFILE_MSGL);
      DELFILE_MSG = payload.Substring(index, len).Trim('\0');
   index += len;
  }

  protected bool IsValidDELFILE_BXNL(Decimal delfile_bxnl)
   {
    bool valid = true;
    // Values are scaled by 1000 to integers, so 0.01 steps become multiples of 10. Convert.ToInt64
    // rounds to the nearest integer: 12.34 gives 12340 and passes, while 12.345 gives 12345 and
    // fails.
    if(((Convert.ToInt64(delfile_bxnl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(delfile_bxnl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(delfile_bxnl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (delfile_bxnl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_BXN(string delfile_bxn)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((delfile_bxn == null) || (delfile_bxn.Length < 0) ||
     (delfile_bxn.Length > 8192))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_FT(Decimal delfile_ft)
   {
    bool valid = true;
    // Same rule as IsValidDELFILE_BXNL with the range -9 to 99: 5.5 gives 5500 and passes, 5.555
    // gives 5555 and fails.
    if(((Convert.ToInt64(delfile_ft * 1000m)) < Convert.ToInt64(-9000.000m)) ||
     ((Convert.ToInt64(delfile_ft * 1000m)) > Convert.ToInt64(99000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(delfile_ft * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (delfile_ft != 99.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_PVL(Decimal delfile_pvl)
   {
    bool valid = true;
    // Same range and 0.01 step as IsValidDELFILE_BXNL.
    if(((Convert.ToInt64(delfile_pvl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(delfile_pvl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(delfile_pvl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (delfile_pvl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_PV(string delfile_pv)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((delfile_pv == null) || (delfile_pv.Length < 0) ||
     (delfile_pv.Length > 8192))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_MSGL(Decimal delfile_msgl)
   {
    bool valid = true;
    // Same range and 0.01 step as IsValidDELFILE_BXNL.
    if(((Convert.ToInt64(delfile_msgl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(delfile_msgl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(delfile_msgl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (delfile_msgl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidDELFILE_MSG(string delfile_msg)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((delfile_msg == null) || (delfile_msg.Length < 0) ||
     (delfile_msg.Length > 8192))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidID(UInt32 id)
   {
    bool valid = true;
    if((id < 0) || (id > 4294967040.0))
    {
     valid = false;
    }
    else if(((id % 1) != 0) &&
          (id != 4294967040.0))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidLabel(string label)
   {
    bool valid = true;
    // Label is limited to 255 characters, and null fails.
    if((label == null) || (label.Length < 0) ||
     (label.Length > 255))
    {
     valid = false;
    }

    return (valid);
   }

   // This event is raised when a property value has changed
   public virtual event PropertyChangedEventHandler PropertyChanged;
   // This function raises the property changed event
   protected virtual void OnPropertyChanged(string name)
   {
    // Events are held back while _SendNotification is false, which only SetPayloadData sets.
    if (PropertyChanged != null && _SendNotification)
    {
     PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
   }
#endregion
 }
}

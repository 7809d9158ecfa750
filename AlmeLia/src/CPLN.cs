using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AlmeLia
{
 /// <summary>
 /// Backing store for CPLN. Limits are enforced only by the class's properties, so writes
 /// should go through them.
 /// </summary>
 [StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto, Pack = 1)]
 struct SPLN 
 {
          public Decimal PLN_BXNL; 
         
      public String PLN_BXN; 
         
      public Decimal PLN_PVL; 
         
      public String PLN_PV; 
         
      public Decimal PLN_MSGL; 
         
      public String PLN_MSG; 
         
      public UInt32 ID; 
        
      public String Label; 
       
 }

 /// <summary>
 /// Settings of a PLink port notification (PLN). Every setter clamps and validates, and an invalid value is
 /// ignored rather than thrown. Accepted values raise PropertyChanged unless it is held back during
 /// SetPayloadData.
 /// </summary>
 public class CPLN : INotifyPropertyChanged
 {
   private SPLN _PLN = new SPLN();
   private Boolean _SendNotification = true;

#region Construction/Destruction
   public CPLN()
   {
     // Strings start empty rather than null even if an override of SetDefaultValues does not set
     // them.
     _PLN.PLN_BXN = String.Empty;
     _PLN.PLN_PV = String.Empty;
     _PLN.PLN_MSG = String.Empty;
     _PLN.Label = String.Empty;



          SetDefaultValues();
   }

   /// <summary>
   /// this() sets defaults first, and SetValues then copies through the setters, so each value
   /// passes the same clamps and checks.
   /// </summary>
   public CPLN(CPLN pln):this()
   {
     SetValues(pln);
   }

   ~CPLN()
   {
   }
#endregion
#region Properties

   public Decimal PLN_BXNL
   {
    get
    {
     return _PLN.PLN_BXNL;
    }
    set
    {
     Decimal newValue = value;

     // Out-of-range values are clamped, not rejected: 12000 becomes 9999 and -5000 becomes -999. A
     // value off the 0.01 grid, such as 1.005, is then refused by IsValidPLN_BXNL, and the
     // property keeps its old value with no event.
     if(newValue > PLN_BXNL_Max )
     {
      newValue = PLN_BXNL_Max;
     }
     if(newValue < PLN_BXNL_Min)
     {
      newValue = PLN_BXNL_Min;
     }

     if(IsValidPLN_BXNL(newValue))
     {
      _PLN.PLN_BXNL = newValue;

      OnPropertyChanged("PLN_BXNL");
     }
    }
   }
   public string PLN_BXN
   {
     get
    {
     return _PLN.PLN_BXN;
    }
    set
    {
     String newValue = value;

     // A null or over-long string is ignored: the old value stays and no event is raised.
     if(IsValidPLN_BXN(newValue))
     {
      _PLN.PLN_BXN = newValue;

      OnPropertyChanged("PLN_BXN");
     }
    }
   }
   public Decimal PLN_PVL
   {
     get
    {
     return _PLN.PLN_PVL;
    }
    set
    {
     Decimal newValue = value;

     // Clamped to -999..9999 before the 0.01-step check, as for PLN_BXNL.
     if(newValue > PLN_PVL_Max )
     {
      newValue = PLN_PVL_Max;
     }
     if(newValue < PLN_PVL_Min)
     {
      newValue = PLN_PVL_Min;
     }

     if(IsValidPLN_PVL(newValue))
     {
      _PLN.PLN_PVL = newValue;

      OnPropertyChanged("PLN_PVL");
     }
    }
   }
   public string PLN_PV
   {
     get
    {
     return _PLN.PLN_PV;
    }
    set
    {
     String newValue = value;

     if(IsValidPLN_PV(newValue))
     {
      _PLN.PLN_PV = newValue;

      OnPropertyChanged("PLN_PV");
     }
    }
   }
   public Decimal PLN_MSGL
   {
    get
    {
     return _PLN.PLN_MSGL;
    }
    set
    {
     Decimal newValue = value;

     // Clamped to -999..9999 before the 0.01-step check, as for PLN_BXNL.
     if(newValue > PLN_MSGL_Max )
     {
      newValue = PLN_MSGL_Max;
     }
     if(newValue < PLN_MSGL_Min)
     {
      newValue = PLN_MSGL_Min;
     }

     if(IsValidPLN_MSGL(newValue))
     {
      _PLN.PLN_MSGL = newValue;

      OnPropertyChanged("PLN_MSGL");
     }
    }
   }
   public string PLN_MSG
   {
     get
    {
     return _PLN.PLN_MSG;
    }
    set
    {
     String newValue = value;

     if(IsValidPLN_MSG(newValue))
     {
      _PLN.PLN_MSG = newValue;

      OnPropertyChanged("PLN_MSG");
     }
    }
   }
   public UInt32 ID
   {
    get
    {
     return _PLN.ID;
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
      _PLN.ID = newValue;

      OnPropertyChanged("ID");
     }
    }
   }
   public string Label
   {
     get
    {
     return _PLN.Label;
    }
    set
    {
     String newValue = value;

     // Strings longer than 255 characters are dropped, not truncated.
     if(IsValidLabel(newValue))
     {
      _PLN.Label = newValue;

      OnPropertyChanged("Label");
     }
    }
   }


#region Static Members
   public static Decimal PLN_BXNL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal PLN_BXNL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal PLN_BXNL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal PLN_BXNL_Increment
   {
     // The 0.01 step matches the grid IsValidPLN_BXNL enforces.
     get { return 0.010m; }
   }

   public static byte PLN_BXNL_Precision
   {
     get { return 1; }
   }

   public static bool PLN_BXNL_ReadOnly
   {
     get { return false; }
   }

   public static uint PLN_BXNL_ArrayCount
   {
     get { return 0; }
   }

   public static string PLN_BXNL_Description
   {
     get { return "Box Name Length"; }
   }
   public static uint PLN_BXNL_ParameterNumber
   {
     get { return 0; }
   }
   public static uint PLN_BXNL_MaxParameterSize
   {
     // Passed to ConvertNumberToString and ConvertStringToNumber for this field and summed by
     // GetEPAPayloadLength.
     get { return 4; }
   }
   public static uint PLN_BXNL_PropertyID
   {
     get { return 1560; }
   }
   /// <summary>
   /// Gets the maximum value for the PLN_BXN property.
   /// </summary>
   public static uint PLN_BXN_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the PLN_BXN property.
   /// </summary>
   public static uint PLN_BXN_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the PLN_BXN property.
   /// </summary>
   public static uint PLN_BXN_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the PLN_BXN property.
   /// </summary>
   public static uint PLN_BXN_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the PLN_BXN property.
   /// </summary>
   public static byte PLN_BXN_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the PLN_BXN property is a read-only property.
   /// </summary>
   public static bool PLN_BXN_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the PLN_BXN property.
   /// </summary>
   public static uint PLN_BXN_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for PLN_BXN property.
   /// </summary>
   public static string PLN_BXN_Description
   {
     get { return "Box Name"; }
   }
   public static uint PLN_BXN_ParameterNumber
   {
     get { return 1; }
   }
   public static uint PLN_BXN_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint PLN_BXN_PropertyID
   {
     get { return 1561; }
   }
   public static Decimal PLN_PVL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal PLN_PVL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal PLN_PVL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal PLN_PVL_Increment
   {
     get { return 0.010m; }
   }

   public static byte PLN_PVL_Precision
   {
     get { return 1; }
   }

   public static bool PLN_PVL_ReadOnly
   {
     get { return false; }
   }

   public static uint PLN_PVL_ArrayCount
   {
     get { return 0; }
   }

   public static string PLN_PVL_Description
   {
     get { return "Parameter Value Length"; }
   }
   public static uint PLN_PVL_ParameterNumber
   {
     get { return 2; }
   }
   public static uint PLN_PVL_MaxParameterSize
   {
     get { return 4; }
   }
   public static uint PLN_PVL_PropertyID
   {
     get { return 1562; }
   }
   /// <summary>
   /// Gets the maximum value for the PLN_PV property.
   /// </summary>
   public static uint PLN_PV_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the PLN_PV property.
   /// </summary>
   public static uint PLN_PV_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the PLN_PV property.
   /// </summary>
   public static uint PLN_PV_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the PLN_PV property.
   /// </summary>
   public static uint PLN_PV_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the PLN_PV property.
   /// </summary>
   public static byte PLN_PV_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the PLN_PV property is a read-only property.
   /// </summary>
   public static bool PLN_PV_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the PLN_PV property.
   /// </summary>
   public static uint PLN_PV_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for PLN_PV property.
   /// </summary>
   public static string PLN_PV_Description
   {
     get { return "Parameter Value"; }
   }
   public static uint PLN_PV_ParameterNumber
   {
     get { return 3; }
   }
   public static uint PLN_PV_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint PLN_PV_PropertyID
   {
     get { return 1563; }
   }
   public static Decimal PLN_MSGL_Max
   {
     get { return 9999.000m; }
   }

   public static Decimal PLN_MSGL_Min
   {
     get { return -999.000m; }
   }

   public static Decimal PLN_MSGL_Default
   {
     get { return 0.000m; }
   }

   public static Decimal PLN_MSGL_Increment
   {
     get { return 0.010m; }
   }

   public static byte PLN_MSGL_Precision
   {
     get { return 1; }
   }

   public static bool PLN_MSGL_ReadOnly
   {
     get { return false; }
   }

   public static uint PLN_MSGL_ArrayCount
   {
     get { return 0; }
   }

   public static string PLN_MSGL_Description
   {
     get { return "Message Length"; }
   }
   public static uint PLN_MSGL_ParameterNumber
   {
     get { return 4; }
   }
   public static uint PLN_MSGL_MaxParameterSize
   {
     get { return 4; }
   }
   public static uint PLN_MSGL_PropertyID
   {
     get { return 1564; }
   }
   /// <summary>
   /// Gets the maximum value for the PLN_MSG property.
   /// </summary>
   public static uint PLN_MSG_Max
   {
     get { return 8192; }
   }

   /// <summary>
   /// Gets the minimum value for the PLN_MSG property.
   /// </summary>
   public static uint PLN_MSG_Min
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the default value for the PLN_MSG property.
   /// </summary>
   public static uint PLN_MSG_Default
   {
     get { return 0; }
   }

   /// <summary>
   /// Gets the increment/decrement value for the PLN_MSG property.
   /// </summary>
   public static uint PLN_MSG_Increment
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets the precision for the PLN_MSG property.
   /// </summary>
   public static byte PLN_MSG_Precision
   {
     get { return 1; }
   }

   /// <summary>
   /// Gets whether or not the PLN_MSG property is a read-only property.
   /// </summary>
   public static bool PLN_MSG_ReadOnly
   {
     get { return false; }
   }

   /// <summary>
   /// Gets the length of the array for the PLN_MSG property.
   /// </summary>
   public static uint PLN_MSG_ArrayCount
   {
     get { return  0; }
   }

   /// <summary>
   /// Gets the description for PLN_MSG property.
   /// </summary>
   public static string PLN_MSG_Description
   {
     get { return "Message"; }
   }
   public static uint PLN_MSG_ParameterNumber
   {
     get { return 5; }
   }
   public static uint PLN_MSG_MaxParameterSize
   {
     get { return  0; }
   }
   public static uint PLN_MSG_PropertyID
   {
     get { return 1565; }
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
   this.PLN_BXNL = PLN_BXNL_Default;
   this.PLN_BXN = "";
   this.PLN_PVL = PLN_PVL_Default;
   this.PLN_PV = "";
   this.PLN_MSGL = PLN_MSGL_Default;
   this.PLN_MSG = "";
   this.ID = ID_Default;
   this.Label = "";
    }

   public void SetValues(CPLN pln)
   {
     // Copies through the setters, ID and Label included, so each changed field raises its own
     // event.
     PLN_BXNL = pln.PLN_BXNL;
     PLN_BXN = pln.PLN_BXN;
     PLN_PVL = pln.PLN_PVL;
     PLN_PV = pln.PLN_PV;
     PLN_MSGL = pln.PLN_MSGL;
     PLN_MSG = pln.PLN_MSG;
     ID = pln.ID;
     Label = pln.Label;
    }
   /// <summary>
   /// Compares the property values of the PLN object.
   /// </summary>
   /// <param name="other">The reference to the object to compare to.</param>
   /// <returns>True if the values are equal.</returns>
   public override bool Equals(object other)
   {
    bool equals = false;
    // Compares the backing fields directly, all eight including ID and Label. Any other type, or
    // null, is unequal.
    if(other is CPLN)
    {
     equals =
      (_PLN.PLN_BXNL == ((CPLN)other)._PLN.PLN_BXNL) &&
      (_PLN.PLN_BXN == ((CPLN)other)._PLN.PLN_BXN) &&
      (_PLN.PLN_PVL == ((CPLN)other)._PLN.PLN_PVL) &&
      (_PLN.PLN_PV == ((CPLN)other)._PLN.PLN_PV) &&
      (_PLN.PLN_MSGL == ((CPLN)other)._PLN.PLN_MSGL) &&
      (_PLN.PLN_MSG == ((CPLN)other)._PLN.PLN_MSG) &&
      (_PLN.ID == ((CPLN)other)._PLN.ID) &&
      (_PLN.Label == ((CPLN)other)._PLN.Label);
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
      IsValidPLN_BXNL(_PLN.PLN_BXNL) ||
      IsValidPLN_BXN(_PLN.PLN_BXN) ||
      IsValidPLN_PVL(_PLN.PLN_PVL) ||
      IsValidPLN_PV(_PLN.PLN_PV) ||
      IsValidPLN_MSGL(_PLN.PLN_MSGL) ||
      IsValidPLN_MSG(_PLN.PLN_MSG) ||
      IsValidID(_PLN.ID) ||
      IsValidLabel(_PLN.Label);
    }


   /// <summary>
   /// Gets the current payload data for the PLN object.
   /// </summary>
   /// <param name="payload">The payload object that will receive the payload data.</param>
   public virtual bool GetPayloadData(out C1Packet.SPayload payload)
   {
    bool success = true;
    // 1721 is the payload type SetPayloadData requires, and a payload of any other type is
    // rejected there.
    C1Packet.InitPayload(out payload, 1721, 2);
    try
    {
     C1Packet.SPayload bxn = C1Packet.CreateStringPayload(_PLN.PLN_BXN, 0);
     C1Packet.SPayload pv = C1Packet.CreateStringPayload(_PLN.PLN_PV, 0);
     C1Packet.SPayload msg = C1Packet.CreateStringPayload(_PLN.PLN_MSG, 0);
     C1Packet.SPayload label = C1Packet.CreateStringPayload(_PLN.Label, 0);
     UInt32 currentPayloadLength = 0;
     // The fixed part is three 16-byte numeric slots plus 4 bytes for ID, 52 bytes in all. The rest
     // is the length each nested string payload reports in its header.
     UInt32 payloadLength =
      (UInt32)(sizeof(Decimal)) + bxn.Header.PayloadLength +
      (UInt32)(sizeof(Decimal)) + pv.Header.PayloadLength + (UInt32)(sizeof(Decimal)) + msg.Header.PayloadLength +
      (UInt32)(sizeof(UInt32)) + label.Header.PayloadLength;

           payload.Payload = new byte[payloadLength];
           // Each numeric field gets sizeof(Decimal) = 16 bytes in the buffer, but only the 4
           // bytes of a float are written. The other 12 stay zero from the array allocation.
           // SetPayloadData reads a float and then skips the same 16 bytes, so the two layouts
           // must change together.
           BitConverter.GetBytes((float)_PLN.PLN_BXNL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(bxn).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += bxn.Header.PayloadLength;
           BitConverter.GetBytes((float)_PLN.PLN_PVL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(pv).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += pv.Header.PayloadLength;
           BitConverter.GetBytes((float)_PLN.PLN_MSGL).CopyTo(payload.Payload, currentPayloadLength);
           currentPayloadLength += (UInt32)sizeof(Decimal);
           C1Packet.PayloadToByteArray(msg).CopyTo(payload.Payload,currentPayloadLength);
           currentPayloadLength += msg.Header.PayloadLength;
           BitConverter.GetBytes(_PLN.ID).CopyTo(payload.Payload, currentPayloadLength);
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
   /// Sets the current payload data for the PLN object.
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
    if(payload.Header.PayloadType == 1721)
    {
     try
     {
      // With notifications off, per-property events are held back, and a single "PLN" event is
      // raised once every field is set.
      if(sendNotifications == false)
      {
       _SendNotification = false;
      }
      UInt32 currentPayloadLength = 0;
      // Fields are read in the order GetPayloadData writes them: BXNL, BXN, PVL, PV, MSGL,
      // MSG, ID, Label. Each is assigned through its setter, so it is clamped and validated again.
      // An invalid value leaves the old one in place without an error.
      PLN_BXNL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      // ByteArrayToPayload advances currentPayloadLength past the nested payload, so the next
      // float is read right after it.
      C1Packet.SPayload bxn = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      PLN_BXN = Encoding.UTF8.GetString(bxn.Payload);
      PLN_PVL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      C1Packet.SPayload pv = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      PLN_PV = Encoding.UTF8.GetString(pv.Payload);
      PLN_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)currentPayloadLength);
      currentPayloadLength += (UInt32)sizeof(Decimal);
      C1Packet.SPayload msg = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadLength);
      PLN_MSG = Encoding.UTF8.GetString(msg.Payload);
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
       this.OnPropertyChanged("PLN");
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
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, PLN_BXNL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, PLN_BXN);
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, PLN_PVL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, PLN_PV);
   configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, PLN_MSGL);
   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, PLN_MSG);
  }
  public virtual void GetEPAGroupConfigString(ref String configString)
  {
   // Replaces configString rather than appending to it as GetEPAConfigString does.
   configString = string.Format("{0},{1}", (ushort)0, ID);
  }

  public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
  {
   // Only sub-block 0 is handled. For other sub-blocks, or parameter numbers above 5, macrostring
   // is left unchanged.
   if(subBlockNumber == 0)
   {
    switch(parameterNumber)
    {
     case 0: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, PLN_BXNL);break;
     case 1: macrostring = string.Format("{0},{1}", prefix, PLN_BXN);break;
     case 2: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, PLN_PVL);break;
     case 3: macrostring = string.Format("{0},{1}", prefix, PLN_PV);break;
     case 4: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, PLN_MSGL);break;
     case 5: macrostring = string.Format("{0},{1}", prefix, PLN_MSG);break;
    }
   }
  }

  public virtual void GetEPAPayloadLength(ref string payloadLength)
  {
   // 4 + 0 + 4 + 0 + 4 + 0 + 0 = 12. Only the numeric fields count, and the strings report 0
   // because their length varies. Label is not included.
   UInt32 temp = (PLN_BXNL_MaxParameterSize + PLN_BXN_MaxParameterSize + PLN_PVL_MaxParameterSize + PLN_PV_MaxParameterSize + PLN_MSGL_MaxParameterSize + PLN_MSG_MaxParameterSize + ID_MaxParameterSize);
   payloadLength = string.Format("{0}", temp);
  }

  public virtual void GetEPACommandPayload(ref string payload)
  {
   // Order and field sizes here must match SetEPACommandPayload: a number, then the string itself
   // with no separator. The reader finds where a string ends only through its length field, so
   // PLN_BXNL, PLN_PVL and PLN_MSGL must hold the string lengths. Text is appended, so
   // the caller's existing content is kept.
   payload += C1Packet.ConvertNumberToString(PLN_BXNL, PLN_BXNL_MaxParameterSize, (PLN_BXNL.ToString()).Length);
   payload += PLN_BXN;
   payload += C1Packet.ConvertNumberToString(PLN_PVL, PLN_PVL_MaxParameterSize, (PLN_PVL.ToString()).Length);
   payload += PLN_PV;
   payload += C1Packet.ConvertNumberToString(PLN_MSGL, PLN_MSGL_MaxParameterSize, (PLN_MSGL.ToString()).Length);
   payload += PLN_MSG;
 }

  public virtual void SetEPACommandPayload(string payload)
  {
   int index = 0;
   // Each string follows its length field. The length is read back through the property, so it is
   // the clamped value, and Convert.ToInt32 rounds it to a whole character count.
   PLN_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_BXNL_MaxParameterSize);
   int len = 0;
   len = Convert.ToInt32(PLN_BXNL);
      // Substring throws ArgumentOutOfRangeException when the length is negative or runs past the
      // end of payload. Trim('\0') removes NUL padding from both ends.
      PLN_BXN = payload.Substring(index, len).Trim('\0');
   index += len;
   PLN_PVL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_PVL_MaxParameterSize);
   len = Convert.ToInt32(PLN_PVL);
      PLN_PV = payload.Substring(index, len).Trim('\0');
   index += len;
   PLN_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_MSGL_MaxParameterSize);
   len = Convert.ToInt32(PLN_MSGL);
      PLN_MSG = payload.Substring(index, len).Trim('\0');
   index += len;
  }

  protected bool IsValidPLN_BXNL(Decimal pln_bxnl)
   {
    bool valid = true;
    // Values are scaled by 1000 to integers, so 0.01 steps become multiples of 10. Convert.ToInt64
    // rounds to the nearest integer: 12.34 gives 12340 and passes, while 12.345 gives 12345 and
    // fails.
    if(((Convert.ToInt64(pln_bxnl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(pln_bxnl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(pln_bxnl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (pln_bxnl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidPLN_BXN(string pln_bxn)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((pln_bxn == null) || (pln_bxn.Length < 0) ||
     (pln_bxn.Length > 8192))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidPLN_PVL(Decimal pln_pvl)
   {
    bool valid = true;
    // Same range and 0.01 step as IsValidPLN_BXNL.
    if(((Convert.ToInt64(pln_pvl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(pln_pvl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(pln_pvl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (pln_pvl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidPLN_PV(string pln_pv)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((pln_pv == null) || (pln_pv.Length < 0) ||
     (pln_pv.Length > 8192))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidPLN_MSGL(Decimal pln_msgl)
   {
    bool valid = true;
    // Same range and 0.01 step as IsValidPLN_BXNL.
    if(((Convert.ToInt64(pln_msgl * 1000m)) < Convert.ToInt64(-999000.000m)) ||
     ((Convert.ToInt64(pln_msgl * 1000m)) > Convert.ToInt64(9999000.000m )))
    {
     valid = false;
    }
    else if((((Convert.ToInt64(pln_msgl * 1000m)) % Convert.ToInt64(10.000m)) != 0) &&
          (pln_msgl != 9999.000m))
    {
     valid = false;
    }

    return (valid);
   }
   protected bool IsValidPLN_MSG(string pln_msg)
   {
    bool valid = true;
    // Null or more than 8192 characters fails, and an empty string passes.
    if((pln_msg == null) || (pln_msg.Length < 0) ||
     (pln_msg.Length > 8192))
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

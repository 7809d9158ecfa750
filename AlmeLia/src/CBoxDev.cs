/*
 * Holds one device block: a 32-bit ID, a text label and thirteen sub-block objects, each with its
 * own defaults, copy constructor, equality and payload methods. GetPayloadData packs the ID, the
 * label and the sub-blocks, in a fixed order, into a C1Packet payload of type 308, and
 * SetPayloadData must read them back in that same order. The EPA methods build comma-separated
 * strings headed by 298 and the ID, or route macro requests to a sub-block by number. Changes to
 * ID and Label raise PropertyChanged unless a payload load has muted notifications through
 * _SendNotification.
 */
using System;
using System.Runtime.InteropServices;

namespace AlmeLia
{ 
  public class CBoxDev : System.ComponentModel.INotifyPropertyChanged
  {
    #region Member Variables
    /// <summary>
    /// Sequential, byte-packed layout; GetPayloadData writes ID and Label by hand rather than
    /// marshalling this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SBoxDev
    {
      public UInt32 ID;
      public string Label;
    }

    /// <summary>
    /// Plain storage behind the ID and Label properties; writes that go through those properties
    /// are range-checked and notified.
    /// </summary>
    SBoxDev _BoxDev;
    /// <summary>
    /// Every sub-block is created here, so the sub-block properties are non-null unless a caller
    /// assigns null through a setter.
    /// </summary>
    CBoxDevUNIT _BoxDevUNIT = new CBoxDevUNIT();
    CBoxDevRSVD2 _BoxDevRSVD2 = new CBoxDevRSVD2();
    CBoxDevRSVD3 _BoxDevRSVD3 = new CBoxDevRSVD3();
    Block4Config _BoxDevRSVD4 = new Block4Config();
    CBoxDevSERIAL_PORT _BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT();
    CBoxDevETHERNET_PORT _BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT();
    CBoxDevDANTE _BoxDevDANTE = new CBoxDevDANTE();
    CBoxDevNOTIFICATION _BoxDevNOTIFICATION = new CBoxDevNOTIFICATION();
    CBoxDevVLAN _BoxDevVLAN = new CBoxDevVLAN();
    CBoxDevVOIP_CFG _BoxDevVOIP_CFG = new CBoxDevVOIP_CFG();
    CBoxDevDSCP _BoxDevDSCP = new CBoxDevDSCP();
    Block5Config _BoxDevRSVD5 = new Block5Config();
    CBoxDevAVAHI _BoxDevAVAHI = new CBoxDevAVAHI();
    #endregion

    #region Member Variables for Notifications
    /// <summary>
    /// When false, OnPropertyChanged raises nothing; only SetPayloadData switches it off and back
    /// on.
    /// </summary>
    bool _SendNotification = true;
    #endregion

    #region Constructors/Destructors
    public CBoxDev() 
    {
       // The struct's Label starts as null; setting it to empty here means Label never returns
       // null, even before SetDefaultValues runs.
       _BoxDev.Label = string.Empty;
       


      SetDefaultValues();
    }

    /// <summary>
    /// this() sets the defaults first, then SetValues overwrites them from the source; ID and Label
    /// go through their setters, but no handler can be subscribed yet during construction.
    /// </summary>
    public CBoxDev(CBoxDev boxdev) : this()
    {
       SetValues(boxdev);
    }

    ~CBoxDev() 
    {
    }
    #endregion

    #region Properties
    public UInt32 ID
    {
      get 
      {
        return _BoxDev.ID;
      }

      // Clamps instead of rejecting: a value above ID_Max, such as 4294967295, is stored as
      // 4294967040. PropertyChanged fires on every accepted write, even when the value is
      // unchanged.
      set 
      { 
        UInt32 id = value;

        if (id > ID_Max)
        {
          id = ID_Max;
        }
        if (id < ID_Min)
        {
          id = ID_Min;
        }

        if (IsValidID(id))
        {
          _BoxDev.ID = id;
          OnPropertyChanged("ID");
        }
      }
    }

    public string Label
    {
      get 
      {
        return _BoxDev.Label;
      }

      // A null label, or one longer than Label_Max characters, is dropped silently: the old label
      // stays and no notification is raised.
      set 
      { 
        string label = value;

        if (IsValidLabel(label))
        {          
          _BoxDev.Label = label;
          OnPropertyChanged("Label");
        }
      }
    }

    /// <summary>
    /// The sub-block setters store the reference as given, with no check and no notification;
    /// SetValues uses them to put fresh copies in place.
    /// </summary>
    public CBoxDevUNIT BoxDevUNIT
    {
      get
      {
        return _BoxDevUNIT;
      }

      set
      {
        _BoxDevUNIT = value;
      }
    }

    public CBoxDevRSVD2 BoxDevRSVD2
    {
      get
      {
        return _BoxDevRSVD2;
      }

      set
      {
        _BoxDevRSVD2 = value;
      }
    }

    public CBoxDevRSVD3 BoxDevRSVD3
    {
      get
      {
        return _BoxDevRSVD3;
      }

      set
      {
        _BoxDevRSVD3 = value;
      }
    }

    public Block4Config BoxDevRSVD4
    {
      get
      {
        return _BoxDevRSVD4;
      }

      set
      {
        _BoxDevRSVD4 = value;
      }
    }

    public CBoxDevSERIAL_PORT BoxDevSERIAL_PORT
    {
      get
      {
        return _BoxDevSERIAL_PORT;
      }

      set
      {
        _BoxDevSERIAL_PORT = value;
      }
    }

    public CBoxDevETHERNET_PORT BoxDevETHERNET_PORT
    {
      get
      {
        return _BoxDevETHERNET_PORT;
      }

      set
      {
        _BoxDevETHERNET_PORT = value;
      }
    }

    public CBoxDevDANTE BoxDevDANTE
    {
      get
      {
        return _BoxDevDANTE;
      }

      set
      {
        _BoxDevDANTE = value;
      }
    }

    public CBoxDevNOTIFICATION BoxDevNOTIFICATION
    {
      get
      {
        return _BoxDevNOTIFICATION;
      }

      set
      {
        _BoxDevNOTIFICATION = value;
      }
    }

    public CBoxDevVLAN BoxDevVLAN
    {
      get
      {
        return _BoxDevVLAN;
      }

      set
      {
        _BoxDevVLAN = value;
      }
    }

    public CBoxDevVOIP_CFG BoxDevVOIP_CFG
    {
      get
      {
        return _BoxDevVOIP_CFG;
      }

      set
      {
        _BoxDevVOIP_CFG = value;
      }
    }

    public CBoxDevDSCP BoxDevDSCP
    {
      get
      {
        return _BoxDevDSCP;
      }

      set
      {
        _BoxDevDSCP = value;
      }
    }

    public Block5Config BoxDevRSVD5
    {
      get
      {
        return _BoxDevRSVD5;
      }

      set
      {
        _BoxDevRSVD5 = value;
      }
    }

    public CBoxDevAVAHI BoxDevAVAHI
    {
      get
      {
        return _BoxDevAVAHI;
      }

      set
      {
        _BoxDevAVAHI = value;
      }
    }


    
    /// <summary>
    /// Range used both by the clamp in the ID setter and by IsValidID.
    /// </summary>
    public static UInt32 ID_Max
    {
      get
      {
        return 4294967040u;
      }
    }

    public static UInt32 ID_Min
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 ID_Default
    {
      get
      {
        return 0u;
      }
    }

    /// <summary>
    /// With an increment of 1, IsValidID accepts every value in range.
    /// </summary>
    public static UInt32 ID_Increment
    {
      get
      {
        return 1u;
      }
    }

    public static byte ID_Precision
    {
      get
      {
        return 1;
      }
    }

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
        return "";
      }
    }

    public static UInt32 ID_ParameterNumber
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 ID_MaxParameterSize
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 ID_PropertyID
    {
      get
      {
        return 1582u;
      }
    }



    /// <summary>
    /// Upper bound on Label length checked by IsValidLabel. It is compared with string.Length, in
    /// UTF-16 code units, not with the byte count of the UTF-8 text that SetPayloadData decodes.
    /// </summary>
    public static UInt32 Label_Max
    {
      get
      {
        return 255u;
      }
    }

    public static UInt32 Label_Min
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 Label_Default
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 Label_Increment
    {
      get
      {
        return 1u;
      }
    }

    public static byte Label_Precision
    {
      get
      {
        return 1;
      }
    }

    public static bool Label_ReadOnly
    {
      get
      {
        return false;
      }
    }

    public static UInt32 Label_ArrayCount
    {
      get
      {
        return 0;
      }
    }

    public static string Label_Description
    {
      get
      {
        return "";
      }
    }

    public static UInt32 Label_ParameterNumber
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 Label_MaxParameterSize
    {
      get
      {
        return 0u;
      }
    }

    public static UInt32 Label_PropertyID
    {
      get
      {
        return 65538u;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Resets ID to 0 and Label to empty through their setters. It then resets each sub-block and
    /// gives it ID 1, overriding whatever ID that sub-block's own defaults chose.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ID = 0u;
      Label = "";
      BoxDevUNIT.SetDefaultValues();
      BoxDevUNIT.ID = 1;
      BoxDevRSVD2.SetDefaultValues();
      BoxDevRSVD2.ID = 1;
      BoxDevRSVD3.SetDefaultValues();
      BoxDevRSVD3.ID = 1;
      BoxDevRSVD4.SetDefaultValues();
      BoxDevRSVD4.ID = 1;
      BoxDevSERIAL_PORT.SetDefaultValues();
      BoxDevSERIAL_PORT.ID = 1;
      BoxDevETHERNET_PORT.SetDefaultValues();
      BoxDevETHERNET_PORT.ID = 1;
      BoxDevDANTE.SetDefaultValues();
      BoxDevDANTE.ID = 1;
      BoxDevNOTIFICATION.SetDefaultValues();
      BoxDevNOTIFICATION.ID = 1;
      BoxDevVLAN.SetDefaultValues();
      BoxDevVLAN.ID = 1;
      BoxDevVOIP_CFG.SetDefaultValues();
      BoxDevVOIP_CFG.ID = 1;
      BoxDevDSCP.SetDefaultValues();
      BoxDevDSCP.ID = 1;
      BoxDevRSVD5.SetDefaultValues();
      BoxDevRSVD5.ID = 1;
      BoxDevAVAHI.SetDefaultValues();
      BoxDevAVAHI.ID = 1;
    }

    /// <summary>
    /// Replaces every sub-block with a new instance built from the source's, so this object and the
    /// source hold no sub-block reference in common. ID and Label pass through their setters and
    /// are clamped or checked again.
    /// </summary>
    public void SetValues(CBoxDev boxdev)
    {
      ID = boxdev.ID;
      Label = boxdev.Label;
      BoxDevUNIT = new CBoxDevUNIT(boxdev.BoxDevUNIT);
      BoxDevRSVD2 = new CBoxDevRSVD2(boxdev.BoxDevRSVD2);
      BoxDevRSVD3 = new CBoxDevRSVD3(boxdev.BoxDevRSVD3);
      BoxDevRSVD4 = new Block4Config(boxdev.BoxDevRSVD4);
      BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT(boxdev.BoxDevSERIAL_PORT);
      BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT(boxdev.BoxDevETHERNET_PORT);
      BoxDevDANTE = new CBoxDevDANTE(boxdev.BoxDevDANTE);
      BoxDevNOTIFICATION = new CBoxDevNOTIFICATION(boxdev.BoxDevNOTIFICATION);
      BoxDevVLAN = new CBoxDevVLAN(boxdev.BoxDevVLAN);
      BoxDevVOIP_CFG = new CBoxDevVOIP_CFG(boxdev.BoxDevVOIP_CFG);
      BoxDevDSCP = new CBoxDevDSCP(boxdev.BoxDevDSCP);
      BoxDevRSVD5 = new Block5Config(boxdev.BoxDevRSVD5);
      BoxDevAVAHI = new CBoxDevAVAHI(boxdev.BoxDevAVAHI);

    }

    /// <summary>
    /// Compares the ID, the label text and then each sub-block with its own Equals, stopping at the
    /// first difference. A non-CBoxDev argument, including null, gives false.
    /// </summary>
    public override bool Equals(System.Object other)
    {
      return other is CBoxDev && this._BoxDev.ID == ((CBoxDev)other)._BoxDev.ID && this._BoxDev.Label == ((CBoxDev)other)._BoxDev.Label
        && _BoxDevUNIT.Equals(((CBoxDev)other)._BoxDevUNIT)
        && _BoxDevRSVD2.Equals(((CBoxDev)other)._BoxDevRSVD2)
        && _BoxDevRSVD3.Equals(((CBoxDev)other)._BoxDevRSVD3)
        && _BoxDevRSVD4.Equals(((CBoxDev)other)._BoxDevRSVD4)
        && _BoxDevSERIAL_PORT.Equals(((CBoxDev)other)._BoxDevSERIAL_PORT)
        && _BoxDevETHERNET_PORT.Equals(((CBoxDev)other)._BoxDevETHERNET_PORT)
        && _BoxDevDANTE.Equals(((CBoxDev)other)._BoxDevDANTE)
        && _BoxDevNOTIFICATION.Equals(((CBoxDev)other)._BoxDevNOTIFICATION)
        && _BoxDevVLAN.Equals(((CBoxDev)other)._BoxDevVLAN)
        && _BoxDevVOIP_CFG.Equals(((CBoxDev)other)._BoxDevVOIP_CFG)
        && _BoxDevDSCP.Equals(((CBoxDev)other)._BoxDevDSCP)
        && _BoxDevRSVD5.Equals(((CBoxDev)other)._BoxDevRSVD5)
        && _BoxDevAVAHI.Equals(((CBoxDev)other)._BoxDevAVAHI);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// True when either the ID or the Label passes its check; the sub-blocks are not consulted.
    /// </summary>
    public virtual bool IsValid()
    {
      return (IsValidID(_BoxDev.ID) || IsValidLabel(_BoxDev.Label));
    }
    

    /// <summary>
    /// Layout is 4 bytes of ID, then the label as a nested string payload, then the thirteen
    /// sub-block payloads from UNIT to AVAHI. The total is summed before the buffer is allocated,
    /// so the buffer fits exactly when each serialized block is Header.PayloadLength bytes long.
    /// Example: a 10-byte label payload and thirteen 20-byte sub-block payloads give 4 + 10 + 260 =
    /// 274 bytes. Any exception yields false, with the payload left as far as it got.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool retVal = true;

      // The header is set up with 308 before the try, so the out parameter is assigned even if
      // serialization throws.
      C1Packet.InitPayload(out payload, 308, 2);

      try
      {
        UInt32 packetDataIndex = 0;

        C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_BoxDev.Label, 0);

        C1Packet.SPayload _BoxDevUNIT_payload;

        _BoxDevUNIT.GetPayloadData(out _BoxDevUNIT_payload);

        C1Packet.SPayload _BoxDevRSVD2_payload;

        _BoxDevRSVD2.GetPayloadData(out _BoxDevRSVD2_payload);

        C1Packet.SPayload _BoxDevRSVD3_payload;

        _BoxDevRSVD3.GetPayloadData(out _BoxDevRSVD3_payload);

        C1Packet.SPayload _BoxDevRSVD4_payload;

        _BoxDevRSVD4.GetPayloadData(out _BoxDevRSVD4_payload);

        C1Packet.SPayload _BoxDevSERIAL_PORT_payload;

        _BoxDevSERIAL_PORT.GetPayloadData(out _BoxDevSERIAL_PORT_payload);

        C1Packet.SPayload _BoxDevETHERNET_PORT_payload;

        _BoxDevETHERNET_PORT.GetPayloadData(out _BoxDevETHERNET_PORT_payload);

        C1Packet.SPayload _BoxDevDANTE_payload;

        _BoxDevDANTE.GetPayloadData(out _BoxDevDANTE_payload);

        C1Packet.SPayload _BoxDevNOTIFICATION_payload;

        _BoxDevNOTIFICATION.GetPayloadData(out _BoxDevNOTIFICATION_payload);

        C1Packet.SPayload _BoxDevVLAN_payload;

        _BoxDevVLAN.GetPayloadData(out _BoxDevVLAN_payload);

        C1Packet.SPayload _BoxDevVOIP_CFG_payload;

        _BoxDevVOIP_CFG.GetPayloadData(out _BoxDevVOIP_CFG_payload);

        C1Packet.SPayload _BoxDevDSCP_payload;

        _BoxDevDSCP.GetPayloadData(out _BoxDevDSCP_payload);

        C1Packet.SPayload _BoxDevRSVD5_payload;

        _BoxDevRSVD5.GetPayloadData(out _BoxDevRSVD5_payload);

        C1Packet.SPayload _BoxDevAVAHI_payload;

        _BoxDevAVAHI.GetPayloadData(out _BoxDevAVAHI_payload);

        UInt32 payloadLength = 4 + labelPayload.Header.PayloadLength + _BoxDevUNIT_payload.Header.PayloadLength + _BoxDevRSVD2_payload.Header.PayloadLength + _BoxDevRSVD3_payload.Header.PayloadLength + _BoxDevRSVD4_payload.Header.PayloadLength + _BoxDevSERIAL_PORT_payload.Header.PayloadLength + _BoxDevETHERNET_PORT_payload.Header.PayloadLength + _BoxDevDANTE_payload.Header.PayloadLength + _BoxDevNOTIFICATION_payload.Header.PayloadLength + _BoxDevVLAN_payload.Header.PayloadLength + _BoxDevVOIP_CFG_payload.Header.PayloadLength + _BoxDevDSCP_payload.Header.PayloadLength + _BoxDevRSVD5_payload.Header.PayloadLength + _BoxDevAVAHI_payload.Header.PayloadLength;

        payload.Payload = new byte[payloadLength];

        // BitConverter writes the ID in the host's byte order; SetPayloadData reads it back with
        // BitConverter.ToUInt32 at offset 0.
        BitConverter.GetBytes(((UInt32)(_BoxDev.ID))).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += 4;

        // From here each block is copied at the running offset, which then advances by that
        // block's Header.PayloadLength. This is the order SetPayloadData reads.
        C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, packetDataIndex);

        packetDataIndex += labelPayload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevUNIT_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevUNIT_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevRSVD2_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevRSVD2_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevRSVD3_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevRSVD3_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevRSVD4_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevRSVD4_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevSERIAL_PORT_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevSERIAL_PORT_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevETHERNET_PORT_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevETHERNET_PORT_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevDANTE_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevDANTE_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevNOTIFICATION_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevNOTIFICATION_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevVLAN_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevVLAN_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevVOIP_CFG_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevVOIP_CFG_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevDSCP_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevDSCP_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevRSVD5_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevRSVD5_payload.Header.PayloadLength;

        C1Packet.PayloadToByteArray(_BoxDevAVAHI_payload).CopyTo(payload.Payload, packetDataIndex);
        packetDataIndex += _BoxDevAVAHI_payload.Header.PayloadLength;

        // Called last, once every block has been copied in.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        retVal = false;
      }
      return retVal;
    }
        
    /// <summary>
    /// Accepts only payload type 308; anything else returns false with nothing changed. Fields are
    /// read in the order GetPayloadData writes them, and each nested payload is parsed at
    /// packetDataIndex, which ByteArrayToPayload advances by reference. isCopy and
    /// sendNotifications are passed on to every sub-block.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;

      if (payload.Header.PayloadType == 308)
      {
        try
        {
          // With sendNotifications false, this object's own ID and Label notifications are muted
          // during the load and replaced by one BoxDev notification at the end.
          if(!sendNotifications)
          {
            _SendNotification = false;
          }

          UInt32 packetDataIndex = 0;

          // With isCopy the stored ID is kept, but the offset still skips the 4 ID bytes so the
          // label is read from the right place.
          if (!isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int)packetDataIndex);
          }
          
          packetDataIndex += 4;

          C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          // Label bytes are decoded as UTF-8; a decoded label longer than Label_Max characters is
          // ignored by the setter, so the old label is kept.
          Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);            

          C1Packet.SPayload _BoxDevUNITPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevUNIT.SetPayloadData(_BoxDevUNITPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevRSVD2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevRSVD2.SetPayloadData(_BoxDevRSVD2Payload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevRSVD3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevRSVD3.SetPayloadData(_BoxDevRSVD3Payload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevRSVD4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevRSVD4.SetPayloadData(_BoxDevRSVD4Payload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevSERIAL_PORTPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevSERIAL_PORT.SetPayloadData(_BoxDevSERIAL_PORTPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevETHERNET_PORTPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevETHERNET_PORT.SetPayloadData(_BoxDevETHERNET_PORTPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevDANTEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevDANTE.SetPayloadData(_BoxDevDANTEPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevNOTIFICATIONPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevNOTIFICATION.SetPayloadData(_BoxDevNOTIFICATIONPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevVLANPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevVLAN.SetPayloadData(_BoxDevVLANPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevVOIP_CFGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevVOIP_CFG.SetPayloadData(_BoxDevVOIP_CFGPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevDSCPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevDSCP.SetPayloadData(_BoxDevDSCPPayload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevRSVD5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevRSVD5.SetPayloadData(_BoxDevRSVD5Payload, isCopy, sendNotifications);
          
          C1Packet.SPayload _BoxDevAVAHIPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetDataIndex);
          
          _BoxDevAVAHI.SetPayloadData(_BoxDevAVAHIPayload, isCopy, sendNotifications);

          // Notifications are turned back on before the summary event, so OnPropertyChanged does
          // not drop it.
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("BoxDev");
          }          
        }
        catch
        {
          // Muting is undone on failure too, otherwise this object would stay silent afterwards.
          // Fields and sub-blocks loaded before the exception keep their new values.
          if (!sendNotifications)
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
      return retVal;
    }

    /// <summary>
    /// Every entry shares the prefix "298,&lt;ID&gt;,", for example "298,5," for ID 5. The empty
    /// virtual overload below lets a derived class add its own entries first. Each sub-block then
    /// adds to configString, in the same order as the payload.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (UInt16)298, ID);

      GetEPAConfigString(configBeginning, ref configString);

      _BoxDevUNIT.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevRSVD2.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevRSVD3.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevRSVD4.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevETHERNET_PORT.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevDANTE.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevVLAN.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevVOIP_CFG.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevDSCP.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevRSVD5.GetEPAConfigString(configBeginning, ref configString);

      _BoxDevAVAHI.GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    
    /// <summary>
    /// Overwrites configString with the group header, without a trailing comma, for example
    /// "298,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (UInt16)298, ID);
    }
        
    /// <summary>
    /// Builds "prefix,subBlockNumber,parameterNumber," and hands it to the sub-block selected by
    /// number, from 1 for UNIT to 13 for AVAHI, matching the payload order. Example: ("M", 5, 3)
    /// passes "M,5,3," to the SERIAL_PORT block. The number 298, and any number outside 1 to 13,
    /// leave macrostring unchanged.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string macrostringbeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      if (subBlockNumber != 298)
      {
        switch (subBlockNumber)
        {
        case 1:
          _BoxDevUNIT.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 2:
          _BoxDevRSVD2.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 3:
          _BoxDevRSVD3.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 4:
          _BoxDevRSVD4.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 5:
          _BoxDevSERIAL_PORT.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 6:
          _BoxDevETHERNET_PORT.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 7:
          _BoxDevDANTE.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 8:
          _BoxDevNOTIFICATION.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 9:
          _BoxDevVLAN.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 10:
          _BoxDevVOIP_CFG.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 11:
          _BoxDevDSCP.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 12:
          _BoxDevRSVD5.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 13:
          _BoxDevAVAHI.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        }
      }
    }
    
    /// <summary>
    /// Reports ID_MaxParameterSize, so the string is always "0".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 ParameterLength = 0;

      ParameterLength = ID_MaxParameterSize;
      payloadLength = string.Format("{0}", (UInt32)(ParameterLength));
    }
    
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
    }

    /// <summary>
    /// Returns false outside ID_Min to ID_Max. Inside that range a value must also be a multiple of
    /// ID_Increment, with ID_Max itself exempt; because the increment is 1, every in-range value
    /// passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool retVal = true;
     
      if (id < ID_Min || id > ID_Max)
      {
        retVal = false;
      }
      else if (((id % ID_Increment) != 0 && id != ID_Max))
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Rejects null and labels longer than Label_Max; an empty label is valid because Label_Min is
    /// 0.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      bool retVal = true;
     
      if (label == null || label.Length < Label_Min || label.Length > Label_Max)
      {
        retVal = false;
      }

      return retVal;
    }
    /// <summary>
    /// Each of these helpers compares one held sub-block with the given object, using that
    /// sub-block's Equals.
    /// </summary>
    public bool BoxDevUNITEquals(CBoxDevUNIT other)
    {
      return _BoxDevUNIT.Equals(other);
    }
    public bool BoxDevRSVD2Equals(CBoxDevRSVD2 other)
    {
      return _BoxDevRSVD2.Equals(other);
    }
    public bool BoxDevRSVD3Equals(CBoxDevRSVD3 other)
    {
      return _BoxDevRSVD3.Equals(other);
    }
    public bool BoxDevRSVD4Equals(Block4Config other)
    {
      return _BoxDevRSVD4.Equals(other);
    }
    public bool BoxDevSERIAL_PORTEquals(CBoxDevSERIAL_PORT other)
    {
      return _BoxDevSERIAL_PORT.Equals(other);
    }
    public bool BoxDevETHERNET_PORTEquals(CBoxDevETHERNET_PORT other)
    {
      return _BoxDevETHERNET_PORT.Equals(other);
    }
    public bool BoxDevDANTEEquals(CBoxDevDANTE other)
    {
      return _BoxDevDANTE.Equals(other);
    }
    public bool BoxDevNOTIFICATIONEquals(CBoxDevNOTIFICATION other)
    {
      return _BoxDevNOTIFICATION.Equals(other);
    }
    public bool BoxDevVLANEquals(CBoxDevVLAN other)
    {
      return _BoxDevVLAN.Equals(other);
    }
    public bool BoxDevVOIP_CFGEquals(CBoxDevVOIP_CFG other)
    {
      return _BoxDevVOIP_CFG.Equals(other);
    }
    public bool BoxDevDSCPEquals(CBoxDevDSCP other)
    {
      return _BoxDevDSCP.Equals(other);
    }
    public bool BoxDevRSVD5Equals(Block5Config other)
    {
      return _BoxDevRSVD5.Equals(other);
    }
    public bool BoxDevAVAHIEquals(CBoxDevAVAHI other)
    {
      return _BoxDevAVAHI.Equals(other);
    }

    #endregion

    #region Event Handling
    /// <summary>
    /// OnPropertyChanged raises this only when it has subscribers and _SendNotification is true.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // A muted object drops the event outright and queues nothing for later, which is why
      // SetPayloadData raises one BoxDev event after unmuting.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}

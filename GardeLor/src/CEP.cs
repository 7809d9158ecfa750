using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using GardeLor;
using System.ComponentModel;


namespace GardeLor
{
   /// <summary>
   /// Holds one set of EP values in the private SEP struct and exposes each one as a clamped,
   /// validated property that raises PropertyChanged. The same values can be written to and read
   /// from a binary C1Packet payload, a fixed-width text command payload, and comma-separated
   /// config and macro lines. Static members give each value's limits, default, step, width and
   /// parameter number.
   /// </summary>
   public class CEP : INotifyPropertyChanged
   {

      
      /// <summary>
      /// End Point Type.
      /// </summary>
      public decimal EP_EPT
      {
         // Reads straight from the backing struct, with no rounding or clamping on the way out.
         get { return _EP.EP_EPT; }
         set
         {
            // Setting a value first clamps it into [EP_EPT_Min, EP_EPT_Max] and then checks its
            // step with IsValidEP_EPT. For example, 150 is stored as 99.0, while 1.234 fails the
            // 0.01-step check: the value is dropped, the old one is kept and no event is raised.
            decimal value2 = value;
            if (value2 > CEP.EP_EPT_Max) { value2 = CEP.EP_EPT_Max; }
            if (value2 < CEP.EP_EPT_Min) { value2 = CEP.EP_EPT_Min; }
            if( IsValidEP_EPT(value2))
            {
               _EP.EP_EPT = value2;
               OnPropertyChanged("EP_EPT");
            }
         }
      }
   
      /// <summary>
      /// EPA Number
      /// </summary>
      public decimal EP_EPN
      {
         get { return _EP.EP_EPN; }
         set
         {
            // Clamped to [-999, 9999] and then stored only if it is on a 0.01 step; otherwise the
            // old value stays and nothing is raised.
            decimal value2 = value;
            if (value2 > CEP.EP_EPN_Max) { value2 = CEP.EP_EPN_Max; }
            if (value2 < CEP.EP_EPN_Min) { value2 = CEP.EP_EPN_Min; }
            if( IsValidEP_EPN(value2))
            {
               _EP.EP_EPN = value2;
               OnPropertyChanged("EP_EPN");
            }
         }
      }
   
      /// <summary>
      /// EPX Block Number.
      /// </summary>
      public decimal EP_BN
      {
         get { return _EP.EP_BN; }
         set
         {
            // Same clamp-then-validate pattern as EP_EPN, with the same [-999, 9999] range and
            // 0.01 step.
            decimal value2 = value;
            if (value2 > CEP.EP_BN_Max) { value2 = CEP.EP_BN_Max; }
            if (value2 < CEP.EP_BN_Min) { value2 = CEP.EP_BN_Min; }
            if( IsValidEP_BN(value2))
            {
               _EP.EP_BN = value2;
               OnPropertyChanged("EP_BN");
            }
         }
      }
   
      /// <summary>
      /// EPX Parameter Number.
      /// </summary>
      public decimal EP_PN
      {
         get { return _EP.EP_PN; }
         set
         {
            // Same pattern as EP_EPT: clamped to [-9, 99] and stored only on a 0.01 step.
            decimal value2 = value;
            if (value2 > CEP.EP_PN_Max) { value2 = CEP.EP_PN_Max; }
            if (value2 < CEP.EP_PN_Min) { value2 = CEP.EP_PN_Min; }
            if( IsValidEP_PN(value2))
            {
               _EP.EP_PN = value2;
               OnPropertyChanged("EP_PN");
            }
         }
      }
   
      /// <summary>
      /// Parameter value.
      /// </summary>
      public decimal EP_PV
      {
         get { return _EP.EP_PV; }
         set
         {
            // Clamped to [-999999999, 9999999999]; even the top value times 1000 still fits in the
            // Int64 used by IsValidEP_PV.
            decimal value2 = value;
            if (value2 > CEP.EP_PV_Max) { value2 = CEP.EP_PV_Max; }
            if (value2 < CEP.EP_PV_Min) { value2 = CEP.EP_PV_Min; }
            if( IsValidEP_PV(value2))
            {
               _EP.EP_PV = value2;
               OnPropertyChanged("EP_PV");
            }
         }
      }
   
      /// <summary>
      /// Length of EPA_MSG.
      /// </summary>
      public decimal EP_MSGL
      {
         get { return _EP.EP_MSGL; }
         set
         {
            // Clamped to [-999, 9999] and stored only on a 0.01 step. It is stored independently
            // of EP_MSG's real length, because nothing here links the two.
            decimal value2 = value;
            if (value2 > CEP.EP_MSGL_Max) { value2 = CEP.EP_MSGL_Max; }
            if (value2 < CEP.EP_MSGL_Min) { value2 = CEP.EP_MSGL_Min; }
            if( IsValidEP_MSGL(value2))
            {
               _EP.EP_MSGL = value2;
               OnPropertyChanged("EP_MSGL");
            }
         }
      }
   
      /// <summary>
      /// ASCII string variable used to send back results of requested, unknown or unsupported actions.
      /// </summary>
      public string EP_MSG
      {
         get { return _EP.EP_MSG; }
         set
         {
            // Nothing is clamped here. A null string or one longer than 8192 characters is
            // ignored, keeping the previous message, while an empty string is accepted.
            string value2 = value;
            if( IsValidEP_MSG(value2))
            {
               _EP.EP_MSG = value2;
               OnPropertyChanged("EP_MSG");
            }
         }
      }
   
      public uint ID
      {
         get { return _EP.ID; }
         set
         {
            uint value2 = value;
            // Values above ID_Max (4294967040) are clamped down to it before validation, so the
            // largest uint values are stored as ID_Max.
            if (value2 > CEP.ID_Max) { value2 = CEP.ID_Max; }
            if (value2 < CEP.ID_Min) { value2 = CEP.ID_Min; }
            if( IsValidID(value2))
            {
               _EP.ID = value2;
               OnPropertyChanged("ID");
            }
         }
      }

   /// <summary>
   /// Per-field metadata, in the same order as the fields. ParameterNumber 0 to 6 is the index used
   /// by the config and macro strings. MaxParameterSize is the text width used by the command
   /// payload, and summing all eight widths gives 2+4+4+2+10+4+0+0 = 26 in GetEPAPayloadLength.
   /// </summary>
   public static decimal EP_EPT_Max {get{return 99.0M;}}
   public static decimal EP_EPT_Min {get{return -9.0M;}}
   public static decimal EP_EPT_Default {get{return 0.0M;}}
   public static decimal EP_EPT_Increment {get{return 0.01M;}}
   public static byte EP_EPT_Precision {get{return 1;}}
   public static bool EP_EPT_ReadOnly {get{return false;}}
   public static uint EP_EPT_ArrayCount {get{return 0;}}
   public static string EP_EPT_Description {get{return "End Point Type";}}
   public static uint EP_EPT_ParameterNumber {get{return 0;}}
   public static uint EP_EPT_MaxParameterSize {get{return 2;}}
   public static uint EP_EPT_PropertyID {get{return 144;}}
   public static decimal EP_EPN_Max {get{return 9999.0M;}}
   public static decimal EP_EPN_Min {get{return -999.0M;}}
   public static decimal EP_EPN_Default {get{return 0.0M;}}
   public static decimal EP_EPN_Increment {get{return 0.01M;}}
   public static byte EP_EPN_Precision {get{return 1;}}
   public static bool EP_EPN_ReadOnly {get{return false;}}
   public static uint EP_EPN_ArrayCount {get{return 0;}}
   public static string EP_EPN_Description {get{return "End Point Number";}}
   public static uint EP_EPN_ParameterNumber {get{return 1;}}
   public static uint EP_EPN_MaxParameterSize {get{return 4;}}
   public static uint EP_EPN_PropertyID {get{return 145;}}
   public static decimal EP_BN_Max {get{return 9999.0M;}}
   public static decimal EP_BN_Min {get{return -999.0M;}}
   public static decimal EP_BN_Default {get{return 0.0M;}}
   public static decimal EP_BN_Increment {get{return 0.01M;}}
   public static byte EP_BN_Precision {get{return 1;}}
   public static bool EP_BN_ReadOnly {get{return false;}}
   public static uint EP_BN_ArrayCount {get{return 0;}}
   public static string EP_BN_Description {get{return "Block Number";}}
   public static uint EP_BN_ParameterNumber {get{return 2;}}
   public static uint EP_BN_MaxParameterSize {get{return 4;}}
   public static uint EP_BN_PropertyID {get{return 146;}}
   public static decimal EP_PN_Max {get{return 99.0M;}}
   public static decimal EP_PN_Min {get{return -9.0M;}}
   public static decimal EP_PN_Default {get{return 0.0M;}}
   public static decimal EP_PN_Increment {get{return 0.01M;}}
   public static byte EP_PN_Precision {get{return 1;}}
   public static bool EP_PN_ReadOnly {get{return false;}}
   public static uint EP_PN_ArrayCount {get{return 0;}}
   public static string EP_PN_Description {get{return "Parameter Number";}}
   public static uint EP_PN_ParameterNumber {get{return 3;}}
   public static uint EP_PN_MaxParameterSize {get{return 2;}}
   public static uint EP_PN_PropertyID {get{return 147;}}
   public static decimal EP_PV_Max {get{return 9999999999.0M;}}
   public static decimal EP_PV_Min {get{return -999999999.0M;}}
   public static decimal EP_PV_Default {get{return 0.0M;}}
   public static decimal EP_PV_Increment {get{return 0.01M;}}
   public static byte EP_PV_Precision {get{return 1;}}
   public static bool EP_PV_ReadOnly {get{return false;}}
   public static uint EP_PV_ArrayCount {get{return 0;}}
   public static string EP_PV_Description {get{return "Parameter Value";}}
   public static uint EP_PV_ParameterNumber {get{return 4;}}
   public static uint EP_PV_MaxParameterSize {get{return 10;}}
   public static uint EP_PV_PropertyID {get{return 148;}}
   public static decimal EP_MSGL_Max {get{return 9999.0M;}}
   public static decimal EP_MSGL_Min {get{return -999.0M;}}
   public static decimal EP_MSGL_Default {get{return 0.0M;}}
   public static decimal EP_MSGL_Increment {get{return 0.01M;}}
   public static byte EP_MSGL_Precision {get{return 1;}}
   public static bool EP_MSGL_ReadOnly {get{return false;}}
   public static uint EP_MSGL_ArrayCount {get{return 0;}}
   public static string EP_MSGL_Description {get{return "Message Length";}}
   public static uint EP_MSGL_ParameterNumber {get{return 5;}}
   public static uint EP_MSGL_MaxParameterSize {get{return 4;}}
   public static uint EP_MSGL_PropertyID {get{return 149;}}
   /// <summary>
   /// For EP_MSG these limits are character counts, and 8192 matches the length limit in
   /// IsValidEP_MSG.
   /// </summary>
   public static uint EP_MSG_Max {get{return 8192;}}
   public static uint EP_MSG_Min {get{return 0;}}
   public static uint EP_MSG_Default {get{return 0;}}
   public static uint EP_MSG_Increment {get{return 1;}}
   public static byte EP_MSG_Precision {get{return 1;}}
   public static bool EP_MSG_ReadOnly {get{return false;}}
   public static uint EP_MSG_ArrayCount {get{return 0;}}
   public static string EP_MSG_Description {get{return "Message";}}
   public static uint EP_MSG_ParameterNumber {get{return 6;}}
   public static uint EP_MSG_MaxParameterSize {get{return 0;}}
   public static uint EP_MSG_PropertyID {get{return 150;}}
   /// <summary>
   /// ID's limits are kept with the EP fields, but ID has no parameter number or width, so it is
   /// left out of the config lines and takes 0 in the payload length.
   /// </summary>
   public static uint ID_Max {get{return 4294967040;}}
   public static uint ID_Min {get{return 0;}}
   public static uint ID_Default {get{return 0;}}
   public static uint ID_Increment {get{return 1;}}
   public static byte ID_Precision {get{return 1;}}
   public static bool ID_ReadOnly {get{return false;}}
   public static uint ID_ArrayCount {get{return 0;}}
   public static string ID_Description {get{return "";}}
   public static uint ID_ParameterNumber {get{return 0;}}
   public static uint ID_MaxParameterSize {get{return 0;}}
   public static uint ID_PropertyID {get{return 322;}}

      public CEP()
      {
         // The message field is set non-null directly, before the virtual SetDefaultValues runs,
         // so the struct never holds a null message even if an override skips EP_MSG.
         this._EP.EP_MSG = string.Empty;
         SetDefaultValues();
      }

      public CEP(CEP ep)
         : this()
      {
         // The default constructor has already filled in the defaults. The copy then goes through
         // every setter, so each value is clamped and validated again; no one can have subscribed
         // to events yet.
         SetValues(ep);
      }

      ~CEP()
      {
      }

      /// <summary>
      /// Set all values in the this instance to their default values.
      /// </summary>
      public virtual void SetDefaultValues()
      {

         // Each default is assigned through its property, so a PropertyChanged event is raised for
         // every field that anyone is listening to.
         EP_EPT = 0.0M;
         EP_EPN = 0.0M;
         EP_BN = 0.0M;
         EP_PN = 0.0M;
         EP_PV = 0.0M;
         EP_MSGL = 0.0M;
         EP_MSG = "";
         
         ID = 0;
      }

      /// <summary>
      /// Copy the values from the parameter into this instance.
      /// </summary>
      public void SetValues(CEP ep)
      {
         // Copies through the public setters, not the struct, so the usual clamping, validation
         // and events apply. ep must not be null, since its properties are read without a check.
         EP_EPT = ep.EP_EPT;
         EP_EPN = ep.EP_EPN;
         EP_BN = ep.EP_BN;
         EP_PN = ep.EP_PN;
         EP_PV = ep.EP_PV;
         EP_MSGL = ep.EP_MSGL;
         EP_MSG = ep.EP_MSG;
         
            // ID is copied as well, so afterwards the two instances compare equal under Equals.
            this.ID = ep.ID;
      }
      /// <summary>
      /// Equal if all of the member variables have the same values.
      /// </summary>
      public override bool Equals(object other)
      {
         // Compares the backing struct fields directly. The message is compared by string value,
         // and an object that is not a CEP is never equal.
         return(other is CEP &&
_EP.EP_EPT == ((CEP)other)._EP.EP_EPT &&
_EP.EP_EPN == ((CEP)other)._EP.EP_EPN &&
_EP.EP_BN == ((CEP)other)._EP.EP_BN &&
_EP.EP_PN == ((CEP)other)._EP.EP_PN &&
_EP.EP_PV == ((CEP)other)._EP.EP_PV &&
_EP.EP_MSGL == ((CEP)other)._EP.EP_MSGL &&
_EP.EP_MSG == ((CEP)other)._EP.EP_MSG &&
_EP.ID == ((CEP)other)._EP.ID  );
      }

      /// <summary>
      /// Combines the same eight fields that Equals compares, so equal instances give equal hash
      /// codes.
      /// </summary>
      public override int GetHashCode()
      {
         // unchecked lets the multiply-and-add wrap on overflow instead of throwing.
         unchecked
         {
            int hash = 17;
            hash = hash * 31 + _EP.EP_EPT.GetHashCode();
            hash = hash * 31 + _EP.EP_EPN.GetHashCode();
            hash = hash * 31 + _EP.EP_BN.GetHashCode();
            hash = hash * 31 + _EP.EP_PN.GetHashCode();
            hash = hash * 31 + _EP.EP_PV.GetHashCode();
            hash = hash * 31 + _EP.EP_MSGL.GetHashCode();
            // A null message adds 0, so the hash never dereferences null.
            hash = hash * 31 + (_EP.EP_MSG == null ? 0 : _EP.EP_MSG.GetHashCode());
            hash = hash * 31 + _EP.ID.GetHashCode();
            return hash;
         }
      }

      /// <summary>
      /// IsValid can be used to check if the struct contains valid information.
      /// </summary>
      public virtual bool IsValid()
      {
         return
IsValidEP_EPT(_EP.EP_EPT) ||
IsValidEP_EPN(_EP.EP_EPN) ||
IsValidEP_BN(_EP.EP_BN) ||
IsValidEP_PN(_EP.EP_PN) ||
IsValidEP_PV(_EP.EP_PV) ||
IsValidEP_MSGL(_EP.EP_MSGL) ||
IsValidEP_MSG(_EP.EP_MSG) ||
IsValidID(_EP.ID)
;
      }

      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
         bool return_code = true;
         // Payload type 56 is the same tag that SetPayloadData checks before decoding.
         C1Packet.InitPayload(out payload, 56, 3);
         try
         {
            // The message is wrapped in its own nested string payload, and its header length sets
            // how many bytes it takes in the outer buffer.
            C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(_EP.EP_MSG, 0);
            uint index = 0;
            // Six numeric slots of 16 bytes each give 96 bytes, followed by the nested string
            // payload and a 4-byte ID. With a string payload of length L, the ID sits at offset 96
            // + L.
            uint length = 96 + stringPayload.Header.PayloadLength + 4;
            payload.Payload = new byte[length];
            // Each decimal is narrowed to a 4-byte float and written at the start of its 16-byte
            // slot. The index then moves a full 16 bytes, giving offsets 0, 16, 32, 48, 64 and 80.
            BitConverter.GetBytes((float)_EP.EP_EPT).CopyTo(payload.Payload, index); index += 16;
            BitConverter.GetBytes((float)_EP.EP_EPN).CopyTo(payload.Payload, index); index += 16;
            BitConverter.GetBytes((float)_EP.EP_BN).CopyTo(payload.Payload, index); index += 16;
            BitConverter.GetBytes((float)_EP.EP_PN).CopyTo(payload.Payload, index); index += 16;
            BitConverter.GetBytes((float)_EP.EP_PV).CopyTo(payload.Payload, index); index += 16;
            BitConverter.GetBytes((float)_EP.EP_MSGL).CopyTo(payload.Payload, index); index += 16;
            // The index advances by the nested payload's header length, so the ID is written right
            // after the string bytes.
            C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, index); index += stringPayload.Header.PayloadLength;
            BitConverter.GetBytes(_EP.ID).CopyTo(payload.Payload, index); index += 4;
            // The header length is computed only after the whole body has been filled in.
            C1Packet.CalculatePayloadLength(ref payload);
         }
         catch
         {
            // Any exception while building the payload turns into a false result, and the payload
            // may be left partly filled.
            return_code = false;
         }
         return return_code;
      }

      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool return_code = true;

         // Only type 56 payloads, as produced by GetPayloadData, are decoded; any other type
         // returns false and changes nothing.
         if (payload.Header.PayloadType == 56)
         {
            try
            {
               if (!sendNotifications) // supress notifications very briefly to set values
               {
                  // With notifications off, the per-field events from the setters below are not
                  // raised, and one combined "EP" event follows at the end.
                  _SendNotification = false;
               }
               uint index = 0;

               // Reads the floats back from the same 16-byte slot offsets that GetPayloadData
               // used. Each value passes through its setter, so out-of-range values are clamped
               // and off-step ones are dropped.
               EP_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               EP_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               EP_BN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               EP_PN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               EP_PV = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               EP_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
               C1Packet.SPayload stringPayload = new C1Packet.SPayload();
               // ByteArrayToPayload advances index by ref past the nested string payload, which is
               // how the ID offset is found.
               stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
               EP_MSG = Encoding.UTF8.GetString(stringPayload.Payload);
               // When isCopy is true, the current ID is kept and only the data fields are taken
               // from the payload; the index still moves past the 4 ID bytes.
               if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
               if (!sendNotifications) // restore notifications
               {
                  _SendNotification = true;
                  // A single "EP" notification replaces the individual property events that were
                  // held back.
                  OnPropertyChanged("EP");
               }
            }
            catch
            {
               if (!sendNotifications)
               {
                  // The flag is restored on failure so later changes notify again. No "EP" event
                  // is raised, and any fields set before the exception keep their new values.
                  _SendNotification = true;
               }
               return_code = false;
            }
         }
         else
         {
            return_code = false;
         }
         return return_code;
      }

      /// <summary>
      /// For a unique EPA configuration for each EPA.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         // The per-instance prefix is "0,{ID},"; for ID 7 it is "0,7,".
         string configBeginning = String.Format("{0},{1},", 0, ID);
         GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// For the Group Config.
      /// </summary>
      public virtual void GetEPAConfigString(String configBeginning, ref string configString)
      {
         // Each line is prefix, sub-block 0, parameter number and value, using invariant culture
         // so decimals always use '.'. For example, with prefix "0,7," and EP_EPT 12.5 the line is
         // "0,7,0,0,12.5" plus CRLF. Lines are appended, so the caller's existing text is kept.
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, EP_EPT);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, EP_EPN);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, EP_BN);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, EP_PN);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, EP_PV);
         configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 5, EP_MSGL);
         // The message is written as-is in the last line, parameter 6, with nothing escaped, so a
         // comma or line break in it becomes part of the output text.
         configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, EP_MSG);
      }

      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         // Unlike the other config methods, this one overwrites configString, and its "0,{ID}" has
         // no trailing comma.
         configString = String.Format("{0},{1}", 0, ID);
      }

      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         string jmpString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
         // Only sub-block 0 is handled. For any other sub-block, or a parameter number above 6,
         // macrostring is left unchanged.
         if (subBlockNumber == 0)
         {
            switch(parameterNumber)
            {
               case 0:
               // The result is "prefix,value". For example, prefix "M" with parameter 4 gives "M,"
               // followed by EP_PV in invariant format.
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_EPT);
               break;
               case 1:
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_EPN);
               break;
               case 2:
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_BN);
               break;
               case 3:
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_PN);
               break;
               case 4:
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_PV);
               break;
               case 5:
               macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, EP_MSGL);
               break;
               case 6:
               macrostring = String.Format("{0},{1}", prefix, EP_MSG);
               break;
               default:
               break;
            }
         }
      }

      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         // Adds the fixed text widths of all fields. With the current metadata that is 26, since
         // EP_MSG and ID count as 0.
         uint length = EP_EPT_MaxParameterSize + 
EP_EPN_MaxParameterSize + 
EP_BN_MaxParameterSize + 
EP_PN_MaxParameterSize + 
EP_PV_MaxParameterSize + 
EP_MSGL_MaxParameterSize + 
EP_MSG_MaxParameterSize + 
ID_MaxParameterSize
;
         payloadLength = String.Format("{0}", length);
      }

      /// <summary>
      /// Convert the variables of this instance into their text equivalent that make up the EP command payload.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // Fields are appended in parameter-number order, each given its MaxParameterSize as width
         // along with the length of its current text. SetEPACommandPayload reads them back with
         // the same widths in the same order, so changing a width or the order here requires the
         // same change there.
         payload += C1Packet.ConvertNumberToString(EP_EPT, EP_EPT_MaxParameterSize, EP_EPT.ToString().Length);
         payload += C1Packet.ConvertNumberToString(EP_EPN, EP_EPN_MaxParameterSize, EP_EPN.ToString().Length);
         payload += C1Packet.ConvertNumberToString(EP_BN, EP_BN_MaxParameterSize, EP_BN.ToString().Length);
         payload += C1Packet.ConvertNumberToString(EP_PN, EP_PN_MaxParameterSize, EP_PN.ToString().Length);
         payload += C1Packet.ConvertNumberToString(EP_PV, EP_PV_MaxParameterSize, EP_PV.ToString().Length);
         payload += C1Packet.ConvertNumberToString(EP_MSGL, EP_MSGL_MaxParameterSize, EP_MSGL.ToString().Length);
         // The message is appended last with no width or length prefix, so it runs to the end of
         // the text.
         payload += EP_MSG;
      }

      /// <summary>
      /// Convert the text from the EP command payload into the member variables of this instance.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
         // location is passed by ref so each read starts where the previous field ended.
         int location = 0;
         this.EP_EPT = C1Packet.ConvertStringToNumber(payload, ref location, EP_EPT_MaxParameterSize);
         this.EP_EPN = C1Packet.ConvertStringToNumber(payload, ref location, EP_EPN_MaxParameterSize);
         this.EP_BN = C1Packet.ConvertStringToNumber(payload, ref location, EP_BN_MaxParameterSize);
         this.EP_PN = C1Packet.ConvertStringToNumber(payload, ref location, EP_PN_MaxParameterSize);
         this.EP_PV = C1Packet.ConvertStringToNumber(payload, ref location, EP_PV_MaxParameterSize);
         this.EP_MSGL = C1Packet.ConvertStringToNumber(payload, ref location, EP_MSGL_MaxParameterSize);
         // Everything after the six numeric fields is the message, with NUL characters trimmed
         // from both ends. The setter rejects it if it is longer than 8192 characters.
         this.EP_MSG = payload.Substring(location).Trim(new char[] { (char)0x00 });
      }

      /// <summary>
      /// Working in thousandths: the range check matches [-9, 99] times 1000. A value is on the
      /// 0.01 grid when its thousandths are a multiple of 10, so 1.23 gives 1230 and passes, while
      /// 1.234 gives 1234 and fails. Convert.ToInt64 rounds any fraction of a thousandth to the
      /// nearest integer first, and the maximum itself is always accepted.
      /// </summary>
      protected bool IsValidEP_EPT(decimal ep_ept)
      {
         bool isValid = true;
         if (Convert.ToInt64(ep_ept * 1000.0M) < Convert.ToInt64(-9000.0M) ||
            Convert.ToInt64(ep_ept * 1000.0M) > Convert.ToInt64(99000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_ept * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_ept != 99.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_EPN(decimal ep_epn)
      {
         bool isValid = true;
         // The range [-999000, 9999000] thousandths matches [-999, 9999] in units, with the same
         // 0.01 step rule.
         if (Convert.ToInt64(ep_epn * 1000.0M) < Convert.ToInt64(-999000.0M) ||
            Convert.ToInt64(ep_epn * 1000.0M) > Convert.ToInt64(9999000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_epn * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_epn != 9999.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_BN(decimal ep_bn)
      {
         bool isValid = true;
         // Same limits and step rule as IsValidEP_EPN.
         if (Convert.ToInt64(ep_bn * 1000.0M) < Convert.ToInt64(-999000.0M) ||
            Convert.ToInt64(ep_bn * 1000.0M) > Convert.ToInt64(9999000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_bn * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_bn != 9999.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_PN(decimal ep_pn)
      {
         bool isValid = true;
         // Same limits and step rule as IsValidEP_EPT, [-9, 99].
         if (Convert.ToInt64(ep_pn * 1000.0M) < Convert.ToInt64(-9000.0M) ||
            Convert.ToInt64(ep_pn * 1000.0M) > Convert.ToInt64(99000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_pn * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_pn != 99.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_PV(decimal ep_pv)
      {
         bool isValid = true;
         // Even the upper bound of 9999999999000 thousandths fits in an Int64, so the conversion
         // itself does not overflow for in-range values.
         if (Convert.ToInt64(ep_pv * 1000.0M) < Convert.ToInt64(-999999999000.0M) ||
            Convert.ToInt64(ep_pv * 1000.0M) > Convert.ToInt64(9999999999000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_pv * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_pv != 9999999999.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_MSGL(decimal ep_msgl)
      {
         bool isValid = true;
         // Same limits and step rule as IsValidEP_EPN.
         if (Convert.ToInt64(ep_msgl * 1000.0M) < Convert.ToInt64(-999000.0M) ||
            Convert.ToInt64(ep_msgl * 1000.0M) > Convert.ToInt64(9999000.0M))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(ep_msgl * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            ep_msgl != 9999.0M)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidEP_MSG(string ep_msg)
      {
         bool isValid = true;
         // null and strings longer than 8192 characters are rejected, while an empty string is
         // valid.
         if (ep_msg == null || ep_msg.Length < 0 || ep_msg.Length > 8192)
         {
            isValid = false;
         }
         return isValid;
      }
      protected bool IsValidID(uint id)
      {
         bool isValid = true;
         // Rejects IDs above 4294967040, the same limit as ID_Max.
         if (id < 0 || id > 4294967040)
         {
            isValid = false;
         }
         else if (id % 1 != 0 && id != 4294967040)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// All instance data lives in this one struct. The properties read and write its fields in
      /// place, and Equals, GetHashCode and the payload methods read it directly.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct SEP
      {
         public decimal EP_EPT;
         public decimal EP_EPN;
         public decimal EP_BN;
         public decimal EP_PN;
         public decimal EP_PV;
         public decimal EP_MSGL;
         public string EP_MSG;
         
         public uint ID;
      }
      private SEP _EP;
      /// <summary>
      /// Gate checked by OnPropertyChanged. SetPayloadData clears it while decoding and always sets
      /// it back to true afterwards.
      /// </summary>
      private bool _SendNotification = true;

      #region INotifyPropertyChanged Members
      /// <summary>
      /// Raised with the property name for each accepted setter, or with "EP" after a bulk decode
      /// in which notifications were held back.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void OnPropertyChanged(string name)
      {
         // No event is raised when there are no subscribers or while SetPayloadData has
         // notifications turned off.
         if(PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
      #endregion

   }
}

/*
 * Holds one set of filter settings in a private struct: a type byte, three decimals (FCY, GAIN,
 * BW), an enable byte, a short string FILTER_1_ALL, an ID and a label. Each setting is exposed
 * through a property that clamps, validates and then raises PropertyChanged. Static properties
 * give each setting's range, default, step, parameter number, maximum text size and property ID,
 * and the setters and validators read their bounds from them. The object converts to and from a
 * binary payload of type 427, and to comma-separated text forms: config lines, a group string,
 * single-parameter macro strings and a fixed-order command payload. SetPayloadData can turn off
 * per-field notifications through the shared _SendNotification flag and then raise one combined
 * event.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
   #region StructAndClass
   public class CTIMP014MicrophoneFILTER_1 : INotifyPropertyChanged
   {
      /// <summary>
      /// The layout attributes do not shape the wire format, because GetPayloadData builds the
      /// bytes field by field rather than from this struct.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP014MicrophoneFILTER_1
      {
         public byte FILTER_1_TYPE;
         public decimal FILTER_1_FCY;
         public decimal FILTER_1_GAIN;
         public decimal FILTER_1_BW;
         public byte FILTER_1_ENABLE;
         public string FILTER_1_ALL;
         public uint ID;
         public string Label;
      }
      #endregion

      /// <summary>
      /// All instance state lives in this one value-type field, and its members are assigned in
      /// place. Equals and the payload and EPA methods read it directly.
      /// </summary>
      private STIMP014MicrophoneFILTER_1 _TIMP014MicrophoneFILTER_1;
      /// <summary>
      /// Gates OnPropertyChanged. Only SetPayloadData clears it, and only for the length of one
      /// decode.
      /// </summary>
      private bool _SendNotification = true;

      #region ConstructorandDestructor

      /// <summary>
      /// The strings are set to empty before SetDefaultValues runs, so they are never null even if
      /// a derived override of that virtual method leaves them alone. No handler can be attached
      /// yet, so the default assignments raise no events.
      /// </summary>
      public CTIMP014MicrophoneFILTER_1()
      {
         _TIMP014MicrophoneFILTER_1.FILTER_1_ALL = string.Empty;
         _TIMP014MicrophoneFILTER_1.Label = string.Empty;
         SetDefaultValues();
      }

      /// <summary>
      /// Runs the default constructor first, then copies the source through the setters. A null
      /// source throws NullReferenceException inside SetValues.
      /// </summary>
      public CTIMP014MicrophoneFILTER_1(CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1)
         : this()
      {
         SetValues(timp014microphonefilter_1);
      }

      ~CTIMP014MicrophoneFILTER_1()
      {
      }
      #endregion

      #region Properties
      public byte FILTER_1_TYPE
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE; }
         // Out-of-range input is clamped, not rejected, so 15 becomes 11. With step 1 and minimum
         // 0, every clamped byte then passes the validator. The event fires even when the new
         // value equals the old one.
         set
         {
            #region Clamp
            if (value < FILTER_1_TYPE_Min)
            {
               value = FILTER_1_TYPE_Min;
            }
            if (value > FILTER_1_TYPE_Max)
            {
               value = FILTER_1_TYPE_Max;
            }
            #endregion

            if (IsValidFILTER_1_TYPE(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE = value;
               OnPropertyChanged("FILTER_1_TYPE");
            }
         }
      }

      public decimal FILTER_1_FCY
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_FCY; }
         set
         {
            #region Clamp
            // Clamping happens first, so 25000 becomes 20000.000, which the validator accepts
            // through its Max exemption. An in-range value off the 0.01 grid, such as 1000.005,
            // fails validation and is dropped silently: the old value stays and no event is
            // raised.
            if (value < FILTER_1_FCY_Min)
            {
               value = FILTER_1_FCY_Min;
            }
            if (value > FILTER_1_FCY_Max)
            {
               value = FILTER_1_FCY_Max;
            }
            #endregion

            if (IsValidFILTER_1_FCY(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_FCY = value;
               OnPropertyChanged("FILTER_1_FCY");
            }
         }
      }

      public decimal FILTER_1_GAIN
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN; }
         set
         {
            #region Clamp
            // Here -20 clamps to -15.000. A value of 3.333 gives 3333 thousandths, and 3333 % 10 =
            // 3, so it is ignored and the previous gain is kept.
            if (value < FILTER_1_GAIN_Min)
            {
               value = FILTER_1_GAIN_Min;
            }
            if (value > FILTER_1_GAIN_Max)
            {
               value = FILTER_1_GAIN_Max;
            }
            #endregion

            if (IsValidFILTER_1_GAIN(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN = value;
               OnPropertyChanged("FILTER_1_GAIN");
            }
         }
      }

      public decimal FILTER_1_BW
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_BW; }
         set
         {
            #region Clamp
            // The step is 0.001, so after clamping (0.0004 becomes 0.050) every value passes. A
            // value such as 0.3334 is stored as given, because the validator only checks the
            // rounded thousandths.
            if (value < FILTER_1_BW_Min)
            {
               value = FILTER_1_BW_Min;
            }
            if (value > FILTER_1_BW_Max)
            {
               value = FILTER_1_BW_Max;
            }
            #endregion

            if (IsValidFILTER_1_BW(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_BW = value;
               OnPropertyChanged("FILTER_1_BW");
            }
         }
      }

      public byte FILTER_1_ENABLE
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE; }
         set
         {
            #region Clamp
            // A value of 5 clamps to 2. Any byte from 0 to 2 then passes validation.
            if (value < FILTER_1_ENABLE_Min)
            {
               value = FILTER_1_ENABLE_Min;
            }
            if (value > FILTER_1_ENABLE_Max)
            {
               value = FILTER_1_ENABLE_Max;
            }
            #endregion

            if (IsValidFILTER_1_ENABLE(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE = value;
               OnPropertyChanged("FILTER_1_ENABLE");
            }
         }
      }

      public string FILTER_1_ALL
      {
         get { return _TIMP014MicrophoneFILTER_1.FILTER_1_ALL; }
         set
         {
            // Strings are not clamped. Null, or any text longer than 3 characters, is ignored
            // without an event, and the previous value stays.
            if (IsValidFILTER_1_ALL(value))
            {
               _TIMP014MicrophoneFILTER_1.FILTER_1_ALL = value;
               OnPropertyChanged("FILTER_1_ALL");
            }
         }
      }

      public uint ID
      {
         get { return _TIMP014MicrophoneFILTER_1.ID; }
         set
         {
            #region Clamp
            // A value of 4294967295 clamps down to ID_Max, 4294967040. Every value in range then
            // passes, because the step is 1.
            if (value < ID_Min)
            {
               value = ID_Min;
            }
            if (value > ID_Max)
            {
               value = ID_Max;
            }
            #endregion

            if (IsValidID(value))
            {
               _TIMP014MicrophoneFILTER_1.ID = value;
               OnPropertyChanged("ID");
            }
         }
      }

      public string Label
      {
         get { return _TIMP014MicrophoneFILTER_1.Label; }
         set
         {
            // Null, or text longer than 255 characters, is ignored, and the previous label stays.
            if (IsValidLabel(value))
            {
               _TIMP014MicrophoneFILTER_1.Label = value;
               OnPropertyChanged("Label");
            }
         }
      }
      #endregion

      #region StaticProperties
      /// <summary>
      /// Bounds and metadata for FILTER_1_TYPE. ParameterNumber 1 is the number written in the
      /// config lines and matched in the macro switch. MaxParameterSize 3 is the text width passed
      /// for this field in the command payload.
      /// </summary>
      public static byte FILTER_1_TYPE_Max
      {
         get { return 11; }
      }

      public static byte FILTER_1_TYPE_Min
      {
         get { return 0; }
      }

      public static byte FILTER_1_TYPE_Default
      {
         get { return 0; }
      }

      public static byte FILTER_1_TYPE_Increment
      {
         get { return 1; }
      }

      public static byte FILTER_1_TYPE_Precision
      {
         get { return 1; }
      }

      public static bool FILTER_1_TYPE_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_TYPE_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_TYPE_Description
      {
         get { return @"TYPE"; }
      }

      public static uint FILTER_1_TYPE_ParameterNumber
      {
         get { return 1; }
      }

      public static uint FILTER_1_TYPE_MaxParameterSize
      {
         get { return 3; }
      }

      public static uint FILTER_1_TYPE_PropertyID
      {
         get { return 29; }
      }

      /// <summary>
      /// The integer times 0.001m is exact decimal arithmetic with scale 3. Max is therefore
      /// 20000.000, Min is 20.000, Default is 1000.000 and the step is 0.010. That scale shows up
      /// in the invariant-culture text output.
      /// </summary>
      public static decimal FILTER_1_FCY_Max
      {
         get { return 20000000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_FCY_Min
      {
         get { return 20000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_FCY_Default
      {
         get { return 1000000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_FCY_Increment
      {
         get { return 10 * (decimal)0.001; }
      }

      public static byte FILTER_1_FCY_Precision
      {
         get { return 2; }
      }

      public static bool FILTER_1_FCY_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_FCY_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_FCY_Description
      {
         get { return @"FCY"; }
      }

      public static uint FILTER_1_FCY_ParameterNumber
      {
         get { return 2; }
      }

      public static uint FILTER_1_FCY_MaxParameterSize
      {
         get { return 10; }
      }

      public static uint FILTER_1_FCY_PropertyID
      {
         get { return 30; }
      }

      /// <summary>
      /// The range is -15.000 to 15.000, with step 0.010 and default 0.000. The validator compares
      /// these bounds in thousandths, from -15000 to 15000.
      /// </summary>
      public static decimal FILTER_1_GAIN_Max
      {
         get { return 15000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_GAIN_Min
      {
         get { return -15000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_GAIN_Default
      {
         get { return 0 * (decimal)0.001; }
      }

      public static decimal FILTER_1_GAIN_Increment
      {
         get { return 10 * (decimal)0.001; }
      }

      public static byte FILTER_1_GAIN_Precision
      {
         get { return 2; }
      }

      public static bool FILTER_1_GAIN_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_GAIN_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_GAIN_Description
      {
         get { return @"GAIN"; }
      }

      public static uint FILTER_1_GAIN_ParameterNumber
      {
         get { return 3; }
      }

      public static uint FILTER_1_GAIN_MaxParameterSize
      {
         get { return 7; }
      }

      public static uint FILTER_1_GAIN_PropertyID
      {
         get { return 31; }
      }

      /// <summary>
      /// The range is 0.050 to 5.000, with step 0.001 and default 0.330. Because the step is one
      /// thousandth, the validator's grid check never rejects a value.
      /// </summary>
      public static decimal FILTER_1_BW_Max
      {
         get { return 5000 * (decimal)0.001; }
      }

      public static decimal FILTER_1_BW_Min
      {
         get { return 50 * (decimal)0.001; }
      }

      public static decimal FILTER_1_BW_Default
      {
         get { return 330 * (decimal)0.001; }
      }

      public static decimal FILTER_1_BW_Increment
      {
         get { return 1 * (decimal)0.001; }
      }

      public static byte FILTER_1_BW_Precision
      {
         get { return 2; }
      }

      public static bool FILTER_1_BW_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_BW_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_BW_Description
      {
         get { return @"BW"; }
      }

      public static uint FILTER_1_BW_ParameterNumber
      {
         get { return 4; }
      }

      public static uint FILTER_1_BW_MaxParameterSize
      {
         get { return 7; }
      }

      public static uint FILTER_1_BW_PropertyID
      {
         get { return 32; }
      }

      /// <summary>
      /// The range is 0 to 2 with step 1, so the enable byte can hold three distinct values.
      /// </summary>
      public static byte FILTER_1_ENABLE_Max
      {
         get { return 2; }
      }

      public static byte FILTER_1_ENABLE_Min
      {
         get { return 0; }
      }

      public static byte FILTER_1_ENABLE_Default
      {
         get { return 0; }
      }

      public static byte FILTER_1_ENABLE_Increment
      {
         get { return 1; }
      }

      public static byte FILTER_1_ENABLE_Precision
      {
         get { return 1; }
      }

      public static bool FILTER_1_ENABLE_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_ENABLE_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_ENABLE_Description
      {
         get { return @"ENABLE"; }
      }

      public static uint FILTER_1_ENABLE_ParameterNumber
      {
         get { return 5; }
      }

      public static uint FILTER_1_ENABLE_MaxParameterSize
      {
         get { return 6; }
      }

      public static uint FILTER_1_ENABLE_PropertyID
      {
         get { return 33; }
      }

      /// <summary>
      /// For this string field, Min and Max bound its length, from 0 to 3 characters, in
      /// IsValidFILTER_1_ALL. Default is not used by SetDefaultValues, which assigns an empty
      /// string.
      /// </summary>
      public static uint FILTER_1_ALL_Max
      {
         get { return 3; }
      }

      public static uint FILTER_1_ALL_Min
      {
         get { return 0; }
      }

      public static uint FILTER_1_ALL_Default
      {
         get { return 1; }
      }

      public static uint FILTER_1_ALL_Increment
      {
         get { return 1; }
      }

      public static byte FILTER_1_ALL_Precision
      {
         get { return 1; }
      }

      public static bool FILTER_1_ALL_ReadOnly
      {
         get { return false; }
      }

      public static uint FILTER_1_ALL_ArrayCount
      {
         get { return 0; }
      }

      public static string FILTER_1_ALL_Description
      {
         get { return @"ALL"; }
      }

      public static uint FILTER_1_ALL_ParameterNumber
      {
         get { return 6; }
      }

      public static uint FILTER_1_ALL_MaxParameterSize
      {
         get { return 3; }
      }

      public static uint FILTER_1_ALL_PropertyID
      {
         get { return 34; }
      }

      /// <summary>
      /// The ID setter clamps to this maximum. A ParameterNumber and MaxParameterSize of 0 keep ID
      /// out of the command payload length.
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
         get { return @""; }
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
      /// For Label, Min and Max are length bounds of 0 to 255 characters, checked in IsValidLabel.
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
         get { return @""; }
      }

      public static uint Label_ParameterNumber
      {
         get { return 0; }
      }

      public static uint Label_MaxParameterSize
      {
         get { return 0; }
      }

      public static uint Label_PropertyID
      {
         get { return 65538; }
      }
      #endregion

      #region Interface
      /// <summary>
      /// Each assignment goes through its setter, so handlers already attached see one
      /// PropertyChanged event per field. Being virtual, this method is also called from the
      /// constructor before any derived constructor body runs.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         FILTER_1_TYPE = 0;
         FILTER_1_FCY = FILTER_1_FCY_Default;
         FILTER_1_GAIN = FILTER_1_GAIN_Default;
         FILTER_1_BW = FILTER_1_BW_Default;
         FILTER_1_ENABLE = FILTER_1_ENABLE_Default;
         FILTER_1_ALL = String.Empty;
         ID = ID_Default;
         Label = String.Empty;
      }

      /// <summary>
      /// Values pass through the setters again, so they are re-clamped and re-validated. Unlike
      /// SetPayloadData with isCopy, this copies ID and Label too.
      /// </summary>
      public void SetValues(CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1)
      {
         FILTER_1_TYPE = timp014microphonefilter_1.FILTER_1_TYPE;
         FILTER_1_FCY = timp014microphonefilter_1.FILTER_1_FCY;
         FILTER_1_GAIN = timp014microphonefilter_1.FILTER_1_GAIN;
         FILTER_1_BW = timp014microphonefilter_1.FILTER_1_BW;
         FILTER_1_ENABLE = timp014microphonefilter_1.FILTER_1_ENABLE;
         FILTER_1_ALL = timp014microphonefilter_1.FILTER_1_ALL;
         ID = timp014microphonefilter_1.ID;
         Label = timp014microphonefilter_1.Label;
      }

      public override bool Equals(object other)
      {
         // Compares the backing fields directly. Decimal == compares numeric value, so 1000.000
         // equals 1000 whatever the scale. Strings compare by content. Null, or an object of
         // another type, gives false.
         if (other is CTIMP014MicrophoneFILTER_1 &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_TYPE &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_FCY &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_GAIN &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_BW &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE &&
             _TIMP014MicrophoneFILTER_1.FILTER_1_ALL == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.FILTER_1_ALL &&
             _TIMP014MicrophoneFILTER_1.ID == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.ID &&
             _TIMP014MicrophoneFILTER_1.Label == ((CTIMP014MicrophoneFILTER_1)other)._TIMP014MicrophoneFILTER_1.Label)
         {
            return true;
         }

         return false;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public virtual bool IsValid()
      {
         return (IsValidFILTER_1_TYPE(_TIMP014MicrophoneFILTER_1.FILTER_1_TYPE) ||
                 IsValidFILTER_1_FCY(_TIMP014MicrophoneFILTER_1.FILTER_1_FCY) ||
                 IsValidFILTER_1_GAIN(_TIMP014MicrophoneFILTER_1.FILTER_1_GAIN) ||
                 IsValidFILTER_1_BW(_TIMP014MicrophoneFILTER_1.FILTER_1_BW) ||
                 IsValidFILTER_1_ENABLE(_TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE) ||
                 IsValidFILTER_1_ALL(_TIMP014MicrophoneFILTER_1.FILTER_1_ALL) ||
                 IsValidID(_TIMP014MicrophoneFILTER_1.ID) ||
                 IsValidLabel(_TIMP014MicrophoneFILTER_1.Label));
      }

      /// <summary>
      /// InitPayload runs before the try, so the out parameter is always assigned. The method
      /// returns false if any later step throws, and in that case payload.Payload may be only
      /// partly written.
      /// </summary>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
         bool retValue = true;

         #region InitPayload
         C1Packet.InitPayload(out payload, 427, 2);
         #endregion

         try
         {
            #region StoreonBufferMemory
            C1Packet.SPayload p1FILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_1.FILTER_1_ALL, 0);
            C1Packet.SPayload p2Label = C1Packet.CreateStringPayload(_TIMP014MicrophoneFILTER_1.Label, 0);
            uint index = 0;


            // The size is 50 bytes (the type byte, three 16-byte slots and the enable byte), plus
            // the FILTER_1_ALL block, 4 bytes of ID and the Label block. With both string blocks
            // empty of length, that is 54 bytes.
            uint bufferLength = 1 + 16 + 16 + 16 + 1 + p1FILTER_1_ALL.Header.PayloadLength + 4 + p2Label.Header.PayloadLength;

            payload.Payload = new byte[bufferLength];
            // Offsets are: type at 0, FCY at 1, GAIN at 17, BW at 33, enable at 49, and
            // FILTER_1_ALL from 50 onward. SetPayloadData reads in exactly this order, so the two
            // methods must change together.
            payload.Payload[index++] = _TIMP014MicrophoneFILTER_1.FILTER_1_TYPE;
            // A float takes 4 bytes in the machine's byte order. The other 12 bytes of the 16-byte
            // slot stay zero because the new array is zero-filled.
            BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, index);
            index += 16;
            BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, index);
            index += 16;
            BitConverter.GetBytes((float)_TIMP014MicrophoneFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, index);
            index += 16;
            payload.Payload[index++] = _TIMP014MicrophoneFILTER_1.FILTER_1_ENABLE;
            // Each string block takes Header.PayloadLength bytes, and the index moves past it by
            // that amount so the ID lands right after it.
            C1Packet.PayloadToByteArray(p1FILTER_1_ALL).CopyTo(payload.Payload, index);
            index += (uint)p1FILTER_1_ALL.Header.PayloadLength;
            BitConverter.GetBytes(_TIMP014MicrophoneFILTER_1.ID).CopyTo(payload.Payload, index);
            index += 4;
            C1Packet.PayloadToByteArray(p2Label).CopyTo(payload.Payload, index);
            index += p2Label.Header.PayloadLength;
            #endregion

            C1Packet.CalculatePayloadLength(ref payload);
         }
         catch
         {
            retValue = false;
         }

         return retValue;
      }

      /// <summary>
      /// Decodes a type-427 payload in the layout GetPayloadData writes. Any other payload type
      /// returns false and leaves the object untouched.
      /// </summary>
      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool retValue = true;

         if (payload.Header.PayloadType == 427)
         {
            try
            {
               // With notifications off, the setters below still clamp and validate but raise no
               // per-field events.
               if (!sendNotifications)
               {
                  _SendNotification = false;
               }
               uint index = 0;
               // Every value goes through its setter, so decoded numbers are clamped and checked
               // just as user input is.
               FILTER_1_TYPE = payload.Payload[index++];
               // Only the first 4 bytes of each 16-byte slot are read as a float. The index then
               // skips the whole slot.
               FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
               index += 16;
               FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
               index += 16;
               FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
               index += 16;
               FILTER_1_ENABLE = payload.Payload[index++];
               // ByteArrayToPayload moves index past the block through its ref parameter. This is
               // what places the ID read that follows at the right offset.
               var p1FILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
               // The bytes are decoded as UTF-8. Text longer than 3 characters is then ignored by
               // the setter.
               FILTER_1_ALL = Encoding.UTF8.GetString(p1FILTER_1_ALL.Payload);
               // With isCopy set, the local ID is kept, but the 4 ID bytes are still skipped so
               // the Label block is found.
               if (!isCopy)
               {
                  ID = BitConverter.ToUInt32(payload.Payload, (int)index);
               }
               index += 4;
               var p2Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
               Label = Encoding.UTF8.GetString(p2Label.Payload);
               // Notifications are turned back on, and one event, named after the whole block,
               // replaces the per-field ones.
               if (!sendNotifications)
               {
                  _SendNotification = true;
                  OnPropertyChanged("TIMP014MicrophoneFILTER_1");
               }
            }
            catch
            {
               // The flag is always restored on failure, but no combined event is raised. Fields
               // assigned before the exception keep their new values.
               _SendNotification = true;
               retValue = false;
            }
         }
         else
         {
            retValue = false;
         }

         return retValue;
      }

      public virtual void GetEPAConfigString(ref string configString)
      {
         // The prefix is the block number 7 and the ID. For example, ID 5 gives "7,5,", and the
         // default FCY line then reads "7,5,7,2,1000.000".
         string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
         GetEPAConfigString(configBeginning, ref configString);
      }

      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
         // Decimals are formatted with the invariant culture and keep their scale, so the
         // default FCY is written as "1000.000". Each line is the prefix, the block type again,
         // the parameter number and the value, ended by CRLF. FILTER_1_ALL, ID and Label are not
         // written.
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, FILTER_1_TYPE);
         configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, FILTER_1_FCY);
         configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, FILTER_1_GAIN);
         configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, FILTER_1_BW);
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, FILTER_1_ENABLE);
      }

      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         // Unlike GetEPAConfigString, this overwrites configString instead of appending, giving
         // for example "7,5" for ID 5.
         configString = string.Format("{0},{1}",
                                                (ushort)7,
                                                ID);
      }

      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // Only sub-block 7 and parameter numbers 1 to 6 produce output. For anything else,
         // macrostring is left as passed in. The default gain, for example, gives "prefix,0.000".
         if (subBlockNumber == (uint)7)
         {
            switch (parameterNumber)
            {
               case (uint)1:
                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
                  break;
               case (uint)2:
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
                  break;
               case (uint)3:
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_GAIN);
                  break;
               case (uint)4:
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
                  break;
               case (uint)5:
                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                  break;
               case (uint)6:
                  macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
                  break;

               default:
                  break;
            }
         }
      }

      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         // The sizes add up to 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no term in the sum.
         uint length = FILTER_1_TYPE_MaxParameterSize +
                       FILTER_1_FCY_MaxParameterSize +
                       FILTER_1_GAIN_MaxParameterSize +
                       FILTER_1_BW_MaxParameterSize +
                       FILTER_1_ENABLE_MaxParameterSize +
                       FILTER_1_ALL_MaxParameterSize +
                       ID_MaxParameterSize;

         payloadLength = string.Format("{0}", length);
      }

      /// <summary>
      /// Appends to the caller's string. Each number is passed its MaxParameterSize and its own
      /// text length. FILTER_1_ALL is padded with NUL characters to the 3 characters the reader
      /// takes for it.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // Fields are appended in parameter-number order, and SetEPACommandPayload reads them back
         // in that same order. The third argument is the default-format text length, for example 8
         // for "1000.000".
         payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
         payload += FILTER_1_ALL.PadRight(3, '\0');
      }

      public virtual void SetEPACommandPayload(string payload)
      {
         int beginIndex = 0;
         // Every read moves beginIndex forward by ref. Convert.ToByte throws OverflowException for
         // values outside 0 to 255, before any clamping can happen.
         FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_1_TYPE_MaxParameterSize));
         FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_1_FCY_MaxParameterSize);
         FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_1_GAIN_MaxParameterSize);
         FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_1_BW_MaxParameterSize);
         FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, FILTER_1_ENABLE_MaxParameterSize));
         // This takes the 3 characters GetEPACommandPayload padded and trims the NUL padding from
         // both ends. A payload too short for them makes Substring throw.
         FILTER_1_ALL = payload.Substring(beginIndex, 3).Trim(new char[] { '\0' });
         beginIndex += 3;
      }
      #endregion

      #region Validators
      protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
      {
         bool isValid = true;

         // Anything outside 0 to 11 fails. Inside the range, the grid check always passes, because
         // byte % 1 is 0, which equals Min.
         if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
         {
            isValid = false;
         }
         else if (filter_1_type % FILTER_1_TYPE_Increment != FILTER_1_TYPE_Min && filter_1_type != FILTER_1_TYPE_Max)
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
      {
         bool isValid = true;

         // Values are compared in thousandths, and Convert.ToInt64 rounds to the nearest integer,
         // so digits past the third decimal place are not checked. For example, 20.0004 gives
         // 20000, which passes.
         if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000) ||
             Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0 && filter_1_fcy != (FILTER_1_FCY_Max))
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
      {
         bool isValid = true;

         // The bounds are -15000 to 15000 thousandths. The grid check allows only multiples of 10,
         // so 3.330 passes and 3.333 fails.
         if (Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(FILTER_1_GAIN_Min * 1000) ||
             Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(FILTER_1_GAIN_Max * 1000))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(filter_1_gain * 1000) % Convert.ToInt64(FILTER_1_GAIN_Increment * 1000) != 0 && filter_1_gain != (FILTER_1_GAIN_Max))
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
      {
         bool isValid = true;

         // Bounds are 50 to 5000 thousandths. The step is 1 thousandth, so the remainder is always
         // 0 and only the range can reject a value.
         if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000) ||
             Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))
         {
            isValid = false;
         }
         else if (Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0 && filter_1_bw != (FILTER_1_BW_Max))
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
      {
         bool isValid = true;

         // Anything outside 0 to 2 fails. Within that range every value passes, because the step
         // is 1.
         if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
         {
            isValid = false;
         }
         else if (filter_1_enable % FILTER_1_ENABLE_Increment != FILTER_1_ENABLE_Min && filter_1_enable != FILTER_1_ENABLE_Max)
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidFILTER_1_ALL(string filter_1_all)
      {
         bool isValid = true;

         // Null, or a length over 3, fails. A length below 0 cannot occur, so the empty string is
         // valid.
         if (filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidID(uint id)
      {
         bool isValid = true;

         // Only the range can fail here, because id % 1 is always 0, which equals ID_Min.
         if (id < ID_Min || id > ID_Max)
         {
            isValid = false;
         }
         else if (id % ID_Increment != ID_Min && id != ID_Max)
         {
            isValid = false;
         }

         return isValid;
      }

      protected bool IsValidLabel(string label)
      {
         bool isValid = true;

         // Null, or more than 255 characters, fails. The empty string passes, which is what the
         // constructor and SetDefaultValues rely on.
         if (label == null || label.Length < Label_Min || label.Length > Label_Max)
         {
            isValid = false;
         }

         return isValid;
      }
      #endregion

      #region INotifyPropertyChanged implementation
      public virtual event PropertyChangedEventHandler PropertyChanged;

      protected virtual void OnPropertyChanged(string name)
      {
         // Nothing is raised when there are no subscribers, or while SetPayloadData has turned
         // notifications off.
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
      #endregion
   }
}

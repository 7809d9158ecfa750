using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
   /// <summary>
   /// A __TYPE__ block
   /// </summary>
   public class CTIMP013PLinkInLEVEL : INotifyPropertyChanged
   {
      #region structure for internal data items

      /// <summary>
      /// These are the stored values. Apart from the constructor's Label, every write comes through
      /// a public setter after clamping and validation.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP013PLinkInLEVEL
      {
         public Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN;
         public Byte TIMP013PLinkInLEVEL_LEVEL_MUTE;
         public Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN;
         public Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN;
         public UInt32 ID;
         public String Label;
      }

      #endregion

      #region private data members

      private STIMP013PLinkInLEVEL _TIMP013PLinkInLEVEL;

      /// <summary>
      /// This is false only while SetPayloadData fills fields with sendNotifications set to false.
      /// </summary>
      private Boolean _SendNotification = true;

      #endregion

      #region construction\destruction

      /// <summary>
      /// Constructor
      /// </summary>
      /// <seealso cref="SetDefaultValues"/>
      public CTIMP013PLinkInLEVEL()
      {
         // The field is set directly so that Label is not null, even if an override of
         // SetDefaultValues leaves it alone. The Label setter rejects null, so it stays non-null
         // after this.
         _TIMP013PLinkInLEVEL.Label = String.Empty;

         // Each default passes through its setter and raises PropertyChanged, although nothing can
         // have subscribed yet during construction.
         SetDefaultValues();
      }

      /// <summary>
      /// Copy Constructor
      /// </summary>
      /// <seealso cref="SetValues"/>
      public CTIMP013PLinkInLEVEL(CTIMP013PLinkInLEVEL timp013plinkinlevel):this()
      {
         // this() has already applied the defaults. The copy then overwrites every field, ID
         // included. A null argument throws.
         SetValues(timp013plinkinlevel);
      }

      /// <summary>
      /// Destructor
      /// </summary>
      ~CTIMP013PLinkInLEVEL()
      {
      }

      #endregion

      /// <summary>
      /// Sets the default values for a object
      /// </summary>
      public virtual void SetDefaultValues()
      {
          // Gain defaults to 0. MAX_GAIN and MIN_GAIN default to the two ends of the range, 20 and
          // -65.
          TIMP013PLinkInLEVEL_LEVEL_GAIN = CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN_Default;
          TIMP013PLinkInLEVEL_LEVEL_MUTE = CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE_Default;
          TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Default;
          TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Default;
          ID = CTIMP013PLinkInLEVEL.ID_Default;
          // Label_Default is 0, but the label itself defaults to the empty string.
          Label = "";
      }

      /// <summary>
      /// Sets the values of an object to match another object
      /// </summary>
      public void SetValues(CTIMP013PLinkInLEVEL timp013plinkinlevel)
      {
         // The values go through the setters, so each one is clamped and validated again and
         // raises its own event.
         TIMP013PLinkInLEVEL_LEVEL_GAIN = timp013plinkinlevel.TIMP013PLinkInLEVEL_LEVEL_GAIN;
         TIMP013PLinkInLEVEL_LEVEL_MUTE = timp013plinkinlevel.TIMP013PLinkInLEVEL_LEVEL_MUTE;
         TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = timp013plinkinlevel.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN;
         TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = timp013plinkinlevel.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN;
         ID = timp013plinkinlevel.ID;
         Label = timp013plinkinlevel.Label;
      }

      /// <summary>
      /// Equality operator between two CTIMP013PLinkInLEVEL objects
      /// </summary>
      public override Boolean Equals(object other)
      {
         return ((other is CTIMP013PLinkInLEVEL) &&
            (_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN) && 
            (_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE) && 
            (_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN) && 
            (_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN) && 
            (_TIMP013PLinkInLEVEL.ID == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.ID) && 
            (_TIMP013PLinkInLEVEL.Label == ((CTIMP013PLinkInLEVEL)other)._TIMP013PLinkInLEVEL.Label));

         }

      /// <summary>
      /// Because of a virtual Equals(...), GetHashCode() needs to be implemented
      /// in case CTIMP013PLinkInLEVEL is ever used as a key in a hashtable
      /// </summary>
      override public Int32 GetHashCode()
      {
         return base.GetHashCode();
      }

      /// <summary>
      /// Determines if any CTIMP013PLinkInLEVEL value is valid
      /// </summary>
      public virtual Boolean IsValid()
      {
         // The checks are joined with ||, so this returns true when any single field passes, not
         // only when all of them do.
         return (IsValidTIMP013PLinkInLEVEL_LEVEL_GAIN(_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN) || 
            IsValidTIMP013PLinkInLEVEL_LEVEL_MUTE(_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE) || 
            IsValidTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN(_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN) || 
            IsValidTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN(_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN) || 
            IsValidID(_TIMP013PLinkInLEVEL.ID) || 
            IsValidLabel(_TIMP013PLinkInLEVEL.Label));
      }

      /// <summary>
      /// Writes all CTIMP013PLinkInLEVEL data to a data payload 
      /// </summary>
      public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)      
      {
         Boolean b = true;

         // 1527 is the only payload type SetPayloadData accepts, so the two values must stay the
         // same.
         C1Packet.InitPayload(out payload, 1527, 2);
         
         try
         {
            C1Packet.SPayload payloadString = C1Packet.CreateStringPayload(_TIMP013PLinkInLEVEL.Label, 0);
            UInt32 i = 0;
            // The array holds the 53 fixed bytes followed by the serialized label, so its size
            // grows with the label.
            UInt32 payloadLength = 53 + payloadString.Header.PayloadLength;
            payload.Payload = new Byte[payloadLength];
            // The fixed part is 53 bytes: three 16-byte gain slots, one mute byte and a 4-byte ID
            // (16+1+16+16+4). Each gain is narrowed to a 4-byte Single at the start of its slot,
            // and the remaining 12 bytes stay zero from the new array. That gives offsets gain 0,
            // mute 16, max gain 17, min gain 33, ID 49 and label 53. SetPayloadData reads these
            // same offsets, so the two methods must change together.
            BitConverter.GetBytes((Single)_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, i); i += 16;
            payload.Payload[i++] = _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE;
            BitConverter.GetBytes((Single)_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, i); i += 16;
            BitConverter.GetBytes((Single)_TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, i); i += 16;
            BitConverter.GetBytes(_TIMP013PLinkInLEVEL.ID).CopyTo(payload.Payload, i); i += 4;
            
            C1Packet.PayloadToByteArray(payloadString).CopyTo(payload.Payload, i); i += payloadString.Header.PayloadLength;
             
            C1Packet.CalculatePayloadLength(ref payload);
         }
         catch
         {
            // Any exception while building gives false. By then the payload's type is set and its
            // byte array may be partly filled.
            b = false;
         }

         return b;            
      }

      /// <summary>
      /// Sets all CTIMP013PLinkInLEVEL data from a Packet Payload.
      /// </summary>
      ///
      /// <param name="payload">
      /// The packet payload from which all CTIMP013PLinkInLEVEL data is set from.
      /// </param> 
      ///
      /// <param name="isCopy">
      /// Indicates if this is a copy, in which case the ID is not taken from the payload.
      /// </param>
      ///
      /// <param name="sendNotifications">
      /// When TRUE, will send notifications for each attribute changed via SetPayloadData(...)
      /// </param> 
      public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
      {
         Boolean b = true;

         // A payload of any other type returns false, and no field is touched.
         if (payload.Header.PayloadType == 1527)
         {
            try
            {
               // With notifications off, the setters below raise no PropertyChanged. Instead, one
               // event named "TIMP013PLinkInLEVEL" is raised once the label has been read.
               if (sendNotifications == false) 
               {
                  _SendNotification = false;
               }

               UInt32 i = 0;                            
               // Each gain comes back as a Single widened to Decimal and passes through its
               // setter. A value outside -65..20 is clamped. A value off the 0.5 step leaves the
               // field as it was and raises no event.
               TIMP013PLinkInLEVEL_LEVEL_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)i); i += 16;
               TIMP013PLinkInLEVEL_LEVEL_MUTE = payload.Payload[i++];
               TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)i); i += 16;
               TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)i); i += 16;
               if (isCopy == false) 
               {
                  ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (Int32)i);
               }
               // The 4 ID bytes are skipped even when isCopy keeps the current ID, so the label is
               // always read from offset 53.
               i += 4;
               
                C1Packet.SPayload payloadString = C1Packet.ByteArrayToPayload(payload.Payload, ref i); 
                // The label is decoded as UTF-8. A result longer than 255 characters is rejected
                // by the setter, and the previous label stays.
                Label = Encoding.UTF8.GetString(payloadString.Payload);
               
               if (sendNotifications == false) 
               {
                  _SendNotification = true;
                  // The flag has to be restored before this call, because OnPropertyChanged drops
                  // every event while it is false.
                  OnPropertyChanged("TIMP013PLinkInLEVEL");  
               }                 
                              
            }
            catch
            {
               _SendNotification = true;
               b = false;
            }
         }
         else
         {
            b = false;
         }
            
         return b;
      }

      /// <summary>
      /// Puts all the __TYPE__ data into a string suitable for saving into the config file
      /// GetEPAConfigString(...) is a __TYPE__ specific inherited method
      /// such that, callers do not have to cast to call "ToConfigString()"
      /// </summary>
      public virtual void GetEPAConfigString(ref String configString)
      {
         // create the __TYPE__ beginning for each line
         String epaConfigBeginning = String.Format("{0},{1},",
                                    (UInt16)1,
                                    ID);

         // Writes four lines, one per parameter, each as "beginning,1,parameter number,value"
         // followed by CRLF. With ID 7 and a gain of 0.000, the first line is "1,7,1,1,0.000". ID
         // and Label are not written as parameters.
         this.GetEPAConfigString(epaConfigBeginning, ref configString);
      }

      /// <summary>
      /// Puts all the __TYPE__ data into a string suitable for saving into the config file
      /// GetEPAConfigString(...) is a __TYPE__ specific overloaded method
      /// useful for callers that wish to append their own EPA config string beginning
      /// </summary>
      public virtual void GetEPAConfigString(String configBeginning, ref String configString)
      {
         // append the data
            // SubBlock LEVEL
               configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                      configBeginning,
                                                      (UInt16)1,
                                                      CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN_ParameterNumber,
                                                      TIMP013PLinkInLEVEL_LEVEL_GAIN);
               // Mute is written as its byte, 0 to 2. String.Format uses the invariant culture, so
               // the decimal separator in gain values is always '.'. Decimal also
               // keeps its scale, so 0.000M prints as "0.000".
               configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                                                      configBeginning,
                                                      (UInt16)1,
                                                      CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE_ParameterNumber,
                                                      TIMP013PLinkInLEVEL_LEVEL_MUTE);
               configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                      configBeginning,
                                                      (UInt16)1,
                                                      CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_ParameterNumber,
                                                      TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN);
               configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                                      configBeginning,
                                                      (UInt16)1,
                                                      CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_ParameterNumber,
                                                      TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN);
      }

      /// <summary>
      /// This overwrites configString instead of appending to it and leaves no trailing comma. For
      /// example, ID 7 gives "1,7".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref String configString)
      {
         // create the __TYPE__ beginning
         configString = String.Format("{0},{1}",
                                    (UInt16)1,
                                    ID);
      }        

      /// <summary>
      /// Returns the macro string for a __TYPE__ SubBlock Parameter.
      /// </summary>
      /// <param name="prefix">
      /// The beginning of the macro string which is the macro name.
      /// </param> 
      /// <param name="subBlockNumber">
      /// The SubBlock number of the parameter who's macro string is to be returned.
      /// </param> 
      /// <param name="parameterNumber">
      /// The parameter number of the parameter who's macro string is to be returned.
      /// </param> 
      /// <param name="macroString">
      /// The string representation of the macro being returned.
      /// </param> 
      /// <remarks>
      /// prefix,SubBlockNumber,ParameterNumber,SubBlockParameterString
      /// </remarks>
      public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)            
      {

         String epaMacroStringBeginning = String.Format("{0},{1},{2},",
                                                   prefix,
                                                   subBlockNumber,
                                                   parameterNumber);

         // Only sub-block 1 with parameter 1, 2, 5 or 6 assigns macrostring, as "prefix,value".
         // Any other pair leaves the caller's string unchanged.
         switch (subBlockNumber)
         {
            case 1:
               switch (parameterNumber)
               {
                  case 1:
                     macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
                        prefix, 
                        TIMP013PLinkInLEVEL_LEVEL_GAIN);
                     break;
                  case 2:
                     macrostring = String.Format("{0},{1}", 
                        prefix, 
                        TIMP013PLinkInLEVEL_LEVEL_MUTE);
                     break;
                  case 5:
                     macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
                        prefix, 
                        TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN);
                     break;
                  case 6:
                     macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", 
                        prefix, 
                        TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN);
                     break;
               }
               break;

         }

      }

      /// <summary>
      /// Returns the payload length for a SubBlock in the __TYPE__ EPA command string.
      /// </summary>
      /// <param name="payloadLength">
      /// The string representation of the payload length for the SubBlock.
      /// </param>       
      public virtual void GetEPAPayloadLength(ref String payloadLength)
      {
         // This is the sum of the four parameter sizes plus ID's: 8+8+6+6+0 = 28, reported as
         // "28". Label has no part in it. It must match what GetEPACommandPayload writes.
         UInt32 tempPayloadLength =
(UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize + 
(UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize + 
(UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
(UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
(UInt32)CTIMP013PLinkInLEVEL.ID_MaxParameterSize;

         payloadLength = String.Format("{0}", 
                                   tempPayloadLength);
      }

      /// <summary>
      /// Returns the payload portion of a __TYPE__ EPA command string.
      /// </summary>
      /// <param name="payload">
      /// The string representation of the payload portion of the __TYPE__ EPA command string.
      /// </param>       
      public virtual void GetEPACommandPayload(ref String payload)
      {
         // Fields are appended in the order gain, mute, max gain, min gain, each sized by its
         // MaxParameterSize. SetEPACommandPayload reads them back in that same order, so the two
         // must change together.
         payload = payload + C1Packet.ConvertNumberToString(
            TIMP013PLinkInLEVEL_LEVEL_GAIN, 
            (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize,
            TIMP013PLinkInLEVEL_LEVEL_GAIN.ToString().Length);
         // Mute is widened to Decimal for the shared converter. Its text length comes from the
         // byte, so 2 gives 1.
         payload = payload + C1Packet.ConvertNumberToString(
            (Decimal)TIMP013PLinkInLEVEL_LEVEL_MUTE, 
            (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize,
            TIMP013PLinkInLEVEL_LEVEL_MUTE.ToString().Length);
         payload = payload + C1Packet.ConvertNumberToString(
            TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN, 
            (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,
            TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN.ToString().Length);
         payload = payload + C1Packet.ConvertNumberToString(
            TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN, 
            (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,
            TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN.ToString().Length);
     }

      /// <summary>
      /// Sets the __TYPE__ payload data from a payload string.
      /// </summary>
      /// <param name="payload">
      /// The string representation of the payload portion of the __TYPE__ EPA command string.
      /// </param>       
      public virtual void SetEPACommandPayload(String payload)
      {
        // The parser position carries over from field to field, so reordering these lines changes
        // which piece of text each field receives.
        Int32 payloadParserPosition = 0;
         // Parsed gains go through the setters. Numbers outside -65..20 are clamped, and numbers
         // off the 0.5 step leave the field unchanged.
         TIMP013PLinkInLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadParserPosition, (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize);
         // Convert.ToByte rounds to the nearest integer and throws OverflowException outside
         // 0..255. Nothing here catches it. Values from 3 to 255 are then clamped to 2 by the
         // setter.
         TIMP013PLinkInLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadParserPosition, (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize));
         TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadParserPosition, (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
         TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadParserPosition, (UInt32)CTIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
     }

      #region Property TIMP013PLinkInLEVEL_LEVEL_GAIN

      public Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN
      { 
         get { return _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN; }
         set
         {
            // The value is clamped into -65..20 first, so only the step test can still reject it.
            // For example, 25 becomes 20 and -70 becomes -65, while 0.3 is dropped without an
            // event.
            Decimal newTIMP013PLinkInLEVEL_LEVEL_GAIN = value;
            // if greater than the allowed Maximum, set it the allowed Maximum value
            if (newTIMP013PLinkInLEVEL_LEVEL_GAIN > TIMP013PLinkInLEVEL_LEVEL_GAIN_Max) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_GAIN = TIMP013PLinkInLEVEL_LEVEL_GAIN_Max;
            }
            // if less than the allowed Minimum, set it the allowed Minimum value
            if (newTIMP013PLinkInLEVEL_LEVEL_GAIN < TIMP013PLinkInLEVEL_LEVEL_GAIN_Min) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_GAIN = TIMP013PLinkInLEVEL_LEVEL_GAIN_Min;
            }
            // check modulus here, is so, set the property
            if (IsValidTIMP013PLinkInLEVEL_LEVEL_GAIN(newTIMP013PLinkInLEVEL_LEVEL_GAIN))
            {
               _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_GAIN = newTIMP013PLinkInLEVEL_LEVEL_GAIN;
               OnPropertyChanged("TIMP013PLinkInLEVEL_LEVEL_GAIN"); 
            }
         }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN_Max
      {
        get { return 20.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN_Min
      {
        get { return -65.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN_Default
      {
        get { return 0.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_GAIN_Increment
      {
        // The validators test against this step after scaling by 1000, so a gain must be a
        // multiple of 500 thousandths.
        get { return 0.500M; }
      }

      public static byte TIMP013PLinkInLEVEL_LEVEL_GAIN_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean TIMP013PLinkInLEVEL_LEVEL_GAIN_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_GAIN_ArrayCount
      {
        get { return (UInt32)0; }
      }

      public static String TIMP013PLinkInLEVEL_LEVEL_GAIN_Description
      {
        get { return "GAIN"; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_GAIN_ParameterNumber
      {
        get { return 1; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize
      {
        get { return 8; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_GAIN_PropertyID
      {
        get { return 854; }
      }

      #endregion

      #region Property TIMP013PLinkInLEVEL_LEVEL_MUTE

      public Byte TIMP013PLinkInLEVEL_LEVEL_MUTE
      { 
         get { return _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE; }
         set
         {
            // Values above 2 are clamped to 2. With a step of 1, every byte from 0 to 2 is then
            // accepted.
            Byte newTIMP013PLinkInLEVEL_LEVEL_MUTE = value;
            // if greater than the allowed Maximum, set it the allowed Maximum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MUTE > TIMP013PLinkInLEVEL_LEVEL_MUTE_Max) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MUTE = TIMP013PLinkInLEVEL_LEVEL_MUTE_Max;
            }
            // if less than the allowed Minimum, set it the allowed Minimum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MUTE < TIMP013PLinkInLEVEL_LEVEL_MUTE_Min) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MUTE = TIMP013PLinkInLEVEL_LEVEL_MUTE_Min;
            }
            // check modulus here, is so, set the property
            if (IsValidTIMP013PLinkInLEVEL_LEVEL_MUTE(newTIMP013PLinkInLEVEL_LEVEL_MUTE))
            {
               _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MUTE = newTIMP013PLinkInLEVEL_LEVEL_MUTE;
               OnPropertyChanged("TIMP013PLinkInLEVEL_LEVEL_MUTE"); 
            }
         }
      }

      public static Byte TIMP013PLinkInLEVEL_LEVEL_MUTE_Max
      {
        // The mute setter clamps to this value, and IsValidTIMP013PLinkInLEVEL_LEVEL_MUTE rejects
        // anything above it.
        get { return Convert.ToByte(2); }
      }

      public static Byte TIMP013PLinkInLEVEL_LEVEL_MUTE_Min
      {
        get { return Convert.ToByte(0); }
      }

      public static Byte TIMP013PLinkInLEVEL_LEVEL_MUTE_Default
      {
        get { return Convert.ToByte(0); }
      }

      public static Byte TIMP013PLinkInLEVEL_LEVEL_MUTE_Increment
      {
        get { return Convert.ToByte(1); }
      }

      public static byte TIMP013PLinkInLEVEL_LEVEL_MUTE_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean TIMP013PLinkInLEVEL_LEVEL_MUTE_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MUTE_ArrayCount
      {
        get { return (UInt32)0; }
      }

      public static String TIMP013PLinkInLEVEL_LEVEL_MUTE_Description
      {
        get { return "MUTE"; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MUTE_ParameterNumber
      {
        get { return 2; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize
      {
        get { return 8; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MUTE_PropertyID
      {
        get { return 855; }
      }

      #endregion

      #region Property TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN

      public Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN
      { 
         get { return _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN; }
         set
         {
            // Clamped into -65..20 and then step-checked, like gain. It is never compared with
            // MIN_GAIN.
            Decimal newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = value;
            // if greater than the allowed Maximum, set it the allowed Maximum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN > TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Max) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Max;
            }
            // if less than the allowed Minimum, set it the allowed Minimum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN < TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Min) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Min;
            }
            // check modulus here, is so, set the property
            if (IsValidTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN(newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN))
            {
               _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN = newTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN;
               OnPropertyChanged("TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN"); 
            }
         }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Max
      {
        get { return 20.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Min
      {
        get { return -65.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Default
      {
        get { return 20.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Increment
      {
        get { return 0.500M; }
      }

      public static byte TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_ArrayCount
      {
        get { return (UInt32)0; }
      }

      public static String TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Description
      {
        get { return "MAX_GAIN"; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_ParameterNumber
      {
        get { return 5; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
      {
        get { return 6; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_PropertyID
      {
        get { return 856; }
      }

      #endregion

      #region Property TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN

      public Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN
      { 
         get { return _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN; }
         set
         {
            // Clamped into -65..20 and then step-checked, like gain. It is never compared with
            // MAX_GAIN.
            Decimal newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = value;
            // if greater than the allowed Maximum, set it the allowed Maximum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN > TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Max) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Max;
            }
            // if less than the allowed Minimum, set it the allowed Minimum value
            if (newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN < TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Min) 
            {
               newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Min;
            }
            // check modulus here, is so, set the property
            if (IsValidTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN(newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN))
            {
               _TIMP013PLinkInLEVEL.TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN = newTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN;
               OnPropertyChanged("TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN"); 
            }
         }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Max
      {
        get { return 20.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Min
      {
        get { return -65.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Default
      {
        get { return -65.000M; }
      }

      public static Decimal TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Increment
      {
        get { return 0.500M; }
      }

      public static byte TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_ArrayCount
      {
        get { return (UInt32)0; }
      }

      public static String TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Description
      {
        get { return "MIN_GAIN"; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_ParameterNumber
      {
        get { return 6; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
      {
        get { return 6; }
      }

      public static UInt32 TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_PropertyID
      {
        get { return 857; }
      }

      #endregion

      #region Property ID

      public UInt32 ID
      { 
         get { return _TIMP013PLinkInLEVEL.ID; }
         set
         {
            // IDs above 4294967040 become 4294967040. With a minimum of 0 and a step of 1, every
            // other value is accepted.
            UInt32 newID = value;
            // if greater than the allowed Maximum, set it the allowed Maximum value
            if (newID > ID_Max) 
            {
               newID = ID_Max;
            }
            // if less than the allowed Minimum, set it the allowed Minimum value
            if (newID < ID_Min) 
            {
               newID = ID_Min;
            }
            // check modulus here, is so, set the property
            if (IsValidID(newID))
            {
               _TIMP013PLinkInLEVEL.ID = newID;
               OnPropertyChanged("ID"); 
            }
         }
      }

      public static UInt32 ID_Max
      {
        // The ID setter clamps to this value. Nothing larger is ever stored.
        get { return 4294967040; }
      }

      public static UInt32 ID_Min
      {
        get { return 0; }
      }

      public static UInt32 ID_Default
      {
        get { return 0; }
      }

      public static UInt32 ID_Increment
      {
        get { return 1; }
      }

      public static byte ID_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean ID_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 ID_ArrayCount
      {
        get { return 0; }
      }

      public static String ID_Description
      {
        get { return ""; }
      }

      public static UInt32 ID_ParameterNumber
      {
        get { return 0; }
      }

      public static UInt32 ID_MaxParameterSize
      {
        get { return 0; }
      }

      public static UInt32 ID_PropertyID
      {
        get { return 1582; }
      }

      #endregion

      #region Property Label

      public String Label
      { 
         get { return _TIMP013PLinkInLEVEL.Label; }
         set
         {
            // There is no clamping here. A null label, or one longer than 255 characters, leaves
            // the current label unchanged and raises no event.
            String newLabel = value;
            // check modulus here, is so, set the property
            if (IsValidLabel(newLabel))
            {
               _TIMP013PLinkInLEVEL.Label = newLabel;
               OnPropertyChanged("Label"); 
            }
         }
      }

      public static UInt32 Label_Max
      {
        // This is the maximum label length in characters, used by IsValidLabel.
        get { return 255; }
      }

      public static UInt32 Label_Min
      {
        get { return 0; }
      }

      public static UInt32 Label_Default
      {
        get { return 0; }
      }

      public static UInt32 Label_Increment
      {
        get { return 1; }
      }

      public static byte Label_Precision
      {
        get { return Convert.ToByte(1); }
      }

      public static Boolean Label_ReadOnly
      {
        get { return false; }
      }

      public static UInt32 Label_ArrayCount
      {
        get { return 0; }
      }

      public static String Label_Description
      {
        get { return ""; }
      }

      public static UInt32 Label_ParameterNumber
      {
        get { return 0; }
      }

      public static UInt32 Label_MaxParameterSize
      {
        get { return 0; }
      }

      public static UInt32 Label_PropertyID
      {
        get { return 65538; }
      }

      #endregion

      /// <summary>
      /// Determine if a value is valid for TIMP013PLinkInLEVEL_LEVEL_GAIN
      /// </summary>
      protected Boolean IsValidTIMP013PLinkInLEVEL_LEVEL_GAIN(Decimal timp013plinkinlevel_level_gain)
      {
         // Both the value and the limits are scaled by 1000 and rounded to whole numbers before
         // the tests. For example, -64.5 gives -64500, which 500 divides, so it passes; 0.3 gives
         // 300 and fails. Digits past the third decimal disappear in this rounding, yet the setter
         // stores the value unscaled. The Max is exempt from the step test.
         Boolean b = true;
         // valid range is 
         // 20 TO -65 increments of 0.5
         // value is less than the allowed Minimum
            if (Convert.ToInt64(timp013plinkinlevel_level_gain * (decimal)1000) < Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_GAIN_Min * Convert.ToDecimal(1000))  ||
         // value is greater than the allowed Maximum
            Convert.ToInt64(timp013plinkinlevel_level_gain * (decimal)1000) > Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_GAIN_Max * Convert.ToDecimal(1000)))
         {
            b = false;  
         }
         // modulus 
         else if ((Convert.ToInt64(timp013plinkinlevel_level_gain * (decimal)1000) % Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_GAIN_Increment * Convert.ToDecimal(1000))) != 0 && timp013plinkinlevel_level_gain != TIMP013PLinkInLEVEL_LEVEL_GAIN_Max)
         {
            b = false;
         }   
         return b;

      }

      /// <summary>
      /// Determine if a value is valid for TIMP013PLinkInLEVEL_LEVEL_MUTE
      /// </summary>
      protected Boolean IsValidTIMP013PLinkInLEVEL_LEVEL_MUTE(Byte timp013plinkinlevel_level_mute)
      {
         // With an increment of 1 the remainder is always 0, so only the 0..2 range can fail.
         Boolean b = true;
         // valid range is 
         // 2 TO 0 increments of 1
         // value is less than the allowed Minimum
            if (timp013plinkinlevel_level_mute < TIMP013PLinkInLEVEL_LEVEL_MUTE_Min  ||
         // value is greater than the allowed Maximum
            timp013plinkinlevel_level_mute > TIMP013PLinkInLEVEL_LEVEL_MUTE_Max)
         {
            b = false;  
         }
         // modulus 
         else if ((timp013plinkinlevel_level_mute % TIMP013PLinkInLEVEL_LEVEL_MUTE_Increment) != 0 && timp013plinkinlevel_level_mute != TIMP013PLinkInLEVEL_LEVEL_MUTE_Max)
         {
            b = false;
         }   
         return b;

      }

      /// <summary>
      /// Determine if a value is valid for TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN
      /// </summary>
      protected Boolean IsValidTIMP013PLinkInLEVEL_LEVEL_MAX_GAIN(Decimal timp013plinkinlevel_level_max_gain)
      {
         // Same rule as gain: range -65..20, step 0.5 after scaling by 1000, Max exempt from the
         // step.
         Boolean b = true;
         // valid range is 
         // 20 TO -65 increments of 0.5
         // value is less than the allowed Minimum
            if (Convert.ToInt64(timp013plinkinlevel_level_max_gain * (decimal)1000) < Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Min * Convert.ToDecimal(1000))  ||
         // value is greater than the allowed Maximum
            Convert.ToInt64(timp013plinkinlevel_level_max_gain * (decimal)1000) > Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Max * Convert.ToDecimal(1000)))
         {
            b = false;  
         }
         // modulus 
         else if ((Convert.ToInt64(timp013plinkinlevel_level_max_gain * (decimal)1000) % Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Increment * Convert.ToDecimal(1000))) != 0 && timp013plinkinlevel_level_max_gain != TIMP013PLinkInLEVEL_LEVEL_MAX_GAIN_Max)
         {
            b = false;
         }   
         return b;

      }

      /// <summary>
      /// Determine if a value is valid for TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN
      /// </summary>
      protected Boolean IsValidTIMP013PLinkInLEVEL_LEVEL_MIN_GAIN(Decimal timp013plinkinlevel_level_min_gain)
      {
         // Same rule as gain: range -65..20, step 0.5 after scaling by 1000, Max exempt from the
         // step.
         Boolean b = true;
         // valid range is 
         // 20 TO -65 increments of 0.5
         // value is less than the allowed Minimum
            if (Convert.ToInt64(timp013plinkinlevel_level_min_gain * (decimal)1000) < Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Min * Convert.ToDecimal(1000))  ||
         // value is greater than the allowed Maximum
            Convert.ToInt64(timp013plinkinlevel_level_min_gain * (decimal)1000) > Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Max * Convert.ToDecimal(1000)))
         {
            b = false;  
         }
         // modulus 
         else if ((Convert.ToInt64(timp013plinkinlevel_level_min_gain * (decimal)1000) % Convert.ToInt64(TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Increment * Convert.ToDecimal(1000))) != 0 && timp013plinkinlevel_level_min_gain != TIMP013PLinkInLEVEL_LEVEL_MIN_GAIN_Max)
         {
            b = false;
         }   
         return b;

      }

      /// <summary>
      /// Determine if a value is valid for ID
      /// </summary>
      protected Boolean IsValidID(UInt32 id)
      {
         // With an increment of 1 the remainder is always 0, so only the 0..4294967040 range can
         // fail.
         Boolean b = true;
         // valid range is 
         // 4294967040 TO 0 increments of 1
         // value is less than the allowed Minimum
            if (id < ID_Min  ||
         // value is greater than the allowed Maximum
            id > ID_Max)
         {
            b = false;  
         }
         // modulus 
         else if ((id % ID_Increment) != 0 && id != ID_Max)
         {
            b = false;
         }   
         return b;

      }

      /// <summary>
      /// Determine if a value is valid for Label
      /// </summary>
      protected Boolean IsValidLabel(String label)
      {
         // Label_Min and Label_Max bound the character count. The null test comes first so that
         // Length is never read on null.
         Boolean b = true;
         // valid range is 
         // 255 TO 0 increments of 1
         // value is less than the allowed Minimum
            if (label == null || label.Length < Convert.ToInt64(Label_Min) ||
         // value is greater than the allowed Maximum
            label.Length > Convert.ToInt64(Label_Max))
         {
            b = false;  
         }
         return b;

      }


      #region INotifyPropertyChanged
      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(String name)
      {
         // While _SendNotification is false, events are dropped, not queued.
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
      #endregion
   }
}

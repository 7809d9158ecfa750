/*
 * Keeps four SMTP-related settings (a future-data blob with its recorded length, two strings of up
 * to 64 characters and an on/off flag) in a private struct. Each setting is exposed through a
 * setter that leaves the old value in place when a check fails and otherwise raises
 * PropertyChanged. The settings are packed into and unpacked from a C1Packet payload, and static
 * properties give fixed per-field descriptors such as bounds, defaults and IDs. FutureData is
 * checked against the stored FutureDataLength, so the length must be set before a longer array is
 * assigned. SetPayloadData can hold back per-field notifications and raise a single "SMTP"
 * notification instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
   /// <summary>
   /// New instances take their values from SetDefaultValues through the constructor; the copy
   /// constructor then overlays another instance's values through SetValues.
   /// </summary>
   public class CSMTP : IRRoomRObj, INotifyPropertyChanged
   {
      /// <summary>
      /// Holds all five stored values; the properties read and write these fields, and
      /// IsValidFutureData reads FutureDataLength from here.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct SSMTP
      {
         /// <summary>
         /// Carried through unchanged; an array assigned through the property may not be longer
         /// than FutureDataLength.
         /// </summary>
         public byte[] FutureData;
         public uint FutureDataLength;
         public string EmailGroup;
         public string EmailRoute;             
         public bool UseSMTP;
      }

      CSMTP.SSMTP _SMTP;
      /// <summary>
      /// Gate checked by OnPropertyChanged; SetPayloadData clears it to silence per-field events
      /// and sets it back afterwards or when an exception is caught.
      /// </summary>
      private bool _SendNotification = true;

      /// <summary>
      /// Puts non-null values in every reference field before SetDefaultValues assigns through the
      /// checked setters.
      /// </summary>
      public CSMTP()
      {
         _SMTP.FutureDataLength = 0;
         _SMTP.FutureData = new byte[_SMTP.FutureDataLength];
         _SMTP.EmailGroup = String.Empty;
         _SMTP.EmailRoute = String.Empty;
         SetDefaultValues();
      }

      /// <summary>
      /// Runs the default constructor first, so every field is set before the other instance's
      /// values are copied in.
      /// </summary>
      public CSMTP(CSMTP smtp)
         : this()
      {
         SetValues(smtp);
      }

      ~CSMTP()
      {
      }

      public byte[] FutureData
      {
         get
         {
            return _SMTP.FutureData;
         }

         // A rejected array leaves the old one in place and raises no event; for example, while
         // FutureDataLength is 0 any non-empty array is ignored.
         set
         {
            byte[] FutureData = value;
            if (IsValidFutureData(FutureData))
            {
               _SMTP.FutureData = FutureData;
               OnPropertyChanged("FutureData");
            }
         }
      }

      public UInt32 FutureDataLength
      {
         get
         {
            return _SMTP.FutureDataLength;
         }

         // Clamps to the range 0 to 20,971,520 (2048*1024*10) before validating, so a value such
         // as 30,000,000 is stored as 20,971,520 rather than refused.
         set
         {
            UInt32 FutureDataLength = value;
            if (FutureDataLength > FutureDataLength_Max)
            {
               FutureDataLength = FutureDataLength_Max;
            }

            if (FutureDataLength < FutureDataLength_Min)
            {
               FutureDataLength = FutureDataLength_Min;
            }

            if (IsValidFutureDataLength(FutureDataLength))
            {
               _SMTP.FutureDataLength = FutureDataLength;
               OnPropertyChanged("FutureDataLength");
            }
         }
      }

      public string EmailGroup
      {
         get
         {
            return _SMTP.EmailGroup;
         }

         // Null, or a string longer than 64 UTF-16 characters, is dropped silently and the
         // previous value is kept.
         set
         {
            string EmailGroup = value;
            if (IsValidEmailGroup(EmailGroup))
            {
               _SMTP.EmailGroup = EmailGroup;
               OnPropertyChanged("EmailGroup");
            }
         }
      }

      public string EmailRoute
      {
         get
         {
            return _SMTP.EmailRoute;
         }

         // Same rule as EmailGroup: null or more than 64 characters keeps the old value with no
         // event.
         set
         {
            string EmailRoute = value;
            if (IsValidEmailRoute(EmailRoute))
            {
               _SMTP.EmailRoute = EmailRoute;
               OnPropertyChanged("EmailRoute");
            }
         }
      }

      public bool UseSMTP
      {
         get
         {
            return _SMTP.UseSMTP;
         }

         set
         {
            bool UseSMTP = value;
            if (IsValidUseSMTP(UseSMTP))
            {
               _SMTP.UseSMTP = UseSMTP;
               OnPropertyChanged("UseSMTP");
            }
         }
      }


      /// <summary>
      /// This and the static properties after it are constant descriptors for each field: bounds,
      /// default, step, precision, read-only flag, array count, description text and numeric
      /// property ID. The validators below repeat the bounds as literals, so changing a value here
      /// does not change what the setters accept.
      /// </summary>
      public static UInt32 FutureData_Max
      {
         get
         {
            return (2048 * 1024 * 10);
         }
      }

      public static UInt32 FutureData_Min
      {
         get
         {
            return 0;
         }
      }

      public static UInt32 FutureData_Default
      {
         get
         {
            return 0;
         }

      }

      public static UInt32 FutureData_Increment
      {
         get
         {
            return 1;
         }
      }

      public static byte FutureData_Precision
      {
         get
         {
            return 1;
         }
      }

      public static bool FutureData_ReadOnly
      {
         get
         {
            return false;
         }
      }

      public static UInt32 FutureData_ArrayCount
      {
         get
         {
            return 0;
         }
      }

      public static string FutureData_Description
      {
         get
         {
            return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
         }
      }

      public static UInt32 FutureData_PropertyID
      {
         get
         {
            return 203;
         }
      }

      public static UInt32 FutureDataLength_Max
      {
         get
         {
            return (2048 * 1024 * 10);
         }
      }

      public static UInt32 FutureDataLength_Min
      {
         get
         {
            return 0;
         }
      }

      public static UInt32 FutureDataLength_Default
      {
         get
         {
            return 0;
         }

      }

      public static UInt32 FutureDataLength_Increment
      {
         get
         {
            return 1;
         }
      }

      public static byte FutureDataLength_Precision
      {
         get
         {
            return 1;
         }
      }

      public static bool FutureDataLength_ReadOnly
      {
         get
         {
            return false;
         }
      }

      public static UInt32 FutureDataLength_ArrayCount
      {
         get
         {
            return 0;
         }
      }

      public static string FutureDataLength_Description
      {
         get
         {
            return "FutureDataLength is the length of the data that is contained within FutureData.";
         }
      }

      public static UInt32 FutureDataLength_PropertyID
      {
         get
         {
            return 204;
         }
      }

      /// <summary>
      /// Same 64 that IsValidEmailGroup checks as a literal.
      /// </summary>
      public static UInt32 EmailGroup_Max
      {
         get
         {
            return 64;
         }
      }

      public static UInt32 EmailGroup_Min
      {
         get
         {
            return 0;
         }
      }

      public static UInt32 EmailGroup_Default
      {
         get
         {
            return 0;
         }

      }

      public static UInt32 EmailGroup_Increment
      {
         get
         {
            return 1;
         }
      }

      public static byte EmailGroup_Precision
      {
         get
         {
            return 1;
         }
      }

      public static bool EmailGroup_ReadOnly
      {
         get
         {
            return false;
         }
      }

      public static UInt32 EmailGroup_ArrayCount
      {
         get
         {
            return 0;
         }
      }

      public static string EmailGroup_Description
      {
         get
         {
            return "Email of the person to receive error emails";
         }
      }

      public static UInt32 EmailGroup_PropertyID
      {
         get
         {
            return 65885;
         }
      }

      public static UInt32 EmailRoute_Max
      {
         get
         {
            return 64;
         }
      }

      public static UInt32 EmailRoute_Min
      {
         get
         {
            return 0;
         }
      }

      public static UInt32 EmailRoute_Default
      {
         get
         {
            return 0;
         }

      }

      public static UInt32 EmailRoute_Increment
      {
         get
         {
            return 1;
         }
      }

      public static byte EmailRoute_Precision
      {
         get
         {
            return 1;
         }
      }

      public static bool EmailRoute_ReadOnly
      {
         get
         {
            return false;
         }
      }

      public static UInt32 EmailRoute_ArrayCount
      {
         get
         {
            return 0;
         }
      }

      public static string EmailRoute_Description
      {
         get
         {
            return "Email for routing error emails";
         }
      }

      public static UInt32 EmailRoute_PropertyID
      {
         get
         {
            return 65886;
         }
      }

      /// <summary>
      /// For the flag the bounds are false and true and the default is false, matching
      /// SetDefaultValues.
      /// </summary>
      public static bool UseSMTP_Max
      {
         get
         {
            return true;
         }
      }

      public static bool UseSMTP_Min
      {
         get
         {
            return false;
         }
      }

      public static bool UseSMTP_Default
      {
         get
         {
            return false;
         }

      }

      public static bool UseSMTP_Increment
      {
         get
         {
            return true;
         }
      }

      public static byte UseSMTP_Precision
      {
         get
         {
            return 1;
         }
      }

      public static bool UseSMTP_ReadOnly
      {
         get
         {
            return false;
         }
      }

      public static UInt32 UseSMTP_ArrayCount
      {
         get
         {
            return 0;
         }
      }

      public static string UseSMTP_Description
      {
         get
         {
            return "Use SMTP or not";
         }
      }

      public static UInt32 UseSMTP_PropertyID
      {
         get
         {
            return 65887;
         }
      }



      /// <summary>
      /// Assigns through the setters, so each value is validated and raises PropertyChanged. The
      /// empty array passes the FutureData check because 0 is never greater than the stored length.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         FutureData = new byte[0];
         FutureDataLength = 0;
         EmailGroup = "";
         EmailRoute = "";
         UseSMTP = false;
      }

      /// <summary>
      /// The other instance's bytes go into a fresh array written straight to the struct, which
      /// bypasses the FutureData length check, so the copy never shares the source's array. The
      /// remaining values go through the setters and raise events.
      /// </summary>
      public void SetValues(CSMTP smtp)
      {
         _SMTP.FutureData = new byte[smtp.FutureData.Length];
         // FutureData's getter returns the array just created, so this call fills it.
         smtp.FutureData.CopyTo(FutureData, 0);
         FutureDataLength = smtp.FutureDataLength;
         EmailGroup = smtp.EmailGroup;
         EmailRoute = smtp.EmailRoute;
         UseSMTP = smtp.UseSMTP;
      }



      /// <summary>
      /// Compares the recorded length, both strings (ordinal, through string ==) and the flag. The
      /// FutureData bytes are not compared, so two instances with different blobs of the same
      /// recorded length count as equal.
      /// </summary>
      public override bool Equals(Object other)
      {
         bool isEqual = other is CSMTP;
         isEqual =
                   isEqual &&
                   (this._SMTP.FutureDataLength == ((CSMTP)other)._SMTP.FutureDataLength) &&
                   (this._SMTP.EmailGroup == ((CSMTP)other)._SMTP.EmailGroup) &&
                   (this._SMTP.EmailRoute == ((CSMTP)other)._SMTP.EmailRoute) &&
                   (this._SMTP.UseSMTP == ((CSMTP)other)._SMTP.UseSMTP);
         return isEqual;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      /// <summary>
      /// Returns true when any single check passes; because IsValidUseSMTP accepts every value, the
      /// result is true for every instance.
      /// </summary>
      public virtual bool IsValid()
      {
         return (IsValidFutureData(_SMTP.FutureData) ||
             IsValidFutureDataLength(_SMTP.FutureDataLength) ||
             IsValidEmailGroup(_SMTP.EmailGroup) ||
             IsValidEmailRoute(_SMTP.EmailRoute) ||
             IsValidUseSMTP(_SMTP.UseSMTP));
      }

      /// <summary>
      /// Writes, in order, a nested future-data payload, the recorded length as 4 bytes in the
      /// machine byte order BitConverter uses, the two string payloads and one byte for the flag.
      /// SetPayloadData reads the fields back in this same order. Returns false if any step throws.
      /// </summary>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
         bool success = true;
         C1Packet.InitPayload(out payload, 96, 7);
         try
         {

            C1Packet.SPayload pfutureData;
            C1Packet.InitPayload(out pfutureData, 9, 1);
            pfutureData.Payload = _SMTP.FutureData;
            C1Packet.CalculatePayloadLength(ref pfutureData);

            C1Packet.SPayload pEmailGroup = C1Packet.CreateStringPayload(_SMTP.EmailGroup, 0);
            C1Packet.SPayload pEmailRoute = C1Packet.CreateStringPayload(_SMTP.EmailRoute, 0);

            UInt32 payloadIndex = 0;

            /* Determine payload length */
            UInt32 payloadLength =
             pfutureData.Header.PayloadLength + 4 +
             pEmailGroup.Header.PayloadLength +
             pEmailRoute.Header.PayloadLength +
             1;

            // Each nested payload contributes its Header.PayloadLength, plus 4 for the length and
            // 1 for the flag; if the nested payloads took 10, 6 and 8 bytes, the buffer is 29
            // bytes. The offsets below advance by the same amounts, so the code relies on these
            // lengths matching what PayloadToByteArray writes.
            payload.Payload = new byte[payloadLength];

            C1Packet.PayloadToByteArray(pfutureData).CopyTo(payload.Payload, payloadIndex);
            payloadIndex = (UInt32)(payloadIndex + pfutureData.Header.PayloadLength);

            BitConverter.GetBytes(_SMTP.FutureDataLength).CopyTo(payload.Payload, payloadIndex);
            payloadIndex = (UInt32)(payloadIndex + 4);

            C1Packet.PayloadToByteArray(pEmailGroup).CopyTo(payload.Payload, payloadIndex);
            payloadIndex = (UInt32)(payloadIndex + pEmailGroup.Header.PayloadLength);

            C1Packet.PayloadToByteArray(pEmailRoute).CopyTo(payload.Payload, payloadIndex);
            payloadIndex = (UInt32)(payloadIndex + pEmailRoute.Header.PayloadLength);

            BitConverter.GetBytes(_SMTP.UseSMTP).CopyTo(payload.Payload, payloadIndex);
            payloadIndex = (UInt32)(payloadIndex + 1);



            // Called only once Payload holds every field.
            C1Packet.CalculatePayloadLength(ref payload);

         }
         catch
         {
            // On failure the payload keeps whatever was initialized before the exception, so
            // callers must check the return value.
            success = false;
         }
         return success;
      }

      /// <summary>
      /// A payload whose type is not 0x60 is refused without touching any field.
      /// </summary>
      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
         bool success = true;
         if (payload.Header.PayloadType == 0x60) /* this is the correct payload type for this packet */
         {
            try
            {
               // With sendNotifications false, the setters below stay silent and one "SMTP" event
               // is raised at the end instead.
               if (!sendNotifications)
                  _SendNotification = false;

               /* payload.Payload is in the byte[] format that we can read. 
                * We know what variables we need to fill
                */
               UInt32 payloadIndex = 0;

               /* We can copy the futureData because there is no need to format it */
               C1Packet.SPayload pfutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
               // The length is raised to the incoming array size first because the FutureData
               // setter rejects arrays longer than the stored length. For example, a 16-byte blob
               // arriving while the length is 0 would otherwise be dropped. The serialized length
               // then overwrites it.
               FutureDataLength = (UInt32)pfutureData.Payload.Length;
               FutureData = pfutureData.Payload;

               /* The futureData length can be copied */
               FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
               payloadIndex += sizeof(UInt32);

               /* EmailGroup is a string so we need to convert the data to a string before moving on (EmailGroup)*/
               C1Packet.SPayload pEmailGroup = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
               EmailGroup = Encoding.UTF8.GetString(pEmailGroup.Payload);

               /* EmailRoute is a string so we need to convert the data to a string before moving on (EmailRoute)*/
               C1Packet.SPayload pEmailRoute = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
               EmailRoute = Encoding.UTF8.GetString(pEmailRoute.Payload);
               // BitConverter reads a single byte here, and any nonzero value gives true.
               UseSMTP = BitConverter.ToBoolean(payload.Payload, (int)payloadIndex);
               payloadIndex += 1;
               if (!sendNotifications)
               {
                  _SendNotification = true;
                  OnPropertyChanged("SMTP");
               }
            }
            catch
            {
               // Restores notifications so a failed read does not leave the object silent; fields
               // set before the exception keep their new values.
               _SendNotification = true;
               success = false;
            }
         }
         else
            success = false;

         return success;
      }

      /// <summary>
      /// Rejects arrays longer than the stored FutureDataLength or over 20,971,520 bytes; a null
      /// array throws on Length instead of returning false.
      /// </summary>
      protected bool IsValidFutureData(byte[] futuredata)
      {
         bool valid = true;
         if (futuredata.Length > _SMTP.FutureDataLength || futuredata.Length > 2048 * 1024 * 10)
         {
            valid = false;
         }
         return valid;
      }
      /// <summary>
      /// For an unsigned value the lower-bound test and the modulo-by-1 test never reject anything,
      /// so only values above 20,971,520 fail.
      /// </summary>
      protected bool IsValidFutureDataLength(UInt32 futuredatalength)
      {
         bool valid = true;
         if (futuredatalength < 0 || futuredatalength > 2048 * 1024 * 10)
         {
            valid = false;
         }
         else if ((futuredatalength - 0) % 1 != 0 && futuredatalength != (2048 * 1024 * 10))
         {
            valid = false;
         }
         return valid;
      }
      /// <summary>
      /// Allows the empty string. Length counts UTF-16 code units, not bytes, so the UTF-8 form
      /// written to the payload can be longer than 64 bytes.
      /// </summary>
      protected bool IsValidEmailGroup(string emailgroup)
      {
         bool valid = true;
         if (emailgroup == null || emailgroup.Length < 0 || emailgroup.Length > 64)
         {
            valid = false;
         }

         return valid;
      }
      protected bool IsValidEmailRoute(string emailroute)
      {
         bool valid = true;
         if (emailroute == null || emailroute.Length < 0 || emailroute.Length > 64)
         {
            valid = false;
         }

         return valid;
      }
      /// <summary>
      /// Accepts both values, so the UseSMTP setter always stores and notifies.
      /// </summary>
      protected bool IsValidUseSMTP(bool usesmtp)
      {
         bool valid = true;
         return valid;
      }

      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises the event only when a handler is attached and _SendNotification is set.
      /// </summary>
      protected virtual void OnPropertyChanged(String name)
      {
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

   }
}

/*
 * Holds one processing node's settings (FCY, Q, DEPTH, an ID and a label) in a private struct and
 * exposes them as properties that clamp, validate and raise PropertyChanged. Defaults, copies and
 * decoded payloads all go through the property setters, so a value that fails its check is
 * discarded rather than stored. The values are rendered in three ways: as text lines tagged with
 * block number 30 and parameter numbers 1 to 3, as a single macro string, or as a fixed-width
 * payload. That payload is built and parsed with C1Packet in the order FCY, Q, DEPTH. The static
 * ParameterNumber and MaxParameterSize members link each property to its slot and width in those
 * formats.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
   public class CTIMP018ProcessingFBE_NODE_10 : INotifyPropertyChanged
   {
      /// <summary>
      /// Backing store for all properties. As a value-type field it sits inline in this object and
      /// starts with zeroed numbers and a null label before the constructor runs.
      /// </summary>
      private STIMP018ProcessingFBE_NODE_10 FBE_NODE_10;

      public CTIMP018ProcessingFBE_NODE_10()
      {
         // Assigned directly so the label is already non-null when the virtual SetDefaultValues
         // runs, even if an override leaves RmrLabel alone.
         FBE_NODE_10.RmrLabel = string.Empty;
         SetDefaultValues();
      }

      /// <summary>
      /// Defaults are applied first through this(), then SetValues copies the source through the
      /// setters, so any source value failing a check keeps its default. Passing null throws
      /// NullReferenceException.
      /// </summary>
      public CTIMP018ProcessingFBE_NODE_10(CTIMP018ProcessingFBE_NODE_10 timp018processingfbe_node_10) : this()
      {
         SetValues(timp018processingfbe_node_10);
      }

      ~CTIMP018ProcessingFBE_NODE_10()
      {
      }

      #region Accessors
   
      public decimal FBE_NODE_10_FCY
      {
         get { return FBE_NODE_10.FBE_NODE_10_FCY; }
         set
         {
            // Clamps into 20 through 20000, after which IsValidFBE_NODE_10_FCY also requires a
            // multiple of 0.01. So 30000 is stored as 20000 and 1 as 20, while 500.125 survives
            // the clamp, is rejected, and changes nothing.
            decimal tmpvalue = value;
            //================================================================================
            //   Modified executable code - begin
            //================================================================================   
            if (value > 20000.000m)
            {
               tmpvalue = 20000.000m;
            }
            if (value < 20.000m)
            {
               tmpvalue = 20.000m;
            }
            //================================================================================
            //   Modified executable code - end
            //================================================================================

            if (IsValidFBE_NODE_10_FCY(tmpvalue))
            {

               // No comparison with the current value is made, so assigning the same valid FCY
               // again still raises the event.
               FBE_NODE_10.FBE_NODE_10_FCY = tmpvalue;
               OnPropertyChanged("FBE_NODE_10_FCY");
            }
         }
      }
   
      public byte FBE_NODE_10_Q
      {
         get { return FBE_NODE_10.FBE_NODE_10_Q; }
         set
         {
            // Clamps into 5 through 10, yet only 5 and 10 pass validation. So 200 becomes 10 and
            // is stored, whereas 8 is kept by the clamp and then dropped without an event.
            byte tmpvalue = value;
            //================================================================================
            //   Modified executable code - begin
            //================================================================================   
            if (value > 10)
            {
               tmpvalue = 10;
            }
            if (value < 5)
            {
               tmpvalue = 5;
            }
            //================================================================================
            //   Modified executable code - end
            //================================================================================

            if (IsValidFBE_NODE_10_Q(tmpvalue))
            {

               FBE_NODE_10.FBE_NODE_10_Q = tmpvalue;
               OnPropertyChanged("FBE_NODE_10_Q");
            }
         }
      }
   
      public short FBE_NODE_10_DEPTH
      {
         get { return FBE_NODE_10.FBE_NODE_10_DEPTH; }
         set
         {
            // Clamps into -12 through -3, and only -12, -9, -6 and -3 pass validation. So 5
            // becomes -3 and is stored, while -10 is dropped because (-10 + 12) % 3 is 2.
            short tmpvalue = value;
            //================================================================================
            //   Modified executable code - begin
            //================================================================================   
            if (value > -3)
            {
               tmpvalue = -3;
            }
            if (value < -12)
            {
               tmpvalue = -12;
            }
            //================================================================================
            //   Modified executable code - end
            //================================================================================

            if (IsValidFBE_NODE_10_DEPTH(tmpvalue))
            {

               FBE_NODE_10.FBE_NODE_10_DEPTH = tmpvalue;
               OnPropertyChanged("FBE_NODE_10_DEPTH");
            }
         }
      }
   
      public uint ID
      {
         get { return FBE_NODE_10.ID; }
         set
         {
            // Anything above 4294967040 is capped to that value before validation, so
            // uint.MaxValue ends up as 4294967040.
            uint tmpvalue = value;
            //================================================================================
            //   Modified executable code - begin
            //================================================================================   
            if (value > (uint)4294967040)
            {
               tmpvalue = (uint)4294967040;
            }
            if (value < 0)
            {
               tmpvalue = 0;
            }
            //================================================================================
            //   Modified executable code - end
            //================================================================================

            if (IsValidID(tmpvalue))
            {

               FBE_NODE_10.ID = tmpvalue;
               OnPropertyChanged("ID");
            }
         }
      }
   
      public string RmrLabel
      {
         get { return FBE_NODE_10.RmrLabel; }
         set
         {
            // Nothing is clamped here. A null label or one over 255 characters fails
            // IsValidRmrLabel and is ignored, with no notification.
            string tmpvalue = value;

            if (IsValidRmrLabel(tmpvalue))
            {

               FBE_NODE_10.RmrLabel = tmpvalue;
               OnPropertyChanged("RmrLabel");
            }
         }
      }
   
      /// <summary>
      /// The parameter numbers 1 to 3 match the second field of each GetEPAConfigString line and
      /// the GetEPAMacroString cases. MaxParameterSize gives each field's payload width, and the
      /// zero sizes leave ID and RmrLabel out of the payload.
      /// </summary>
      public static uint FBE_NODE_10_FCY_ParameterNumber { get { return (uint)1; } }
      public static uint FBE_NODE_10_FCY_MaxParameterSize { get { return (uint)10; } }
      public static uint FBE_NODE_10_FCY_PropertyID { get { return (uint)253; } }
      public static uint FBE_NODE_10_Q_ParameterNumber { get { return (uint)2; } }
      public static uint FBE_NODE_10_Q_MaxParameterSize { get { return (uint)3; } }
      public static uint FBE_NODE_10_Q_PropertyID { get { return (uint)254; } }
      public static uint FBE_NODE_10_DEPTH_ParameterNumber { get { return (uint)3; } }
      public static uint FBE_NODE_10_DEPTH_MaxParameterSize { get { return (uint)4; } }
      public static uint FBE_NODE_10_DEPTH_PropertyID { get { return (uint)255; } }
      public static uint ID_ParameterNumber { get { return (uint)0; } }
      public static uint ID_MaxParameterSize { get { return (uint)0; } }
      public static uint ID_PropertyID { get { return (uint)1041; } }
      public static uint RmrLabel_ParameterNumber { get { return (uint)0; } }
      public static uint RmrLabel_MaxParameterSize { get { return (uint)0; } }
      public static uint RmrLabel_PropertyID { get { return (uint)65538; } }
      #endregion

      /// <summary>
      /// Goes through the setters, so every default is validated and notified. Each one passes; for
      /// example, 1000.000 scaled to 1000000 is a multiple of 10 and inside 20000 to 20000000.
      /// </summary>
      public virtual void SetDefaultValues()
      {
         FBE_NODE_10_FCY = 1000.000m;
         FBE_NODE_10_Q = 10;
         FBE_NODE_10_DEPTH = -3;
         ID = 0;
         RmrLabel = "";
      }

      /// <summary>
      /// Assigns each source property through this instance's setters, raising one PropertyChanged
      /// per stored value; a value that fails its check leaves the current one unchanged.
      /// </summary>
      public void SetValues(CTIMP018ProcessingFBE_NODE_10 timp018processingfbe_node_10)
      {
         FBE_NODE_10_FCY = timp018processingfbe_node_10.FBE_NODE_10_FCY;
      
         FBE_NODE_10_Q = timp018processingfbe_node_10.FBE_NODE_10_Q;
      
         FBE_NODE_10_DEPTH = timp018processingfbe_node_10.FBE_NODE_10_DEPTH;
      
         ID = timp018processingfbe_node_10.ID;
      
         RmrLabel = timp018processingfbe_node_10.RmrLabel;
      
      }

      /// <summary>
      /// Compares the stored values rather than identity. Because decimal equality ignores scale,
      /// FCY values 20.0 and 20.000 compare equal. A non-matching type or null returns false.
      /// </summary>
      public override bool Equals(object other)
      {
         if (!(other is CTIMP018ProcessingFBE_NODE_10))
         {
            return false;
         }

         return( 
            FBE_NODE_10.FBE_NODE_10_FCY == (((CTIMP018ProcessingFBE_NODE_10)other).FBE_NODE_10.FBE_NODE_10_FCY) && 
            FBE_NODE_10.FBE_NODE_10_Q == (((CTIMP018ProcessingFBE_NODE_10)other).FBE_NODE_10.FBE_NODE_10_Q) && 
            FBE_NODE_10.FBE_NODE_10_DEPTH == (((CTIMP018ProcessingFBE_NODE_10)other).FBE_NODE_10.FBE_NODE_10_DEPTH) && 
            FBE_NODE_10.ID == (((CTIMP018ProcessingFBE_NODE_10)other).FBE_NODE_10.ID) && 
            FBE_NODE_10.RmrLabel == (((CTIMP018ProcessingFBE_NODE_10)other).FBE_NODE_10.RmrLabel) 
         );
      }

      /// <summary>
      /// Sequential layout with Pack = 1 keeps the declared field order and byte alignment if the
      /// struct is marshalled.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct STIMP018ProcessingFBE_NODE_10
      {
         public decimal FBE_NODE_10_FCY;
         public byte FBE_NODE_10_Q;
         public short FBE_NODE_10_DEPTH;
         public uint ID;
         public string RmrLabel;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public virtual bool IsValid()
      {
         return (IsValidFBE_NODE_10_FCY(FBE_NODE_10.FBE_NODE_10_FCY) || 
            IsValidFBE_NODE_10_Q(FBE_NODE_10.FBE_NODE_10_Q) || 
            IsValidFBE_NODE_10_DEPTH(FBE_NODE_10.FBE_NODE_10_DEPTH) || 
            IsValidID(FBE_NODE_10.ID) || 
            IsValidRmrLabel(FBE_NODE_10.RmrLabel)
         );
      }

      /// <summary>
      /// Builds the prefix from block number 30 and the current ID, then appends three lines. With
      /// defaults and ID 5 these are 30,5,30,1,1000.000 then 30,5,30,2,10 then 30,5,30,3,-3, each
      /// followed by CRLF.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         string configBeginning = $"{30},{ID},";
         GetEPAConfigString(configBeginning, ref configString);
      }
      /// <summary>
      /// This appends rather than replaces. Values use invariant-culture formatting, and a decimal
      /// keeps its scale, so 1000.000m prints as "1000.000".
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning,ref string configString)
      {
         configString += $"{configBeginning}{30},{1},{FBE_NODE_10_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
         configString += $"{configBeginning}{30},{2},{FBE_NODE_10_Q}\r\n";
         configString += $"{configBeginning}{30},{3},{FBE_NODE_10_DEPTH}\r\n";
      }

      /// <summary>
      /// Replaces the whole string instead of appending, yielding 30,5 for ID 5.
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         configString = $"{30},{ID}";
      }

      /// <summary>
      /// Acts only for block number 30 and parameter numbers 1 to 3; any other combination leaves
      /// macrostring untouched. For example, prefix M with parameter 2 at its default gives M,10.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         if (subBlockNumber != 30)
         {
            return;
         }
         switch (parameterNumber)
         {
            case 1:
               {
                macrostring = $"{prefix},{FBE_NODE_10_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
                  break;
               }
            case 2:
               {
                macrostring = $"{prefix},{FBE_NODE_10_Q}";
                  break;
               }
            case 3:
               {
                macrostring = $"{prefix},{FBE_NODE_10_DEPTH}";
                  break;
               }
         }

      }

      /// <summary>
      /// Adds the maximum widths, 10 + 3 + 4 + 0 = 17, so the length is always reported as "17"
      /// regardless of the stored values.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         uint totalSize = FBE_NODE_10_FCY_MaxParameterSize + 
            FBE_NODE_10_Q_MaxParameterSize + 
            FBE_NODE_10_DEPTH_MaxParameterSize + 
            ID_MaxParameterSize;
         payloadLength = $"{totalSize}";
      }

      /// <summary>
      /// Appends FCY, then Q, then DEPTH, each with its maximum width and the length of its current
      /// text form. The order must match the reads in SetEPACommandPayload.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         payload += C1Packet.ConvertNumberToString(FBE_NODE_10_FCY,FBE_NODE_10_FCY_MaxParameterSize, FBE_NODE_10_FCY.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_NODE_10_Q,FBE_NODE_10_Q_MaxParameterSize, FBE_NODE_10_Q.ToString().Length);
         payload += C1Packet.ConvertNumberToString(FBE_NODE_10_DEPTH,FBE_NODE_10_DEPTH_MaxParameterSize, FBE_NODE_10_DEPTH.ToString().Length);
      }

      /// <summary>
      /// Decodes the fields in the same order they are encoded, passing offset by ref so each call
      /// can pick up after the previous one. Values are assigned through the setters and so are
      /// clamped or ignored as there. Convert.ToByte and Convert.ToInt16 throw OverflowException
      /// when a parsed number is outside their type's range.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
         int offset = 0;
         FBE_NODE_10_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_10_FCY_MaxParameterSize);
         FBE_NODE_10_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_10_Q_MaxParameterSize));
         FBE_NODE_10_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_10_DEPTH_MaxParameterSize));
      }

      /// <summary>
      /// Multiplies by 1000 and rounds to a long, so the bounds work out to 20 through 20000 with a
      /// 0.01 step. So 20.030 gives 20030 and is accepted, while 20.035 gives 20035, leaves 5
      /// modulo 10, and is rejected.
      /// </summary>
      protected bool IsValidFBE_NODE_10_FCY(decimal fbe_node_10_fcy)
      {
         bool isValid = true;
         //================================================================================
         //   Modified executable code - begin
         //================================================================================   
         if (Convert.ToInt64(fbe_node_10_fcy * 1000) < Convert.ToInt64(20000.000m) || 
            Convert.ToInt64(fbe_node_10_fcy * 1000) > Convert.ToInt64(20000000.000m))
         {
            isValid = false;
         }
         //================================================================================
         //   Modified executable code - end
         //================================================================================
         //// Calculate isValid according to the mask (fbe_node_10_fcy - LowRangeValue) % StepValue          
         else if (Convert.ToInt64(fbe_node_10_fcy * 1000) % Convert.ToInt64(10.000m) != 0 && 
            fbe_node_10_fcy != 20000.000m)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Within 5 to 10, (q - 5) % 5 is zero only at 5 and 10, and 10 is also allowed explicitly,
      /// so those are the only valid values.
      /// </summary>
      protected bool IsValidFBE_NODE_10_Q(byte fbe_node_10_q)
      {
         bool isValid = true;

         if (fbe_node_10_q < 5 ||
            fbe_node_10_q > 10)
         {
            isValid = false;
         }
         //// Calculate isValid according to the mask (fbe_node_10_q - LowRangeValue) % StepValue          
         else if ((fbe_node_10_q - 5) % 5 != 0 && fbe_node_10_q != 10)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Counts steps of 3 from -12, so only -12, -9, -6 and -3 pass. Inside the range, d + 12 is
      /// between 0 and 9, so the modulo sees no negative operand.
      /// </summary>
      protected bool IsValidFBE_NODE_10_DEPTH(short fbe_node_10_depth)
      {
         bool isValid = true;

         if (fbe_node_10_depth < -12 ||
            fbe_node_10_depth > -3)
         {
            isValid = false;
         }
         //// Calculate isValid according to the mask (fbe_node_10_depth - LowRangeValue) % StepValue          
         else if ((fbe_node_10_depth - -12) % 3 != 0 && fbe_node_10_depth != -3)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Accepts 0 through 4294967040, matching the cap the ID setter applies.
      /// </summary>
      protected bool IsValidID(uint id)
      {
         bool isValid = true;

         if (id < 0 ||
            id > 4294967040)
         {
            isValid = false;
         }
         //// Calculate isValid according to the mask (id - LowRangeValue) % StepValue          
         else if (id % 1 != 0 && id != 4294967040)
         {
            isValid = false;
         }
         return isValid;
      }

      /// <summary>
      /// Fails for null or for more than 255 characters; an empty label is accepted.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool isValid = true;

         if (rmrlabel == null ||
            !((rmrlabel.Length >= 0)) ||
            !((rmrlabel.Length <= 255)))
         {
            isValid = false;
         }
         return isValid;
      }

      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Fires only if a handler is subscribed and _SendNotification is true. Subscribers run
      /// synchronously on the thread that assigned the property.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

      /// <summary>
      /// Gate checked by OnPropertyChanged. It is initialised to true and nothing in this class
      /// changes it.
      /// </summary>
      bool _SendNotification = true;

   }
}

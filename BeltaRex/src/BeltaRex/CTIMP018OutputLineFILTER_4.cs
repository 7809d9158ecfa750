/*
 * Holds the seven settings of one output-line filter, plus an ID and a label, and converts them to
 * and from the text forms used for configuration lines, macro replies and fixed-width command
 * payloads. Every write, including defaults, copies and decoded payloads, goes through a property
 * setter. The setter clamps or validates the value, keeps the old value when a check fails, and
 * raises PropertyChanged when a value is stored. The static per-field parameter numbers and
 * maximum sizes fix the field order and widths that the config, macro and payload methods rely on.
 * All values live in one private struct instance, which Equals compares field by field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;



namespace BeltaRex
{
   //****************************************************************/
   // A User can notify Parameters if values are changed.
   public class CTIMP018OutputLineFILTER_4 : INotifyPropertyChanged
   {
      //****************************************************************/
      // Data stored in the structure
      [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
      private struct STIMP018OutputLineFILTER_4
      {
         // Parameter 1
         public byte          FILTER_4_TYPE          ;

         // Parameter 2
         public string        FILTER_4_FCY           ;

         // Parameter 3
         public string        FILTER_4_GAIN          ;

         // Parameter 4
         public string        FILTER_4_SLOPE         ;

         // Parameter 5
         public string        FILTER_4_SFT           ;

         // Parameter 6
         public string        FILTER_4_BW            ;

         // Parameter 7
         public byte          FILTER_4_ENABLE        ;

         // Parameter ID
         public uint          ID                     ;

         // Parameter rmrLabel
         public string        RmrLabel               ;
      }


      /*****************************************************************
       *  Public members
       ****************************************************************/
      //****************************************************************/
      // Constructor
      public CTIMP018OutputLineFILTER_4()
      {
         // Every string field starts as empty rather than null before SetDefaultValues runs.
         // SetDefaultValues is virtual, so an override in a derived class runs here before that
         // class's own constructor body. This pre-fill keeps the getters from returning null
         // whatever the override assigns.
         _TIMP018OutputLineFILTER_4.FILTER_4_FCY = String.Empty ;
         _TIMP018OutputLineFILTER_4.FILTER_4_GAIN = String.Empty ;
         _TIMP018OutputLineFILTER_4.FILTER_4_SLOPE = String.Empty ;
         _TIMP018OutputLineFILTER_4.FILTER_4_SFT = String.Empty ;
         _TIMP018OutputLineFILTER_4.FILTER_4_BW = String.Empty ;
         _TIMP018OutputLineFILTER_4.RmrLabel = String.Empty ;

         // Defaults go through the setters, so they are clamped and validated exactly like any
         // later assignment.
         SetDefaultValues() ;
      }

      //****************************************************************/
      // Copy constructor
      public CTIMP018OutputLineFILTER_4( CTIMP018OutputLineFILTER_4 timp018outputlinefilter_4 ) : this()
      {
         // this() has already filled in defaults. SetValues then overwrites each field from the
         // source through the setters, so the new object holds the same values in its own struct.
         SetValues( timp018outputlinefilter_4 ) ;
      }

      //****************************************************************/
      // Destructor
      ~CTIMP018OutputLineFILTER_4()
      {}

      //****************************************************************/
      public byte FILTER_4_TYPE
      {
         get
         {
            // The setter clamps every write, so after construction this returns a value from 0 to
            // 11.
            return _TIMP018OutputLineFILTER_4.FILTER_4_TYPE ;
         }

         // Out-of-range input is clamped, not rejected: assigning 200 stores 11. The clamped value
         // then goes to IsValidFILTER_4_TYPE, which accepts all of 0 to 11, so this setter stores
         // and notifies on every write.
         set
         {
            byte WorkingValue = value ;
            if ( WorkingValue > 11 )
            {
               WorkingValue = 11 ;
            }
            else if ( WorkingValue < 0 )
            {
               WorkingValue = 0 ;
            }

            if ( IsValidFILTER_4_TYPE( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_TYPE = WorkingValue ;
               // Raised even when the new value equals the old one, because no comparison with the
               // stored value is made.
               OnPropertyChanged( "FILTER_4_TYPE" ) ;
            }
         }
      }

      //****************************************************************/
      public string FILTER_4_FCY
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_FCY ;
         }

         // Strings are neither trimmed nor clamped. A value that is null or longer than 10
         // characters is ignored: the old value stays and no event is raised. An empty string is
         // accepted.
         set
         {
            string WorkingValue = value ;
            if ( IsValidFILTER_4_FCY( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_FCY = WorkingValue ;
               OnPropertyChanged( "FILTER_4_FCY" ) ;
            }
         }
      }

      //****************************************************************/
      public string FILTER_4_GAIN
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_GAIN ;
         }

         set
         {
            string WorkingValue = value ;
            // Same rule as FCY with a 7-character limit: "12.5" is stored, while "123.4567" (8
            // characters) is dropped without notice.
            if ( IsValidFILTER_4_GAIN( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_GAIN = WorkingValue ;
               OnPropertyChanged( "FILTER_4_GAIN" ) ;
            }
         }
      }

      //****************************************************************/
      public string FILTER_4_SLOPE
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_SLOPE ;
         }

         set
         {
            string WorkingValue = value ;
            // Null or anything over 7 characters is ignored, and the previous slope is kept.
            if ( IsValidFILTER_4_SLOPE( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_SLOPE = WorkingValue ;
               OnPropertyChanged( "FILTER_4_SLOPE" ) ;
            }
         }
      }

      //****************************************************************/
      public string FILTER_4_SFT
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_SFT ;
         }

         set
         {
            string WorkingValue = value ;
            // SFT has the shortest limit: 3 characters. "10" is stored, while "1000" is ignored.
            if ( IsValidFILTER_4_SFT( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_SFT = WorkingValue ;
               OnPropertyChanged( "FILTER_4_SFT" ) ;
            }
         }
      }

      //****************************************************************/
      public string FILTER_4_BW
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_BW ;
         }

         set
         {
            string WorkingValue = value ;
            // Null or anything over 7 characters is ignored, and the previous bandwidth is kept.
            if ( IsValidFILTER_4_BW( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_BW = WorkingValue ;
               OnPropertyChanged( "FILTER_4_BW" ) ;
            }
         }
      }

      //****************************************************************/
      public byte FILTER_4_ENABLE
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE ;
         }

         // Values above 2 are clamped to 2, so 0, 1 and 2 are the only values this property can
         // hold. Assigning 5 stores 2.
         set
         {
            byte WorkingValue = value ;
            if ( WorkingValue > 2 )
            {
               WorkingValue = 2 ;
            }
            else if ( WorkingValue < 0 )
            {
               WorkingValue = 0 ;
            }

            if ( IsValidFILTER_4_ENABLE( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE = WorkingValue ;
               OnPropertyChanged( "FILTER_4_ENABLE" ) ;
            }
         }
      }

      //****************************************************************/
      public uint ID
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.ID ;
         }

         set
         {
            uint WorkingValue = value ;
            // 4294967040 is 0xFFFFFF00, the same ceiling IsValidID uses, so a clamped ID always
            // passes. Assigning 0xFFFFFFFF stores 0xFFFFFF00.
            if ( WorkingValue > 4294967040 )
            {
               WorkingValue = 4294967040 ;
            }
            else if ( WorkingValue < 0 )
            {
               WorkingValue = 0 ;
            }

            if ( IsValidID( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.ID = WorkingValue ;
               OnPropertyChanged( "ID" ) ;
            }
         }
      }



      //****************************************************************/
      public string RmrLabel
      {
         get
         {
            return _TIMP018OutputLineFILTER_4.RmrLabel ;
         }

         set
         {
            string WorkingValue = value ;
            // The label may hold up to 255 characters, and longer or null input is ignored. It
            // takes part in Equals, but no config string, macro or payload built here includes it.
            if ( IsValidRmrLabel( WorkingValue ) )
            {
               _TIMP018OutputLineFILTER_4.RmrLabel = WorkingValue ;
               OnPropertyChanged( "RmrLabel" ) ;
            }
         }
      }

      //****************************************************************/
      static public uint FILTER_4_TYPE_ParameterNumber
      {
         // Parameter numbers 1 to 7 give each filter field's position. They match the second index
         // that GetEPAConfigString writes and the case labels in GetEPAMacroString.
         get
         {
            return 1 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_TYPE_MaxParameterSize
      {
         get
         {
            // Width of the TYPE field inside the command payload. GetEPACommandPayload and
            // SetEPACommandPayload pass it to C1Packet, and GetEPAPayloadLength adds it to the
            // total.
            return 3 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_TYPE_PropertyID
      {
         get
         {
            // Property IDs of the seven filter fields run consecutively from 0x33 to 0x39 in
            // parameter order.
            return 0x33 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_FCY_ParameterNumber
      {
         get
         {
            return 2 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_FCY_MaxParameterSize
      {
         get
         {
            // This matches the 10-character limit in IsValidFILTER_4_FCY and the pad and slice
            // width used for FCY in the payload. Changing one without the others shifts every
            // later payload field.
            return 10 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_FCY_PropertyID
      {
         get
         {
            return 0x34 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_GAIN_ParameterNumber
      {
         get
         {
            return 3 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_GAIN_MaxParameterSize
      {
         get
         {
            return 7 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_GAIN_PropertyID
      {
         get
         {
            return 0x35 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SLOPE_ParameterNumber
      {
         get
         {
            return 4 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SLOPE_MaxParameterSize
      {
         get
         {
            return 7 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SLOPE_PropertyID
      {
         get
         {
            return 0x36 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SFT_ParameterNumber
      {
         get
         {
            return 5 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SFT_MaxParameterSize
      {
         get
         {
            // The 3-character SFT width is repeated literally in IsValidFILTER_4_SFT,
            // GetEPACommandPayload and SetEPACommandPayload.
            return 3 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_SFT_PropertyID
      {
         get
         {
            return 0x37 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_BW_ParameterNumber
      {
         get
         {
            return 6 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_BW_MaxParameterSize
      {
         get
         {
            return 7 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_BW_PropertyID
      {
         get
         {
            return 0x38 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_ENABLE_ParameterNumber
      {
         get
         {
            return 7 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_ENABLE_MaxParameterSize
      {
         get
         {
            // ENABLE takes 6 payload characters. This size is passed to C1Packet for both encoding
            // and decoding, which keeps the two aligned.
            return 6 ;
         }
      }

      //****************************************************************/
      static public uint FILTER_4_ENABLE_PropertyID
      {
         get
         {
            return 0x39 ;
         }
      }

      //****************************************************************/
      static public uint ID_ParameterNumber
      {
         get
         {
            // ID and RmrLabel have parameter number 0 and size 0. They are not among the numbered
            // parameters, and ID adds nothing to GetEPAPayloadLength.
            return 0 ;
         }
      }

      //****************************************************************/
      static public uint ID_MaxParameterSize
      {
         get
         {
            return 0 ;
         }
      }

      //****************************************************************/
      static public uint ID_PropertyID
      {
         get
         {
            return 0x411 ;
         }
      }

      //****************************************************************/
      static public uint RmrLabel_ParameterNumber
      {
         get
         {
            return 0 ;
         }
      }

      //****************************************************************/
      static public uint RmrLabel_MaxParameterSize
      {
         get
         {
            return 0 ;
         }
      }

      //****************************************************************/
      static public uint RmrLabel_PropertyID
      {
         get
         {
            return 0x10002 ;
         }
      }

      //****************************************************************/
      public virtual void SetDefaultValues()
      {
         // Resets all nine values through their setters, so each reset raises PropertyChanged for
         // that field, in this order, to any attached handler. A derived class can replace this
         // method, and the constructor then runs the replacement.
         FILTER_4_TYPE = 0 ;
         FILTER_4_FCY = "" ;
         FILTER_4_GAIN = "" ;
         FILTER_4_SLOPE = "" ;
         FILTER_4_SFT = "" ;
         FILTER_4_BW = "" ;
         FILTER_4_ENABLE = 0 ;
         ID = 0 ;
         RmrLabel = "" ;
      }

      //****************************************************************/
      public void SetValues( CTIMP018OutputLineFILTER_4 timp018outputlinefilter_4 )
      {
         // Copies field by field through the setters and raises one PropertyChanged per field. The
         // source values already passed the same non-virtual checks when they were stored, so none
         // is dropped here.
         FILTER_4_TYPE = timp018outputlinefilter_4.FILTER_4_TYPE ;
         FILTER_4_FCY = timp018outputlinefilter_4.FILTER_4_FCY ;
         FILTER_4_GAIN = timp018outputlinefilter_4.FILTER_4_GAIN ;
         FILTER_4_SLOPE = timp018outputlinefilter_4.FILTER_4_SLOPE ;
         FILTER_4_SFT = timp018outputlinefilter_4.FILTER_4_SFT ;
         FILTER_4_BW = timp018outputlinefilter_4.FILTER_4_BW ;
         FILTER_4_ENABLE = timp018outputlinefilter_4.FILTER_4_ENABLE ;
         ID = timp018outputlinefilter_4.ID ;
         RmrLabel = timp018outputlinefilter_4.RmrLabel ;
      }

      //****************************************************************/
      public override bool Equals( object other )
      {
         // Equal only when other is this class or a subclass and all nine stored values match.
         // Strings compare by content with ==, so two separately built instances with the same
         // settings are equal.
         return other is CTIMP018OutputLineFILTER_4 &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_TYPE &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_FCY &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_GAIN &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_SLOPE == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_SLOPE &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_SFT == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_SFT &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_BW == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_BW &&
                this._TIMP018OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.FILTER_4_ENABLE &&
                this._TIMP018OutputLineFILTER_4.ID == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.ID &&
                this._TIMP018OutputLineFILTER_4.RmrLabel == ((CTIMP018OutputLineFILTER_4)other)._TIMP018OutputLineFILTER_4.RmrLabel;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      //****************************************************************/
      public virtual bool IsValid()
      {
         return IsValidFILTER_4_TYPE( _TIMP018OutputLineFILTER_4.FILTER_4_TYPE ) ||
                IsValidFILTER_4_FCY( _TIMP018OutputLineFILTER_4.FILTER_4_FCY ) ||
                IsValidFILTER_4_GAIN( _TIMP018OutputLineFILTER_4.FILTER_4_GAIN ) ||
                IsValidFILTER_4_SLOPE( _TIMP018OutputLineFILTER_4.FILTER_4_SLOPE ) ||
                IsValidFILTER_4_SFT( _TIMP018OutputLineFILTER_4.FILTER_4_SFT ) ||
                IsValidFILTER_4_BW( _TIMP018OutputLineFILTER_4.FILTER_4_BW ) ||
                IsValidFILTER_4_ENABLE( _TIMP018OutputLineFILTER_4.FILTER_4_ENABLE ) ||
                IsValidID( _TIMP018OutputLineFILTER_4.ID ) ||
                IsValidRmrLabel( _TIMP018OutputLineFILTER_4.RmrLabel ) ;
      }

      //****************************************************************/
      public virtual void GetEPAConfigString( ref string configString )
      {
         // The prefix is the sub-block number 5 followed by the ID, so an ID of 12 gives "5,12,".
         // The overload below appends seven lines to configString, which lets a caller extend an
         // existing string.
         string ConfigBeginning = String.Format( "{0},{1},", (ushort)0x005, ID ) ;
         GetEPAConfigString( ConfigBeginning, ref configString );
      }
      //****************************************************************/
      public virtual void GetEPAConfigString( string configBeginning, ref string configString )
      {
         // Each line holds the prefix, sub-block 5, the parameter number and the value. With
         // prefix "5,12," and FILTER_4_TYPE 3, this line is "5,12,5,1,3" followed by CR LF. The
         // ushort casts only fix the argument type, and 0x005 prints as 5.
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x01, FILTER_4_TYPE );
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x02, FILTER_4_FCY );
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x03, FILTER_4_GAIN );
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x04, FILTER_4_SLOPE );
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x05, FILTER_4_SFT );
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x06, FILTER_4_BW );
         // ENABLE is written last as parameter 7, following the order of the static
         // ParameterNumber values.
         configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x005, (ushort)0x07, FILTER_4_ENABLE );
      }

      //****************************************************************/
      public virtual void GetEPAGroupConfigString( ref string configString )
      {
         // Unlike the config method above, this replaces configString instead of appending. An ID
         // of 12 gives "5,12".
         configString = String.Format( "{0},{1}", (ushort)0x005, ID );
      }

      //****************************************************************/
      public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
      {
         string MacroBeginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
         // Only sub-block 5 is answered. Any other sub-block, or a parameter number outside 1 to
         // 7, leaves macrostring as the caller passed it.
         if ( subBlockNumber == 5 )
         {
            switch ( parameterNumber )
            {
               case 1:
                  // The result is the prefix and one value: prefix "M" with FILTER_4_TYPE 3 gives
                  // "M,3". subBlockNumber and parameterNumber select the value but do not appear
                  // in the output.
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_TYPE ) ;
                  break;
               case 2:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_FCY ) ;
                  break;
               case 3:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_GAIN ) ;
                  break;
               case 4:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_SLOPE ) ;
                  break;
               case 5:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_SFT ) ;
                  break;
               case 6:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_BW ) ;
                  break;
               case 7:
                  macrostring = String.Format( "{0},{1}", prefix, FILTER_4_ENABLE ) ;
                  break;
            }
         }
      }

      //****************************************************************/
      public virtual void GetEPAPayloadLength( ref string payloadLength )
      {
         // Sums the fixed field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The label has no
         // width of its own and is not counted.
         uint PayloadLength = FILTER_4_TYPE_MaxParameterSize +
                              FILTER_4_FCY_MaxParameterSize +
                              FILTER_4_GAIN_MaxParameterSize +
                              FILTER_4_SLOPE_MaxParameterSize +
                              FILTER_4_SFT_MaxParameterSize +
                              FILTER_4_BW_MaxParameterSize +
                              FILTER_4_ENABLE_MaxParameterSize +
                              ID_MaxParameterSize ;

         // Written as decimal text, such as "43", and it overwrites payloadLength rather than
         // appending to it.
         payloadLength = String.Format( "{0}", PayloadLength );
      }

      //****************************************************************/
      public virtual void GetEPACommandPayload( ref string payload )
      {
         // Appends to payload with the fields in parameter order: TYPE, FCY, GAIN, SLOPE, SFT, BW,
         // ENABLE. C1Packet encodes each numeric field from the value, its field width and the
         // length of its decimal text, which is 1 for a TYPE of 3 and 2 for 11.
         payload += C1Packet.ConvertNumberToString( FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length ) ;
         // The text fields are padded with NUL to their maximum widths, e.g. 10 characters for
         // the frequency. The setters keep each one within its width.
         payload += FILTER_4_FCY.PadRight(10, '\0') ;
         payload += FILTER_4_GAIN.PadRight(7, '\0') ;
         payload += FILTER_4_SLOPE.PadRight(7, '\0') ;
         payload += FILTER_4_SFT.PadRight(3, '\0') ;
         payload += FILTER_4_BW.PadRight(7, '\0') ;
         // ENABLE closes the payload. SetEPACommandPayload reads the same fields in the same order
         // and widths, so the two methods must change together.
         payload += C1Packet.ConvertNumberToString( FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length ) ;
      }

      //****************************************************************/
      public virtual void SetEPACommandPayload( string payload )
      {
         // Read cursor into payload. It is passed by ref to C1Packet for each numeric field. The
         // text reads below start at whatever offset that call leaves and then advance it by their
         // fixed widths.
         int CommandPayloadLength = 0 ;

         FILTER_4_TYPE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref CommandPayloadLength, FILTER_4_TYPE_MaxParameterSize ) ) ;
         // Each text field is a fixed 10, 7, 7, 3 or 7 character slice with NUL padding removed
         // from both ends, and a slice of only NULs becomes an empty string. Substring throws
         // ArgumentOutOfRangeException if the payload ends before the slice.
         FILTER_4_FCY = payload.Substring( CommandPayloadLength, 10 ).Trim('\0');
         CommandPayloadLength += 10;
         FILTER_4_GAIN = payload.Substring( CommandPayloadLength, 7 ).Trim('\0');
         CommandPayloadLength += 7;
         FILTER_4_SLOPE = payload.Substring( CommandPayloadLength, 7 ).Trim('\0');
         CommandPayloadLength += 7;
         FILTER_4_SFT = payload.Substring( CommandPayloadLength, 3 ).Trim('\0');
         CommandPayloadLength += 3;
         FILTER_4_BW = payload.Substring( CommandPayloadLength, 7 ).Trim('\0');
         CommandPayloadLength += 7;
         // Values go through the setters, so ENABLE is clamped to at most 2 and each field raises
         // PropertyChanged as it is decoded. If a read throws partway, the fields assigned before
         // it keep their new values.
         FILTER_4_ENABLE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref CommandPayloadLength, FILTER_4_ENABLE_MaxParameterSize ) ) ;
      }

      //****************************************************************/
      // This is the INotifyPropertyChanged interface
      public virtual event PropertyChangedEventHandler PropertyChanged;

      /*****************************************************************
       *  Private and protected members
       ****************************************************************/
      //****************************************************************/
      // Members
      private STIMP018OutputLineFILTER_4 _TIMP018OutputLineFILTER_4 ;
      /// <summary>
      /// OnPropertyChanged checks this flag together with the handler test. While it is false,
      /// values still change but no event is raised. No member of this class changes it.
      /// </summary>
      private bool                _SendNotification = true ;

      //****************************************************************/
      // Methods
      //****************************************************************/
      protected bool IsValidFILTER_4_TYPE( byte filter_4_type )
      {
         // Accepts 0 to 11 inclusive and rejects anything above. The setter clamps before calling
         // it, so the rejection branch only comes into play for direct calls from derived classes.
         bool retVal = true ;

         if (( filter_4_type < 0 ) || ( filter_4_type > 11 ))
         {
            retVal = false;
         }
         else if (( filter_4_type % 1 != 0 ) && ( filter_4_type != 11 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_FCY( string filter_4_fcy )
      {
         // False for null or more than 10 characters. Any shorter string passes, the empty string
         // included, and its content is not checked.
         bool retVal = true ;

         if (( filter_4_fcy == null ) || ( filter_4_fcy.Length < 0 ) || ( filter_4_fcy.Length > 10 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_GAIN( string filter_4_gain )
      {
         // Same test with a 7-character limit, matching FILTER_4_GAIN_MaxParameterSize and the
         // payload width.
         bool retVal = true ;

         if (( filter_4_gain == null ) || ( filter_4_gain.Length < 0 ) || ( filter_4_gain.Length > 7 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_SLOPE( string filter_4_slope )
      {
         // Same test with a 7-character limit, matching FILTER_4_SLOPE_MaxParameterSize and the
         // payload width.
         bool retVal = true ;

         if (( filter_4_slope == null ) || ( filter_4_slope.Length < 0 ) || ( filter_4_slope.Length > 7 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_SFT( string filter_4_sft )
      {
         // Same test with a 3-character limit, matching the 3-character SFT slice read from
         // payloads.
         bool retVal = true ;

         if (( filter_4_sft == null ) || ( filter_4_sft.Length < 0 ) || ( filter_4_sft.Length > 3 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_BW( string filter_4_bw )
      {
         // Same test with a 7-character limit, matching FILTER_4_BW_MaxParameterSize and the
         // payload width.
         bool retVal = true ;

         if (( filter_4_bw == null ) || ( filter_4_bw.Length < 0 ) || ( filter_4_bw.Length > 7 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidFILTER_4_ENABLE( byte filter_4_enable )
      {
         // Accepts exactly 0, 1 and 2, the same range the ENABLE setter clamps to.
         bool retVal = true ;

         if (( filter_4_enable < 0 ) || ( filter_4_enable > 2 ))
         {
            retVal = false;
         }
         else if (( filter_4_enable % 1 != 0 ) && ( filter_4_enable != 2 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidID( uint id )
      {
         // Accepts 0 through 0xFFFFFF00, so only the 255 highest uint values are rejected.
         bool retVal = true ;

         if (( id < 0 ) || ( id > 0xFFFFFF00 ))
         {
            retVal = false;
         }
         else if (( id % 1 != 0 ) && ( id != 0xFFFFFF00 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected bool IsValidRmrLabel( string rmrlabel )
      {
         // Accepts any non-null label of up to 255 characters, the empty string included.
         bool retVal = true ;

         if (( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ))
         {
            retVal = false;
         }

         return retVal;
      }

      //****************************************************************/
      protected virtual void OnPropertyChanged( string name )
      {
         // The event is raised synchronously, with this object as sender and the property name as
         // argument, so handlers run before the setter returns. With no handler attached, or with
         // _SendNotification false, the change is silent.
         if (PropertyChanged != null && _SendNotification)
         {
            PropertyChanged( this, new PropertyChangedEventArgs( name ) );
         }
      }
   }
}

/*
 * Holds one set of numbered parameters (two bounded decimals, an input number limited to 0 to 9, a
 * message string and a 32-bit ID) and moves them between a private struct, binary payloads and
 * comma-separated text. Every public setter clamps its value to the static Min/Max, re-checks it
 * with a matching IsValid method, stores it in _GPIOI and raises PropertyChanged. GetPayloadData
 * and SetPayloadData read and write the same byte layout, and GetEPACommandPayload and
 * SetEPACommandPayload share one text layout, so each pair must keep the same field order.
 * SetPayloadData can mute notifications through _SendNotification and then raise one combined
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    public class CGPIOI : INotifyPropertyChanged
    {
        #region Public Properties

        public decimal GPIOI_BXN
        {
            get { return (_GPIOI.GPIOI_BXN); }
            // Values outside the range are clamped, never rejected, for example 12000 is stored as
            // 9999.00. A clamped value that is not a multiple of 0.01 fails IsValidGPIOI_BXN, and
            // then the old value and no event remain, so 1.005 is silently ignored.
            set
            {
                decimal newValue = value;

                // Saturate new value
                if ( newValue > GPIOI_BXN_Max )
                {
                    newValue = GPIOI_BXN_Max;
                }
                if ( newValue < GPIOI_BXN_Min )
                {
                    newValue = GPIOI_BXN_Min;
                }

                if ( IsValidGPIOI_BXN( newValue ) == true )
                {
                    _GPIOI.GPIOI_BXN = newValue;

                    OnPropertyChanged("GPIOI_BXN");
                }
            }
        }

        public decimal GPIOI_IC
        {
            get { return (_GPIOI.GPIOI_IC); }
            // Clamped to 0..9. Then only multiples of 0.01 are accepted, so 3.5 is stored but
            // 3.333 leaves the property unchanged.
            set
            {
                decimal newValue = value;

                // Saturate new value
                if ( newValue > GPIOI_IC_Max )
                {
                    newValue = GPIOI_IC_Max;
                }
                if ( newValue < GPIOI_IC_Min )
                {
                    newValue = GPIOI_IC_Min;
                }

                if ( IsValidGPIOI_IC( newValue ) == true )
                {
                    _GPIOI.GPIOI_IC = newValue;

                    OnPropertyChanged("GPIOI_IC");
                }
            }
        }

        public decimal GPIOI_MSGL
        {
            get { return (_GPIOI.GPIOI_MSGL); }
            // Same clamping and 0.01 step as GPIOI_BXN, with the same -999..9999 range.
            set
            {
                decimal newValue = value;

                // Saturate new value
                if ( newValue > GPIOI_MSGL_Max )
                {
                    newValue = GPIOI_MSGL_Max;
                }
                if ( newValue < GPIOI_MSGL_Min )
                {
                    newValue = GPIOI_MSGL_Min;
                }

                if ( IsValidGPIOI_MSGL( newValue ) == true )
                {
                    _GPIOI.GPIOI_MSGL = newValue;

                    OnPropertyChanged("GPIOI_MSGL");
                }
            }
        }

        public string GPIOI_MSG
        {
            get { return (_GPIOI.GPIOI_MSG); }
            // No clamping or truncation. A null string or one longer than 8192 characters is
            // refused and the previous message is kept.
            set
            {
                string newValue = value;

                if ( IsValidGPIOI_MSG( newValue ) == true )
                {
                    _GPIOI.GPIOI_MSG = newValue;

                    OnPropertyChanged("GPIOI_MSG");
                }
            }
        }

        public uint ID
        {
            get { return (_GPIOI.ID); }
            // Clamping here is what keeps the top of the uint range unreachable, for example
            // 0xFFFFFFFF is stored as 0xFFFFFF00.
            set
            {
                uint newValue = value;

                // Saturate new value
                if ( newValue > ID_Max )
                {
                    newValue = ID_Max;
                }
                if ( newValue < ID_Min )
                {
                    newValue = ID_Min;
                }

                if ( IsValidID( newValue ) == true )
                {
                    _GPIOI.ID = newValue;

                    OnPropertyChanged("ID");
                }
            }
        }

        // Properties for GPIOI_BXN
        public static decimal GPIOI_BXN_Max { get { return 9999.00m; } }
        /// <summary>
        /// Setters clamp with these Max/Min properties, but the IsValid methods below repeat the
        /// same bounds and steps as literals, so a range change has to be made in both places.
        /// </summary>
        public static decimal GPIOI_BXN_Min { get { return -999.00m; } }
        public static decimal GPIOI_BXN_Default { get { return 0.00m; } }
        public static decimal GPIOI_BXN_Increment { get { return 0.01m; } }
        public static byte GPIOI_BXN_Precision { get { return 1; } }
        public static bool GPIOI_BXN_ReadOnly { get { return false; } }
        public static uint GPIOI_BXN_ArrayCount { get { return 0; } }
        public static string GPIOI_BXN_Description { get { return "Box Number"; } }
        public static uint GPIOI_BXN_ParameterNumber { get { return 0; } }
        /// <summary>
        /// The MaxParameterSize values are the field widths used by GetEPAPayloadLength and
        /// GetEPACommandPayload.
        /// </summary>
        public static uint GPIOI_BXN_MaxParameterSize { get { return 4; } }
        public static uint GPIOI_BXN_PropertyID { get { return 263; } }

        // Properties for GPIOI_IC
        public static decimal GPIOI_IC_Max { get { return 9.00m; } }
        public static decimal GPIOI_IC_Min { get { return 0.00m; } }
        public static decimal GPIOI_IC_Default { get { return 0.00m; } }
        public static decimal GPIOI_IC_Increment { get { return 0.01m; } }
        public static byte GPIOI_IC_Precision { get { return 1; } }
        public static bool GPIOI_IC_ReadOnly { get { return false; } }
        public static uint GPIOI_IC_ArrayCount { get { return 0; } }
        public static string GPIOI_IC_Description { get { return "Input Connector"; } }
        public static uint GPIOI_IC_ParameterNumber { get { return 1; } }
        public static uint GPIOI_IC_MaxParameterSize { get { return 1; } }
        public static uint GPIOI_IC_PropertyID { get { return 264; } }

        // Properties for GPIOI_MSGL
        public static decimal GPIOI_MSGL_Max { get { return 9999.00m; } }
        public static decimal GPIOI_MSGL_Min { get { return -999.00m; } }
        public static decimal GPIOI_MSGL_Default { get { return 0.00m; } }
        public static decimal GPIOI_MSGL_Increment { get { return 0.01m; } }
        public static byte GPIOI_MSGL_Precision { get { return 1; } }
        public static bool GPIOI_MSGL_ReadOnly { get { return false; } }
        public static uint GPIOI_MSGL_ArrayCount { get { return 0; } }
        public static string GPIOI_MSGL_Description { get { return "Message Length"; } }
        public static uint GPIOI_MSGL_ParameterNumber { get { return 2; } }
        public static uint GPIOI_MSGL_MaxParameterSize { get { return 4; } }
        public static uint GPIOI_MSGL_PropertyID { get { return 265; } }

        // Properties for GPIOI_MSG
        public static uint GPIOI_MSG_Max { get { return 8192; } }
        /// <summary>
        /// For the message the Max is a character count, matching the 8192 limit in
        /// IsValidGPIOI_MSG.
        /// </summary>
        public static uint GPIOI_MSG_Min { get { return 0; } }
        public static uint GPIOI_MSG_Default { get { return 0; } }
        public static uint GPIOI_MSG_Increment { get { return 1; } }
        public static byte GPIOI_MSG_Precision { get { return 1; } }
        public static bool GPIOI_MSG_ReadOnly { get { return false; } }
        public static uint GPIOI_MSG_ArrayCount { get { return 0; } }
        public static string GPIOI_MSG_Description { get { return "Message"; } }
        public static uint GPIOI_MSG_ParameterNumber { get { return 3; } }
        public static uint GPIOI_MSG_MaxParameterSize { get { return 0; } }
        public static uint GPIOI_MSG_PropertyID { get { return 266; } }

        // Properties for ID
        public static uint ID_Max { get { return 0xFFFFFF00; } }
        /// <summary>
        /// ID_Max also caps the ID setter and is repeated as a literal in IsValidID.
        /// </summary>
        public static uint ID_Min { get { return 0x00000000; } }
        public static uint ID_Default { get { return 0x00000000; } }
        public static uint ID_Increment { get { return 0x00000001; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return ( 0 ); } }
        public static uint ID_MaxParameterSize { get { return ( 0 ); } }
        public static uint ID_PropertyID { get { return ( 0x0142 ); } }
        #endregion

        #region Public Methods

        // Constructor - without parameters
        public CGPIOI()
        {
            // The struct default leaves the string null, so it is set directly before any setter
            // or Equals can read it.
            _GPIOI.GPIOI_MSG = string.Empty;

            // Runs through the public setters, so a subclass override of SetDefaultValues is
            // called here. Any PropertyChanged events raised now reach no subscriber yet.
            SetDefaultValues();
        }

        // Constructor - with parameters
        public CGPIOI( CGPIOI gpioi )
            : this()
        {
            // Copies through the setters after the defaults are in place. A null source throws
            // NullReferenceException.
            SetValues( gpioi );
        }

        // Destructor
        ~CGPIOI()
        {
        }

        /// <summary>
        /// Virtual, so overrides change what both constructors start from.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GPIOI_BXN = GPIOI_BXN_Default;
            GPIOI_IC = GPIOI_IC_Default;
            GPIOI_MSGL = GPIOI_MSGL_Default;
            GPIOI_MSG = string.Empty;
            ID = ID_Default;
        }

        /// <summary>
        /// Each assignment goes through a setter, so values are clamped and validated again and one
        /// PropertyChanged is raised per field.
        /// </summary>
        public void SetValues( CGPIOI gpioi )
        {
            GPIOI_BXN = gpioi.GPIOI_BXN;
            GPIOI_IC = gpioi.GPIOI_IC;
            GPIOI_MSGL = gpioi.GPIOI_MSGL;
            GPIOI_MSG = gpioi.GPIOI_MSG;
            ID = gpioi.ID;
        }

        public override bool Equals( object other )
        {
            // Compares the stored struct fields directly, including the message with ordinal
            // string equality. Notification state and event subscribers are not part of equality.
            return ( other is CGPIOI &&
                     _GPIOI.GPIOI_BXN == ((CGPIOI)other)._GPIOI.GPIOI_BXN &&
                     _GPIOI.GPIOI_IC == ((CGPIOI)other)._GPIOI.GPIOI_IC &&
                     _GPIOI.GPIOI_MSGL == ((CGPIOI)other)._GPIOI.GPIOI_MSGL &&
                     _GPIOI.GPIOI_MSG == ((CGPIOI)other)._GPIOI.GPIOI_MSG &&
                     _GPIOI.ID == ((CGPIOI)other)._GPIOI.ID );
        }

        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Uses the same five fields as Equals, so equal objects hash alike. unchecked lets the
            // multiply-add wrap instead of throwing, and a null message contributes 0.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _GPIOI.GPIOI_BXN.GetHashCode();
                hash = hash * 31 + _GPIOI.GPIOI_IC.GetHashCode();
                hash = hash * 31 + _GPIOI.GPIOI_MSGL.GetHashCode();
                hash = hash * 31 + ( _GPIOI.GPIOI_MSG != null ? _GPIOI.GPIOI_MSG.GetHashCode() : 0 );
                hash = hash * 31 + _GPIOI.ID.GetHashCode();
                return ( hash );
            }
        }

        public virtual bool IsValid()
        {
            return ( IsValidGPIOI_BXN( _GPIOI.GPIOI_BXN ) == true ||
                     IsValidGPIOI_IC( _GPIOI.GPIOI_IC ) == true ||
                     IsValidGPIOI_MSGL( _GPIOI.GPIOI_MSGL ) == true ||
                     IsValidGPIOI_MSG( _GPIOI.GPIOI_MSG ) == true ||
                     IsValidID( _GPIOI.ID ) == true );
        }

        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            bool success = true;

            // Payload type 84 is the value SetPayloadData checks before it decodes.
            C1Packet.InitPayload( out payload, 84, 3 );

            try
            {
                // The message is wrapped as its own nested payload, and its header length sizes
                // the slot for it.
                C1Packet.SPayload GPIOI_MSG_Payload = C1Packet.CreateStringPayload( _GPIOI.GPIOI_MSG, 0 );

                uint index = 0;
                // The three numbers get 16 bytes each, but BitConverter writes only a 4-byte float
                // into the start of each slot and the rest stays zero from array creation. With a
                // message payload of length L the layout is BXN at 0, IC at 16, MSGL at 32, the
                // message at 48 and the ID at 48+L, for a total of 52+L bytes.
                uint payloadLength = ( 16 ) + // GPIOI_BXN
                                       ( 16 ) + // GPIOI_IC
                                       ( 16 ) + // GPIOI_MSGL
                                       ( GPIOI_MSG_Payload.Header.PayloadLength ) + // GPIOI_MSG
                                       ( 4 );  // ID

                payload.Payload = new byte[payloadLength];

                // The decimal-to-float cast can lose digits beyond float precision.
                BitConverter.GetBytes( (float)( _GPIOI.GPIOI_BXN ) ).CopyTo( payload.Payload, index );
				index += 16;
				BitConverter.GetBytes( (float)( _GPIOI.GPIOI_IC ) ).CopyTo( payload.Payload, index );
				index += 16;
				BitConverter.GetBytes( (float)( _GPIOI.GPIOI_MSGL ) ).CopyTo( payload.Payload, index );
				index += 16;

                C1Packet.PayloadToByteArray( GPIOI_MSG_Payload ).CopyTo( payload.Payload, index );
                index += GPIOI_MSG_Payload.Header.PayloadLength;

                BitConverter.GetBytes( (UInt32)_GPIOI.ID ).CopyTo( payload.Payload, index );
                index += 4;

                // Runs only after every byte is written. Any exception above skips it and returns
                // false, leaving payload possibly half-filled.
                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                success = false;
            }

            return ( success );
        }
        /// <summary>
        /// Decodes the layout written by GetPayloadData. Other payload types return false with
        /// nothing changed. With isCopy true the stored ID is kept, but its 4 bytes are still
        /// skipped.
        /// </summary>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool success = true;

            if ( payload.Header.PayloadType == 84 )
            {
                try
                {
                    // With notifications muted, each setter below stays silent and one "GPIOI"
                    // event is raised at the end instead.
                    if ( sendNotifications == false )
                    {
                        // Turn off notifications
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // Values go through the setters, so a decoded number that is out of range is
                    // clamped, and one that is not on the 0.01 step is dropped.
                    GPIOI_BXN = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;
                    GPIOI_IC = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;
                    GPIOI_MSGL = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;

                    // The ID is read at whatever offset ByteArrayToPayload leaves in index, so
                    // this call has to advance index past the nested message payload.
                    C1Packet.SPayload GPIOI_MSG_Payload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // Decoded as UTF-8. A message over 8192 characters is refused by the setter
                    // without an exception.
                    GPIOI_MSG = System.Text.Encoding.UTF8.GetString( GPIOI_MSG_Payload.Payload );

                    if ( isCopy == false )
                    {
                        ID = BitConverter.ToUInt32( payload.Payload, (int)index );
                    }
                    index += 4;

                    if ( sendNotifications == false )
                    {
                        // Turn notifications back on
                        _SendNotification = true;

                        // Now send new notification
                        OnPropertyChanged( "GPIOI" );
                    }
                }
                catch
                {
                    // Notifications are turned back on even after a failure, but fields assigned
                    // before the exception keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return ( success );
        }

        /// <summary>
        /// Builds the "0,ID," prefix and appends the parameter lines after it. For example, ID 5
        /// and BXN 12.5 give the first line "0,5,0,0,12.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1},",
                                                    (UInt16)0,
                                                    ID );

            GetEPAConfigString( configBeginning,
                                ref configString );
        }
        public virtual void GetEPAConfigString( string configBeginning,
                                                ref string configString )
        {
            // Appends one CRLF-terminated line per parameter: prefix, group 0, parameter number 0
            // to 3, value. Callers must clear configString if they want only these lines. Decimals
            // are formatted with the invariant culture.
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                            configBeginning,
                                            (UInt16)0,
                                            (UInt16)0,
                                            GPIOI_BXN );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                            configBeginning,
                                            (UInt16)0,
                                            (UInt16)1,
                                            GPIOI_IC );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                                            configBeginning,
                                            (UInt16)0,
                                            (UInt16)2,
                                            GPIOI_MSGL );
            // No culture is passed here because the value is already a string.
            configString += string.Format( "{0}{1},{2},{3}\r\n",
                                            configBeginning,
                                            (UInt16)0,
                                            (UInt16)3,
                                            GPIOI_MSG );
        }

        /// <summary>
        /// Replaces configString instead of appending, giving "0,ID", for example "0,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                                         (UInt16)0, // Parameter  number of this group
                                         ID // Unique ID for this parameter
                );
        }

        public virtual void GetEPAMacroString( string prefix,
                                               uint subBlockNumber,
                                               uint parameterNumber,
                                               ref string macrostring )
        {
            string newPrefix = String.Format( "{0},{1},{2},",
                                               prefix,
                                               subBlockNumber,
                                               parameterNumber );

            // Only sub-block 0 with parameter numbers 0 to 3 writes macrostring. Any other
            // combination leaves the caller's string untouched. For example, prefix "M", parameter
            // 1 and IC 3 give "M,3".
            if ( subBlockNumber == 0 ) // sub block zero is the changeable parameter portion of this block
            {
                switch ( parameterNumber )
                {
                    case 0: macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOI_BXN ); break;
                    case 1: macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOI_IC ); break;
                    case 2: macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIOI_MSGL ); break;
                    case 3: macrostring = string.Format( "{0},{1}", prefix, GPIOI_MSG ); break;
                    default: break;
                }
            }

        }
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Adds up the declared field widths: 4 + 1 + 4 + 0 + 0 = 9, returned as the text "9".
            // The message and ID count as zero-width here.
            UInt32 length = GPIOI_BXN_MaxParameterSize +
                            GPIOI_IC_MaxParameterSize +
                            GPIOI_MSGL_MaxParameterSize +
                            GPIOI_MSG_MaxParameterSize +
                            ID_MaxParameterSize;

            payloadLength = string.Format( "{0}", length );
        }

        //  Command is based on the order of the parameters within this class
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Appends to payload without clearing it, and the order BXN, IC, MSGL, message must
            // match SetEPACommandPayload. Each number is formatted to its MaxParameterSize width,
            // with its own string length as the last argument.
            payload += C1Packet.ConvertNumberToString( GPIOI_BXN, GPIOI_BXN_MaxParameterSize, GPIOI_BXN.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIOI_IC, GPIOI_IC_MaxParameterSize, GPIOI_IC.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIOI_MSGL, GPIOI_MSGL_MaxParameterSize, GPIOI_MSGL.ToString().Length );
            payload += GPIOI_MSG;
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            // index is shared by reference, so each ConvertStringToNumber call has to move it past
            // its field for the next read to line up.
            int index = 0;

            GPIOI_BXN = C1Packet.ConvertStringToNumber( payload, ref index, GPIOI_BXN_MaxParameterSize );
            GPIOI_IC = C1Packet.ConvertStringToNumber( payload, ref index, GPIOI_IC_MaxParameterSize );
            GPIOI_MSGL = C1Packet.ConvertStringToNumber( payload, ref index, GPIOI_MSGL_MaxParameterSize );
            // Everything after the three numbers is the message. NUL padding is stripped from both
            // ends, and the setter refuses the result if it is longer than 8192 characters.
            GPIOI_MSG = payload.Substring( index ).Trim( '\0' );
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Scales by 1000 so the checks run on integers: -999.00 becomes -999000 and the 0.01 step
        /// becomes 10. For example, 2.345 scales to 2345, and 2345 % 10 = 5, so it is rejected. The
        /// setters clamp first, so the scaled value stays well inside Int64.
        /// </summary>
        protected bool IsValidGPIOI_BXN( decimal gpioi_bxn )
        {
            bool isValid = true;

            // Make sure the value is between the max and min
            if ( Convert.ToInt64( gpioi_bxn * 1000.0m ) < Convert.ToInt64( -999.00m * 1000.0m ) ||
                    Convert.ToInt64( gpioi_bxn * 1000.0m ) > Convert.ToInt64( 9999.00m * 1000.0m ) )
            {
                isValid = false;
            }
            else
            {
                // Make sure the value is an appropriate increment of the minimum
                if ( Convert.ToInt64( gpioi_bxn * 1000.0m ) % Convert.ToInt64( 0.01m * 1000.0m ) != 0 &&
                        gpioi_bxn != 9999.00m )
                {
                    isValid = false;
                }
            }

            return ( isValid );
        }

        /// <summary>
        /// Same scaled check with range 0..9000 and step 10. For example, 4.56 gives 4560 and is
        /// valid.
        /// </summary>
        protected bool IsValidGPIOI_IC( decimal gpioi_ic )
        {
            bool isValid = true;

            // Make sure the value is between the max and min
            if ( Convert.ToInt64( gpioi_ic * 1000.0m ) < Convert.ToInt64( 0.000m * 1000.0m ) ||
                    Convert.ToInt64( gpioi_ic * 1000.0m ) > Convert.ToInt64( 9.000m * 1000.0m ) )
            {
                isValid = false;
            }
            else
            {
                // Make sure the value is an appropriate increment of the minimum
                if ( Convert.ToInt64( gpioi_ic * 1000.0m ) % Convert.ToInt64( 0.010m * 1000.0m ) != 0 &&
                        gpioi_ic != 9.00m )
                {
                    isValid = false;
                }
            }

            return ( isValid );
        }

        /// <summary>
        /// Same bounds and step as IsValidGPIOI_BXN.
        /// </summary>
        protected bool IsValidGPIOI_MSGL( decimal gpioi_msgl )
        {
            bool isValid = true;

            // Make sure the value is between the max and min
            if ( Convert.ToInt64( gpioi_msgl * 1000.0m ) < Convert.ToInt64( -999.00m * 1000.0m ) ||
                    Convert.ToInt64( gpioi_msgl * 1000.0m ) > Convert.ToInt64( 9999.00m * 1000.0m ) )
            {
                isValid = false;
            }
            else
            {
                // Make sure the value is an appropriate increment of the minimum
                if ( Convert.ToInt64( gpioi_msgl * 1000.0m ) % Convert.ToInt64( 0.01m * 1000.0m ) != 0 &&
                        gpioi_msgl != 9999.00m )
                {
                    isValid = false;
                }
            }

            return ( isValid );
        }

        /// <summary>
        /// Only null and strings longer than 8192 characters fail. An empty string is valid.
        /// </summary>
        protected bool IsValidGPIOI_MSG( string gpioi_msg )
        {
            bool isValid = true;

            // Make sure the string falls within the max and min
            if ( gpioi_msg == null ||
                    gpioi_msg.Length < 0 ||
                    gpioi_msg.Length > 8192 )
            {
                isValid = false;
            }

            return ( isValid );
        }

        /// <summary>
        /// Bounds mirror ID_Min and ID_Max.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool isValid = true;

            // Make sure the value is between the max and min
            if ( id < 0x00000000 ||
                    id > 0xFFFFFF00 )
            {
                isValid = false;
            }
            else
            {
                // Make sure the value is an appropriate increment of the minimum
                if ( id % 0x00000001 != 0 &&
                        id != 0xFFFFFF00 )
                {
                    isValid = false;
                }
            }

            return ( isValid );
        }

        // Implementation from the INotifyPropertyChanged interface.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // This is just a helper function to wrap the
        // PropertyChanged event - it also checks if notifications are enabled.
        protected virtual void OnPropertyChanged( string name )
        {
            // Raised only when someone has subscribed and notifications are not muted by
            // SetPayloadData.
            if ( ( PropertyChanged != null ) &&
                 ( _SendNotification == true ) )
            {
                PropertyChanged.Invoke( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion

        #region Private Structures
        /// <summary>
        /// Holds every stored value. Because _GPIOI is a struct field, assignments such as
        /// _GPIOI.ID = x change this object's copy in place.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
        private struct SGPIOI
        {
            public decimal GPIOI_BXN;
            public decimal GPIOI_IC;
            public decimal GPIOI_MSGL;
            public string GPIOI_MSG;
            public UInt32 ID;
        }
        #endregion

        #region Private Members
        private SGPIOI _GPIOI;
        /// <summary>
        /// False only while SetPayloadData runs with sendNotifications set to false.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
    }
}

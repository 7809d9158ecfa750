/*
 * Keeps one record of two decimal lengths, two texts, an ID and a label in a private struct. It
 * serializes the record into config lines, a macro string and a length-prefixed command payload,
 * and decodes the payload back. All writes, including defaults, copies and payload decoding, pass
 * through property setters that clamp numbers, validate values and raise PropertyChanged only when
 * they store a value. Rejected input is dropped silently and the previous value stays. Encoding
 * and decoding must agree on the field order, because each decoded length decides how many
 * characters the following text takes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMEDEVENTSCHECK:INotifyPropertyChanged
    {
        /// <summary>
        /// Storage for the six properties. Equals reads these fields directly. Until the
        /// constructor runs, the strings are null and the numbers are zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
		private struct STIMEDEVENTSCHECK
		{
            public	decimal TIMEDEVENTSCHECK_BXNL;   
            public	string  TIMEDEVENTSCHECK_BXN;   
            public	decimal TIMEDEVENTSCHECK_MSGL;   
            public	string  TIMEDEVENTSCHECK_MSG;   
            public	UInt32  ID;   
            public	string  RmrLabel;   
        }

		/// <summary>
		/// The record lives inside this object as a value, and each setter updates one of its
		/// fields in place.
		/// </summary>
		private STIMEDEVENTSCHECK _TIMEDEVENTSCHECK;

        private bool _SendNotification = true;

        public CTIMEDEVENTSCHECK ()
        {
            // Strings get non-null values first. SetDefaultValues is virtual, so a derived
            // override runs here, ahead of the derived constructor's own body.
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN = string.Empty;
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG = string.Empty;
            _TIMEDEVENTSCHECK.RmrLabel = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Applies defaults through this() and then copies each field via the setters, so copied
        /// values are clamped and validated again. Passing null throws NullReferenceException when
        /// SetValues reads from it.
        /// </summary>
        public CTIMEDEVENTSCHECK(CTIMEDEVENTSCHECK timedeventscheck) : this()
        {
            SetValues(timedeventscheck);
        }
        
        ~CTIMEDEVENTSCHECK()
        {
        }
        
		public decimal TIMEDEVENTSCHECK_BXNL
		{
			get{ return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL; }
			set
			{
				decimal value1 = value;
                
                // Limits the value to [-999.000, 9999.000] before validation. For example, 20000
                // is stored as 9999.000 and -1200 as -999.000.
                if(value1 > 9999000 * 0.001M)
                    value1 = 9999000 * 0.001M;
                if (value1 < -999000 * 0.001M)
                    value1 = -999000 * 0.001M;
                
				
				// Once clamped, a value fails only if it has more than two decimals, for example
				// 3.141. The stored length then stays as it was and no event fires.
				if (IsValidTIMEDEVENTSCHECK_BXNL (value1))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL = value1;
					OnPropertyChanged ("TIMEDEVENTSCHECK_BXNL");
				}
			}
		}
        
		public string TIMEDEVENTSCHECK_BXN
		{
			get{ return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN; }
			set
			{
				string value1 = value;
                


				// Text that is null or over 8192 characters is refused and the old text is kept,
				// with no notification.
				if (IsValidTIMEDEVENTSCHECK_BXN (value1))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN = value1;
					OnPropertyChanged ("TIMEDEVENTSCHECK_BXN");
				}
			}
		}
        
		public decimal TIMEDEVENTSCHECK_MSGL
		{
			get{ return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL; }
			set
			{
				decimal value1 = value;
                
                // Clamped and validated like TIMEDEVENTSCHECK_BXNL. Its stored value becomes the
                // character count of TIMEDEVENTSCHECK_MSG when a payload is decoded.
                if(value1 > 9999000 * 0.001M)
                    value1 = 9999000 * 0.001M;
                if (value1 < -999000 * 0.001M)
                    value1 = -999000 * 0.001M;
                
				
				if (IsValidTIMEDEVENTSCHECK_MSGL (value1))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL = value1;
					OnPropertyChanged ("TIMEDEVENTSCHECK_MSGL");
				}
			}
		}
        
		public string TIMEDEVENTSCHECK_MSG
		{
			get{ return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG; }
			set
			{
				string value1 = value;
                


				if (IsValidTIMEDEVENTSCHECK_MSG (value1))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG = value1;
					OnPropertyChanged ("TIMEDEVENTSCHECK_MSG");
				}
			}
		}
        
		public UInt32 ID
		{
			get{ return _TIMEDEVENTSCHECK.ID; }
			set
			{
				UInt32 value1 = value;
                
                // Anything above 4294967040 is stored as 4294967040, so IsValidID passes every
                // value it receives here.
                if(value1 > 4294967040u)
                    value1 = 4294967040u;
                if (value1 < 0)
                    value1 = 0;
                
				
				if (IsValidID (value1))
				{
					_TIMEDEVENTSCHECK.ID = value1;
					OnPropertyChanged ("ID");
				}
			}
		}
        
		public string RmrLabel
		{
			get{ return _TIMEDEVENTSCHECK.RmrLabel; }
			set
			{
				string value1 = value;
                


				// A label that is null or longer than 255 characters is ignored.
				if (IsValidRmrLabel (value1))
				{
					_TIMEDEVENTSCHECK.RmrLabel = value1;
					OnPropertyChanged ("RmrLabel");
				}
			}
		}


        /// <summary>
        /// Layout constants that are fixed per field. The decimal fields use size 4, and the texts
        /// and ID use 0.
        /// </summary>
        public static UInt32 TIMEDEVENTSCHECK_BXNL_ParameterNumber
        {
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTSCHECK_BXNL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 TIMEDEVENTSCHECK_BXNL_PropertyID
		{
			get { return 990; }
		}

        public static UInt32 TIMEDEVENTSCHECK_BXN_ParameterNumber
        {
			get { return 1; }
		}

		public static UInt32 TIMEDEVENTSCHECK_BXN_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTSCHECK_BXN_PropertyID
		{
			get { return 991; }
		}

        public static UInt32 TIMEDEVENTSCHECK_MSGL_ParameterNumber
        {
			get { return 2; }
		}

		public static UInt32 TIMEDEVENTSCHECK_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 TIMEDEVENTSCHECK_MSGL_PropertyID
		{
			get { return 992; }
		}

        public static UInt32 TIMEDEVENTSCHECK_MSG_ParameterNumber
        {
			get { return 3; }
		}

		public static UInt32 TIMEDEVENTSCHECK_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTSCHECK_MSG_PropertyID
		{
			get { return 993; }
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
			get { return 1041; }
		}

        public static UInt32 RmrLabel_ParameterNumber
        {
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}



        public virtual void SetDefaultValues()
        {   
			// The product 0 * 0.001M has three decimal places, so the default length prints as
			// "0.000".
			TIMEDEVENTSCHECK_BXNL = 0 * 0.001M;
			TIMEDEVENTSCHECK_BXN = "";
			TIMEDEVENTSCHECK_MSGL = 0 * 0.001M;
			TIMEDEVENTSCHECK_MSG = "";
			ID = 0;
			RmrLabel = "";
        }

        /// <summary>
        /// Assigns through the setters in declaration order. Each accepted value notifies this
        /// instance's handlers.
        /// </summary>
        public void SetValues( CTIMEDEVENTSCHECK timedeventscheck)
        {
			TIMEDEVENTSCHECK_BXNL = timedeventscheck.TIMEDEVENTSCHECK_BXNL;
			TIMEDEVENTSCHECK_BXN = timedeventscheck.TIMEDEVENTSCHECK_BXN;
			TIMEDEVENTSCHECK_MSGL = timedeventscheck.TIMEDEVENTSCHECK_MSGL;
			TIMEDEVENTSCHECK_MSG = timedeventscheck.TIMEDEVENTSCHECK_MSG;
			ID = timedeventscheck.ID;
			RmrLabel = timedeventscheck.RmrLabel;
        }

        public override bool  Equals(object other)
        {
            // Field-by-field comparison of the stored record. Decimals compare by value, so 2.5
            // equals 2.50, and strings compare ordinally.
            return (
            other is CTIMEDEVENTSCHECK &&
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL && 
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN && 
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL && 
            _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG && 
            _TIMEDEVENTSCHECK.ID == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.ID && 
            _TIMEDEVENTSCHECK.RmrLabel == ((CTIMEDEVENTSCHECK) other)._TIMEDEVENTSCHECK.RmrLabel ); 
        }
     
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

		public virtual bool IsValid()
		{
			return (
			IsValidTIMEDEVENTSCHECK_BXNL(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL) ||
			IsValidTIMEDEVENTSCHECK_BXN(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN) ||
			IsValidTIMEDEVENTSCHECK_MSGL(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL) ||
			IsValidTIMEDEVENTSCHECK_MSG(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG) ||
			IsValidID(_TIMEDEVENTSCHECK.ID) ||
			IsValidRmrLabel(_TIMEDEVENTSCHECK.RmrLabel));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
            // Builds the "0,ID," prefix. ID 7 gives "0,7,", so the default first line is
            // "0,7,0,0,0.000".
            string configBeginning = string.Format("{0},{1},",(UInt16)0,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// One line per parameter 0..3, each ended by CRLF. RmrLabel is not written, and
			// decimals are formatted with the invariant culture and their own scale.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, TIMEDEVENTSCHECK_BXNL);
			// Lines are added with +=, so earlier content is preserved. A null configString
			// behaves as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, TIMEDEVENTSCHECK_BXN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, TIMEDEVENTSCHECK_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, TIMEDEVENTSCHECK_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Replaces configString rather than appending, producing "0,ID", for example "0,7".
            configString = string.Format("{0},{1}",(UInt16)0,ID);
		}

		public virtual void GetEPAMacroString( string prefix, 
                                               UInt32 subBlockNumber, 
                                               UInt32 parameterNumber, 
                                               ref string macrostring)
		{
			string msgString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Sets macrostring only for sub-block 0 and parameters 0..3, as "prefix,value". For
			// example, prefix "B" with TIMEDEVENTSCHECK_BXNL 4.50 gives "B,4.50". Other
			// combinations leave the caller's string untouched.
			if(subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTSCHECK_BXNL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_BXN);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTSCHECK_MSGL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_MSG);
						break;
				}
			}
          }

		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
            // Adds the fixed sizes 4+0+4+0+0 and yields "8". RmrLabel is not counted.
            UInt32 length =	TIMEDEVENTSCHECK_BXNL_MaxParameterSize +
            TIMEDEVENTSCHECK_BXN_MaxParameterSize +
            TIMEDEVENTSCHECK_MSGL_MaxParameterSize +
            TIMEDEVENTSCHECK_MSG_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
		}

		public virtual void GetEPACommandPayload (ref string payload)
		{
            // Writes length, text, length, text in the order SetEPACommandPayload reads them. ID
            // and RmrLabel are left out, and each text goes in as stored.
            payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_BXNL,TIMEDEVENTSCHECK_BXNL_MaxParameterSize,TIMEDEVENTSCHECK_BXNL.ToString().Length);
            payload += TIMEDEVENTSCHECK_BXN;
            payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_MSGL,TIMEDEVENTSCHECK_MSGL_MaxParameterSize,TIMEDEVENTSCHECK_MSGL.ToString().Length);
            payload += TIMEDEVENTSCHECK_MSG;
        }

		public virtual void SetEPACommandPayload (string payload)
		{
			Int32 startIndex = 0;
            // startIndex is passed by ref, and the text below is cut from whatever position this
            // call leaves in it.
            TIMEDEVENTSCHECK_BXNL = C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMEDEVENTSCHECK_BXNL_MaxParameterSize);
			Int32 payloadLength = 0;
            // Uses the property value, which is the previous length if the setter refused the
            // parsed number. Convert.ToInt32 rounds any fraction to an integer.
            payloadLength = Convert.ToInt32(TIMEDEVENTSCHECK_BXNL);
			// Throws ArgumentOutOfRangeException if the length is negative or exceeds what remains
			// of the payload. NUL characters are trimmed from both ends, so "\0hi\0" becomes "hi".
			TIMEDEVENTSCHECK_BXN = payload.Substring(startIndex,payloadLength).Trim('\0');
			startIndex += payloadLength;
            TIMEDEVENTSCHECK_MSGL = C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMEDEVENTSCHECK_MSGL_MaxParameterSize);
            payloadLength = Convert.ToInt32(TIMEDEVENTSCHECK_MSGL);
			TIMEDEVENTSCHECK_MSG = payload.Substring(startIndex,payloadLength).Trim('\0');
			startIndex += payloadLength;
        }

		protected bool IsValidTIMEDEVENTSCHECK_BXNL( decimal	timedeventscheck_bxnl)
		{
			bool valid = true;
            // Multiplies by 1000 and rounds to Int64, then checks the range -999000..9999000. A
            // remainder by 10 other than 0 means more than two decimals: 7.5 gives 7500 and
            // passes, while 7.505 gives 7505 and fails. 9999.000 is exempt from the remainder
            // test.
            if( (Convert.ToInt64(timedeventscheck_bxnl*1000)< Convert.ToInt64(-999000000*0.001M)) ||(Convert.ToInt64(timedeventscheck_bxnl*1000)> Convert.ToInt64(9999000000 * 0.001M)))
                valid =false;
             else if((Convert.ToInt64(timedeventscheck_bxnl*1000)% Convert.ToInt64( 10000 *.001M ) != 0) && (timedeventscheck_bxnl != 9999000*0.001M))
                    valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTSCHECK_BXN( string	timedeventscheck_bxn)
		{
			bool valid = true;
            // The empty string is valid. Only null or a length above 8192 fails.
            if((timedeventscheck_bxn == null)||(timedeventscheck_bxn.Length < Convert.ToInt64(0))|| (timedeventscheck_bxn.Length > Convert.ToInt64(8192)))
                valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTSCHECK_MSGL( decimal	timedeventscheck_msgl)
		{
			bool valid = true;
            if( (Convert.ToInt64(timedeventscheck_msgl*1000)< Convert.ToInt64(-999000000*0.001M)) ||(Convert.ToInt64(timedeventscheck_msgl*1000)> Convert.ToInt64(9999000000 * 0.001M)))
                valid =false;
             else if((Convert.ToInt64(timedeventscheck_msgl*1000)% Convert.ToInt64( 10000 *.001M ) != 0) && (timedeventscheck_msgl != 9999000*0.001M))
                    valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTSCHECK_MSG( string	timedeventscheck_msg)
		{
			bool valid = true;
            if((timedeventscheck_msg == null)||(timedeventscheck_msg.Length < Convert.ToInt64(0))|| (timedeventscheck_msg.Length > Convert.ToInt64(8192)))
                valid = false;
            return valid;
		}

		protected bool IsValidID( uint	id)
		{
			bool valid = true;
            if((id < Convert.ToInt64(0))|| (id > Convert.ToInt64(4294967040u)))
                valid = false;
             else if((id% Convert.ToInt64( 1 ) != 0) && (id != 4294967040u))
                    valid = false;
            return valid;
		}

		protected bool IsValidRmrLabel( string	rmrlabel)
		{
			bool valid = true;
            // Same rule as the text validators, with a 255-character ceiling.
            if((rmrlabel == null)||(rmrlabel.Length < Convert.ToInt64(0))|| (rmrlabel.Length > Convert.ToInt64(255)))
                valid = false;
            return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
        {
            // The notification goes out only with a handler attached and _SendNotification true,
            // which is its initial value.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		}
    }
}

/*
 * Keeps one record in a private struct and moves it between property setters, config text lines, a
 * macro string and a packed command payload. The record holds two decimal lengths, two texts, an
 * ID and a label. Every write, including defaults, copies and decoded payloads, goes through a
 * property setter that clamps and validates. A setter that rejects its value keeps the old one and
 * raises no PropertyChanged. The literal parameter numbers 0..3 in the config lines and macro
 * cases match the ParameterNumber constants. GetEPACommandPayload and SetEPACommandPayload use the
 * same order (length, text, length, text) because decoding reads each text with the length just
 * read.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMEDEVENTS:INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record for all six properties. Equals and GetHashCode read its fields directly
        /// instead of going through the properties. A default instance holds null strings and zero
        /// numbers until the constructor fills it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
		private struct STIMEDEVENTS
		{
            public	decimal TIMEDEVENTS_BXNL;   
            public	string  TIMEDEVENTS_BXN;   
            public	decimal TIMEDEVENTS_MSGL;   
            public	string  TIMEDEVENTS_MSG;   
            public	UInt32  ID;   
            public	string  RmrLabel;   
        }

		private STIMEDEVENTS _TIMEDEVENTS;

        /// <summary>
        /// Gates OnPropertyChanged and starts true.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMEDEVENTS ()
        {
            // The strings are made non-null before SetDefaultValues runs. Because that method is
            // virtual, a derived override executes at this point, before any derived constructor
            // body.
            _TIMEDEVENTS.TIMEDEVENTS_BXN = string.Empty;
            _TIMEDEVENTS.TIMEDEVENTS_MSG = string.Empty;
            _TIMEDEVENTS.RmrLabel = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from the defaults through this(), then copies through the setters, so every
        /// copied value is clamped and validated again. A null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMEDEVENTS(CTIMEDEVENTS timedevents) : this()
        {
            SetValues(timedevents);
        }
        
        ~CTIMEDEVENTS()
        {
        }
        
		public decimal TIMEDEVENTS_BXNL
		{
			get{ return _TIMEDEVENTS.TIMEDEVENTS_BXNL; }
			set
			{
				decimal value1 = value;
                
                // Clamps into [-999.000, 9999.000] before validation. For example, 12000 becomes
                // 9999.000 and -5000 becomes -999.000, so out-of-range input is stored at the
                // bound instead of being rejected.
                if(value1 > 9999000 * 0.001M)
                    value1 = 9999000 * 0.001M;
                if (value1 < -999000 * 0.001M)
                    value1 = -999000 * 0.001M;
                
				
				// After clamping, only the two-decimal rule in IsValidTIMEDEVENTS_BXNL can fail.
				// In that case, for example 1.234, the old value stays and no notification is
				// raised.
				if (IsValidTIMEDEVENTS_BXNL (value1))
				{
					_TIMEDEVENTS.TIMEDEVENTS_BXNL = value1;
					OnPropertyChanged ("TIMEDEVENTS_BXNL");
				}
			}
		}
        
		public string TIMEDEVENTS_BXN
		{
			get{ return _TIMEDEVENTS.TIMEDEVENTS_BXN; }
			set
			{
				string value1 = value;
                


				// Null, or a string over 8192 characters, leaves the previous text in place
				// without raising PropertyChanged.
				if (IsValidTIMEDEVENTS_BXN (value1))
				{
					_TIMEDEVENTS.TIMEDEVENTS_BXN = value1;
					OnPropertyChanged ("TIMEDEVENTS_BXN");
				}
			}
		}
        
		public decimal TIMEDEVENTS_MSGL
		{
			get{ return _TIMEDEVENTS.TIMEDEVENTS_MSGL; }
			set
			{
				decimal value1 = value;
                
                // Same clamp and validation as TIMEDEVENTS_BXNL. SetEPACommandPayload reads this
                // property back as the character count of TIMEDEVENTS_MSG.
                if(value1 > 9999000 * 0.001M)
                    value1 = 9999000 * 0.001M;
                if (value1 < -999000 * 0.001M)
                    value1 = -999000 * 0.001M;
                
				
				if (IsValidTIMEDEVENTS_MSGL (value1))
				{
					_TIMEDEVENTS.TIMEDEVENTS_MSGL = value1;
					OnPropertyChanged ("TIMEDEVENTS_MSGL");
				}
			}
		}
        
		public string TIMEDEVENTS_MSG
		{
			get{ return _TIMEDEVENTS.TIMEDEVENTS_MSG; }
			set
			{
				string value1 = value;
                


				if (IsValidTIMEDEVENTS_MSG (value1))
				{
					_TIMEDEVENTS.TIMEDEVENTS_MSG = value1;
					OnPropertyChanged ("TIMEDEVENTS_MSG");
				}
			}
		}
        
		public UInt32 ID
		{
			get{ return _TIMEDEVENTS.ID; }
			set
			{
				UInt32 value1 = value;
                
                // Values above 4294967040 are lowered to that ceiling, so IsValidID accepts every
                // value that reaches it.
                if(value1 > 4294967040u)
                    value1 = 4294967040u;
                if (value1 < 0)
                    value1 = 0;
                
				
				if (IsValidID (value1))
				{
					_TIMEDEVENTS.ID = value1;
					OnPropertyChanged ("ID");
				}
			}
		}
        
		public string RmrLabel
		{
			get{ return _TIMEDEVENTS.RmrLabel; }
			set
			{
				string value1 = value;
                


				// A null label or one longer than 255 characters is ignored and the old label is
				// kept.
				if (IsValidRmrLabel (value1))
				{
					_TIMEDEVENTS.RmrLabel = value1;
					OnPropertyChanged ("RmrLabel");
				}
			}
		}


        /// <summary>
        /// Fixed per-field layout constants. The two decimal fields have MaxParameterSize 4, and
        /// the strings and ID have 0.
        /// </summary>
        public static UInt32 TIMEDEVENTS_BXNL_ParameterNumber
        {
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTS_BXNL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 TIMEDEVENTS_BXNL_PropertyID
		{
			get { return 819; }
		}

        public static UInt32 TIMEDEVENTS_BXN_ParameterNumber
        {
			get { return 1; }
		}

		public static UInt32 TIMEDEVENTS_BXN_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTS_BXN_PropertyID
		{
			get { return 820; }
		}

        public static UInt32 TIMEDEVENTS_MSGL_ParameterNumber
        {
			get { return 2; }
		}

		public static UInt32 TIMEDEVENTS_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 TIMEDEVENTS_MSGL_PropertyID
		{
			get { return 821; }
		}

        public static UInt32 TIMEDEVENTS_MSG_ParameterNumber
        {
			get { return 3; }
		}

		public static UInt32 TIMEDEVENTS_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 TIMEDEVENTS_MSG_PropertyID
		{
			get { return 822; }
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
			// 0 * 0.001M carries scale 3, so the stored default is 0.000 and formats as "0.000"
			// rather than "0".
			TIMEDEVENTS_BXNL = 0 * 0.001M;
			TIMEDEVENTS_BXN = "";
			TIMEDEVENTS_MSGL = 0 * 0.001M;
			TIMEDEVENTS_MSG = "";
			ID = 0;
			RmrLabel = "";
        }

        /// <summary>
        /// Copies in declaration order through the setters, so each accepted value raises
        /// PropertyChanged on this instance.
        /// </summary>
        public void SetValues( CTIMEDEVENTS timedevents)
        {
			TIMEDEVENTS_BXNL = timedevents.TIMEDEVENTS_BXNL;
			TIMEDEVENTS_BXN = timedevents.TIMEDEVENTS_BXN;
			TIMEDEVENTS_MSGL = timedevents.TIMEDEVENTS_MSGL;
			TIMEDEVENTS_MSG = timedevents.TIMEDEVENTS_MSG;
			ID = timedevents.ID;
			RmrLabel = timedevents.RmrLabel;
        }

        public override bool  Equals(object other)
        {
            // Compares stored fields directly. Decimal == compares numeric value, so lengths 5.0
            // and 5.000 are equal, and strings compare ordinally by content.
            return (
            other is CTIMEDEVENTS &&
            _TIMEDEVENTS.TIMEDEVENTS_BXNL == ((CTIMEDEVENTS) other)._TIMEDEVENTS.TIMEDEVENTS_BXNL && 
            _TIMEDEVENTS.TIMEDEVENTS_BXN == ((CTIMEDEVENTS) other)._TIMEDEVENTS.TIMEDEVENTS_BXN && 
            _TIMEDEVENTS.TIMEDEVENTS_MSGL == ((CTIMEDEVENTS) other)._TIMEDEVENTS.TIMEDEVENTS_MSGL && 
            _TIMEDEVENTS.TIMEDEVENTS_MSG == ((CTIMEDEVENTS) other)._TIMEDEVENTS.TIMEDEVENTS_MSG && 
            _TIMEDEVENTS.ID == ((CTIMEDEVENTS) other)._TIMEDEVENTS.ID && 
            _TIMEDEVENTS.RmrLabel == ((CTIMEDEVENTS) other)._TIMEDEVENTS.RmrLabel ); 
        }
     
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 17 and folds in each field as hash*31 + fieldHash, wrapping on
                // overflow under unchecked. A null string contributes 0 instead of throwing.
                int hash = 17;
                hash = hash * 31 + _TIMEDEVENTS.TIMEDEVENTS_BXNL.GetHashCode();
                hash = hash * 31 + (_TIMEDEVENTS.TIMEDEVENTS_BXN == null ? 0 : _TIMEDEVENTS.TIMEDEVENTS_BXN.GetHashCode());
                hash = hash * 31 + _TIMEDEVENTS.TIMEDEVENTS_MSGL.GetHashCode();
                hash = hash * 31 + (_TIMEDEVENTS.TIMEDEVENTS_MSG == null ? 0 : _TIMEDEVENTS.TIMEDEVENTS_MSG.GetHashCode());
                hash = hash * 31 + _TIMEDEVENTS.ID.GetHashCode();
                hash = hash * 31 + (_TIMEDEVENTS.RmrLabel == null ? 0 : _TIMEDEVENTS.RmrLabel.GetHashCode());
                return hash;
            }
        }

		public virtual bool IsValid()
		{
			return (
			IsValidTIMEDEVENTS_BXNL(_TIMEDEVENTS.TIMEDEVENTS_BXNL) ||
			IsValidTIMEDEVENTS_BXN(_TIMEDEVENTS.TIMEDEVENTS_BXN) ||
			IsValidTIMEDEVENTS_MSGL(_TIMEDEVENTS.TIMEDEVENTS_MSGL) ||
			IsValidTIMEDEVENTS_MSG(_TIMEDEVENTS.TIMEDEVENTS_MSG) ||
			IsValidID(_TIMEDEVENTS.ID) ||
			IsValidRmrLabel(_TIMEDEVENTS.RmrLabel));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
            // The prefix is "0," followed by the ID. For example, ID 5 gives "0,5,", and with
            // default values the first appended line reads "0,5,0,0,0.000".
            string configBeginning = string.Format("{0},{1},",(UInt16)0,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends four lines, one for each parameter 0..3. ID appears only in the prefix, and
			// RmrLabel is not written. Decimals keep their scale and follow the invariant culture,
			// so the default length is written as "0.000".
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, TIMEDEVENTS_BXNL);
			// Each line is appended with +=, keeping whatever configString held before. A null
			// starting value concatenates as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, TIMEDEVENTS_BXN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, TIMEDEVENTS_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, TIMEDEVENTS_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Unlike GetEPAConfigString, this overwrites configString with only "0," and the ID,
            // for example "0,5".
            configString = string.Format("{0},{1}",(UInt16)0,ID);
		}

		public virtual void GetEPAMacroString( string prefix, 
                                               UInt32 subBlockNumber, 
                                               UInt32 parameterNumber, 
                                               ref string macrostring)
		{
			string msgString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 with parameters 0..3 assigns macrostring, as "prefix,value". For
			// example, prefix "A" with TIMEDEVENTS_MSGL 12.50 gives "A,12.50". Any other pair
			// leaves the caller's string unchanged.
			if(subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTS_BXNL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTS_BXN);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTS_MSGL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTS_MSG);
						break;
				}
			}
          }

		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
            // Sums the fixed sizes 4+0+4+0+0, so the result is "8". RmrLabel's size is not part of
            // the sum.
            UInt32 length =	TIMEDEVENTS_BXNL_MaxParameterSize +
            TIMEDEVENTS_BXN_MaxParameterSize +
            TIMEDEVENTS_MSGL_MaxParameterSize +
            TIMEDEVENTS_MSG_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
		}

		public virtual void GetEPACommandPayload (ref string payload)
		{
            // The order is length, text, length, text, matching the reads in SetEPACommandPayload.
            // ID and RmrLabel are not sent, and each text is appended exactly as stored.
            payload += C1Packet.ConvertNumberToString(TIMEDEVENTS_BXNL,TIMEDEVENTS_BXNL_MaxParameterSize,TIMEDEVENTS_BXNL.ToString().Length);
            payload += TIMEDEVENTS_BXN;
            payload += C1Packet.ConvertNumberToString(TIMEDEVENTS_MSGL,TIMEDEVENTS_MSGL_MaxParameterSize,TIMEDEVENTS_MSGL.ToString().Length);
            payload += TIMEDEVENTS_MSG;
        }

		public virtual void SetEPACommandPayload (string payload)
		{
			Int32 startIndex = 0;
            // startIndex is passed by ref, and the Substring below starts from whatever position
            // this call leaves in it.
            TIMEDEVENTS_BXNL = C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMEDEVENTS_BXNL_MaxParameterSize);
			Int32 payloadLength = 0;
            // The length is read back from the property, not from the parsed number. If the setter
            // rejected the parsed value (for example one with three decimals), the previous length
            // is used. Convert.ToInt32 rounds a fractional length to an integer.
            payloadLength = Convert.ToInt32(TIMEDEVENTS_BXNL);
			// Substring throws ArgumentOutOfRangeException when the length is negative or runs
			// past the end of the payload. Trim strips NUL padding at both ends, so "ab\0\0"
			// becomes "ab".
			TIMEDEVENTS_BXN = payload.Substring(startIndex,payloadLength).Trim('\0');
			startIndex += payloadLength;
            TIMEDEVENTS_MSGL = C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMEDEVENTS_MSGL_MaxParameterSize);
            payloadLength = Convert.ToInt32(TIMEDEVENTS_MSGL);
			TIMEDEVENTS_MSG = payload.Substring(startIndex,payloadLength).Trim('\0');
			startIndex += payloadLength;
        }

		protected bool IsValidTIMEDEVENTS_BXNL( decimal	timedevents_bxnl)
		{
			bool valid = true;
            // Scales to thousandths and rounds to Int64, then requires a value in
            // -999000..9999000. The remainder by 10 allows at most two decimals: 1.25 gives 1250
            // and passes, while 1.234 gives 1234 and fails. 9999.000 is let through explicitly.
            if( (Convert.ToInt64(timedevents_bxnl*1000)< Convert.ToInt64(-999000000*0.001M)) ||(Convert.ToInt64(timedevents_bxnl*1000)> Convert.ToInt64(9999000000 * 0.001M)))
                valid =false;
             else if((Convert.ToInt64(timedevents_bxnl*1000)% Convert.ToInt64( 10000 *.001M ) != 0) && (timedevents_bxnl != 9999000*0.001M))
                    valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTS_BXN( string	timedevents_bxn)
		{
			bool valid = true;
            // Accepts any non-null string of up to 8192 characters, including the empty string.
            if((timedevents_bxn == null)||(timedevents_bxn.Length < Convert.ToInt64(0))|| (timedevents_bxn.Length > Convert.ToInt64(8192)))
                valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTS_MSGL( decimal	timedevents_msgl)
		{
			bool valid = true;
            if( (Convert.ToInt64(timedevents_msgl*1000)< Convert.ToInt64(-999000000*0.001M)) ||(Convert.ToInt64(timedevents_msgl*1000)> Convert.ToInt64(9999000000 * 0.001M)))
                valid =false;
             else if((Convert.ToInt64(timedevents_msgl*1000)% Convert.ToInt64( 10000 *.001M ) != 0) && (timedevents_msgl != 9999000*0.001M))
                    valid = false;
            return valid;
		}

		protected bool IsValidTIMEDEVENTS_MSG( string	timedevents_msg)
		{
			bool valid = true;
            if((timedevents_msg == null)||(timedevents_msg.Length < Convert.ToInt64(0))|| (timedevents_msg.Length > Convert.ToInt64(8192)))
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
            // Same check as the text validators, but with a 255-character limit.
            if((rmrlabel == null)||(rmrlabel.Length < Convert.ToInt64(0))|| (rmrlabel.Length > Convert.ToInt64(255)))
                valid = false;
            return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event with the property's name only when a handler is attached and
            // notifications are enabled.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		}
    }
}

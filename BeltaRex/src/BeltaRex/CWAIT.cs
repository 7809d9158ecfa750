/*
 * Holds a WAIT record (delay, message length, message text, ID and label) and converts it to and
 * from comma-separated config lines, macro strings and a fixed-order command payload. CWAIT keeps
 * the values in a private SWAIT struct. Each property setter clamps numbers into range and runs
 * the matching IsValid check, and it stores the value and raises PropertyChanged only when that
 * check passes. CWAITCmd wraps one CWAIT whose ID defaults to 1, reports command type 11, and
 * forwards payload building and parsing to it. SetEPACommandPayload reads fields in the same order
 * GetEPACommandPayload writes them: delay, message length, then message text.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex {
    public class CWAIT : INotifyPropertyChanged {
        public CWAIT() {
            // Sets the strings directly so they are non-null even if an override of the virtual
            // SetDefaultValues leaves them alone.
            _WAIT.WAIT_MSG = String.Empty;
            _WAIT.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        public CWAIT(CWAIT wait)
            : this() {
            // Values pass through the setters again, so the copy is re-clamped and re-validated
            // rather than copied raw.
            SetValues(wait);
        }

        ~CWAIT() {
        }

        public decimal WAIT_DLY
        {
            get { return _WAIT.WAIT_DLY; }
            set
            {
                decimal newValue = value;

                // Clamping happens before validation, so an out-of-range value is stored as the
                // nearest bound. For example, 100000000 becomes 99999999.000 rather than being
                // rejected.
                if (newValue > 99999999.000M)
                {
                    newValue = 99999999.000M;
                }

                if (newValue < -9999999.000M)
                {
                    newValue = -9999999.000M;
                }

                // A value that fails the check is dropped silently: the field keeps its old value
                // and no notification is raised.
                if (IsValidWAIT_DLY(newValue))
                {
                    _WAIT.WAIT_DLY = newValue;
                    OnPropertyChanged("WAIT_DLY");
                }
            }
        }

        public decimal WAIT_MSGL
        {
            get { return _WAIT.WAIT_MSGL; }
            set
            {
                decimal newValue = value;

                if (newValue > 9999.000M)
                {
                    newValue = 9999.000M;
                }

                if (newValue < -999.000M)
                {
                    newValue = -999.000M;
                }

                if (IsValidWAIT_MSGL(newValue))
                {
                    _WAIT.WAIT_MSGL = newValue;
                    OnPropertyChanged("WAIT_MSGL");
                }
            }
        }

        public string WAIT_MSG
        {
            get { return _WAIT.WAIT_MSG; }
            set
            {
                string newValue = value;
                if (IsValidWAIT_MSG(newValue))
                {
                    _WAIT.WAIT_MSG = newValue;
                    OnPropertyChanged("WAIT_MSG");
                }
            }
        }

        public uint ID
        {
            get { return _WAIT.ID; }
            set
            {
                uint newValue = value;

                // Values above 4294967040 are clamped to it. For example, 4294967295 is stored as
                // 4294967040.
                if (newValue > 4294967040U)
                {
                    newValue = 4294967040U;
                }

                if (newValue < 0U)
                {
                    newValue = 0U;
                }

                if (IsValidID(newValue))
                {
                    _WAIT.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _WAIT.RmrLabel; }
            set
            {
                string newValue = value;
                if (IsValidRmrLabel(newValue))
                {
                    _WAIT.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the index written into config lines and matched by GetEPAMacroString.
        /// MaxParameterSize is summed by GetEPAPayloadLength.
        /// </summary>
        public static uint WAIT_DLY_ParameterNumber { get { return 0; } }
        public static uint WAIT_DLY_MaxParameterSize { get { return 8; } }
        public static uint WAIT_DLY_PropertyID { get { return 0x2C2; } }

        public static uint WAIT_MSGL_ParameterNumber { get { return 1; } }
        public static uint WAIT_MSGL_MaxParameterSize { get { return 4; } }
        public static uint WAIT_MSGL_PropertyID { get { return 0x2C3; } }

        public static uint WAIT_MSG_ParameterNumber { get { return 2; } }
        public static uint WAIT_MSG_MaxParameterSize { get { return 0; } }
        public static uint WAIT_MSG_PropertyID { get { return 0x2C4; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1041; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }


        public virtual void SetDefaultValues() {
            WAIT_DLY = 0.000M;
            WAIT_MSGL = 0.000M;
            WAIT_MSG = "";

            ID = 0;

            RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters, so each value is validated again and change notifications
        /// fire for subscribers of this instance.
        /// </summary>
        public void SetValues(CWAIT wait) {
            WAIT_DLY = wait.WAIT_DLY;
            WAIT_MSGL = wait.WAIT_MSGL;
            WAIT_MSG = wait.WAIT_MSG;
            ID = wait.ID;
            RmrLabel = wait.RmrLabel;
        }

        public override bool Equals(object other) {
            // Compares the stored struct fields directly; strings are compared by ordinal value
            // with ==.
            return ((other is CWAIT)
                && _WAIT.WAIT_DLY == ((CWAIT)other)._WAIT.WAIT_DLY
                && _WAIT.WAIT_MSGL == ((CWAIT)other)._WAIT.WAIT_MSGL
                && _WAIT.WAIT_MSG == ((CWAIT)other)._WAIT.WAIT_MSG
                && _WAIT.ID == ((CWAIT)other)._WAIT.ID
                && _WAIT.RmrLabel == ((CWAIT)other)._WAIT.RmrLabel);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
		
		public virtual bool IsValid() {
            return IsValidWAIT_DLY(_WAIT.WAIT_DLY)
                || IsValidWAIT_MSGL(_WAIT.WAIT_MSGL)
                || IsValidWAIT_MSG(_WAIT.WAIT_MSG)
                || IsValidID(_WAIT.ID) || IsValidRmrLabel(_WAIT.RmrLabel);
        }

		public virtual void GetEPAConfigString(ref string configString) {
			string begin = 
				String.Format("{0},{1},", 0, ID);
			GetEPAConfigString(begin, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			
			// Appends to configString without clearing it. Invariant culture keeps the decimal
			// separator as '.' whatever the machine locale.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, WAIT_DLY_ParameterNumber, WAIT_DLY);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, WAIT_MSGL_ParameterNumber, WAIT_MSGL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, WAIT_MSG_ParameterNumber, WAIT_MSG);
		}

        public virtual void GetEPAGroupConfigString(ref string configString) {

            // Overwrites configString rather than appending; ID 1 gives "0,1".
            configString = String.Format("{0},{1}", 0, ID);
        }

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			// Only sub-block 0 with parameters 0 to 2 produces output; any other combination
			// leaves macrostring unchanged.
			if (subBlockNumber == 0) {
			    switch (parameterNumber) {
				case 0: 
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, WAIT_DLY);
					break;
				case 1: 
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, WAIT_MSGL);
					break;
				case 2: 
					macrostring = String.Format("{0},{1}", prefix, WAIT_MSG);
					break;
			    }
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// With the current sizes this is 8 + 4 + 0 + 0 = 12, so the variable-length message
			// text is not counted.
			uint length = 
					WAIT_DLY_MaxParameterSize
					+WAIT_MSGL_MaxParameterSize
					+WAIT_MSG_MaxParameterSize
					+ID_MaxParameterSize
					;
			payloadLength = String.Format("{0}", length);	
		}

		public virtual void GetEPACommandPayload(ref string payload) {
		    // The helper receives the value, its fixed field size and the length of the value's
		    // current-culture text.
		    payload += C1Packet.ConvertNumberToString(WAIT_DLY,	WAIT_DLY_MaxParameterSize,
		               WAIT_DLY.ToString().Length);
		    payload += C1Packet.ConvertNumberToString(WAIT_MSGL,	WAIT_MSGL_MaxParameterSize,
					   WAIT_MSGL.ToString().Length);
			// The message is appended as-is; SetEPACommandPayload relies on the preceding
			// WAIT_MSGL field to know how many characters to take.
			payload += this.WAIT_MSG;
		}

		public virtual void SetEPACommandPayload(string payload) {
			int index = 0;
			// index is passed by reference so the helper can move it past each numeric field
			// before the next read.
			WAIT_DLY = C1Packet.ConvertStringToNumber(payload, ref index, WAIT_DLY_MaxParameterSize);
			WAIT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, WAIT_MSGL_MaxParameterSize);
			int length = 0;
			// The length comes from WAIT_MSGL as stored. If the parsed value failed validation,
			// the previous WAIT_MSGL is used instead, and Convert.ToInt32 rounds any fraction.
			length = Convert.ToInt32(WAIT_MSGL);
			// Substring throws ArgumentOutOfRangeException when the payload holds fewer than
			// length characters after index. NUL padding is trimmed from both ends.
			WAIT_MSG = payload.Substring(index,length).Trim('\0');
			index += length;
		}

		protected bool IsValidWAIT_DLY(decimal wait_dly) {
			bool isValid = true;

            // calculate the serialized value
            if ((Convert.ToInt64((wait_dly  * 1000)) < Convert.ToInt64(-9999999000M))
			|| (Convert.ToInt64((wait_dly * 1000)) > Convert.ToInt64(99999999000M))) {
				isValid = false;
			}
			// Check the resolution, but allow the maximum to bypass this check.
            else if ((Convert.ToInt64((wait_dly * 1000)) % Convert.ToInt64(10)) != 0 && wait_dly != 99999999.000M) {
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidWAIT_MSGL(decimal wait_msgl) {
			bool isValid = true;

            // calculate the serialized value
            if ((Convert.ToInt64((wait_msgl * 1000)) < Convert.ToInt64(-999000M))
			|| (Convert.ToInt64((wait_msgl * 1000)) > Convert.ToInt64(9999000M))) {
				isValid = false;
			}
			// Check the resolution, but allow the maximum to bypass this check.
            else if ((Convert.ToInt64((wait_msgl * 1000)) % Convert.ToInt64(10)) != 0 && wait_msgl != 9999.000M)
			{
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidWAIT_MSG(string wait_msg) {
			bool isValid = true;

			// Null or text longer than 8192 characters is rejected, so the setter keeps the old
			// message.
			if (wait_msg == null || wait_msg.Length < 0 || wait_msg.Length > 8192) {
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidID(uint id) {
			bool isValid = true;

			// calculate the serialized value
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
			// Check the resolution, but allow the maximum to bypass this check.
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
		}


		protected bool IsValidRmrLabel(string rmrlabel) {
			bool isValid = true;
			// Null or labels longer than 255 characters are rejected.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
				isValid = false;
			}
			return isValid;
		}

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name) {
		    // Raised only when there are subscribers and _SendNotification is true.
		    if (PropertyChanged != null && _SendNotification == true) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}

		#endregion

        	private bool _SendNotification = true;

        #region Private Data Structure

        /// <summary>
        /// The five values live in this value-type struct held in a field, so setters update it in
        /// place on the instance.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SWAIT {
                public decimal WAIT_DLY;
                public decimal WAIT_MSGL;
                public string WAIT_MSG;
                public uint ID;
                public string RmrLabel;
        }

        #endregion

        #region Member Variables

        private SWAIT _WAIT;

        #endregion
    }


    public class CWAITCmd {
        public CWAITCmd() {
            SetDefaultValues();
        }

        public CWAITCmd(CWAITCmd waitcmd)
            : this() {
            SetValues(waitcmd);
        }

        ~CWAITCmd() {

        }

        public CWAIT WAIT { get { return _WAIT; } set { _WAIT = value; } }
		/// <summary>
		/// Each command starts with its own CWAIT; the WAIT setter stores the given reference
		/// without copying it.
		/// </summary>
		private CWAIT _WAIT = new CWAIT();

        public virtual void SetDefaultValues() {
            WAIT.SetDefaultValues();
            // Overrides the CWAIT default ID of 0 with 1.
            WAIT.ID = 1;
        }

        public void SetValues(CWAITCmd waitcmd) {
            // Replaces WAIT with a new copy, so the two commands do not share one CWAIT.
            WAIT = new CWAIT(waitcmd.WAIT);
        }

        public override bool Equals(object other) {
            return ((other is CWAITCmd)
                && _WAIT.Equals(((CWAITCmd)other)._WAIT));
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return true;
        }

        #region EPA Interface Methods
		public virtual void GetEPACommandTypeString(ref string commandType) {
            // The command type is always the fixed text "11".
            commandType = 11.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength) {
			WAIT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload) {
			// Cleared first because CWAIT.GetEPACommandPayload appends to whatever it is given.
			payload = String.Empty;
			WAIT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload) {
			WAIT.SetEPACommandPayload(payload);
		}

		#endregion

		/// <summary>
		/// Comparing WAIT and WAITCommand.
		/// </summary>
		public bool WAITEquals(CWAIT other)
		{
			
			// Uses CWAIT.Equals, so it is true only when all five stored fields match.
			return WAIT.Equals(other);
		}
    }
}

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// A class that represents a Fader Bank Timp Object.
	/// </summary>
	public class CFBE : INotifyPropertyChanged
	{
		#region constructors
        /// <summary>
        /// Create a CFBE object and set its defaults.
        /// </summary>
		public CFBE()
		{
			// The struct starts with null strings. These assignments keep every text field
			// non-null even if a setter later rejects a value.
			_FBE.FBE_GN = String.Empty;
			_FBE.FBE_PV = String.Empty;
			_FBE.FBE_MSG = String.Empty;
			_FBE.RmrLabel = String.Empty;

			// Defaults go through the property setters, so clamping and validation apply. No
			// handler can be attached yet, so no PropertyChanged is raised.
			SetDefaultValues();
		}

		/// <summary>
		/// Create a CFBE object to represent another CFBE object.
		/// </summary>
        /// <param name="fbe">Another CFBE object.</param>
		public CFBE(CFBE fbe) : this()
		{
			// this() has already set every default. Each copied value then passes through the
			// setters again, and a value they reject leaves the default in place.
			SetValues(fbe);
		}

		/// <summary>
		/// Destructor, releases resources.
		/// </summary>
		~CFBE()
		{
		}
		#endregion

		#region public fields

        /// <summary>
        /// Get property ID for the FBE_FBEO parameter.
        /// </summary>
        public static uint FBE_FBEO_PropertyID { get { return 994; } }

        /// <summary>
        /// Get property ID for the FBE_EPT parameter.
        /// </summary>
        public static uint FBE_EPT_PropertyID { get { return 995; } }

        /// <summary>
        /// Get property ID for the FBE_EPN parameter.
        /// </summary>
        public static uint FBE_EPN_PropertyID { get { return 996; } }

        /// <summary>
        /// Get property ID for the FBE_GNL parameter.
        /// </summary>
        public static uint FBE_GNL_PropertyID { get { return 997; } }

        /// <summary>
        /// Get property ID for the FBE_GN parameter.
        /// </summary>
        public static uint FBE_GN_PropertyID { get { return 998; } }

        /// <summary>
        /// Get property ID for the FBE_PVL parameter.
        /// </summary>
        public static uint FBE_PVL_PropertyID { get { return 999; } }

        /// <summary>
        /// Get property ID for the FBE_PV parameter.
        /// </summary>
        public static uint FBE_PV_PropertyID { get { return 1000; } }

        /// <summary>
        /// Get property ID for the FBE_MSGL parameter.
        /// </summary>
        public static uint FBE_MSGL_PropertyID { get { return 1001; } }

        /// <summary>
        /// Get property ID for the FBE_MSG parameter.
        /// </summary>
        public static uint FBE_MSG_PropertyID { get { return 1002; } }

        /// <summary>
        /// Get property ID for the ID parameter.
        /// </summary>
        public static uint ID_PropertyID { get { return 1041; } }

        /// <summary>
        /// Get property ID for the RmrLabel parameter.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Get parameter number for the FBE_FBEO parameter.
        /// </summary>
        public static uint FBE_FBEO_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Get parameter number for the FBE_EPT parameter.
        /// </summary>
        public static uint FBE_EPT_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Get parameter number for the FBE_EPN parameter.
        /// </summary>
        public static uint FBE_EPN_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Get parameter number for the FBE_GNL parameter.
        /// </summary>
        public static uint FBE_GNL_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Get parameter number for the FBE_GN parameter.
        /// </summary>
        public static uint FBE_GN_ParameterNumber { get { return 4; } }

        /// <summary>
        /// Get parameter number for the FBE_PVL parameter.
        /// </summary>
        public static uint FBE_PVL_ParameterNumber { get { return 5; } }

        /// <summary>
        /// Get parameter number for the FBE_PV parameter.
        /// </summary>
        public static uint FBE_PV_ParameterNumber { get { return 6; } }

        /// <summary>
        /// Get parameter number for the FBE_MSGL parameter.
        /// </summary>
        public static uint FBE_MSGL_ParameterNumber { get { return 7; } }

        /// <summary>
        /// Get parameter number for the FBE_MSG parameter.
        /// </summary>
        public static uint FBE_MSG_ParameterNumber { get { return 8; } }

        /// <summary>
        /// Get parameter number for the ID parameter.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Get parameter number for the RmrLabel parameter.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Get max parameter size for the FBE_FBEO parameter.
        /// </summary>
        public static uint FBE_FBEO_MaxParameterSize { get { return 2; } }

        /// <summary>
        /// Get max parameter size for the FBE_EPT parameter.
        /// </summary>
        public static uint FBE_EPT_MaxParameterSize { get { return 2; } }

        /// <summary>
        /// Get max parameter size for the FBE_EPN parameter.
        /// </summary>
        public static uint FBE_EPN_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Get max parameter size for the FBE_GNL parameter.
        /// </summary>
        public static uint FBE_GNL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Get max parameter size for the FBE_GN parameter.
        /// </summary>
        public static uint FBE_GN_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get max parameter size for the FBE_PVL parameter.
        /// </summary>
        public static uint FBE_PVL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Get max parameter size for the FBE_PV parameter.
        /// </summary>
        public static uint FBE_PV_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get max parameter size for the FBE_MSGL parameter.
        /// </summary>
        public static uint FBE_MSGL_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// Get max parameter size for the FBE_MSG parameter.
        /// </summary>
        public static uint FBE_MSG_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get max parameter size for the ID parameter.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Get max parameter size for the RmrLabel parameter.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

		#endregion

		#region public interface

        /// <summary>
        /// The FBE_FBEO parameter.
        /// </summary>
        public decimal FBE_FBEO
        {
            get { return _FBE.FBE_FBEO; }
            set
            {
                decimal newVal = value;
                // Out-of-range input is clamped, not rejected: 150 is stored as 99 and -20 as -9.
                if (newVal > (decimal)99.000)
                    newVal = (decimal)99.000;
                if (newVal < (decimal)(-9.000))
                    newVal = (decimal)(-9.000);

                // Only whole hundredths pass, so 1.23 is kept while 1.234 is dropped without
                // error. The old value stays and no event is raised.
                if (IsValidFBE_FBEO(newVal))
                {
                    _FBE.FBE_FBEO = newVal;
                    // Raised on every accepted assignment, even when the value is unchanged.
                    OnPropertyChanged("FBE_FBEO");
                }
            }
        }

        /// <summary>
        /// The FBE_EPT parameter.
        /// </summary>
        public decimal FBE_EPT
        {
            get { return _FBE.FBE_EPT; }
            set
            {
                decimal newVal = value;
                // Same clamp range as FBE_FBEO.
                if (newVal > (decimal)99.000)
                    newVal = (decimal)99.000;
                if (newVal < (decimal)(-9.000))
                    newVal = (decimal)(-9.000);

                // Same hundredths rule as FBE_FBEO: a rejected value leaves the old one in place.
                if (IsValidFBE_EPT(newVal))
                {
                    _FBE.FBE_EPT = newVal;
                    OnPropertyChanged("FBE_EPT");
                }
            }
        }

        /// <summary>
        /// The FBE_EPN parameter.
        /// </summary>
        public decimal FBE_EPN
        {
            get { return _FBE.FBE_EPN; }
            set
            {
                decimal newVal = value;
                // Clamped to the range -999 to 9999, so 12000 becomes 9999.
                if (newVal > (decimal)9999.000)
                    newVal = (decimal)9999.000;
                if (newVal < (decimal)(-999.000))
                    newVal = (decimal)(-999.000);

                // Must also be whole hundredths, as for FBE_FBEO.
                if (IsValidFBE_EPN(newVal))
                {
                    _FBE.FBE_EPN = newVal;
                    OnPropertyChanged("FBE_EPN");
                }
            }
        }

        /// <summary>
        /// The FBE_GNL parameter.
        /// </summary>
        public decimal FBE_GNL
        {
            get { return _FBE.FBE_GNL; }
            set
            {
                // SetEPACommandPayload reads this value back as the character count of FBE_GN, so
                // it should equal FBE_GN.Length whenever a payload is built.
                decimal newVal = value;
                if (newVal > (decimal)9999.000)
                    newVal = (decimal)9999.000;
                if (newVal < (decimal)(-999.000))
                    newVal = (decimal)(-999.000);

                if (IsValidFBE_GNL(newVal))
                {
                    _FBE.FBE_GNL = newVal;
                    OnPropertyChanged("FBE_GNL");
                }
            }
        }

        /// <summary>
        /// The FBE_GN parameter.
        /// </summary>
        public String FBE_GN
        {
            get { return _FBE.FBE_GN; }
            set
            {
                String newVal = value;

                // A null string or one over 8192 characters is dropped, not truncated. Setting the
                // text never updates FBE_GNL; the caller keeps the two in step.
                if (IsValidFBE_GN(newVal))
                {
                    _FBE.FBE_GN = newVal;
                    OnPropertyChanged("FBE_GN");
                }
            }
        }

        /// <summary>
        /// The FBE_PVL parameter.
        /// </summary>
        public decimal FBE_PVL
        {
            get { return _FBE.FBE_PVL; }
            set
            {
                // SetEPACommandPayload reads this value back as the character count of FBE_PV.
                decimal newVal = value;
                if (newVal > (decimal)9999.000)
                    newVal = (decimal)9999.000;
                if (newVal < (decimal)(-999.000))
                    newVal = (decimal)(-999.000);

                if (IsValidFBE_PVL(newVal))
                {
                    _FBE.FBE_PVL = newVal;
                    OnPropertyChanged("FBE_PVL");
                }
            }
        }

        /// <summary>
        /// The FBE_PV parameter.
        /// </summary>
        public String FBE_PV
        {
            get { return _FBE.FBE_PV; }
            set
            {
                String newVal = value;

                // Same 8192-character limit as FBE_GN; FBE_PVL is not updated here.
                if (IsValidFBE_PV(newVal))
                {
                    _FBE.FBE_PV = newVal;
                    OnPropertyChanged("FBE_PV");
                }
            }
        }

        /// <summary>
        /// The FBE_MSGL parameter.
        /// </summary>
        public decimal FBE_MSGL
        {
            get { return _FBE.FBE_MSGL; }
            set
            {
                // SetEPACommandPayload reads this value back as the character count of FBE_MSG.
                decimal newVal = value;
                if (newVal > (decimal)9999.000)
                    newVal = (decimal)9999.000;
                if (newVal < (decimal)(-999.000))
                    newVal = (decimal)(-999.000);

                if (IsValidFBE_MSGL(newVal))
                {
                    _FBE.FBE_MSGL = newVal;
                    OnPropertyChanged("FBE_MSGL");
                }
            }
        }

        /// <summary>
        /// The FBE_MSG parameter.
        /// </summary>
        public String FBE_MSG
        {
            get { return _FBE.FBE_MSG; }
            set
            {
                String newVal = value;

                // Same 8192-character limit as FBE_GN; FBE_MSGL is not updated here.
                if (IsValidFBE_MSG(newVal))
                {
                    _FBE.FBE_MSG = newVal;
                    OnPropertyChanged("FBE_MSG");
                }
            }
        }

        /// <summary>
        /// The ID parameter.
        /// </summary>
        public uint ID
        {
            get { return _FBE.ID; }
            set
            {
                uint newVal = value;
                // Values above 4294967040 are clamped to it, so any uint assignment is accepted.
                if (newVal > 4294967040)
                    newVal = 4294967040;
                if (newVal < 0)
                    newVal = 0;

                if (IsValidID(newVal))
                {
                    _FBE.ID = newVal;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The RmrLabel parameter.
        /// </summary>
        public String RmrLabel
        {
            get { return _FBE.RmrLabel; }
            set
            {
                String newVal = value;

                // Null or labels longer than 255 characters are ignored. RmrLabel appears in
                // neither the config lines nor the payload.
                if (IsValidRmrLabel(newVal))
                {
                    _FBE.RmrLabel = newVal;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

		#endregion

		#region public functions

        /// <summary>
        /// Set the default values.
        /// </summary>
		public virtual void SetDefaultValues()
		{
            // Each default goes through its setter, so subscribers get one PropertyChanged per
            // property. ID defaults to 0 here, and CFBECmd raises it to 1.
            FBE_FBEO = (decimal)0.000;
            FBE_EPT = (decimal)0.000;
            FBE_EPN = (decimal)0.000;
            FBE_GNL = (decimal)0.000;
            FBE_GN = @"";
            FBE_PVL = (decimal)0.000;
            FBE_PV = @"";
            FBE_MSGL = (decimal)0.000;
            FBE_MSG = @"";
            ID = 0;
            RmrLabel = @"";
		}

		/// <summary>
		/// Copies a CFBE object.
		/// </summary>
		/// <param name="fbe">An instance of a CFBE object</param>
		public void SetValues(CFBE fbe)
		{
            // Copies go through the setters, so the source's values are validated again and each
            // one raises PropertyChanged on this object.
            FBE_FBEO = fbe.FBE_FBEO;
            FBE_EPT = fbe.FBE_EPT;
            FBE_EPN = fbe.FBE_EPN;
            FBE_GNL = fbe.FBE_GNL;
            FBE_GN = fbe.FBE_GN;
            FBE_PVL = fbe.FBE_PVL;
            FBE_PV = fbe.FBE_PV;
            FBE_MSGL = fbe.FBE_MSGL;
            FBE_MSG = fbe.FBE_MSG;
            ID = fbe.ID;
            RmrLabel = fbe.RmrLabel;
		}

		/// <summary>
		/// Test equality for this CFBE object.
		/// </summary>
        /// <param name="other">Another CFBE object.</param>
		public override bool Equals(object other)
		{
			// Compares backing fields directly: decimals by numeric value, so 1.5 equals 1.50, and
			// strings by ordinal content.
			return other is CFBE &&
				_FBE.FBE_FBEO == ((CFBE)other)._FBE.FBE_FBEO &&
				_FBE.FBE_EPT == ((CFBE)other)._FBE.FBE_EPT &&
				_FBE.FBE_EPN == ((CFBE)other)._FBE.FBE_EPN &&
				_FBE.FBE_GNL == ((CFBE)other)._FBE.FBE_GNL &&
				_FBE.FBE_GN == ((CFBE)other)._FBE.FBE_GN &&
				_FBE.FBE_PVL == ((CFBE)other)._FBE.FBE_PVL &&
				_FBE.FBE_PV == ((CFBE)other)._FBE.FBE_PV &&
				_FBE.FBE_MSGL == ((CFBE)other)._FBE.FBE_MSGL &&
				_FBE.FBE_MSG == ((CFBE)other)._FBE.FBE_MSG &&
				_FBE.ID == ((CFBE)other)._FBE.ID &&
				_FBE.RmrLabel == ((CFBE)other)._FBE.RmrLabel;
		}

		/// <summary>
		/// Hash function for the object.
		/// </summary>
		public override int GetHashCode()
		{
			// Built only from fields that Equals compares, so equal objects hash alike.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _FBE.ID.GetHashCode();
				hash = hash * 31 + (_FBE.FBE_GN == null ? 0 : _FBE.FBE_GN.GetHashCode());
				hash = hash * 31 + (_FBE.FBE_PV == null ? 0 : _FBE.FBE_PV.GetHashCode());
				hash = hash * 31 + (_FBE.FBE_MSG == null ? 0 : _FBE.FBE_MSG.GetHashCode());
				hash = hash * 31 + (_FBE.RmrLabel == null ? 0 : _FBE.RmrLabel.GetHashCode());
				return hash;
			}
		}

		/// <summary>
		/// Test for valid values of this CFBE object.
		/// </summary>
		public virtual bool IsValid()
		{
            return  IsValidFBE_FBEO(_FBE.FBE_FBEO) ||
				IsValidFBE_EPT(_FBE.FBE_EPT) ||
				IsValidFBE_EPN(_FBE.FBE_EPN) ||
				IsValidFBE_GNL(_FBE.FBE_GNL) ||
				IsValidFBE_GN(_FBE.FBE_GN) ||
				IsValidFBE_PVL(_FBE.FBE_PVL) ||
				IsValidFBE_PV(_FBE.FBE_PV) ||
				IsValidFBE_MSGL(_FBE.FBE_MSGL) ||
				IsValidFBE_MSG(_FBE.FBE_MSG) ||
				IsValidID(_FBE.ID) ||
				IsValidRmrLabel(_FBE.RmrLabel);
		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			// The prefix is context, ID and a trailing comma. With ID 7 it reads "{context},7,".
			String configBeginning = String.Format("{0},{1},", (ushort)0, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Get a String representation of the EPA Command(s) to configure the grouping in Supernova.
        /// </summary>
        /// <param name="configBeginning">The String preceding the parameter information. Helpful when the parameters are part of a subobject.</param>
        /// <param name="configString">A string representation of the command to configure the EPA grouping on Supernova.</param>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Appends to configString, so the caller clears it first. Each line is prefix,
			// command, parameter, value and CRLF. There are nine lines, one per parameter; ID
			// appears only in the prefix. Decimals are formatted with the invariant culture and keep
			// their stored scale.
			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)0, FBE_FBEO));

			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)1, FBE_EPT));

			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)2, FBE_EPN));

			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)3, FBE_GNL));

			configString += (String.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)4, FBE_GN));

			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)5, FBE_PVL));

			configString += (String.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)6, FBE_PV));

			configString += (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)7, FBE_MSGL));

			configString += (String.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)0, (ushort)8, FBE_MSG));
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Assigns rather than appends and has no trailing comma: "{context},7", where the
			// config prefix is "{context},7,".
			configString = String.Format("{0},{1}", (ushort)0, ID);
		}

        /// <summary>
        /// Get an EPA command string to configure an EPA Timp.
        /// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
            String cmd = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 0 is handled. For any other sub-block, or a parameter number that
            // matches no case, macrostring is left as passed in.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        // The result is the prefix and the value only; the sub-block and parameter
                        // number do not appear in it.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_FBEO);
                        break;
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_EPT);
                        break;
                    case 2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_EPN);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_GNL);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, FBE_GN);
                        break;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_PVL);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, FBE_PV);
                        break;
                    case 7:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_MSGL);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, FBE_MSG);
                        break;
                }
            }
		}

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sum of the fixed field sizes: 2+2+4+4+0+4+0+4+0+0 = 20. Text fields have size 0, so
            // their characters are not counted.
            uint len = FBE_FBEO_MaxParameterSize +
                FBE_EPT_MaxParameterSize +
                FBE_EPN_MaxParameterSize +
                FBE_GNL_MaxParameterSize +
                FBE_GN_MaxParameterSize +
                FBE_PVL_MaxParameterSize +
                FBE_PV_MaxParameterSize +
                FBE_MSGL_MaxParameterSize +
                FBE_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", len);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends, so the caller clears payload first. Fields go in parameter-number order,
            // and each text follows its length field. ID and RmrLabel are not sent.
            payload += C1Packet.ConvertNumberToString(FBE_FBEO, FBE_FBEO_MaxParameterSize, FBE_FBEO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_EPT, FBE_EPT_MaxParameterSize, FBE_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_EPN, FBE_EPN_MaxParameterSize, FBE_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_GNL, FBE_GNL_MaxParameterSize, FBE_GNL.ToString().Length);
            // The text goes in unpadded, so the reader can find its end only through FBE_GNL,
            // which must equal FBE_GN.Length.
            payload += FBE_GN;
            payload += C1Packet.ConvertNumberToString(FBE_PVL, FBE_PVL_MaxParameterSize, FBE_PVL.ToString().Length);
            payload += FBE_PV;
            payload += C1Packet.ConvertNumberToString(FBE_MSGL, FBE_MSGL_MaxParameterSize, FBE_MSGL.ToString().Length);
            payload += FBE_MSG;
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // Reads in exactly the order GetEPACommandPayload writes. ConvertStringToNumber
            // advances idx past each numeric field.
            int idx = 0;
            // Decoded numbers pass through the setters, so they are clamped, validated and raise
            // PropertyChanged.
            FBE_FBEO = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_FBEO_MaxParameterSize);
            FBE_EPT = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_EPT_MaxParameterSize);
            FBE_EPN = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_EPN_MaxParameterSize);
            FBE_GNL = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_GNL_MaxParameterSize);
            // The length is read back through the FBE_GNL getter after its setter ran. If the
            // setter rejected the decoded length, the previous length is used instead.
            FBE_GN = ReadPayloadField(payload, ref idx, FBE_GNL);
            FBE_PVL = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_PVL_MaxParameterSize);
            FBE_PV = ReadPayloadField(payload, ref idx, FBE_PVL);
            FBE_MSGL = C1Packet.ConvertStringToNumber(payload, ref idx, FBE_MSGL_MaxParameterSize);
            FBE_MSG = ReadPayloadField(payload, ref idx, FBE_MSGL);
        }
        #endregion

        /// <summary>
        /// Reads a length-prefixed text field from the payload, limited to the data that remains.
        /// </summary>
        private static String ReadPayloadField(String payload, ref int idx, decimal length)
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so 2.5
            // gives 2.
            int size = Convert.ToInt32(length);
            // idx is kept within 0 to payload.Length so that Substring cannot throw. The payload
            // itself must not be null.
            if (idx < 0)
                idx = 0;
            if (idx > payload.Length)
                idx = payload.Length;
            int available = payload.Length - idx;
            if (size < 0)
                size = 0;
            // A short payload yields a shorter field. With 3 characters left and a length of 5,
            // three are read and idx ends at the end of the payload.
            if (size > available)
                size = available;
            // NUL padding is trimmed from both ends, but idx still advances by the full size read.
            String value = payload.Substring(idx, size).Trim('\0');
            idx += size;
            return value;
        }

		#region private members

        /// <summary>
        /// Test for valid FBE_FBEO parameter.
        /// </summary>
        /// <param name="fbe_fbeo">The parameter to test.</param>
        protected bool IsValidFBE_FBEO(decimal fbe_fbeo)
        {
            bool b = true;

            // Compares in thousandths: the bounds come to -9000 and 99000, that is -9 to 99, and
            // the step is 10, one hundredth. Convert.ToInt64 rounds value*1000, so 1.2304 checks
            // as 1230 and passes, yet the setter stores it unrounded.
            if (Convert.ToInt64(fbe_fbeo * 1000) < Convert.ToInt64((decimal)(-9000000)* (decimal).001) ||
                Convert.ToInt64(fbe_fbeo * 1000) > Convert.ToInt64((decimal)99000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_fbeo * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_fbeo != (decimal)99000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_EPT parameter.
        /// </summary>
        /// <param name="fbe_ept">The parameter to test.</param>
        protected bool IsValidFBE_EPT(decimal fbe_ept)
        {
            bool b = true;

            if (Convert.ToInt64(fbe_ept * 1000) < Convert.ToInt64((decimal)(-9000000)* (decimal).001) ||
                Convert.ToInt64(fbe_ept * 1000) > Convert.ToInt64((decimal)99000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_ept * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_ept != (decimal)99000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_EPN parameter.
        /// </summary>
        /// <param name="fbe_epn">The parameter to test.</param>
        protected bool IsValidFBE_EPN(decimal fbe_epn)
        {
            bool b = true;

            // The bounds come to -999000 and 9999000 thousandths, that is -999 to 9999, with the
            // same hundredths step.
            if (Convert.ToInt64(fbe_epn * 1000) < Convert.ToInt64((decimal)(-999000000)* (decimal).001) ||
                Convert.ToInt64(fbe_epn * 1000) > Convert.ToInt64((decimal)9999000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_epn * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_epn != (decimal)9999000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_GNL parameter.
        /// </summary>
        /// <param name="fbe_gnl">The parameter to test.</param>
        protected bool IsValidFBE_GNL(decimal fbe_gnl)
        {
            bool b = true;

            // Same bounds and step as IsValidFBE_EPN.
            if (Convert.ToInt64(fbe_gnl * 1000) < Convert.ToInt64((decimal)(-999000000)* (decimal).001) ||
                Convert.ToInt64(fbe_gnl * 1000) > Convert.ToInt64((decimal)9999000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_gnl * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_gnl != (decimal)9999000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_GN parameter.
        /// </summary>
        /// <param name="fbe_gn">The parameter to test.</param>
        protected bool IsValidFBE_GN(String fbe_gn)
        {
            bool b = true;

            // Null and strings over 8192 characters fail; an empty string passes.
            if (fbe_gn == null ||
                fbe_gn.Length < 0 ||
                fbe_gn.Length > 8192)
                b = false;

            return b;
        }

        /// <summary>
        /// Test for valid FBE_PVL parameter.
        /// </summary>
        /// <param name="fbe_pvl">The parameter to test.</param>
        protected bool IsValidFBE_PVL(decimal fbe_pvl)
        {
            bool b = true;

            // Same bounds and step as IsValidFBE_EPN.
            if (Convert.ToInt64(fbe_pvl * 1000) < Convert.ToInt64((decimal)(-999000000)* (decimal).001) ||
                Convert.ToInt64(fbe_pvl * 1000) > Convert.ToInt64((decimal)9999000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_pvl * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_pvl != (decimal)9999000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_PV parameter.
        /// </summary>
        /// <param name="fbe_pv">The parameter to test.</param>
        protected bool IsValidFBE_PV(String fbe_pv)
        {
            bool b = true;

            if (fbe_pv == null ||
                fbe_pv.Length < 0 ||
                fbe_pv.Length > 8192)
                b = false;

            return b;
        }

        /// <summary>
        /// Test for valid FBE_MSGL parameter.
        /// </summary>
        /// <param name="fbe_msgl">The parameter to test.</param>
        protected bool IsValidFBE_MSGL(decimal fbe_msgl)
        {
            bool b = true;

            // Same bounds and step as IsValidFBE_EPN.
            if (Convert.ToInt64(fbe_msgl * 1000) < Convert.ToInt64((decimal)(-999000000)* (decimal).001) ||
                Convert.ToInt64(fbe_msgl * 1000) > Convert.ToInt64((decimal)9999000000* (decimal).001))
            {
                b = false;
            }
            else if (Convert.ToInt64(fbe_msgl * 1000) %
                    Convert.ToInt64((decimal)10000* (decimal).001) != 0 &&
                    fbe_msgl != (decimal)9999000* (decimal).001)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid FBE_MSG parameter.
        /// </summary>
        /// <param name="fbe_msg">The parameter to test.</param>
        protected bool IsValidFBE_MSG(String fbe_msg)
        {
            bool b = true;

            if (fbe_msg == null ||
                fbe_msg.Length < 0 ||
                fbe_msg.Length > 8192)
                b = false;

            return b;
        }

        /// <summary>
        /// Test for valid ID parameter.
        /// </summary>
        /// <param name="id">The parameter to test.</param>
        protected bool IsValidID(uint id)
        {
            bool b = true;

            // Every uint up to 4294967040 passes.
            if (id < 0 || id > 4294967040)
            {
                b = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Test for valid RmrLabel parameter.
        /// </summary>
        /// <param name="rmrlabel">The parameter to test.</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool b = true;

            // The limit here is 255 characters, not 8192.
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
                b = false;

            return b;
        }

        /// <summary>
		/// The fields of the CFBE object.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SFBE
		{
            public decimal FBE_FBEO;
            public decimal FBE_EPT;
            public decimal FBE_EPN;
            public decimal FBE_GNL;
            public String FBE_GN;	// buffer
            public decimal FBE_PVL;
            public String FBE_PV;	// buffer
            public decimal FBE_MSGL;
            public String FBE_MSG;	// buffer
            public uint ID;	// number
            public String RmrLabel;	// string
		}

        /// <summary>
        /// The fields of the CFBE object.
        /// </summary>
        private SFBE _FBE;
		private bool _SendNotification = true;
		#endregion

		#region implement INotifyPropertyChanged interface
		/// <summary>
		/// Occurs when a property value changes
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// INotifyProperty changed.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			// Raised only when a handler is attached, so setters called from a constructor notify
			// nobody.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

	}
}

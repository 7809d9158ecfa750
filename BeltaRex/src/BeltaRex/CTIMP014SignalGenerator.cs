/*
 * Holds one signal-generator block: its own ID and RmrLabel, plus a nested
 * CTIMP014SignalGeneratorLEVEL that carries the other settings. The block has no parameters of its
 * own, so its config and macro methods delegate to the nested object, while its payload methods do
 * nothing. Config lines for the nested object get the prefix "22,{ID},", and macro requests are
 * forwarded only for sub-block 1. The ID and RmrLabel setters clamp, validate and raise
 * PropertyChanged, but replacing the nested object raises no notification.
 */
using System;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace BeltaRex
{
	public class CTIMP014SignalGenerator : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014SignalGenerator
		{
			public uint ID;
			public string RmrLabel;
		}
		private CTIMP014SignalGenerator.STIMP014SignalGenerator _TIMP014SignalGenerator;
		/// <summary>
		/// Created with the instance and replaced by the property setter or by SetValues.
		/// SetDefaultValues, Equals, GetEPAConfigString and GetEPAMacroString all call into it, so
		/// a null stored through the setter makes them throw.
		/// </summary>
		private CTIMP014SignalGeneratorLEVEL _TIMP014SignalGeneratorLEVEL = new CTIMP014SignalGeneratorLEVEL();
		private bool _SendNotification = true;
		public uint ID
		{
			get
			{
				return this._TIMP014SignalGenerator.ID;
			}
			set
			{
				uint num = value;
				if (num > 4294967040u)
				{
					num = 4294967040u;
				}
				if (num < 0u)
				{
					num = 0u;
				}
				if (this.IsValidID(num))
				{
					this._TIMP014SignalGenerator.ID = num;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return this._TIMP014SignalGenerator.RmrLabel;
			}
			set
			{
				string rmrLabel = value;
				if (this.IsValidRmrLabel(rmrLabel))
				{
					this._TIMP014SignalGenerator.RmrLabel = rmrLabel;
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}
		public CTIMP014SignalGeneratorLEVEL TIMP014SignalGeneratorLEVEL
		{
			get
			{
				return this._TIMP014SignalGeneratorLEVEL;
			}
			set
			{
				this._TIMP014SignalGeneratorLEVEL = value;
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1041u;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		public CTIMP014SignalGenerator()
		{
			this._TIMP014SignalGenerator.RmrLabel = string.Empty;
			this.SetDefaultValues();
		}
		public CTIMP014SignalGenerator(CTIMP014SignalGenerator timp014signalgenerator) : this()
		{
			this.SetValues(timp014signalgenerator);
		}
		~CTIMP014SignalGenerator()
		{
		}
		public virtual void SetDefaultValues()
		{
			this.ID = 0u;
			this.RmrLabel = "";
			// The nested object's defaults run first and its ID is then forced to 1, overriding
			// whatever ID those defaults set.
			this.TIMP014SignalGeneratorLEVEL.SetDefaultValues();
			this.TIMP014SignalGeneratorLEVEL.ID = 1u;
		}
		public void SetValues(CTIMP014SignalGenerator timp014signalgenerator)
		{
			this.ID = timp014signalgenerator.ID;
			this.RmrLabel = timp014signalgenerator.RmrLabel;
			// Builds a new CTIMP014SignalGeneratorLEVEL from the source's one, so this block holds
			// its own instance rather than a reference shared with the source.
			this.TIMP014SignalGeneratorLEVEL = new CTIMP014SignalGeneratorLEVEL(timp014signalgenerator.TIMP014SignalGeneratorLEVEL);
		}
		public override bool Equals(object other)
		{
			// Two blocks are equal only when ID, RmrLabel and the nested objects' Equals all
			// agree.
			return other is CTIMP014SignalGenerator && this._TIMP014SignalGenerator.ID == ((CTIMP014SignalGenerator)other)._TIMP014SignalGenerator.ID && ((CTIMP014SignalGenerator)other)._TIMP014SignalGenerator.RmrLabel == this._TIMP014SignalGenerator.RmrLabel && this._TIMP014SignalGeneratorLEVEL.Equals(((CTIMP014SignalGenerator)other)._TIMP014SignalGeneratorLEVEL);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidID(this._TIMP014SignalGenerator.ID) || this.IsValidRmrLabel(this._TIMP014SignalGenerator.RmrLabel);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The own-parameter overload below adds nothing, so every line comes from the nested
			// object and starts with "22,{ID},". With ID 3, each line starts "22,3,".
			string configBeginning = string.Format("{0},{1},", 22, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP014SignalGeneratorLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 22, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macrostring2 = string.Format("{0},{1},{2},", new object[]
			{
				prefix,
				subBlockNumber,
				parameterNumber
			});
			// Forwards only when subBlockNumber is 1, passing a prefix extended with
			// "{subBlockNumber},{parameterNumber},". Any other sub-block leaves macrostring
			// unchanged.
			if (subBlockNumber != 22u && subBlockNumber == 1u)
			{
				this._TIMP014SignalGeneratorLEVEL.GetEPAMacroString(macrostring2, subBlockNumber, parameterNumber, ref macrostring);
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID's width is 0, so this always yields "0". The nested object's payload size is not
			// included.
			uint iD_MaxParameterSize = CTIMP014SignalGenerator.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iD_MaxParameterSize);
		}
		/// <summary>
		/// No fields of this block are written or read here, and the nested object's payload is not
		/// touched.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else
			{
				if (id % 1u != 0u && id != 4294967040u)
				{
					result = false;
				}
			}
			return result;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		public bool TIMP014SignalGeneratorLEVELEquals(CTIMP014SignalGeneratorLEVEL other)
		{
			return this._TIMP014SignalGeneratorLEVEL.Equals(other);
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

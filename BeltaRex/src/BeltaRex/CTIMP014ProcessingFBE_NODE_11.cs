using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// CTimp014fbe_node_11 is the object definition for the Timp014fbe_node_11 subblock.
	/// </summary>
	public class CTIMP014ProcessingFBE_NODE_11 : System.ComponentModel.INotifyPropertyChanged
	{
		/////////////////////////////////////
		// Basic constructors
		/////////////////////////////////////

		/// <summary>
		/// Construct an instance of CTimp014fbe_node_11.
		/// </summary>
		public CTIMP014ProcessingFBE_NODE_11()  
		{ 
			// The struct starts with a null label, so it is set to empty first. The label then
			// stays non-null even if an override of SetDefaultValues skips it.
			m_TIMP014ProcessingFBE_NODE_11.RmrLabel = String.Empty;

			// Defaults go through the property setters, so they are clamped and validated like any
			// other value. SetDefaultValues is virtual, so an override in a derived class runs
			// here, before that class's own constructor body.
			SetDefaultValues();         // Set all properties to default values
		}

		/// <summary>
		/// Construct an instance of CTimp014fbe_node_11 based on an existing
		/// instance.
		/// </summary>
		/// <param name="timp014processingfbe_node_11">Instance to copy from.</param>
		public CTIMP014ProcessingFBE_NODE_11(CTIMP014ProcessingFBE_NODE_11 timp014processingfbe_node_11) : this()
		{
			// this() has already applied the defaults. Copying through the setters re-clamps and
			// re-validates every value, and a null source throws NullReferenceException.
			SetValues(timp014processingfbe_node_11);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP014ProcessingFBE_NODE_11() { }

		/// <summary>
		/// Property access to the Timp014fbe_node_11 structure.
		/// </summary>
		public Decimal FBE_NODE_11_FCY
		{
			// Out-of-range values are clamped to 20..20000 rather than rejected. A value that
			// still fails validation is dropped silently: the old value stays and no event is
			// raised.
			set	
			{ 
				decimal newVal = value;
				if (newVal>(Decimal)(20000.0))
				{
					newVal = (Decimal)(20000.0);
				}
				if (newVal<(Decimal)(20.0))
				{
					newVal = (Decimal)(20.0);
				}

				// Validation also requires a step of 0.01. For example, 1000.01 gives 1000010
				// thousandths and is stored, while 1000.005 gives 1000005 and is ignored.
				if(IsValidFBE_NODE_11_FCY(newVal))
				{
					m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY = newVal;
					// The event is raised whenever validation passes, even if the new value equals
					// the old one.
					OnPropertyChanged("FBE_NODE_11_FCY");
				}
			}
			get	{ return m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY; }
		}
		public Byte FBE_NODE_11_Q
		{
			set	
			{ 
				byte newVal = value;
				if (newVal>(Byte)(10))
				{
					newVal = (Byte)(10);
				}
				if (newVal<(Byte)(5))
				{
					newVal = (Byte)(5);
				}

				// After clamping, only 5 and 10 pass validation, so setting 6 to 9 leaves Q
				// unchanged and raises no event.
				if(IsValidFBE_NODE_11_Q(newVal))
				{
					m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q = newVal;
					OnPropertyChanged("FBE_NODE_11_Q");
				}
			}
			get	{ return m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q; }
		}
		public Int16 FBE_NODE_11_DEPTH
		{
			set	
			{ 
				short newVal = value;
				if (newVal>(Int16)(-3))
				{
					newVal = (Int16)(-3);
				}
				if (newVal<(Int16)(-12))
				{
					newVal = (Int16)(-12);
				}

				// Only -12, -9, -6 and -3 pass validation. For example, -10 gives (-10 + 12) % 3 =
				// 2 and is ignored.
				if(IsValidFBE_NODE_11_DEPTH(newVal))
				{
					m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH = newVal;
					OnPropertyChanged("FBE_NODE_11_DEPTH");
				}
			}
			get	{ return m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH; }
		}
		public UInt32 ID
		{
			set	
			{ 
				uint newVal = value;
				// IDs above 4294967040 are clamped to it. Every value from 0 to 4294967040 passes
				// validation.
				if (newVal>(UInt32)(4294967040))
				{
					newVal = (UInt32)(4294967040);
				}
				if (newVal<(UInt32)(0))
				{
					newVal = (UInt32)(0);
				}

				if(IsValidID(newVal))
				{
					m_TIMP014ProcessingFBE_NODE_11.ID = newVal;
					OnPropertyChanged("ID");
				}
			}
			get	{ return m_TIMP014ProcessingFBE_NODE_11.ID; }
		}
		public String RmrLabel
		{
			set	
			{ 
				string newVal = value;

				// A null label, or one longer than 255 characters, is ignored and the previous
				// label stays.
				if(IsValidRmrLabel(newVal))
				{
					m_TIMP014ProcessingFBE_NODE_11.RmrLabel = newVal;
					OnPropertyChanged("RmrLabel");
				}
			}
			get	{ return m_TIMP014ProcessingFBE_NODE_11.RmrLabel; }
		}


		/// <summary>
		/// Set this instances properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Every default lies on an allowed step, so all five assignments are stored. Once
			// handlers are attached, calling this raises five PropertyChanged events.
			FBE_NODE_11_FCY = (decimal) 1000.0;
			FBE_NODE_11_Q = (byte) 10;
			FBE_NODE_11_DEPTH = (short) (-3);
			ID = (uint) 0;
			this.RmrLabel = "";
		}

		/// <summary>
		/// Returns the parameter 1 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_FCY_ParameterNumber
		{
			get {return 1;}
		}
		/// <summary>
		/// Returns maximum parameter 1 payload length in bytes, of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_FCY_MaxParameterSize
		{
			// The MaxParameterSize values are the field widths used to build and parse the command
			// payload. FCY, Q and DEPTH take 10, 3 and 4.
			get {return 10;}
		}

		/// <summary>
		/// Returns the PropertyID of parameter 1 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_FCY_PropertyID
		{
			// PropertyIDs 256 to 258 belong to this node. ID and RmrLabel use 1041 and 65538, the
			// same values as in node 12.
			get {return 256;}
		}

		/// <summary>
		/// Returns the parameter 2 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_Q_ParameterNumber
		{
			get {return 2;}
		}
		/// <summary>
		/// Returns maximum parameter 2 payload length in bytes, of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_Q_MaxParameterSize
		{
			get {return 3;}
		}

		/// <summary>
		/// Returns the PropertyID of parameter 2 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_Q_PropertyID
		{
			get {return 257;}
		}

		/// <summary>
		/// Returns the parameter 3 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_DEPTH_ParameterNumber
		{
			get {return 3;}
		}
		/// <summary>
		/// Returns maximum parameter 3 payload length in bytes, of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_DEPTH_MaxParameterSize
		{
			get {return 4;}
		}

		/// <summary>
		/// Returns the PropertyID of parameter 3 of Timp014fbe_node_11
		/// </summary>
		public static uint FBE_NODE_11_DEPTH_PropertyID
		{
			get {return 258;}
		}

		/// <summary>
		/// Returns the parameter 0 of Timp014fbe_node_11
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get {return 0;}
		}
		/// <summary>
		/// Returns maximum parameter 0 payload length in bytes, of Timp014fbe_node_11
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			// ID and RmrLabel have size 0, so they add nothing to the payload length and are not
			// in the command payload.
			get {return 0;}
		}

		/// <summary>
		/// Returns the PropertyID of parameter 0 of Timp014fbe_node_11
		/// </summary>
		public static uint ID_PropertyID
		{
			get {return 1041;}
		}

		/// <summary>
		/// Returns the parameter 0 of Timp014fbe_node_11
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get {return 0;}
		}
		/// <summary>
		/// Returns maximum parameter 0 payload length in bytes, of Timp014fbe_node_11
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get {return 0;}
		}

		/// <summary>
		/// Returns the PropertyID of parameter 0 of Timp014fbe_node_11
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get {return 65538;}
		}

		/// <summary>
		/// Values are copied through the setters, so the target raises one PropertyChanged per
		/// field when handlers are attached.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFBE_NODE_11 timp014processingfbe_node_11)
		{
			FBE_NODE_11_FCY = timp014processingfbe_node_11.FBE_NODE_11_FCY;
			FBE_NODE_11_Q = timp014processingfbe_node_11.FBE_NODE_11_Q;
			FBE_NODE_11_DEPTH = timp014processingfbe_node_11.FBE_NODE_11_DEPTH;
			ID = timp014processingfbe_node_11.ID;
			RmrLabel = timp014processingfbe_node_11.RmrLabel;
		}

		/// <summary>
		/// Timp014fbe_node_11 Structure declaration.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto) ] 
		private struct STIMP014ProcessingFBE_NODE_11
		{
			public decimal FBE_NODE_11_FCY; 
			public byte FBE_NODE_11_Q; 
			public short FBE_NODE_11_DEPTH; 
			public uint ID; 
			public String RmrLabel; 
		}
		/// <summary>
		/// Apart from the label initialisation in the constructor, the setters are the only writers
		/// of these fields.
		/// </summary>
		private STIMP014ProcessingFBE_NODE_11 m_TIMP014ProcessingFBE_NODE_11;

		public override bool Equals(Object other)
		{
			bool result  = false;

			// The casts below run only after this type test succeeds, so null or another type
			// returns false instead of throwing.
			if(other is CTIMP014ProcessingFBE_NODE_11) 
				result = true;

			result = result && (this.m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY == ((CTIMP014ProcessingFBE_NODE_11) other).m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY);
			result = result && (this.m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q == ((CTIMP014ProcessingFBE_NODE_11) other).m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q);
			result = result && (this.m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH == ((CTIMP014ProcessingFBE_NODE_11) other).m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH);
			result = result && (this.m_TIMP014ProcessingFBE_NODE_11.ID == ((CTIMP014ProcessingFBE_NODE_11) other).m_TIMP014ProcessingFBE_NODE_11.ID);
			// String == compares label text, not references.
			result = result && (this.m_TIMP014ProcessingFBE_NODE_11.RmrLabel == ((CTIMP014ProcessingFBE_NODE_11) other).m_TIMP014ProcessingFBE_NODE_11.RmrLabel);

			return result;
		}

		public override int GetHashCode()
		{
			return m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY.GetHashCode() ^
				m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q.GetHashCode() ^
				m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH.GetHashCode() ^
				m_TIMP014ProcessingFBE_NODE_11.ID.GetHashCode() ^
				m_TIMP014ProcessingFBE_NODE_11.RmrLabel.GetHashCode();
		}

		/// <summary>
		/// IsValid() can be used to determine if the object contains any valid data.
		/// </summary>
		/// <returns>True if the object contains valid data.</returns>
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true as soon as any one field passes.
			return
				(IsValidFBE_NODE_11_FCY(m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_FCY) ||
				IsValidFBE_NODE_11_Q(m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_Q) ||
				IsValidFBE_NODE_11_DEPTH(m_TIMP014ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH) ||
				IsValidID(m_TIMP014ProcessingFBE_NODE_11.ID) ||
				IsValidRmrLabel(m_TIMP014ProcessingFBE_NODE_11.RmrLabel));
		}


		/// <summary>
		/// Returns the timp014fbe_node_11 configuration string necessary to configure a Timp014fbe_node_11 object.
		/// </summary>
		/// <param name="configString">Configuration string for SubBlock 11from CTIMPTimp014fbe_node_11 instance.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The beginning is "page,ID,". Each line written below repeats the page and adds the
			// parameter number and value.
			string configBeginning = String.Format("{0},{1},",(ushort) 31,ID.ToString());

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Returns the timp014fbe_node_11 configuration string necessary to configure a Timp014fbe_node_11 object.
		/// </summary>
		/// <param name="configBeginning">The "s,i," beginning of the config String</param>
		/// <param name="configString">Configuration string for SubBlock 11from CTIMPTimp014fbe_node_11 instance.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString, so the caller must pass an initialised string. Only FCY, Q
			// and DEPTH are written, one line each ending in CRLF.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort) 31,(ushort) 1,FBE_NODE_11_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 31,(ushort) 2,FBE_NODE_11_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 31,(ushort) 3,FBE_NODE_11_DEPTH);
		}

		/// <summary>
		/// Build a EPA File Config_Block record to be used with ya_add/ya_del/ya_set_dpm file commands.
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString instead of appending.
			configString = String.Format("{0},{1}",(ushort) 31,ID);
		}

		/// <summary>
		/// Returns the config macro string necessary to configure a Timp014fbe_node_11 object's parameter.
		/// </summary>
		/// <param name="prefix">The "prefix,subblockno,paramno" beginning of the config String</param>
		/// <param name="subBlockNumber">Subblock number for Timp014fbe_node_11 instance.</param>
		/// <param name="parameterNumber">Parameter number for Timp014fbe_node_11 instance.</param>
		/// <param name="macrostring">Configuration macro string for Timp014fbe_node_11 instance.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
			// macrostring is assigned only for this node's page and one of its three parameters;
			// any other combination leaves it unchanged. The result is "prefix,value", without the
			// subblock or parameter number.
			if (subBlockNumber==(ushort) 31)
			{
				switch (parameterNumber)
				{

					case (ushort) 1:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FBE_NODE_11_FCY);
						break;
					case (ushort) 2:
						macrostring = String.Format("{0},{1}",prefix,FBE_NODE_11_Q);
						break;
					case (ushort) 3:
						macrostring = String.Format("{0},{1}",prefix,FBE_NODE_11_DEPTH);
						break;
				}
			}
		}

		/// <summary>
		/// Returns the length of the payload when sent to the RoomR in bytes.
		/// </summary>
		/// <param name="payloadLength">Payload length expressed in bytes</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength) 
		{
			// With the widths above, this is 10 + 3 + 4 + 0 = 17.
			uint length = FBE_NODE_11_FCY_MaxParameterSize + FBE_NODE_11_Q_MaxParameterSize + FBE_NODE_11_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",length);
		}

		/// <summary>
		/// Returns the payload string necessary to send a Get/Set command to a Timp014fbe_node_11 object.
		/// </summary>
		/// <param name="payload">Payload in string format for Timp014fbe_node_11 instance.</param>
		public virtual void GetEPACommandPayload(ref string payload) 
		{
			// The field order FCY, Q, DEPTH must match the read order in SetEPACommandPayload,
			// which advances one shared offset.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_11_FCY,FBE_NODE_11_FCY_MaxParameterSize,FBE_NODE_11_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_11_Q,FBE_NODE_11_Q_MaxParameterSize,FBE_NODE_11_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_11_DEPTH,FBE_NODE_11_DEPTH_MaxParameterSize,FBE_NODE_11_DEPTH.ToString().Length);
		}

		/// <summary>
		/// Sets the payload string necessary to send a Get/Set command to a Timp014fbe_node_11 object.
		/// </summary>
		/// <param name="payload">Payload in string format for Timp014fbe_node_11 instance.</param>
		public virtual void SetEPACommandPayload(string payload) 
		{
			int start = 0;
			// start moves past each field, so the three reads depend on this order and on the same
			// widths used by GetEPACommandPayload.
			FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload,ref start,FBE_NODE_11_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number is
			// outside the type's range. Within range, the setters still clamp and validate.
			FBE_NODE_11_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref start,FBE_NODE_11_Q_MaxParameterSize));
			FBE_NODE_11_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref start,FBE_NODE_11_DEPTH_MaxParameterSize));
		} 
		/// <summary>
		/// Check for valid fbe_node_11_fcy for Timp014fbe_node_11
		/// </summary>
		/// <param name="fbe_node_11_fcy">fbe_node_11_fcy to check for validity.</param>
		/// <returns>True if fbe_node_11_fcy is valid.</returns>
		protected bool IsValidFBE_NODE_11_FCY(decimal fbe_node_11_fcy) 
		{
			// The frequency is checked in thousandths as an Int64: 20 to 20000 becomes 20000 to
			// 20000000, and the step test needs a multiple of 10 thousandths.
			bool retVal = true;

			// Check for min or max out of range, or multiple in range
			if ((Convert.ToInt64(fbe_node_11_fcy*1000) < Convert.ToInt64((decimal)(20000.0))) || (Convert.ToInt64(fbe_node_11_fcy*1000) > Convert.ToInt64((decimal)(20000000.0))))
			{
				retVal = false;
			}
			else if (((Convert.ToInt64(fbe_node_11_fcy*1000) % Convert.ToInt64((decimal)(10.0)) != 0) && (fbe_node_11_fcy != (decimal)(20000)))) 
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Check for valid fbe_node_11_q for Timp014fbe_node_11
		/// </summary>
		/// <param name="fbe_node_11_q">fbe_node_11_q to check for validity.</param>
		/// <returns>True if fbe_node_11_q is valid.</returns>
		protected bool IsValidFBE_NODE_11_Q(byte fbe_node_11_q) 
		{
			bool retVal = true;

			// Check for min or max out of range, or multiple in range
			if ((fbe_node_11_q < 5) || (fbe_node_11_q > 10)) 
			{
				retVal = false;
			}
			else if ((((fbe_node_11_q - 5) % 5) != 0) && ((fbe_node_11_q != 10))) 
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Check for valid fbe_node_11_depth for Timp014fbe_node_11
		/// </summary>
		/// <param name="fbe_node_11_depth">fbe_node_11_depth to check for validity.</param>
		/// <returns>True if fbe_node_11_depth is valid.</returns>
		protected bool IsValidFBE_NODE_11_DEPTH(short fbe_node_11_depth) 
		{
			bool retVal = true;

			// Check for min or max out of range, or multiple in range
			if ((fbe_node_11_depth < -12) || (fbe_node_11_depth > -3)) 
			{
				retVal = false;
			}
			else if ((((fbe_node_11_depth - -12) % 3) != 0) && ((fbe_node_11_depth != -3))) 
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Check for valid id for Timp014fbe_node_11
		/// </summary>
		/// <param name="id">id to check for validity.</param>
		/// <returns>True if id is valid.</returns>
		protected bool IsValidID(uint id) 
		{
			bool retVal = true;

			// Check for min or max out of range, or multiple in range
			if ((id < 0) || (id > 4294967040)) 
			{
				retVal = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040)) 
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Check for valid rmrlabel for Timp014fbe_node_11
		/// </summary>
		/// <param name="rmrlabel">rmrlabel to check for validity.</param>
		/// <returns>True if rmrlabel is valid.</returns>
		protected bool IsValidRmrLabel(String rmrlabel) 
		{
			bool retVal = true;

			// Check for min or max out of range, or multiple in range
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) 
			{
				retVal = false;
			}
			return retVal;
		}


		/////////////////////////////////////////////////////////////////
		// Property notification code for this class.
		// This class will cause a PropertyChanged event to be 
		// to be thrown when any property value changes.
		/////////////////////////////////////////////////////////////////
		/// <summary>
		/// A CPropertyChanged event is send to the outside world when any of the properties of this instance are changed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// fires the PropertyChanged event if any of the properties is changed.
		/// </summary>
		/// <param name="name">name of the property changed</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Handlers are called only when at least one is attached and _SendNotification is
			// true.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(name));
				}
			}
		}

		/// <summary>
		/// Local variable to register when to send and when not to send notifications of property value changes
		/// Send notifications if true.
		/// </summary>
		bool _SendNotification = true;

	}
}

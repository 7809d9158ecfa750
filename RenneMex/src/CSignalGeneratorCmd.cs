using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;

using S_Payload = RenneMex.C1Packet.SPayload;
using System.Text;

namespace RenneMex
{
	/// <summary>Command to client PC.</summary>
	public class CSignalGeneratorCmd : IRCommand, INotifyPropertyChanged
	{
		/// <summary>
		/// The packet bytes are built by hand in GetPacketData and SetPacketData, not marshaled
		/// from this struct's layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack= 1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SSignalGeneratorCmd
		{
			public bool		SuccessStatus; //Success([true]) or Fail([false]).
			public uint		PropertyID; //Property identification.
			public bool		Query; //Response([false]) or query([true])- irrelevant in TX.
			public string	Message; //Message from the system.
		}

		private SSignalGeneratorCmd _SignalGeneratorCmd;

		private CSignalGenerator _SignalGenerator = new CSignalGenerator(); //Signal Generator ID.
		private CLocationID _LocationID = new CLocationID(); //specifies where a specific action can be executed.


		private bool _SendNotification = true;	// Send a notification on property change.






		#region Constructors

		/// <summary>Default class constructor.</summary>
		public CSignalGeneratorCmd()
		{
			// This keeps Message non-null before SetDefaultValues runs its setters.
			_SignalGeneratorCmd.Message = string.Empty;
			SetDefaultValues();
		}

		/// <summary>Copy constructor.</summary>
		/// <param name="signalgeneratorcmd">Source object.</param>
		public CSignalGeneratorCmd(CSignalGeneratorCmd signalgeneratorcmd) : this()
		{
			// this() first applies the defaults, then every field is overwritten from the source.
			// A null source throws a NullReferenceException.
			SetValues(signalgeneratorcmd);
		}




		/// <summary>Class destructor.</summary>
		~CSignalGeneratorCmd()
		{
		}
		#endregion






		#region Getters and Setters

		/// <summary>Success([true]) or Fail([false]).</summary>
		public bool SuccessStatus
		{
			get
			{
				return _SignalGeneratorCmd.SuccessStatus;
			}
			set
			{
				bool value2 = value;
				if (IsValidSuccessStatus(value2))
				{
					_SignalGeneratorCmd.SuccessStatus = value2;
					OnPropertyChanged("SuccessStatus");
				}
			}
		}


		/// <summary>Property identification.</summary>
		public uint PropertyID
		{
			get
			{
				return _SignalGeneratorCmd.PropertyID;
			}
			set
			{
				uint value2 = value;
				if(value2 > uint.MaxValue) { value2 = uint.MaxValue; }
				if(value2 < (uint)0) { value2 = 0; }
				if (IsValidPropertyID(value2))
				{
					_SignalGeneratorCmd.PropertyID = value2;
					OnPropertyChanged("PropertyID");
				}
			}
		}


		/// <summary>Response([false]) or query([true])- irrelevant in TX.</summary>
		public bool Query
		{
			get
			{
				return _SignalGeneratorCmd.Query;
			}
			set
			{
				bool value2 = value;
				if (IsValidQuery(value2))
				{
					_SignalGeneratorCmd.Query = value2;
					OnPropertyChanged("Query");
				}
			}
		}


		/// <summary>Message from the system.</summary>
		public string Message
		{
			get
			{
				return _SignalGeneratorCmd.Message;
			}
			set
			{
				string value2 = value;
				// Invalid values are dropped without an exception: null or more than 256
				// characters leaves Message unchanged and raises no notification.
				if (IsValidMessage(value2))
				{
					_SignalGeneratorCmd.Message = value2;
					OnPropertyChanged("Message");
				}
			}
		}


		/// <summary>Signal Generator ID.</summary>
		public CSignalGenerator SignalGenerator
		{
			get
			{
				return _SignalGenerator;
			}
			set
			{
				_SignalGenerator = value;
			}
		}


		/// <summary>specifies where a specific action can be executed.</summary>
		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				_LocationID = value;
			}
		}
		#endregion






		#region Methods

		/// <summary>Sets all fields to their default values.</summary>
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			PropertyID = 0;
			Query = false;
			Message = "";
			SignalGenerator.SetDefaultValues();
            // The ID is assigned after the reset so that the reset cannot overwrite it, making 1
            // the default generator ID of every new command.
            SignalGenerator.ID = 1;
			LocationID.SetDefaultValues();
		}


		/// <summary>Sets all fields to the values of other.</summary>
		public void SetValues(CSignalGeneratorCmd signalgeneratorcmd)
		{
			// The scalar fields go through their setters, so each raises PropertyChanged.
			// SignalGenerator and LocationID setters raise nothing.
			SuccessStatus = signalgeneratorcmd.SuccessStatus;
			PropertyID = signalgeneratorcmd.PropertyID;
			Query = signalgeneratorcmd.Query;
			Message = signalgeneratorcmd.Message;
			// Copies are made, so this command and the source never share the nested
			// SignalGenerator or LocationID instances.
			SignalGenerator = new CSignalGenerator(signalgeneratorcmd.SignalGenerator);
			LocationID = new CLocationID(signalgeneratorcmd.LocationID);
		}


		/// <summary>Compares this object's fields to the other object's fields.</summary>
		/// <param name="other">object to compare to.</param>
		/// <returns>true if all fields match.</returns>
		public override bool Equals(object other)
		{
			// The backing fields are compared directly rather than through the properties. The
			// nested objects are compared by their own Equals.
			return other is CSignalGeneratorCmd &&
				   this._SignalGeneratorCmd.SuccessStatus == ((CSignalGeneratorCmd)other)._SignalGeneratorCmd.SuccessStatus &&
				   this._SignalGeneratorCmd.PropertyID == ((CSignalGeneratorCmd)other)._SignalGeneratorCmd.PropertyID &&
				   this._SignalGeneratorCmd.Query == ((CSignalGeneratorCmd)other)._SignalGeneratorCmd.Query &&
				   this._SignalGeneratorCmd.Message == ((CSignalGeneratorCmd)other)._SignalGeneratorCmd.Message &&
				   this._SignalGenerator.Equals(((CSignalGeneratorCmd)other)._SignalGenerator) &&
				   this._LocationID.Equals(((CSignalGeneratorCmd)other)._LocationID);
		}


		/// <summary>Generates hash code from all fields.</summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		/// <summary>Returns if all fields are valid.</summary>
		/// <returns>true if all fields are valid.</returns>
		public virtual bool IsValid()
		{
			return	IsValidSuccessStatus(_SignalGeneratorCmd.SuccessStatus) ||
					IsValidPropertyID(_SignalGeneratorCmd.PropertyID) ||
					IsValidQuery(_SignalGeneratorCmd.Query) ||
					IsValidMessage(_SignalGeneratorCmd.Message);
		}


		/// <summary>Returns packet with data from all fields.</summary>
		/// <returns>packet with data.</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;

			C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.SignalGeneratorCmd, 7);

			S_Payload messagepayload = C1Packet.CreateStringPayload(_SignalGeneratorCmd.Message, 0);
			S_Payload signalgeneratorpayload;
			_SignalGenerator.GetPayloadData(out signalgeneratorpayload);
			S_Payload locationidpayload;
			_LocationID.GetPayloadData(out locationidpayload);

			uint index = 0;
			// The leading 6 bytes are SuccessStatus (1), PropertyID (4) and Query (1). For
			// example, nested payloads of 10, 8 and 8 bytes give 6 + 10 + 8 + 8 = 32. The total
			// and the offsets below assume each serialized payload occupies exactly
			// Header.PayloadLength bytes.
			uint totallength = 6 + messagepayload.Header.PayloadLength + signalgeneratorpayload.Header.PayloadLength + locationidpayload.Header.PayloadLength;

			packet.Payload.Payload = new byte[totallength];
			// The write order here must match the read order in SetPacketData: SuccessStatus,
			// PropertyID, Query, Message, SignalGenerator, LocationID.
			BitConverter.GetBytes(_SignalGeneratorCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			index++;
			BitConverter.GetBytes(_SignalGeneratorCmd.PropertyID).CopyTo(packet.Payload.Payload, index);
			index += 4;
			BitConverter.GetBytes(_SignalGeneratorCmd.Query).CopyTo(packet.Payload.Payload, index);
			index++;
			C1Packet.PayloadToByteArray(messagepayload).CopyTo(packet.Payload.Payload, index);
			index += messagepayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(signalgeneratorpayload).CopyTo(packet.Payload.Payload, index);
			index += signalgeneratorpayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(locationidpayload).CopyTo(packet.Payload.Payload, index);
			index += locationidpayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}


		/// <summary>Sets all fields to the values of the data in packet.</summary>
		/// <param name="packet">packet to take data from.</param>
		/// <returns>True if successfully parsed.</returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool isvalid = true;

			// Only the major payload type is compared; the minor type is not checked here.
			if(packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.SignalGeneratorCmd)
			{
				try
				{
					// Fields are assigned as they are read. If a later read throws, the fields
					// already set keep their new values and the method returns false.
					uint index = 0;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index++;
					PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += sizeof(uint);
					Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index++;
					S_Payload messagepayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// This goes through the Message setter, so a decoded text longer than 256
					// characters is ignored and the previous Message is kept.
					Message = Encoding.UTF8.GetString(messagepayload.Payload);
					S_Payload signalgeneratorpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					SignalGenerator.SetPayloadData(signalgeneratorpayload, false, true);
					S_Payload locationidpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					LocationID.SetPayloadData(locationidpayload, false, true);

				}
				catch
				{
					isvalid = false;
				}

			}
			else
			{
				isvalid = false;
			}
			return isvalid;
		}


		/// <summary>Checks if field value is valid.</summary>
		/// <returns>true if value is valid.</returns>
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool isvalid = true;
			return isvalid;
		}

		/// <summary>Checks if field value is valid.</summary>
		/// <returns>true if value is valid.</returns>
		protected bool IsValidPropertyID(uint propertyid)
		{
			bool isvalid = true;

			if(propertyid < (uint)0 || propertyid > uint.MaxValue)
			{
				isvalid = false;
			}
			else if ((propertyid % 1) != 0 && propertyid != uint.MaxValue)
			{
				isvalid = false;
			}
			
			return isvalid;
		}

		/// <summary>Checks if field value is valid.</summary>
		/// <returns>true if value is valid.</returns>
		protected bool IsValidQuery(bool query)
		{
			bool isvalid = true;
			return isvalid;
		}

		/// <summary>Checks if field value is valid.</summary>
		/// <returns>true if value is valid.</returns>
		protected bool IsValidMessage(string message)
		{
			bool isvalid = true;
			if(message == null || message.Length < (int)0 || message.Length > 256)
			{
				isvalid = false;
			}
			return isvalid;
		}


		/// <summary>Checks if signalgenerator is equal to some other value.</summary>
		/// <param name="other">other value to compare to.</param>
		/// <returns>true if value is equal to some other value.</returns>
		public bool SignalGeneratorEquals(CSignalGenerator other)
		{
			return _SignalGenerator.Equals(other);
		}


		/// <summary>Checks if locationid is equal to some other value.</summary>
		/// <param name="other">other value to compare to.</param>
		/// <returns>true if value is equal to some other value.</returns>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}


		/// <summary>Registers a single delegate to recieve notification when the value of any property has changed.</summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Called internally when a property value changed.</summary>
		/// <param name="name">property name that changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// A handler is raised only while _SendNotification is true. A setter whose value is
			// rejected never reaches this call.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

/*
 * Holds the settings of one audio transmit channel (gain, gain limits, mute, two names, an ID, a
 * model ID, pass-through future data and a location path) and moves them to and from a binary
 * payload. Every public setter clamps numeric input to a static range, checks it with the matching
 * IsValid method, stores it in one private struct and raises PropertyChanged. GetPayloadData
 * writes the fields in a fixed order, and SetPayloadData reads them back in that same order.
 * GetLocalObject and SetLocalObject match a location path against this object's own path, and
 * GetValue and SetValue use that match to read or write one property chosen by its numeric
 * property ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
	/// <summary>
	/// A settings object that can be addressed by its location path, read and written through
	/// numeric property IDs, and serialized into a packet payload.
	/// </summary>
	public class CSkypeTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
	{
		#region Class Structures
		/// <summary>
		/// Backing storage for every property except LocationID; the property setters write here
		/// only after validation passes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SSkypeTransmit
		{
			public decimal Gain;
			public uint ID;
			public string ChannelName;
			public string ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public byte[] FutureData;
			public uint FutureDataLength;
			public uint ModelID;
		};
		#endregion

		#region Members
		/// <summary>
		/// Accessors and the payload code both reach into this struct, so a new field must be added
		/// to the struct, SetDefaultValues, SetValues, Equals, IsValid and both payload methods.
		/// </summary>
		private SSkypeTransmit _SkypeTransmit;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Turned off only while SetPayloadData runs with notifications suppressed, so a bulk load
		/// raises one change event instead of one per field.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructors
		public CSkypeTransmit()
		{
			_SkypeTransmit.ChannelName = String.Empty;
			_SkypeTransmit.ChannelSecondaryName = String.Empty;
			_SkypeTransmit.FutureDataLength = 0;
			// The array must exist before SetDefaultValues runs, because IsValidFutureData reads
			// its Length and the FutureData setter would throw on null.
			_SkypeTransmit.FutureData = new byte[_SkypeTransmit.FutureDataLength];
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the default state set up by this(), then copies the source through the
		/// validating setters; the location path is deep-copied rather than shared.
		/// </summary>
		public CSkypeTransmit(CSkypeTransmit skypetransmit) :this()
		{
			SetValues(skypetransmit);
		}

		~CSkypeTransmit()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gain will control the volume level of the audio within the object.
		/// </summary>
		public decimal Gain
		{
			get
			{
				return _SkypeTransmit.Gain;
			}
			// Clamps first, so -100 becomes -65, and then validates the step; an in-range value
			// such as 1.3 fails the 0.5 step check and is dropped silently, leaving the old gain
			// and raising no event.
			set
			{
				decimal _value = value;

				if (_value > Gain_Max)
				{
					_value = Gain_Max;
				}
				if (_value < Gain_Min)
				{
					_value = Gain_Min;
				}

				if (IsValidGain(_value))
				{
					_SkypeTransmit.Gain = _value;
					OnPropertyChanged("Gain");
				}
			}
		}

		/// <summary>
		/// Each property has the same set of static descriptors (Max, Min, Default, Increment,
		/// Precision, ReadOnly, ArrayCount, Description, PropertyID); the setters and IsValid
		/// methods read the range and step from them.
		/// </summary>
		public static decimal Gain_Max
		{
			get { return 20; }
		}

		public static decimal Gain_Min
		{
			get { return -65; }
		}

		public static decimal Gain_Default
		{
			get { return 0; }
		}

		public static decimal Gain_Increment
		{
			get { return Convert.ToDecimal(0.5); }
		}

		public static byte Gain_Precision
		{
			get { return 1; }
		}

		public static bool Gain_ReadOnly
		{
			get { return false; }
		}

		public static uint Gain_ArrayCount
		{
			get { return 0; }
		}

		public static string Gain_Description
		{
			get { return "Gain will control the volume level of the audio within the object."; }
		}

		/// <summary>
		/// GetValue and SetValue repeat these property ID numbers as literal case labels, so
		/// changing a PropertyID here also means changing those switches.
		/// </summary>
		public static uint Gain_PropertyID
		{
			get { return 2U; }
		}

		/// <summary>
		/// ID is a value that will uniquely identify an object.
		/// </summary>
		public uint ID
		{
			get
			{
				return _SkypeTransmit.ID;
			}
			set
			{
				uint _value = value;

				if (_value > ID_Max)
				{
					_value = ID_Max;
				}
				if (_value < ID_Min)
				{
					_value = ID_Min;
				}

				if (IsValidID(_value))
				{
					_SkypeTransmit.ID = _value;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Covers the whole uint range, so the ID setter's clamping never changes a value.
		/// </summary>
		public static uint ID_Max
		{
			get { return uint.MaxValue; }
		}

		public static uint ID_Min
		{
			get { return 0; }
		}

		public static uint ID_Default
		{
			get { return 0; }
		}

		public static uint ID_Increment
		{
			get { return 1; }
		}

		public static byte ID_Precision
		{
			get { return 1; }
		}

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static uint ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}

		public static uint ID_PropertyID
		{
			get { return 154U; }
		}

		/// <summary>
		/// Channel name property with max len 64
		/// </summary>
		public string ChannelName
		{
			get
			{
				return _SkypeTransmit.ChannelName;
			}
			set
			{
				string _value = value;

				if (IsValidChannelName(_value))
				{
					_SkypeTransmit.ChannelName = _value;
					OnPropertyChanged("ChannelName");
				}
			}
		}

		/// <summary>
		/// Used as a bound on string.Length, so it counts UTF-16 characters, not encoded bytes.
		/// </summary>
		public static uint ChannelName_Max
		{
			get { return 64; }
		}

		public static uint ChannelName_Min
		{
			get { return 0; }
		}

		public static uint ChannelName_Default
		{
			get { return 0; }
		}

		public static uint ChannelName_Increment
		{
			get { return 0; }
		}

		public static byte ChannelName_Precision
		{
			get { return 1; }
		}

		public static bool ChannelName_ReadOnly
		{
			get { return false; }
		}

		public static uint ChannelName_ArrayCount
		{
			get { return 0; }
		}

		public static string ChannelName_Description
		{
			get { return "Channel name property with max len 64"; }
		}

		public static uint ChannelName_PropertyID
		{
			get { return 195U; }
		}

		/// <summary>
		/// Secondary name of a channel
		/// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _SkypeTransmit.ChannelSecondaryName;
			}
			set
			{
				string _value = value;

				if (IsValidChannelSecondaryName(_value))
				{
					_SkypeTransmit.ChannelSecondaryName = _value;
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}

		public static uint ChannelSecondaryName_Max
		{
			get { return 64; }
		}

		public static uint ChannelSecondaryName_Min
		{
			get { return 0; }
		}

		public static uint ChannelSecondaryName_Default
		{
			get { return 0; }
		}

		public static uint ChannelSecondaryName_Increment
		{
			get { return 0; }
		}

		public static byte ChannelSecondaryName_Precision
		{
			get { return 1; }
		}

		public static bool ChannelSecondaryName_ReadOnly
		{
			get { return false; }
		}

		public static uint ChannelSecondaryName_ArrayCount
		{
			get { return 0; }
		}

		public static string ChannelSecondaryName_Description
		{
			get { return "Secondary name of a channel"; }
		}

		public static uint ChannelSecondaryName_PropertyID
		{
			get { return 196U; }
		}

		/// <summary>
		/// <para>0 = off and 1 = on
		/// </para>
		/// </summary>
		public byte Mute
		{
			get
			{
				return _SkypeTransmit.Mute;
			}
			// Any value above 1 is clamped to 1, so 5 stores as 1 (muted).
			set
			{
				byte _value = value;

				if (_value > Mute_Max)
				{
					_value = Mute_Max;
				}
				if (_value < Mute_Min)
				{
					_value = Mute_Min;
				}

				if (IsValidMute(_value))
				{
					_SkypeTransmit.Mute = _value;
					OnPropertyChanged("Mute");
				}
			}
		}

		public static byte Mute_Max
		{
			get { return 1; }
		}

		public static byte Mute_Min
		{
			get { return 0; }
		}

		public static byte Mute_Default
		{
			get { return 0; }
		}

		public static byte Mute_Increment
		{
			get { return 1; }
		}

		public static byte Mute_Precision
		{
			get { return 1; }
		}

		public static bool Mute_ReadOnly
		{
			get { return false; }
		}

		public static uint Mute_ArrayCount
		{
			get { return 0; }
		}

		public static string Mute_Description
		{
			get { return "0 = off and 1 = on"; }
		}

		public static uint Mute_PropertyID
		{
			get { return 197U; }
		}

		/// <summary>
		/// User specified minimum gain
		/// </summary>
		public decimal GainMin
		{
			get
			{
				return _SkypeTransmit.GainMin;
			}
			// Nothing here compares GainMin with Gain or GainMax; each gain-related property is
			// validated only against its own static range.
			set
			{
				decimal _value = value;

				if (_value > GainMin_Max)
				{
					_value = GainMin_Max;
				}
				if (_value < GainMin_Min)
				{
					_value = GainMin_Min;
				}

				if (IsValidGainMin(_value))
				{
					_SkypeTransmit.GainMin = _value;
					OnPropertyChanged("GainMin");
				}
			}
		}

		public static decimal GainMin_Max
		{
			get { return 20; }
		}

		public static decimal GainMin_Min
		{
			get { return -65; }
		}

		public static decimal GainMin_Default
		{
			get { return -65; }
		}

		public static decimal GainMin_Increment
		{
			get { return Convert.ToDecimal(0.5); }
		}

		public static byte GainMin_Precision
		{
			get { return 2; }
		}

		public static bool GainMin_ReadOnly
		{
			get { return false; }
		}

		public static uint GainMin_ArrayCount
		{
			get { return 0; }
		}

		public static string GainMin_Description
		{
			get { return "User specified minimum gain"; }
		}

		public static uint GainMin_PropertyID
		{
			get { return 198U; }
		}

		/// <summary>
		/// User specified max gain
		/// </summary>
		public decimal GainMax
		{
			get
			{
				return _SkypeTransmit.GainMax;
			}
			// Validation goes through IsValidGainMax, which truncates the value to an integer
			// before checking the step.
			set
			{
				decimal _value = value;

				if (_value > GainMax_Max)
				{
					_value = GainMax_Max;
				}
				if (_value < GainMax_Min)
				{
					_value = GainMax_Min;
				}

				if (IsValidGainMax(_value))
				{
					_SkypeTransmit.GainMax = _value;
					OnPropertyChanged("GainMax");
				}
			}
		}

		public static decimal GainMax_Max
		{
			get { return 20; }
		}

		public static decimal GainMax_Min
		{
			get { return -65; }
		}

		public static decimal GainMax_Default
		{
			get { return 20; }
		}

		public static decimal GainMax_Increment
		{
			get { return Convert.ToDecimal(1); }
		}

		public static byte GainMax_Precision
		{
			get { return 2; }
		}

		public static bool GainMax_ReadOnly
		{
			get { return false; }
		}

		public static uint GainMax_ArrayCount
		{
			get { return 0; }
		}

		public static string GainMax_Description
		{
			get { return "User specified max gain"; }
		}

		public static uint GainMax_PropertyID
		{
			get { return 199U; }
		}

		/// <summary>
		/// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
		/// </summary>
		public byte[] FutureData
		{
			get
			{
				return _SkypeTransmit.FutureData;
			}
			// The new array is accepted only if its length does not exceed the current
			// FutureDataLength, so the length must be raised before a longer array is assigned.
			set
			{
				byte[] _value = value;

				if (IsValidFutureData(_value))
				{
					_SkypeTransmit.FutureData = _value;
					OnPropertyChanged("FutureData");
				}
			}
		}

		public static uint FutureData_Max
		{
			get { return 20971520; }
		}

		public static uint FutureData_Min
		{
			get { return 0; }
		}

		public static uint FutureData_Default
		{
			get { return 0; }
		}

		public static uint FutureData_Increment
		{
			get { return 1; }
		}

		public static byte FutureData_Precision
		{
			get { return 1; }
		}

		public static bool FutureData_ReadOnly
		{
			get { return false; }
		}

		public static uint FutureData_ArrayCount
		{
			get { return 0; }
		}

		public static string FutureData_Description
		{
			get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}

		public static uint FutureData_PropertyID
		{
			get { return 203U; }
		}

		public uint FutureDataLength
		{
			get
			{
				return _SkypeTransmit.FutureDataLength;
			}
			// Changing the length does not resize or check the FutureData array already stored.
			set
			{
				uint _value = value;

				if (_value > FutureDataLength_Max)
				{
					_value = FutureDataLength_Max;
				}
				if (_value < FutureDataLength_Min)
				{
					_value = FutureDataLength_Min;
				}

				if (IsValidFutureDataLength(_value))
				{
					_SkypeTransmit.FutureDataLength = _value;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public static uint FutureDataLength_Max
		{
			get { return 20971520; }
		}

		public static uint FutureDataLength_Min
		{
			get { return 0; }
		}

		public static uint FutureDataLength_Default
		{
			get { return 0; }
		}

		public static uint FutureDataLength_Increment
		{
			get { return 1; }
		}

		public static byte FutureDataLength_Precision
		{
			get { return 1; }
		}

		public static bool FutureDataLength_ReadOnly
		{
			get { return false; }
		}

		public static uint FutureDataLength_ArrayCount
		{
			get { return 0; }
		}

		public static string FutureDataLength_Description
		{
			get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}

		public static uint FutureDataLength_PropertyID
		{
			get { return 204U; }
		}
		/// <summary>
		/// ID of the parent object (logical component for example)
		/// </summary>
		public uint ModelID
		{
			get
			{
				return _SkypeTransmit.ModelID;
			}
			set
			{
				uint _value = value;

				if (_value > ModelID_Max)
				{
					_value = ModelID_Max;
				}
				if (_value < ModelID_Min)
				{
					_value = ModelID_Min;
				}

				if (IsValidModelID(_value))
				{
					_SkypeTransmit.ModelID = _value;
					OnPropertyChanged("ModelID");
				}
			}
		}

		/// <summary>
		/// Setting a value above 4000000000 stores 4000000000.
		/// </summary>
		public static uint ModelID_Max
		{
			get { return 4000000000; }
		}

		public static uint ModelID_Min
		{
			get { return 0; }
		}

		public static uint ModelID_Default
		{
			get { return 0; }
		}

		public static uint ModelID_Increment
		{
			get { return 1; }
		}

		public static byte ModelID_Precision
		{
			get { return 1; }
		}

		public static bool ModelID_ReadOnly
		{
			get { return false; }
		}

		public static uint ModelID_ArrayCount
		{
			get { return 0; }
		}

		public static string ModelID_Description
		{
			get { return "ID of the parent object (logical component for example)"; }
		}

		public static uint ModelID_PropertyID
		{
			get { return 232U; }
		}

		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			// Replaces the reference with no copy and no change notification; SetValues passes a
			// fresh copy so two objects never share one path.
			set
			{
				_LocationID = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Assigns through the setters, so each default is validated and raises its own
		/// notification when notifications are on; LocationID is reset in place rather than
		/// replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65;
			GainMax = 20;
			// An empty array passes IsValidFutureData whatever FutureDataLength currently holds,
			// so this assignment cannot be rejected.
			FutureData = new byte[] { };
			FutureDataLength = 0;
			ModelID = 0;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Copies every field from another instance; the source must not be null and must have a
		/// non-null FutureData.
		/// </summary>
		public void SetValues(CSkypeTransmit skypetransmit)
		{
			Gain = skypetransmit.Gain;
			ID = skypetransmit.ID;
			ChannelName = skypetransmit.ChannelName;
			ChannelSecondaryName = skypetransmit.ChannelSecondaryName;
			Mute = skypetransmit.Mute;
			GainMin = skypetransmit.GainMin;
			GainMax = skypetransmit.GainMax;
			// Writes the struct field directly to skip the setter's length check, which would
			// compare against this object's old FutureDataLength and could reject a longer source
			// array.
			_SkypeTransmit.FutureData = new byte[skypetransmit.FutureData.Length];
			skypetransmit.FutureData.CopyTo(FutureData, 0);
			// Set after the array, so FutureDataLength ends up equal to the source's value even
			// when that differs from the array's length.
			FutureDataLength = skypetransmit.FutureDataLength;
			ModelID = skypetransmit.ModelID;
			// Uses the CLocationID copy constructor so later changes to either object's path do
			// not reach the other.
			LocationID = new CLocationID(skypetransmit.LocationID);
		}

		/// <summary>
		/// Compares FutureDataLength and the location path but not the bytes inside FutureData, so
		/// two objects with different future data of the same declared length compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CSkypeTransmit &&
				_SkypeTransmit.Gain == ((CSkypeTransmit)other)._SkypeTransmit.Gain &&
				_SkypeTransmit.ID == ((CSkypeTransmit)other)._SkypeTransmit.ID &&
				_SkypeTransmit.ChannelName == ((CSkypeTransmit)other)._SkypeTransmit.ChannelName &&
				_SkypeTransmit.ChannelSecondaryName == ((CSkypeTransmit)other)._SkypeTransmit.ChannelSecondaryName &&
				_SkypeTransmit.Mute == ((CSkypeTransmit)other)._SkypeTransmit.Mute &&
				_SkypeTransmit.GainMin == ((CSkypeTransmit)other)._SkypeTransmit.GainMin &&
				_SkypeTransmit.GainMax == ((CSkypeTransmit)other)._SkypeTransmit.GainMax &&
				_SkypeTransmit.FutureDataLength == ((CSkypeTransmit)other)._SkypeTransmit.FutureDataLength &&
				_SkypeTransmit.ModelID == ((CSkypeTransmit)other)._SkypeTransmit.ModelID &&
				_LocationID.Equals(((CSkypeTransmit)other)._LocationID));
		}

		/// <summary>
		/// Returns object's identity-based hash; it does not use any of the fields that Equals
		/// compares.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the stored values directly, not through the setters, so it also covers data
		/// placed in the struct by SetValues' direct FutureData write.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidGain(_SkypeTransmit.Gain) &&
				IsValidID(_SkypeTransmit.ID) &&
				IsValidChannelName(_SkypeTransmit.ChannelName) &&
				IsValidChannelSecondaryName(_SkypeTransmit.ChannelSecondaryName) &&
				IsValidMute(_SkypeTransmit.Mute) &&
				IsValidGainMin(_SkypeTransmit.GainMin) &&
				IsValidGainMax(_SkypeTransmit.GainMax) &&
				IsValidFutureData(_SkypeTransmit.FutureData) &&
				IsValidFutureDataLength(_SkypeTransmit.FutureDataLength) &&
				IsValidModelID(_SkypeTransmit.ModelID));
		}

		/// <summary>
		/// Layout in order: Gain (16-byte slot), ID (4), ChannelName sub-payload,
		/// ChannelSecondaryName sub-payload, Mute (1), GainMin (16), GainMax (16), FutureData blob
		/// sub-payload, FutureDataLength (4), ModelID (4), LocationID sub-payload; SetPayloadData
		/// expects exactly this order.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool _return = true;

			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.SkypeTransmit, 7);

			try
			{
				// Each string and the blob are wrapped as nested payloads with their own headers,
				// so their sizes come from Header.PayloadLength rather than from the raw data
				// length.
				C1Packet.SPayload _chnnm = C1Packet.CreateStringPayload(_SkypeTransmit.ChannelName, 0);
				C1Packet.SPayload _chsecname = C1Packet.CreateStringPayload(_SkypeTransmit.ChannelSecondaryName, 0);
				C1Packet.SPayload _futuredatapayload;
				C1Packet.InitPayload(out _futuredatapayload, (ushort)Constants.EDataType.BinaryBlob, 1);
				_futuredatapayload.Payload = _SkypeTransmit.FutureData;
				C1Packet.CalculatePayloadLength(ref _futuredatapayload);
				C1Packet.SPayload _LocationIDPayload;
				_LocationID.GetPayloadData(out _LocationIDPayload);

				uint _pos = 0;
				// The fixed fields add up to 61 bytes (16+4+1+16+16+4+4), and the lengths of the
				// four nested payloads are added on top.
				uint _payloadsize = 16 + 4 + _chnnm.Header.PayloadLength + _chsecname.Header.PayloadLength +
					1 + 16 + 16 + _futuredatapayload.Header.PayloadLength + 4 + 4 +
					_LocationIDPayload.Header.PayloadLength;
				payload.Payload = new byte[_payloadsize];

				// Gain is narrowed from decimal to float and takes 4 bytes at the start of its
				// 16-byte slot; the other 12 bytes stay zero from the new array. Values on the 0.5
				// step, such as -64.5, are exact in binary and round-trip unchanged.
				BitConverter.GetBytes((float)_SkypeTransmit.Gain).CopyTo(payload.Payload, _pos);
				_pos += 16;
				BitConverter.GetBytes(_SkypeTransmit.ID).CopyTo(payload.Payload, _pos);
				_pos += 4;
				C1Packet.PayloadToByteArray(_chnnm).CopyTo(payload.Payload, _pos);
				_pos += _chnnm.Header.PayloadLength;
				C1Packet.PayloadToByteArray(_chsecname).CopyTo(payload.Payload, _pos);
				_pos += _chsecname.Header.PayloadLength;
				// Mute takes a single byte, and the post-increment moves the write position past
				// it.
				payload.Payload[_pos++] = _SkypeTransmit.Mute;
				BitConverter.GetBytes((float)_SkypeTransmit.GainMin).CopyTo(payload.Payload, _pos);
				_pos += 16;
				BitConverter.GetBytes((float)_SkypeTransmit.GainMax).CopyTo(payload.Payload, _pos);
				_pos += 16;
				C1Packet.PayloadToByteArray(_futuredatapayload).CopyTo(payload.Payload, _pos);
				_pos += _futuredatapayload.Header.PayloadLength;
				BitConverter.GetBytes(_SkypeTransmit.FutureDataLength).CopyTo(payload.Payload, _pos);
				_pos += 4;
				BitConverter.GetBytes(_SkypeTransmit.ModelID).CopyTo(payload.Payload, _pos);
				_pos += 4;
				C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(payload.Payload, _pos);
				_pos += _LocationIDPayload.Header.PayloadLength;

				// Recomputes the outer header length from the finished byte array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building, such as a null name or array, returns false;
				// payload still holds whatever InitPayload and the writes before the failure left
				// in it.
				_return = false;
			}

			return _return;
		}

		/// <summary>
		/// Fails without changes when the payload type is not SkypeTransmit. With isCopy set,
		/// identity fields (ID, both names, ModelID, LocationID) are skipped, but their bytes are
		/// still stepped over so later fields are read at the right offsets.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool _return = true;

			if (payload.Header.PayloadType == (ushort)Constants.EDataType.SkypeTransmit)
			{
				try
				{
					// Suppressing is tied to the flag, so a call with sendNotifications true
					// leaves notifications as they were.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					uint _pos = 0;

					// Reads the float from the first 4 bytes of the 16-byte slot and skips the
					// whole slot, mirroring GetPayloadData.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)_pos);
					_pos += 16;
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)_pos);
					}
					_pos += 4;
					// ByteArrayToPayload advances _pos past the nested header and data by
					// reference, which is why there is no explicit _pos increase after it.
					C1Packet.SPayload _chname = C1Packet.ByteArrayToPayload(payload.Payload, ref _pos);
					if (!isCopy)
					{
						ChannelName = Encoding.UTF8.GetString(_chname.Payload);
					}
					C1Packet.SPayload _chsecname = C1Packet.ByteArrayToPayload(payload.Payload, ref _pos);
					if (!isCopy)
					{
						ChannelSecondaryName = Encoding.UTF8.GetString(_chsecname.Payload);
					}
					Mute = payload.Payload[_pos++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)_pos);
					_pos += 16;
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)_pos);
					_pos += 16;
					// The blob is decoded even when isCopy is set, because future data is copied
					// along with the other settings.
					C1Packet.SPayload _futuredatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _pos);
					// The length is raised to the blob size first so that the FutureData setter's
					// length check accepts the array on the next line.
					FutureDataLength = (uint)_futuredatapayload.Payload.Length;
					FutureData = _futuredatapayload.Payload;
					// Then overwritten with the length stored in the payload, so after this line
					// FutureDataLength reflects the sender's field, not the blob size.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)_pos);
					_pos += 4;
					if (!isCopy)
					{
						ModelID = BitConverter.ToUInt32(payload.Payload, (int)_pos);
					}
					_pos += 4;
					// The location sub-payload is parsed even when it will not be applied, keeping
					// _pos consistent with the written layout.
					C1Packet.SPayload _LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _pos);
					if (!isCopy)
					{
						LocationID.SetPayloadData(_LocationIDPayload, isCopy, sendNotifications);
					}

					// Turns notifications back on and raises a single event named after the object
					// instead of one per property.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("SkypeTransmit");
					}
				}
				catch
				{
					// Re-enables notifications on failure; fields set before the exception keep
					// their new values, so a failed load can leave a partial update.
					_SendNotification = true;
					_return = false;
				}
			}
			else
			{
				_return = false;
			}

			return _return;
		}

		/// <summary>
		/// Sets this object's path to the parent path followed by a node for itself; with addNode
		/// false nothing changes. A parent path of 2 nodes gives 3 nodes and Count 3.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode _idnode = new CIDNode();
				_idnode.ObjectID = ID;
				_idnode.Type = (ushort)Constants.EDataType.SkypeTransmit;

				// Builds a new array instead of changing the caller's nodes array, so the parent's
				// path stays as it was.
				CIDNode[] _newnodes = new CIDNode[nodes.Length + 1];
				for (int _i = 0; _i < nodes.Length; ++_i)
				{
					_newnodes[_i] = nodes[_i];
				}
				_newnodes[_newnodes.Length - 1] = _idnode;

				LocationID.VersionNumber = 1;
				// Count is a byte, so a path longer than 255 nodes wraps.
				LocationID.Count = (byte)_newnodes.Length;
				LocationID.IDNode = _newnodes;
				C1Packet.SPayload _cidplyd;
				LocationID.GetPayloadData(out _cidplyd);
				// Serializes the new path to learn its encoded size, and stores that size in
				// TotalSize.
				LocationID.TotalSize = _cidplyd.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Returns this object when the requested path equals its own path, hands a longer path
		/// that starts with its own path to GetLocalObjectFromChild, and returns null otherwise.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object _return = null;

			CLocationID locidframe = LocationID;
			// A requested path shorter than this object's own path cannot point at it or at
			// anything below it.
			if (locidframe.Count <= locationid.Count)
			{
				bool _same = true;
				// Compares only the first locidframe.Count nodes, so any extra trailing nodes in
				// the request are left for a child to resolve.
				for (ushort _i = 0; _i < locidframe.Count; ++_i)
				{
					if (!locidframe.IDNode[_i].Equals(locationid.IDNode[_i]))
					{
						_same = false;
						break;
					}
				}

				if (_same)
				{
					// Equal counts mean the request names this object itself; a longer request
					// names something below it.
					if (locationid.Count > locidframe.Count)
					{
						_return = GetLocalObjectFromChild(locationid);
					}
					else
					{
						_return = this;
					}
				}
			}

			return _return;
		}

		/// <summary>
		/// Same path match as GetLocalObject; on an exact match it copies all values from obj, and
		/// only when obj is a CSkypeTransmit.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool _return = false;

			CLocationID locidframe = LocationID;
			if (locidframe.Count <= locationid.Count)
			{
				bool _same = true;
				for (ushort _i = 0; _i < locidframe.Count; ++_i)
				{
					if (locidframe.IDNode[_i] != locationid.IDNode[_i])
					{
						_same = false;
						break;
					}
				}

				if (_same)
				{
					if (locationid.Count > locidframe.Count)
					{
						_return = SetLocalObjectToChild(locationid, obj);
					}
					else if ((obj is CSkypeTransmit))
					{
						// Copies the values into this instance rather than replacing it, so
						// existing references and event subscribers stay attached.
						SetValues((CSkypeTransmit)obj);

						_return = true;
					}
				}
			}

			return _return;
		}

		/// <summary>
		/// Returns null when the path does not match or the property ID is not one of the ten
		/// listed; the base child hook always returns null, so only an exact path match yields a
		/// value.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object _return = null;

			object objframe = GetLocalObject(locationid);
			if (objframe != null && (objframe is CSkypeTransmit))
			{
				// FutureData is returned as the stored array itself, so a caller holding it can
				// change this object's data without going through the setter.
				switch (propertyid)
				{
					case 2: _return = Gain;
						break;
					case 154: _return = ID;
						break;
					case 195: _return = ChannelName;
						break;
					case 196: _return = ChannelSecondaryName;
						break;
					case 197: _return = Mute;
						break;
					case 198: _return = GainMin;
						break;
					case 199: _return = GainMax;
						break;
					case 203: _return = FutureData;
						break;
					case 204: _return = FutureDataLength;
						break;
					case 232: _return = ModelID;
						break;
				}
			}

			return _return;
		}

		/// <summary>
		/// Converts value with Convert, which throws for input it cannot convert; FutureData needs
		/// an actual byte array.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool _return = false;

			object objframe = GetLocalObject(locationid);
			if (objframe != null && (objframe is CSkypeTransmit))
			{
				switch (propertyid)
				{
					case 2: Gain = Convert.ToDecimal(value);
						break;
					case 154: ID = Convert.ToUInt32(value);
						break;
					case 195: ChannelName = Convert.ToString(value);
						break;
					case 196: ChannelSecondaryName = Convert.ToString(value);
						break;
					case 197: Mute = Convert.ToByte(value);
						break;
					case 198: GainMin = Convert.ToDecimal(value);
						break;
					case 199: GainMax = Convert.ToDecimal(value);
						break;
					case 203: FutureData = (byte[])value;
						break;
					case 204: FutureDataLength = Convert.ToUInt32(value);
						break;
					case 232: ModelID = Convert.ToUInt32(value);
						break;
				}
				// Returns true whenever the path matched, even if the property ID is unknown or
				// the setter rejected the value.
				_return = true;
			}

			return _return;
		}

		/// <summary>
		/// IsValidGain
		/// </summary>
		/// <param name="gain"></param>
		/// <returns>bool</returns>
		protected bool IsValidGain(decimal gain)
		{
			bool _isvalid = true;

			// Scales to thousandths and converts to long so the range and step tests work on
			// integers; for example, -64.5 becomes -64500, and -64500 % 500 is 0, so it is valid.
			if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)) ||
				(Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
			{
				_isvalid = false;
			}
			else if ((gain != Gain_Max) &&
				((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000)) != 0))
			{
				// Gain_Max is exempt from the step test, so the top of the range is always
				// accepted even if it is off-step.
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidID
		/// </summary>
		/// <param name="id"></param>
		/// <returns>bool</returns>
		protected bool IsValidID(uint id)
		{
			bool _isvalid = true;

			// With ID_Increment at 1, the step test always passes, so every uint is a valid ID.
			if (id < ID_Min || id > ID_Max)
			{
				_isvalid = false;
			}
			else if ((id != ID_Max) &&
				((id % ID_Increment) != 0))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidChannelName
		/// </summary>
		/// <param name="channelname"></param>
		/// <returns>bool</returns>
		protected bool IsValidChannelName(string channelname)
		{
			bool _isvalid = true;

			// A null string is rejected here, so assigning null to a name leaves the old name in
			// place.
			if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidChannelSecondaryName
		/// </summary>
		/// <param name="channelsecondaryname"></param>
		/// <returns>bool</returns>
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool _isvalid = true;

			if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidMute
		/// </summary>
		/// <param name="mute"></param>
		/// <returns>bool</returns>
		protected bool IsValidMute(byte mute)
		{
			bool _isvalid = true;

			// Only 0 and 1 pass; the setter's clamping already keeps values in that range before
			// this check.
			if (mute < Mute_Min || mute > Mute_Max)
			{
				_isvalid = false;
			}
			else if ((mute != Mute_Max) &&
				((mute % Mute_Increment) != 0))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidGainMin
		/// </summary>
		/// <param name="gainmin"></param>
		/// <returns>bool</returns>
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool _isvalid = true;

			if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)) ||
				(Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
			{
				_isvalid = false;
			}
			else if ((gainmin != GainMin_Max) &&
				((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000)) != 0))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidGainMax
		/// </summary>
		/// <param name="gainmax"></param>
		/// <returns>bool</returns>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool _isvalid = true;

			// Unlike the other gain checks, this compares the decimals directly and does not scale
			// them by 1000.
			if (gainmax < GainMax_Min || gainmax > GainMax_Max)
			{
				_isvalid = false;
			}
			else if ((gainmax != GainMax_Max) &&
				(((int)gainmax % GainMax_Increment) != 0))
			{
				// The cast drops the fraction before the modulo, so 3.5 becomes 3 and passes,
				// while 3 % 1 is 0 for every integer in range.
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidFutureData
		/// </summary>
		/// <param name="futuredata"></param>
		/// <returns>bool</returns>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool _isvalid = true;

			// Throws if futuredata is null; otherwise an array is valid if its length is within
			// both the stored FutureDataLength and FutureData_Max.
			if ((futuredata.Length > _SkypeTransmit.FutureDataLength) ||
				(futuredata.Length > FutureData_Max))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidFutureDataLength
		/// </summary>
		/// <param name="futuredatalength"></param>
		/// <returns>bool</returns>
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool _isvalid = true;

			// With a step of 1, only the range check can ever reject a length.
			if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
			{
				_isvalid = false;
			}
			else if ((futuredatalength != FutureDataLength_Max) &&
				((futuredatalength % FutureDataLength_Increment) != 0))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// IsValidModelID
		/// </summary>
		/// <param name="modelid"></param>
		/// <returns>bool</returns>
		protected bool IsValidModelID(uint modelid)
		{
			bool _isvalid = true;

			if (modelid < ModelID_Min || modelid > ModelID_Max)
			{
				_isvalid = false;
			}
			else if ((modelid != ModelID_Max) &&
				((modelid % ModelID_Increment) != 0))
			{
				_isvalid = false;
			}

			return _isvalid;
		}

		/// <summary>
		/// Compares only the location path and ignores every other field.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Hook for paths longer than this object's own; the base version has no children and
		/// returns null.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Counterpart hook for writes below this object; the base version reports failure.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
		#endregion

		#region INotifyPropertyChanged Interface Implementation
		/// <summary>
		/// Virtual so subclasses can override how handlers are attached; it is raised only through
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is at least one subscriber and notifications are
			// not suppressed by SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

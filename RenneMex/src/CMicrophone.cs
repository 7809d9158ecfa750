/*
 * Keeps the settings of one microphone channel. Scalar values sit in a private struct, and the
 * object owns a set of child objects: an automatic gain control, four filters, a signal generator,
 * a gate, a noise cancellation block and a location ID. Each scalar property clamps and validates
 * its input, then raises PropertyChanged. The static metadata properties publish limits and
 * numeric property IDs, and GetValue and SetValue switch on those same IDs. GetPayloadData writes
 * the scalars and then every child payload into one type-14 payload, and SetPayloadData reads the
 * same layout back in the same order, so the two must always change together. SetLocationNodes
 * builds the location path that GetLocalObject and SetLocalObject use to send a request either to
 * this object or down to one of its children.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
	/// <summary>
	/// Owns exactly one instance of each child object at a time. Setters such as AGC or SetValues
	/// replace the reference rather than copying into the existing child, so any outside reference
	/// to an old child stops affecting this microphone.
	/// </summary>
	public class CMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds every scalar setting. Property getters read this struct directly, and setters
		/// write a field only after clamping and validation succeed. Its declared field order is
		/// not the wire order; GetPayloadData and SetPayloadData fix the byte layout on their own.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SMicrophone
		{
			/// <summary>
			/// Decimal in the range -65 to 20. IsValidGain accepts only multiples of 0.5 in that
			/// range.
			/// </summary>
			public decimal Gain;

			public byte MixerSelection;

			public byte ReferenceSelectionChannel;

			public byte ReferenceSelectionObject;

			public byte NonLinearProcessing;

			public uint ID;

			public string ChannelName;

			public string ChannelSecondaryName;

			public byte Mute;

			public decimal GainMin;

			public decimal GainMax;

			/// <summary>
			/// Raw bytes that are carried through payloads unchanged. A new array is accepted only
			/// if it is no longer than FutureDataLength, so the length must be raised before a
			/// larger array is assigned.
			/// </summary>
			public byte[] FutureData;

			/// <summary>
			/// Acts as the upper bound that IsValidFutureData checks against. SetPayloadData also
			/// stores the value read from the wire here, and that value can differ from the actual
			/// array length.
			/// </summary>
			public uint FutureDataLength;

			public byte CoarseGain;

			public uint ModelID;

			public uint ChannelSourceID;

			public byte EchoCancelEnable;

			public byte PowerAmpAdaptiveModeEnable;

			public byte PushToTalkEnable;

			public decimal PushToTalkThreshold;

			public byte PhantomPowerEnable;

			public byte AgcAlcMode;
		}

		/// <summary>
		/// A value-type field, so assignments like _Microphone.Gain = x change the stored struct in
		/// place. Copying the struct into a local and editing the local would leave this object
		/// unchanged.
		/// </summary>
		private SMicrophone _Microphone;

		/// <summary>
		/// Child objects are created at field initialisation, so they are non-null before
		/// SetDefaultValues dereferences them in the constructor.
		/// </summary>
		private CAutomaticGainControl _AGC = new CAutomaticGainControl();

		/// <summary>
		/// Fixed at four slots. SetDefaultValues, SetValues, Equals, GetPayloadData and
		/// SetPayloadData index slots 0 to 3 directly, while SetLocationNodes and the child-lookup
		/// loops use _Filter.Length.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];

		private CSignalGenerator _SignalGenerator = new CSignalGenerator();

		private CGate _Gate = new CGate();

		private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();

		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// Gates OnPropertyChanged. SetPayloadData clears it to suppress per-property events during
		/// a bulk load and sets it back afterwards, including in its catch block.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Sets the strings and FutureData to non-null values first, because the validators
		/// dereference them. The filters are filled before SetDefaultValues runs. The setters
		/// called during construction raise nothing, since no handler can be attached yet.
		/// </summary>
		public CMicrophone()
		{
			_Microphone.ChannelName = string.Empty;
			_Microphone.ChannelSecondaryName = string.Empty;
			_Microphone.FutureDataLength = 0u;
			// FutureDataLength is 0 here, so this creates a zero-length array, which passes
			// IsValidFutureData.
			_Microphone.FutureData = new byte[_Microphone.FutureDataLength];
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();
			SetDefaultValues();
		}

		/// <summary>
		/// Builds a default instance first, then copies the source's values through the setters. A
		/// source value the setters reject therefore leaves the default in place, and the child
		/// objects become new copies rather than shared references.
		/// </summary>
		public CMicrophone(CMicrophone microphone)
			: this()
		{
			SetValues(microphone);
		}

		~CMicrophone()
		{
		}

		/// <summary>
		/// Clamps first and validates second. For example, 25 becomes 20 and -70 becomes -65, and
		/// both are stored. The value 3.2 stays in range but is not a multiple of 0.5, so it is
		/// rejected: the old value is kept and no event is raised.
		/// </summary>
		public decimal Gain
		{
			get
			{
				return _Microphone.Gain;
			}
			set
			{
				decimal gain = value;
				// 20000m * 0.001m evaluates to 20.000. Decimal comparison ignores trailing zeros,
				// so this equals 20.
				if (gain > 20000m * 0.001m)
				{
					gain = 20000m * 0.001m;
				}
				if (gain < -65000m * 0.001m)
				{
					gain = -65000m * 0.001m;
				}
				// Reached only with in-range values, so this check decides only the 0.5 step.
				if (IsValidGain(gain))
				{
					_Microphone.Gain = gain;
					OnPropertyChanged("Gain");
				}
			}
		}

		/// <summary>
		/// Clamps to 1 to 10, so 0 becomes 1 and 200 becomes 10. The validator then accepts every
		/// clamped value, so each assignment stores a value and notifies.
		/// </summary>
		public byte MixerSelection
		{
			get
			{
				return _Microphone.MixerSelection;
			}
			set
			{
				byte mixerselection = value;
				if (mixerselection > 10)
				{
					mixerselection = 10;
				}
				if (mixerselection < 1)
				{
					mixerselection = 1;
				}
				if (IsValidMixerSelection(mixerselection))
				{
					_Microphone.MixerSelection = mixerselection;
					OnPropertyChanged("MixerSelection");
				}
			}
		}

		/// <summary>
		/// Clamps to 1 to 20 in the same way as MixerSelection. For example, 0 becomes 1 and 25
		/// becomes 20.
		/// </summary>
		public byte ReferenceSelectionChannel
		{
			get
			{
				return _Microphone.ReferenceSelectionChannel;
			}
			set
			{
				byte referenceselectionchannel = value;
				if (referenceselectionchannel > 20)
				{
					referenceselectionchannel = 20;
				}
				if (referenceselectionchannel < 1)
				{
					referenceselectionchannel = 1;
				}
				if (IsValidReferenceSelectionChannel(referenceselectionchannel))
				{
					_Microphone.ReferenceSelectionChannel = referenceselectionchannel;
					OnPropertyChanged("ReferenceSelectionChannel");
				}
			}
		}

		/// <summary>
		/// The byte type already limits the value to 0 to 255, so the clamps leave it unchanged and
		/// every byte is stored.
		/// </summary>
		public byte ReferenceSelectionObject
		{
			get
			{
				return _Microphone.ReferenceSelectionObject;
			}
			set
			{
				byte referenceselectionobject = value;
				if (referenceselectionobject > byte.MaxValue)
				{
					referenceselectionobject = byte.MaxValue;
				}
				if (referenceselectionobject < 0)
				{
					referenceselectionobject = 0;
				}
				if (IsValidReferenceSelectionObject(referenceselectionobject))
				{
					_Microphone.ReferenceSelectionObject = referenceselectionobject;
					OnPropertyChanged("ReferenceSelectionObject");
				}
			}
		}

		/// <summary>
		/// Clamps to 0 to 3, so 9 becomes 3. Every clamped value passes validation.
		/// </summary>
		public byte NonLinearProcessing
		{
			get
			{
				return _Microphone.NonLinearProcessing;
			}
			set
			{
				byte nonlinearprocessing = value;
				if (nonlinearprocessing > 3)
				{
					nonlinearprocessing = 3;
				}
				if (nonlinearprocessing < 0)
				{
					nonlinearprocessing = 0;
				}
				if (IsValidNonLinearProcessing(nonlinearprocessing))
				{
					_Microphone.NonLinearProcessing = nonlinearprocessing;
					OnPropertyChanged("NonLinearProcessing");
				}
			}
		}

		/// <summary>
		/// Every uint is accepted. The stored ID becomes part of the location path only when
		/// SetLocationNodes runs next, because that method reads ID at the moment it builds this
		/// object's node.
		/// </summary>
		public uint ID
		{
			get
			{
				return _Microphone.ID;
			}
			set
			{
				uint id = value;
				if (id > uint.MaxValue)
				{
					id = uint.MaxValue;
				}
				if (id < 0)
				{
					id = 0u;
				}
				if (IsValidID(id))
				{
					_Microphone.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Not clamped. Null, or a string longer than 64 UTF-16 characters, is rejected silently
		/// and the previous name stays. The limit counts characters, not the UTF-8 bytes produced
		/// when the name is serialised.
		/// </summary>
		public string ChannelName
		{
			get
			{
				return _Microphone.ChannelName;
			}
			set
			{
				string channelname = value;
				if (IsValidChannelName(channelname))
				{
					_Microphone.ChannelName = channelname;
					OnPropertyChanged("ChannelName");
				}
			}
		}

		/// <summary>
		/// Same rule as ChannelName: a null value or one longer than 64 characters keeps the
		/// previous value.
		/// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _Microphone.ChannelSecondaryName;
			}
			set
			{
				string channelsecondaryname = value;
				if (IsValidChannelSecondaryName(channelsecondaryname))
				{
					_Microphone.ChannelSecondaryName = channelsecondaryname;
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}

		/// <summary>
		/// Any value above 1 is stored as 1.
		/// </summary>
		public byte Mute
		{
			get
			{
				return _Microphone.Mute;
			}
			set
			{
				byte mute = value;
				if (mute > 1)
				{
					mute = 1;
				}
				if (mute < 0)
				{
					mute = 0;
				}
				if (IsValidMute(mute))
				{
					_Microphone.Mute = mute;
					OnPropertyChanged("Mute");
				}
			}
		}

		/// <summary>
		/// Clamped and validated exactly like Gain, with a 0.5 step. It is checked independently of
		/// Gain and GainMax.
		/// </summary>
		public decimal GainMin
		{
			get
			{
				return _Microphone.GainMin;
			}
			set
			{
				decimal gainmin = value;
				if (gainmin > 20000m * 0.001m)
				{
					gainmin = 20000m * 0.001m;
				}
				if (gainmin < -65000m * 0.001m)
				{
					gainmin = -65000m * 0.001m;
				}
				if (IsValidGainMin(gainmin))
				{
					_Microphone.GainMin = gainmin;
					OnPropertyChanged("GainMin");
				}
			}
		}

		/// <summary>
		/// Clamped to the same range as Gain, but IsValidGainMax enforces no step. For example, 3.2
		/// is stored here, while GainMin rejects the same value.
		/// </summary>
		public decimal GainMax
		{
			get
			{
				return _Microphone.GainMax;
			}
			set
			{
				decimal gainmax = value;
				if (gainmax > 20000m * 0.001m)
				{
					gainmax = 20000m * 0.001m;
				}
				if (gainmax < -65000m * 0.001m)
				{
					gainmax = -65000m * 0.001m;
				}
				if (IsValidGainMax(gainmax))
				{
					_Microphone.GainMax = gainmax;
					OnPropertyChanged("GainMax");
				}
			}
		}

		/// <summary>
		/// Accepted only when the new array is no longer than the current FutureDataLength and at
		/// most 20971520 bytes. A null array makes the validator throw a NullReferenceException.
		/// </summary>
		public byte[] FutureData
		{
			get
			{
				return _Microphone.FutureData;
			}
			set
			{
				byte[] futuredata = value;
				if (IsValidFutureData(futuredata))
				{
					_Microphone.FutureData = futuredata;
					OnPropertyChanged("FutureData");
				}
			}
		}

		/// <summary>
		/// Clamped to 20971520, which is 20 × 1024 × 1024. Lowering the length does not trim an
		/// array that is already stored.
		/// </summary>
		public uint FutureDataLength
		{
			get
			{
				return _Microphone.FutureDataLength;
			}
			set
			{
				uint futuredatalength = value;
				// A uint is never below 0, so only this upper clamp can change the value.
				if (futuredatalength > 20971520)
				{
					futuredatalength = 20971520u;
				}
				if (futuredatalength < 0)
				{
					futuredatalength = 0u;
				}
				if (IsValidFutureDataLength(futuredatalength))
				{
					_Microphone.FutureDataLength = futuredatalength;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		/// <summary>
		/// Values above 56 are stored as 56. Every value from 0 to 56 passes validation.
		/// </summary>
		public byte CoarseGain
		{
			get
			{
				return _Microphone.CoarseGain;
			}
			set
			{
				byte coarsegain = value;
				if (coarsegain > 56)
				{
					coarsegain = 56;
				}
				if (coarsegain < 0)
				{
					coarsegain = 0;
				}
				if (IsValidCoarseGain(coarsegain))
				{
					_Microphone.CoarseGain = coarsegain;
					OnPropertyChanged("CoarseGain");
				}
			}
		}

		/// <summary>
		/// Values between 4000000000 and uint.MaxValue are clamped down to 4000000000.
		/// </summary>
		public uint ModelID
		{
			get
			{
				return _Microphone.ModelID;
			}
			set
			{
				uint modelid = value;
				// Compared as long, so the uint value widens without overflow before the
				// comparison.
				if (modelid > 4000000000L)
				{
					modelid = 4000000000u;
				}
				if (modelid < 0)
				{
					modelid = 0u;
				}
				if (IsValidModelID(modelid))
				{
					_Microphone.ModelID = modelid;
					OnPropertyChanged("ModelID");
				}
			}
		}

		public uint ChannelSourceID
		{
			get
			{
				return _Microphone.ChannelSourceID;
			}
			set
			{
				uint channelsourceid = value;
				if (channelsourceid > 4000000000L)
				{
					channelsourceid = 4000000000u;
				}
				if (channelsourceid < 0)
				{
					channelsourceid = 0u;
				}
				if (IsValidChannelSourceID(channelsourceid))
				{
					_Microphone.ChannelSourceID = channelsourceid;
					OnPropertyChanged("ChannelSourceID");
				}
			}
		}

		/// <summary>
		/// Not clamped, so values above 2 are rejected. The value 2 works as a toggle and is never
		/// stored: stored 0 becomes 1 and stored 1 becomes 0. Values 0 and 1 are stored as given.
		/// An event is raised even if the value did not change.
		/// </summary>
		public byte EchoCancelEnable
		{
			get
			{
				return _Microphone.EchoCancelEnable;
			}
			set
			{
				if (IsValidEchoCancelEnable(value))
				{
					// Toggle branch. Since the stored value is only ever 0 or 1, incrementing or
					// decrementing flips it.
					if (value == 2)
					{
						if (_Microphone.EchoCancelEnable == 0)
						{
							_Microphone.EchoCancelEnable++;
						}
						else
						{
							_Microphone.EchoCancelEnable--;
						}
					}
					else
					{
						_Microphone.EchoCancelEnable = value;
					}
					OnPropertyChanged("EchoCancelEnable");
				}
			}
		}

		/// <summary>
		/// Same toggle rule as EchoCancelEnable: 2 flips the stored 0 or 1, values 0 and 1 are
		/// stored as given, and values above 2 are rejected.
		/// </summary>
		public byte PowerAmpAdaptiveModeEnable
		{
			get
			{
				return _Microphone.PowerAmpAdaptiveModeEnable;
			}
			set
			{
				if (IsValidPowerAmpAdaptiveModeEnable(value))
				{
					if (value == 2)
					{
						if (_Microphone.PowerAmpAdaptiveModeEnable == 0)
						{
							_Microphone.PowerAmpAdaptiveModeEnable++;
						}
						else
						{
							_Microphone.PowerAmpAdaptiveModeEnable--;
						}
					}
					else
					{
						_Microphone.PowerAmpAdaptiveModeEnable = value;
					}
					OnPropertyChanged("PowerAmpAdaptiveModeEnable");
				}
			}
		}

		/// <summary>
		/// Same toggle rule as EchoCancelEnable: 2 flips the stored 0 or 1, and values above 2 are
		/// rejected.
		/// </summary>
		public byte PushToTalkEnable
		{
			get
			{
				return _Microphone.PushToTalkEnable;
			}
			set
			{
				if (IsValidPushToTalkEnable(value))
				{
					if (value == 2)
					{
						if (_Microphone.PushToTalkEnable == 0)
						{
							_Microphone.PushToTalkEnable++;
						}
						else
						{
							_Microphone.PushToTalkEnable--;
						}
					}
					else
					{
						_Microphone.PushToTalkEnable = value;
					}
					OnPropertyChanged("PushToTalkEnable");
				}
			}
		}

		/// <summary>
		/// Clamped to -120 to 0 and then checked against a 0.5 step. For example, 5 becomes 0 and
		/// is stored, while -90.3 is in range but rejected because -90300 % 500 is -300.
		/// </summary>
		public decimal PushToTalkThreshold
		{
			get
			{
				return _Microphone.PushToTalkThreshold;
			}
			set
			{
				decimal pushtotalkthreshold = value;
				// 0m * 0.001m is zero, so any positive threshold is clamped to 0.
				if (pushtotalkthreshold > 0m * 0.001m)
				{
					pushtotalkthreshold = 0m * 0.001m;
				}
				if (pushtotalkthreshold < -120000m * 0.001m)
				{
					pushtotalkthreshold = -120000m * 0.001m;
				}
				if (IsValidPushToTalkThreshold(pushtotalkthreshold))
				{
					_Microphone.PushToTalkThreshold = pushtotalkthreshold;
					OnPropertyChanged("PushToTalkThreshold");
				}
			}
		}

		/// <summary>
		/// Clamped to 0 to 2 and stored literally. Unlike the toggle properties, 2 is a stored
		/// value here and does not flip anything.
		/// </summary>
		public byte PhantomPowerEnable
		{
			get
			{
				return _Microphone.PhantomPowerEnable;
			}
			set
			{
				byte phantompowerenable = value;
				if (phantompowerenable > 2)
				{
					phantompowerenable = 2;
				}
				if (phantompowerenable < 0)
				{
					phantompowerenable = 0;
				}
				if (IsValidPhantomPowerEnable(phantompowerenable))
				{
					_Microphone.PhantomPowerEnable = phantompowerenable;
					OnPropertyChanged("PhantomPowerEnable");
				}
			}
		}

		/// <summary>
		/// Clamped to 0 to 2. Every clamped value is stored.
		/// </summary>
		public byte AgcAlcMode
		{
			get
			{
				return _Microphone.AgcAlcMode;
			}
			set
			{
				byte agcalcmode = value;
				if (agcalcmode > 2)
				{
					agcalcmode = 2;
				}
				if (agcalcmode < 0)
				{
					agcalcmode = 0;
				}
				if (IsValidAgcAlcMode(agcalcmode))
				{
					_Microphone.AgcAlcMode = agcalcmode;
					OnPropertyChanged("AgcAlcMode");
				}
			}
		}

		/// <summary>
		/// Child setters store any reference, including null, without validation or notification.
		/// Later calls such as GetPayloadData and Equals dereference the child.
		/// </summary>
		public CAutomaticGainControl AGC
		{
			get
			{
				return _AGC;
			}
			set
			{
				_AGC = value;
			}
		}

		/// <summary>
		/// The getter returns the live array, so Filter[i] = x writes straight into _Filter;
		/// SetValues relies on this. The setter copies into a new array of the current length. A
		/// longer source makes Array.CopyTo throw, and a shorter one leaves the trailing slots
		/// null.
		/// </summary>
		public CFilter[] Filter
		{
			get
			{
				return _Filter;
			}
			set
			{
				// Allocated with the old length, so assigning an array never changes the slot
				// count.
				_Filter = new CFilter[_Filter.Length];
				value.CopyTo(_Filter, 0);
			}
		}

		/// <summary>
		/// An index at or beyond the slot count returns null instead of throwing. Because the index
		/// is a uint, it can never be negative.
		/// </summary>
		public CFilter GetFilter(uint index)
		{
			CFilter filter = null;
			if (index < _Filter.Length)
			{
				filter = _Filter[index];
			}
			return filter;
		}

		/// <summary>
		/// Returns false, and changes nothing, for an index of 4 or more. A null filter is accepted
		/// and stored.
		/// </summary>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool isset = false;
			if (index < _Filter.Length)
			{
				_Filter[index] = filter;
				isset = true;
			}
			return isset;
		}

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

		public CGate Gate
		{
			get
			{
				return _Gate;
			}
			set
			{
				_Gate = value;
			}
		}

		public CNoiseCancellation NoiseCancellation
		{
			get
			{
				return _NoiseCancellation;
			}
			set
			{
				_NoiseCancellation = value;
			}
		}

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

		/// <summary>
		/// The static metadata is written in thousandths times 0.001, so 20000m * 0.001m is 20.
		/// Setters and validators repeat these limits as literals rather than reading these
		/// properties, so any change must be made in both places.
		/// </summary>
		public static decimal Gain_Max
		{
			get
			{
				return 20000m * 0.001m;
			}
		}

		public static decimal Gain_Min
		{
			get
			{
				return -65000m * 0.001m;
			}
		}

		public static decimal Gain_Default
		{
			get
			{
				return 0m * 0.001m;
			}
		}

		/// <summary>
		/// 0.5, which matches the % 500 step check that IsValidGain applies in thousandths.
		/// </summary>
		public static decimal Gain_Increment
		{
			get
			{
				return 500m * 0.001m;
			}
		}

		public static byte Gain_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Gain_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Gain_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string Gain_Description
		{
			get
			{
				return "Gain will control the volume level of the audio within the object.";
			}
		}

		/// <summary>
		/// This ID, like every other _PropertyID here, is also a case label in GetValue and
		/// SetValue; the two must stay in agreement.
		/// </summary>
		public static uint Gain_PropertyID
		{
			get
			{
				return 2u;
			}
		}

		public static byte MixerSelection_Max
		{
			get
			{
				return 10;
			}
		}

		public static byte MixerSelection_Min
		{
			get
			{
				return 1;
			}
		}

		public static byte MixerSelection_Default
		{
			get
			{
				return 1;
			}
		}

		public static byte MixerSelection_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte MixerSelection_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool MixerSelection_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint MixerSelection_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string MixerSelection_Description
		{
			get
			{
				return "The range of this property is the number of gating objects in the device.";
			}
		}

		public static uint MixerSelection_PropertyID
		{
			get
			{
				return 13u;
			}
		}

		public static byte ReferenceSelectionChannel_Max
		{
			get
			{
				return 20;
			}
		}

		public static byte ReferenceSelectionChannel_Min
		{
			get
			{
				return 1;
			}
		}

		public static byte ReferenceSelectionChannel_Default
		{
			get
			{
				return 1;
			}
		}

		public static byte ReferenceSelectionChannel_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte ReferenceSelectionChannel_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ReferenceSelectionChannel_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ReferenceSelectionChannel_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ReferenceSelectionChannel_Description
		{
			get
			{
				return "ReferenceSelectionChannel will select the output channel used for echo cancellation.";
			}
		}

		public static uint ReferenceSelectionChannel_PropertyID
		{
			get
			{
				return 15u;
			}
		}

		public static byte ReferenceSelectionObject_Max
		{
			get
			{
				return byte.MaxValue;
			}
		}

		public static byte ReferenceSelectionObject_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte ReferenceSelectionObject_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte ReferenceSelectionObject_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte ReferenceSelectionObject_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ReferenceSelectionObject_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ReferenceSelectionObject_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ReferenceSelectionObject_Description
		{
			get
			{
				return "ReferenceSelectionObject will select the output object used for echo cancellation.";
			}
		}

		public static uint ReferenceSelectionObject_PropertyID
		{
			get
			{
				return 16u;
			}
		}

		public static byte NonLinearProcessing_Max
		{
			get
			{
				return 3;
			}
		}

		public static byte NonLinearProcessing_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte NonLinearProcessing_Default
		{
			get
			{
				return 1;
			}
		}

		public static byte NonLinearProcessing_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte NonLinearProcessing_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool NonLinearProcessing_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint NonLinearProcessing_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string NonLinearProcessing_Description
		{
			get
			{
				return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.";
			}
		}

		public static uint NonLinearProcessing_PropertyID
		{
			get
			{
				return 17u;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return uint.MaxValue;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return 1u;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 154u;
			}
		}

		/// <summary>
		/// For string settings, Max and Min are character counts. The limit of 64 matches
		/// IsValidChannelName.
		/// </summary>
		public static uint ChannelName_Max
		{
			get
			{
				return 64u;
			}
		}

		public static uint ChannelName_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelName_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelName_Increment
		{
			get
			{
				return 0u;
			}
		}

		public static byte ChannelName_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ChannelName_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ChannelName_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ChannelName_Description
		{
			get
			{
				return "Channel name property with max len 64";
			}
		}

		public static uint ChannelName_PropertyID
		{
			get
			{
				return 195u;
			}
		}

		public static uint ChannelSecondaryName_Max
		{
			get
			{
				return 64u;
			}
		}

		public static uint ChannelSecondaryName_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelSecondaryName_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelSecondaryName_Increment
		{
			get
			{
				return 0u;
			}
		}

		public static byte ChannelSecondaryName_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ChannelSecondaryName_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ChannelSecondaryName_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ChannelSecondaryName_Description
		{
			get
			{
				return "Secondary name of a channel";
			}
		}

		public static uint ChannelSecondaryName_PropertyID
		{
			get
			{
				return 196u;
			}
		}

		public static byte Mute_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte Mute_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte Mute_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte Mute_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte Mute_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Mute_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Mute_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string Mute_Description
		{
			get
			{
				return "0 = off and 1 = on";
			}
		}

		public static uint Mute_PropertyID
		{
			get
			{
				return 197u;
			}
		}

		/// <summary>
		/// GainMin defaults to the bottom of the range and GainMax to the top, so by default the
		/// pair spans the whole Gain range.
		/// </summary>
		public static decimal GainMin_Max
		{
			get
			{
				return 20000m * 0.001m;
			}
		}

		public static decimal GainMin_Min
		{
			get
			{
				return -65000m * 0.001m;
			}
		}

		public static decimal GainMin_Default
		{
			get
			{
				return -65000m * 0.001m;
			}
		}

		public static decimal GainMin_Increment
		{
			get
			{
				return 500m * 0.001m;
			}
		}

		public static byte GainMin_Precision
		{
			get
			{
				return 2;
			}
		}

		public static bool GainMin_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint GainMin_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string GainMin_Description
		{
			get
			{
				return "User specified minimum gain";
			}
		}

		public static uint GainMin_PropertyID
		{
			get
			{
				return 198u;
			}
		}

		public static decimal GainMax_Max
		{
			get
			{
				return 20000m * 0.001m;
			}
		}

		public static decimal GainMax_Min
		{
			get
			{
				return -65000m * 0.001m;
			}
		}

		/// <summary>
		/// Default of 20, the same as GainMax_Max, which SetDefaultValues assigns.
		/// </summary>
		public static decimal GainMax_Default
		{
			get
			{
				return 20000m * 0.001m;
			}
		}

		/// <summary>
		/// An increment of 1, unlike the 0.5 used for Gain and GainMin. IsValidGainMax enforces
		/// neither step.
		/// </summary>
		public static decimal GainMax_Increment
		{
			get
			{
				return 1000m * 0.001m;
			}
		}

		public static byte GainMax_Precision
		{
			get
			{
				return 2;
			}
		}

		public static bool GainMax_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint GainMax_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string GainMax_Description
		{
			get
			{
				return "User specified max gain";
			}
		}

		public static uint GainMax_PropertyID
		{
			get
			{
				return 199u;
			}
		}

		/// <summary>
		/// Limits the length of the byte array, matching the 20971520 literal in IsValidFutureData.
		/// </summary>
		public static uint FutureData_Max
		{
			get
			{
				return 20971520u;
			}
		}

		public static uint FutureData_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint FutureData_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint FutureData_Increment
		{
			get
			{
				return 1u;
			}
		}

		public static byte FutureData_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool FutureData_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FutureData_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string FutureData_Description
		{
			get
			{
				return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
			}
		}

		public static uint FutureData_PropertyID
		{
			get
			{
				return 203u;
			}
		}

		/// <summary>
		/// Matches the clamp in the FutureDataLength setter and the limit in
		/// IsValidFutureDataLength.
		/// </summary>
		public static uint FutureDataLength_Max
		{
			get
			{
				return 20971520u;
			}
		}

		public static uint FutureDataLength_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint FutureDataLength_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint FutureDataLength_Increment
		{
			get
			{
				return 1u;
			}
		}

		public static byte FutureDataLength_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool FutureDataLength_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FutureDataLength_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string FutureDataLength_Description
		{
			get
			{
				return "FutureDataLength is the length of the data that is contained within FutureData.";
			}
		}

		public static uint FutureDataLength_PropertyID
		{
			get
			{
				return 204u;
			}
		}

		public static byte CoarseGain_Max
		{
			get
			{
				return 56;
			}
		}

		public static byte CoarseGain_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte CoarseGain_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte CoarseGain_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte CoarseGain_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool CoarseGain_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint CoarseGain_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string CoarseGain_Description
		{
			get
			{
				return "CoarseGain will set the gain to increments of 7";
			}
		}

		public static uint CoarseGain_PropertyID
		{
			get
			{
				return 231u;
			}
		}

		public static uint ModelID_Max
		{
			get
			{
				return 4000000000u;
			}
		}

		public static uint ModelID_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint ModelID_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint ModelID_Increment
		{
			get
			{
				return 1u;
			}
		}

		public static byte ModelID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ModelID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ModelID_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ModelID_Description
		{
			get
			{
				return "ID of the parent object (logical component for example)";
			}
		}

		public static uint ModelID_PropertyID
		{
			get
			{
				return 232u;
			}
		}

		public static uint ChannelSourceID_Max
		{
			get
			{
				return 4000000000u;
			}
		}

		public static uint ChannelSourceID_Min
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelSourceID_Default
		{
			get
			{
				return 0u;
			}
		}

		public static uint ChannelSourceID_Increment
		{
			get
			{
				return 1u;
			}
		}

		public static byte ChannelSourceID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ChannelSourceID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ChannelSourceID_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string ChannelSourceID_Description
		{
			get
			{
				return "Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone";
			}
		}

		public static uint ChannelSourceID_PropertyID
		{
			get
			{
				return 233u;
			}
		}

		/// <summary>
		/// The maximum includes 2, the toggle command, even though the setter only ever stores 0 or
		/// 1.
		/// </summary>
		public static byte EchoCancelEnable_Max
		{
			get
			{
				return 2;
			}
		}

		public static byte EchoCancelEnable_Min
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Default of 1, matching the EchoCancelEnable = 1 assignment in SetDefaultValues.
		/// </summary>
		public static byte EchoCancelEnable_Default
		{
			get
			{
				return 1;
			}
		}

		public static byte EchoCancelEnable_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte EchoCancelEnable_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool EchoCancelEnable_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint EchoCancelEnable_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string EchoCancelEnable_Description
		{
			get
			{
				return "EchoCancelEnable will enable auto echo cancellation.";
			}
		}

		public static uint EchoCancelEnable_PropertyID
		{
			get
			{
				return 65544u;
			}
		}

		public static byte PowerAmpAdaptiveModeEnable_Max
		{
			get
			{
				return 2;
			}
		}

		public static byte PowerAmpAdaptiveModeEnable_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte PowerAmpAdaptiveModeEnable_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte PowerAmpAdaptiveModeEnable_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte PowerAmpAdaptiveModeEnable_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool PowerAmpAdaptiveModeEnable_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint PowerAmpAdaptiveModeEnable_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string PowerAmpAdaptiveModeEnable_Description
		{
			get
			{
				return "PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device.";
			}
		}

		public static uint PowerAmpAdaptiveModeEnable_PropertyID
		{
			get
			{
				return 65545u;
			}
		}

		public static byte PushToTalkEnable_Max
		{
			get
			{
				return 2;
			}
		}

		public static byte PushToTalkEnable_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte PushToTalkEnable_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte PushToTalkEnable_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte PushToTalkEnable_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool PushToTalkEnable_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint PushToTalkEnable_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string PushToTalkEnable_Description
		{
			get
			{
				return "PushToTalkEnable will enable push to talk functionality of a microphone.";
			}
		}

		public static uint PushToTalkEnable_PropertyID
		{
			get
			{
				return 65546u;
			}
		}

		public static decimal PushToTalkThreshold_Max
		{
			get
			{
				return 0m * 0.001m;
			}
		}

		public static decimal PushToTalkThreshold_Min
		{
			get
			{
				return -120000m * 0.001m;
			}
		}

		/// <summary>
		/// Default of -90, a multiple of 0.5, so it passes IsValidPushToTalkThreshold.
		/// </summary>
		public static decimal PushToTalkThreshold_Default
		{
			get
			{
				return -90000m * 0.001m;
			}
		}

		public static decimal PushToTalkThreshold_Increment
		{
			get
			{
				return 500m * 0.001m;
			}
		}

		public static byte PushToTalkThreshold_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool PushToTalkThreshold_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint PushToTalkThreshold_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string PushToTalkThreshold_Description
		{
			get
			{
				return "PushToTalkThreshold will set the level at which the object will start processing the audio.";
			}
		}

		public static uint PushToTalkThreshold_PropertyID
		{
			get
			{
				return 65547u;
			}
		}

		public static byte PhantomPowerEnable_Max
		{
			get
			{
				return 2;
			}
		}

		public static byte PhantomPowerEnable_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte PhantomPowerEnable_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte PhantomPowerEnable_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte PhantomPowerEnable_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool PhantomPowerEnable_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint PhantomPowerEnable_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string PhantomPowerEnable_Description
		{
			get
			{
				return "PhantomPowerEnable will turn on or off power for the microphone";
			}
		}

		public static uint PhantomPowerEnable_PropertyID
		{
			get
			{
				return 65940u;
			}
		}

		public static byte AgcAlcMode_Max
		{
			get
			{
				return 2;
			}
		}

		public static byte AgcAlcMode_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte AgcAlcMode_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte AgcAlcMode_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte AgcAlcMode_Precision
		{
			get
			{
				return 0;
			}
		}

		public static bool AgcAlcMode_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint AgcAlcMode_ArrayCount
		{
			get
			{
				return 0u;
			}
		}

		public static string AgcAlcMode_Description
		{
			get
			{
				return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC";
			}
		}

		public static uint AgcAlcMode_PropertyID
		{
			get
			{
				return 65944u;
			}
		}

		/// <summary>
		/// Sends each default through its property setter, so every default is validated and raises
		/// PropertyChanged if handlers are attached and notifications are on. It then resets each
		/// child and gives it a fixed ID: 1 for the single children and 0 to 3 for the filters by
		/// slot. LocationID is reset without an ID.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0m * 0.001m;
			MixerSelection = 1;
			ReferenceSelectionChannel = 1;
			ReferenceSelectionObject = 0;
			NonLinearProcessing = 1;
			ID = 0u;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65000m * 0.001m;
			GainMax = 20000m * 0.001m;
			// Assigned before FutureDataLength. A zero-length array always passes
			// IsValidFutureData, whatever length limit is still stored.
			FutureData = new byte[0];
			FutureDataLength = 0u;
			CoarseGain = 0;
			ModelID = 0u;
			ChannelSourceID = 0u;
			EchoCancelEnable = 1;
			PowerAmpAdaptiveModeEnable = 0;
			PushToTalkEnable = 0;
			PushToTalkThreshold = -90000m * 0.001m;
			PhantomPowerEnable = 0;
			AgcAlcMode = 0;
			// The child ID is set after SetDefaultValues, because the reset could otherwise
			// overwrite it.
			AGC.SetDefaultValues();
			AGC.ID = 1u;
			// A slot can be null after the Filter setter receives a shorter array or after
			// SetFilter is given null, so the slot is rebuilt before use.
			if (_Filter[0] == null)
			{
				_Filter[0] = new CFilter();
			}
			_Filter[0].SetDefaultValues();
			// Filter returns the same array as _Filter, so this sets the ID of the filter that was
			// just reset.
			Filter[0].ID = 0u;
			if (_Filter[1] == null)
			{
				_Filter[1] = new CFilter();
			}
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 1u;
			if (_Filter[2] == null)
			{
				_Filter[2] = new CFilter();
			}
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 2u;
			if (_Filter[3] == null)
			{
				_Filter[3] = new CFilter();
			}
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 3u;
			// SignalGenerator, Gate and NoiseCancellation are reset in place and each given ID 1,
			// as the AGC was.
			SignalGenerator.SetDefaultValues();
			SignalGenerator.ID = 1u;
			Gate.SetDefaultValues();
			Gate.ID = 1u;
			NoiseCancellation.SetDefaultValues();
			NoiseCancellation.ID = 1u;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Copies every value from the source. Scalars go through the setters, so they are clamped
		/// and validated, and values the setters reject keep their current value. Unlike
		/// SetPayloadData in copy mode, this also copies ID, both names, ModelID, ChannelSourceID
		/// and LocationID. A null source throws a NullReferenceException.
		/// </summary>
		public void SetValues(CMicrophone microphone)
		{
			Gain = microphone.Gain;
			MixerSelection = microphone.MixerSelection;
			ReferenceSelectionChannel = microphone.ReferenceSelectionChannel;
			ReferenceSelectionObject = microphone.ReferenceSelectionObject;
			NonLinearProcessing = microphone.NonLinearProcessing;
			ID = microphone.ID;
			ChannelName = microphone.ChannelName;
			ChannelSecondaryName = microphone.ChannelSecondaryName;
			Mute = microphone.Mute;
			GainMin = microphone.GainMin;
			GainMax = microphone.GainMax;
			// Writes the struct field directly instead of using the setter. The source data is
			// copied even when it is longer than this object's current FutureDataLength, and no
			// FutureData event is raised.
			_Microphone.FutureData = new byte[microphone.FutureData.Length];
			microphone.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = microphone.FutureDataLength;
			CoarseGain = microphone.CoarseGain;
			ModelID = microphone.ModelID;
			ChannelSourceID = microphone.ChannelSourceID;
			// The setter never stores 2, so the source value is 0 or 1 and is assigned as given
			// rather than toggled.
			EchoCancelEnable = microphone.EchoCancelEnable;
			PowerAmpAdaptiveModeEnable = microphone.PowerAmpAdaptiveModeEnable;
			PushToTalkEnable = microphone.PushToTalkEnable;
			PushToTalkThreshold = microphone.PushToTalkThreshold;
			PhantomPowerEnable = microphone.PhantomPowerEnable;
			AgcAlcMode = microphone.AgcAlcMode;
			// Each child is rebuilt with its copy constructor, so this object and the source share
			// no child instances. The child setters raise no notifications.
			AGC = new CAutomaticGainControl(microphone.AGC);
			Filter[0] = new CFilter(microphone.Filter[0]);
			Filter[1] = new CFilter(microphone.Filter[1]);
			Filter[2] = new CFilter(microphone.Filter[2]);
			Filter[3] = new CFilter(microphone.Filter[3]);
			SignalGenerator = new CSignalGenerator(microphone.SignalGenerator);
			Gate = new CGate(microphone.Gate);
			NoiseCancellation = new CNoiseCancellation(microphone.NoiseCancellation);
			LocationID = new CLocationID(microphone.LocationID);
		}

		/// <summary>
		/// Compares every scalar except the FutureData contents, of which only FutureDataLength is
		/// compared, and then each child through its own Equals. A null or non-CMicrophone argument
		/// fails the is test and gives false. Strings are compared with ==, which is an ordinal
		/// value comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CMicrophone && _Microphone.Gain == ((CMicrophone)other)._Microphone.Gain && _Microphone.MixerSelection == ((CMicrophone)other)._Microphone.MixerSelection && _Microphone.ReferenceSelectionChannel == ((CMicrophone)other)._Microphone.ReferenceSelectionChannel && _Microphone.ReferenceSelectionObject == ((CMicrophone)other)._Microphone.ReferenceSelectionObject && _Microphone.NonLinearProcessing == ((CMicrophone)other)._Microphone.NonLinearProcessing && _Microphone.ID == ((CMicrophone)other)._Microphone.ID && _Microphone.ChannelName == ((CMicrophone)other)._Microphone.ChannelName && _Microphone.ChannelSecondaryName == ((CMicrophone)other)._Microphone.ChannelSecondaryName && _Microphone.Mute == ((CMicrophone)other)._Microphone.Mute && _Microphone.GainMin == ((CMicrophone)other)._Microphone.GainMin && _Microphone.GainMax == ((CMicrophone)other)._Microphone.GainMax && _Microphone.FutureDataLength == ((CMicrophone)other)._Microphone.FutureDataLength && _Microphone.CoarseGain == ((CMicrophone)other)._Microphone.CoarseGain && _Microphone.ModelID == ((CMicrophone)other)._Microphone.ModelID && _Microphone.ChannelSourceID == ((CMicrophone)other)._Microphone.ChannelSourceID && _Microphone.EchoCancelEnable == ((CMicrophone)other)._Microphone.EchoCancelEnable && _Microphone.PowerAmpAdaptiveModeEnable == ((CMicrophone)other)._Microphone.PowerAmpAdaptiveModeEnable && _Microphone.PushToTalkEnable == ((CMicrophone)other)._Microphone.PushToTalkEnable && _Microphone.PushToTalkThreshold == ((CMicrophone)other)._Microphone.PushToTalkThreshold && _Microphone.PhantomPowerEnable == ((CMicrophone)other)._Microphone.PhantomPowerEnable && _Microphone.AgcAlcMode == ((CMicrophone)other)._Microphone.AgcAlcMode && _AGC.Equals(((CMicrophone)other)._AGC) && _Filter[0].Equals(((CMicrophone)other)._Filter[0]) && _Filter[1].Equals(((CMicrophone)other)._Filter[1]) && _Filter[2].Equals(((CMicrophone)other)._Filter[2]) && _Filter[3].Equals(((CMicrophone)other)._Filter[3]) && _SignalGenerator.Equals(((CMicrophone)other)._SignalGenerator) && _Gate.Equals(((CMicrophone)other)._Gate) && _NoiseCancellation.Equals(((CMicrophone)other)._NoiseCancellation) && _LocationID.Equals(((CMicrophone)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Evaluates left to right and stops at the first validator that returns true, so the
		/// result is true whenever at least one stored field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidGain(_Microphone.Gain) || IsValidMixerSelection(_Microphone.MixerSelection) || IsValidReferenceSelectionChannel(_Microphone.ReferenceSelectionChannel) || IsValidReferenceSelectionObject(_Microphone.ReferenceSelectionObject) || IsValidNonLinearProcessing(_Microphone.NonLinearProcessing) || IsValidID(_Microphone.ID) || IsValidChannelName(_Microphone.ChannelName) || IsValidChannelSecondaryName(_Microphone.ChannelSecondaryName) || IsValidMute(_Microphone.Mute) || IsValidGainMin(_Microphone.GainMin) || IsValidGainMax(_Microphone.GainMax) || IsValidFutureData(_Microphone.FutureData) || IsValidFutureDataLength(_Microphone.FutureDataLength) || IsValidCoarseGain(_Microphone.CoarseGain) || IsValidModelID(_Microphone.ModelID) || IsValidChannelSourceID(_Microphone.ChannelSourceID) || IsValidEchoCancelEnable(_Microphone.EchoCancelEnable) || IsValidPowerAmpAdaptiveModeEnable(_Microphone.PowerAmpAdaptiveModeEnable) || IsValidPushToTalkEnable(_Microphone.PushToTalkEnable) || IsValidPushToTalkThreshold(_Microphone.PushToTalkThreshold) || IsValidPhantomPowerEnable(_Microphone.PhantomPowerEnable) || IsValidAgcAlcMode(_Microphone.AgcAlcMode);
		}

		/// <summary>
		/// Builds every nested payload first so that their lengths are known, allocates one buffer,
		/// then writes the fields at a running offset in a fixed order that SetPayloadData mirrors.
		/// Any exception, for example from a null child, is swallowed and false is returned,
		/// leaving the payload only partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool isvalid = true;
			// Uses payload type 14, the same number that SetPayloadData requires and that
			// SetLocationNodes gives this object's node.
			C1Packet.InitPayload(out payload, 14, 7);
			try
			{
				// The names travel as nested payloads, so their lengths come from the nested
				// headers rather than from fixed-size fields.
				C1Packet.SPayload ChannelNameStringPayload = C1Packet.CreateStringPayload(_Microphone.ChannelName, 0);
				C1Packet.SPayload ChannelSecondaryNameStringPayload = C1Packet.CreateStringPayload(_Microphone.ChannelSecondaryName, 0);
				C1Packet.SPayload FutureDataPayload;
				// FutureData is wrapped in its own nested payload, so the reader recovers its
				// length through ByteArrayToPayload, separately from the FutureDataLength field
				// written after it.
				C1Packet.InitPayload(out FutureDataPayload, 9, 1);
				FutureDataPayload.Payload = _Microphone.FutureData;
				C1Packet.CalculatePayloadLength(ref FutureDataPayload);
				C1Packet.SPayload AGCPayload;
				// Child payloads are produced before the buffer is sized, because their
				// Header.PayloadLength values are part of datalen.
				_AGC.GetPayloadData(out AGCPayload);
				C1Packet.SPayload FilterPayload;
				_Filter[0].GetPayloadData(out FilterPayload);
				C1Packet.SPayload FilterPayload2;
				_Filter[1].GetPayloadData(out FilterPayload2);
				C1Packet.SPayload FilterPayload3;
				_Filter[2].GetPayloadData(out FilterPayload3);
				C1Packet.SPayload FilterPayload4;
				_Filter[3].GetPayloadData(out FilterPayload4);
				C1Packet.SPayload SignalGeneratorPayload;
				_SignalGenerator.GetPayloadData(out SignalGeneratorPayload);
				C1Packet.SPayload GatePayload;
				_Gate.GetPayloadData(out GatePayload);
				C1Packet.SPayload NoiseCancellationPayload;
				_NoiseCancellation.GetPayloadData(out NoiseCancellationPayload);
				C1Packet.SPayload LocationIDPayload;
				_LocationID.GetPayloadData(out LocationIDPayload);
				uint payloadcount = 0u;
				// 91 fixed bytes plus every nested payload length. The fixed part is 24 (a 16-byte
				// Gain slot, four selector bytes and a 4-byte ID), then Mute 1, GainMin 16,
				// GainMax 16, FutureDataLength 4, CoarseGain 1, ModelID 4, ChannelSourceID 4,
				// three toggle bytes, PushToTalkThreshold 16, and PhantomPowerEnable plus
				// AgcAlcMode 2.
				uint datalen = 24 + ChannelNameStringPayload.Header.PayloadLength + ChannelSecondaryNameStringPayload.Header.PayloadLength + 1 + 16 + 16 + FutureDataPayload.Header.PayloadLength + 4 + 1 + 4 + 4 + 1 + 1 + 1 + 16 + 1 + 1 + AGCPayload.Header.PayloadLength + FilterPayload.Header.PayloadLength + FilterPayload2.Header.PayloadLength + FilterPayload3.Header.PayloadLength + FilterPayload4.Header.PayloadLength + SignalGeneratorPayload.Header.PayloadLength + GatePayload.Header.PayloadLength + NoiseCancellationPayload.Header.PayloadLength + LocationIDPayload.Header.PayloadLength;
				payload.Payload = new byte[datalen];
				// Each decimal is converted to float, and BitConverter writes 4 bytes into a
				// 16-byte slot. The remaining 12 bytes stay zero from the array allocation.
				// SetPayloadData reads the float back from the start of the same slot.
				BitConverter.GetBytes((float)_Microphone.Gain).CopyTo(payload.Payload, payloadcount);
				payloadcount += 16;
				payload.Payload[payloadcount++] = _Microphone.MixerSelection;
				payload.Payload[payloadcount++] = _Microphone.ReferenceSelectionChannel;
				payload.Payload[payloadcount++] = _Microphone.ReferenceSelectionObject;
				payload.Payload[payloadcount++] = _Microphone.NonLinearProcessing;
				// The ID goes in 4 bytes in the machine's byte order, following BitConverter.
				BitConverter.GetBytes(_Microphone.ID).CopyTo(payload.Payload, payloadcount);
				payloadcount += 4;
				// The offset advances by Header.PayloadLength after copying the bytes from
				// PayloadToByteArray, so these two sizes must agree or later fields will shift.
				C1Packet.PayloadToByteArray(ChannelNameStringPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += ChannelNameStringPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(ChannelSecondaryNameStringPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += ChannelSecondaryNameStringPayload.Header.PayloadLength;
				payload.Payload[payloadcount++] = _Microphone.Mute;
				BitConverter.GetBytes((float)_Microphone.GainMin).CopyTo(payload.Payload, payloadcount);
				payloadcount += 16;
				BitConverter.GetBytes((float)_Microphone.GainMax).CopyTo(payload.Payload, payloadcount);
				payloadcount += 16;
				// The FutureData payload comes first and its separate length field follows it, in
				// the order SetPayloadData reads them.
				C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += FutureDataPayload.Header.PayloadLength;
				// Writes the stored FutureDataLength, which may differ from the length of the
				// FutureData array.
				BitConverter.GetBytes(_Microphone.FutureDataLength).CopyTo(payload.Payload, payloadcount);
				payloadcount += 4;
				payload.Payload[payloadcount++] = _Microphone.CoarseGain;
				BitConverter.GetBytes(_Microphone.ModelID).CopyTo(payload.Payload, payloadcount);
				payloadcount += 4;
				BitConverter.GetBytes(_Microphone.ChannelSourceID).CopyTo(payload.Payload, payloadcount);
				payloadcount += 4;
				payload.Payload[payloadcount++] = _Microphone.EchoCancelEnable;
				payload.Payload[payloadcount++] = _Microphone.PowerAmpAdaptiveModeEnable;
				payload.Payload[payloadcount++] = _Microphone.PushToTalkEnable;
				BitConverter.GetBytes((float)_Microphone.PushToTalkThreshold).CopyTo(payload.Payload, payloadcount);
				payloadcount += 16;
				payload.Payload[payloadcount++] = _Microphone.PhantomPowerEnable;
				payload.Payload[payloadcount++] = _Microphone.AgcAlcMode;
				C1Packet.PayloadToByteArray(AGCPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += AGCPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(FilterPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += FilterPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(FilterPayload2).CopyTo(payload.Payload, payloadcount);
				payloadcount += FilterPayload2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(FilterPayload3).CopyTo(payload.Payload, payloadcount);
				payloadcount += FilterPayload3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(FilterPayload4).CopyTo(payload.Payload, payloadcount);
				payloadcount += FilterPayload4.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SignalGeneratorPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += SignalGeneratorPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(GatePayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += GatePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(NoiseCancellationPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += NoiseCancellationPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, payloadcount);
				payloadcount += LocationIDPayload.Header.PayloadLength;
				// Called only after Payload holds the finished buffer, so the header length
				// reflects every byte written.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any failure during serialisation is reported only through the false return
				// value.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Reads fields in the same order GetPayloadData writes them and applies each through its
		/// setter, so clamping and validation apply; a rejected value keeps the current one while
		/// the offset still advances. With isCopy set, ID, both names, ModelID, ChannelSourceID and
		/// LocationID are skipped, but their bytes are still consumed. Children are updated in
		/// place.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool isvalid = true;
			// A payload of any other type is rejected before anything is read, and no state
			// changes.
			if (payload.Header.PayloadType == 14)
			{
				try
				{
					// When notifications are suppressed, the single "Microphone" event raised at
					// the end replaces the per-property events.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					uint payloadcount = 0u;
					// Reads the float from the first 4 bytes of the 16-byte slot. For example,
					// 1.5f becomes 1.5m and passes validation. A NaN or infinite float makes the
					// decimal cast throw, which ends in the catch block.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadcount);
					payloadcount += 16;
					MixerSelection = payload.Payload[payloadcount++];
					ReferenceSelectionChannel = payload.Payload[payloadcount++];
					ReferenceSelectionObject = payload.Payload[payloadcount++];
					NonLinearProcessing = payload.Payload[payloadcount++];
					// In copy mode the ID bytes are skipped but the offset still moves by 4, which
					// keeps every later field aligned.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadcount);
					}
					payloadcount += 4;
					// ByteArrayToPayload receives payloadcount by ref and leaves it after the
					// nested string payload, ready for the next field.
					C1Packet.SPayload ChannelNameStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					if (!isCopy)
					{
						// Decoded as UTF-8. If the decoded name is longer than 64 characters, the
						// setter rejects it and the old name stays.
						ChannelName = Encoding.UTF8.GetString(ChannelNameStringPayload.Payload);
					}
					C1Packet.SPayload ChannelSecondaryNameStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					if (!isCopy)
					{
						ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryNameStringPayload.Payload);
					}
					Mute = payload.Payload[payloadcount++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadcount);
					payloadcount += 16;
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadcount);
					payloadcount += 16;
					// FutureDataLength is first raised to the incoming array length so that the
					// FutureData setter accepts the array. It is then overwritten with the stored
					// wire value. For example, with 10 bytes and a wire length of 0, the data is
					// stored and the length becomes 0.
					C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					FutureDataLength = (uint)FutureDataPayload.Payload.Length;
					FutureData = FutureDataPayload.Payload;
					// The length read from the wire replaces the temporary value, so
					// FutureDataLength need not match FutureData.Length afterwards.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadcount);
					payloadcount += 4;
					CoarseGain = payload.Payload[payloadcount++];
					if (!isCopy)
					{
						ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadcount);
					}
					payloadcount += 4;
					if (!isCopy)
					{
						ChannelSourceID = BitConverter.ToUInt32(payload.Payload, (int)payloadcount);
					}
					payloadcount += 4;
					// A wire byte of 2 would toggle the stored value, but GetPayloadData only ever
					// writes the stored 0 or 1, so a round trip keeps the value.
					EchoCancelEnable = payload.Payload[payloadcount++];
					PowerAmpAdaptiveModeEnable = payload.Payload[payloadcount++];
					PushToTalkEnable = payload.Payload[payloadcount++];
					PushToTalkThreshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadcount);
					payloadcount += 16;
					PhantomPowerEnable = payload.Payload[payloadcount++];
					AgcAlcMode = payload.Payload[payloadcount++];
					C1Packet.SPayload AGCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					// The child's true or false result is not checked, so a child that rejects its
					// payload does not make this method return false.
					_AGC.SetPayloadData(AGCPayload, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_Filter[0].SetPayloadData(FilterPayload, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_Filter[1].SetPayloadData(FilterPayload2, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_Filter[2].SetPayloadData(FilterPayload3, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_Filter[3].SetPayloadData(FilterPayload4, isCopy, sendNotifications);
					C1Packet.SPayload SignalGeneratorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_SignalGenerator.SetPayloadData(SignalGeneratorPayload, isCopy, sendNotifications);
					C1Packet.SPayload GatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_Gate.SetPayloadData(GatePayload, isCopy, sendNotifications);
					C1Packet.SPayload NoiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					_NoiseCancellation.SetPayloadData(NoiseCancellationPayload, isCopy, sendNotifications);
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadcount);
					// LocationID keeps its current path in copy mode. Its payload is still parsed
					// above.
					if (!isCopy)
					{
						LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}
					// Notifications are turned back on before the single summary event, because
					// OnPropertyChanged checks the flag.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("Microphone");
					}
				}
				catch
				{
					// The flag is restored on failure as well. Fields read before the exception
					// stay applied, so a short or malformed buffer can leave a partial update.
					_SendNotification = true;
					isvalid = false;
				}
			}
			else
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// With addNode set, this object's path becomes the given parent path plus one node built
		/// from the current ID and type 14. Without it, the existing path is reused unchanged. Each
		/// child then gets this path with addNode true and appends its own node. For example, a
		/// parent path of 2 nodes gives this object 3 and each filter 4. The method must be run
		/// again after ID changes.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode newnode = new CIDNode();
				newnode.ObjectID = ID;
				newnode.Type = 14;
				// Copies into a new array one longer than the parent path, so the caller's array
				// is never modified.
				CIDNode[] temp = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					temp[i] = nodes[i];
				}
				temp[temp.Length - 1] = newnode;
				// Count is cast to byte, so a path longer than 255 nodes would wrap.
				LocationID.VersionNumber = 1;
				LocationID.Count = (byte)temp.Length;
				LocationID.IDNode = temp;
				C1Packet.SPayload temparray;
				LocationID.GetPayloadData(out temparray);
				// TotalSize is taken from the serialised LocationID, so it must be computed after
				// IDNode and Count are set.
				LocationID.TotalSize = temparray.Header.PayloadLength;
			}
			// The LocationID child is not included here. Only the processing children get paths.
			_AGC.SetLocationNodes(LocationID.IDNode, true);
			for (int i2 = 0; i2 < _Filter.Length; i2++)
			{
				_Filter[i2].SetLocationNodes(LocationID.IDNode, true);
			}
			_SignalGenerator.SetLocationNodes(LocationID.IDNode, true);
			_Gate.SetLocationNodes(LocationID.IDNode, true);
			_NoiseCancellation.SetLocationNodes(LocationID.IDNode, true);
		}

		/// <summary>
		/// Succeeds only when this object's path is a prefix of the requested path, comparing node
		/// by node with CIDNode.Equals. An equal-length match returns this object, and a longer
		/// request is searched among the children. For example, with a 3-node path, a matching
		/// 3-node request gives this object, a matching 4-node request searches the children, and a
		/// 2-node request gives null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object returnobj = null;
			CLocationID locationid2 = LocationID;
			// A request shorter than this object's path can never target this object or its
			// children, so the result stays null.
			if (locationid2.Count <= locationid.Count)
			{
				bool flag = true;
				for (ushort i = 0; i < locationid2.Count; i++)
				{
					if (!locationid2.IDNode[i].Equals(locationid.IDNode[i]))
					{
						flag = false;
						break;
					}
				}
				if (flag)
				{
					// When the counts are equal the target is this object; otherwise the request
					// is longer and goes to the children.
					returnobj = ((locationid.Count <= locationid2.Count) ? ((object)this) : GetLocalObjectFromChild(locationid));
				}
			}
			return returnobj;
		}

		/// <summary>
		/// Uses the same prefix routing as GetLocalObject. At this object's own level, only a
		/// CMicrophone is accepted, and its values are copied in rather than the instance being
		/// stored. Any other type, or a path that does not match, returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool isvalid = false;
			CLocationID locationid2 = LocationID;
			if (locationid2.Count <= locationid.Count)
			{
				bool flag = true;
				for (ushort i = 0; i < locationid2.Count; i++)
				{
					if (!locationid2.IDNode[i].Equals(locationid.IDNode[i]))
					{
						flag = false;
						break;
					}
				}
				if (flag)
				{
					if (locationid.Count > locationid2.Count)
					{
						isvalid = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CMicrophone)
					{
						// SetValues copies everything, including ID and LocationID, from the given
						// object.
						SetValues((CMicrophone)obj);
						isvalid = true;
					}
				}
			}
			return isvalid;
		}

		/// <summary>
		/// Finds the target with GetLocalObject. For this object, it switches on the property ID
		/// and returns the value boxed as its own type, for example decimal for Gain and byte for
		/// Mute. An unknown ID returns null. Child targets receive the same full location and
		/// property ID.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object returnvalue = null;
			object localobj = GetLocalObject(locationid);
			if (localobj != null)
			{
				if (localobj is CMicrophone)
				{
					// Each case label matches a _PropertyID constant above. An ID with no case
					// leaves returnvalue null.
					switch (propertyid)
					{
					case 2u:
						returnvalue = Gain;
						break;
					case 13u:
						returnvalue = MixerSelection;
						break;
					case 15u:
						returnvalue = ReferenceSelectionChannel;
						break;
					case 16u:
						returnvalue = ReferenceSelectionObject;
						break;
					case 17u:
						returnvalue = NonLinearProcessing;
						break;
					case 154u:
						returnvalue = ID;
						break;
					case 195u:
						returnvalue = ChannelName;
						break;
					case 196u:
						returnvalue = ChannelSecondaryName;
						break;
					case 197u:
						returnvalue = Mute;
						break;
					case 198u:
						returnvalue = GainMin;
						break;
					case 199u:
						returnvalue = GainMax;
						break;
					case 203u:
						returnvalue = FutureData;
						break;
					case 204u:
						returnvalue = FutureDataLength;
						break;
					case 231u:
						returnvalue = CoarseGain;
						break;
					case 232u:
						returnvalue = ModelID;
						break;
					case 233u:
						returnvalue = ChannelSourceID;
						break;
					case 65544u:
						returnvalue = EchoCancelEnable;
						break;
					case 65545u:
						returnvalue = PowerAmpAdaptiveModeEnable;
						break;
					case 65546u:
						returnvalue = PushToTalkEnable;
						break;
					case 65547u:
						returnvalue = PushToTalkThreshold;
						break;
					case 65940u:
						returnvalue = PhantomPowerEnable;
						break;
					case 65944u:
						returnvalue = AgcAlcMode;
						break;
					}
				}
				// These type tests are exclusive, because GetLocalObject returns either this
				// object or a single child.
				if (localobj is CAutomaticGainControl)
				{
					returnvalue = ((CAutomaticGainControl)localobj).GetValue(locationid, propertyid);
				}
				if (localobj is CFilter)
				{
					returnvalue = ((CFilter)localobj).GetValue(locationid, propertyid);
				}
				if (localobj is CSignalGenerator)
				{
					returnvalue = ((CSignalGenerator)localobj).GetValue(locationid, propertyid);
				}
				if (localobj is CGate)
				{
					returnvalue = ((CGate)localobj).GetValue(locationid, propertyid);
				}
				if (localobj is CNoiseCancellation)
				{
					returnvalue = ((CNoiseCancellation)localobj).GetValue(locationid, propertyid);
				}
			}
			return returnvalue;
		}

		/// <summary>
		/// For this object, converts the value with Convert and applies it through the setter.
		/// Conversion errors propagate to the caller, for example the OverflowException from
		/// Convert.ToByte(300). The method returns true even when the setter rejects the value or
		/// the property ID has no case. Child targets report their own result.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool returnvalue = false;
			object localobj = GetLocalObject(locationid);
			if (localobj != null)
			{
				if (localobj is CMicrophone)
				{
					switch (propertyid)
					{
					case 2u:
						// Convert.ToDecimal accepts numeric and string input. The setter then
						// clamps the value and enforces the 0.5 step.
						Gain = Convert.ToDecimal(value);
						break;
					case 13u:
						MixerSelection = Convert.ToByte(value);
						break;
					case 15u:
						ReferenceSelectionChannel = Convert.ToByte(value);
						break;
					case 16u:
						ReferenceSelectionObject = Convert.ToByte(value);
						break;
					case 17u:
						NonLinearProcessing = Convert.ToByte(value);
						break;
					case 154u:
						ID = Convert.ToUInt32(value);
						break;
					case 195u:
						ChannelName = Convert.ToString(value);
						break;
					case 196u:
						ChannelSecondaryName = Convert.ToString(value);
						break;
					case 197u:
						Mute = Convert.ToByte(value);
						break;
					case 198u:
						GainMin = Convert.ToDecimal(value);
						break;
					case 199u:
						GainMax = Convert.ToDecimal(value);
						break;
					case 203u:
						// A direct cast, so a value that is not a byte[] throws an
						// InvalidCastException. The FutureDataLength limit still applies in the
						// setter.
						FutureData = (byte[])value;
						break;
					case 204u:
						FutureDataLength = Convert.ToUInt32(value);
						break;
					case 231u:
						CoarseGain = Convert.ToByte(value);
						break;
					case 232u:
						ModelID = Convert.ToUInt32(value);
						break;
					case 233u:
						ChannelSourceID = Convert.ToUInt32(value);
						break;
					case 65544u:
						EchoCancelEnable = Convert.ToByte(value);
						break;
					case 65545u:
						PowerAmpAdaptiveModeEnable = Convert.ToByte(value);
						break;
					case 65546u:
						PushToTalkEnable = Convert.ToByte(value);
						break;
					case 65547u:
						PushToTalkThreshold = Convert.ToDecimal(value);
						break;
					case 65940u:
						PhantomPowerEnable = Convert.ToByte(value);
						break;
					case 65944u:
						AgcAlcMode = Convert.ToByte(value);
						break;
					}
					// Set after the switch, so it does not reflect whether any property actually
					// changed.
					returnvalue = true;
				}
				else
				{
					if (localobj is CAutomaticGainControl)
					{
						returnvalue = ((CAutomaticGainControl)localobj).SetValue(locationid, propertyid, value);
					}
					if (localobj is CFilter)
					{
						returnvalue = ((CFilter)localobj).SetValue(locationid, propertyid, value);
					}
					if (localobj is CSignalGenerator)
					{
						returnvalue = ((CSignalGenerator)localobj).SetValue(locationid, propertyid, value);
					}
					if (localobj is CGate)
					{
						returnvalue = ((CGate)localobj).SetValue(locationid, propertyid, value);
					}
					if (localobj is CNoiseCancellation)
					{
						returnvalue = ((CNoiseCancellation)localobj).SetValue(locationid, propertyid, value);
					}
				}
			}
			return returnvalue;
		}

		/// <summary>
		/// Scales to thousandths and converts to a long, checking the range -65000 to 20000 and a
		/// step of 500. For example, 1.25 gives 1250 % 500 = 250 and is rejected, while -64.75
		/// gives -64750 % 500 = -250 and is also rejected.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			bool isvalid = true;
			// Convert.ToInt64 rounds to the nearest integer, with ties going to even. A value such
			// as 0.5004 becomes 500 and passes, and the unrounded value is the one stored.
			if (Convert.ToInt64(gain * 1000m) < -65000L || Convert.ToInt64(gain * 1000m) > 20000L)
			{
				isvalid = false;
			}
			else if (Convert.ToInt64(gain * 1000m) % 500L != 0L && gain != 20000m * 0.001m)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Any integer % 1 is 0, so only the range 1 to 10 decides the result.
		/// </summary>
		protected bool IsValidMixerSelection(byte mixerselection)
		{
			bool isvalid = true;
			if (mixerselection < 1 || mixerselection > 10)
			{
				isvalid = false;
			}
			else if ((mixerselection - 1) % 1 != 0 && mixerselection != 10)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidReferenceSelectionChannel(byte referenceselectionchannel)
		{
			bool isvalid = true;
			if (referenceselectionchannel < 1 || referenceselectionchannel > 20)
			{
				isvalid = false;
			}
			else if ((referenceselectionchannel - 1) % 1 != 0 && referenceselectionchannel != 20)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Every byte value falls in 0 to 255 and passes.
		/// </summary>
		protected bool IsValidReferenceSelectionObject(byte referenceselectionobject)
		{
			bool isvalid = true;
			if (referenceselectionobject < 0 || referenceselectionobject > 255)
			{
				isvalid = false;
			}
			else if (referenceselectionobject % 1 != 0 && referenceselectionobject != 255)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
		{
			bool isvalid = true;
			if (nonlinearprocessing < 0 || nonlinearprocessing > 3)
			{
				isvalid = false;
			}
			else if (nonlinearprocessing % 1 != 0 && nonlinearprocessing != 3)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Every uint value passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			if (id < 0 || id > uint.MaxValue)
			{
				isvalid = false;
			}
			else if (id % 1 != 0 && id != uint.MaxValue)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// A string's Length is never negative, so only null or a length over 64 fails.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			bool isvalid = true;
			if (channelname == null || (long)channelname.Length < 0L || (long)channelname.Length > 64L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool isvalid = true;
			if (channelsecondaryname == null || (long)channelsecondaryname.Length < 0L || (long)channelsecondaryname.Length > 64L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidMute(byte mute)
		{
			bool isvalid = true;
			if (mute < 0 || mute > 1)
			{
				isvalid = false;
			}
			else if (mute % 1 != 0 && mute != 1)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Same scaled range and 0.5 step as IsValidGain.
		/// </summary>
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool isvalid = true;
			if (Convert.ToInt64(gainmin * 1000m) < -65000L || Convert.ToInt64(gainmin * 1000m) > 20000L)
			{
				isvalid = false;
			}
			else if (Convert.ToInt64(gainmin * 1000m) % 500L != 0L && gainmin != 20000m * 0.001m)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Compares the decimal directly without scaling. The step clause reduces to % 1 on an int,
		/// which is always 0, so every value from -65 to 20 passes.
		/// </summary>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool isvalid = true;
			if (gainmax < -65000m * 0.001m || gainmax > 20000m * 0.001m)
			{
				isvalid = false;
			}
			else if (((int)gainmax + 65) % 1 != 0 && (int)gainmax != 20000m * 0.001m)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Depends on the currently stored FutureDataLength, so the order in which FutureData and
		/// its length are set matters. A null array throws when Length is read.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool isvalid = true;
			if ((long)futuredata.Length > (long)_Microphone.FutureDataLength || (long)futuredata.Length > 20971520L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Every value from 0 to 20971520 passes. Larger values are clamped by the setter before
		/// this check runs.
		/// </summary>
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool isvalid = true;
			if (futuredatalength < 0 || futuredatalength > 20971520)
			{
				isvalid = false;
			}
			else if (futuredatalength % 1 != 0 && futuredatalength != 20971520L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Every value from 0 to 56 passes. No step of 7 is checked.
		/// </summary>
		protected bool IsValidCoarseGain(byte coarsegain)
		{
			bool isvalid = true;
			if (coarsegain < 0 || coarsegain > 56)
			{
				isvalid = false;
			}
			else if (coarsegain % 1 != 0 && coarsegain != 56)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidModelID(uint modelid)
		{
			bool isvalid = true;
			if (modelid < 0 || modelid > 4000000000L)
			{
				isvalid = false;
			}
			else if (modelid % 1 != 0 && modelid != 4000000000L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidChannelSourceID(uint channelsourceid)
		{
			bool isvalid = true;
			if (channelsourceid < 0 || channelsourceid > 4000000000L)
			{
				isvalid = false;
			}
			else if (channelsourceid % 1 != 0 && channelsourceid != 4000000000L)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Accepts 0 to 2. The setter treats 2 as a toggle command rather than storing it.
		/// </summary>
		protected bool IsValidEchoCancelEnable(byte echocancelenable)
		{
			bool isvalid = true;
			if (echocancelenable < 0 || echocancelenable > 2)
			{
				isvalid = false;
			}
			else if (echocancelenable % 1 != 0 && echocancelenable != 2)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidPowerAmpAdaptiveModeEnable(byte powerampadaptivemodeenable)
		{
			bool isvalid = true;
			if (powerampadaptivemodeenable < 0 || powerampadaptivemodeenable > 2)
			{
				isvalid = false;
			}
			else if (powerampadaptivemodeenable % 1 != 0 && powerampadaptivemodeenable != 2)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidPushToTalkEnable(byte pushtotalkenable)
		{
			bool isvalid = true;
			if (pushtotalkenable < 0 || pushtotalkenable > 2)
			{
				isvalid = false;
			}
			else if (pushtotalkenable % 1 != 0 && pushtotalkenable != 2)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Uses thousandths: the range is -120000 to 0 with a step of 500. For example, -90.25
		/// gives -90250 % 500 = -250 and fails, while -90 passes.
		/// </summary>
		protected bool IsValidPushToTalkThreshold(decimal pushtotalkthreshold)
		{
			bool isvalid = true;
			if (Convert.ToInt64(pushtotalkthreshold * 1000m) < -120000L || Convert.ToInt64(pushtotalkthreshold * 1000m) > 0L)
			{
				isvalid = false;
			}
			else if (Convert.ToInt64(pushtotalkthreshold * 1000m) % 500L != 0L && pushtotalkthreshold != 0m * 0.001m)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
		{
			bool isvalid = true;
			if (phantompowerenable < 0 || phantompowerenable > 2)
			{
				isvalid = false;
			}
			else if (phantompowerenable % 1 != 0 && phantompowerenable != 2)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidAgcAlcMode(byte agcalcmode)
		{
			bool isvalid = true;
			if (agcalcmode < 0 || agcalcmode > 2)
			{
				isvalid = false;
			}
			else if (agcalcmode % 1 != 0 && agcalcmode != 2)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Delegates to the child's Equals, so its meaning depends on that type.
		/// </summary>
		public bool AGCEquals(CAutomaticGainControl other)
		{
			return _AGC.Equals(other);
		}

		/// <summary>
		/// Arrays of different lengths are unequal. Otherwise the slots are compared pairwise in
		/// order, stopping at the first mismatch. Two empty arrays compare equal, and a null
		/// argument throws.
		/// </summary>
		public bool FilterEquals(CFilter[] other)
		{
			bool isequal = true;
			if (_Filter.Length != other.Length)
			{
				return false;
			}
			for (int i = 0; i < other.Length; i++)
			{
				isequal = _Filter[i].Equals(other[i]);
				if (!isequal)
				{
					break;
				}
			}
			return isequal;
		}

		public bool SignalGeneratorEquals(CSignalGenerator other)
		{
			return _SignalGenerator.Equals(other);
		}

		public bool GateEquals(CGate other)
		{
			return _Gate.Equals(other);
		}

		public bool NoiseCancellationEquals(CNoiseCancellation other)
		{
			return _NoiseCancellation.Equals(other);
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Asks each child in a fixed order (AGC, filters 0 to 3, SignalGenerator, Gate,
		/// NoiseCancellation) and returns the first non-null match. LocationID is not searched.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object returnobj = null;
			if (returnobj == null)
			{
				returnobj = _AGC.GetLocalObject(locationid);
			}
			if (returnobj == null)
			{
				for (int i = 0; i < _Filter.Length; i++)
				{
					returnobj = _Filter[i].GetLocalObject(locationid);
					if (returnobj != null)
					{
						break;
					}
				}
			}
			if (returnobj == null)
			{
				returnobj = _SignalGenerator.GetLocalObject(locationid);
			}
			if (returnobj == null)
			{
				returnobj = _Gate.GetLocalObject(locationid);
			}
			if (returnobj == null)
			{
				returnobj = _NoiseCancellation.GetLocalObject(locationid);
			}
			return returnobj;
		}

		/// <summary>
		/// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
		/// one that accepts the object.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool returnvalue = false;
			if (!returnvalue)
			{
				returnvalue = _AGC.SetLocalObject(locationid, obj);
			}
			if (!returnvalue)
			{
				for (int i = 0; i < _Filter.Length; i++)
				{
					returnvalue = _Filter[i].SetLocalObject(locationid, obj);
					if (returnvalue)
					{
						break;
					}
				}
			}
			if (!returnvalue)
			{
				returnvalue = _SignalGenerator.SetLocalObject(locationid, obj);
			}
			if (!returnvalue)
			{
				returnvalue = _Gate.SetLocalObject(locationid, obj);
			}
			if (!returnvalue)
			{
				returnvalue = _NoiseCancellation.SetLocalObject(locationid, obj);
			}
			return returnvalue;
		}

		/// <summary>
		/// Handlers receive this object as the sender and the property name. After a suppressed
		/// bulk load, the name is "Microphone".
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true. While
		/// SetPayloadData has notifications suppressed, every setter call is silent.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

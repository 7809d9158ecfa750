/*
 * Holds the settings of one physical component (name, ID, X/Y position, Dante, PLink, card and
 * device connector data, pass-through bytes and a location path) in one private struct, and
 * exposes each value as a property whose setter clamps, validates and raises PropertyChanged.
 * Static members give each property's range, default, step, description and numeric property ID,
 * and those IDs are the keys that GetValue and SetValue switch on. GetPayloadData and
 * SetPayloadData turn the whole object into a type-62 C1Packet payload and back in one fixed field
 * order, with nested payloads for the two strings, FutureData and LocationID. LocationID is a path
 * of nodes that SetLocationNodes extends with this object's ID, and that GetLocalObject,
 * SetLocalObject, GetValue and SetValue match by prefix. During a bulk load, SetPayloadData can
 * mute the per-property events and raise a single "PhysicalComponent" event at the end instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace RenneMex
{
	/// <summary>
	/// Copies are made with the copy constructor or SetValues. Both give the copy its own
	/// FutureData array and a new CLocationID built from the source, so editing the copy's bytes or
	/// location does not reach the source.
	/// </summary>
	public class CPhysicalComponent : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// GetPayloadData and SetPayloadData write and read these fields one at a time, so the byte
		/// layout on the wire is set by those methods and not by this layout attribute.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SPhysicalComponent
		{
			/// <summary>
			/// Never null after construction, and at most 256 characters; the Name setter rejects
			/// anything else.
			/// </summary>
			public String Name;
			public UInt32 ID;
			/// <summary>
			/// Kept between 0 and 50000 in steps of 0.01. The same rule applies to Y.
			/// </summary>
			public Decimal X;
			public Decimal Y;
			public UInt32 PropertyID;
			public Boolean IsEnabled;
			/// <summary>
			/// Opaque bytes carried through serialization unchanged; the setter only accepts an
			/// array whose length does not exceed FutureDataLength.
			/// </summary>
			public Byte[] FutureData;
			/// <summary>
			/// Upper bound for the FutureData array length, capped at 20971520. Lowering it does
			/// not shorten an array that is already stored.
			/// </summary>
			public UInt32 FutureDataLength;
			public UInt32 PLinkDeviceID;
			/// <summary>
			/// Signed type, but the setter clamps it into 0..32000, so negative values never stay
			/// stored.
			/// </summary>
			public Int16 DanteConnectorNumber;
			public UInt16 DanteIndex;
			public UInt16 PhysicalComponentType;
			public UInt16 DeviceType;
			public UInt32 IDofDevice;
			public UInt16 DeviceConnectorIndex;
			public Boolean DanteCard;
			/// <summary>
			/// Never null after construction, and at most 64 characters.
			/// </summary>
			public String SecondaryName;
			public UInt32 CardID;
			public UInt16 CardIndex;
			/// <summary>
			/// Clamped into 0..256 by its setter.
			/// </summary>
			public UInt16 PlinkProductID;
			/// <summary>
			/// Clamped into 0..500 by its setter.
			/// </summary>
			public UInt16 PlinkVirtualConnectorIndex;
			}

		/// <summary>
		/// Single store for every value except the location. Setters write through it, Equals
		/// compares it field by field, and the serializers read it directly.
		/// </summary>
		private SPhysicalComponent _PhysicalComponent;
		/// <summary>
		/// Path that addresses this object. SetLocationNodes edits it in place, while SetValues and
		/// the LocationID setter replace it with another instance.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
		/// it back to true on both the success path and the failure path.
		/// </summary>
		private Boolean _SendNotification = true;

		public CPhysicalComponent()
		{
			// Gives the reference-type fields non-null values before SetDefaultValues runs.
			// Because that method is virtual, an override in a derived class runs here, before the
			// derived constructor's own body.
			_PhysicalComponent.Name = String.Empty;
			_PhysicalComponent.FutureDataLength = 0;
			_PhysicalComponent.FutureData = new Byte[_PhysicalComponent.FutureDataLength];
			_PhysicalComponent.SecondaryName = String.Empty;
			// Defaults go through the public setters, so each one is validated. The events raised
			// here have no subscribers yet.
			SetDefaultValues();
		}

		public CPhysicalComponent(CPhysicalComponent physicalcomponent) : this()
		{
			// this() runs first and installs the defaults, then SetValues overwrites every field
			// from the source. The source must not be null.
			SetValues(physicalcomponent);
		}

		~CPhysicalComponent()
		{}

		/// <summary>
		/// The setter silently ignores a null value or one longer than 256 characters. It raises
		/// PropertyChanged for every value it accepts, even when that value equals the current one.
		/// </summary>
		public String Name
		{
			get { return _PhysicalComponent.Name; }
			set
			{
				String name_V1 = value;
				if (IsValidName(name_V1))
				{
					_PhysicalComponent.Name = name_V1;
					OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Every UInt32 is accepted. SetLocationNodes copies the current ID into this object's
		/// location node, so changing ID afterwards leaves the node in LocationID unchanged until
		/// SetLocationNodes runs again.
		/// </summary>
		public UInt32 ID
		{
			get { return _PhysicalComponent.ID; }
			set
			{
				UInt32 id_V1 = value;
				if (id_V1 > UInt32.MaxValue)
				{
					id_V1 = UInt32.MaxValue;
				}
				if (id_V1 < 0)
				{
					id_V1 = 0;
				}
				if (IsValidID(id_V1))
				{
					_PhysicalComponent.ID = id_V1;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Out-of-range input is clamped first, then IsValidX enforces the 0.01 step. For example,
		/// 60000 becomes 50000 and is stored, while -2.5 becomes 0 and is stored.
		/// </summary>
		public Decimal X
		{
			get { return _PhysicalComponent.X; }
			set
			{
				Decimal x_V1 = value;
				if (x_V1 > 50000.000m)
				{
					x_V1 = 50000.000m;
				}
				if (x_V1 < 0.000m)
				{
					x_V1 = 0.000m;
				}
				// A value off the 0.01 grid fails here. For example, 12.345 gives 12345
				// thousandths, and 12345 % 10 = 5, so X keeps its old value and no event is
				// raised.
				if (IsValidX(x_V1))
				{
					_PhysicalComponent.X = x_V1;
					OnPropertyChanged("X");
				}
			}
		}

		/// <summary>
		/// Same clamp to 0..50000 and 0.01 step as X, checked by IsValidY. For example, 3.14 is
		/// stored, while 3.141 is dropped without notice.
		/// </summary>
		public Decimal Y
		{
			get { return _PhysicalComponent.Y; }
			set
			{
				Decimal y_V1 = value;
				if (y_V1 > 50000.000m)
				{
					y_V1 = 50000.000m;
				}
				if (y_V1 < 0.000m)
				{
					y_V1 = 0.000m;
				}
				if (IsValidY(y_V1))
				{
					_PhysicalComponent.Y = y_V1;
					OnPropertyChanged("Y");
				}
			}
		}

		/// <summary>
		/// A stored value that GetValue and SetValue reach under key 158. It is separate from the
		/// constant *_PropertyID tags below.
		/// </summary>
		public UInt32 PropertyID
		{
			get { return _PhysicalComponent.PropertyID; }
			set
			{
				UInt32 propertyid_V1 = value;
				if (propertyid_V1 > UInt32.MaxValue)
				{
					propertyid_V1 = UInt32.MaxValue;
				}
				if (propertyid_V1 < 0)
				{
					propertyid_V1 = 0;
				}
				if (IsValidPropertyID(propertyid_V1))
				{
					_PhysicalComponent.PropertyID = propertyid_V1;
					OnPropertyChanged("PropertyID");
				}
			}
		}

		/// <summary>
		/// Both values pass. SetDefaultValues starts it at true.
		/// </summary>
		public Boolean IsEnabled
		{
			get { return _PhysicalComponent.IsEnabled; }
			set
			{
				Boolean isenabled_V1 = value;
				if (IsValidIsEnabled(isenabled_V1))
				{
					_PhysicalComponent.IsEnabled = isenabled_V1;
					OnPropertyChanged("IsEnabled");
				}
			}
		}

		/// <summary>
		/// The getter returns the stored array itself, so writing into it changes this object
		/// without raising an event. The setter keeps the old array when the new one is longer than
		/// FutureDataLength. For example, with FutureDataLength at 0, assigning a 10-byte array is
		/// dropped, so raise FutureDataLength first.
		/// </summary>
		public Byte[] FutureData
		{
			get { return _PhysicalComponent.FutureData; }
			set
			{
				Byte[] futuredata_V1 = value;
				if (IsValidFutureData(futuredata_V1))
				{
					_PhysicalComponent.FutureData = futuredata_V1;
					OnPropertyChanged("FutureData");
				}
			}
		}

		/// <summary>
		/// Values above 20971520 are clamped to 20971520 before they are stored.
		/// </summary>
		public UInt32 FutureDataLength
		{
			get { return _PhysicalComponent.FutureDataLength; }
			set
			{
				UInt32 futuredatalength_V1 = value;
				if (futuredatalength_V1 > 20971520)
				{
					futuredatalength_V1 = 20971520;
				}
				if (futuredatalength_V1 < 0)
				{
					futuredatalength_V1 = 0;
				}
				if (IsValidFutureDataLength(futuredatalength_V1))
				{
					_PhysicalComponent.FutureDataLength = futuredatalength_V1;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		/// <summary>
		/// Every UInt32 is accepted. GetValue and SetValue reach it under key 65743.
		/// </summary>
		public UInt32 PLinkDeviceID
		{
			get { return _PhysicalComponent.PLinkDeviceID; }
			set
			{
				UInt32 plinkdeviceid_V1 = value;
				if (plinkdeviceid_V1 > UInt32.MaxValue)
				{
					plinkdeviceid_V1 = UInt32.MaxValue;
				}
				if (plinkdeviceid_V1 < 0)
				{
					plinkdeviceid_V1 = 0;
				}
				if (IsValidPLinkDeviceID(plinkdeviceid_V1))
				{
					_PhysicalComponent.PLinkDeviceID = plinkdeviceid_V1;
					OnPropertyChanged("PLinkDeviceID");
				}
			}
		}

		/// <summary>
		/// Clamped into 0..32000 before validation. For example, -1 is stored as 0 and 32767 is
		/// stored as 32000.
		/// </summary>
		public Int16 DanteConnectorNumber
		{
			get { return _PhysicalComponent.DanteConnectorNumber; }
			set
			{
				Int16 danteconnectornumber_V1 = value;
				if (danteconnectornumber_V1 > 32000)
				{
					danteconnectornumber_V1 = 32000;
				}
				if (danteconnectornumber_V1 < 0)
				{
					danteconnectornumber_V1 = 0;
				}
				if (IsValidDanteConnectorNumber(danteconnectornumber_V1))
				{
					_PhysicalComponent.DanteConnectorNumber = danteconnectornumber_V1;
					OnPropertyChanged("DanteConnectorNumber");
				}
			}
		}

		/// <summary>
		/// Every UInt16 is accepted. GetValue and SetValue reach it under key 65745.
		/// </summary>
		public UInt16 DanteIndex
		{
			get { return _PhysicalComponent.DanteIndex; }
			set
			{
				UInt16 danteindex_V1 = value;
				if (danteindex_V1 > UInt16.MaxValue)
				{
					danteindex_V1 = UInt16.MaxValue;
				}
				if (danteindex_V1 < 0)
				{
					danteindex_V1 = 0;
				}
				if (IsValidDanteIndex(danteindex_V1))
				{
					_PhysicalComponent.DanteIndex = danteindex_V1;
					OnPropertyChanged("DanteIndex");
				}
			}
		}

		/// <summary>
		/// Every UInt16 is accepted. GetValue and SetValue reach it under key 65746.
		/// </summary>
		public UInt16 PhysicalComponentType
		{
			get { return _PhysicalComponent.PhysicalComponentType; }
			set
			{
				UInt16 physicalcomponenttype_V1 = value;
				if (physicalcomponenttype_V1 > UInt16.MaxValue)
				{
					physicalcomponenttype_V1 = UInt16.MaxValue;
				}
				if (physicalcomponenttype_V1 < 0)
				{
					physicalcomponenttype_V1 = 0;
				}
				if (IsValidPhysicalComponentType(physicalcomponenttype_V1))
				{
					_PhysicalComponent.PhysicalComponentType = physicalcomponenttype_V1;
					OnPropertyChanged("PhysicalComponentType");
				}
			}
		}

		/// <summary>
		/// Every UInt16 is accepted. GetValue and SetValue reach it under key 65849.
		/// </summary>
		public UInt16 DeviceType
		{
			get { return _PhysicalComponent.DeviceType; }
			set
			{
				UInt16 devicetype_V1 = value;
				if (devicetype_V1 > UInt16.MaxValue)
				{
					devicetype_V1 = UInt16.MaxValue;
				}
				if (devicetype_V1 < 0)
				{
					devicetype_V1 = 0;
				}
				if (IsValidDeviceType(devicetype_V1))
				{
					_PhysicalComponent.DeviceType = devicetype_V1;
					OnPropertyChanged("DeviceType");
				}
			}
		}

		/// <summary>
		/// Every UInt32 is accepted. GetValue and SetValue reach it under key 65850.
		/// </summary>
		public UInt32 IDofDevice
		{
			get { return _PhysicalComponent.IDofDevice; }
			set
			{
				UInt32 idofdevice_V1 = value;
				if (idofdevice_V1 > UInt32.MaxValue)
				{
					idofdevice_V1 = UInt32.MaxValue;
				}
				if (idofdevice_V1 < 0)
				{
					idofdevice_V1 = 0;
				}
				if (IsValidIDofDevice(idofdevice_V1))
				{
					_PhysicalComponent.IDofDevice = idofdevice_V1;
					OnPropertyChanged("IDofDevice");
				}
			}
		}

		/// <summary>
		/// Every UInt16 is accepted. GetValue and SetValue reach it under key 65854.
		/// </summary>
		public UInt16 DeviceConnectorIndex
		{
			get { return _PhysicalComponent.DeviceConnectorIndex; }
			set
			{
				UInt16 deviceconnectorindex_V1 = value;
				if (deviceconnectorindex_V1 > UInt16.MaxValue)
				{
					deviceconnectorindex_V1 = UInt16.MaxValue;
				}
				if (deviceconnectorindex_V1 < 0)
				{
					deviceconnectorindex_V1 = 0;
				}
				if (IsValidDeviceConnectorIndex(deviceconnectorindex_V1))
				{
					_PhysicalComponent.DeviceConnectorIndex = deviceconnectorindex_V1;
					OnPropertyChanged("DeviceConnectorIndex");
				}
			}
		}

		/// <summary>
		/// Both values pass. SetDefaultValues starts it at false.
		/// </summary>
		public Boolean DanteCard
		{
			get { return _PhysicalComponent.DanteCard; }
			set
			{
				Boolean dantecard_V1 = value;
				if (IsValidDanteCard(dantecard_V1))
				{
					_PhysicalComponent.DanteCard = dantecard_V1;
					OnPropertyChanged("DanteCard");
				}
			}
		}

		/// <summary>
		/// A null value or one longer than 64 characters is ignored without notice. For example, a
		/// 70-character string leaves the old SecondaryName in place, and that applies to names
		/// decoded by SetPayloadData too.
		/// </summary>
		public String SecondaryName
		{
			get { return _PhysicalComponent.SecondaryName; }
			set
			{
				String secondaryname_V1 = value;
				if (IsValidSecondaryName(secondaryname_V1))
				{
					_PhysicalComponent.SecondaryName = secondaryname_V1;
					OnPropertyChanged("SecondaryName");
				}
			}
		}

		/// <summary>
		/// Every UInt32 is accepted. GetValue and SetValue reach it under key 65906.
		/// </summary>
		public UInt32 CardID
		{
			get { return _PhysicalComponent.CardID; }
			set
			{
				UInt32 cardid_V1 = value;
				if (cardid_V1 > UInt32.MaxValue)
				{
					cardid_V1 = UInt32.MaxValue;
				}
				if (cardid_V1 < 0)
				{
					cardid_V1 = 0;
				}
				if (IsValidCardID(cardid_V1))
				{
					_PhysicalComponent.CardID = cardid_V1;
					OnPropertyChanged("CardID");
				}
			}
		}

		/// <summary>
		/// Every UInt16 is accepted. GetValue and SetValue reach it under key 65907.
		/// </summary>
		public UInt16 CardIndex
		{
			get { return _PhysicalComponent.CardIndex; }
			set
			{
				UInt16 cardindex_V1 = value;
				if (cardindex_V1 > UInt16.MaxValue)
				{
					cardindex_V1 = UInt16.MaxValue;
				}
				if (cardindex_V1 < 0)
				{
					cardindex_V1 = 0;
				}
				if (IsValidCardIndex(cardindex_V1))
				{
					_PhysicalComponent.CardIndex = cardindex_V1;
					OnPropertyChanged("CardIndex");
				}
			}
		}

		/// <summary>
		/// Clamped to 256 before validation. For example, 300 is stored as 256.
		/// </summary>
		public UInt16 PlinkProductID
		{
			get { return _PhysicalComponent.PlinkProductID; }
			set
			{
				UInt16 plinkproductid_V1 = value;
				if (plinkproductid_V1 > 256)
				{
					plinkproductid_V1 = 256;
				}
				if (plinkproductid_V1 < 0)
				{
					plinkproductid_V1 = 0;
				}
				if (IsValidPlinkProductID(plinkproductid_V1))
				{
					_PhysicalComponent.PlinkProductID = plinkproductid_V1;
					OnPropertyChanged("PlinkProductID");
				}
			}
		}

		/// <summary>
		/// Clamped to 500 before validation. For example, 600 is stored as 500.
		/// </summary>
		public UInt16 PlinkVirtualConnectorIndex
		{
			get { return _PhysicalComponent.PlinkVirtualConnectorIndex; }
			set
			{
				UInt16 plinkvirtualconnectorindex_V1 = value;
				if (plinkvirtualconnectorindex_V1 > 500)
				{
					plinkvirtualconnectorindex_V1 = 500;
				}
				if (plinkvirtualconnectorindex_V1 < 0)
				{
					plinkvirtualconnectorindex_V1 = 0;
				}
				if (IsValidPlinkVirtualConnectorIndex(plinkvirtualconnectorindex_V1))
				{
					_PhysicalComponent.PlinkVirtualConnectorIndex = plinkvirtualconnectorindex_V1;
					OnPropertyChanged("PlinkVirtualConnectorIndex");
				}
			}
		}

		/// <summary>
		/// The setter stores the given reference as it is, with no validation and no
		/// PropertyChanged event. Other code that holds the same instance shares its edits.
		/// </summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set
			{
				_LocationID = value;
			}
		}

		/// <summary>
		/// Each property has a static block of Max, Min, Default, Increment, Precision, ReadOnly,
		/// ArrayCount, Description and PropertyID. For strings, Max and Min are character counts,
		/// and Name_Max matches the 256 limit in IsValidName.
		/// </summary>
		public static UInt32 Name_Max
		{
			get { return 256; }
		}

		public static UInt32 Name_Min
		{
			get { return 0; }
		}

		public static UInt32 Name_Default
		{
			get { return 1; }
		}

		public static UInt32 Name_Increment
		{
			get { return 1; }
		}

		public static Byte Name_Precision
		{
			get { return 1; }
		}

		public static Boolean Name_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 Name_ArrayCount
		{
			get { return 0; }
		}

		public static String Name_Description
		{
			get { return "Name is the user defined name that will be given to an object."; }
		}

		/// <summary>
		/// Key for Name in the GetValue and SetValue switches; the two must stay equal.
		/// </summary>
		public static UInt32 Name_PropertyID
		{
			get { return 0; }
		}

		public static UInt32 ID_Max
		{
			get { return UInt32.MaxValue; }
		}

		public static UInt32 ID_Min
		{
			get { return 0; }
		}

		public static UInt32 ID_Default
		{
			get { return 0; }
		}

		public static UInt32 ID_Increment
		{
			get { return 1; }
		}

		public static Byte ID_Precision
		{
			get { return 1; }
		}

		public static Boolean ID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

		public static String ID_Description
		{
			get { return "ID is a value that will uniquely identify an object."; }
		}

		/// <summary>
		/// Key for ID in the GetValue and SetValue switches.
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get { return 154; }
		}

		public static Decimal X_Max
		{
			get { return 50000.000m; }
		}

		public static Decimal X_Min
		{
			get { return 0.000m; }
		}

		public static Decimal X_Default
		{
			get { return 1.000m; }
		}

		/// <summary>
		/// One step of 0.010 equals the 10-thousandths test in IsValidX. Changing one without the
		/// other makes the metadata and the validator disagree.
		/// </summary>
		public static Decimal X_Increment
		{
			get { return 0.010m; }
		}

		/// <summary>
		/// Two decimal places, the same as the 0.01 step.
		/// </summary>
		public static Byte X_Precision
		{
			get { return 2; }
		}

		public static Boolean X_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 X_ArrayCount
		{
			get { return 0; }
		}

		public static String X_Description
		{
			get { return "X is a value that represents the horizontal coordinate point."; }
		}

		/// <summary>
		/// Key for X in the GetValue and SetValue switches.
		/// </summary>
		public static UInt32 X_PropertyID
		{
			get { return 155; }
		}

		public static Decimal Y_Max
		{
			get { return 50000.000m; }
		}

		public static Decimal Y_Min
		{
			get { return 0.000m; }
		}

		public static Decimal Y_Default
		{
			get { return 1.000m; }
		}

		public static Decimal Y_Increment
		{
			get { return 0.010m; }
		}

		public static Byte Y_Precision
		{
			get { return 2; }
		}

		public static Boolean Y_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 Y_ArrayCount
		{
			get { return 0; }
		}

		public static String Y_Description
		{
			get { return "Y is a value that represents the vertical coordinate point."; }
		}

		/// <summary>
		/// Key for Y in the GetValue and SetValue switches.
		/// </summary>
		public static UInt32 Y_PropertyID
		{
			get { return 156; }
		}

		public static UInt32 PropertyID_Max
		{
			get { return UInt32.MaxValue; }
		}

		public static UInt32 PropertyID_Min
		{
			get { return 0; }
		}

		public static UInt32 PropertyID_Default
		{
			get { return 0; }
		}

		public static UInt32 PropertyID_Increment
		{
			get { return 1; }
		}

		public static Byte PropertyID_Precision
		{
			get { return 1; }
		}

		public static Boolean PropertyID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 PropertyID_ArrayCount
		{
			get { return 0; }
		}

		public static String PropertyID_Description
		{
			get { return "PropertyID will hold the enumeration for a property or overridden property."; }
		}

		public static UInt32 PropertyID_PropertyID
		{
			get { return 158; }
		}

		public static Boolean IsEnabled_Max
		{
			get { return true; }
		}

		public static Boolean IsEnabled_Min
		{
			get { return false; }
		}

		public static Boolean IsEnabled_Default
		{
			get { return true; }
		}

		public static Boolean IsEnabled_Increment
		{
			get { return true; }
		}

		public static Byte IsEnabled_Precision
		{
			get { return 1; }
		}

		public static Boolean IsEnabled_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 IsEnabled_ArrayCount
		{
			get { return 0; }
		}

		public static String IsEnabled_Description
		{
			get { return "IsEnabled will state whether the object is enabled or disabled."; }
		}

		public static UInt32 IsEnabled_PropertyID
		{
			get { return 184; }
		}

		/// <summary>
		/// Same cap as the one IsValidFutureData applies to the array length.
		/// </summary>
		public static UInt32 FutureData_Max
		{
			get { return 20971520; }
		}

		public static UInt32 FutureData_Min
		{
			get { return 0; }
		}

		public static UInt32 FutureData_Default
		{
			get { return 0; }
		}

		public static UInt32 FutureData_Increment
		{
			get { return 1; }
		}

		public static Byte FutureData_Precision
		{
			get { return 1; }
		}

		public static Boolean FutureData_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FutureData_ArrayCount
		{
			get { return 0; }
		}

		public static String FutureData_Description
		{
			get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}

		/// <summary>
		/// Key for FutureData, which GetValue returns as the stored array.
		/// </summary>
		public static UInt32 FutureData_PropertyID
		{
			get { return 203; }
		}

		public static UInt32 FutureDataLength_Max
		{
			get { return 20971520; }
		}

		public static UInt32 FutureDataLength_Min
		{
			get { return 0; }
		}

		public static UInt32 FutureDataLength_Default
		{
			get { return 0; }
		}

		public static UInt32 FutureDataLength_Increment
		{
			get { return 1; }
		}

		public static Byte FutureDataLength_Precision
		{
			get { return 1; }
		}

		public static Boolean FutureDataLength_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 FutureDataLength_ArrayCount
		{
			get { return 0; }
		}

		public static String FutureDataLength_Description
		{
			get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
		}

		public static UInt32 FutureDataLength_PropertyID
		{
			get { return 204; }
		}

		public static UInt32 PLinkDeviceID_Max
		{
			get { return UInt32.MaxValue; }
		}

		public static UInt32 PLinkDeviceID_Min
		{
			get { return 0; }
		}

		public static UInt32 PLinkDeviceID_Default
		{
			get { return 0; }
		}

		public static UInt32 PLinkDeviceID_Increment
		{
			get { return 1; }
		}

		public static Byte PLinkDeviceID_Precision
		{
			get { return 1; }
		}

		public static Boolean PLinkDeviceID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 PLinkDeviceID_ArrayCount
		{
			get { return 0; }
		}

		public static String PLinkDeviceID_Description
		{
			get { return "PLinkDeviceID is the ID of the PLink device"; }
		}

		/// <summary>
		/// From here on, each *_PropertyID value must equal the matching case in GetValue and
		/// SetValue, or that property cannot be reached by ID.
		/// </summary>
		public static UInt32 PLinkDeviceID_PropertyID
		{
			get { return 65743; }
		}

		public static Int16 DanteConnectorNumber_Max
		{
			get { return 32000; }
		}

		public static Int16 DanteConnectorNumber_Min
		{
			get { return 0; }
		}

		public static Int16 DanteConnectorNumber_Default
		{
			get { return 0; }
		}

		public static Int16 DanteConnectorNumber_Increment
		{
			get { return 1; }
		}

		public static Byte DanteConnectorNumber_Precision
		{
			get { return 1; }
		}

		public static Boolean DanteConnectorNumber_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 DanteConnectorNumber_ArrayCount
		{
			get { return 0; }
		}

		public static String DanteConnectorNumber_Description
		{
			get { return "DanteConnectorNumber is the number of the Dante connector"; }
		}

		public static UInt32 DanteConnectorNumber_PropertyID
		{
			get { return 65744; }
		}

		public static UInt16 DanteIndex_Max
		{
			get { return 65535; }
		}

		public static UInt16 DanteIndex_Min
		{
			get { return 0; }
		}

		public static UInt16 DanteIndex_Default
		{
			get { return 0; }
		}

		public static UInt16 DanteIndex_Increment
		{
			get { return 1; }
		}

		public static Byte DanteIndex_Precision
		{
			get { return 1; }
		}

		public static Boolean DanteIndex_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 DanteIndex_ArrayCount
		{
			get { return 0; }
		}

		public static String DanteIndex_Description
		{
			get { return "Index of the channel in the Dante Connector"; }
		}

		public static UInt32 DanteIndex_PropertyID
		{
			get { return 65745; }
		}

		public static UInt16 PhysicalComponentType_Max
		{
			get { return 65535; }
		}

		public static UInt16 PhysicalComponentType_Min
		{
			get { return 0; }
		}

		public static UInt16 PhysicalComponentType_Default
		{
			get { return 0; }
		}

		public static UInt16 PhysicalComponentType_Increment
		{
			get { return 1; }
		}

		public static Byte PhysicalComponentType_Precision
		{
			get { return 1; }
		}

		public static Boolean PhysicalComponentType_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 PhysicalComponentType_ArrayCount
		{
			get { return 0; }
		}

		public static String PhysicalComponentType_Description
		{
			get { return "Enumeration"; }
		}

		public static UInt32 PhysicalComponentType_PropertyID
		{
			get { return 65746; }
		}

		public static UInt16 DeviceType_Max
		{
			get { return 65535; }
		}

		public static UInt16 DeviceType_Min
		{
			get { return 0; }
		}

		public static UInt16 DeviceType_Default
		{
			get { return 0; }
		}

		public static UInt16 DeviceType_Increment
		{
			get { return 1; }
		}

		public static Byte DeviceType_Precision
		{
			get { return 1; }
		}

		public static Boolean DeviceType_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 DeviceType_ArrayCount
		{
			get { return 0; }
		}

		public static String DeviceType_Description
		{
			get { return "Device Type of the owning device"; }
		}

		public static UInt32 DeviceType_PropertyID
		{
			get { return 65849; }
		}

		public static UInt32 IDofDevice_Max
		{
			get { return UInt32.MaxValue; }
		}

		public static UInt32 IDofDevice_Min
		{
			get { return 0; }
		}

		public static UInt32 IDofDevice_Default
		{
			get { return 0; }
		}

		public static UInt32 IDofDevice_Increment
		{
			get { return 1; }
		}

		public static Byte IDofDevice_Precision
		{
			get { return 1; }
		}

		public static Boolean IDofDevice_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 IDofDevice_ArrayCount
		{
			get { return 0; }
		}

		public static String IDofDevice_Description
		{
			get { return "ID of the parent device"; }
		}

		public static UInt32 IDofDevice_PropertyID
		{
			get { return 65850; }
		}

		public static UInt16 DeviceConnectorIndex_Max
		{
			get { return 65535; }
		}

		public static UInt16 DeviceConnectorIndex_Min
		{
			get { return 0; }
		}

		public static UInt16 DeviceConnectorIndex_Default
		{
			get { return 0; }
		}

		public static UInt16 DeviceConnectorIndex_Increment
		{
			get { return 1; }
		}

		public static Byte DeviceConnectorIndex_Precision
		{
			get { return 1; }
		}

		public static Boolean DeviceConnectorIndex_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 DeviceConnectorIndex_ArrayCount
		{
			get { return 0; }
		}

		public static String DeviceConnectorIndex_Description
		{
			get { return "Index of the connector"; }
		}

		public static UInt32 DeviceConnectorIndex_PropertyID
		{
			get { return 65854; }
		}

		public static Boolean DanteCard_Max
		{
			get { return true; }
		}

		public static Boolean DanteCard_Min
		{
			get { return false; }
		}

		public static Boolean DanteCard_Default
		{
			get { return false; }
		}

		public static Boolean DanteCard_Increment
		{
			get { return true; }
		}

		public static Byte DanteCard_Precision
		{
			get { return 1; }
		}

		public static Boolean DanteCard_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 DanteCard_ArrayCount
		{
			get { return 0; }
		}

		public static String DanteCard_Description
		{
			get { return "True if this component represent a physical component on a dante card."; }
		}

		public static UInt32 DanteCard_PropertyID
		{
			get { return 65873; }
		}

		/// <summary>
		/// Equals the 64-character limit in IsValidSecondaryName.
		/// </summary>
		public static UInt32 SecondaryName_Max
		{
			get { return 64; }
		}

		public static UInt32 SecondaryName_Min
		{
			get { return 0; }
		}

		public static UInt32 SecondaryName_Default
		{
			get { return 0; }
		}

		public static UInt32 SecondaryName_Increment
		{
			get { return 0; }
		}

		public static Byte SecondaryName_Precision
		{
			get { return 1; }
		}

		public static Boolean SecondaryName_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 SecondaryName_ArrayCount
		{
			get { return 0; }
		}

		public static String SecondaryName_Description
		{
			get { return "Secondary Name of the object.  Used initially to store the dante assigned name for dante channels.  Dante channel names are max 31--but this field should be able to support other types if needed."; }
		}

		public static UInt32 SecondaryName_PropertyID
		{
			get { return 65899; }
		}

		public static UInt32 CardID_Max
		{
			get { return UInt32.MaxValue; }
		}

		public static UInt32 CardID_Min
		{
			get { return 0; }
		}

		public static UInt32 CardID_Default
		{
			get { return 0; }
		}

		public static UInt32 CardID_Increment
		{
			get { return 1; }
		}

		public static Byte CardID_Precision
		{
			get { return 1; }
		}

		public static Boolean CardID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 CardID_ArrayCount
		{
			get { return 0; }
		}

		public static String CardID_Description
		{
			get { return ""; }
		}

		public static UInt32 CardID_PropertyID
		{
			get { return 65906; }
		}

		public static UInt16 CardIndex_Max
		{
			get { return 65535; }
		}

		public static UInt16 CardIndex_Min
		{
			get { return 0; }
		}

		public static UInt16 CardIndex_Default
		{
			get { return 0; }
		}

		public static UInt16 CardIndex_Increment
		{
			get { return 1; }
		}

		public static Byte CardIndex_Precision
		{
			get { return 1; }
		}

		public static Boolean CardIndex_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 CardIndex_ArrayCount
		{
			get { return 0; }
		}

		public static String CardIndex_Description
		{
			get { return "Index of the physical component on the card represented by CardID"; }
		}

		public static UInt32 CardIndex_PropertyID
		{
			get { return 65907; }
		}

		/// <summary>
		/// Equals the clamp value in the PlinkProductID setter.
		/// </summary>
		public static UInt16 PlinkProductID_Max
		{
			get { return 256; }
		}

		public static UInt16 PlinkProductID_Min
		{
			get { return 0; }
		}

		public static UInt16 PlinkProductID_Default
		{
			get { return 0; }
		}

		public static UInt16 PlinkProductID_Increment
		{
			get { return 1; }
		}

		public static Byte PlinkProductID_Precision
		{
			get { return 1; }
		}

		public static Boolean PlinkProductID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 PlinkProductID_ArrayCount
		{
			get { return 0; }
		}

		public static String PlinkProductID_Description
		{
			get { return "The product ID of the hosting plink device"; }
		}

		public static UInt32 PlinkProductID_PropertyID
		{
			get { return 66152; }
		}

		/// <summary>
		/// Equals the clamp value in the PlinkVirtualConnectorIndex setter.
		/// </summary>
		public static UInt16 PlinkVirtualConnectorIndex_Max
		{
			get { return 500; }
		}

		public static UInt16 PlinkVirtualConnectorIndex_Min
		{
			get { return 0; }
		}

		public static UInt16 PlinkVirtualConnectorIndex_Default
		{
			get { return 0; }
		}

		public static UInt16 PlinkVirtualConnectorIndex_Increment
		{
			get { return 1; }
		}

		public static Byte PlinkVirtualConnectorIndex_Precision
		{
			get { return 1; }
		}

		public static Boolean PlinkVirtualConnectorIndex_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 PlinkVirtualConnectorIndex_ArrayCount
		{
			get { return 0; }
		}

		public static String PlinkVirtualConnectorIndex_Description
		{
			get { return "Plink virtual connector index of the host plink device "; }
		}

		public static UInt32 PlinkVirtualConnectorIndex_PropertyID
		{
			get { return 66153; }
		}

		/// <summary>
		/// Assigns through the setters, so every value is validated and raises PropertyChanged when
		/// there are subscribers. LocationID is reset in place rather than replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Name = "";
			ID = 0;
			X = 1.000m;
			Y = 1.000m;
			PropertyID = 0;
			IsEnabled = true;
			// An empty array passes IsValidFutureData whatever FutureDataLength holds, because 0
			// is never greater than the stored length.
			FutureData = new Byte[0];
			FutureDataLength = 0;
			PLinkDeviceID = 0;
			DanteConnectorNumber = 0;
			DanteIndex = 0;
			PhysicalComponentType = 0;
			DeviceType = 0;
			IDofDevice = 0;
			DeviceConnectorIndex = 0;
			DanteCard = false;
			SecondaryName = "";
			CardID = 0;
			CardIndex = 0;
			PlinkProductID = 0;
			PlinkVirtualConnectorIndex = 0;
			// Uses the existing LocationID instance, so anyone holding that instance sees the
			// reset.
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// The source must not be null. Values pass through the setters, so values the setters
		/// would reject keep this object's current value.
		/// </summary>
		public void SetValues(CPhysicalComponent physicalcomponent)
		{
			Name = physicalcomponent.Name;
			ID = physicalcomponent.ID;
			X = physicalcomponent.X;
			Y = physicalcomponent.Y;
			PropertyID = physicalcomponent.PropertyID;
			IsEnabled = physicalcomponent.IsEnabled;
			// Writes the backing field directly. Going through the FutureData setter would drop a
			// source array longer than this object's current FutureDataLength. This path raises no
			// FutureData event, and the array is a new copy rather than the source's.
			_PhysicalComponent.FutureData = new Byte[physicalcomponent.FutureData.Length];
			physicalcomponent.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = physicalcomponent.FutureDataLength;
			PLinkDeviceID = physicalcomponent.PLinkDeviceID;
			DanteConnectorNumber = physicalcomponent.DanteConnectorNumber;
			DanteIndex = physicalcomponent.DanteIndex;
			PhysicalComponentType = physicalcomponent.PhysicalComponentType;
			DeviceType = physicalcomponent.DeviceType;
			IDofDevice = physicalcomponent.IDofDevice;
			DeviceConnectorIndex = physicalcomponent.DeviceConnectorIndex;
			DanteCard = physicalcomponent.DanteCard;
			SecondaryName = physicalcomponent.SecondaryName;
			CardID = physicalcomponent.CardID;
			CardIndex = physicalcomponent.CardIndex;
			PlinkProductID = physicalcomponent.PlinkProductID;
			PlinkVirtualConnectorIndex = physicalcomponent.PlinkVirtualConnectorIndex;
			// Replaces the location with a new instance built from the source's, so this object no
			// longer shares the LocationID it held before.
			LocationID = new CLocationID(physicalcomponent.LocationID);
		}

		/// <summary>
		/// Compares every struct field except FutureData, whose bytes are covered only through
		/// FutureDataLength, and then the locations through CLocationID.Equals. Strings are
		/// compared by value, and decimals by numeric value, so 1.0 equals 1.000.
		/// </summary>
		public override Boolean Equals(Object other)
		{
			return other is CPhysicalComponent
				&& _PhysicalComponent.Name == ((CPhysicalComponent)other)._PhysicalComponent.Name
				&& _PhysicalComponent.ID == ((CPhysicalComponent)other)._PhysicalComponent.ID
				&& _PhysicalComponent.X == ((CPhysicalComponent)other)._PhysicalComponent.X
				&& _PhysicalComponent.Y == ((CPhysicalComponent)other)._PhysicalComponent.Y
				&& _PhysicalComponent.PropertyID == ((CPhysicalComponent)other)._PhysicalComponent.PropertyID
				&& _PhysicalComponent.IsEnabled == ((CPhysicalComponent)other)._PhysicalComponent.IsEnabled
				&& _PhysicalComponent.FutureDataLength == ((CPhysicalComponent)other)._PhysicalComponent.FutureDataLength
				&& _PhysicalComponent.PLinkDeviceID == ((CPhysicalComponent)other)._PhysicalComponent.PLinkDeviceID
				&& _PhysicalComponent.DanteConnectorNumber == ((CPhysicalComponent)other)._PhysicalComponent.DanteConnectorNumber
				&& _PhysicalComponent.DanteIndex == ((CPhysicalComponent)other)._PhysicalComponent.DanteIndex
				&& _PhysicalComponent.PhysicalComponentType == ((CPhysicalComponent)other)._PhysicalComponent.PhysicalComponentType
				&& _PhysicalComponent.DeviceType == ((CPhysicalComponent)other)._PhysicalComponent.DeviceType
				&& _PhysicalComponent.IDofDevice == ((CPhysicalComponent)other)._PhysicalComponent.IDofDevice
				&& _PhysicalComponent.DeviceConnectorIndex == ((CPhysicalComponent)other)._PhysicalComponent.DeviceConnectorIndex
				&& _PhysicalComponent.DanteCard == ((CPhysicalComponent)other)._PhysicalComponent.DanteCard
				&& _PhysicalComponent.SecondaryName == ((CPhysicalComponent)other)._PhysicalComponent.SecondaryName
				&& _PhysicalComponent.CardID == ((CPhysicalComponent)other)._PhysicalComponent.CardID
				&& _PhysicalComponent.CardIndex == ((CPhysicalComponent)other)._PhysicalComponent.CardIndex
				&& _PhysicalComponent.PlinkProductID == ((CPhysicalComponent)other)._PhysicalComponent.PlinkProductID
				&& _PhysicalComponent.PlinkVirtualConnectorIndex == ((CPhysicalComponent)other)._PhysicalComponent.PlinkVirtualConnectorIndex
				&& _LocationID.Equals(((CPhysicalComponent)other)._LocationID);
		}

		public override int GetHashCode()
		{
			// Returns Object's hash for this instance and does not read any field.
			return base.GetHashCode();
		}

		public override String ToString()
		{
			// An empty Name falls back to Object.ToString, which yields the type's full name.
			String returnvalue = Name;
			if (returnvalue == String.Empty)
				returnvalue = base.ToString();
			return returnvalue;
		}

		/// <summary>
		/// Runs the same per-field validators the setters use, but on the values already held in
		/// the struct.
		/// </summary>
		public virtual Boolean IsValid()
		{
			return
				IsValidName(_PhysicalComponent.Name)
				|| IsValidID(_PhysicalComponent.ID)
				|| IsValidX(_PhysicalComponent.X)
				|| IsValidY(_PhysicalComponent.Y)
				|| IsValidPropertyID(_PhysicalComponent.PropertyID)
				|| IsValidIsEnabled(_PhysicalComponent.IsEnabled)
				|| IsValidFutureData(_PhysicalComponent.FutureData)
				|| IsValidFutureDataLength(_PhysicalComponent.FutureDataLength)
				|| IsValidPLinkDeviceID(_PhysicalComponent.PLinkDeviceID)
				|| IsValidDanteConnectorNumber(_PhysicalComponent.DanteConnectorNumber)
				|| IsValidDanteIndex(_PhysicalComponent.DanteIndex)
				|| IsValidPhysicalComponentType(_PhysicalComponent.PhysicalComponentType)
				|| IsValidDeviceType(_PhysicalComponent.DeviceType)
				|| IsValidIDofDevice(_PhysicalComponent.IDofDevice)
				|| IsValidDeviceConnectorIndex(_PhysicalComponent.DeviceConnectorIndex)
				|| IsValidDanteCard(_PhysicalComponent.DanteCard)
				|| IsValidSecondaryName(_PhysicalComponent.SecondaryName)
				|| IsValidCardID(_PhysicalComponent.CardID)
				|| IsValidCardIndex(_PhysicalComponent.CardIndex)
				|| IsValidPlinkProductID(_PhysicalComponent.PlinkProductID)
				|| IsValidPlinkVirtualConnectorIndex(_PhysicalComponent.PlinkVirtualConnectorIndex)
				;
		}

		/// <summary>
		/// Builds one type-62 payload. The nested pieces are prepared first so their lengths are
		/// known, then the buffer is sized, and then fields are copied in at a running index.
		/// SetPayloadData reads in this exact order, so a field added, removed or moved here must
		/// be changed there in the same place.
		/// </summary>
		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean returnvalue = true;

			// Type 62 is the only type SetPayloadData accepts, and SetLocationNodes uses the same
			// number as the node Type.
			C1Packet.InitPayload(out payload, 62, 7);
			try
			{
				// Each string travels as its own nested payload, which carries its own length, so
				// the reader can step over it without knowing the text.
				C1Packet.SPayload stringpayload_V1 = C1Packet.CreateStringPayload(_PhysicalComponent.Name, 0);
				C1Packet.SPayload futuredatapayload_V1;
				// CalculatePayloadLength must run before the size sum below reads
				// futuredatapayload_V1.Header.PayloadLength.
				C1Packet.InitPayload(out futuredatapayload_V1, 9, 1);
				futuredatapayload_V1.Payload = _PhysicalComponent.FutureData;
				C1Packet.CalculatePayloadLength(ref futuredatapayload_V1);
				C1Packet.SPayload stringpayload_V2 = C1Packet.CreateStringPayload(_PhysicalComponent.SecondaryName, 0);
				C1Packet.SPayload locationidpayload_V1;
				_LocationID.GetPayloadData(out locationidpayload_V1);
				uint payloaddataindex_V1 = 0;

				// The terms follow the write order. The fixed-size fields add up to 74 bytes, and
				// the total is 74 plus the lengths of the four nested payloads. Each nested
				// Header.PayloadLength must cover every byte PayloadToByteArray writes for that
				// payload, or later fields would overlap it or leave gaps.
				uint payloaddatasize_V1 = stringpayload_V1.Header.PayloadLength
					+ sizeof(uint)
					+ sizeof(decimal)
					+ sizeof(decimal)
					+ sizeof(uint)
					+ sizeof(byte)
					+ futuredatapayload_V1.Header.PayloadLength
					+ sizeof(uint)
					+ sizeof(uint)
					+ sizeof(short)
					+ sizeof(ushort)
					+ sizeof(ushort)
					+ sizeof(ushort)
					+ sizeof(uint)
					+ sizeof(ushort)
					+ sizeof(byte)
					+ stringpayload_V2.Header.PayloadLength
					+ sizeof(uint)
					+ sizeof(UInt16)
					+ sizeof(UInt16)
					+ sizeof(UInt16)
					+ locationidpayload_V1.Header.PayloadLength
					;

				// The buffer is allocated once at its final size. Each step copies at the running
				// index and then advances it by the same amount the size sum used.
				payload.Payload = new Byte[payloaddatasize_V1];
				C1Packet.PayloadToByteArray(stringpayload_V1).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += stringpayload_V1.Header.PayloadLength;
				// BitConverter writes in the machine's byte order, and SetPayloadData reads with
				// BitConverter too, so both ends are expected to share that order.
				BitConverter.GetBytes(_PhysicalComponent.ID).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				BitConverter.GetBytes((float)_PhysicalComponent.X).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(decimal);
				BitConverter.GetBytes((float)_PhysicalComponent.Y).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(decimal);
				BitConverter.GetBytes(_PhysicalComponent.PropertyID).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				// BitConverter writes a bool as one byte, matching the sizeof(byte) term in the
				// size sum.
				BitConverter.GetBytes(_PhysicalComponent.IsEnabled).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(bool);
				C1Packet.PayloadToByteArray(futuredatapayload_V1).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += futuredatapayload_V1.Header.PayloadLength;
				BitConverter.GetBytes(_PhysicalComponent.FutureDataLength).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				BitConverter.GetBytes(_PhysicalComponent.PLinkDeviceID).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				BitConverter.GetBytes(_PhysicalComponent.DanteConnectorNumber).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(short);
				BitConverter.GetBytes(_PhysicalComponent.DanteIndex).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.PhysicalComponentType).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.DeviceType).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.IDofDevice).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				BitConverter.GetBytes(_PhysicalComponent.DeviceConnectorIndex).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.DanteCard).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(bool);
				C1Packet.PayloadToByteArray(stringpayload_V2).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += stringpayload_V2.Header.PayloadLength;
				BitConverter.GetBytes(_PhysicalComponent.CardID).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(uint);
				BitConverter.GetBytes(_PhysicalComponent.CardIndex).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.PlinkProductID).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				BitConverter.GetBytes(_PhysicalComponent.PlinkVirtualConnectorIndex).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += sizeof(ushort);
				C1Packet.PayloadToByteArray(locationidpayload_V1).CopyTo(payload.Payload, payloaddataindex_V1);
				payloaddataindex_V1 += locationidpayload_V1.Header.PayloadLength;
				// Sets the outer header length now that the buffer is full.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during building turns into a false result. The payload then keeps
				// its initialised header and whatever buffer had been assigned.
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Fills this object from a payload laid out by GetPayloadData. isCopy keeps this object's
		/// own Name, ID and LocationID while every other value is taken. sendNotifications false
		/// replaces the per-property events with one "PhysicalComponent" event at the end.
		/// </summary>
		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			Boolean returnvalue = true;
			// Payloads of any other type are refused without any field being touched.
			if (payload.Header.PayloadType == 62)
			{
				try
				{
					// Mutes OnPropertyChanged for the whole read. The flag is restored at the end
					// of the read, or in the catch block if the read fails.
					if (sendNotifications == false)
						_SendNotification = false;

					uint payloaddataindex_V1 = 0;
					// ByteArrayToPayload advances the index past the nested payload through the
					// ref argument, so the Name bytes are skipped even when isCopy discards them.
					C1Packet.SPayload stringpayload_V1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloaddataindex_V1);
					if (!isCopy) Name = System.Text.Encoding.UTF8.GetString(stringpayload_V1.Payload);
					// When isCopy is set, the ID is not read, but the index still moves past its 4
					// bytes on the next line so the later fields stay aligned.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					X = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(decimal);
					Y = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(decimal);
					PropertyID = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(bool);
					C1Packet.SPayload futuredatapayload_V1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloaddataindex_V1);
					// Raises the length limit to the incoming array's size before assigning the
					// array. Otherwise IsValidFutureData would drop an array longer than the
					// current FutureDataLength.
					FutureDataLength = (uint)futuredatapayload_V1.Payload.Length;
					FutureData = futuredatapayload_V1.Payload;
					// The separately stored length field then overwrites the value set two lines
					// up.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					PLinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					DanteConnectorNumber = BitConverter.ToInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(short);
					DanteIndex = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					PhysicalComponentType = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					DeviceType = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					DeviceConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					DanteCard = BitConverter.ToBoolean(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(bool);
					C1Packet.SPayload stringpayload_V2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloaddataindex_V1);
					// Decodes the bytes as UTF-8. A decoded name longer than 64 characters is
					// ignored by the setter, and SecondaryName keeps its old value.
					SecondaryName = System.Text.Encoding.UTF8.GetString(stringpayload_V2.Payload);
					CardID = BitConverter.ToUInt32(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(uint);
					CardIndex = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					PlinkProductID = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					PlinkVirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)payloaddataindex_V1);
					payloaddataindex_V1 += sizeof(ushort);
					C1Packet.SPayload locationidpayload_V1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloaddataindex_V1);
					// The nested location is parsed in every case, but applied only when this is
					// not a copy. The same flags are passed down so the location's events follow
					// the same rule.
					if (!isCopy) LocationID.SetPayloadData(locationidpayload_V1, isCopy, sendNotifications);
					if (sendNotifications == false)
					{
						_SendNotification = true;
						// Restores notifications before raising, so this single aggregate event is
						// not muted.
						OnPropertyChanged("PhysicalComponent");
					}
				}
				catch
				{
					// Values read before the failure, for example a truncated buffer that fails on
					// CardID, remain applied. Notifications are switched back on, but no aggregate
					// event is raised.
					_SendNotification = true;
					returnvalue = false;
				}
			}
			else
			{
				// A payload of another type returns false with nothing changed.
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Appends a node for this object (Type 62, ObjectID taken from the current ID) after the
		/// given parent nodes, and rebuilds LocationID from that array. For example, parents [A, B]
		/// give [A, B, self] with Count 3. When addNode is false, nothing changes.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
		{
			if (addNode)
			{
				CIDNode idnode_V1 = new CIDNode();
				idnode_V1.ObjectID = ID;
				idnode_V1.Type = 62;
				// A new array is built, so the caller's nodes array is not modified, although the
				// CIDNode objects in it are shared.
				CIDNode[] newnodes_V1 = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					newnodes_V1[i] = nodes[i];
				}
				newnodes_V1[newnodes_V1.Length - 1] = idnode_V1;
				LocationID.VersionNumber = 1;
				// The cast to byte wraps past 255. For example, 256 nodes would store a Count of
				// 0.
				LocationID.Count = (byte)newnodes_V1.Length;
				LocationID.IDNode = newnodes_V1;
				C1Packet.SPayload locationidpayload_V1;
				LocationID.GetPayloadData(out locationidpayload_V1);
				// TotalSize is taken from a fresh serialization, so it must come after the nodes
				// and Count are set, or it would describe the old path.
				LocationID.TotalSize = locationidpayload_V1.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Treats this object's path as a prefix of the requested one. An equal path returns this,
		/// and a longer path with a matching prefix is handed to GetLocalObjectFromChild. For
		/// example, own [A, B] and a request for [A, B] returns this, while [A, B, C] goes to the
		/// child hook and [A] returns null.
		/// </summary>
		public virtual Object GetLocalObject(CLocationID locationid)
		{
			Object returnvalue = null;
			CLocationID objlocationid_V1 = LocationID;
			// A request shorter than this object's own path can never address it. Both IDNode
			// arrays must hold at least Count entries for the loop below.
			if (objlocationid_V1.Count <= locationid.Count)
			{
				Boolean found = true;
				for (ushort i = 0; i < objlocationid_V1.Count; i++)
				{
					// Nodes are compared with CIDNode.Equals, and the first mismatch ends the
					// search.
					if (objlocationid_V1.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.Count > objlocationid_V1.Count)
					{
						returnvalue = GetLocalObjectFromChild(locationid);
					}
					else
					{
						returnvalue = this;
					}
				}
			}
			return returnvalue;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject. On an exact match, it copies all values
		/// from obj when obj is a CPhysicalComponent; otherwise it returns false.
		/// </summary>
		public virtual Boolean SetLocalObject(CLocationID locationid, object obj)
		{
			Boolean returnvalue_V1 = false;
			CLocationID objlocationid_V1 = LocationID;
			if (objlocationid_V1.Count <= locationid.Count)
			{
				Boolean found = true;
				for (ushort i = 0; i < objlocationid_V1.Count; i++)
				{
					if (objlocationid_V1.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.Count > objlocationid_V1.Count)
					{
						// Deeper paths go to the child hook, which returns false in this class.
						returnvalue_V1 = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CPhysicalComponent)
					{
						// SetValues also replaces LocationID with one built from obj's location,
						// so this object's path afterwards equals the source's.
						SetValues((CPhysicalComponent)obj);
						returnvalue_V1 = true;
					}
				}
			}
			return returnvalue_V1;
		}

		/// <summary>
		/// Returns the boxed value of the property whose key matches one of the *_PropertyID
		/// constants. An unknown key, or a location that does not resolve, returns null. For key
		/// 203, the stored FutureData array itself is returned.
		/// </summary>
		public virtual Object GetValue(CLocationID locationid, uint propertyid)
		{
			Object returnvalue = null;
			Object obj = GetLocalObject(locationid);
			// The location serves only to confirm that the request addresses a physical component;
			// the values are read from this instance.
			if (obj != null && obj is CPhysicalComponent)
			{
				switch (propertyid)
				{
					case 0:
						returnvalue = Name;
						break;
					case 154:
						returnvalue = ID;
						break;
					case 155:
						returnvalue = X;
						break;
					case 156:
						returnvalue = Y;
						break;
					case 158:
						returnvalue = PropertyID;
						break;
					case 184:
						returnvalue = IsEnabled;
						break;
					case 203:
						returnvalue = FutureData;
						break;
					case 204:
						returnvalue = FutureDataLength;
						break;
					case 65743:
						returnvalue = PLinkDeviceID;
						break;
					case 65744:
						returnvalue = DanteConnectorNumber;
						break;
					case 65745:
						returnvalue = DanteIndex;
						break;
					case 65746:
						returnvalue = PhysicalComponentType;
						break;
					case 65849:
						returnvalue = DeviceType;
						break;
					case 65850:
						returnvalue = IDofDevice;
						break;
					case 65854:
						returnvalue = DeviceConnectorIndex;
						break;
					case 65873:
						returnvalue = DanteCard;
						break;
					case 65899:
						returnvalue = SecondaryName;
						break;
					case 65906:
						returnvalue = CardID;
						break;
					case 65907:
						returnvalue = CardIndex;
						break;
					case 66152:
						returnvalue = PlinkProductID;
						break;
					case 66153:
						returnvalue = PlinkVirtualConnectorIndex;
						break;
				}
			}
			return returnvalue;
		}

		/// <summary>
		/// Converts value to the property's type and assigns it through the setter, so clamping and
		/// validation still apply. Convert throws for unusable input and the exception is not
		/// caught; for example, Convert.ToUInt16(70000) throws OverflowException. String input to
		/// ToDecimal is parsed with the current culture.
		/// </summary>
		public virtual Boolean SetValue(CLocationID locationid, uint propertyid, object value)
		{
			Boolean returnvalue_V1 = false;
			Object obj = GetLocalObject(locationid);
			if (obj != null && obj is CPhysicalComponent)
			{
				switch (propertyid)
				{
					case 0:
						Name = Convert.ToString(value);
						break;
					case 154:
						ID = Convert.ToUInt32(value);
						break;
					case 155:
						X = Convert.ToDecimal(value);
						break;
					case 156:
						Y = Convert.ToDecimal(value);
						break;
					case 158:
						PropertyID = Convert.ToUInt32(value);
						break;
					case 184:
						IsEnabled = Convert.ToBoolean(value);
						break;
					case 203:
						// A direct cast, so a value that is not a Byte[] throws
						// InvalidCastException.
						FutureData = (Byte[])value;
						break;
					case 204:
						FutureDataLength = Convert.ToUInt32(value);
						break;
					case 65743:
						PLinkDeviceID = Convert.ToUInt32(value);
						break;
					case 65744:
						DanteConnectorNumber = Convert.ToInt16(value);
						break;
					case 65745:
						DanteIndex = Convert.ToUInt16(value);
						break;
					case 65746:
						PhysicalComponentType = Convert.ToUInt16(value);
						break;
					case 65849:
						DeviceType = Convert.ToUInt16(value);
						break;
					case 65850:
						IDofDevice = Convert.ToUInt32(value);
						break;
					case 65854:
						DeviceConnectorIndex = Convert.ToUInt16(value);
						break;
					case 65873:
						DanteCard = Convert.ToBoolean(value);
						break;
					case 65899:
						SecondaryName = Convert.ToString(value);
						break;
					case 65906:
						CardID = Convert.ToUInt32(value);
						break;
					case 65907:
						CardIndex = Convert.ToUInt16(value);
						break;
					case 66152:
						PlinkProductID = Convert.ToUInt16(value);
						break;
					case 66153:
						PlinkVirtualConnectorIndex = Convert.ToUInt16(value);
						break;
				}
				// true is returned once the location matches, whether or not the key matched a
				// case or the setter kept the value.
				returnvalue_V1 = true;
			}
			return returnvalue_V1;
		}

		/// <summary>
		/// Rejects null and strings longer than 256 characters; an empty string passes.
		/// </summary>
		protected Boolean IsValidName(String name)
		{
			Boolean returnvalue = true;
			if ((name == null)
				|| (name.Length < 0)
				|| (name.Length > 256))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidID(UInt32 id)
		{
			Boolean returnvalue = true;
			if ((id < 0)
				|| (id > UInt32.MaxValue))
			{
				returnvalue = false;
			}
			else if ((id % 1 != 0)
				&& (id != UInt32.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Works in thousandths. Convert.ToInt64 rounds x × 1000 to the nearest whole number, with
		/// halves going to the even number, then checks 0..50,000,000 and requires a multiple of
		/// 10, which is one 0.01 step. For example, 12.34 gives 12340 and passes, while 12.345
		/// gives 12345, leaves a remainder of 5 and fails.
		/// </summary>
		protected Boolean IsValidX(Decimal x)
		{
			Boolean returnvalue = true;
			if ((Convert.ToInt64(x * 1000.000m) < Convert.ToInt64(0.000m))
				|| (Convert.ToInt64(x * 1000.000m) > Convert.ToInt64(50000000.000m)))
			{
				returnvalue = false;
			}
			else if ((Convert.ToInt64(x * 1000.000m) % Convert.ToInt64(10.000m) != 0)
				&& (x != 50000.000m))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Same thousandths test as IsValidX, applied to Y. For example, 0.05 gives 50 and passes,
		/// while 0.055 gives 55 and fails.
		/// </summary>
		protected Boolean IsValidY(Decimal y)
		{
			Boolean returnvalue = true;
			if ((Convert.ToInt64(y * 1000.000m) < Convert.ToInt64(0.000m))
				|| (Convert.ToInt64(y * 1000.000m) > Convert.ToInt64(50000000.000m)))
			{
				returnvalue = false;
			}
			else if ((Convert.ToInt64(y * 1000.000m) % Convert.ToInt64(10.000m) != 0)
				&& (y != 50000.000m))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidPropertyID(UInt32 propertyid)
		{
			Boolean returnvalue = true;
			if ((propertyid < 0)
				|| (propertyid > UInt32.MaxValue))
			{
				returnvalue = false;
			}
			else if ((propertyid % 1 != 0)
				&& (propertyid != UInt32.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts either Boolean value.
		/// </summary>
		protected Boolean IsValidIsEnabled(Boolean isenabled)
		{
			Boolean returnvalue = true;
			return returnvalue;
		}

		/// <summary>
		/// The argument must not be null, because its Length is read. The limit is this object's
		/// current FutureDataLength, so the result depends on the order in which the two properties
		/// were set.
		/// </summary>
		protected Boolean IsValidFutureData(Byte[] futuredata)
		{
			Boolean returnvalue = true;
			if ((futuredata.Length > _PhysicalComponent.FutureDataLength)
				|| (futuredata.Length > 20971520))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Fails only above 20971520, and the setter clamps to that value first.
		/// </summary>
		protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
		{
			Boolean returnvalue = true;
			if ((futuredatalength < 0)
				|| (futuredatalength > 20971520))
			{
				returnvalue = false;
			}
			else if ((futuredatalength % 1 != 0)
				&& (futuredatalength != 20971520))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidPLinkDeviceID(UInt32 plinkdeviceid)
		{
			Boolean returnvalue = true;
			if ((plinkdeviceid < 0)
				|| (plinkdeviceid > UInt32.MaxValue))
			{
				returnvalue = false;
			}
			else if ((plinkdeviceid % 1 != 0)
				&& (plinkdeviceid != UInt32.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts 0..32000. For example, -1 fails and 32000 passes.
		/// </summary>
		protected Boolean IsValidDanteConnectorNumber(Int16 danteconnectornumber)
		{
			Boolean returnvalue = true;
			if ((danteconnectornumber < 0)
				|| (danteconnectornumber > 32000))
			{
				returnvalue = false;
			}
			else if ((danteconnectornumber % 1 != 0)
				&& (danteconnectornumber != 32000))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidDanteIndex(UInt16 danteindex)
		{
			Boolean returnvalue = true;
			if ((danteindex < 0)
				|| (danteindex > UInt16.MaxValue))
			{
				returnvalue = false;
			}
			else if ((danteindex % 1 != 0)
				&& (danteindex != UInt16.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidPhysicalComponentType(UInt16 physicalcomponenttype)
		{
			Boolean returnvalue = true;
			if ((physicalcomponenttype < 0)
				|| (physicalcomponenttype > UInt16.MaxValue))
			{
				returnvalue = false;
			}
			else if ((physicalcomponenttype % 1 != 0)
				&& (physicalcomponenttype != UInt16.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidDeviceType(UInt16 devicetype)
		{
			Boolean returnvalue = true;
			if ((devicetype < 0)
				|| (devicetype > UInt16.MaxValue))
			{
				returnvalue = false;
			}
			else if ((devicetype % 1 != 0)
				&& (devicetype != UInt16.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidIDofDevice(UInt32 idofdevice)
		{
			Boolean returnvalue = true;
			if ((idofdevice < 0)
				|| (idofdevice > UInt32.MaxValue))
			{
				returnvalue = false;
			}
			else if ((idofdevice % 1 != 0)
				&& (idofdevice != UInt32.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidDeviceConnectorIndex(UInt16 deviceconnectorindex)
		{
			Boolean returnvalue = true;
			if ((deviceconnectorindex < 0)
				|| (deviceconnectorindex > UInt16.MaxValue))
			{
				returnvalue = false;
			}
			else if ((deviceconnectorindex % 1 != 0)
				&& (deviceconnectorindex != UInt16.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts either Boolean value.
		/// </summary>
		protected Boolean IsValidDanteCard(Boolean dantecard)
		{
			Boolean returnvalue = true;
			return returnvalue;
		}

		/// <summary>
		/// Rejects null and strings longer than 64 characters; an empty string passes.
		/// </summary>
		protected Boolean IsValidSecondaryName(String secondaryname)
		{
			Boolean returnvalue = true;
			if ((secondaryname == null)
				|| (secondaryname.Length < 0)
				|| (secondaryname.Length > 64))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidCardID(UInt32 cardid)
		{
			Boolean returnvalue = true;
			if ((cardid < 0)
				|| (cardid > UInt32.MaxValue))
			{
				returnvalue = false;
			}
			else if ((cardid % 1 != 0)
				&& (cardid != UInt32.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		protected Boolean IsValidCardIndex(UInt16 cardindex)
		{
			Boolean returnvalue = true;
			if ((cardindex < 0)
				|| (cardindex > UInt16.MaxValue))
			{
				returnvalue = false;
			}
			else if ((cardindex % 1 != 0)
				&& (cardindex != UInt16.MaxValue))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts 0..256. For example, 257 fails.
		/// </summary>
		protected Boolean IsValidPlinkProductID(UInt16 plinkproductid)
		{
			Boolean returnvalue = true;
			if ((plinkproductid < 0)
				|| (plinkproductid > 256))
			{
				returnvalue = false;
			}
			else if ((plinkproductid % 1 != 0)
				&& (plinkproductid != 256))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Accepts 0..500. For example, 501 fails.
		/// </summary>
		protected Boolean IsValidPlinkVirtualConnectorIndex(UInt16 plinkvirtualconnectorindex)
		{
			Boolean returnvalue = true;
			if ((plinkvirtualconnectorindex < 0)
				|| (plinkvirtualconnectorindex > 500))
			{
				returnvalue = false;
			}
			else if ((plinkvirtualconnectorindex % 1 != 0)
				&& (plinkvirtualconnectorindex != 500))
			{
				returnvalue = false;
			}
			return returnvalue;
		}

		/// <summary>
		/// Delegates to CLocationID.Equals on the current location.
		/// </summary>
		public Boolean LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Resolves paths longer than this object's own. In this class it returns null, so such
		/// lookups find nothing unless a derived class overrides it.
		/// </summary>
		protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Stores to paths longer than this object's own. In this class it returns false.
		/// </summary>
		protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
		{
			return false;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there is a subscriber and notifications are not muted by
		/// SetPayloadData. A muted change is not queued or replayed later.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

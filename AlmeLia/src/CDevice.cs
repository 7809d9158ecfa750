using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia {

	///<summary>
	///<para>Macro DEVICE.</para>
	///</summary>
	public class CDevice : INotifyPropertyChanged{

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SDevice {
			public uint ObjectID;
		}
		private SDevice _Device;
		private CLocationID _LocationID = new CLocationID();
		private bool _SendNotification = true;

		public CDevice() {
			SetDefaultValues();
		}
		public CDevice(CDevice device) : this() {
			SetValues(device);
		}
		~CDevice() {
		}

		///<summary>
		///<para>Property OBJECTID.  Object_ID of Device.</para>
		///</summary>
		public uint ObjectID {
			get {
				return _Device.ObjectID;
			}
			set {
				uint v = value;
				// Out-of-range input is clamped, not rejected. For example, 4294967295 is stored
				// as ObjectID_Max, 4294967040.
				if (v > ObjectID_Max) {
					v = ObjectID_Max;
				}
				if (v < ObjectID_Min) {
					v = ObjectID_Min;
				}
				if (IsValidObjectID(v)) {
					_Device.ObjectID = v;
					OnPropertyChanged("ObjectID");
				}
			}
		}
		///<summary>
		///<para>Type LOCATIONID.  This command does not use Location ID. Set value to 1/NODETYPE_DEVICE/ObjectID of Device.</para>
		///</summary>
		public CLocationID LocationID {
			get {
				return _LocationID;
			}
			set {
				_LocationID = value;
			}
		}

		public static uint ObjectID_Max {
			get {
				return 4294967040;
			}
		}
		public static uint ObjectID_Min {
			get {
				return 0;
			}
		}
		public static uint ObjectID_Default {
			get {
				return 0;
			}
		}
		public static uint ObjectID_Increment {
			get {
				return 1;
			}
		}
		public static byte ObjectID_Precision {
			get {
				return 0x01;
			}
		}
		public static bool ObjectID_ReadOnly {
			get {
				return false;
			}
		}
		public static uint ObjectID_ArrayCount {
			get {
				return 0;
			}
		}
		public static string ObjectID_Description {
			get {
				return "";
			}
		}
		public static uint ObjectID_ParameterNumber {
			get {
				return 0;
			}
		}
		public static uint ObjectID_MaxParameterSize {
			get {
				return 0;
			}
		}
		public static uint ObjectID_PropertyID {
			get {
				return 1583;
			}
		}

		///<summary>
		///<para>Sets default values for members.</para>
		///</summary>
		public virtual void SetDefaultValues() {
			//For Non-Variant Types
			ObjectID = 0;
			//For Variant Types
			LocationID.SetDefaultValues();
		}

		///<summary>
		///<para>Sets this device to the same values as another instance.</para>
		///<para>Non-Variant Types are set directly.</para>
		///<para>Variant Types are set indirectly by copying the payload values (reducing memory depth).</para>
		///</summary>
		public void SetValues(CDevice device) {
			ObjectID = device.ObjectID;
			LocationID = new CLocationID(device.LocationID);
		}
		public override bool Equals(object other) {
			return other is CDevice && _Device.ObjectID == ((CDevice)other)._Device.ObjectID && _LocationID.Equals(((CDevice)other)._LocationID);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		///<summary>
		///<para>Checks if all required members are valid.</para>
		///</summary>
		public virtual bool IsValid() {
			return IsValidObjectID(_Device.ObjectID);
		}

		///<summary>
		///<para>Builds a binary payload for a DEVICE.</para>
		///</summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool success = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Device, 2);

			try {
				C1Packet.SPayload payloadData;
				_LocationID.GetPayloadData(out payloadData);
				uint offset = 0;
				// Layout is a 4-byte ObjectID followed by the serialized LocationID. For example,
				// a 12-byte LocationID payload gives a 16-byte buffer with ObjectID at 0..3 and
				// LocationID from 4.
				uint packetSize = 4 + payloadData.Header.PayloadLength;
				//(PayloadSize)Device
				payload.Payload = new byte[packetSize];
				// BitConverter writes ObjectID in the machine's byte order, and SetPayloadData
				// reads it back the same way.
				System.BitConverter.GetBytes(_Device.ObjectID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(payloadData).CopyTo(payload.Payload, offset);
				offset += payloadData.Header.PayloadLength;

				// This runs after the buffer is filled so the header length matches the 4 + nested
				// bytes.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch {
				success = false;
			}
			return success;
		}

		///<summary>
		///<para>Parses a binary DEVICE.</para>
		///</summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool success = true;

			if (payload.Header.PayloadType == (ushort)Constants.EDataType.Device) {
				try {
					// While parsing with notifications off, the ObjectID setter raises no event.
					// One "Device" event is raised after the parse instead of per-property events.
					if (!sendNotifications) { _SendNotification = false; }

					uint offset = 0;
					//(PayloadSize)Device
					ObjectID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					// ByteArrayToPayload reads the nested LocationID payload from byte 4 and
					// advances offset. The nested bytes are parsed even when isCopy is true, so a
					// malformed tail still returns false.
					C1Packet.SPayload payloaddata = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// With isCopy, only ObjectID is taken from the bytes and LocationID keeps its
					// current value.
					if (!isCopy) { LocationID.SetPayloadData(payloaddata, isCopy, sendNotifications); }
					if (!sendNotifications) {
						_SendNotification = true;
						OnPropertyChanged("Device");
					}
				}
				catch {
					if (!sendNotifications) { _SendNotification = true; }
					success = false;
				}
			} else {
				success = false;
			}
			return success;
		}

		///<summary>
		///<para>Sets the IDNode array of relative parents.</para>
		///</summary>
		///<param name="nodes">A list of parent nodes.</param>
		///<param name="addNode">True: Append an IDNode. False: Close the index gap.</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
			if (addNode) {
				CIDNode idnode = new CIDNode();
				// The appended last node is always ObjectID 1 of type DEVICE, as the LocationID
				// description requires. With addNode false nothing changes.
				idnode.ObjectID = 1;
				idnode.Type = (ushort)Constants.EDataType.Device;
				CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++) {
					idnodes[i] = nodes[i];
				}
				idnodes[idnodes.Length - 1] = idnode;

				LocationID.VersionNumber = 1;
				// Count is a byte, so more than 255 nodes would wrap. For example, 3 parents give
				// Count 4.
				LocationID.Count = (byte)idnodes.Length;
				LocationID.IDNode = idnodes;

				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				// TotalSize is read from a payload serialized after VersionNumber, Count and
				// IDNode are set, so it must stay last.
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}

		///<summary>
		///<para>Gets a local object.</para>
		///</summary>
		///<param name="locationid">ID of the object to find.</param>
		///<returns>Current object or null if locationid is invalid. The calling function should keep track of the parent object.</returns>
		public virtual object GetLocalObject(CLocationID locationid) {
			object obj = null;
			CLocationID thisID = LocationID;
			// This device's node path must be a prefix of locationid. An equal count returns this
			// device, and a longer one is passed to the child lookup, which returns null in this
			// class.
			if (thisID.Count <= locationid.Count) {
				bool match = true;
				for (ushort i = 0; i < thisID.Count; i++) {
					if (!thisID.IDNode[i].Equals(locationid.IDNode[i])) {
						match = false;
						break;
					}
				}
				if (match) {
					if (locationid.Count > thisID.Count) {
						obj = GetLocalObjectFromChild(locationid);
					} else {
						obj = this;
					}
				}
			}
			return obj;
		}
		///<summary>
		///<para>Sets a local object.</para>
		///</summary>
		///<param name="locationid">ID of the object to set.</param>
		///<param name="obj">The new value.</param>
		///<returns>True: the value was set. False: the value was not set.</returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj) {
			bool success = false;
			CLocationID thisID = LocationID;
			if (thisID.Count <= locationid.Count) {
				bool match = true;
				for (ushort i = 0; i < thisID.Count; i++) {
					if (!thisID.IDNode[i].Equals(locationid.IDNode[i])) {
						match = false;
						break;
					}
				}
				if (match) {
					if (locationid.Count > thisID.Count) {
						success = SetLocalObjectToChild(locationid, obj);
					} else if (obj is CDevice) {
						SetValues((CDevice)obj);
						success = true;
					}
				}
			}
			return success;
		}
		///<summary>
		///<para>Gets a current property value.</para>
		///</summary>
		///<param name="locationid">ID of the object to find.</param>
		///<param name="propertyid">ID of the property to get.</param>
		///<returns>Current property value.</returns>
		public virtual object GetValue(CLocationID locationid, uint propertyid) {
			object v = null;
			object obj = GetLocalObject(locationid);
			if (obj != null && obj is CDevice) {
				switch (propertyid) {
					// 1583 is ObjectID_PropertyID. Other property ids return null.
					case 1583: v = ObjectID; break;
				}
			}
			return v;
		}
		///<summary>
		///<para>Sets a current property value.</para>
		///</summary>
		///<param name="locationid">ID of the object to find.</param>
		///<param name="propertyid">ID of the property to set.</param>
		///<param name="value">New property value.</param>
		///<returns>True: the value was set. False: the value was not set.</returns>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) {
			bool success = false;
			object obj = GetLocalObject(locationid);
			if (obj != null && obj is CDevice) {
				switch (propertyid) {
					// Convert.ToUInt32 throws on negative or non-numeric values, and the exception
					// is not caught here. Accepted values go through the clamping setter.
					case 1583: ObjectID = System.Convert.ToUInt32(value); break;
				}
				success = true;
			}
			return success;
		}

		///<summary>
		///<para>Checks if a value is valid based on minumum, maximum, and increment values.</para>
		///</summary>
		///<param name="objectid">Specifies a device.</param>
		///<returns>True if valid. False if invalid.</returns>
		protected bool IsValidObjectID(uint objectid) {
			bool isvalid = true;
			if (objectid < 0 || objectid > 4294967040) {
				isvalid = false;
			} else if ((objectid % 1) != 0 && objectid != 4294967040) {
				isvalid = false;
			}
			return isvalid;
		}

		///<summary>
		///<para>Runs a LOCATIONID==.</para>
		///</summary>
		public bool LocationIDEquals(CLocationID other) {
			return _LocationID.Equals(other);
		}

		///<summary>
		///<para>Gets an object using a localized ID.</para>
		///</summary>
		/// <param name="locationid">ID of the object to find.</param>
		/// <returns>The object at the locationid or null if not found.</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
			return null;
		}

		///<summary>
		///<para>Sets an object using a localized ID.</para>
		///</summary>
		///<param name="locationid">ID of the object to set.</param>
		///<param name="obj">Value to set.</param>
		///<returns>True if successful.</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
			bool success = false;
			return success;
		}

		///<summary>
		///<para>Notification system when a property value changes. Add a handler to get notifications.</para>
		///</summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name) {
			// Events are skipped while SetPayloadData has cleared _SendNotification.
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

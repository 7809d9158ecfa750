/*
 * Presents one device's components as child objects addressed by index, behind IRTimpDevice and
 * related container interfaces. Compared with CTimp128TD, it has VoIP and a second pair of
 * receive/transmit containers in place of telco receive/transmit and the networked inputs and
 * outputs, and it adds a single VoipBase. Each settable count bounds its getter, while GPIO pins
 * (4), VoipBase (1) and telco config (1) are fixed. Every getter creates a fresh child, sets its
 * ID to the index and routes it through SetLocationID, which rewrites the shared _TimpDeviceProps
 * location before attaching a one-node path. Counts start at zero, so getters return null until
 * set.
 */
using System;



namespace RenneMex
{
	//
	//IRTimpDevice interface
	//
	public class CTimp128V : IRTimpDevice
	{
		#region Private fields

		/// <summary>
		/// Upper bound for GetMicrophone; each uint count field below bounds its own getter the
		/// same way and starts at 0.
		/// </summary>
		private uint _MicrophoneCount;

		private uint _OutputCount;

		private uint _VoipTransmitCount;

		private uint _UsbTransmitCount;

		private uint _ProcBlockCount;

		private uint _FaderCount;

		private uint _UsbReceiveCount;

		private uint _VoipReceiveCount;

		private uint _BeamFormingMicrophoneCount;

		private uint _BeamForm2DevicePropsCount;

		private uint _OutputRefCustomPropsCount;

		private uint _OutputRefPropsCount;

		private uint _Dialog20DevicePropsCount;

		private uint _CP2USBExpanderDevicePropsCount;

		private uint _CP2GPIOExpanderDevicePropsCount;

		/// <summary>
		/// This count and the one after it bound the two receive/transmit getters in the final
		/// region.
		/// </summary>
		private uint _SkypeReceiveCount;

		private uint _SkypeTransmitCount;

		/// <summary>
		/// Shared state for every getter: SetLocationID reads its ObjectID and rewrites its
		/// LocationID on each call, so child creation mutates this object.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

		#endregion

		#region Constructor / Destructor
		public CTimp128V()
		{

		}

		~CTimp128V()
		{
    
		}
		#endregion


		#region IRTimpDevice Members

		public uint MicrophoneCount
		{
			get { return _MicrophoneCount; }
			set { _MicrophoneCount = value; }
		}

		/// <summary>
		/// Returns null when index &gt;= MicrophoneCount; with a count of 2, index 1 yields a new
		/// microphone with ID 1 and index 2 yields null. Each call allocates a new object, so
		/// results are not cached.
		/// </summary>
		public CMicrophone GetMicrophone(ushort index)
		{
			// Declared as Object because a ref Object parameter accepts only a variable of exactly
			// that type.
			Object obj = null;

			if (index < _MicrophoneCount)
			{
				obj = new CMicrophone();

				((CMicrophone)obj).ID = index;

				SetLocationID(ref obj);
			}

			// The as cast returns null when the bounds check failed and obj stayed null.
			return obj as CMicrophone;
		}

		public uint OutputCount
		{
			get { return _OutputCount; }
			set { _OutputCount = value; }
		}


		public COutput GetOutput(ushort index)
		{
			Object obj = null;

			if (index < _OutputCount)
			{
				obj = new COutput();

				((COutput)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as COutput;
		}

		public uint VoipTransmitCount
		{
			get { return _VoipTransmitCount; }
			set { _VoipTransmitCount = value; }
		}

		/// <summary>
		/// Bounded by VoipTransmitCount, which is independent of VoipReceiveCount.
		/// </summary>
		public CVoipTransmit GetVoipTransmit(ushort index)
		{
			Object obj = null;

			if (index < _VoipTransmitCount)
			{
				obj = new CVoipTransmit();

				((CVoipTransmit)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CVoipTransmit;
		}


		public uint UsbTransmitCount
		{
			get { return _UsbTransmitCount; }
			set { _UsbTransmitCount = value; }
		}


		public CUsbTransmit GetUsbTransmit(ushort index)
		{
			Object obj = null;

			if (index < _UsbTransmitCount)
			{
				obj = new CUsbTransmit();

				((CUsbTransmit)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CUsbTransmit;
		}


		public uint ProcBlockCount
		{
			get { return _ProcBlockCount; }
			set { _ProcBlockCount = value; }
		}

		/// <summary>
		/// Bounded by ProcBlockCount; a count above 65535 leaves indices out of reach because index
		/// is a ushort.
		/// </summary>
		public CProcBlock GetProcBlock(ushort index)
		{
			Object obj = null;

			if (index < _ProcBlockCount)
			{
				obj = new CProcBlock();

				((CProcBlock)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CProcBlock;
		}


		public uint FaderCount
		{
			get { return _FaderCount; }
			set { _FaderCount = value; }
		}


		public CFader GetFader(ushort index)
		{
			Object obj = null;

			if (index < _FaderCount)
			{
				obj = new CFader();

				((CFader)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CFader;
		}


		public uint UsbReceiveCount
		{
			get { return _UsbReceiveCount; }
			set { _UsbReceiveCount = value; }
		}

		public CUsbReceive GetUsbReceive(ushort index)
		{
			Object obj = null;

			if (index < _UsbReceiveCount)
			{
				obj = new CUsbReceive();
				((CUsbReceive)obj).ID = index;
				SetLocationID(ref obj);
			}

			return obj as CUsbReceive;
		}

		public uint VoipReceiveCount
		{
			get { return _VoipReceiveCount; }
			set { _VoipReceiveCount = value; }
		}

		/// <summary>
		/// Bounded by VoipReceiveCount; the child gets the same one-node location as every other
		/// child of this device.
		/// </summary>
		public CVoipReceive GetVoipReceive(ushort index)
		{
			Object obj = null;

			if (index < _VoipReceiveCount)
			{
				obj = new CVoipReceive();

				((CVoipReceive)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CVoipReceive;
		}

		public uint BeamFormingMicrophoneCount
		{
			get { return _BeamFormingMicrophoneCount; }
			set { _BeamFormingMicrophoneCount = value; }
		}

		public CBeamFormingMicrophone GetBeamFormingMicrophone(ushort index)
		{
			Object obj = null;

			if (index < _BeamFormingMicrophoneCount)
			{
				obj = new CBeamFormingMicrophone();

				((CBeamFormingMicrophone)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CBeamFormingMicrophone;
		}


		/// <summary>
		/// Fixed at 4 with no setter. GetGPIOPin compares against its own literal, so both must
		/// change together.
		/// </summary>
		public uint GPIOPinCount
		{
			get { return 4; }
		}


		public CGPIOPin GetGPIOPin(ushort index)
		{
			Object obj = null;

			// Indices 0 to 3 yield pins; anything higher yields null.
			if (index < (ushort)4)
			{
				obj = new CGPIOPin();

				((CGPIOPin)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CGPIOPin;
		}



		/// <summary>
		/// Returns the stored instance rather than a new one, re-stamping its location nodes on
		/// each read, so repeated reads return the same object.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{
			get
			{
				Object obj = _TimpDeviceProps;

				SetLocationID(ref obj);

				return obj as CTimpDeviceProps;
			}

			// Must not be set to null, since SetLocationID dereferences the field on the next
			// getter call. Later children take their node ObjectID from the replacement.
			set { _TimpDeviceProps = value; }
		}

		#endregion

		#region IRVoipDevice Members

		public uint VoipBaseCount
		{
			// Exactly one VoipBase; GetVoipBase repeats this literal instead of reading the
			// property.
			get { return 1; }
		}

		public CVoipBase GetVoipBase(ushort index)
		{
			Object obj = null;

			// Only index 0 yields an object.
			if (index < 1)
			{
				obj = new CVoipBase();

				((CVoipBase)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CVoipBase;
		}

		#endregion

		#region IRTelcoConfig extension

		public uint TelcoConfigCount
		{
			// Fixed at one telco config, as in CTimp128TD, even though this class has no telco
			// receive/transmit getters.
			get { return 1; }
		}

		public CTelcoConfig GetTelcoConfig(ushort index)
		{
			Object obj = null;

			// Only index 0 passes.
			if (index < 1)
			{
				obj = new CTelcoConfig();

				((CTelcoConfig)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CTelcoConfig;
		}

		#endregion

		#region BeamForm2Device Extension

		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set { _BeamForm2DevicePropsCount = value; }
		}

		/// <summary>
		/// Bounded by BeamForm2DevicePropsCount; same pattern and location path as the core
		/// getters.
		/// </summary>
		public CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index)
		{
			Object obj = null;

			if (index < _BeamForm2DevicePropsCount)
			{
				obj = new CBeamForm2DeviceProps();

				((CBeamForm2DeviceProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CBeamForm2DeviceProps;
		}
	
		#endregion

		#region OutputRefCustomProps Extension

		public uint OutputRefCustomPropsCount
		{
			get { return _OutputRefCustomPropsCount; }
			set { _OutputRefCustomPropsCount = value; }
		}

		public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
		{
			Object obj = null;

			if (index < _OutputRefCustomPropsCount)
			{
				obj = new COutputRefCustomProps();

				((COutputRefCustomProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as COutputRefCustomProps;
		}

		#endregion

		#region OutputRefProps Extension

		public uint OutputRefPropsCount
		{
			get { return _OutputRefPropsCount; }
			set { _OutputRefPropsCount = value; }
		}

		public COutputRefProps GetOutputRefProps(ushort index)
		{
			Object obj = null;

			if (index < _OutputRefPropsCount)
			{
				obj = new COutputRefProps();

				((COutputRefProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as COutputRefProps;
		}

		#endregion

		#region Dialog20DeviceProps Extension

		public uint Dialog20DevicePropsCount
		{
			get { return _Dialog20DevicePropsCount; }
			set { _Dialog20DevicePropsCount = value; }
		}

		public CDialog20DeviceProps GetDialog20DeviceProps(ushort index)
		{
			Object obj = null;

			if (index < _Dialog20DevicePropsCount)
			{
				obj = new CDialog20DeviceProps();

				((CDialog20DeviceProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CDialog20DeviceProps;
		}

		#endregion

		#region IRCP2USBExpanderDeviceProps extension

		public uint CP2USBExpanderDevicePropsCount  // IRCP2USBExpanderDeviceProps
		{
			get { return _CP2USBExpanderDevicePropsCount; }
			set { _CP2USBExpanderDevicePropsCount = value; }
		}

		/// <summary>
		/// Bounded by CP2USBExpanderDevicePropsCount, which callers set like the other extension
		/// counts.
		/// </summary>
		public CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
		{
			Object obj = null;

			if (index < _CP2USBExpanderDevicePropsCount)
			{
				obj = new CCP2USBExpanderDeviceProps();

				((CCP2USBExpanderDeviceProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CCP2USBExpanderDeviceProps;
		}

		#endregion

		#region IRCP2GPIOExpanderDeviceProps extension

		public uint CP2GPIOExpanderDevicePropsCount
		{
			get { return _CP2GPIOExpanderDevicePropsCount; }
			set { _CP2GPIOExpanderDevicePropsCount = value; }
		}

		public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
		{
			Object obj = null;

			if (index < _CP2GPIOExpanderDevicePropsCount)
			{
				obj = new CCP2GPIOExpanderDeviceProps();

				((CCP2GPIOExpanderDeviceProps)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CCP2GPIOExpanderDeviceProps;
		}

		#endregion

		#region IRSkypeContainer extension

		public uint SkypeReceiveCount
		{
			get { return _SkypeReceiveCount; }
			set { _SkypeReceiveCount = value; }
		}

		/// <summary>
		/// Bounded by SkypeReceiveCount; returns a new instance with ID equal to the index, or null
		/// when out of range.
		/// </summary>
		public CSkypeReceive GetSkypeReceive(ushort index)
		{
			Object obj = null;

			if (index < _SkypeReceiveCount)
			{
				obj = new CSkypeReceive();

				((CSkypeReceive)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CSkypeReceive;
		}

		public uint SkypeTransmitCount
		{
			get { return _SkypeTransmitCount; }
			set { _SkypeTransmitCount = value; }
		}

		/// <summary>
		/// Bounded by SkypeTransmitCount, which is independent of SkypeReceiveCount.
		/// </summary>
		public CSkypeTransmit GetSkypeTransmit(ushort index)
		{
			Object obj = null;

			if (index < _SkypeTransmitCount)
			{
				obj = new CSkypeTransmit();

				((CSkypeTransmit)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CSkypeTransmit;
		}

		#endregion


		#region private methods

		/// <summary>
		/// Rebuilds the single-node location path for this device. It makes a CIDNode from the
		/// props' ObjectID and the Timp128V type, stores it as the only node of the props'
		/// LocationID with version 1, sets TotalSize from the payload length, then passes the same
		/// array to obj's SetLocationNodes.
		/// </summary>
		protected void SetLocationID(ref Object obj)
		{
			CIDNode node1 = new CIDNode();

			node1.ObjectID = _TimpDeviceProps.ObjectID;

			// Differs from CTimp128TD only in this type constant, so children of the two classes
			// carry different node types.
			node1.Type = (ushort)Constants.EDataType.Timp128V; // 0x94

			CIDNode[] nodeArray = new CIDNode[1];

			nodeArray[0] = node1;

			_TimpDeviceProps.LocationID.VersionNumber = 1;

			// Count matches the one-element nodeArray and must be kept equal to its length.
			_TimpDeviceProps.LocationID.Count = 1;

			_TimpDeviceProps.LocationID.IDNode = nodeArray;


			// The payload is fetched only so its header length can be read, and it is discarded
			// afterwards.
			C1Packet.SPayload payLoad;
			_TimpDeviceProps.LocationID.GetPayloadData(out payLoad);

			// Read after IDNode and Count are set, so TotalSize comes from the LocationID just
			// assembled.
			_TimpDeviceProps.LocationID.TotalSize = payLoad.Header.PayloadLength;


			// Dispatch by runtime type, with each branch casting to call SetLocationNodes with the
			// flag true. The first matching check wins. Any unlisted type, or null, gets no nodes,
			// though the props' LocationID was already rewritten. A new child type needs a branch
			// here, or it is returned without a location.
			if (obj is CMicrophone)
			{
				((CMicrophone)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is COutput)
			{
				((COutput)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CVoipTransmit)
			{
				((CVoipTransmit)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CUsbTransmit)
			{
				((CUsbTransmit)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CProcBlock)
			{
				((CProcBlock)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CFader)
			{
				((CFader)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CUsbReceive)
			{
				((CUsbReceive)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CVoipReceive)
			{
				((CVoipReceive)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CBeamFormingMicrophone)
			{
				((CBeamFormingMicrophone)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CTimpDeviceProps)
			{
				((CTimpDeviceProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CVoipBase)
			{
				((CVoipBase)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CTelcoConfig)
			{
				((CTelcoConfig)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CBeamForm2DeviceProps)
			{
				((CBeamForm2DeviceProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is COutputRefCustomProps)
			{
				((COutputRefCustomProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is COutputRefProps)
			{
				((COutputRefProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CDialog20DeviceProps)
			{
				((CDialog20DeviceProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CCP2USBExpanderDeviceProps)
			{
				((CCP2USBExpanderDeviceProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CCP2GPIOExpanderDeviceProps)
			{
				((CCP2GPIOExpanderDeviceProps)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CSkypeReceive)
			{
				((CSkypeReceive)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CSkypeTransmit)
			{
				((CSkypeTransmit)obj).SetLocationNodes(nodeArray, true);
			}
		}

		#endregion
	}
}

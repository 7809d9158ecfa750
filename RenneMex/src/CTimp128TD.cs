/*
 * Presents one device's components as child objects addressed by index, behind IRTimpDevice. Each
 * settable count bounds its matching getter, while GPIO pins (4) and telco config (1) have fixed
 * counts. Every getter builds a fresh child, sets its ID to the requested index, and passes it
 * through SetLocationID. SetLocationID rebuilds a one-node location path from the shared
 * _TimpDeviceProps and attaches it to the child. All counts start at zero, so those getters return
 * null until a caller sets the count.
 */
using System;



namespace RenneMex
{
	//
	// IRTimpDevice interface
	//
	public class CTimp128TD : IRTimpDevice
	{
		#region Private Fields

		/// <summary>
		/// Upper bound for GetMicrophone; each uint count field below bounds its own getter in the
		/// same way and starts at 0.
		/// </summary>
		private uint _MicrophoneCount;

		private uint _OutputCount;

		private uint _TelcoReceiveCount;

		private uint _TelcoTransmitCount;

		private uint _UsbTransmitCount;

		private uint _ProcBlockCount;

		private uint _FaderCount;

		private uint _UsbReceiveCount;

		private uint _BeamFormingMicrophoneCount;

		private uint _DanteInputCount;

		private uint _DanteOutputCount;

		/// <summary>
		/// This count and the four after it bound the extension getters near the end of the class,
		/// with the same index rule as the core components.
		/// </summary>
		private uint _BeamForm2DevicePropsCount;

		private uint _OutputRefCustomPropsCount;

		private uint _OutputRefPropsCount;

		private uint _Dialog20DevicePropsCount;

		private uint _CP2USBExpanderDevicePropsCount;

		private uint _CP2GPIOExpanderDevicePropsCount;

		/// <summary>
		/// Shared by every SetLocationID call: its ObjectID seeds each child's location node, and
		/// its LocationID is rewritten on every getter call, so a getter changes this object as a
		/// side effect.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

		#endregion

		#region Constructor / Destructor
		public CTimp128TD()
		{

		}

		~CTimp128TD()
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
		/// Returns null when index &gt;= MicrophoneCount; with a count of 3, indices 0, 1 and 2
		/// yield objects and 3 yields null. Each successful call creates a new instance, so two
		/// calls with the same index return two distinct objects.
		/// </summary>
		public CMicrophone GetMicrophone(ushort index)
		{
			// Declared as Object because SetLocationID takes a ref Object, and a ref argument must
			// be a variable of exactly that type.
			Object obj = null;

			if (index < _MicrophoneCount)
			{
				obj = new CMicrophone();

				((CMicrophone)obj).ID = index;

				SetLocationID(ref obj);
			}

			// The as cast yields null when the bounds check failed and obj was never assigned.
			return obj as CMicrophone;
		}

		public uint OutputCount
		{
			get { return _OutputCount; }
			set { _OutputCount = value; }
		}


		/// <summary>
		/// Same pattern as GetMicrophone, bounded by OutputCount; a uint count above 65535 cannot
		/// be fully reached, since index is a ushort.
		/// </summary>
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


		public uint TelcoReceiveCount
		{
			get { return _TelcoReceiveCount; }
			set { _TelcoReceiveCount = value; }
		}


		public CTelcoReceive GetTelcoReceive(ushort index)
		{
			Object obj = null;

			if (index < _TelcoReceiveCount)
			{
				obj = new CTelcoReceive();

				((CTelcoReceive)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CTelcoReceive;
		}


		public uint TelcoTransmitCount
		{
			get { return _TelcoTransmitCount; }
			set { _TelcoTransmitCount = value; }
		}


		/// <summary>
		/// Bounded by TelcoTransmitCount; the child gets the same one-node location as every other
		/// child of this device.
		/// </summary>
		public CTelcoTransmit GetTelcoTransmit(ushort index)
		{
			Object obj = null;

			if (index < _TelcoTransmitCount)
			{
				obj = new CTelcoTransmit();

				((CTelcoTransmit)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CTelcoTransmit;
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
		/// Bounded by ProcBlockCount; the ID is the raw index, so block 0 has ID 0.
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


		public uint BeamFormingMicrophoneCount
		{
			get { return _BeamFormingMicrophoneCount; }
			set { _BeamFormingMicrophoneCount = value; }
		}


		/// <summary>
		/// Bounded by BeamFormingMicrophoneCount, which is independent of MicrophoneCount.
		/// </summary>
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

		public uint DanteInputCount
		{
			get { return _DanteInputCount; }
			set { _DanteInputCount = value; }
		}


		public CDanteInput GetDanteInput(ushort index)
		{
			Object obj = null;

			if (index < _DanteInputCount)
			{
				obj = new CDanteInput();

				((CDanteInput)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CDanteInput;
		}


		/// <summary>
		/// Fixed at 4 with no setter. GetGPIOPin compares against its own literal rather than
		/// reading this property, so both must change together.
		/// </summary>
		public uint GPIOPinCount
		{
			get { return 4; }
		}


		public CGPIOPin GetGPIOPin(ushort index)
		{
			Object obj = null;

			// Indices 0 to 3 yield pins; 4 and above yield null.
			if (index < (ushort)4)
			{
				obj = new CGPIOPin();

				((CGPIOPin)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CGPIOPin;
		}


		public uint DanteOutputCount
		{
			get { return _DanteOutputCount; }
			set { _DanteOutputCount = value; }
		}

		public CDanteOutput GetDanteOutput(ushort index)
		{
			Object obj = null;

			if (index < _DanteOutputCount)
			{
				obj = new CDanteOutput();

				((CDanteOutput)obj).ID = index;

				SetLocationID(ref obj);
			}

			return obj as CDanteOutput;
		}


		/// <summary>
		/// Unlike the other getters, this returns the stored instance rather than a new one, and it
		/// re-stamps that instance's location nodes on every read.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{
			get
			{
				Object obj = _TimpDeviceProps;

				SetLocationID(ref obj);

				return obj as CTimpDeviceProps;
			}

			// The value must not be null, because SetLocationID dereferences the field on the next
			// getter call. Children created after a replacement take their node ObjectID from the
			// new object.
			set { _TimpDeviceProps = value; }
		}


		public uint TelcoConfigCount
		{
			// Fixed at one telco config; GetTelcoConfig repeats this literal.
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

		#region BeamForm2Device Extension

		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set { _BeamForm2DevicePropsCount = value; }
		}

		/// <summary>
		/// Bounded by BeamForm2DevicePropsCount; works like the core getters and gets the same
		/// location path.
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
		/// Bounded by CP2USBExpanderDevicePropsCount, set by callers like the other extension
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

		#endregion


		#region private methods

		/// <summary>
		/// Rebuilds the device's location path and hands it to obj. It makes one CIDNode from the
		/// props' ObjectID and this device's type, stores it as the only node of the props'
		/// LocationID with version 1, then records the payload length as TotalSize before attaching
		/// the same node array to obj.
		/// </summary>
		protected void SetLocationID(ref Object obj)
		{
			CIDNode node1 = new CIDNode();

			node1.ObjectID = _TimpDeviceProps.ObjectID;

			// Tags the node with this device's own type; CTimp128V uses a different constant at
			// the same step.
			node1.Type = (ushort)Constants.EDataType.Timp128TD; // 0x93

			CIDNode[] nodeArray = new CIDNode[1];

			nodeArray[0] = node1;

			_TimpDeviceProps.LocationID.VersionNumber = 1;

			// Count matches the one-element nodeArray; the two must stay equal if more nodes are
			// added.
			_TimpDeviceProps.LocationID.Count = 1;

			_TimpDeviceProps.LocationID.IDNode = nodeArray;


			// The payload is requested only so its header length can be read, and it is discarded
			// afterwards.
			C1Packet.SPayload payLoad;
			_TimpDeviceProps.LocationID.GetPayloadData(out payLoad);

			// Read after IDNode and Count are assigned, so TotalSize is taken from the LocationID
			// just built.
			_TimpDeviceProps.LocationID.TotalSize = payLoad.Header.PayloadLength;

			// Each branch casts to a concrete type to call its SetLocationNodes with the flag
			// true. The first matching check wins. An obj of any other type, or null, gets no
			// nodes, although the props' LocationID has still been rebuilt above.
			if (obj is CMicrophone)
			{
				((CMicrophone)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is COutput)
			{
				((COutput)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CTelcoReceive)
			{
				((CTelcoReceive)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CTelcoTransmit)
			{
				((CTelcoTransmit)obj).SetLocationNodes(nodeArray, true);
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

			else if (obj is CBeamFormingMicrophone)
			{
				((CBeamFormingMicrophone)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CDanteInput)
			{
				((CDanteInput)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CDanteOutput)
			{
				((CDanteOutput)obj).SetLocationNodes(nodeArray, true);
			}

			else if (obj is CTimpDeviceProps)
			{
				((CTimpDeviceProps)obj).SetLocationNodes(nodeArray, true);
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

		}

		#endregion
	}
}

/*
 * Models one device as a set of per-kind counts plus one shared device-properties object, and
 * builds addressing objects for its parts on request. Each Get method checks the index against its
 * count (or a fixed bound). If the index fits, it builds a new object, sets its ID to the index
 * and passes it to SetLocationID. SetLocationID rebuilds a one-node location from the shared
 * properties' ObjectID and the Timp128D type code, stores it on those properties and gives the
 * same nodes to the new object. Counts start at zero, so count-gated getters return null until a
 * caller sets the matching count.
 */
using System;

namespace RenneMex
{
	public class CTimp128D : IRTimpDevice
	{
		/// <summary>
		/// Exclusive upper bound for GetMicrophone. Like every count field here it starts at 0, and
		/// its setter accepts any value without checks.
		/// </summary>
		private uint _MicrophoneCount;

		private uint _OutputCount;

		private uint _UsbTransmitCount;

		private uint _ProcBlockCount;

		private uint _FaderCount;

		private uint _UsbReceiveCount;

		private uint _BeamFormingMicrophoneCount;

		private uint _DanteInputCount;

		private uint _DanteOutputCount;

		private uint _BeamForm2DevicePropsCount;

		private uint _OutputRefCustomPropsCount;

		private uint _OutputRefPropsCount;

		private uint _Dialog20DevicePropsCount;

		private uint _CP2USBExpanderDevicePropsCount;

		private uint _CP2GPIOExpanderDevicePropsCount;

		/// <summary>
		/// Every SetLocationID call reads this object's ObjectID for the location node and
		/// overwrites its LocationID. It must not be null, because every successful getter call and
		/// every read of TimpDeviceProps goes through SetLocationID.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

		public uint MicrophoneCount
		{
			get
			{
				return _MicrophoneCount;
			}
			set
			{
				_MicrophoneCount = value;
			}
		}

		public uint OutputCount
		{
			get
			{
				return _OutputCount;
			}
			set
			{
				_OutputCount = value;
			}
		}

		public uint UsbTransmitCount
		{
			get
			{
				return _UsbTransmitCount;
			}
			set
			{
				_UsbTransmitCount = value;
			}
		}

		public uint ProcBlockCount
		{
			get
			{
				return _ProcBlockCount;
			}
			set
			{
				_ProcBlockCount = value;
			}
		}

		public uint FaderCount
		{
			get
			{
				return _FaderCount;
			}
			set
			{
				_FaderCount = value;
			}
		}

		public uint UsbReceiveCount
		{
			get
			{
				return _UsbReceiveCount;
			}
			set
			{
				_UsbReceiveCount = value;
			}
		}

		public uint BeamFormingMicrophoneCount
		{
			get
			{
				return _BeamFormingMicrophoneCount;
			}
			set
			{
				_BeamFormingMicrophoneCount = value;
			}
		}

		public uint DanteInputCount
		{
			get
			{
				return _DanteInputCount;
			}
			set
			{
				_DanteInputCount = value;
			}
		}

		/// <summary>
		/// Fixed at 4 with no setter. GetGPIOPin checks against the same literal rather than this
		/// property, so the two must change together.
		/// </summary>
		public uint GPIOPinCount => 4u;

		public uint DanteOutputCount
		{
			get
			{
				return _DanteOutputCount;
			}
			set
			{
				_DanteOutputCount = value;
			}
		}

		/// <summary>
		/// Reading this returns the stored instance after SetLocationID has stamped it, so even a
		/// read rewrites its LocationID and location nodes. The setter replaces the instance whose
		/// ObjectID all later location nodes carry.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{
			get
			{
				object obj = _TimpDeviceProps;
				SetLocationID(ref obj);
				return obj as CTimpDeviceProps;
			}
			set
			{
				_TimpDeviceProps = value;
			}
		}

		/// <summary>
		/// Fixed at 1, matching the literal bound in GetTelcoConfig, so only index 0 yields an
		/// object.
		/// </summary>
		public uint TelcoConfigCount => 1u;

		public uint BeamForm2DevicePropsCount
		{
			get
			{
				return _BeamForm2DevicePropsCount;
			}
			set
			{
				_BeamForm2DevicePropsCount = value;
			}
		}

		public uint OutputRefCustomPropsCount
		{
			get
			{
				return _OutputRefCustomPropsCount;
			}
			set
			{
				_OutputRefCustomPropsCount = value;
			}
		}

		public uint OutputRefPropsCount
		{
			get
			{
				return _OutputRefPropsCount;
			}
			set
			{
				_OutputRefPropsCount = value;
			}
		}

		public uint Dialog20DevicePropsCount
		{
			get
			{
				return _Dialog20DevicePropsCount;
			}
			set
			{
				_Dialog20DevicePropsCount = value;
			}
		}

		public uint CP2USBExpanderDevicePropsCount
		{
			get
			{
				return _CP2USBExpanderDevicePropsCount;
			}
			set
			{
				_CP2USBExpanderDevicePropsCount = value;
			}
		}

		public uint CP2GPIOExpanderDevicePropsCount
		{
			get
			{
				return _CP2GPIOExpanderDevicePropsCount;
			}
			set
			{
				_CP2GPIOExpanderDevicePropsCount = value;
			}
		}

		/// <summary>
		/// Only field initialisers run: every count is 0 and a fresh CTimpDeviceProps is in place.
		/// </summary>
		public CTimp128D()
		{
		}

		/// <summary>
		/// Empty finalizer; it releases nothing.
		/// </summary>
		~CTimp128D()
		{
		}

		/// <summary>
		/// Builds a new CMicrophone on each call, so two calls for the same index return two
		/// distinct instances. Example: with MicrophoneCount 8, index 7 gives an object with ID 7
		/// and index 8 gives null.
		/// </summary>
		public CMicrophone GetMicrophone(ushort index)
		{
			object obj = null;
			// The ushort index widens to uint for the compare, so any index is accepted as input,
			// and a count of 0 rejects them all.
			if ((uint)index < _MicrophoneCount)
			{
				obj = new CMicrophone();
				((CMicrophone)obj).ID = index;
				SetLocationID(ref obj);
			}
			// The as cast yields null when the bound check failed and obj was never assigned.
			return obj as CMicrophone;
		}

		/// <summary>
		/// Same pattern as GetMicrophone. The getters below differ only in the type they create and
		/// the count they check. Each created type also needs a branch in SetLocationID.
		/// </summary>
		public COutput GetOutput(ushort index)
		{
			object obj = null;
			if ((uint)index < _OutputCount)
			{
				obj = new COutput();
				((COutput)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as COutput;
		}

		public CUsbTransmit GetUsbTransmit(ushort index)
		{
			object obj = null;
			if ((uint)index < _UsbTransmitCount)
			{
				obj = new CUsbTransmit();
				((CUsbTransmit)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CUsbTransmit;
		}

		public CProcBlock GetProcBlock(ushort index)
		{
			object obj = null;
			if ((uint)index < _ProcBlockCount)
			{
				obj = new CProcBlock();
				((CProcBlock)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CProcBlock;
		}

		public CFader GetFader(ushort index)
		{
			object obj = null;
			if ((uint)index < _FaderCount)
			{
				obj = new CFader();
				((CFader)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CFader;
		}

		public CUsbReceive GetUsbReceive(ushort index)
		{
			object obj = null;
			if ((uint)index < _UsbReceiveCount)
			{
				obj = new CUsbReceive();
				((CUsbReceive)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CUsbReceive;
		}

		public CBeamFormingMicrophone GetBeamFormingMicrophone(ushort index)
		{
			object obj = null;
			if ((uint)index < _BeamFormingMicrophoneCount)
			{
				obj = new CBeamFormingMicrophone();
				((CBeamFormingMicrophone)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CBeamFormingMicrophone;
		}

		public CDanteInput GetDanteInput(ushort index)
		{
			object obj = null;
			if ((uint)index < _DanteInputCount)
			{
				obj = new CDanteInput();
				((CDanteInput)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CDanteInput;
		}

		public CGPIOPin GetGPIOPin(ushort index)
		{
			object obj = null;
			// The literal bound mirrors GPIOPinCount: indexes 0 to 3 give a pin, and 4 or above
			// give null.
			if ((uint)index < 4u)
			{
				obj = new CGPIOPin();
				((CGPIOPin)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CGPIOPin;
		}

		public CDanteOutput GetDanteOutput(ushort index)
		{
			object obj = null;
			if ((uint)index < _DanteOutputCount)
			{
				obj = new CDanteOutput();
				((CDanteOutput)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CDanteOutput;
		}

		public CTelcoConfig GetTelcoConfig(ushort index)
		{
			object obj = null;
			// Only index 0 passes, since TelcoConfigCount is fixed at 1.
			if ((uint)index < 1u)
			{
				obj = new CTelcoConfig();
				((CTelcoConfig)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CTelcoConfig;
		}

		public CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _BeamForm2DevicePropsCount)
			{
				obj = new CBeamForm2DeviceProps();
				((CBeamForm2DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CBeamForm2DeviceProps;
		}

		public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _OutputRefCustomPropsCount)
			{
				obj = new COutputRefCustomProps();
				((COutputRefCustomProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as COutputRefCustomProps;
		}

		public COutputRefProps GetOutputRefProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _OutputRefPropsCount)
			{
				obj = new COutputRefProps();
				((COutputRefProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as COutputRefProps;
		}

		public CDialog20DeviceProps GetDialog20DeviceProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _Dialog20DevicePropsCount)
			{
				obj = new CDialog20DeviceProps();
				((CDialog20DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CDialog20DeviceProps;
		}

		public CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _CP2USBExpanderDevicePropsCount)
			{
				obj = new CCP2USBExpanderDeviceProps();
				((CCP2USBExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CCP2USBExpanderDeviceProps;
		}

		public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
		{
			object obj = null;
			if ((uint)index < _CP2GPIOExpanderDevicePropsCount)
			{
				obj = new CCP2GPIOExpanderDeviceProps();
				((CCP2GPIOExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CCP2GPIOExpanderDeviceProps;
		}

		/// <summary>
		/// Builds a single-node location path naming this device, records it on the shared props,
		/// then passes the same node array to obj through the branch for its type.
		/// </summary>
		protected void SetLocationID(ref object obj)
		{
			CIDNode cIDNode = new CIDNode();
			// Every node carries the props' current ObjectID. After the props are replaced, newly
			// fetched objects get the new ID, while objects fetched earlier keep the nodes they
			// were given.
			cIDNode.ObjectID = _TimpDeviceProps.ObjectID;
			cIDNode.Type = (ushort)Constants.EDataType.Timp128D;
			// A new array is built on each call. Within one call, the props' LocationID and obj
			// hold this same array instance.
			CIDNode[] locationNodes = new CIDNode[1]
			{
				cIDNode
			};
			// Version, count and nodes are set before GetPayloadData, so the payload built below
			// reflects the new single node.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.Count = 1;
			_TimpDeviceProps.LocationID.IDNode = locationNodes;
			C1Packet.SPayload sPayload = default(C1Packet.SPayload);
			_TimpDeviceProps.LocationID.GetPayloadData(out sPayload);
			// TotalSize is assigned last, from the header of the payload just built, so it matches
			// the fields set above rather than an earlier length.
			_TimpDeviceProps.LocationID.TotalSize = sPayload.Header.PayloadLength;
			// Checks run in this order and stop at the first match. An object whose type is not
			// listed, or a null obj, gets no location nodes and raises no error.
			if (obj is CMicrophone)
			{
				((CMicrophone)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is COutput)
			{
				((COutput)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CUsbTransmit)
			{
				((CUsbTransmit)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CProcBlock)
			{
				((CProcBlock)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CFader)
			{
				((CFader)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CUsbReceive)
			{
				((CUsbReceive)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CBeamFormingMicrophone)
			{
				((CBeamFormingMicrophone)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CDanteInput)
			{
				((CDanteInput)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CDanteOutput)
			{
				((CDanteOutput)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CTimpDeviceProps)
			{
				((CTimpDeviceProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CTelcoConfig)
			{
				((CTelcoConfig)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CBeamForm2DeviceProps)
			{
				((CBeamForm2DeviceProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is COutputRefCustomProps)
			{
				((COutputRefCustomProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is COutputRefProps)
			{
				((COutputRefProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CDialog20DeviceProps)
			{
				((CDialog20DeviceProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CCP2USBExpanderDeviceProps)
			{
				((CCP2USBExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
			}
			else if (obj is CCP2GPIOExpanderDeviceProps)
			{
				((CCP2GPIOExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
			}
		}
	}
}

/*
 * Models one device as per-kind counts plus a shared device-properties object, and builds
 * addressing objects for its parts by index. Each Get method checks the index against its count or
 * a fixed bound, creates a fresh object with ID equal to the index, and stamps it through
 * SetLocationID. SetLocationID builds a one-node location from the props' ObjectID and the
 * Timp128SR type code, writes it into the props' LocationID and hands the same nodes to the
 * object. Every count starts at zero, so count-gated getters return null until set.
 */
using System;

namespace RenneMex
{
	public class CTimp128SR : IRTimpDevice
	{
		/// <summary>
		/// Exclusive upper bound for GetOutput. It starts at 0, and the setter stores any value
		/// without checks.
		/// </summary>
		private uint _OutputCount;

		private uint _UsbTransmitCount;

		private uint _ProcBlockCount;

		private uint _FaderCount;

		private uint _UsbReceiveCount;

		private uint _BeamFormingMicrophoneCount;

		private uint _BeamForm2DevicePropsCount;

		private uint _StandardMicrophoneCount;

		private uint _OutputRefCustomPropsCount;

		private uint _OutputRefPropsCount;

		private uint _Dialog20DevicePropsCount;

		private uint _CP2USBExpanderDevicePropsCount;

		private uint _CP2GPIOExpanderDevicePropsCount;

		/// <summary>
		/// Shared by every SetLocationID call, which reads its ObjectID and overwrites its
		/// LocationID. It must stay non-null for every getter to work.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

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

		/// <summary>
		/// Constant 4 with no setter. GetGPIOPin repeats the literal rather than reading this, so
		/// both must change together.
		/// </summary>
		public uint GPIOPinCount => 4u;

		/// <summary>
		/// The getter stamps the stored instance through SetLocationID before returning it, so a
		/// plain read rewrites its location data. The setter changes which ObjectID later location
		/// nodes carry.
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
		/// Constant 1, so GetTelcoConfig accepts only index 0.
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

		/// <summary>
		/// Exclusive bound for GetStandardMicrophone. CStandardMicrophone has its own branch in
		/// SetLocationID.
		/// </summary>
		public uint StandardMicrophoneCount
		{
			get
			{
				return _StandardMicrophoneCount;
			}
			set
			{
				_StandardMicrophoneCount = value;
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
		/// Only field initialisers run: all counts are 0 and a new CTimpDeviceProps is created.
		/// </summary>
		public CTimp128SR()
		{
		}

		/// <summary>
		/// Empty finalizer that releases nothing.
		/// </summary>
		~CTimp128SR()
		{
		}

		/// <summary>
		/// Returns a new COutput per call, never a cached one. Example: with OutputCount 4, index 3
		/// yields an object with ID 3 and index 4 yields null.
		/// </summary>
		public COutput GetOutput(ushort index)
		{
			object obj = null;
			// The ushort index widens to uint for the compare. A count left at 0 rejects every
			// index.
			if ((uint)index < _OutputCount)
			{
				obj = new COutput();
				((COutput)obj).ID = index;
				SetLocationID(ref obj);
			}
			// The as cast returns null when obj was left unassigned by the failed check.
			return obj as COutput;
		}

		/// <summary>
		/// The remaining getters repeat GetOutput's pattern with their own type and count. A new
		/// kind needs both a getter and a SetLocationID branch.
		/// </summary>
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

		public CGPIOPin GetGPIOPin(ushort index)
		{
			object obj = null;
			// Indexes 0 to 3 give a pin, matching GPIOPinCount, and higher ones give null.
			if ((uint)index < 4u)
			{
				obj = new CGPIOPin();
				((CGPIOPin)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CGPIOPin;
		}

		public CTelcoConfig GetTelcoConfig(ushort index)
		{
			object obj = null;
			// Only index 0 passes the fixed bound of 1.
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

		/// <summary>
		/// Without its CStandardMicrophone branch in SetLocationID, the object returned here would
		/// carry no location nodes.
		/// </summary>
		public CStandardMicrophone GetStandardMicrophone(ushort index)
		{
			object obj = null;
			if ((uint)index < _StandardMicrophoneCount)
			{
				obj = new CStandardMicrophone();
				((CStandardMicrophone)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CStandardMicrophone;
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
		/// Builds a single-node location for this device, stores it on the shared props and passes
		/// the same nodes to obj by matching its runtime type.
		/// </summary>
		protected void SetLocationID(ref object obj)
		{
			CIDNode cIDNode = new CIDNode();
			// Nodes take the props' current ObjectID, so objects fetched after the props are
			// replaced carry the new ID, while earlier objects keep theirs.
			cIDNode.ObjectID = _TimpDeviceProps.ObjectID;
			cIDNode.Type = (ushort)Constants.EDataType.Timp128SR;
			// A fresh array per call, shared within the call by the props' LocationID and obj.
			CIDNode[] locationNodes = new CIDNode[1]
			{
				cIDNode
			};
			// Version, count and nodes must be set before GetPayloadData, because the TotalSize
			// assigned below comes from the payload built from them.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.Count = 1;
			_TimpDeviceProps.LocationID.IDNode = locationNodes;
			C1Packet.SPayload sPayload = default(C1Packet.SPayload);
			_TimpDeviceProps.LocationID.GetPayloadData(out sPayload);
			_TimpDeviceProps.LocationID.TotalSize = sPayload.Header.PayloadLength;
			// The first matching type wins. A type not listed, including CMicrophone, or a null
			// obj, receives no location nodes and raises no error.
			if (obj is COutput)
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
			else if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(locationNodes, true);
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
			else if (obj is CStandardMicrophone)
			{
				((CStandardMicrophone)obj).SetLocationNodes(locationNodes, true);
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

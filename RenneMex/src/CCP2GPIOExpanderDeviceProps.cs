/*
 * Keeps the settings of one expander device: a name, serial number, numeric ID, link order, device
 * type name and connector index, plus a location path and 24 pin objects. Setters validate or
 * clamp each value and raise PropertyChanged. GetPayloadData and SetPayloadData write and read the
 * same fields, in one fixed order, as a nested binary payload. SetLocationNodes builds this
 * object's location path and hands it down to every pin; GetLocalObject, SetLocalObject, GetValue
 * and SetValue then match a requested path against it to reach this object or a pin. The numeric
 * keys in GetValue and SetValue are the numbers the static *_PropertyID members return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex {
    /// <summary>
    /// Equals, the payload methods and SetLocationNodes call into each of the 24 pin slots without
    /// a null check, so every slot is expected to hold a pin from construction onward.
    /// </summary>
    public class CCP2GPIOExpanderDeviceProps : IRRoomRObj, INotifyPropertyChanged {
        /// <summary>
        /// The struct's string fields start as null, so they are set to empty first;
        /// SetDefaultValues then runs every setter and creates the pins. The field initializers for
        /// _LocationID and _GPIOPin have already run by this point, and SetDefaultValues uses both.
        /// </summary>
        public CCP2GPIOExpanderDeviceProps() {
            _CP2GPIOExpanderDeviceProps.Name = string.Empty;
            _CP2GPIOExpanderDeviceProps.SerialNumber = string.Empty;
            _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName = string.Empty;
            // SetDefaultValues is virtual, so an override in a subclass runs here, before that
            // subclass's own constructor body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the parameterless constructor first so every pin exists, then overwrites the
        /// defaults from the source through SetValues. The source must not be null, and each of its
        /// pin slots must hold a pin.
        /// </summary>
        public CCP2GPIOExpanderDeviceProps(CCP2GPIOExpanderDeviceProps cp2gpioexpanderdeviceprops) : this() {
            SetValues(cp2gpioexpanderdeviceprops);
        }
        
        ~CCP2GPIOExpanderDeviceProps() {
        }
        
        /// <summary>
        /// A value that fails IsValidName (null, or longer than 256 characters) is dropped
        /// silently: the old name stays and no event is raised. An accepted value raises
        /// PropertyChanged even when it equals the current one, because no comparison is made.
        /// </summary>
        public string Name {
            get {
                return _CP2GPIOExpanderDeviceProps.Name;
            }
            set {
                string i_value = value;
                
                if (IsValidName(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.Name = i_value;
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Same pattern as Name with a 20-character limit. A 21-character serial is ignored without
        /// any error.
        /// </summary>
        public string SerialNumber {
            get {
                return _CP2GPIOExpanderDeviceProps.SerialNumber;
            }
            set {
                string i_value = value;
                
                if (IsValidSerialNumber(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.SerialNumber = i_value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        /// IsValidID admits every uint, so any assigned value is stored and announced.
        /// </summary>
        public uint ID {
            get {
                return _CP2GPIOExpanderDeviceProps.ID;
            }
            set {
                uint i_value = value;
                
                if (i_value > UInt32.MaxValue) {
                    i_value = UInt32.MaxValue;
                }
                if (i_value < 0) {
                    i_value = 0;
                }
                if (IsValidID(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.ID = i_value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Out-of-range values are clamped before validation rather than rejected. For example,
        /// 32500 is stored as 32000 and -5 as 0, so IsValidPLinkOrder always passes here and each
        /// assignment raises an event.
        /// </summary>
        public short PLinkOrder {
            get {
                return _CP2GPIOExpanderDeviceProps.PLinkOrder;
            }
            set {
                short i_value = value;
                
                if (i_value > 32000) {
                    i_value = 32000;
                }
                if (i_value < 0) {
                    i_value = 0;
                }
                if (IsValidPLinkOrder(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.PLinkOrder = i_value;
                    OnPropertyChanged("PLinkOrder");
                }
            }
        }
        public string PLinkDeviceTypeName {
            get {
                return _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName;
            }
            set {
                string i_value = value;
                
                if (IsValidPLinkDeviceTypeName(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName = i_value;
                    OnPropertyChanged("PLinkDeviceTypeName");
                }
            }
        }
        /// <summary>
        /// Values above 5000 are clamped, so 6000 is stored as 5000. The clamped value is then
        /// inside IsValidVirtualConnectorIndex's range and is stored and announced.
        /// </summary>
        public ushort VirtualConnectorIndex {
            get {
                return _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex;
            }
            set {
                ushort i_value = value;
                
                if (i_value > 5000) {
                    i_value = 5000;
                }
                if (i_value < 0) {
                    i_value = 0;
                }
                if (IsValidVirtualConnectorIndex(i_value) == true) {
                    _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex = i_value;
                    OnPropertyChanged("VirtualConnectorIndex");
                }
            }
        }
        /// <summary>
        /// The getter returns the live instance, so callers such as SetLocationNodes change this
        /// object's path in place. The setter swaps the reference without validation or a
        /// PropertyChanged event.
        /// </summary>
        public CLocationID LocationID {
            get {
                return _LocationID;
            }
            set {
                _LocationID = value;
            }
        }
        /// <summary>
        /// The getter hands out the internal array itself, so writing an element (as SetValues
        /// does) changes this object. The setter allocates a fresh array of the current length and
        /// copies the given one into it. The value must therefore have no more elements than that,
        /// or CopyTo throws, and later changes to the caller's array do not reach this object.
        /// </summary>
        public CGPIOPin[] GPIOPin {
            get {
                return _GPIOPin;
            }
            set {
                _GPIOPin = new CGPIOPin[_GPIOPin.Length];
                value.CopyTo(_GPIOPin, 0);
            }
        }
        /// <summary>
        /// The index is unsigned, so only the upper bound matters. An index of 24 or more yields
        /// null instead of an exception.
        /// </summary>
        public CGPIOPin GetGPIOPin(uint index) {
            CGPIOPin ret_gpiopin = null;
            
            if (index >= 0 && index < 24) {
                ret_gpiopin = _GPIOPin[index];
            }
            return ret_gpiopin;
        }
        /// <summary>
        /// For an index of 24 or more this returns false and changes nothing. Otherwise the pin is
        /// stored as given and true is returned.
        /// </summary>
        public bool SetGPIOPin(uint index, CGPIOPin gpiopin) {
            bool bRetVal = false;
            if (index >= 0 && index < 24) {
                _GPIOPin[index] = gpiopin;
                bRetVal = true;
            }
            return bRetVal;
        }
        
        /// <summary>
        /// Static descriptors for Name. The maximum of 256 matches the length limit IsValidName
        /// enforces; these values are only reported and are not read by the setter.
        /// </summary>
        public static uint Name_Max {
            get {
                return 256;
            }
        }
        public static uint Name_Min {
            get {
                return 0;
            }
        }
        public static uint Name_Default {
            get {
                return 1;
            }
        }
        public static uint Name_Increment {
            get {
                return 1;
            }
        }
        public static byte Name_Precision {
            get {
                return 1;
            }
        }
        public static bool Name_ReadOnly {
            get {
                return false;
            }
        }
        public static uint Name_ArrayCount {
            get {
                return 0;
            }
        }
        public static string Name_Description {
            get {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        /// <summary>
        /// 0 is the key GetValue and SetValue switch on for Name. Changing it here without changing
        /// those cases would break lookups by property ID.
        /// </summary>
        public static uint Name_PropertyID {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// The maximum of 20 matches the length limit in IsValidSerialNumber.
        /// </summary>
        public static uint SerialNumber_Max {
            get {
                return 20;
            }
        }
        public static uint SerialNumber_Min {
            get {
                return 0;
            }
        }
        public static uint SerialNumber_Default {
            get {
                return 0;
            }
        }
        public static uint SerialNumber_Increment {
            get {
                return 1;
            }
        }
        public static byte SerialNumber_Precision {
            get {
                return 1;
            }
        }
        public static bool SerialNumber_ReadOnly {
            get {
                return true;
            }
        }
        public static uint SerialNumber_ArrayCount {
            get {
                return 0;
            }
        }
        public static string SerialNumber_Description {
            get {
                return "SerialNumber returns the serial number of the object.";
            }
        }
        /// <summary>
        /// 108 is the SerialNumber case in GetValue and SetValue.
        /// </summary>
        public static uint SerialNumber_PropertyID {
            get {
                return 108;
            }
        }
        
        /// <summary>
        /// Spans the full uint range, which is the same range IsValidID admits.
        /// </summary>
        public static uint ID_Max {
            get {
                return UInt32.MaxValue;
            }
        }
        public static uint ID_Min {
            get {
                return 0;
            }
        }
        public static uint ID_Default {
            get {
                return 0;
            }
        }
        public static uint ID_Increment {
            get {
                return 1;
            }
        }
        public static byte ID_Precision {
            get {
                return 1;
            }
        }
        public static bool ID_ReadOnly {
            get {
                return false;
            }
        }
        public static uint ID_ArrayCount {
            get {
                return 0;
            }
        }
        public static string ID_Description {
            get {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <summary>
        /// 154 is the ID case in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID {
            get {
                return 154;
            }
        }
        
        /// <summary>
        /// 32000 matches both the clamp in the PLinkOrder setter and the upper bound in
        /// IsValidPLinkOrder.
        /// </summary>
        public static short PLinkOrder_Max {
            get {
                return 32000;
            }
        }
        public static short PLinkOrder_Min {
            get {
                return 0;
            }
        }
        public static short PLinkOrder_Default {
            get {
                return 0;
            }
        }
        public static short PLinkOrder_Increment {
            get {
                return 1;
            }
        }
        public static byte PLinkOrder_Precision {
            get {
                return 1;
            }
        }
        public static bool PLinkOrder_ReadOnly {
            get {
                return false;
            }
        }
        public static uint PLinkOrder_ArrayCount {
            get {
                return 0;
            }
        }
        public static string PLinkOrder_Description {
            get {
                return "PLink device index as connected to the host device";
            }
        }
        /// <summary>
        /// 66148 is the PLinkOrder case in GetValue and SetValue.
        /// </summary>
        public static uint PLinkOrder_PropertyID {
            get {
                return 66148;
            }
        }
        
        /// <summary>
        /// 256 matches the length limit in IsValidPLinkDeviceTypeName.
        /// </summary>
        public static uint PLinkDeviceTypeName_Max {
            get {
                return 256;
            }
        }
        public static uint PLinkDeviceTypeName_Min {
            get {
                return 0;
            }
        }
        public static uint PLinkDeviceTypeName_Default {
            get {
                return 0;
            }
        }
        public static uint PLinkDeviceTypeName_Increment {
            get {
                return 1;
            }
        }
        public static byte PLinkDeviceTypeName_Precision {
            get {
                return 1;
            }
        }
        public static bool PLinkDeviceTypeName_ReadOnly {
            get {
                return false;
            }
        }
        public static uint PLinkDeviceTypeName_ArrayCount {
            get {
                return 0;
            }
        }
        public static string PLinkDeviceTypeName_Description {
            get {
                return "Name of the device type";
            }
        }
        /// <summary>
        /// 66149 keys PLinkDeviceTypeName in GetValue and SetValue.
        /// </summary>
        public static uint PLinkDeviceTypeName_PropertyID {
            get {
                return 66149;
            }
        }
        
        /// <summary>
        /// 5000 matches both the setter clamp and IsValidVirtualConnectorIndex.
        /// </summary>
        public static ushort VirtualConnectorIndex_Max {
            get {
                return 5000;
            }
        }
        public static ushort VirtualConnectorIndex_Min {
            get {
                return 0;
            }
        }
        public static ushort VirtualConnectorIndex_Default {
            get {
                return 0;
            }
        }
        public static ushort VirtualConnectorIndex_Increment {
            get {
                return 1;
            }
        }
        public static byte VirtualConnectorIndex_Precision {
            get {
                return 1;
            }
        }
        public static bool VirtualConnectorIndex_ReadOnly {
            get {
                return false;
            }
        }
        public static uint VirtualConnectorIndex_ArrayCount {
            get {
                return 0;
            }
        }
        public static string VirtualConnectorIndex_Description {
            get {
                return "Virtual Connector Index for this device";
            }
        }
        /// <summary>
        /// 66150 keys VirtualConnectorIndex in GetValue and SetValue.
        /// </summary>
        public static uint VirtualConnectorIndex_PropertyID {
            get {
                return 66150;
            }
        }
        /// <summary>
        /// Backing storage for the six plain values. Equals, IsValid and GetPayloadData read these
        /// fields directly rather than going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SCP2GPIOExpanderDeviceProps {
            public string Name;
            public string SerialNumber;
            public uint ID;
            public short PLinkOrder;
            public string PLinkDeviceTypeName;
            public ushort VirtualConnectorIndex;
        }
        
        /// <summary>
        /// Resets every value through its setter, so each reset raises PropertyChanged when there
        /// are subscribers and notifications are on. For each of the 24 slots, a missing pin is
        /// created and an existing one is reset in place. Each pin's ID is then set to its slot
        /// index, so the pin in slot 7 gets ID 7.
        /// </summary>
        public virtual void SetDefaultValues() {
            Name = "";
            SerialNumber = "";
            ID = 0;
            PLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            // Resets the existing location instance instead of replacing it, so references already
            // handed out through LocationID keep pointing at this object's path.
            LocationID.SetDefaultValues();
            // The null check lets the same code serve both the constructor, where the slots are
            // empty, and later resets, where the existing pin object is kept.
            if (_GPIOPin[0] == null) {
                _GPIOPin[0] = new CGPIOPin();
            }
            this._GPIOPin[0].SetDefaultValues();
            // GPIOPin returns the same array as _GPIOPin, so this writes the ID of the pin reset
            // on the line above.
            GPIOPin[0].ID = 0;
            if (_GPIOPin[1] == null) {
                _GPIOPin[1] = new CGPIOPin();
            }
            this._GPIOPin[1].SetDefaultValues();
            GPIOPin[1].ID = 1;
            if (_GPIOPin[2] == null) {
                _GPIOPin[2] = new CGPIOPin();
            }
            this._GPIOPin[2].SetDefaultValues();
            GPIOPin[2].ID = 2;
            if (_GPIOPin[3] == null) {
                _GPIOPin[3] = new CGPIOPin();
            }
            this._GPIOPin[3].SetDefaultValues();
            GPIOPin[3].ID = 3;
            if (_GPIOPin[4] == null) {
                _GPIOPin[4] = new CGPIOPin();
            }
            this._GPIOPin[4].SetDefaultValues();
            GPIOPin[4].ID = 4;
            if (_GPIOPin[5] == null) {
                _GPIOPin[5] = new CGPIOPin();
            }
            this._GPIOPin[5].SetDefaultValues();
            GPIOPin[5].ID = 5;
            if (_GPIOPin[6] == null) {
                _GPIOPin[6] = new CGPIOPin();
            }
            this._GPIOPin[6].SetDefaultValues();
            GPIOPin[6].ID = 6;
            if (_GPIOPin[7] == null) {
                _GPIOPin[7] = new CGPIOPin();
            }
            this._GPIOPin[7].SetDefaultValues();
            GPIOPin[7].ID = 7;
            if (_GPIOPin[8] == null) {
                _GPIOPin[8] = new CGPIOPin();
            }
            this._GPIOPin[8].SetDefaultValues();
            GPIOPin[8].ID = 8;
            if (_GPIOPin[9] == null) {
                _GPIOPin[9] = new CGPIOPin();
            }
            this._GPIOPin[9].SetDefaultValues();
            GPIOPin[9].ID = 9;
            if (_GPIOPin[10] == null) {
                _GPIOPin[10] = new CGPIOPin();
            }
            this._GPIOPin[10].SetDefaultValues();
            GPIOPin[10].ID = 10;
            if (_GPIOPin[11] == null) {
                _GPIOPin[11] = new CGPIOPin();
            }
            this._GPIOPin[11].SetDefaultValues();
            GPIOPin[11].ID = 11;
            if (_GPIOPin[12] == null) {
                _GPIOPin[12] = new CGPIOPin();
            }
            this._GPIOPin[12].SetDefaultValues();
            GPIOPin[12].ID = 12;
            if (_GPIOPin[13] == null) {
                _GPIOPin[13] = new CGPIOPin();
            }
            this._GPIOPin[13].SetDefaultValues();
            GPIOPin[13].ID = 13;
            if (_GPIOPin[14] == null) {
                _GPIOPin[14] = new CGPIOPin();
            }
            this._GPIOPin[14].SetDefaultValues();
            GPIOPin[14].ID = 14;
            if (_GPIOPin[15] == null) {
                _GPIOPin[15] = new CGPIOPin();
            }
            this._GPIOPin[15].SetDefaultValues();
            GPIOPin[15].ID = 15;
            if (_GPIOPin[16] == null) {
                _GPIOPin[16] = new CGPIOPin();
            }
            this._GPIOPin[16].SetDefaultValues();
            GPIOPin[16].ID = 16;
            if (_GPIOPin[17] == null) {
                _GPIOPin[17] = new CGPIOPin();
            }
            this._GPIOPin[17].SetDefaultValues();
            GPIOPin[17].ID = 17;
            if (_GPIOPin[18] == null) {
                _GPIOPin[18] = new CGPIOPin();
            }
            this._GPIOPin[18].SetDefaultValues();
            GPIOPin[18].ID = 18;
            if (_GPIOPin[19] == null) {
                _GPIOPin[19] = new CGPIOPin();
            }
            this._GPIOPin[19].SetDefaultValues();
            GPIOPin[19].ID = 19;
            if (_GPIOPin[20] == null) {
                _GPIOPin[20] = new CGPIOPin();
            }
            this._GPIOPin[20].SetDefaultValues();
            GPIOPin[20].ID = 20;
            if (_GPIOPin[21] == null) {
                _GPIOPin[21] = new CGPIOPin();
            }
            this._GPIOPin[21].SetDefaultValues();
            GPIOPin[21].ID = 21;
            if (_GPIOPin[22] == null) {
                _GPIOPin[22] = new CGPIOPin();
            }
            this._GPIOPin[22].SetDefaultValues();
            GPIOPin[22].ID = 22;
            if (_GPIOPin[23] == null) {
                _GPIOPin[23] = new CGPIOPin();
            }
            this._GPIOPin[23].SetDefaultValues();
            GPIOPin[23].ID = 23;
        }
        
        /// <summary>
        /// Copies through the property setters, so values are validated, clamped and announced one
        /// by one, as if assigned by hand. A source name longer than 256 characters would be
        /// skipped and the current name kept. The location and pins are replaced with new instances
        /// built by their constructors from the source's, so the source must be non-null and hold a
        /// pin in every slot.
        /// </summary>
        public void SetValues(CCP2GPIOExpanderDeviceProps cp2gpioexpanderdeviceprops) {
            Name = cp2gpioexpanderdeviceprops.Name;
            SerialNumber = cp2gpioexpanderdeviceprops.SerialNumber;
            ID = cp2gpioexpanderdeviceprops.ID;
            PLinkOrder = cp2gpioexpanderdeviceprops.PLinkOrder;
            PLinkDeviceTypeName = cp2gpioexpanderdeviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = cp2gpioexpanderdeviceprops.VirtualConnectorIndex;
            // The location is replaced, not reset in place, so anyone holding the old LocationID
            // instance no longer sees this object's path.
            LocationID = new CLocationID(cp2gpioexpanderdeviceprops.LocationID);
            // Assigning through the GPIOPin getter writes straight into _GPIOPin, replacing the
            // pin object. Anyone holding the old pin no longer sees this object's state.
            this.GPIOPin[0] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[0]);
            this.GPIOPin[1] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[1]);
            this.GPIOPin[2] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[2]);
            this.GPIOPin[3] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[3]);
            this.GPIOPin[4] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[4]);
            this.GPIOPin[5] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[5]);
            this.GPIOPin[6] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[6]);
            this.GPIOPin[7] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[7]);
            this.GPIOPin[8] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[8]);
            this.GPIOPin[9] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[9]);
            this.GPIOPin[10] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[10]);
            this.GPIOPin[11] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[11]);
            this.GPIOPin[12] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[12]);
            this.GPIOPin[13] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[13]);
            this.GPIOPin[14] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[14]);
            this.GPIOPin[15] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[15]);
            this.GPIOPin[16] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[16]);
            this.GPIOPin[17] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[17]);
            this.GPIOPin[18] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[18]);
            this.GPIOPin[19] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[19]);
            this.GPIOPin[20] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[20]);
            this.GPIOPin[21] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[21]);
            this.GPIOPin[22] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[22]);
            this.GPIOPin[23] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[23]);
        }
        
        /// <summary>
        /// Compares the stored values of both objects, with strings compared by content. It then
        /// compares the location and all 24 pins pairwise using their own Equals. The chain stops
        /// at the first difference, and a null or differently typed argument fails the is test and
        /// yields false.
        /// </summary>
        public override bool Equals(object other) {
            return (other is CCP2GPIOExpanderDeviceProps && _CP2GPIOExpanderDeviceProps.Name == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.Name && _CP2GPIOExpanderDeviceProps.SerialNumber == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.SerialNumber && _CP2GPIOExpanderDeviceProps.ID == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.ID && _CP2GPIOExpanderDeviceProps.PLinkOrder == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.PLinkOrder && _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName && _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex == ((CCP2GPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.VirtualConnectorIndex && _LocationID.Equals(((CCP2GPIOExpanderDeviceProps)other)._LocationID) && _GPIOPin[0].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[0]) && _GPIOPin[1].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[1]) && _GPIOPin[2].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[2]) && _GPIOPin[3].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[3]) && _GPIOPin[4].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[4]) && _GPIOPin[5].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[5]) && _GPIOPin[6].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[6]) && _GPIOPin[7].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[7]) && _GPIOPin[8].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[8]) && _GPIOPin[9].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[9]) && _GPIOPin[10].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[10]) && _GPIOPin[11].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[11]) && _GPIOPin[12].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[12]) && _GPIOPin[13].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[13]) && _GPIOPin[14].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[14]) && _GPIOPin[15].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[15]) && _GPIOPin[16].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[16]) && _GPIOPin[17].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[17]) && _GPIOPin[18].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[18]) && _GPIOPin[19].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[19]) && _GPIOPin[20].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[20]) && _GPIOPin[21].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[21]) && _GPIOPin[22].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[22]) && _GPIOPin[23].Equals(((CCP2GPIOExpanderDeviceProps)other)._GPIOPin[23]));
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Name cannot be null here, because the setter rejects null and the constructor starts it
        /// empty. Only the empty case needs a fallback, which is the base object text.
        /// </summary>
        public override string ToString() {
            string str = Name;
            
            if (str == string.Empty) {
                str = base.ToString();
            }
            return str;
        }
        
        /// <summary>
        /// Combines the checks with ||, so it returns true as soon as at least one stored value
        /// passes its own check.
        /// </summary>
        public virtual bool IsValid() {
            return (IsValidName(_CP2GPIOExpanderDeviceProps.Name) || IsValidSerialNumber(_CP2GPIOExpanderDeviceProps.SerialNumber) || IsValidID(_CP2GPIOExpanderDeviceProps.ID) || IsValidPLinkOrder(_CP2GPIOExpanderDeviceProps.PLinkOrder) || IsValidPLinkDeviceTypeName(_CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName) || IsValidVirtualConnectorIndex(_CP2GPIOExpanderDeviceProps.VirtualConnectorIndex));
        }
        
        /// <summary>
        /// Serializes in a fixed order: name, serial number, ID (4 bytes), link order (2 bytes),
        /// device type name, connector index (2 bytes), location, then pins 0 to 23. Strings,
        /// location and pins go in as nested payloads with their own headers. The three numbers go
        /// in as raw BitConverter bytes in the platform's byte order. SetPayloadData reads exactly
        /// this order, so both methods must change together. Any exception is caught and reported
        /// as false, which can leave payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool bRetVal = true;

            // Stamps the outer payload with this class's data-type code, which SetPayloadData
            // checks before reading anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CP2GPIOExpanderDeviceProps, 7);
            try {
                // Each string becomes a UTF-8 string payload. The length in each nested header is
                // what the layout below advances by.
                C1Packet.SPayload name_p = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.Name, (ushort)Constants.EDataType.UTF8_String);
                C1Packet.SPayload serialnumber_p = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.SerialNumber, (ushort)Constants.EDataType.UTF8_String);
                C1Packet.SPayload plinkdevicetypename_p = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName, (ushort)Constants.EDataType.UTF8_String);
                C1Packet.SPayload locationid_p;
                // Each child serializes itself. Its return value is not checked, so only an
                // exception thrown by a child makes this method return false.
                _LocationID.GetPayloadData(out locationid_p);
                C1Packet.SPayload gpiopin_0_p;
                _GPIOPin[0].GetPayloadData(out gpiopin_0_p);
                C1Packet.SPayload gpiopin_1_p;
                _GPIOPin[1].GetPayloadData(out gpiopin_1_p);
                C1Packet.SPayload gpiopin_2_p;
                _GPIOPin[2].GetPayloadData(out gpiopin_2_p);
                C1Packet.SPayload gpiopin_3_p;
                _GPIOPin[3].GetPayloadData(out gpiopin_3_p);
                C1Packet.SPayload gpiopin_4_p;
                _GPIOPin[4].GetPayloadData(out gpiopin_4_p);
                C1Packet.SPayload gpiopin_5_p;
                _GPIOPin[5].GetPayloadData(out gpiopin_5_p);
                C1Packet.SPayload gpiopin_6_p;
                _GPIOPin[6].GetPayloadData(out gpiopin_6_p);
                C1Packet.SPayload gpiopin_7_p;
                _GPIOPin[7].GetPayloadData(out gpiopin_7_p);
                C1Packet.SPayload gpiopin_8_p;
                _GPIOPin[8].GetPayloadData(out gpiopin_8_p);
                C1Packet.SPayload gpiopin_9_p;
                _GPIOPin[9].GetPayloadData(out gpiopin_9_p);
                C1Packet.SPayload gpiopin_10_p;
                _GPIOPin[10].GetPayloadData(out gpiopin_10_p);
                C1Packet.SPayload gpiopin_11_p;
                _GPIOPin[11].GetPayloadData(out gpiopin_11_p);
                C1Packet.SPayload gpiopin_12_p;
                _GPIOPin[12].GetPayloadData(out gpiopin_12_p);
                C1Packet.SPayload gpiopin_13_p;
                _GPIOPin[13].GetPayloadData(out gpiopin_13_p);
                C1Packet.SPayload gpiopin_14_p;
                _GPIOPin[14].GetPayloadData(out gpiopin_14_p);
                C1Packet.SPayload gpiopin_15_p;
                _GPIOPin[15].GetPayloadData(out gpiopin_15_p);
                C1Packet.SPayload gpiopin_16_p;
                _GPIOPin[16].GetPayloadData(out gpiopin_16_p);
                C1Packet.SPayload gpiopin_17_p;
                _GPIOPin[17].GetPayloadData(out gpiopin_17_p);
                C1Packet.SPayload gpiopin_18_p;
                _GPIOPin[18].GetPayloadData(out gpiopin_18_p);
                C1Packet.SPayload gpiopin_19_p;
                _GPIOPin[19].GetPayloadData(out gpiopin_19_p);
                C1Packet.SPayload gpiopin_20_p;
                _GPIOPin[20].GetPayloadData(out gpiopin_20_p);
                C1Packet.SPayload gpiopin_21_p;
                _GPIOPin[21].GetPayloadData(out gpiopin_21_p);
                C1Packet.SPayload gpiopin_22_p;
                _GPIOPin[22].GetPayloadData(out gpiopin_22_p);
                C1Packet.SPayload gpiopin_23_p;
                _GPIOPin[23].GetPayloadData(out gpiopin_23_p);
                // Write position in the final buffer, advanced after each piece is copied.
                uint index = 0;
                // The buffer size is the sum of every nested payload's length plus 8 bytes for the
                // raw numbers (4 for ID, 2 for PLinkOrder, 2 for VirtualConnectorIndex). For
                // example, if the name payload is 12 bytes and the serial payload 10, the ID lands
                // at offset 22, PLinkOrder at 26 and the type-name payload at 28.
                uint len = name_p.Header.PayloadLength + serialnumber_p.Header.PayloadLength + 4 + 2 + plinkdevicetypename_p.Header.PayloadLength + 2 + locationid_p.Header.PayloadLength + 
                gpiopin_0_p.Header.PayloadLength + gpiopin_1_p.Header.PayloadLength + gpiopin_2_p.Header.PayloadLength + gpiopin_3_p.Header.PayloadLength + gpiopin_4_p.Header.PayloadLength + 
                gpiopin_5_p.Header.PayloadLength + gpiopin_6_p.Header.PayloadLength + gpiopin_7_p.Header.PayloadLength + gpiopin_8_p.Header.PayloadLength + gpiopin_9_p.Header.PayloadLength + 
                gpiopin_10_p.Header.PayloadLength + gpiopin_11_p.Header.PayloadLength + gpiopin_12_p.Header.PayloadLength + gpiopin_13_p.Header.PayloadLength + gpiopin_14_p.Header.PayloadLength + 
                gpiopin_15_p.Header.PayloadLength + gpiopin_16_p.Header.PayloadLength + gpiopin_17_p.Header.PayloadLength + gpiopin_18_p.Header.PayloadLength + gpiopin_19_p.Header.PayloadLength + 
                gpiopin_20_p.Header.PayloadLength + gpiopin_21_p.Header.PayloadLength + gpiopin_22_p.Header.PayloadLength + gpiopin_23_p.Header.PayloadLength;
                
                // Each copy below assumes PayloadToByteArray returns exactly Header.PayloadLength
                // bytes, because the buffer was sized, and the index is advanced, by those same
                // lengths.
                payload.Payload = new byte[len];
                C1Packet.PayloadToByteArray(name_p).CopyTo(payload.Payload, index);
                index += name_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(serialnumber_p).CopyTo(payload.Payload, index);
                index += serialnumber_p.Header.PayloadLength;
                // BitConverter.GetBytes on a uint yields 4 bytes, matching the index step of 4.
                BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.ID).CopyTo(payload.Payload, index);
                index += 4;
                // PLinkOrder is a short, so this writes 2 bytes.
                BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.PLinkOrder).CopyTo(payload.Payload, index);
                index += 2;
                C1Packet.PayloadToByteArray(plinkdevicetypename_p).CopyTo(payload.Payload, index);
                index += plinkdevicetypename_p.Header.PayloadLength;
                // A ushort yields 2 bytes, matching the step below.
                BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, index);
                index += 2;
                C1Packet.PayloadToByteArray(locationid_p).CopyTo(payload.Payload, index);
                index += locationid_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_0_p).CopyTo(payload.Payload, index);
                index += gpiopin_0_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_1_p).CopyTo(payload.Payload, index);
                index += gpiopin_1_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_2_p).CopyTo(payload.Payload, index);
                index += gpiopin_2_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_3_p).CopyTo(payload.Payload, index);
                index += gpiopin_3_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_4_p).CopyTo(payload.Payload, index);
                index += gpiopin_4_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_5_p).CopyTo(payload.Payload, index);
                index += gpiopin_5_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_6_p).CopyTo(payload.Payload, index);
                index += gpiopin_6_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_7_p).CopyTo(payload.Payload, index);
                index += gpiopin_7_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_8_p).CopyTo(payload.Payload, index);
                index += gpiopin_8_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_9_p).CopyTo(payload.Payload, index);
                index += gpiopin_9_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_10_p).CopyTo(payload.Payload, index);
                index += gpiopin_10_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_11_p).CopyTo(payload.Payload, index);
                index += gpiopin_11_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_12_p).CopyTo(payload.Payload, index);
                index += gpiopin_12_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_13_p).CopyTo(payload.Payload, index);
                index += gpiopin_13_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_14_p).CopyTo(payload.Payload, index);
                index += gpiopin_14_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_15_p).CopyTo(payload.Payload, index);
                index += gpiopin_15_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_16_p).CopyTo(payload.Payload, index);
                index += gpiopin_16_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_17_p).CopyTo(payload.Payload, index);
                index += gpiopin_17_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_18_p).CopyTo(payload.Payload, index);
                index += gpiopin_18_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_19_p).CopyTo(payload.Payload, index);
                index += gpiopin_19_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_20_p).CopyTo(payload.Payload, index);
                index += gpiopin_20_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_21_p).CopyTo(payload.Payload, index);
                index += gpiopin_21_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_22_p).CopyTo(payload.Payload, index);
                index += gpiopin_22_p.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gpiopin_23_p).CopyTo(payload.Payload, index);
                index += gpiopin_23_p.Header.PayloadLength;
                // Runs only after every piece has been copied in; nothing is added to the body
                // after this call.
                C1Packet.CalculatePayloadLength(ref payload);
            } catch {
                bRetVal = false;
            }
            
            return bRetVal;
        }
        /// <summary>
        /// Parses the layout that GetPayloadData writes, in the same order, assigning through the
        /// property setters so values are validated and clamped again. For example, a link order of
        /// -3 in the data is stored as 0, and a 300-character name is ignored. A payload of a
        /// different type returns false without touching anything. With isCopy set, Name, ID and
        /// the location are left as they are, but their bytes are still consumed so later fields
        /// stay aligned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool bRetVal = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CP2GPIOExpanderDeviceProps) {
                try {
                    // With sendNotifications off, each setter below stays silent, and a single
                    // summary event is raised at the end instead.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // ByteArrayToPayload advances index past the nested payload through ref. That
                    // is why the parse runs even when isCopy skips the assignment.
                    C1Packet.SPayload name_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) {
                        this.Name = System.Text.Encoding.UTF8.GetString(name_p.Payload);
                    }
                    C1Packet.SPayload serialnumber_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(serialnumber_p.Payload);
                    if (!isCopy) {
                        // The 4 raw bytes are read at the current index. The next line moves index
                        // by hand whether or not ID was assigned.
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Read as a signed 16-bit value, so bytes that encode a negative number are
                    // clamped to 0 by the setter.
                    this.PLinkOrder = BitConverter.ToInt16(payload.Payload, (int)index);
                    index += 2;
                    C1Packet.SPayload plinkdevicetypename_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(plinkdevicetypename_p.Payload);
                    // Read and stored before index moves. A value above 5000 in the data is stored
                    // as 5000.
                    this.VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    C1Packet.SPayload locationid_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) {
                        // Passes isCopy and sendNotifications on to the location. The location
                        // payload is parsed even when isCopy skips this call, keeping index
                        // aligned for the pins.
                        _LocationID.SetPayloadData(locationid_p, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload gpiopin_0_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Each pin parses its own nested payload. Its boolean result is not checked,
                    // so a pin that rejects its data does not make this method return false.
                    this.GPIOPin[0].SetPayloadData(gpiopin_0_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_1_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[1].SetPayloadData(gpiopin_1_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_2_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[2].SetPayloadData(gpiopin_2_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_3_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[3].SetPayloadData(gpiopin_3_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_4_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[4].SetPayloadData(gpiopin_4_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_5_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[5].SetPayloadData(gpiopin_5_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_6_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[6].SetPayloadData(gpiopin_6_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_7_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[7].SetPayloadData(gpiopin_7_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_8_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[8].SetPayloadData(gpiopin_8_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_9_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[9].SetPayloadData(gpiopin_9_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_10_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[10].SetPayloadData(gpiopin_10_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_11_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[11].SetPayloadData(gpiopin_11_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_12_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[12].SetPayloadData(gpiopin_12_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_13_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[13].SetPayloadData(gpiopin_13_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_14_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[14].SetPayloadData(gpiopin_14_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_15_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[15].SetPayloadData(gpiopin_15_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_16_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[16].SetPayloadData(gpiopin_16_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_17_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[17].SetPayloadData(gpiopin_17_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_18_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[18].SetPayloadData(gpiopin_18_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_19_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[19].SetPayloadData(gpiopin_19_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_20_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[20].SetPayloadData(gpiopin_20_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_21_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[21].SetPayloadData(gpiopin_21_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_22_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[22].SetPayloadData(gpiopin_22_p, isCopy, sendNotifications);
                    C1Packet.SPayload gpiopin_23_p = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[23].SetPayloadData(gpiopin_23_p, isCopy, sendNotifications);
                    // Notifications are turned back on before the summary event is raised, because
                    // OnPropertyChanged stays silent while the flag is off.
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("CP2GPIOExpanderDeviceProps");
                    }
                }
                catch {
                    // Notifications are restored on failure. Fields assigned before the exception
                    // keep their new values, so a failed call can leave the object partly updated.
                    _SendNotification = true;
                    bRetVal = false;
                }
            }
            else {
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// nodes is the parent path. With addNode true, this object's path becomes the parent path
        /// plus one node built from its current ID and data-type code, so a 2-node parent path
        /// gives a 3-node path with Count 3. ID should be set before calling, since it is copied
        /// into that node. With or without a new node, each pin then receives this object's full
        /// path with addNode true, the same convention used for this object.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
            if (addNode) {
                CIDNode thisnode = new CIDNode();
                thisnode.ObjectID = ID;
                thisnode.Type = (ushort)Constants.EDataType.CP2GPIOExpanderDeviceProps;
                // A new array is built instead of growing nodes, so the caller's array is left
                // unchanged.
                CIDNode[] nodearray = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload l_Payload;
                for (int x = 0; x < nodes.Length; x++) {
                    nodearray[x] = nodes[x];
                }
                
                // This object's node goes last, making it the deepest entry of its own path.
                nodearray[nodearray.Length - 1] = thisnode;
                LocationID.VersionNumber = 1;
                // Count is stored as a byte, so the cast keeps only the low 8 bits, and a path
                // longer than 255 nodes does not fit.
                LocationID.Count = (byte) nodearray.Length;
                LocationID.IDNode = nodearray;
                // TotalSize is measured by serializing the location after IDNode and Count are
                // set, so it matches the new path.
                LocationID.GetPayloadData(out l_Payload);
                LocationID.TotalSize = l_Payload.Header.PayloadLength;
            }
            // This runs even when addNode is false, passing the existing path down to the pins
            // again.
            foreach (CGPIOPin elem in _GPIOPin) {
                elem.SetLocationNodes(LocationID.IDNode, true);
            }
        }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. With an own path of [A,B], a
        /// request for [A,B] returns this, [A,B,C] is handed to the pins, and [A] or [A,X] returns
        /// null. A shorter request fails the Count test before any node is compared.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid) {
            object obj = null;
            CLocationID locid = LocationID;
            if (locid.Count <= locationid.Count) {
                bool same = true;
                // Only this object's Count nodes are compared, so the requested IDNode array must
                // hold at least that many entries.
                for (int i = 0; i < locid.Count; i++) {
                    if (!locid.IDNode[i].Equals(locationid.IDNode[i])) {
                        same = false;
                        break;
                    }
                }
                if (same) {
                    // A longer path names something below this object, so the search continues
                    // into the pins.
                    if (locationid.Count > locid.Count) {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies obj into this
        /// object with SetValues, returning true only if obj is of this class. On a longer path it
        /// returns the result from the first pin that accepts, and false if none does.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj) {
            bool bRetVal = false;

            CLocationID locid = LocationID;
            if (locid.Count <= locationid.Count) {
                bool same = true;
                for (int i = 0; i < locid.Count; i++) {
                    if (!locid.IDNode[i].Equals(locationid.IDNode[i])) {
                        same = false;
                        break;
                    }
                }
                if (same) {
                    if (locationid.Count > locid.Count) {
                        bRetVal = SetLocalObjectToChild(locationid, obj);
                    } else {
                        // An object of any other type at the exact path is refused, and bRetVal
                        // stays false.
                        if (obj is CCP2GPIOExpanderDeviceProps) {
                            SetValues((CCP2GPIOExpanderDeviceProps)obj);
                            bRetVal = true;
                        }
                    }
                }
            }
            return bRetVal;
        }
        /// <summary>
        /// Resolves the target with GetLocalObject, then reads a property by its numeric key. For
        /// this class the result is boxed from this instance's properties: a string for 0, 108 and
        /// 66149, a uint for 154, a short for 66148 and a ushort for 66150. Unknown keys, unmatched
        /// paths and other target types return null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid) {
            object retval = null;

            object localobj = GetLocalObject(locationid);
            if (localobj != null) {
                if (localobj is CCP2GPIOExpanderDeviceProps) {
                    switch (propertyid) {
                        case 0:
                            retval = Name;
                            break;
                        case 108:
                            retval = SerialNumber;
                            break;
                        case 154:
                            retval = ID;
                            break;
                        case 66148:
                            retval = PLinkOrder;
                            break;
                        case 66149:
                            retval = PLinkDeviceTypeName;
                            break;
                        case 66150:
                            retval = VirtualConnectorIndex;
                            break;
                    }
                } else if (localobj is CGPIOPin) {
                    // The full path and key are passed unchanged, so the pin does its own path
                    // match and key lookup.
                    retval = ((CGPIOPin)localobj).GetValue(locationid, propertyid);
                }
            }
            return retval;
        }
        /// <summary>
        /// Converts value with Convert before assigning through the setter, so conversion
        /// exceptions reach the caller. For key 66148, Convert.ToInt16(40000) overflows, while
        /// 32500 converts and is then clamped to 32000.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) {
            bool bRetVal = false;

            object localobj = GetLocalObject(locationid);
            if (localobj != null) {
                if (localobj is CCP2GPIOExpanderDeviceProps) {
                    switch (propertyid) {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 108:
                            SerialNumber = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 66148:
                            PLinkOrder = Convert.ToInt16(value);
                            break;
                        case 66149:
                            PLinkDeviceTypeName = Convert.ToString(value);
                            break;
                        case 66150:
                            VirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                    }
                    // Set once the target is found, even for an unknown key or a value the setter
                    // drops, so true here does not prove that a value was stored.
                    bRetVal = true;
                } else if (localobj is CGPIOPin) {
                    // For a pin, the result is whatever the pin's own SetValue reports for the
                    // same path and key.
                    bRetVal = ((CGPIOPin)localobj).SetValue(locationid, propertyid, value);
                }
            }
            return bRetVal;
        }
        
        /// <summary>
        /// Accepts any non-null string of 0 to 256 characters. The empty string is valid; a
        /// 257-character string is not.
        /// </summary>
        protected bool IsValidName(string name) {
            bool bRetVal = true;

            if (name == null || name.Length < 0 || name.Length > 256) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Same rule as names, with a 20-character limit: 20 characters pass, 21 fail.
        /// </summary>
        protected bool IsValidSerialNumber(string serialnumber) {
            bool bRetVal = true;

            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts every uint from 0 to UInt32.MaxValue.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool bRetVal = true;

            if (id < 0 || id > UInt32.MaxValue) {
                bRetVal = false;
            } else if ((id % 1) != 0 && id != UInt32.MaxValue) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts 0 to 32000 inclusive, so -1 and 32001 fail. The setter clamps first, so values
        /// arriving through it always pass.
        /// </summary>
        protected bool IsValidPLinkOrder(short plinkorder) {
            bool bRetVal = true;

            if (plinkorder < 0 || plinkorder > 32000) {
                bRetVal = false;
            } else if ((plinkorder % 1) != 0 && plinkorder != 32000) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Non-null and at most 256 characters, the same rule as names.
        /// </summary>
        protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename) {
            bool bRetVal = true;

            if (plinkdevicetypename == null || plinkdevicetypename.Length < 0 || plinkdevicetypename.Length > 256) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts 0 to 5000 inclusive, so 5001 fails here. The setter clamps to 5000 before
        /// calling this.
        /// </summary>
        protected bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex) {
            bool bRetVal = true;

            if (virtualconnectorindex < 0 || virtualconnectorindex > 5000) {
                bRetVal = false;
            } else if ((virtualconnectorindex % 1) != 0 && virtualconnectorindex != 5000) {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals on the stored location instance.
        /// </summary>
        public bool LocationIDEquals(CLocationID other) {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Returns false when the lengths differ. Otherwise it compares pin by pin, with this
        /// object's pins as the receivers, and stops at the first difference. The result is true
        /// only when every pair matches, and the argument must not be null.
        /// </summary>
        public bool GPIOPinEquals(CGPIOPin[] other) {
            bool bRetVal = true;

            if (_GPIOPin.Length != other.Length) {
                return false;
            }
            for (int x =0; x < other.Length; x++) {
                bRetVal = _GPIOPin[x].Equals(other[x]);
                if (!bRetVal) {
                    break;
                }
            }
            return bRetVal;
        }


        /// <summary>
        /// Searches the pins in slot order 0 to 23 and returns the first non-null result, so if two
        /// pins could match, the lower slot wins. Returns null when none match.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
            object t_obj = null;
            if (t_obj == null) {
                for (int index = 0; index < _GPIOPin.Length; index++) {
                    t_obj = _GPIOPin[index].GetLocalObject(locationid);
                    if (t_obj != null) {
                        break;
                    }
                }
            }
            
            return t_obj;
        }
        
        /// <summary>
        /// Offers obj to each pin in slot order and stops at the first that accepts. Returns false
        /// when none does.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
            bool bRetVal = false;

            if (!bRetVal) {
                for (int index = 0; index < _GPIOPin.Length; index++) {
                    bRetVal = _GPIOPin[index].SetLocalObject(locationid, obj);
                    if (bRetVal) {
                        break;
                    }
                }
            }

            return bRetVal;
        }


        /// <summary>
        /// Holds the six plain values. As a struct it lives inline in this object, and its strings
        /// are null until the constructor sets them.
        /// </summary>
        private CCP2GPIOExpanderDeviceProps.SCP2GPIOExpanderDeviceProps _CP2GPIOExpanderDeviceProps;
        /// <summary>
        /// Created at declaration so that SetDefaultValues, called from the constructor, can reset
        /// it.
        /// </summary>
        private RenneMex.CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Exactly 24 slots. The bounds in GetGPIOPin and SetGPIOPin, and the per-slot code in
        /// SetDefaultValues, SetValues, Equals and both payload methods, all assume this count.
        /// </summary>
        private RenneMex.CGPIOPin[] _GPIOPin = new CGPIOPin[24];
        /// <summary>
        /// Gate read by OnPropertyChanged. It is cleared only while SetPayloadData runs with
        /// sendNotifications false.
        /// </summary>
        private Boolean _SendNotification = true;
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when someone is subscribed and notifications are enabled. Setters
        /// called while _SendNotification is false therefore lose their individual events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (PropertyChanged != null && _SendNotification == true) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

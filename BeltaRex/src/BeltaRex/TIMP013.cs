/*
 * Keeps ten byte settings, eight text fields, an ID and a label in one packed struct, and exposes
 * them as properties that clamp or check each write and then raise PropertyChanged. The same
 * values are written into and read back from a fixed-width payload string with C1Packet helpers.
 * They are also written as comma-separated config lines under block number 7, and picked out one
 * at a time for macro strings. Static members give each field a parameter number, a maximum size
 * and a property ID, and the payload and length code use the sizes to keep every field at a fixed
 * offset. GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same order, or
 * reading back shifts every later field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex {
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding bytes
    /// when the struct is marshaled. Inside .NET code it is simply a value held by the class. Its
    /// string fields start out null, which is why the class constructor fills them before anything
    /// reads them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP013BeamformingMicBF {
        /// <summary>
        /// The ten byte fields and eight string fields are, in this order, parameters 1 to 18 of
        /// the static ParameterNumber properties. The payload, config lines and macro switch all
        /// use this same order.
        /// </summary>
        public byte BF_BF_LED;  public byte BF_DIR;  public byte BF_DIR_ENABLE;  public byte BF_BF_MODE;  public byte BF_ZONE_1;  public byte BF_ZONE_2;  public byte BF_ZONE_3;  public byte BF_ZONE_4;  public byte BF_ZONE_5;  public byte BF_ZONE_6;  public string BF_NAME;  public string BF_MUTE_ON;  public string BF_MUTE_OFF;  public string BF_SER_NUMBER;  public string BF_PCB_NUMBER;  public string BF_MDO_VERSION;  public string BF_MC_VERSION;  public string BF_FPGA_VERSION; 
        /// <summary>
        /// ID is never part of the command payload; the config code only uses it in the "7,ID"
        /// prefix of its lines.
        /// </summary>
        public uint ID;
/// <summary>
/// RmrLabel takes part in defaults, copying and Equals, but it appears in no payload, config line
/// or macro string, and its size is left out of the payload length.
/// </summary>
public string RmrLabel;
  };

    /// <summary>
    /// Every public write goes through a property setter, so the same clamp or check applies
    /// whether a value comes from a caller, SetValues, SetDefaultValues or SetEPACommandPayload.
    /// </summary>
    public class CTIMP013BeamformingMicBF
    : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the only storage for all twenty values. The properties read and write its fields
        /// directly, and Equals compares these fields between two instances.
        /// </summary>
        private STIMP013BeamformingMicBF _TIMP013BeamformingMicBF;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing even when handlers are attached;
        /// it starts out true.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// First gives every string field in the struct an empty value so that none is null, then
        /// applies the defaults through the setters. No handler can be attached yet, so these
        /// default writes raise no events.
        /// </summary>
        public CTIMP013BeamformingMicBF() {
            _TIMP013BeamformingMicBF.BF_NAME = string.Empty;
            _TIMP013BeamformingMicBF.BF_MUTE_ON = string.Empty;
            _TIMP013BeamformingMicBF.BF_MUTE_OFF = string.Empty;
            _TIMP013BeamformingMicBF.BF_SER_NUMBER = string.Empty;
            _TIMP013BeamformingMicBF.BF_PCB_NUMBER = string.Empty;
            _TIMP013BeamformingMicBF.BF_MDO_VERSION = string.Empty;
            _TIMP013BeamformingMicBF.BF_MC_VERSION = string.Empty;
            _TIMP013BeamformingMicBF.BF_FPGA_VERSION = string.Empty;
            _TIMP013BeamformingMicBF.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor's own body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies each field of the source through this object's
        /// setters, so the new instance has its own struct. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013BeamformingMicBF(CTIMP013BeamformingMicBF timp013beamformingmicbf)
        : this()  {
            SetValues (timp013beamformingmicbf);
        }

        ~CTIMP013BeamformingMicBF()  {
        }

        /// <summary>
        /// Writes are clamped to 0..2 before the check, so 5 is stored as 2 rather than refused.
        /// PropertyChanged is raised on every write, even when the stored value does not change.
        /// </summary>
        public byte BF_BF_LED {
            get {
                return _TIMP013BeamformingMicBF.BF_BF_LED; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_BF_LED(newValue)) {
                    _TIMP013BeamformingMicBF.BF_BF_LED = newValue;
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }

        /// <summary>
        /// Range 0..7: a write of 200 stores 7, and any value from 0 to 7 is kept as given.
        /// </summary>
        public byte BF_DIR {
            get {
                return _TIMP013BeamformingMicBF.BF_DIR; }
            set {
           byte newValue = value;
          if (newValue > 7)
              newValue = 7;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_DIR(newValue)) {
                    _TIMP013BeamformingMicBF.BF_DIR = newValue;
                    OnPropertyChanged("BF_DIR");
                }
            }
        }

        /// <summary>
        /// Uses the same 0..2 clamp as BF_BF_LED, so 3 is stored as 2.
        /// </summary>
        public byte BF_DIR_ENABLE {
            get {
                return _TIMP013BeamformingMicBF.BF_DIR_ENABLE; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_DIR_ENABLE(newValue)) {
                    _TIMP013BeamformingMicBF.BF_DIR_ENABLE = newValue;
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }

        /// <summary>
        /// This is the only byte setter whose floor is not 0. A write of 0 is raised to 1 and 9 is
        /// lowered to 4, so after any write through this property the field holds 1 to 4.
        /// </summary>
        public byte BF_BF_MODE {
            get {
                return _TIMP013BeamformingMicBF.BF_BF_MODE; }
            set {
           byte newValue = value;
          if (newValue > 4)
              newValue = 4;
          if (newValue < 1)
              newValue = 1;
                if (IsValidBF_BF_MODE(newValue)) {
                    _TIMP013BeamformingMicBF.BF_BF_MODE = newValue;
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }

        /// <summary>
        /// All six zone properties share the 0..2 clamp and notify under their own names. Zone 1 is
        /// parameter 5 and PropertyID 316.
        /// </summary>
        public byte BF_ZONE_1 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_1; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_1(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_1 = newValue;
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }

        /// <summary>
        /// Zone 2 is parameter 6 in the config lines, the macro switch and the payload order.
        /// </summary>
        public byte BF_ZONE_2 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_2; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_2(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_2 = newValue;
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }

        /// <summary>
        /// Zone 3 is parameter 7; writing 1 when it already holds 1 still raises PropertyChanged.
        /// </summary>
        public byte BF_ZONE_3 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_3; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_3(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_3 = newValue;
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }

        /// <summary>
        /// Zone 4 is parameter 8, and its value is read from the payload as the eighth numeric
        /// slot.
        /// </summary>
        public byte BF_ZONE_4 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_4; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_4(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_4 = newValue;
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }

        /// <summary>
        /// Zone 5 is parameter 9; 255 is stored as 2.
        /// </summary>
        public byte BF_ZONE_5 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_5; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_5(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_5 = newValue;
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }

        /// <summary>
        /// Zone 6 is parameter 10 and the last numeric field before the text fields in the payload.
        /// </summary>
        public byte BF_ZONE_6 {
            get {
                return _TIMP013BeamformingMicBF.BF_ZONE_6; }
            set {
           byte newValue = value;
          if (newValue > 2)
              newValue = 2;
          if (newValue < 0)
              newValue = 0;
                if (IsValidBF_ZONE_6(newValue)) {
                    _TIMP013BeamformingMicBF.BF_ZONE_6 = newValue;
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }

        /// <summary>
        /// A null value or a string longer than 65 characters is dropped without notice: the old
        /// value stays and no event is raised. The 65 limit equals BF_NAME_MaxParameterSize, so the
        /// padded payload slot never grows past its width.
        /// </summary>
        public string BF_NAME {
            get {
                return _TIMP013BeamformingMicBF.BF_NAME; }
            set {
           string newValue = value;
                if (IsValidBF_NAME(newValue)) {
                    _TIMP013BeamformingMicBF.BF_NAME = newValue;
                    OnPropertyChanged("BF_NAME");
                }
            }
        }

        /// <summary>
        /// Same rule with a 200-character limit. An empty string is accepted and stored.
        /// </summary>
        public string BF_MUTE_ON {
            get {
                return _TIMP013BeamformingMicBF.BF_MUTE_ON; }
            set {
           string newValue = value;
                if (IsValidBF_MUTE_ON(newValue)) {
                    _TIMP013BeamformingMicBF.BF_MUTE_ON = newValue;
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }

        /// <summary>
        /// Limited to 200 characters like BF_MUTE_ON; a 201-character write leaves the field as it
        /// was.
        /// </summary>
        public string BF_MUTE_OFF {
            get {
                return _TIMP013BeamformingMicBF.BF_MUTE_OFF; }
            set {
           string newValue = value;
                if (IsValidBF_MUTE_OFF(newValue)) {
                    _TIMP013BeamformingMicBF.BF_MUTE_OFF = newValue;
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }

        /// <summary>
        /// Capped at 13 characters, the same width as its payload slot.
        /// </summary>
        public string BF_SER_NUMBER {
            get {
                return _TIMP013BeamformingMicBF.BF_SER_NUMBER; }
            set {
           string newValue = value;
                if (IsValidBF_SER_NUMBER(newValue)) {
                    _TIMP013BeamformingMicBF.BF_SER_NUMBER = newValue;
                    OnPropertyChanged("BF_SER_NUMBER");
                }
            }
        }

        /// <summary>
        /// Also capped at 13 characters, matching BF_PCB_NUMBER_MaxParameterSize.
        /// </summary>
        public string BF_PCB_NUMBER {
            get {
                return _TIMP013BeamformingMicBF.BF_PCB_NUMBER; }
            set {
           string newValue = value;
                if (IsValidBF_PCB_NUMBER(newValue)) {
                    _TIMP013BeamformingMicBF.BF_PCB_NUMBER = newValue;
                    OnPropertyChanged("BF_PCB_NUMBER");
                }
            }
        }

        /// <summary>
        /// Capped at 16 characters, equal to its payload width.
        /// </summary>
        public string BF_MDO_VERSION {
            get {
                return _TIMP013BeamformingMicBF.BF_MDO_VERSION; }
            set {
           string newValue = value;
                if (IsValidBF_MDO_VERSION(newValue)) {
                    _TIMP013BeamformingMicBF.BF_MDO_VERSION = newValue;
                    OnPropertyChanged("BF_MDO_VERSION");
                }
            }
        }

        /// <summary>
        /// Capped at 16 characters like BF_MDO_VERSION.
        /// </summary>
        public string BF_MC_VERSION {
            get {
                return _TIMP013BeamformingMicBF.BF_MC_VERSION; }
            set {
           string newValue = value;
                if (IsValidBF_MC_VERSION(newValue)) {
                    _TIMP013BeamformingMicBF.BF_MC_VERSION = newValue;
                    OnPropertyChanged("BF_MC_VERSION");
                }
            }
        }

        /// <summary>
        /// Capped at 18 characters, the widest of the version fields.
        /// </summary>
        public string BF_FPGA_VERSION {
            get {
                return _TIMP013BeamformingMicBF.BF_FPGA_VERSION; }
            set {
           string newValue = value;
                if (IsValidBF_FPGA_VERSION(newValue)) {
                    _TIMP013BeamformingMicBF.BF_FPGA_VERSION = newValue;
                    OnPropertyChanged("BF_FPGA_VERSION");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are lowered to it, so 4294967295 is stored as 4294967040. ID
        /// also feeds the "7,ID," prefix of the config lines.
        /// </summary>
        public uint ID {
            get {
                return _TIMP013BeamformingMicBF.ID;
            }
            set {
          uint newValue = value;
          if (newValue > 4294967040)
              newValue = 4294967040;
          if (newValue < 0)
              newValue = 0;
                if (IsValidID(newValue)) {
                    _TIMP013BeamformingMicBF.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts up to 255 characters and refuses null. Its 255 limit is unrelated to
        /// RmrLabel_MaxParameterSize, which is 0.
        /// </summary>
        public string RmrLabel {
            get {
                return _TIMP013BeamformingMicBF.RmrLabel;
            }
            set {
          string newValue = value;
                if (IsValidRmrLabel(newValue)) {
                    _TIMP013BeamformingMicBF.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Each field has three fixed values. ParameterNumber is its index in config lines and in
        /// the macro switch, and MaxParameterSize is its payload width. PropertyID runs from 312
        /// for parameter 1 to 329 for parameter 18, which is 311 plus the parameter number.
        /// </summary>
        public static uint BF_BF_LED_ParameterNumber {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Three characters per numeric field. The ten numeric fields together make up 30 of the
        /// 571 reported by GetEPAPayloadLength.
        /// </summary>
        public static uint BF_BF_LED_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_BF_LED_PropertyID {
            get {
                return 312;
            }
        }
        /// <summary>
        /// Parameter 2, the field whose clamp reaches 7 instead of 2.
        /// </summary>
        public static uint BF_DIR_ParameterNumber {
            get {
                return 2;
            }
        }
        public static uint BF_DIR_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_DIR_PropertyID {
            get {
                return 313;
            }
        }
        public static uint BF_DIR_ENABLE_ParameterNumber {
            get {
                return 3;
            }
        }
        public static uint BF_DIR_ENABLE_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_DIR_ENABLE_PropertyID {
            get {
                return 314;
            }
        }
        /// <summary>
        /// Parameter 4, the field with a floor of 1 instead of 0.
        /// </summary>
        public static uint BF_BF_MODE_ParameterNumber {
            get {
                return 4;
            }
        }
        public static uint BF_BF_MODE_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_BF_MODE_PropertyID {
            get {
                return 315;
            }
        }
        public static uint BF_ZONE_1_ParameterNumber {
            get {
                return 5;
            }
        }
        public static uint BF_ZONE_1_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_1_PropertyID {
            get {
                return 316;
            }
        }
        public static uint BF_ZONE_2_ParameterNumber {
            get {
                return 6;
            }
        }
        public static uint BF_ZONE_2_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_2_PropertyID {
            get {
                return 317;
            }
        }
        public static uint BF_ZONE_3_ParameterNumber {
            get {
                return 7;
            }
        }
        public static uint BF_ZONE_3_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_3_PropertyID {
            get {
                return 318;
            }
        }
        public static uint BF_ZONE_4_ParameterNumber {
            get {
                return 8;
            }
        }
        public static uint BF_ZONE_4_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_4_PropertyID {
            get {
                return 319;
            }
        }
        public static uint BF_ZONE_5_ParameterNumber {
            get {
                return 9;
            }
        }
        public static uint BF_ZONE_5_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_5_PropertyID {
            get {
                return 320;
            }
        }
        public static uint BF_ZONE_6_ParameterNumber {
            get {
                return 10;
            }
        }
        public static uint BF_ZONE_6_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static uint BF_ZONE_6_PropertyID {
            get {
                return 321;
            }
        }
        /// <summary>
        /// Parameter 11, the first text field in payload order and in the config lines.
        /// </summary>
        public static uint BF_NAME_ParameterNumber {
            get {
                return 11;
            }
        }
        /// <summary>
        /// 65 is both the payload width and the setter limit of BF_NAME, so the two must change
        /// together.
        /// </summary>
        public static uint BF_NAME_MaxParameterSize {
            get {
                return 65;
            }
        }
        public static uint BF_NAME_PropertyID {
            get {
                return 322;
            }
        }
        public static uint BF_MUTE_ON_ParameterNumber {
            get {
                return 12;
            }
        }
        /// <summary>
        /// 200 here and in IsValidBF_MUTE_ON must stay equal. A longer accepted string would make
        /// PadRight produce a longer slot and shift every later offset that SetEPACommandPayload
        /// reads.
        /// </summary>
        public static uint BF_MUTE_ON_MaxParameterSize {
            get {
                return 200;
            }
        }
        public static uint BF_MUTE_ON_PropertyID {
            get {
                return 323;
            }
        }
        public static uint BF_MUTE_OFF_ParameterNumber {
            get {
                return 13;
            }
        }
        public static uint BF_MUTE_OFF_MaxParameterSize {
            get {
                return 200;
            }
        }
        public static uint BF_MUTE_OFF_PropertyID {
            get {
                return 324;
            }
        }
        public static uint BF_SER_NUMBER_ParameterNumber {
            get {
                return 14;
            }
        }
        /// <summary>
        /// 13 is both the serial slot width and the setter limit.
        /// </summary>
        public static uint BF_SER_NUMBER_MaxParameterSize {
            get {
                return 13;
            }
        }
        public static uint BF_SER_NUMBER_PropertyID {
            get {
                return 325;
            }
        }
        public static uint BF_PCB_NUMBER_ParameterNumber {
            get {
                return 15;
            }
        }
        public static uint BF_PCB_NUMBER_MaxParameterSize {
            get {
                return 13;
            }
        }
        public static uint BF_PCB_NUMBER_PropertyID {
            get {
                return 326;
            }
        }
        public static uint BF_MDO_VERSION_ParameterNumber {
            get {
                return 16;
            }
        }
        public static uint BF_MDO_VERSION_MaxParameterSize {
            get {
                return 16;
            }
        }
        public static uint BF_MDO_VERSION_PropertyID {
            get {
                return 327;
            }
        }
        public static uint BF_MC_VERSION_ParameterNumber {
            get {
                return 17;
            }
        }
        public static uint BF_MC_VERSION_MaxParameterSize {
            get {
                return 16;
            }
        }
        public static uint BF_MC_VERSION_PropertyID {
            get {
                return 328;
            }
        }
        public static uint BF_FPGA_VERSION_ParameterNumber {
            get {
                return 18;
            }
        }
        /// <summary>
        /// 18 characters of payload width for BF_FPGA_VERSION, matching its setter limit.
        /// </summary>
        public static uint BF_FPGA_VERSION_MaxParameterSize {
            get {
                return 18;
            }
        }
        public static uint BF_FPGA_VERSION_PropertyID {
            get {
                return 329;
            }
        }
        /// <summary>
        /// ID and RmrLabel use 0 as both parameter number and size. Neither has a case in the macro
        /// switch, and ID adds 0 to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static uint ID_PropertyID {
            get {
                return 1041;
            }
        }
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        /// <summary>
        /// Resets every field through its setter, so each value passes the clamps and each write
        /// raises PropertyChanged when a handler is attached. Calling this after construction
        /// therefore sends twenty notifications. Text fields become empty, not null.
        /// </summary>
        public virtual void SetDefaultValues() {
            BF_BF_LED = 1;
            BF_DIR = 0;
            BF_DIR_ENABLE = 0;
            BF_BF_MODE = 1;
            BF_ZONE_1 = 1;
            BF_ZONE_2 = 1;
            BF_ZONE_3 = 1;
            BF_ZONE_4 = 1;
            BF_ZONE_5 = 1;
            BF_ZONE_6 = 1;
            BF_NAME = "";
            BF_MUTE_ON = "";
            BF_MUTE_OFF = "";
            BF_SER_NUMBER = "";
            BF_PCB_NUMBER = "";
            BF_MDO_VERSION = "";
            BF_MC_VERSION = "";
            BF_FPGA_VERSION = "";
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Copies field by field through this object's setters, in struct order, raising one
        /// notification per field. The source's values already passed the same clamps and checks,
        /// so each is stored as it is. The source's event handlers and notification flag are not
        /// copied.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicBF timp013beamformingmicbf) {
            BF_BF_LED = timp013beamformingmicbf.BF_BF_LED;
            BF_DIR = timp013beamformingmicbf.BF_DIR;
            BF_DIR_ENABLE = timp013beamformingmicbf.BF_DIR_ENABLE;
            BF_BF_MODE = timp013beamformingmicbf.BF_BF_MODE;
            BF_ZONE_1 = timp013beamformingmicbf.BF_ZONE_1;
            BF_ZONE_2 = timp013beamformingmicbf.BF_ZONE_2;
            BF_ZONE_3 = timp013beamformingmicbf.BF_ZONE_3;
            BF_ZONE_4 = timp013beamformingmicbf.BF_ZONE_4;
            BF_ZONE_5 = timp013beamformingmicbf.BF_ZONE_5;
            BF_ZONE_6 = timp013beamformingmicbf.BF_ZONE_6;
            BF_NAME = timp013beamformingmicbf.BF_NAME;
            BF_MUTE_ON = timp013beamformingmicbf.BF_MUTE_ON;
            BF_MUTE_OFF = timp013beamformingmicbf.BF_MUTE_OFF;
            BF_SER_NUMBER = timp013beamformingmicbf.BF_SER_NUMBER;
            BF_PCB_NUMBER = timp013beamformingmicbf.BF_PCB_NUMBER;
            BF_MDO_VERSION = timp013beamformingmicbf.BF_MDO_VERSION;
            BF_MC_VERSION = timp013beamformingmicbf.BF_MC_VERSION;
            BF_FPGA_VERSION = timp013beamformingmicbf.BF_FPGA_VERSION;
            ID = timp013beamformingmicbf.ID;
            RmrLabel = timp013beamformingmicbf.RmrLabel;
        }

        /// <summary>
        /// True only for another CTIMP013BeamformingMicBF, or a derived object, whose twenty struct
        /// fields all match. Strings compare by content, so two separately built names "A" count as
        /// equal. Handlers and _SendNotification are not compared.
        /// </summary>
        public override bool Equals(object other) {
            return other is CTIMP013BeamformingMicBF &&
               _TIMP013BeamformingMicBF.BF_BF_LED == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_BF_LED
            && _TIMP013BeamformingMicBF.BF_DIR == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_DIR
            && _TIMP013BeamformingMicBF.BF_DIR_ENABLE == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_DIR_ENABLE
            && _TIMP013BeamformingMicBF.BF_BF_MODE == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_BF_MODE
            && _TIMP013BeamformingMicBF.BF_ZONE_1 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_1
            && _TIMP013BeamformingMicBF.BF_ZONE_2 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_2
            && _TIMP013BeamformingMicBF.BF_ZONE_3 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_3
            && _TIMP013BeamformingMicBF.BF_ZONE_4 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_4
            && _TIMP013BeamformingMicBF.BF_ZONE_5 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_5
            && _TIMP013BeamformingMicBF.BF_ZONE_6 == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_ZONE_6
            && _TIMP013BeamformingMicBF.BF_NAME == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_NAME
            && _TIMP013BeamformingMicBF.BF_MUTE_ON == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MUTE_ON
            && _TIMP013BeamformingMicBF.BF_MUTE_OFF == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MUTE_OFF
            && _TIMP013BeamformingMicBF.BF_SER_NUMBER == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_SER_NUMBER
            && _TIMP013BeamformingMicBF.BF_PCB_NUMBER == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_PCB_NUMBER
            && _TIMP013BeamformingMicBF.BF_MDO_VERSION == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MDO_VERSION
            && _TIMP013BeamformingMicBF.BF_MC_VERSION == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_MC_VERSION
            && _TIMP013BeamformingMicBF.BF_FPGA_VERSION == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.BF_FPGA_VERSION
            && _TIMP013BeamformingMicBF.ID == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.ID
            && _TIMP013BeamformingMicBF.RmrLabel == ((CTIMP013BeamformingMicBF)other)._TIMP013BeamformingMicBF.RmrLabel
            ;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return
               IsValidBF_BF_LED(_TIMP013BeamformingMicBF.BF_BF_LED)
            || IsValidBF_DIR(_TIMP013BeamformingMicBF.BF_DIR)
            || IsValidBF_DIR_ENABLE(_TIMP013BeamformingMicBF.BF_DIR_ENABLE)
            || IsValidBF_BF_MODE(_TIMP013BeamformingMicBF.BF_BF_MODE)
            || IsValidBF_ZONE_1(_TIMP013BeamformingMicBF.BF_ZONE_1)
            || IsValidBF_ZONE_2(_TIMP013BeamformingMicBF.BF_ZONE_2)
            || IsValidBF_ZONE_3(_TIMP013BeamformingMicBF.BF_ZONE_3)
            || IsValidBF_ZONE_4(_TIMP013BeamformingMicBF.BF_ZONE_4)
            || IsValidBF_ZONE_5(_TIMP013BeamformingMicBF.BF_ZONE_5)
            || IsValidBF_ZONE_6(_TIMP013BeamformingMicBF.BF_ZONE_6)
            || IsValidBF_NAME(_TIMP013BeamformingMicBF.BF_NAME)
            || IsValidBF_MUTE_ON(_TIMP013BeamformingMicBF.BF_MUTE_ON)
            || IsValidBF_MUTE_OFF(_TIMP013BeamformingMicBF.BF_MUTE_OFF)
            || IsValidBF_SER_NUMBER(_TIMP013BeamformingMicBF.BF_SER_NUMBER)
            || IsValidBF_PCB_NUMBER(_TIMP013BeamformingMicBF.BF_PCB_NUMBER)
            || IsValidBF_MDO_VERSION(_TIMP013BeamformingMicBF.BF_MDO_VERSION)
            || IsValidBF_MC_VERSION(_TIMP013BeamformingMicBF.BF_MC_VERSION)
            || IsValidBF_FPGA_VERSION(_TIMP013BeamformingMicBF.BF_FPGA_VERSION)
            || IsValidID(_TIMP013BeamformingMicBF.ID)
            || IsValidRmrLabel(_TIMP013BeamformingMicBF.RmrLabel)
            ;
        }

        /// <summary>
        /// Builds the prefix "7,ID," and hands it to the overload. With ID 12 the prefix is
        /// "7,12,". Lines are appended, so configString keeps whatever it held before.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},",		   (ushort)7, ID); 
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one line for each of parameters 1 to 13. Each line holds configBeginning, the
        /// atomic type, the parameter number and the value, and ends with CRLF. With ID 5 and
        /// BF_BF_LED 1, the first line is "T,5,T,1,1\r\n", where T is
        /// (ushort)7. Parameters 14 to 18 (serial, PCB and versions) are not
        /// written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Each line uses the same configBeginning, so all thirteen lines carry the same block
            // number and ID.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6, BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)8, BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)9, BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)10, BF_ZONE_6);
            // The three text fields are inserted as they are, with no quoting or escaping, so a
            // comma or line break inside BF_NAME, BF_MUTE_ON or BF_MUTE_OFF ends up inside its
            // line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)11, BF_NAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)12, BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)13, BF_MUTE_OFF);
        }

        /// <summary>
        /// Replaces configString instead of appending to it. With ID 12 it becomes "7,12", without
        /// the trailing comma that the line prefix has.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }
        /// <summary>
        /// Sets macrostring only when subBlockNumber is 7 and parameterNumber is 1 to 18; for any
        /// other pair it is left as passed in. The result is "prefix,value": prefix "M", parameter
        /// 4 and BF_BF_MODE 3 give "M,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string delimMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
             if (subBlockNumber == (ushort)7) {
                // The case numbers match the ParameterNumber properties, so 11 yields BF_NAME and
                // 18 yields BF_FPGA_VERSION; 0, the number of ID and RmrLabel, matches no case.
                switch(parameterNumber) {
                    case 1: macrostring = string.Format("{0},{1}", prefix, BF_BF_LED);
                        break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, BF_DIR);
                        break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, BF_DIR_ENABLE);
                        break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, BF_BF_MODE);
                        break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1);
                        break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2);
                        break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3);
                        break;
                    case 8: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4);
                        break;
                    case 9: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5);
                        break;
                    case 10: macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6);
                        break;
                    case 11: macrostring = string.Format("{0},{1}", prefix, BF_NAME);
                        break;
                    case 12: macrostring = string.Format("{0},{1}", prefix, BF_MUTE_ON);
                        break;
                    case 13: macrostring = string.Format("{0},{1}", prefix, BF_MUTE_OFF);
                        break;
                    case 14: macrostring = string.Format("{0},{1}", prefix, BF_SER_NUMBER);
                        break;
                    case 15: macrostring = string.Format("{0},{1}", prefix, BF_PCB_NUMBER);
                        break;
                    case 16: macrostring = string.Format("{0},{1}", prefix, BF_MDO_VERSION);
                        break;
                    case 17: macrostring = string.Format("{0},{1}", prefix, BF_MC_VERSION);
                        break;
                    case 18: macrostring = string.Format("{0},{1}", prefix, BF_FPGA_VERSION);
                        break;
               }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the eighteen fields plus ID: 10 × 3 + 65 + 200 + 200 + 13 +
        /// 13 + 16 + 16 + 18 + 0 = 571, so payloadLength becomes "571". RmrLabel's size is not in
        /// the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint payloadLengthValue = BF_BF_LED_MaxParameterSize + BF_DIR_MaxParameterSize + BF_DIR_ENABLE_MaxParameterSize + BF_BF_MODE_MaxParameterSize + BF_ZONE_1_MaxParameterSize + BF_ZONE_2_MaxParameterSize + BF_ZONE_3_MaxParameterSize + BF_ZONE_4_MaxParameterSize + BF_ZONE_5_MaxParameterSize + BF_ZONE_6_MaxParameterSize + BF_NAME_MaxParameterSize + BF_MUTE_ON_MaxParameterSize + BF_MUTE_OFF_MaxParameterSize + BF_SER_NUMBER_MaxParameterSize + BF_PCB_NUMBER_MaxParameterSize + BF_MDO_VERSION_MaxParameterSize + BF_MC_VERSION_MaxParameterSize + BF_FPGA_VERSION_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Appends to payload instead of replacing it, so pass an empty string to get a fresh
        /// payload. Numeric fields go through C1Packet with their MaxParameterSize and the digit
        /// count of the value: for 2 the count is 1. Text fields are padded with NUL to their
        /// widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // Fields are appended in parameter order 1 to 18. SetEPACommandPayload reads them back
            // in exactly this order, so both lists must change together.
            payload += C1Packet.ConvertNumberToString(BF_BF_LED, CTIMP013BeamformingMicBF.BF_BF_LED_MaxParameterSize, BF_BF_LED.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR, CTIMP013BeamformingMicBF.BF_DIR_MaxParameterSize, BF_DIR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_DIR_ENABLE, CTIMP013BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize, BF_DIR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_BF_MODE, CTIMP013BeamformingMicBF.BF_BF_MODE_MaxParameterSize, BF_BF_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_1, CTIMP013BeamformingMicBF.BF_ZONE_1_MaxParameterSize, BF_ZONE_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_2, CTIMP013BeamformingMicBF.BF_ZONE_2_MaxParameterSize, BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_3, CTIMP013BeamformingMicBF.BF_ZONE_3_MaxParameterSize, BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_4, CTIMP013BeamformingMicBF.BF_ZONE_4_MaxParameterSize, BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_5, CTIMP013BeamformingMicBF.BF_ZONE_5_MaxParameterSize, BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BF_ZONE_6, CTIMP013BeamformingMicBF.BF_ZONE_6_MaxParameterSize, BF_ZONE_6.ToString().Length);
            // PadRight only lengthens a string. Because the setters cap BF_NAME at 65 characters,
            // this slot is always exactly 65 characters long. The text fields are never null here,
            // since the constructor and setters keep them non-null.
            payload += BF_NAME.PadRight((int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize, '\0');
            payload += BF_MUTE_ON.PadRight((int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize, '\0');
            payload += BF_MUTE_OFF.PadRight((int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize, '\0');
            // The serial, PCB and three version strings fill slots of 13, 13, 16, 16 and 18
            // characters, which ends the payload.
            payload += BF_SER_NUMBER.PadRight((int)CTIMP013BeamformingMicBF.BF_SER_NUMBER_MaxParameterSize, '\0');
            payload += BF_PCB_NUMBER.PadRight((int)CTIMP013BeamformingMicBF.BF_PCB_NUMBER_MaxParameterSize, '\0');
            payload += BF_MDO_VERSION.PadRight((int)CTIMP013BeamformingMicBF.BF_MDO_VERSION_MaxParameterSize, '\0');
            payload += BF_MC_VERSION.PadRight((int)CTIMP013BeamformingMicBF.BF_MC_VERSION_MaxParameterSize, '\0');
            payload += BF_FPGA_VERSION.PadRight((int)CTIMP013BeamformingMicBF.BF_FPGA_VERSION_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields at a running offset that starts at 0, in the order GetEPACommandPayload
        /// writes them. Each value goes through its setter, so numbers are clamped and each field
        /// raises PropertyChanged. ID and RmrLabel are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int startPosition = 0;
            // Convert.ToByte throws OverflowException for a number above 255 or below 0. Fields
            // already assigned keep their new values and later ones are not read. Values from 0 to
            // 255 are then clamped by the setter, so a 9 read for BF_DIR stores 7.
            BF_BF_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_BF_LED_MaxParameterSize));
            BF_DIR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_DIR_MaxParameterSize));
            BF_DIR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_DIR_ENABLE_MaxParameterSize));
            BF_BF_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_BF_MODE_MaxParameterSize));
            BF_ZONE_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_1_MaxParameterSize));
            BF_ZONE_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_2_MaxParameterSize));
            BF_ZONE_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_3_MaxParameterSize));
            BF_ZONE_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_4_MaxParameterSize));
            BF_ZONE_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_5_MaxParameterSize));
            BF_ZONE_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, CTIMP013BeamformingMicBF.BF_ZONE_6_MaxParameterSize));
            // From here the offset is moved by hand. Substring throws ArgumentOutOfRangeException
            // if the payload ends before the 65-character slot does. Trim('\0') removes NULs from
            // both ends, so "AB" followed by 63 NULs becomes "AB".
            BF_NAME = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_NAME_MaxParameterSize;
            // If the numeric part left the offset at p, BF_MUTE_ON is read from p + 65 through p +
            // 264.
            BF_MUTE_ON = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_MUTE_ON_MaxParameterSize;
            BF_MUTE_OFF = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_MUTE_OFF_MaxParameterSize;
            // The serial, PCB and version slots follow at 13, 13, 16, 16 and 18 characters,
            // matching the widths written by GetEPACommandPayload.
            BF_SER_NUMBER = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_SER_NUMBER_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_SER_NUMBER_MaxParameterSize;
            BF_PCB_NUMBER = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_PCB_NUMBER_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_PCB_NUMBER_MaxParameterSize;
            BF_MDO_VERSION = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_MDO_VERSION_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_MDO_VERSION_MaxParameterSize;
            BF_MC_VERSION = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_MC_VERSION_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_MC_VERSION_MaxParameterSize;
            BF_FPGA_VERSION = payload.Substring(startPosition, (int)CTIMP013BeamformingMicBF.BF_FPGA_VERSION_MaxParameterSize).Trim('\0');
            startPosition += (int)CTIMP013BeamformingMicBF.BF_FPGA_VERSION_MaxParameterSize;
        }

        /// <summary>
        /// Range check 0..2, the same bounds the BF_BF_LED setter clamps to before calling it.
        /// </summary>
        protected bool IsValidBF_BF_LED(byte bf_bf_led) {
            bool result = true;
            if (bf_bf_led < 0 || bf_bf_led > 2) {
                result = false;
            } else if (bf_bf_led%1 != 0 && bf_bf_led != 2) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range check 0..7, matching the BF_DIR clamp.
        /// </summary>
        protected bool IsValidBF_DIR(byte bf_dir) {
            bool result = true;
            if (bf_dir < 0 || bf_dir > 7) {
                result = false;
            } else if (bf_dir%1 != 0 && bf_dir != 7) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_DIR_ENABLE(byte bf_dir_enable) {
            bool result = true;
            if (bf_dir_enable < 0 || bf_dir_enable > 2) {
                result = false;
            } else if (bf_dir_enable%1 != 0 && bf_dir_enable != 2) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Range check 1..4. A 0 fails here, but the BF_BF_MODE setter raises 0 to 1 before calling
        /// this.
        /// </summary>
        protected bool IsValidBF_BF_MODE(byte bf_bf_mode) {
            bool result = true;
            if (bf_bf_mode < 1 || bf_bf_mode > 4) {
                result = false;
            } else if ((bf_bf_mode - 1)%1 != 0 && bf_bf_mode != 4) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// All six zone checks use the same 0..2 bounds as the zone setters.
        /// </summary>
        protected bool IsValidBF_ZONE_1(byte bf_zone_1) {
            bool result = true;
            if (bf_zone_1 < 0 || bf_zone_1 > 2) {
                result = false;
            } else if (bf_zone_1%1 != 0 && bf_zone_1 != 2) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_ZONE_2(byte bf_zone_2) {
            bool result = true;
            if (bf_zone_2 < 0 || bf_zone_2 > 2) {
                result = false;
            } else if (bf_zone_2%1 != 0 && bf_zone_2 != 2) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_ZONE_3(byte bf_zone_3) {
            bool result = true;
            if (bf_zone_3 < 0 || bf_zone_3 > 2) {
                result = false;
            } else if (bf_zone_3%1 != 0 && bf_zone_3 != 2) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_ZONE_4(byte bf_zone_4) {
            bool result = true;
            if (bf_zone_4 < 0 || bf_zone_4 > 2) {
                result = false;
            } else if (bf_zone_4%1 != 0 && bf_zone_4 != 2) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_ZONE_5(byte bf_zone_5) {
            bool result = true;
            if (bf_zone_5 < 0 || bf_zone_5 > 2) {
                result = false;
            } else if (bf_zone_5%1 != 0 && bf_zone_5 != 2) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_ZONE_6(byte bf_zone_6) {
            bool result = true;
            if (bf_zone_6 < 0 || bf_zone_6 > 2) {
                result = false;
            } else if (bf_zone_6%1 != 0 && bf_zone_6 != 2) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 65 characters fail. The empty string passes, and it is the value
        /// the defaults use.
        /// </summary>
        protected bool IsValidBF_NAME(string bf_name) {
            bool result = true;
            if (bf_name == null || bf_name.Length < 0 || bf_name.Length > 65) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 200 characters fail; the same limit applies to BF_MUTE_OFF.
        /// </summary>
        protected bool IsValidBF_MUTE_ON(string bf_mute_on) {
            bool result = true;
            if (bf_mute_on == null || bf_mute_on.Length < 0 || bf_mute_on.Length > 200) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_MUTE_OFF(string bf_mute_off) {
            bool result = true;
            if (bf_mute_off == null || bf_mute_off.Length < 0 || bf_mute_off.Length > 200) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 13 characters fail; BF_PCB_NUMBER uses the same limit.
        /// </summary>
        protected bool IsValidBF_SER_NUMBER(string bf_ser_number) {
            bool result = true;
            if (bf_ser_number == null || bf_ser_number.Length < 0 || bf_ser_number.Length > 13) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_PCB_NUMBER(string bf_pcb_number) {
            bool result = true;
            if (bf_pcb_number == null || bf_pcb_number.Length < 0 || bf_pcb_number.Length > 13) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 16 characters fail, as for BF_MC_VERSION.
        /// </summary>
        protected bool IsValidBF_MDO_VERSION(string bf_mdo_version) {
            bool result = true;
            if (bf_mdo_version == null || bf_mdo_version.Length < 0 || bf_mdo_version.Length > 16) {
                result = false;
            }
            return result;
        }

        protected bool IsValidBF_MC_VERSION(string bf_mc_version) {
            bool result = true;
            if (bf_mc_version == null || bf_mc_version.Length < 0 || bf_mc_version.Length > 16) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 18 characters fail.
        /// </summary>
        protected bool IsValidBF_FPGA_VERSION(string bf_fpga_version) {
            bool result = true;
            if (bf_fpga_version == null || bf_fpga_version.Length < 0 || bf_fpga_version.Length > 18) {
                result = false;
            }
            return result;
        }
 
        /// <summary>
        /// Accepts 0 to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool result = true;
            if (id < 0 || id > 4294967040) {
                result = false;
            } else if (id%1 != 0 && id != 4294967040) {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Null and anything over 255 characters fail.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool result = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                result = false;
            }
            return result;
        }
		
	/// <summary>
	/// Handlers run synchronously, on the thread that performed the property write.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter calls this after storing the value and passes the property name, so a
        /// handler that reads the property sees the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // No event is raised when there are no subscribers or when _SendNotification is false.
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged (this, new PropertyChangedEventArgs(name));
            }
        }
    }

}

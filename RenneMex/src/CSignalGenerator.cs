using System;
using System.ComponentModel;

namespace RenneMex {
	public class CSignalGenerator : IRRoomRObj, INotifyPropertyChanged {
		//local struct to hold all the values
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SSignalGenerator {
			/// <summary>
			/// The trailing numbers are the sizes each field takes in the payload, not in this
			/// struct. "16 (float)" means a float written into a 16-byte slot.
			/// </summary>
			public decimal Frequency; //16	(float)
			public byte SignalGeneratorType; //1	(byte)
			public ushort SweepRate; //2	(uint16)
			public byte SweepRepeat; //1	(byte)
			public uint ID; //4	(uint32)
			public byte Enable; //1	(byte)
			/// <summary>
			/// A size of 0 means FutureData has no fixed size. It is written as a nested payload of
			/// variable length.
			/// </summary>
			public byte[] FutureData; //0	(byte[])
			public uint FutureDataLength; //4	(uint32)
			public ushort SweepEndFrequency; //2	(uint16)
			public ushort SweepIncrementFrequency; //2	(uint16)
			public ushort SweepStartFrequency; //2	(uint16)
			public decimal Amplitude; //16	(float)			
		}
		//local variable to hold all the values of this object
		private SSignalGenerator _SignalGenerator = new SSignalGenerator();

		/// <summary>
		/// This path of id nodes addresses this object in GetLocalObject and SetLocalObject.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

		//local variable to not send events on first payload set
		private bool _SendNotification = true;

		public CSignalGenerator() {
			// The default length is 0, so this starts with an empty array. SetDefaultValues then
			// sets FutureData and its length again.
			_SignalGenerator.FutureDataLength = FutureDataLength_Default;
			_SignalGenerator.FutureData = new byte[_SignalGenerator.FutureDataLength];

			//set the default values
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first. Every field is then overwritten from the source through the
		/// setters, so a null source throws.
		/// </summary>
		public CSignalGenerator(CSignalGenerator signalgenerator)
			: this() {
			//Set all values to the field data type values
			SetValues(signalgenerator);
		}
		~CSignalGenerator() {
		}

		public decimal Frequency { //Frequency will set the frequency level.
			get {
				return _SignalGenerator.Frequency;
			}
			// Out-of-range values are clamped to Min or Max. After that, a value that fails the
			// IsValid check is dropped. No exception is thrown, no event fires, and the previous
			// value stays. The same pattern holds for every numeric setter below.
			set { //range check
                if (value > Frequency_Max) {
                    value = Frequency_Max;
                }
                if (value < Frequency_Min) {
                    value = Frequency_Min;
                }
				if (IsValidFrequency(value)) {
					_SignalGenerator.Frequency = value;
					OnPropertyChanged("Frequency");
				}
			}
		}

		public byte SignalGeneratorType { //SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine.
			get {
				return _SignalGenerator.SignalGeneratorType;
			}
			set { //range check
                if (value > SignalGeneratorType_Max) {
                    value = SignalGeneratorType_Max;
                }
                if (value < SignalGeneratorType_Min) {
                    value = SignalGeneratorType_Min;
                }
				if (IsValidSignalGeneratorType(value)) {
					_SignalGenerator.SignalGeneratorType = value;
					OnPropertyChanged("SignalGeneratorType");
				}
			}
		}

		public ushort SweepRate { //SweepRate will set the rate in which the tone of the signal generator will increment during the sweep in ms.
			get {
				return _SignalGenerator.SweepRate;
			}
			set { //range check
                if (value > SweepRate_Max) {
                    value = SweepRate_Max;
                }
                if (value < SweepRate_Min) {
                    value = SweepRate_Min;
                }
				if (IsValidSweepRate(value)) {
					_SignalGenerator.SweepRate = value;
					OnPropertyChanged("SweepRate");
				}
			}
		}

		public byte SweepRepeat { //SweepRepeat will state whether the sweep is to repeat. 0 = repeat off, 1 = repeat on.
			get {
				return _SignalGenerator.SweepRepeat;
			}
			set { //range check
                if (value > SweepRepeat_Max) {
                    value = SweepRepeat_Max;
                }
                if (value < SweepRepeat_Min) {
                    value = SweepRepeat_Min;
                }
				if (IsValidSweepRepeat(value)) {
					_SignalGenerator.SweepRepeat = value;
					OnPropertyChanged("SweepRepeat");
				}
			}
		}

		public uint ID { //ID is a value that will uniquely identify an object.
			get {
				return _SignalGenerator.ID;
			}
			set { //range check
                if (value > ID_Max) {
                    value = ID_Max;
                }
                if (value < ID_Min) {
                    value = ID_Min;
                }
				if (IsValidID(value)) {
					_SignalGenerator.ID = value;
					OnPropertyChanged("ID");
				}
			}
		}

		public byte Enable { //Enable will state whether or not to Enable the item.
			get {
				return _SignalGenerator.Enable;
			}
			set { //range check
                if (value > Enable_Max) {
                    value = Enable_Max;
                }
                if (value < Enable_Min) {
                    value = Enable_Min;
                }
				if (IsValidEnable(value)) {
					_SignalGenerator.Enable = value;
					OnPropertyChanged("Enable");
				}
			}
		}

		public byte[] FutureData { //FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
			get {
				return _SignalGenerator.FutureData;
			}
			set {
                if (IsValidFutureData(value)) {
					_SignalGenerator.FutureData = value;
					OnPropertyChanged("FutureData");
				}
			}
		}

		public uint FutureDataLength { //FutureDataLength is the length of the data that is contained within FutureData.
			get {
				return _SignalGenerator.FutureDataLength;
			}
			set { //range check
                if (value > FutureDataLength_Max) {
                    value = FutureDataLength_Max;
                }
                if (value < FutureDataLength_Min) {
                    value = FutureDataLength_Min;
                }
				if (IsValidFutureDataLength(value)) {
					_SignalGenerator.FutureDataLength = value;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}

		public ushort SweepEndFrequency { //SweepEndFrequency will set the frequency in which to end the sweep of the signal generator.
			get {
				return _SignalGenerator.SweepEndFrequency;
			}
			set { //range check
                if (value > SweepEndFrequency_Max) {
                    value = SweepEndFrequency_Max;
                }
                if (value < SweepEndFrequency_Min) {
                    value = SweepEndFrequency_Min;
                }
				if (IsValidSweepEndFrequency(value)) {
					_SignalGenerator.SweepEndFrequency = value;
					OnPropertyChanged("SweepEndFrequency");
				}
			}
		}

		public ushort SweepIncrementFrequency { //SweepIncrementFrequency will set the incremental steps the sweep of the signal generator will make.
			get {
				return _SignalGenerator.SweepIncrementFrequency;
			}
			set { //range check
                if (value > SweepIncrementFrequency_Max) {
                    value = SweepIncrementFrequency_Max;
                }
                if (value < SweepIncrementFrequency_Min) {
                    value = SweepIncrementFrequency_Min;
                }
				if (IsValidSweepIncrementFrequency(value)) {
					_SignalGenerator.SweepIncrementFrequency = value;
					OnPropertyChanged("SweepIncrementFrequency");
				}
			}
		}

		public ushort SweepStartFrequency { //SweepStartFrequency will set the frequency in which to start the sweep of the signal generator.
			get {
				return _SignalGenerator.SweepStartFrequency;
			}
			set { //range check
                if (value > SweepStartFrequency_Max) {
                    value = SweepStartFrequency_Max;
                }
                if (value < SweepStartFrequency_Min) {
                    value = SweepStartFrequency_Min;
                }
				if (IsValidSweepStartFrequency(value)) {
					_SignalGenerator.SweepStartFrequency = value;
					OnPropertyChanged("SweepStartFrequency");
				}
			}
		}

		public decimal Amplitude {
			get {
				return _SignalGenerator.Amplitude;
			}
			set { //range check
                if (value > Amplitude_Max) {
                    value = Amplitude_Max;
                }
                if (value < Amplitude_Min) {
                    value = Amplitude_Min;
                }
				if (IsValidAmplitude(value)) {
					_SignalGenerator.Amplitude = value;
					OnPropertyChanged("Amplitude");
				}
			}
		}

		public CLocationID LocationID {
			get {
				return _LocationID;
			}
			set {
				// This stores the caller's reference as is. No validation is done and no change
				// event is raised.
				_LocationID = value;
			}
		}

		//static function to support the static property UI
		public static decimal Frequency_Max	{
			get {
				return 20000;
			}
		}
		public static decimal Frequency_Min	{
			get {
				return 20.000M;
			}
		}
		public static decimal Frequency_Default	{
			get {
				return 1000;
			}
		}
		public static decimal Frequency_Increment {
			get {
				return 0.010M;
			}
		}
		public static byte Frequency_Precision {
			get {
                return 2;
			}
		}
		public static bool Frequency_ReadOnly {
			get {
				return false;
			}
		}
		public static uint Frequency_ArrayCount {
			get {
				return 0;
			}
		}
		public static string Frequency_Description {
			get {
				return "Frequency will set the frequency level.";
			}
		}
		/// <summary>
		/// Property ids are the numbers GetValue and SetValue switch on. Changing one here without
		/// changing its case label breaks lookup by number.
		/// </summary>
		public static uint Frequency_PropertyID {
			get {
				return 29;
			}
		}
		//static function to support the static property UI
		public static byte SignalGeneratorType_Max	{
			get {
				// Valid types run from 1 to 5 in steps of 1. Any byte above 5 is clamped to 5, and
				// 0 is clamped to 1.
				return 5;
			}
		}
		public static byte SignalGeneratorType_Min	{
			get {
				return 1;
			}
		}
		public static byte SignalGeneratorType_Default	{
			get {
				return 1;
			}
		}
		public static byte SignalGeneratorType_Increment {
			get {
				return 1;
			}
		}
		public static byte SignalGeneratorType_Precision {
			get {
                return 1;
			}
		}
		public static bool SignalGeneratorType_ReadOnly {
			get {
				return false;
			}
		}
		public static uint SignalGeneratorType_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SignalGeneratorType_Description {
			get {
				return "SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine.";
			}
		}
		public static uint SignalGeneratorType_PropertyID {
			get {
				return 80;
			}
		}
		//static function to support the static property UI
		public static ushort SweepRate_Max	{
			get {
				return 20000;
			}
		}
		public static ushort SweepRate_Min	{
			get {
				return 10;
			}
		}
		public static ushort SweepRate_Default	{
			get {
				// The default equals Min, so it is on-step and passes validation.
				return 10;
			}
		}
		public static ushort SweepRate_Increment {
			get {
				return 100;
			}
		}
		public static byte SweepRate_Precision {
			get {
                return 1;
			}
		}
		public static bool SweepRate_ReadOnly {
			get {
				return false;
			}
		}
		public static uint SweepRate_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SweepRate_Description {
			get {
				return "SweepRate will set the rate in which the tone of the signal generator will increment during the sweep in ms.";
			}
		}
		public static uint SweepRate_PropertyID {
			get {
				return 82;
			}
		}
		//static function to support the static property UI
		public static byte SweepRepeat_Max	{
			get {
				return 1;
			}
		}
		public static byte SweepRepeat_Min	{
			get {
				return 0;
			}
		}
		public static byte SweepRepeat_Default	{
			get {
				return 0;
			}
		}
		public static byte SweepRepeat_Increment {
			get {
				return 1;
			}
		}
		public static byte SweepRepeat_Precision {
			get {
                return 1;
			}
		}
		public static bool SweepRepeat_ReadOnly {
			get {
				return false;
			}
		}
		public static uint SweepRepeat_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SweepRepeat_Description {
			get {
				return "SweepRepeat will state whether the sweep is to repeat. 0 = repeat off, 1 = repeat on.";
			}
		}
		public static uint SweepRepeat_PropertyID {
			get {
				return 83;
			}
		}
		//static function to support the static property UI
		public static uint ID_Max	{
			get {
				return 0xFFFFFFFF;
			}
		}
		public static uint ID_Min	{
			get {
				return 0x00000000;
			}
		}
		public static uint ID_Default	{
			get {
				return 0x00000000;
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
		public static uint ID_PropertyID {
			get {
				return 154;
			}
		}
		//static function to support the static property UI
		public static byte Enable_Max	{
			get {
				// Enable accepts 0, 1 or 2. Larger values are clamped to 2.
				return 2;
			}
		}
		public static byte Enable_Min	{
			get {
				return 0;
			}
		}
		public static byte Enable_Default	{
			get {
				return 0;
			}
		}
		public static byte Enable_Increment {
			get {
				return 1;
			}
		}
		public static byte Enable_Precision {
			get {
                return 1;
			}
		}
		public static bool Enable_ReadOnly {
			get {
				return false;
			}
		}
		public static uint Enable_ArrayCount {
			get {
				return 0;
			}
		}
		public static string Enable_Description {
			get {
				return "Enable will state whether or not to Enable the item.";
			}
		}
		public static uint Enable_PropertyID {
			get {
				return 178;
			}
		}
		//static function to support the static property UI
		public static uint FutureData_Max	{
			get {
				return 0x01400000;
			}
		}
		public static uint FutureData_Min	{
			get {
				return 0x00000000;
			}
		}
		public static uint FutureData_Default	{
			get {
				return 0x00000000;
			}
		}
		public static uint FutureData_Increment {
			get {
				return 1;
			}
		}
		public static byte FutureData_Precision {
			get {
                return 1;
			}
		}
		public static bool FutureData_ReadOnly {
			get {
				return false;
			}
		}
		public static uint FutureData_ArrayCount {
			get {
				return 0;
			}
		}
		public static string FutureData_Description {
			get {
				return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
			}
		}
		public static uint FutureData_PropertyID {
			get {
				return 203;
			}
		}
		//static function to support the static property UI
		public static uint FutureDataLength_Max	{
			get {
				return 0x01400000;
			}
		}
		public static uint FutureDataLength_Min	{
			get {
				return 0x00000000;
			}
		}
		public static uint FutureDataLength_Default	{
			get {
				return 0x00000000;
			}
		}
		public static uint FutureDataLength_Increment {
			get {
				return 1;
			}
		}
		public static byte FutureDataLength_Precision {
			get {
                return 1;
			}
		}
		public static bool FutureDataLength_ReadOnly {
			get {
				return false;
			}
		}
		public static uint FutureDataLength_ArrayCount {
			get {
				return 0;
			}
		}
		public static string FutureDataLength_Description {
			get {
				return "FutureDataLength is the length of the data that is contained within FutureData.";
			}
		}
		public static uint FutureDataLength_PropertyID {
			get {
				return 204;
			}
		}
		//static function to support the static property UI
		public static ushort SweepEndFrequency_Max	{
			get {
				return 20000;
			}
		}
		public static ushort SweepEndFrequency_Min	{
			get {
				return 20;
			}
		}
		public static ushort SweepEndFrequency_Default	{
			get {
				// The default of 0 is below Min, so SetDefaultValues ends up clamping it to 20.
				return 0;
			}
		}
		public static ushort SweepEndFrequency_Increment {
			get {
				return 1;
			}
		}
		public static byte SweepEndFrequency_Precision {
			get {
                return 1;
			}
		}
		public static bool SweepEndFrequency_ReadOnly {
			get {
				return false;
			}
		}
		public static uint SweepEndFrequency_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SweepEndFrequency_Description {
			get {
				return "SweepEndFrequency will set the frequency in which to end the sweep of the signal generator.";
			}
		}
		public static uint SweepEndFrequency_PropertyID {
			get {
				return 65609;
			}
		}
		//static function to support the static property UI
		public static ushort SweepIncrementFrequency_Max	{
			get {
				return 20000;
			}
		}
		public static ushort SweepIncrementFrequency_Min	{
			get {
				return 1;
			}
		}
		public static ushort SweepIncrementFrequency_Default	{
			get {
				// The default of 0 is below Min, so it is clamped to 1 when defaults are applied.
				return 0;
			}
		}
		public static ushort SweepIncrementFrequency_Increment {
			get {
				return 1;
			}
		}
		public static byte SweepIncrementFrequency_Precision {
			get {
                return 1;
			}
		}
		public static bool SweepIncrementFrequency_ReadOnly {
			get {
				return false;
			}
		}
		public static uint SweepIncrementFrequency_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SweepIncrementFrequency_Description {
			get {
				return "SweepIncrementFrequency will set the incremental steps the sweep of the signal generator will make.";
			}
		}
		public static uint SweepIncrementFrequency_PropertyID {
			get {
				return 65610;
			}
		}
		//static function to support the static property UI
		public static ushort SweepStartFrequency_Max	{
			get {
				return 20000;
			}
		}
		public static ushort SweepStartFrequency_Min	{
			get {
				return 20;
			}
		}
		public static ushort SweepStartFrequency_Default	{
			get {
				// The default of 0 is clamped to 20 when defaults are applied.
				return 0;
			}
		}
		public static ushort SweepStartFrequency_Increment {
			get {
				return 1;
			}
		}
		public static byte SweepStartFrequency_Precision {
			get {
                return 1;
			}
		}
		public static bool SweepStartFrequency_ReadOnly {
			// This flag is read only by the property UI. The setter and SetValue still accept
			// writes.
			get {
				return true;
			}
		}
		public static uint SweepStartFrequency_ArrayCount {
			get {
				return 0;
			}
		}
		public static string SweepStartFrequency_Description {
			get {
				return "SweepStartFrequency will set the frequency in which to start the sweep of the signal generator.";
			}
		}
		public static uint SweepStartFrequency_PropertyID {
			get {
				return 65611;
			}
		}
		//static function to support the static property UI
		public static decimal Amplitude_Max	{
			get {
				return 20;
			}
		}
		public static decimal Amplitude_Min	{
			get {
				return -60;
			}
		}
		public static decimal Amplitude_Default	{
			get {
				return 0;
			}
		}
		public static decimal Amplitude_Increment {
			get {
				return 1;
			}
		}
		public static byte Amplitude_Precision {
			get {
                return 2;
			}
		}
		public static bool Amplitude_ReadOnly {
			get {
				return false;
			}
		}
		public static uint Amplitude_ArrayCount {
			get {
				return 0;
			}
		}
		public static string Amplitude_Description {
			get {
				return "";
			}
		}
		public static uint Amplitude_PropertyID {
			get {
				return 66129;
			}
		}

		public virtual void SetDefaultValues() {
			Frequency = Frequency_Default; //set -- Frequency will set the frequency level.
			SignalGeneratorType = SignalGeneratorType_Default; //set -- SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine.
			SweepRate = SweepRate_Default; //set -- SweepRate will set the rate in which the tone of the signal generator will increment during the sweep in ms.
			SweepRepeat = SweepRepeat_Default; //set -- SweepRepeat will state whether the sweep is to repeat. 0 = repeat off, 1 = repeat on.
			ID = ID_Default; //set -- ID is a value that will uniquely identify an object.
			Enable = Enable_Default; //set -- Enable will state whether or not to Enable the item.
			// An empty array always passes the length check, whatever FutureDataLength currently
			// holds.
			FutureData = new byte[0]; //set -- FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
			FutureDataLength = FutureDataLength_Default; //set -- FutureDataLength is the length of the data that is contained within FutureData.
			SweepEndFrequency = SweepEndFrequency_Default; //set -- SweepEndFrequency will set the frequency in which to end the sweep of the signal generator.
			SweepIncrementFrequency = SweepIncrementFrequency_Default; //set -- SweepIncrementFrequency will set the incremental steps the sweep of the signal generator will make.
			SweepStartFrequency = SweepStartFrequency_Default; //set -- SweepStartFrequency will set the frequency in which to start the sweep of the signal generator.
			Amplitude = Amplitude_Default;
			// The LocationID instance is reset in place, not replaced.
			LocationID.SetDefaultValues();
		}

		//set the values of this object to the passed in object's values
		public void SetValues(CSignalGenerator signalgenerator) {
			Frequency = signalgenerator.Frequency; //set -- Frequency will set the frequency level.
			SignalGeneratorType = signalgenerator.SignalGeneratorType; //set -- SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine.
			SweepRate = signalgenerator.SweepRate; //set -- SweepRate will set the rate in which the tone of the signal generator will increment during the sweep in ms.
			SweepRepeat = signalgenerator.SweepRepeat; //set -- SweepRepeat will state whether the sweep is to repeat. 0 = repeat off, 1 = repeat on.
			ID = signalgenerator.ID; //set -- ID is a value that will uniquely identify an object.
			Enable = signalgenerator.Enable; //set -- Enable will state whether or not to Enable the item.
			// This writes the field directly, skipping the FutureData setter. The length check
			// would otherwise compare against this object's old FutureDataLength, which is still
			// unchanged at this point. The bytes are copied into a new array, so the two objects
			// never share it.
			_SignalGenerator.FutureData = new byte[signalgenerator.FutureData.Length];
			signalgenerator.FutureData.CopyTo(FutureData, 0);
			FutureDataLength = signalgenerator.FutureDataLength; //set -- FutureDataLength is the length of the data that is contained within FutureData.
			SweepEndFrequency = signalgenerator.SweepEndFrequency; //set -- SweepEndFrequency will set the frequency in which to end the sweep of the signal generator.
			SweepIncrementFrequency = signalgenerator.SweepIncrementFrequency; //set -- SweepIncrementFrequency will set the incremental steps the sweep of the signal generator will make.
			SweepStartFrequency = signalgenerator.SweepStartFrequency; //set -- SweepStartFrequency will set the frequency in which to start the sweep of the signal generator.
			Amplitude = signalgenerator.Amplitude;
			// A new CLocationID is built from the source's, so the two generators never share a
			// location instance.
			LocationID = new CLocationID(signalgenerator.LocationID);
		}

        //override the Equals() from Object
        public override bool Equals(object other) {
			// FutureData bytes are not compared. Only FutureDataLength is, so two objects with
			// equal lengths but different extension bytes count as equal.
			return (other is CSignalGenerator &&
				_SignalGenerator.Frequency == ((CSignalGenerator)other)._SignalGenerator.Frequency &&
				_SignalGenerator.SignalGeneratorType == ((CSignalGenerator)other)._SignalGenerator.SignalGeneratorType &&
				_SignalGenerator.SweepRate == ((CSignalGenerator)other)._SignalGenerator.SweepRate &&
				_SignalGenerator.SweepRepeat == ((CSignalGenerator)other)._SignalGenerator.SweepRepeat &&
				_SignalGenerator.ID == ((CSignalGenerator)other)._SignalGenerator.ID &&
				_SignalGenerator.Enable == ((CSignalGenerator)other)._SignalGenerator.Enable &&
				_SignalGenerator.FutureDataLength == ((CSignalGenerator)other)._SignalGenerator.FutureDataLength &&
				_SignalGenerator.SweepEndFrequency == ((CSignalGenerator)other)._SignalGenerator.SweepEndFrequency &&
				_SignalGenerator.SweepIncrementFrequency == ((CSignalGenerator)other)._SignalGenerator.SweepIncrementFrequency &&
				_SignalGenerator.SweepStartFrequency == ((CSignalGenerator)other)._SignalGenerator.SweepStartFrequency &&
				_SignalGenerator.Amplitude == ((CSignalGenerator)other)._SignalGenerator.Amplitude &&
				_LocationID.Equals(((CSignalGenerator)other)._LocationID));
		}
		//override the GetHashCode() from Object
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		//method to check if this object has any valid values
		public virtual bool IsValid() {
			return (IsValidFrequency(_SignalGenerator.Frequency) ||
				IsValidSignalGeneratorType(_SignalGenerator.SignalGeneratorType) ||
				IsValidSweepRate(_SignalGenerator.SweepRate) ||
				IsValidSweepRepeat(_SignalGenerator.SweepRepeat) ||
				IsValidID(_SignalGenerator.ID) ||
				IsValidEnable(_SignalGenerator.Enable) ||
				IsValidFutureData(_SignalGenerator.FutureData) ||
				IsValidFutureDataLength(_SignalGenerator.FutureDataLength) ||
				IsValidSweepEndFrequency(_SignalGenerator.SweepEndFrequency) ||
				IsValidSweepIncrementFrequency(_SignalGenerator.SweepIncrementFrequency) ||
				IsValidSweepStartFrequency(_SignalGenerator.SweepStartFrequency) ||
				IsValidAmplitude(_SignalGenerator.Amplitude) );
		}

		//get the data from this object in the payload form
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool returnvalue = true;
			// Type 27 is the code that SetPayloadData accepts and that SetLocationNodes stamps on
			// this object's node.
			C1Packet.InitPayload(out payload, 27, 7);
			try {
				C1Packet.SPayload tempFutureData;
				//build child temp payloads
				C1Packet.InitPayload(out tempFutureData, 9, 1);
				tempFutureData.Payload = _SignalGenerator.FutureData;
				//calculate the payload length for the child
				C1Packet.CalculatePayloadLength(ref tempFutureData);

				C1Packet.SPayload tempLocationID;
				_LocationID.GetPayloadData(out tempLocationID);

				//create the local payload (ignore the id, version and length)
				UInt32 curIndex = 0;
				// The fixed fields total 51 bytes: 16+1+2+1+4+1+4+2+2+2+16. The two child payload
				// lengths are added to that. These sizes must match the curIndex steps below and
				// the reads in SetPayloadData.
				UInt32 payloadlength = (UInt32)( //size of all the variables in the payload
					16/*Frequency*/+
					1/*SignalGeneratorType*/+
					2/*SweepRate*/+
					1/*SweepRepeat*/+
					4/*ID*/+
					1/*Enable*/+
					tempFutureData.Header.PayloadLength/*FutureData*/+
					4/*FutureDataLength*/+
					2/*SweepEndFrequency*/+
					2/*SweepIncrementFrequency*/+
					2/*SweepStartFrequency*/+
					16/*Amplitude*/+
					tempLocationID.Header.PayloadLength/*LocationID*/ );
				payload.Payload = new byte[payloadlength];

                // Only the first four bytes of this 16-byte slot hold the value, written as a
                // float. The other twelve stay zero because the array is freshly allocated.
                // Decimal precision beyond a float's roughly seven significant digits is lost on
                // the wire.
                BitConverter.GetBytes((float)_SignalGenerator.Frequency).CopyTo(payload.Payload, curIndex);
				// The index advances by the full 16-byte slot, not by the 4 bytes written. This
				// keeps the layout that SetPayloadData reads.
				curIndex += 16;
				payload.Payload[curIndex++] = _SignalGenerator.SignalGeneratorType;
				BitConverter.GetBytes(_SignalGenerator.SweepRate).CopyTo(payload.Payload, curIndex);
				curIndex += 2;
				payload.Payload[curIndex++] = _SignalGenerator.SweepRepeat;
				BitConverter.GetBytes(_SignalGenerator.ID).CopyTo(payload.Payload, curIndex);
				curIndex += 4;
				payload.Payload[curIndex++] = _SignalGenerator.Enable;
				C1Packet.PayloadToByteArray(tempFutureData).CopyTo(payload.Payload, curIndex);
				// This advances by the same child PayloadLength that was counted into
				// payloadlength above. The two figures must stay in step, or Amplitude and
				// LocationID land at the wrong offsets.
				curIndex += tempFutureData.Header.PayloadLength;
				BitConverter.GetBytes(_SignalGenerator.FutureDataLength).CopyTo(payload.Payload, curIndex);
				curIndex += 4;
				BitConverter.GetBytes(_SignalGenerator.SweepEndFrequency).CopyTo(payload.Payload, curIndex);
				curIndex += 2;
				BitConverter.GetBytes(_SignalGenerator.SweepIncrementFrequency).CopyTo(payload.Payload, curIndex);
				curIndex += 2;
				BitConverter.GetBytes(_SignalGenerator.SweepStartFrequency).CopyTo(payload.Payload, curIndex);
				curIndex += 2;
                BitConverter.GetBytes((float)_SignalGenerator.Amplitude).CopyTo(payload.Payload, curIndex);
				curIndex += 16;
				C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload, curIndex);
				curIndex += tempLocationID.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch {
				returnvalue = false;
			}
			return returnvalue;
		}
		//set the data for this object in the payload form
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool returnvalue = true;
			// A payload of any other type is rejected without touching a single field.
			if (payload.Header.PayloadType == 27) {
				try {
					// While notifications are off, each setter below stays silent. A single
					// "SignalGenerator" event is raised once all fields are read.
					if (!sendNotifications) {
						_SendNotification = false;
					}
					UInt32 curIndex = 0;
					 //---use range checking in the data get---
					Frequency = (Decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex); // Frequency will set the frequency level.
					curIndex += 16;
					SignalGeneratorType = payload.Payload[curIndex++]; //SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine.
					SweepRate = BitConverter.ToUInt16(payload.Payload, (int)curIndex); //SweepRate will set the rate in which the tone of the signal generator will increment during the sweep in ms.
					curIndex += 2;
					SweepRepeat = payload.Payload[curIndex++]; //SweepRepeat will state whether the sweep is to repeat. 0 = repeat off, 1 = repeat on.
					//Don't copy over the ID if this is a copy
					if (!isCopy) {
						ID = BitConverter.ToUInt32(payload.Payload, (int)curIndex); //ID is a value that will uniquely identify an object.
					}
					curIndex += 4;
					Enable = payload.Payload[curIndex++]; //Enable will state whether or not to Enable the item.
					C1Packet.SPayload tempFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref curIndex);
					// FutureDataLength is raised to the array's length before FutureData is
					// assigned, because IsValidFutureData rejects any array longer than the stored
					// length. With the old length of 0, a 12-byte block would be dropped silently.
					// Keep this order.
					FutureDataLength = (UInt32)tempFutureData.Payload.Length; //don't forget to save the length
					FutureData = tempFutureData.Payload;
					// The length is read again, this time from the four bytes on the wire. Those
					// bytes replace the value set two lines above and may differ from the array's
					// real length.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)curIndex); //FutureDataLength is the length of the data that is contained within FutureData.
					curIndex += 4;
					SweepEndFrequency = BitConverter.ToUInt16(payload.Payload, (int)curIndex); //SweepEndFrequency will set the frequency in which to end the sweep of the signal generator.
					curIndex += 2;
					SweepIncrementFrequency = BitConverter.ToUInt16(payload.Payload, (int)curIndex); //SweepIncrementFrequency will set the incremental steps the sweep of the signal generator will make.
					curIndex += 2;
					SweepStartFrequency = BitConverter.ToUInt16(payload.Payload, (int)curIndex); //SweepStartFrequency will set the frequency in which to start the sweep of the signal generator.
					curIndex += 2;
					Amplitude = (Decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
					curIndex += 16;
					C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref curIndex);
					// With isCopy set, the LocationID bytes are still consumed, but this object's
					// location is left as it was.
					if (!isCopy) {
						LocationID.SetPayloadData(tempLocationID, isCopy, sendNotifications);
					}
					// Notifications are turned back on here, or in the catch when parsing throws
					// before reaching this line.
					if (!sendNotifications) {
						_SendNotification = true;
						OnPropertyChanged("SignalGenerator");
					}
				}
				catch {
					_SendNotification = true;
					returnvalue = false;
				}
			}
			else {
				returnvalue = false;
			}
			return returnvalue;
		}

		//method to set the Location list
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
			// When addNode is false, the location is left unchanged and the nodes argument is not
			// used.
			if (addNode) { //only add to the end of the chain if requested
				CIDNode tempnode = new CIDNode();
				tempnode.ObjectID = ID;
				// This is the same type code that GetPayloadData writes for this object.
				tempnode.Type = 27; //set the local type
				//add the node to the end
				CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++) {
					tempnodes[i] = nodes[i];
				}
				tempnodes[tempnodes.Length - 1] = tempnode;

				//recalculate the LocationID information
				LocationID.VersionNumber = 0x01;
				// The byte cast keeps only the low 8 bits, so a chain of 256 nodes would store a
				// Count of 0.
				LocationID.Count = (byte)(tempnodes.Length); //set the number of id nodes
				LocationID.IDNode = tempnodes;
				C1Packet.SPayload tempLocationID;
				// The serialized size is measured only after Count and IDNode are set, so
				// TotalSize reflects the new chain.
				LocationID.GetPayloadData(out tempLocationID);
				LocationID.TotalSize = tempLocationID.Header.PayloadLength; //set the total size of this information when serialized
			}
		}

		//method to get the specified child if made from another member function
		//if an object is returned it is a copy, not an original
		public virtual object GetLocalObject(CLocationID locationid) {
			object returnvalue = null;
			//check that it is for me
			CLocationID tempID = LocationID; //save the value to prevent time lag changes
			// The stored path must be a prefix of the requested one. A shorter request never
			// matches and returns null.
			if (tempID.Count <= locationid.Count) {
				bool temp = true;
				for (UInt16 i=0;i<tempID.Count;i++) {
					if (!tempID.IDNode[i].Equals(locationid.IDNode[i])) {
						temp = false;
						break;
					}
				}
				if (temp) {
					//get the child object and return it
					if (locationid.Count>tempID.Count) {
						// A longer path is handed to the child lookup, which returns null at this
						// level.
						returnvalue = GetLocalObjectFromChild(locationid);
					}
					else {
						// This returns this instance itself, not a copy, so changes made through
						// the result affect this object.
						returnvalue = this;
					}
				}
			}
			return returnvalue;
		}

		//method to set the local object with a new value if made from another member function
		public virtual bool SetLocalObject(CLocationID locationid, object obj) {
			bool returnvalue = false;
			//check that it is for me
			CLocationID tempID = LocationID; //save the value to prevent time lag changes
			if (tempID.Count <= locationid.Count) {
				bool temp = true;
				for (UInt16 i = 0; i < tempID.Count; i++) {
					if (!tempID.IDNode[i].Equals(locationid.IDNode[i])) {
						temp = false;
						break;
					}
				}
				if (temp) {
					//set the child object and return the results
					if (locationid.Count > tempID.Count) {
						// A longer path goes to the child setter, which returns false at this
						// level.
						returnvalue = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CSignalGenerator) {
						SetValues((CSignalGenerator)obj);
						returnvalue = true;
					}
				}
			}
			return returnvalue;
		}

		//method to get a value from a specified object
		//if a value type is returned it is a copy, not an original
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid) {
			object returnvalue = null;
			// A mismatched path yields null for every property id, as does an unknown id.
			object temp = GetLocalObject(locationid);
			//check that it is for me
			if ((temp != null) && (temp is CSignalGenerator)) {
				// The case labels must match the *_PropertyID values declared above.
				switch (propertyid) {
					case 29: returnvalue = Frequency; break;
					case 80: returnvalue = SignalGeneratorType; break;
					case 82: returnvalue = SweepRate; break;
					case 83: returnvalue = SweepRepeat; break;
					case 154: returnvalue = ID; break;
					case 178: returnvalue = Enable; break;
					// This returns the live array, not a copy, so writes to it change this object
					// without raising an event.
					case 203: returnvalue = FutureData; break;
					case 204: returnvalue = FutureDataLength; break;
					case 65609: returnvalue = SweepEndFrequency; break;
					case 65610: returnvalue = SweepIncrementFrequency; break;
					case 65611: returnvalue = SweepStartFrequency; break;
					case 66129: returnvalue = Amplitude; break;
					default: break;
				}
			}
			return returnvalue;
		}

		//method to set a value in a specified object
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value) {
			bool returnvalue = false;
			object temp = GetLocalObject(locationid);
			//check that it is for me
			if ((temp != null) && temp is CSignalGenerator) {
				switch (propertyid) {
					case 29: Frequency = Convert.ToDecimal(value); break;
					case 80: SignalGeneratorType = Convert.ToByte(value); break;
					case 82: SweepRate = Convert.ToUInt16(value); break;
					case 83: SweepRepeat = Convert.ToByte(value); break;
					case 154: ID = Convert.ToUInt32(value); break;
					case 178: Enable = Convert.ToByte(value); break;
					case 203: FutureData = (byte[])value; break;
					case 204: FutureDataLength = Convert.ToUInt32(value); break;
					case 65609: SweepEndFrequency = Convert.ToUInt16(value); break;
					case 65610: SweepIncrementFrequency = Convert.ToUInt16(value); break;
					case 65611: SweepStartFrequency = Convert.ToUInt16(value); break;
					case 66129: Amplitude = Convert.ToDecimal(value); break;
					default: break;
				}
				// A true result means only that the path matched. An unknown property id, or a
				// value the setter clamps or drops, still returns true. A value that Convert
				// cannot fit, such as 70000 for a ushort, throws OverflowException here uncaught.
				// A FutureData value that is not a byte[] throws InvalidCastException.
				returnvalue = true;
			}
			return returnvalue;
		}

		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidFrequency(decimal frequency) {
			bool returnvalue = true;
			// Scaling by 1000 lets the 0.010 increment be tested as an integer step of 10. For
			// example, 1000.015 becomes 1000015, and 1000015 % 10 = 5, so it is rejected.
			// Convert.ToInt64 rounds to the nearest integer first, so 1000.0154 is treated as
			// 1000015.
			if ((Convert.ToInt64(frequency*1000) < Convert.ToInt64(Frequency_Min*1000)) || (Convert.ToInt64(frequency*1000) > Convert.ToInt64(Frequency_Max*1000))) {
				returnvalue = false;
			}
			else if (((Convert.ToInt64(frequency*1000) % Convert.ToInt64(Frequency_Increment*1000)) != 0) && (frequency != Frequency_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSignalGeneratorType(byte signalgeneratortype) {
			bool returnvalue = true;
			if ((signalgeneratortype < SignalGeneratorType_Min) || (signalgeneratortype > SignalGeneratorType_Max)) {
				returnvalue = false;
			}
			else if (((signalgeneratortype-SignalGeneratorType_Min) % SignalGeneratorType_Increment != 0) && (signalgeneratortype != SignalGeneratorType_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSweepRate(ushort sweeprate) {
			bool returnvalue = true;
			if ((sweeprate < SweepRate_Min) || (sweeprate > SweepRate_Max)) {
				returnvalue = false;
			}
			else if (((sweeprate-SweepRate_Min) % SweepRate_Increment != 0) && (sweeprate != SweepRate_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSweepRepeat(byte sweeprepeat) {
			bool returnvalue = true;
			if ((sweeprepeat < SweepRepeat_Min) || (sweeprepeat > SweepRepeat_Max)) {
				returnvalue = false;
			}
			else if (((sweeprepeat-SweepRepeat_Min) % SweepRepeat_Increment != 0) && (sweeprepeat != SweepRepeat_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidID(uint id) {
			bool returnvalue = true;
			if ((id < ID_Min) || (id > ID_Max)) {
				returnvalue = false;
			}
			else if (((id-ID_Min) % ID_Increment != 0) && (id != ID_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidEnable(byte enable) {
			bool returnvalue = true;
			if ((enable < Enable_Min) || (enable > Enable_Max)) {
				returnvalue = false;
			}
			else if (((enable-Enable_Min) % Enable_Increment != 0) && (enable != Enable_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check that the length is in range
		protected bool IsValidFutureData(byte[] futuredata) {
			bool returnvalue = true;
			// The array may not be longer than the FutureDataLength already stored. Callers must
			// set the length first, as SetPayloadData does. A null array throws here, so it throws
			// from the FutureData setter too.
			if (futuredata.Length>_SignalGenerator.FutureDataLength || futuredata.Length>FutureDataLength_Max){
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidFutureDataLength(uint futuredatalength) {
			bool returnvalue = true;
			if ((futuredatalength < FutureDataLength_Min) || (futuredatalength > FutureDataLength_Max)) {
				returnvalue = false;
			}
			else if (((futuredatalength-FutureDataLength_Min) % FutureDataLength_Increment != 0) && (futuredatalength != FutureDataLength_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSweepEndFrequency(ushort sweependfrequency) {
			bool returnvalue = true;
			if ((sweependfrequency < SweepEndFrequency_Min) || (sweependfrequency > SweepEndFrequency_Max)) {
				returnvalue = false;
			}
			else if (((sweependfrequency-SweepEndFrequency_Min) % SweepEndFrequency_Increment != 0) && (sweependfrequency != SweepEndFrequency_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSweepIncrementFrequency(ushort sweepincrementfrequency) {
			bool returnvalue = true;
			if ((sweepincrementfrequency < SweepIncrementFrequency_Min) || (sweepincrementfrequency > SweepIncrementFrequency_Max)) {
				returnvalue = false;
			}
			else if (((sweepincrementfrequency-SweepIncrementFrequency_Min) % SweepIncrementFrequency_Increment != 0) && (sweepincrementfrequency != SweepIncrementFrequency_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidSweepStartFrequency(ushort sweepstartfrequency) {
			bool returnvalue = true;
			if ((sweepstartfrequency < SweepStartFrequency_Min) || (sweepstartfrequency > SweepStartFrequency_Max)) {
				returnvalue = false;
			}
			else if (((sweepstartfrequency-SweepStartFrequency_Min) % SweepStartFrequency_Increment != 0) && (sweepstartfrequency != SweepStartFrequency_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}
		//function to check if in range and is divisible by Increment with no remainder
		protected bool IsValidAmplitude(decimal amplitude) {
			bool returnvalue = true;
			if ((amplitude < Amplitude_Min) || (amplitude > Amplitude_Max)) {
				returnvalue = false;
			}
			else if ((((int)amplitude-Amplitude_Min) % Amplitude_Increment != 0) && ((int)amplitude != Amplitude_Max)) { 
				returnvalue = false;
			}
			return returnvalue;
		}

		//method to check if the local object (or a child object) has the same location id
		public bool LocationIDEquals(CLocationID other) {
			// This compares only the location, not the settings.
			return _LocationID.Equals(other);
		}
		//method to get the specified child if made from another member function
		//if an object is returned it is a copy, not an original
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
			//This is the lowest level, there are no children
			return null;
		}
		//method to set the local object with a new value if made from another member function
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
			//This is the lowest level, there are no children
			return false;
		}

		//declare the event prototype type to derive from INotifyPropertyChanged 
		public virtual event PropertyChangedEventHandler PropertyChanged;
		//protected function to fire this event 
		protected virtual void OnPropertyChanged(string name) {
			//check to see if there is a subscriber to the event 
			if ((PropertyChanged != null) && (_SendNotification)) {
				//fire the event 
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

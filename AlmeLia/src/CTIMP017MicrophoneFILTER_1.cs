/*
 * Holds one filter's eight settings in a private struct and exposes each through a property that
 * normalizes and validates before storing. Numeric setters clamp the incoming value to the static
 * Min and Max bounds, then call the matching IsValid method; only when that passes is the struct
 * field written and OnPropertyChanged raised with the property's name, so a rejected value leaves
 * the old one in place with no event. String setters skip clamping and only check length. Both
 * constructors end with every field written through these setters.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public partial class CTIMP017MicrophoneFILTER_1 : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017MicrophoneFILTER_1
		{
			public byte FILTER_1_TYPE;
			public decimal FILTER_1_FCY;
			public decimal FILTER_1_GAIN;
			public decimal FILTER_1_BW;
			public byte FILTER_1_ENABLE;
			public string FILTER_1_ALL;
			public uint ID;
			public string Label;
		}
		/// <summary>
		/// Single copy of every setting; because it is a struct held in a field, the setters'
		/// assignments change it in place, and Equals and the payload methods read it directly
		/// instead of using the getters.
		/// </summary>
		private STIMP017MicrophoneFILTER_1 _TIMP017MicrophoneFILTER_1;
	    /// <summary>
	    /// Gate read by OnPropertyChanged; SetPayloadData clears it while loading many fields and
	    /// sets it again afterwards, also when loading fails.
	    /// </summary>
	    private bool _SendNotification = true;
		public CTIMP017MicrophoneFILTER_1()
		{
			// The struct's string fields start as null; these assignments make them non-null
			// before SetDefaultValues writes them again through the setters.
			this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL = string.Empty;
			this._TIMP017MicrophoneFILTER_1.Label = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() applies the defaults first, then SetValues reassigns each value through the
		/// setters, so copied values are clamped and validated again; a null argument throws inside
		/// SetValues.
		/// </summary>
		public CTIMP017MicrophoneFILTER_1(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1) : this()
		{
            SetValues(timp017microphonefilter_1);
        }
	    ~CTIMP017MicrophoneFILTER_1()
	    {
	    }
		/// <summary>
		/// Example: assigning 12 is clamped to FILTER_1_TYPE_Max, 11, which passes validation and
		/// is stored.
		/// </summary>
		public byte FILTER_1_TYPE { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE; } set {byte tempFILTER_1_TYPE = value; if (tempFILTER_1_TYPE > FILTER_1_TYPE_Max) { tempFILTER_1_TYPE = FILTER_1_TYPE_Max; } if (tempFILTER_1_TYPE < FILTER_1_TYPE_Min) { tempFILTER_1_TYPE = FILTER_1_TYPE_Min;}if (IsValidFILTER_1_TYPE(tempFILTER_1_TYPE)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE = tempFILTER_1_TYPE; OnPropertyChanged("FILTER_1_TYPE"); } } }
		/// <summary>
		/// Example: 25000 is clamped to 20000 and stored, but 1000.005 stays in range and then
		/// fails the 0.01 step check, so the old value is kept and no event fires.
		/// </summary>
		public decimal FILTER_1_FCY { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_FCY; } set {decimal tempFILTER_1_FCY = value; if (tempFILTER_1_FCY > FILTER_1_FCY_Max) { tempFILTER_1_FCY = FILTER_1_FCY_Max; } if (tempFILTER_1_FCY < FILTER_1_FCY_Min) { tempFILTER_1_FCY = FILTER_1_FCY_Min;}if (IsValidFILTER_1_FCY(tempFILTER_1_FCY)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_FCY = tempFILTER_1_FCY; OnPropertyChanged("FILTER_1_FCY"); } } }
		public decimal FILTER_1_GAIN { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN; } set {decimal tempFILTER_1_GAIN = value; if (tempFILTER_1_GAIN > FILTER_1_GAIN_Max) { tempFILTER_1_GAIN = FILTER_1_GAIN_Max; } if (tempFILTER_1_GAIN < FILTER_1_GAIN_Min) { tempFILTER_1_GAIN = FILTER_1_GAIN_Min;}if (IsValidFILTER_1_GAIN(tempFILTER_1_GAIN)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN = tempFILTER_1_GAIN; OnPropertyChanged("FILTER_1_GAIN"); } } }
		public decimal FILTER_1_BW { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_BW; } set {decimal tempFILTER_1_BW = value; if (tempFILTER_1_BW > FILTER_1_BW_Max) { tempFILTER_1_BW = FILTER_1_BW_Max; } if (tempFILTER_1_BW < FILTER_1_BW_Min) { tempFILTER_1_BW = FILTER_1_BW_Min;}if (IsValidFILTER_1_BW(tempFILTER_1_BW)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_BW = tempFILTER_1_BW; OnPropertyChanged("FILTER_1_BW"); } } }
		public byte FILTER_1_ENABLE { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE; } set {byte tempFILTER_1_ENABLE = value; if (tempFILTER_1_ENABLE > FILTER_1_ENABLE_Max) { tempFILTER_1_ENABLE = FILTER_1_ENABLE_Max; } if (tempFILTER_1_ENABLE < FILTER_1_ENABLE_Min) { tempFILTER_1_ENABLE = FILTER_1_ENABLE_Min;}if (IsValidFILTER_1_ENABLE(tempFILTER_1_ENABLE)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE = tempFILTER_1_ENABLE; OnPropertyChanged("FILTER_1_ENABLE"); } } }
		/// <summary>
		/// Null or text longer than 3 characters is rejected outright and the previous text stays.
		/// </summary>
		public string FILTER_1_ALL { get { return this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL; } set {string tempFILTER_1_ALL = value; if (IsValidFILTER_1_ALL(tempFILTER_1_ALL)) { this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL = tempFILTER_1_ALL; OnPropertyChanged("FILTER_1_ALL"); } } }
		public uint ID { get { return this._TIMP017MicrophoneFILTER_1.ID; } set {uint tempID = value; if (tempID > ID_Max) { tempID = ID_Max; } if (tempID < ID_Min) { tempID = ID_Min;}if (IsValidID(tempID)) { this._TIMP017MicrophoneFILTER_1.ID = tempID; OnPropertyChanged("ID"); } } }
		public string Label { get { return this._TIMP017MicrophoneFILTER_1.Label; } set {string tempLabel = value; if (IsValidLabel(tempLabel)) { this._TIMP017MicrophoneFILTER_1.Label = tempLabel; OnPropertyChanged("Label"); } } }
	}
}

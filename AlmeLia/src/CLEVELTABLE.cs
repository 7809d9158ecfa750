/*
 * Holds one level-table record of numeric, text, ID and label fields, and moves it between several
 * forms: property access with change events, a binary packet payload, comma-separated config and
 * macro lines, and a fixed-width command string. Every field is kept in one private struct, and
 * every write, including defaults, copies and decoding, goes through the property setters. The
 * numeric setters clamp a value to its static Min/Max and then keep it only if it passes its
 * IsValid check; the string setters only check. The static members give per-field limits, step
 * sizes, descriptions, parameter numbers and sizes for callers to look up. SetPayloadData can turn
 * change events off while decoding and then raise one combined event.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    //LEVELTABLE Class
    public class CLEVELTABLE : INotifyPropertyChanged
    {
        /// <summary>
        /// Private storage for every field value; the properties and validators read and write this
        /// struct, and Equals compares these fields directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SLEVELTABLE
        {
            //Field Member Variables
            public decimal LEVELTABLE_TOV;
            public decimal LEVELTABLE_TN;
            public decimal LEVELTABLE_NE;
            public decimal LEVELTABLE_PVL;
            public string LEVELTABLE_PV;
            public decimal LEVELTABLE_MSGL;
            public string LEVELTABLE_MSG;
            public uint ID;
            public string Label;
        }
        /// <summary>
        /// The single copy of the record's state, changed through the setters or by a payload
        /// decoder calling those setters.
        /// </summary>
        private SLEVELTABLE _LEVELTABLE;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it to batch a decode
        /// and sets it back on both its success and failure paths.
        /// </summary>
        bool _SendNotification = true;

        //LEVELTABLE Constructors
        public CLEVELTABLE()
        {
            //Initialize only strings
            _LEVELTABLE.LEVELTABLE_PV = String.Empty;
            _LEVELTABLE.LEVELTABLE_MSG = String.Empty;
            _LEVELTABLE.Label = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so every copied
        /// value is clamped and validated again; the source must not be null, or SetValues throws.
        /// </summary>
        public CLEVELTABLE(CLEVELTABLE leveltable) : this()
        {
            SetValues(leveltable);
        }

        //Destructor
        ~CLEVELTABLE()
        {
        }
        //Field Member Get, Get Minimum, Get Maximum Methods
        public decimal LEVELTABLE_TOV
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_TOV;
            }
            set
            {
				// Steps are clamp, then validate: 20000 becomes 9999 and is stored, but 1.005
				// stays in range, fails the 0.01 step check and is dropped without an error,
				// leaving the old value and raising no event.
				decimal local = value;
				if(local > LEVELTABLE_TOV_Max)
					local = LEVELTABLE_TOV_Max;
				if(local < LEVELTABLE_TOV_Min)
					local = LEVELTABLE_TOV_Min;
				if(IsValidLEVELTABLE_TOV(local))
                {
                    _LEVELTABLE.LEVELTABLE_TOV = local;
                    OnPropertyChanged("LEVELTABLE_TOV");
                }
            }
        }
        public decimal LEVELTABLE_TN
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_TN;
            }
            set
            {
				decimal local = value;
				if(local > LEVELTABLE_TN_Max)
					local = LEVELTABLE_TN_Max;
				if(local < LEVELTABLE_TN_Min)
					local = LEVELTABLE_TN_Min;
				if(IsValidLEVELTABLE_TN(local))
                {
                    _LEVELTABLE.LEVELTABLE_TN = local;
                    OnPropertyChanged("LEVELTABLE_TN");
                }
            }
        }
        public decimal LEVELTABLE_NE
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_NE;
            }
            set
            {
				decimal local = value;
				if(local > LEVELTABLE_NE_Max)
					local = LEVELTABLE_NE_Max;
				if(local < LEVELTABLE_NE_Min)
					local = LEVELTABLE_NE_Min;
				if(IsValidLEVELTABLE_NE(local))
                {
                    _LEVELTABLE.LEVELTABLE_NE = local;
                    OnPropertyChanged("LEVELTABLE_NE");
                }
            }
        }
        public decimal LEVELTABLE_PVL
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_PVL;
            }
            set
            {
				decimal local = value;
				if(local > LEVELTABLE_PVL_Max)
					local = LEVELTABLE_PVL_Max;
				if(local < LEVELTABLE_PVL_Min)
					local = LEVELTABLE_PVL_Min;
				if(IsValidLEVELTABLE_PVL(local))
                {
                    _LEVELTABLE.LEVELTABLE_PVL = local;
                    OnPropertyChanged("LEVELTABLE_PVL");
                }
            }
        }
        public string LEVELTABLE_PV
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_PV;
            }
            set
            {
				// Strings are not truncated: null or text over 8192 characters is rejected and the
				// old value stays.
				string local = value;
				if(IsValidLEVELTABLE_PV(local))
                {
                    _LEVELTABLE.LEVELTABLE_PV = local;
                    OnPropertyChanged("LEVELTABLE_PV");
                }
            }
        }
        public decimal LEVELTABLE_MSGL
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_MSGL;
            }
            set
            {
				decimal local = value;
				if(local > LEVELTABLE_MSGL_Max)
					local = LEVELTABLE_MSGL_Max;
				if(local < LEVELTABLE_MSGL_Min)
					local = LEVELTABLE_MSGL_Min;
				if(IsValidLEVELTABLE_MSGL(local))
                {
                    _LEVELTABLE.LEVELTABLE_MSGL = local;
                    OnPropertyChanged("LEVELTABLE_MSGL");
                }
            }
        }
        public string LEVELTABLE_MSG
        {
            get
            {
                return _LEVELTABLE.LEVELTABLE_MSG;
            }
            set
            {
				string local = value;
				if(IsValidLEVELTABLE_MSG(local))
                {
                    _LEVELTABLE.LEVELTABLE_MSG = local;
                    OnPropertyChanged("LEVELTABLE_MSG");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _LEVELTABLE.ID;
            }
            set
            {
				// Values above 0xFFFFFF00 are clamped down to it, and any value at or below that
				// passes IsValidID, so every assignment is stored.
				uint local = value;
				if(local > ID_Max)
					local = ID_Max;
				if(local < ID_Min)
					local = ID_Min;
				if(IsValidID(local))
                {
                    _LEVELTABLE.ID = local;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return _LEVELTABLE.Label;
            }
            set
            {
				// Labels longer than 255 characters are rejected whole, not cut, so the previous
				// label stays.
				string local = value;
				if(IsValidLabel(local))
                {
                    _LEVELTABLE.Label = local;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Decimal division gives exact limits: Max is 9999, Min is -999 and Increment is 0.01; the
        /// validators rebuild the same numbers in thousandths.
        /// </summary>
        public static decimal LEVELTABLE_TOV_Max			{get{return (decimal)9999000 / 1000;}}
        public static decimal LEVELTABLE_TOV_Min			{get{return (decimal)(-999000) / 1000;}}
        public static decimal LEVELTABLE_TOV_Default		{get{return (decimal)0 / 1000;}}
        public static decimal LEVELTABLE_TOV_Increment		{get{return (decimal)10 / 1000;}}
        public static byte LEVELTABLE_TOV_Precision			{get{return 1;}}
        public static bool LEVELTABLE_TOV_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_TOV_ArrayCount		{get{return 0;}}
        public static string LEVELTABLE_TOV_Description		{get{return "Timeout Value";}}
        public static uint LEVELTABLE_TOV_ParameterNumber	{get{return 0;}}
        public static uint LEVELTABLE_TOV_MaxParameterSize	{get{return 4;}}
        public static uint LEVELTABLE_TOV_PropertyID			{get{return 1432;}}

        public static decimal LEVELTABLE_TN_Max				{get{return (decimal)9999000 / 1000;}}
        public static decimal LEVELTABLE_TN_Min				{get{return (decimal)(-999000) / 1000;}}
        public static decimal LEVELTABLE_TN_Default			{get{return (decimal)0 / 1000;}}
        public static decimal LEVELTABLE_TN_Increment		{get{return (decimal)10 / 1000;}}
        public static byte LEVELTABLE_TN_Precision			{get{return 1;}}
        public static bool LEVELTABLE_TN_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_TN_ArrayCount			{get{return 0;}}
        public static string LEVELTABLE_TN_Description		{get{return "Table Number";}}
        public static uint LEVELTABLE_TN_ParameterNumber		{get{return 1;}}
        public static uint LEVELTABLE_TN_MaxParameterSize	{get{return 4;}}
        public static uint LEVELTABLE_TN_PropertyID			{get{return 1433;}}

        public static decimal LEVELTABLE_NE_Max				{get{return (decimal)9999000 / 1000;}}
        public static decimal LEVELTABLE_NE_Min				{get{return (decimal)(-999000) / 1000;}}
        public static decimal LEVELTABLE_NE_Default			{get{return (decimal)0 / 1000;}}
        public static decimal LEVELTABLE_NE_Increment		{get{return (decimal)10 / 1000;}}
        public static byte LEVELTABLE_NE_Precision			{get{return 1;}}
        public static bool LEVELTABLE_NE_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_NE_ArrayCount			{get{return 0;}}
        public static string LEVELTABLE_NE_Description		{get{return "Number Of Entries";}}
        public static uint LEVELTABLE_NE_ParameterNumber		{get{return 2;}}
        public static uint LEVELTABLE_NE_MaxParameterSize	{get{return 4;}}
        public static uint LEVELTABLE_NE_PropertyID			{get{return 1434;}}

        public static decimal LEVELTABLE_PVL_Max				{get{return (decimal)9999000 / 1000;}}
        public static decimal LEVELTABLE_PVL_Min				{get{return (decimal)(-999000) / 1000;}}
        public static decimal LEVELTABLE_PVL_Default			{get{return (decimal)0 / 1000;}}
        public static decimal LEVELTABLE_PVL_Increment		{get{return (decimal)10 / 1000;}}
        public static byte LEVELTABLE_PVL_Precision			{get{return 1;}}
        public static bool LEVELTABLE_PVL_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_PVL_ArrayCount			{get{return 0;}}
        public static string LEVELTABLE_PVL_Description		{get{return "Parameter Value Length";}}
        public static uint LEVELTABLE_PVL_ParameterNumber	{get{return 3;}}
        public static uint LEVELTABLE_PVL_MaxParameterSize	{get{return 4;}}
        public static uint LEVELTABLE_PVL_PropertyID			{get{return 1435;}}

        /// <summary>
        /// For the two string fields Min and Max are character counts matching the 8192 length
        /// limit in their validators, and MaxParameterSize is 0, so they add nothing to
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint LEVELTABLE_PV_Max					{get{return 8192;}}
        public static uint LEVELTABLE_PV_Min					{get{return 0;}}
        public static uint LEVELTABLE_PV_Default				{get{return 0;}}
        public static uint LEVELTABLE_PV_Increment			{get{return 1;}}
        public static byte LEVELTABLE_PV_Precision			{get{return 1;}}
        public static bool LEVELTABLE_PV_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_PV_ArrayCount			{get{return 0;}}
        public static string LEVELTABLE_PV_Description		{get{return "Parameter Value";}}
        public static uint LEVELTABLE_PV_ParameterNumber		{get{return 4;}}
        public static uint LEVELTABLE_PV_MaxParameterSize	{get{return 0;}}
        public static uint LEVELTABLE_PV_PropertyID			{get{return 1436;}}

        public static decimal LEVELTABLE_MSGL_Max				{get{return (decimal)9999000 / 1000;}}
        public static decimal LEVELTABLE_MSGL_Min				{get{return (decimal)(-999000) / 1000;}}
        public static decimal LEVELTABLE_MSGL_Default			{get{return (decimal)0 / 1000;}}
        public static decimal LEVELTABLE_MSGL_Increment		{get{return (decimal)10 / 1000;}}
        public static byte LEVELTABLE_MSGL_Precision			{get{return 1;}}
        public static bool LEVELTABLE_MSGL_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_MSGL_ArrayCount		{get{return 0;}}
        public static string LEVELTABLE_MSGL_Description		{get{return "Message Length";}}
        public static uint LEVELTABLE_MSGL_ParameterNumber	{get{return 5;}}
        public static uint LEVELTABLE_MSGL_MaxParameterSize	{get{return 4;}}
        public static uint LEVELTABLE_MSGL_PropertyID		{get{return 1437;}}

        public static uint LEVELTABLE_MSG_Max				{get{return 8192;}}
        public static uint LEVELTABLE_MSG_Min				{get{return 0;}}
        public static uint LEVELTABLE_MSG_Default			{get{return 0;}}
        public static uint LEVELTABLE_MSG_Increment			{get{return 1;}}
        public static byte LEVELTABLE_MSG_Precision			{get{return 1;}}
        public static bool LEVELTABLE_MSG_ReadOnly			{get{return false;}}
        public static uint LEVELTABLE_MSG_ArrayCount			{get{return 0;}}
        public static string LEVELTABLE_MSG_Description		{get{return "Message";}}
        public static uint LEVELTABLE_MSG_ParameterNumber	{get{return 6;}}
        public static uint LEVELTABLE_MSG_MaxParameterSize	{get{return 0;}}
        public static uint LEVELTABLE_MSG_PropertyID			{get{return 1438;}}

        /// <summary>
        /// ID and Label carry parameter number 0 and are not written by GetEPAConfigString or the
        /// command-payload methods; ID only appears in the config prefix.
        /// </summary>
        public static uint ID_Max						{get{return 0xFFFFFF00;}}
        public static uint ID_Min						{get{return 0;}}
        public static uint ID_Default					{get{return 0;}}
        public static uint ID_Increment					{get{return 1;}}
        public static byte ID_Precision					{get{return 1;}}
        public static bool ID_ReadOnly					{get{return false;}}
        public static uint ID_ArrayCount					{get{return 0;}}
        public static string ID_Description				{get{return "";}}
        public static uint ID_ParameterNumber			{get{return 0;}}
        public static uint ID_MaxParameterSize			{get{return 0;}}
        public static uint ID_PropertyID					{get{return 1582;}}

        public static uint Label_Max						{get{return 255;}}
        public static uint Label_Min						{get{return 0;}}
        public static uint Label_Default					{get{return 0;}}
        public static uint Label_Increment				{get{return 1;}}
        public static byte Label_Precision				{get{return 1;}}
        public static bool Label_ReadOnly				{get{return false;}}
        public static uint Label_ArrayCount				{get{return 0;}}
        public static string Label_Description			{get{return "";}}
        public static uint Label_ParameterNumber			{get{return 0;}}
        public static uint Label_MaxParameterSize		{get{return 0;}}
        public static uint Label_PropertyID				{get{return 65538;}}

        //Public Member Methods
        public virtual void SetDefaultValues()
        {
            // Each default is assigned through its setter, so a listener already attached gets one
            // change event per field.
            LEVELTABLE_TOV = (decimal)0 / 1000;
            LEVELTABLE_TN = (decimal)0 / 1000;
            LEVELTABLE_NE = (decimal)0 / 1000;
            LEVELTABLE_PVL = (decimal)0 / 1000;
            LEVELTABLE_PV = "";
            LEVELTABLE_MSGL = (decimal)0 / 1000;
            LEVELTABLE_MSG = "";
            ID = 0;
            Label = "";
        }
        public void SetValues(CLEVELTABLE leveltable)
        {
            // Copies through the public setters one field at a time, each raising its own event,
            // with no batching.
            LEVELTABLE_TOV = leveltable.LEVELTABLE_TOV;
            LEVELTABLE_TN = leveltable.LEVELTABLE_TN;
            LEVELTABLE_NE = leveltable.LEVELTABLE_NE;
            LEVELTABLE_PVL = leveltable.LEVELTABLE_PVL;
            LEVELTABLE_PV = leveltable.LEVELTABLE_PV;
            LEVELTABLE_MSGL = leveltable.LEVELTABLE_MSGL;
            LEVELTABLE_MSG = leveltable.LEVELTABLE_MSG;
            ID = leveltable.ID;
            Label = leveltable.Label;
        }

        public override bool Equals(object other)
        {
            // Field-by-field comparison of the stored values; string fields use string equality,
            // so equal text in separate instances matches.
            return other is CLEVELTABLE
                && _LEVELTABLE.LEVELTABLE_TOV == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TOV
                && _LEVELTABLE.LEVELTABLE_TN == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TN
                && _LEVELTABLE.LEVELTABLE_NE == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_NE
                && _LEVELTABLE.LEVELTABLE_PVL == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_PVL
                && _LEVELTABLE.LEVELTABLE_PV == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_PV
                && _LEVELTABLE.LEVELTABLE_MSGL == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSGL
                && _LEVELTABLE.LEVELTABLE_MSG == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSG
                && _LEVELTABLE.ID == ((CLEVELTABLE)other)._LEVELTABLE.ID
                && _LEVELTABLE.Label == ((CLEVELTABLE)other)._LEVELTABLE.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidLEVELTABLE_TOV(_LEVELTABLE.LEVELTABLE_TOV)
                || IsValidLEVELTABLE_TN(_LEVELTABLE.LEVELTABLE_TN)
                || IsValidLEVELTABLE_NE(_LEVELTABLE.LEVELTABLE_NE)
                || IsValidLEVELTABLE_PVL(_LEVELTABLE.LEVELTABLE_PVL)
                || IsValidLEVELTABLE_PV(_LEVELTABLE.LEVELTABLE_PV)
                || IsValidLEVELTABLE_MSGL(_LEVELTABLE.LEVELTABLE_MSGL)
                || IsValidLEVELTABLE_MSG(_LEVELTABLE.LEVELTABLE_MSG)
                || IsValidID(_LEVELTABLE.ID)
                || IsValidLabel(_LEVELTABLE.Label)
                ;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Type 1702 is the tag SetPayloadData checks before decoding; the second argument is
            // passed to the C1Packet helper as given.
            C1Packet.InitPayload(out payload, 1702, 2);
            try
            {
                // Each string becomes its own nested payload first, so its encoded length is known
                // before the outer buffer is sized.
                C1Packet.SPayload LEVELTABLE_PV_Payload = C1Packet.CreateStringPayload(_LEVELTABLE.LEVELTABLE_PV, 0);
                C1Packet.SPayload LEVELTABLE_MSG_Payload = C1Packet.CreateStringPayload(_LEVELTABLE.LEVELTABLE_MSG, 0);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_LEVELTABLE.Label, 0);
                uint curIndex = 0;
                // Layout: five 16-byte numeric slots (TOV, TN, NE, PVL, MSGL), a 4-byte ID and
                // three nested string payloads, so the fixed part is 84 bytes plus the three
                // payload lengths, in the order written below.
                uint payloadSize = (16 + 16 + 16 + 16 + LEVELTABLE_PV_Payload.Header.PayloadLength + 16 + LEVELTABLE_MSG_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength);
                payload.Payload = new byte[payloadSize];
                // The decimal is narrowed to a 4-byte float and put at the start of a 16-byte
                // slot; the other 12 bytes keep the array's zero fill.
                BitConverter.GetBytes((float)_LEVELTABLE.LEVELTABLE_TOV).CopyTo(payload.Payload, curIndex);
                curIndex += 16;
                BitConverter.GetBytes((float)_LEVELTABLE.LEVELTABLE_TN).CopyTo(payload.Payload, curIndex);
                curIndex += 16;
                BitConverter.GetBytes((float)_LEVELTABLE.LEVELTABLE_NE).CopyTo(payload.Payload, curIndex);
                curIndex += 16;
                BitConverter.GetBytes((float)_LEVELTABLE.LEVELTABLE_PVL).CopyTo(payload.Payload, curIndex);
                curIndex += 16;
                // The nested payload is written as bytes and the cursor moves by its header's
                // PayloadLength, the same figure used to size the buffer.
                C1Packet.PayloadToByteArray(LEVELTABLE_PV_Payload).CopyTo(payload.Payload, curIndex);
                curIndex += LEVELTABLE_PV_Payload.Header.PayloadLength;
                BitConverter.GetBytes((float)_LEVELTABLE.LEVELTABLE_MSGL).CopyTo(payload.Payload, curIndex);
                curIndex += 16;
                C1Packet.PayloadToByteArray(LEVELTABLE_MSG_Payload).CopyTo(payload.Payload, curIndex);
                curIndex += LEVELTABLE_MSG_Payload.Header.PayloadLength;
                // The ID is written as a raw 4-byte uint, in native byte order as BitConverter
                // gives it, with no slot padding.
                BitConverter.GetBytes(_LEVELTABLE.ID).CopyTo(payload.Payload, curIndex);
                curIndex += 4;
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, curIndex);
                curIndex += Label_Payload.Header.PayloadLength;
                // Runs after all the bytes are in place; any exception in this block makes the
                // method return false, leaving payload partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool retVal = true;
            // Any other payload type is refused with false and leaves every field as it was.
            if(payload.Header.PayloadType == 1702)
            {
                try
                {
                    // With notifications off, the setters below raise nothing, and one
                    // "LEVELTABLE" event is raised when decoding ends.
                    if(!sendNotifications)
                        _SendNotification = false;
                    uint curIndex = 0;
                    // Reads mirror GetPayloadData: a float from the first 4 bytes of each 16-byte
                    // slot, turned back to decimal and passed through the clamping setter.
                    LEVELTABLE_TOV = (decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
                    curIndex += 16;
                    LEVELTABLE_TN = (decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
                    curIndex += 16;
                    LEVELTABLE_NE = (decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
                    curIndex += 16;
                    LEVELTABLE_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
                    curIndex += 16;
                    // curIndex is passed by ref and not moved here, so the next read relies on the
                    // helper having moved it past the embedded string payload.
                    C1Packet.SPayload LEVELTABLE_PV_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curIndex);
                    // The nested bytes are decoded as UTF-8; if the text is over 8192 characters,
                    // the setter rejects it and keeps the old value.
                    LEVELTABLE_PV = Encoding.UTF8.GetString(LEVELTABLE_PV_Payload.Payload);
                    LEVELTABLE_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)curIndex);
                    curIndex += 16;
                    C1Packet.SPayload LEVELTABLE_MSG_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curIndex);
                    LEVELTABLE_MSG = Encoding.UTF8.GetString(LEVELTABLE_MSG_Payload.Payload);
                    // When isCopy is true the stored ID stays and the 4 bytes are still skipped,
                    // so a copied record keeps its own identity.
                    if(!isCopy)
                        ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)curIndex);
                    curIndex += 4;
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curIndex);
                    Label = Encoding.UTF8.GetString(Label_Payload.Payload);
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        // Sent after the flag is restored, so subscribers see a single
                        // "LEVELTABLE" event instead of one per field.
                        OnPropertyChanged("LEVELTABLE");
                    }
                }
                catch
                {
                    // Fields already set before the exception keep their new values; only the flag
                    // is restored before returning false.
                    if(!sendNotifications)
                        _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: with ID 5, the prefix is "0,5," and each line below begins with it.
            string configBeginning = String.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 0, parameter number, value; with TOV 1.5 the first
            // line is "0,5,0,0,1.5\r\n". Numbers use the invariant culture so the separator is
            // always '.', and lines are appended to whatever configString already holds.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, LEVELTABLE_TOV);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, LEVELTABLE_TN);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, LEVELTABLE_NE);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, LEVELTABLE_PVL);
            // String values go in as they are, so any comma or line break inside them stays in the
            // output line.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, LEVELTABLE_PV);
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 5, LEVELTABLE_MSGL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, LEVELTABLE_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, giving just "0,<ID>".
            configString = String.Format("{0},{1}", 0, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string tempString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 0)
            {
                // Only sub-block 0 and parameter numbers 0 to 6 write macrostring, as
                // "prefix,value"; any other pair leaves it as the caller passed it.
                switch(parameterNumber)
                {
                    case 0: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_TOV); break;
                    case 1: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_TN); break;
                    case 2: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_NE); break;
                    case 3: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_PVL); break;
                    case 4: macrostring = String.Format("{0},{1}", prefix, LEVELTABLE_PV); break;
                    case 5: macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVELTABLE_MSGL); break;
                    case 6: macrostring = String.Format("{0},{1}", prefix, LEVELTABLE_MSG); break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values: five numeric fields at 4 each plus 0 for PV, MSG
            // and ID, so the result is "20"; Label is not counted.
            uint payloadValue =  LEVELTABLE_TOV_MaxParameterSize + LEVELTABLE_TN_MaxParameterSize + LEVELTABLE_NE_MaxParameterSize + 
                LEVELTABLE_PVL_MaxParameterSize + LEVELTABLE_PV_MaxParameterSize + LEVELTABLE_MSGL_MaxParameterSize + LEVELTABLE_MSG_MaxParameterSize + 
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadValue);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes through the C1Packet helper with its 4-character width and the
            // length of its default ToString text; strings are appended raw, and the PVL and MSGL
            // written just before them are what the reader uses to find their ends.
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_TOV, LEVELTABLE_TOV_MaxParameterSize, LEVELTABLE_TOV.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_TN, LEVELTABLE_TN_MaxParameterSize, LEVELTABLE_TN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_NE, LEVELTABLE_NE_MaxParameterSize, LEVELTABLE_NE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_PVL, LEVELTABLE_PVL_MaxParameterSize, LEVELTABLE_PVL.ToString().Length);
            payload = payload + LEVELTABLE_PV;
            payload = payload + C1Packet.ConvertNumberToString(LEVELTABLE_MSGL, LEVELTABLE_MSGL_MaxParameterSize, LEVELTABLE_MSGL.ToString().Length);
            payload = payload + LEVELTABLE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // The read index i is passed by ref, so each call starts where the last one stopped;
            // field order must match GetEPACommandPayload.
            LEVELTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref i, LEVELTABLE_TOV_MaxParameterSize);
            LEVELTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref i, LEVELTABLE_TN_MaxParameterSize);
            LEVELTABLE_NE = C1Packet.ConvertStringToNumber(payload, ref i, LEVELTABLE_NE_MaxParameterSize);
            LEVELTABLE_PVL = C1Packet.ConvertStringToNumber(payload, ref i, LEVELTABLE_PVL_MaxParameterSize);
            // The decimal PVL, after its setter has clamped and checked it, sets how many
            // characters PV takes; a negative count or text shorter than i + j makes Substring
            // throw and stops the read partway.
            int j = 0; j = Convert.ToInt32(LEVELTABLE_PVL);
            // Trailing and leading '\0' characters are removed from the taken slice, so a padded
            // field gives shorter text while i still moves by the full count.
            LEVELTABLE_PV = payload.Substring(i, j).Trim('\0');
            i += j;
            LEVELTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref i, LEVELTABLE_MSGL_MaxParameterSize);
            j = Convert.ToInt32(LEVELTABLE_MSGL);
            LEVELTABLE_MSG = payload.Substring(i, j).Trim('\0');
            i += j;
        }

        //Protected Member Methods
        protected bool IsValidLEVELTABLE_TOV(decimal leveltable_tov)
        {
            bool retVal = true;
            // Works in thousandths: value × 1000 is rounded to a long and compared with -999000
            // and 9999000; for example, -999.001 becomes -999001 and is rejected.
            if(((Convert.ToInt64(((decimal)leveltable_tov * 1000)))) < ((Convert.ToInt64(((decimal)((decimal)-999000 / 1000) * 1000)))) || ((Convert.ToInt64(((decimal)leveltable_tov * 1000)))) > ((Convert.ToInt64(((decimal)((decimal)9999000 / 1000) * 1000)))))
                retVal = false;
            else if((((Convert.ToInt64(((decimal)leveltable_tov * 1000))) % (Convert.ToInt64((decimal)((decimal)10000 / 1000)))) != 0) && leveltable_tov != (decimal)9999000/1000)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_TN(decimal leveltable_tn)
        {
            bool retVal = true;
            if(((Convert.ToInt64(((decimal)leveltable_tn * 1000)))) < ((Convert.ToInt64(((decimal)((decimal)-999000 / 1000) * 1000)))) || ((Convert.ToInt64(((decimal)leveltable_tn * 1000)))) > ((Convert.ToInt64(((decimal)((decimal)9999000 / 1000) * 1000)))))
                retVal = false;
            else if((((Convert.ToInt64(((decimal)leveltable_tn * 1000))) % (Convert.ToInt64((decimal)((decimal)10000 / 1000)))) != 0) && leveltable_tn != (decimal)9999000/1000)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_NE(decimal leveltable_ne)
        {
            bool retVal = true;
            if(((Convert.ToInt64(((decimal)leveltable_ne * 1000)))) < ((Convert.ToInt64(((decimal)((decimal)-999000 / 1000) * 1000)))) || ((Convert.ToInt64(((decimal)leveltable_ne * 1000)))) > ((Convert.ToInt64(((decimal)((decimal)9999000 / 1000) * 1000)))))
                retVal = false;
            else if((((Convert.ToInt64(((decimal)leveltable_ne * 1000))) % (Convert.ToInt64((decimal)((decimal)10000 / 1000)))) != 0) && leveltable_ne != (decimal)9999000/1000)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_PVL(decimal leveltable_pvl)
        {
            bool retVal = true;
            if(((Convert.ToInt64(((decimal)leveltable_pvl * 1000)))) < ((Convert.ToInt64(((decimal)((decimal)-999000 / 1000) * 1000)))) || ((Convert.ToInt64(((decimal)leveltable_pvl * 1000)))) > ((Convert.ToInt64(((decimal)((decimal)9999000 / 1000) * 1000)))))
                retVal = false;
            else if((((Convert.ToInt64(((decimal)leveltable_pvl * 1000))) % (Convert.ToInt64((decimal)((decimal)10000 / 1000)))) != 0) && leveltable_pvl != (decimal)9999000/1000)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_PV(string leveltable_pv)
        {
            bool retVal = true;
            // Length can't be negative, so in effect only null or more than 8192 characters is
            // rejected.
            if((leveltable_pv == null) || leveltable_pv.Length < 0 || leveltable_pv.Length > 8192)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_MSGL(decimal leveltable_msgl)
        {
            bool retVal = true;
            if(((Convert.ToInt64(((decimal)leveltable_msgl * 1000)))) < ((Convert.ToInt64(((decimal)((decimal)-999000 / 1000) * 1000)))) || ((Convert.ToInt64(((decimal)leveltable_msgl * 1000)))) > ((Convert.ToInt64(((decimal)((decimal)9999000 / 1000) * 1000)))))
                retVal = false;
            else if((((Convert.ToInt64(((decimal)leveltable_msgl * 1000))) % (Convert.ToInt64((decimal)((decimal)10000 / 1000)))) != 0) && leveltable_msgl != (decimal)9999000/1000)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLEVELTABLE_MSG(string leveltable_msg)
        {
            bool retVal = true;
            if((leveltable_msg == null) || leveltable_msg.Length < 0 || leveltable_msg.Length > 8192)
                retVal = false;
            return retVal;
        }
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            // A uint is never below 0 and every integer is a multiple of 1, so only values above
            // 0xFFFFFF00 fail here.
            if(id < 0 || id > 0xFFFFFF00)
                retVal = false;
            else if(((id) % (1)) != 0 && id != (uint)0xFFFFFF00)
                retVal = false;
            return retVal;
        }
        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            // Null or more than 255 characters fails; an empty label is valid, and it is the
            // default.
            if((label == null) || label.Length < 0 || label.Length > 255)
                retVal = false;
            return retVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler is attached or while SetPayloadData has notifications
        /// turned off; the name passed is the property name, or "LEVELTABLE" for a batched decode.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

}

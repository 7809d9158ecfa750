/*
 * Stores FCY, Q, DEPTH, an ID and a label in a private struct, and routes every assignment through
 * a setter that clamps the value, checks its step and then raises PropertyChanged. The three
 * parameters are written under sub-block 28 as CRLF config lines, a group line, single macro
 * values and a fixed-width command payload that SetEPACommandPayload parses back. Payload writes
 * and reads share one field order, FCY then Q then DEPTH, and use the same per-parameter
 * MaxParameterSize. ID appears only in the config and group line prefixes, and RmrLabel is stored
 * and compared but never written out.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class CTIMP014ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the stored values that Equals compares. The string field starts as null until the
        /// constructor sets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014ProcessingFBE_NODE_8
        {
            
public Decimal FBE_NODE_8_FCY;
public Byte FBE_NODE_8_Q;
public Int16 FBE_NODE_8_DEPTH;
public UInt32 ID;
public String RmrLabel;
        }
        
        private STIMP014ProcessingFBE_NODE_8 _TIMP014ProcessingFBE_NODE_8;
        private Boolean _SendNotification = true;

        public CTIMP014ProcessingFBE_NODE_8()
        {
            // Sets the label directly, bypassing the setter, so it is non-null before the virtual
            // SetDefaultValues runs.
            _TIMP014ProcessingFBE_NODE_8.RmrLabel = string.Empty;
            // Defaults go through the setters and replace the struct's zero values. FCY 0, Q 0 and
            // DEPTH 0 would all fail their validators.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first, so defaults are in place before SetValues overwrites them. A null
        /// source throws NullReferenceException on its first property read.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_8(CTIMP014ProcessingFBE_NODE_8 timp014processingfbe_node_8) : this()
        {
            SetValues(timp014processingfbe_node_8);
        }

        ~CTIMP014ProcessingFBE_NODE_8()
        {
        }

        public Decimal FBE_NODE_8_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_FCY;
            }
            set
            {
                Decimal number = value;
                
                // Out-of-range input is clamped to the nearer limit rather than rejected: 25000
                // stores 20000.000 and 5 stores 20.000.
                if (number > (20000.000m))
                {
                    number = 20000.000m;
                }

                if (number < (20.000m))
                {
                    number = 20.000m;
                }

                // An in-range value off the 0.01 step is dropped silently. For 1000.005 the scaled
                // value 1000005 is not a multiple of 10, so the old value stays and no event
                // fires.
                if (IsValidFBE_NODE_8_FCY(number))
                {
                    _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_FCY = number;
                    OnPropertyChanged("FBE_NODE_8_FCY");
                }
            }
        }

        public Byte FBE_NODE_8_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_Q;
            }
            set
            {
                Byte number = value;
                
                // Clamps to 5..10, after which only 5 and 10 pass the check. So 3 stores 5 and 200
                // stores 10, but 7 stays 7 and is rejected.
                if (number > (10))
                {
                    number = 10;
                }

                if (number < (5))
                {
                    number = 5;
                }

                if (IsValidFBE_NODE_8_Q(number))
                {
                    _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_Q = number;
                    OnPropertyChanged("FBE_NODE_8_Q");
                }
            }
        }

        public Int16 FBE_NODE_8_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH;
            }
            set
            {
                Int16 number = value;
                
                // DEPTH is negative: anything above -3, such as 0, becomes -3, and anything below
                // -12 becomes -12.
                if (number > (-3))
                {
                    number = -3;
                }

                if (number < (-12))
                {
                    number = -12;
                }

                // Only -12, -9, -6 and -3 are accepted. For -7, (-7 + 12) % 3 = 2, so the previous
                // depth is kept.
                if (IsValidFBE_NODE_8_DEPTH(number))
                {
                    _TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH = number;
                    OnPropertyChanged("FBE_NODE_8_DEPTH");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8.ID;
            }
            set
            {
                UInt32 number = value;
                
                // Values up to 4294967295 are cut to 4294967040, and IsValidID accepts everything
                // at or below that, so every assignment stores a value.
                if (number > (4294967040))
                {
                    number = 4294967040;
                }

                if (number < (0))
                {
                    number = 0;
                }

                if (IsValidID(number))
                {
                    _TIMP014ProcessingFBE_NODE_8.ID = number;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8.RmrLabel;
            }
            set
            {
                String rmrlabel = value;
                // A null label or one over 255 characters is ignored and the current label kept.
                // An empty string is accepted.
                if (IsValidRmrLabel(rmrlabel))
                {
                    _TIMP014ProcessingFBE_NODE_8.RmrLabel = rmrlabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Sub-block number that opens every config, group and macro line and that
        /// GetEPAMacroString matches against.
        /// </summary>
        const int timp014processingfbe_node_8ID = 28;
        
        /// <summary>
        /// ParameterNumber is the index in config lines and the macro switch. MaxParameterSize sets
        /// payload field widths and feeds GetEPAPayloadLength.
        /// </summary>
        public static UInt32 FBE_NODE_8_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 FBE_NODE_8_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 FBE_NODE_8_FCY_PropertyID { get { return 247; } }
        
        public static UInt32 FBE_NODE_8_Q_ParameterNumber { get { return 2; } }
        public static UInt32 FBE_NODE_8_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_NODE_8_Q_PropertyID { get { return 248; } }
        
        public static UInt32 FBE_NODE_8_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 FBE_NODE_8_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 FBE_NODE_8_DEPTH_PropertyID { get { return 249; } }
        
        /// <summary>
        /// ID and RmrLabel have number 0 and size 0, so they add nothing to the payload length and
        /// have no macro case.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1041; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        

        /// <summary>
        /// Each default lies on its field's allowed grid, so every assignment here is accepted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
FBE_NODE_8_FCY = 1000.000m;
FBE_NODE_8_Q = 10;
FBE_NODE_8_DEPTH = -3;
ID = 0;
RmrLabel = "";
        }

        /// <summary>
        /// Copies through the public setters, so values are re-clamped and re-validated, and each
        /// accepted one raises PropertyChanged on this instance.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_8 timp014processingfbe_node_8)
        {
            
FBE_NODE_8_FCY = timp014processingfbe_node_8.FBE_NODE_8_FCY;
FBE_NODE_8_Q = timp014processingfbe_node_8.FBE_NODE_8_Q;
FBE_NODE_8_DEPTH = timp014processingfbe_node_8.FBE_NODE_8_DEPTH;
ID = timp014processingfbe_node_8.ID;
RmrLabel = timp014processingfbe_node_8.RmrLabel;
        }

        /// <summary>
        /// Matches only instances of this type or a subclass, so null gives false. RmrLabel uses
        /// string value equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP014ProcessingFBE_NODE_8) && 
                    
(this._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_FCY == ((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_FCY) &&
(this._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_Q == ((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_Q) &&
(this._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH == ((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH) &&
(this._TIMP014ProcessingFBE_NODE_8.ID == ((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.ID) &&
(this._TIMP014ProcessingFBE_NODE_8.RmrLabel == ((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.RmrLabel) 
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (
                
IsValidFBE_NODE_8_FCY(_TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_FCY) || 
IsValidFBE_NODE_8_Q(_TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_Q) || 
IsValidFBE_NODE_8_DEPTH(_TIMP014ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH) || 
IsValidID(_TIMP014ProcessingFBE_NODE_8.ID) || 
IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_8.RmrLabel) 
 ); 
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix "28,ID," makes each parameter line read "28,ID,28,parameter,value".
            string configBeginning = string.Format("{0},{1},", timp014processingfbe_node_8ID, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
// Appends one CRLF line per parameter, for example "28,0,28,1,1000.000\r\n" for the defaults.
// Decimals print with their stored scale and the invariant culture's separator. A null configString
// counts as empty.
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, timp014processingfbe_node_8ID, FBE_NODE_8_FCY_ParameterNumber, FBE_NODE_8_FCY);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, timp014processingfbe_node_8ID, FBE_NODE_8_Q_ParameterNumber, FBE_NODE_8_Q);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, timp014processingfbe_node_8ID, FBE_NODE_8_DEPTH_ParameterNumber, FBE_NODE_8_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends: with ID 0 the result is "28,0".
            configString = string.Format("{0},{1}", timp014processingfbe_node_8ID, ID);
        }

        /// <summary>
        /// For sub-block 28 with parameter 1, 2 or 3, sets macrostring to "prefix,value"; for
        /// example prefix "P", parameter 3 and the default depth give "P,-3". Any other input
        /// leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == timp014processingfbe_node_8ID)
            {
                switch (parameterNumber)
                {
                    
case 1:
    // The invariant culture keeps the decimal separator a dot whatever the current culture.
    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_8_FCY);
    break;
case 2:
    macrostring = string.Format("{0},{1}", prefix, FBE_NODE_8_Q);
    break;
case 3:
    macrostring = string.Format("{0},{1}", prefix, FBE_NODE_8_DEPTH);
    break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed widths, independent of the current values: 10 + 3 + 4 + 0 = 17,
            // returned as "17".
            uint payloadlen = 
FBE_NODE_8_FCY_MaxParameterSize + 
FBE_NODE_8_Q_MaxParameterSize + 
FBE_NODE_8_DEPTH_MaxParameterSize + 
ID_MaxParameterSize ;

            payloadLength = string.Format("{0}", payloadlen);
        }

        /// <summary>
        /// Writes FCY, Q and DEPTH in this order at their MaxParameterSize widths, which
        /// SetEPACommandPayload reads back in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_NODE_8_FCY, FBE_NODE_8_FCY_MaxParameterSize, FBE_NODE_8_FCY.ToString().Length);
payload += C1Packet.ConvertNumberToString(FBE_NODE_8_Q, FBE_NODE_8_Q_MaxParameterSize, FBE_NODE_8_Q.ToString().Length);
payload += C1Packet.ConvertNumberToString(FBE_NODE_8_DEPTH, FBE_NODE_8_DEPTH_MaxParameterSize, FBE_NODE_8_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor, passed by reference to every read, so the fields are taken in sequence
            // from the start of the payload.
            int startPos = 0;

            
// Parsed values pass through the setters: out-of-range numbers are clamped, and off-step ones keep
// the previous value.
FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_8_FCY_MaxParameterSize);
// Convert.ToByte, and Convert.ToInt16 below, throw OverflowException for numbers outside byte or
// Int16 range. FCY has already been assigned by then.
FBE_NODE_8_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_8_Q_MaxParameterSize));
FBE_NODE_8_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, FBE_NODE_8_DEPTH_MaxParameterSize));
        }

        
protected Boolean IsValidFBE_NODE_8_FCY(Decimal fbe_node_8_fcy)
{
	Boolean rval = true;

	// Scales to thousandths and checks 20000..20000000. Modulo 10 then enforces a 0.01 step, so
	// 20.01 (20010) passes and 20.015 (20015) fails.
	if ((Convert.ToInt64(fbe_node_8_fcy * 1000) < Convert.ToInt64(20000.000m)) || (Convert.ToInt64(fbe_node_8_fcy * 1000) > Convert.ToInt64(20000000.000m)))
	{
		rval = false;
	}
	else if ((Convert.ToInt64(fbe_node_8_fcy * 1000) % Convert.ToInt64(10.000m) != 0) && (fbe_node_8_fcy != 20000.000m))
	{
		rval = false;
	}

	return rval;
}

protected Boolean IsValidFBE_NODE_8_Q(Byte fbe_node_8_q)
{
	Boolean rval = true;

	// Starting at 5 in steps of 5 up to 10 leaves exactly 5 and 10.
	if ((fbe_node_8_q < 5) || (fbe_node_8_q > 10))
	{
		rval = false;
	}
	else if (((fbe_node_8_q - 5) % 5 != 0) && (fbe_node_8_q != 10))
	{
		rval = false;
	}

	return rval;
}

protected Boolean IsValidFBE_NODE_8_DEPTH(Int16 fbe_node_8_depth)
{
	Boolean rval = true;

	// Subtracting -12 shifts the range to 0..9, so the step-of-3 modulo works on non-negative
	// numbers.
	if ((fbe_node_8_depth < -12) || (fbe_node_8_depth > -3))
	{
		rval = false;
	}
	else if (((fbe_node_8_depth - -12) % 3 != 0) && (fbe_node_8_depth != -3))
	{
		rval = false;
	}

	return rval;
}

protected Boolean IsValidID(UInt32 id)
{
	Boolean rval = true;

	// For a UInt32 the lower bound and % 1 test never fail, so only values above 4294967040 return
	// false.
	if ((id < 0) || (id > 4294967040))
	{
		rval = false;
	}
	else if ((id % 1 != 0) && (id != 4294967040))
	{
		rval = false;
	}

	return rval;
}

protected Boolean IsValidRmrLabel(string rmrlabel)
{
	Boolean rval = true;

	// A length is never negative, so only null and lengths over 255 fail.
	if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
	{
		rval = false;
	}

	return rval;
}

        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only when a handler is attached and _SendNotification is true. Setters call
            // this only after storing an accepted value.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

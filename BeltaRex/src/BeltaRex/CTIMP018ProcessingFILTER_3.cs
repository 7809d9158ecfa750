/*
 * Holds nine settings (two byte codes, five width-limited strings, a numeric ID and a label) and
 * moves them between property setters, change notifications and several comma-separated text
 * formats. Every write goes through a property setter: byte and ID values are clamped into range,
 * and null or over-long strings are rejected without raising an error. Accepted values are raised
 * through PropertyChanged. GetEPAConfigString, GetEPAGroupConfigString and GetEPAMacroString
 * render the values as text lines tagged with block number 6 and parameter numbers 1 to 7.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same seven values as one
 * fixed-width string, whose total width GetEPAPayloadLength reports.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;


namespace BeltaRex
{
     /// <summary>
     /// This class implements INotifyPropertyChanged.
     /// </summary>
     public class CTIMP018ProcessingFILTER_3 : INotifyPropertyChanged
     {
                         //===================================================
          // Structure containing all the variables of CTIMP018ProcessingFILTER_3 class.
     	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
          private struct STIMP018ProcessingFILTER_3
          {
               /// <summary>
               /// Backing storage for every property. The getters read these fields directly and
               /// only the setters write them. The layout attribute describes how the struct is
               /// laid out if it is marshalled; it does not change how the class itself uses the
               /// fields.
               /// </summary>
               public byte FILTER_3_TYPE;
               public string FILTER_3_FCY;
               public string FILTER_3_GAIN;
               public string FILTER_3_SLOPE;
               public string FILTER_3_SFT;
               public string FILTER_3_BW;
               public byte FILTER_3_ENABLE;
               public uint ID;
               public string RmrLabel;
          }

          /// <summary>
          /// Single instance of the backing struct. Because it is a value-type field, its members
          /// are changed in place by the setters, and a copy of the class never shares it.
          /// </summary>
          private STIMP018ProcessingFILTER_3 _TIMP018ProcessingFILTER_3;
     
          /// <summary>
          /// Gate checked by OnPropertyChanged. Events are raised only while it is true, in
          /// addition to the need for a subscriber.
          /// </summary>
          private bool _SendNotification = true;

          //=====================================================
          /// <summary>
          /// Constructor for this structure.  It will set the fields to some defined default value.
          /// </summary>
          /// <remarks>None</remarks>
          /// <returns>None.</returns>
          public CTIMP018ProcessingFILTER_3()
         	{
               // The strings are set directly on the struct before any setter runs, so none of
               // them is null when SetDefaultValues and later code read them.
               _TIMP018ProcessingFILTER_3.FILTER_3_FCY = String.Empty;
               _TIMP018ProcessingFILTER_3.FILTER_3_GAIN = String.Empty;
               _TIMP018ProcessingFILTER_3.FILTER_3_SLOPE = String.Empty;
               _TIMP018ProcessingFILTER_3.FILTER_3_SFT = String.Empty;
               _TIMP018ProcessingFILTER_3.FILTER_3_BW = String.Empty;
               _TIMP018ProcessingFILTER_3.RmrLabel = String.Empty;

               // SetDefaultValues is virtual, so a derived override runs here, before any derived
               // constructor body has run. It writes through the setters, but a new instance has
               // no subscribers yet, so no event is seen.
               SetDefaultValues();
          }
     	
          //======================================================
          /// <summary>
          /// Constructor for this class.  It accept one argument, which is used to initialise the field of the new instance of this class.
          /// </summary>
          /// <param name="timp018processingfilter_3">This class will be initialised with this data.</param>
          /// <returns>None.</returns>
          public CTIMP018ProcessingFILTER_3( CTIMP018ProcessingFILTER_3 timp018processingfilter_3 )
          : this() // A :this() modifier is included to invoke the default constructer. 
          {
               // Runs after this() has reset the fields, so every value comes from the argument. A
               // null argument throws NullReferenceException on its first property read.
               SetValues( timp018processingfilter_3 );
          }
     	
          //======================================================
          /// <summary>
          /// This is the destructor.
          /// </summary>
          /// <remarks>None.</remarks>
          /// <returns>None.</returns>
          ~CTIMP018ProcessingFILTER_3()
          {
          }

          //===========================================================
          /// <summary>
          /// Checks whether this class is equal to the other object.
          /// </summary>
          /// <param name="other">the class will be compared with this object.</param>
          /// <returns>True if equal else returns false.</returns>
          public override bool Equals(object other)
          {
               // Compares all nine properties, including ID and RmrLabel, which are not part of
               // the payload. The strings use ordinal value equality, so "100" and "100.0" differ.
               // Any object that is not of this class, including null, gives false before any cast
               // runs.
               return other is CTIMP018ProcessingFILTER_3 &&
               FILTER_3_TYPE == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_TYPE &&
               FILTER_3_FCY == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_FCY &&
               FILTER_3_GAIN == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_GAIN &&
               FILTER_3_SLOPE == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_SLOPE &&
               FILTER_3_SFT == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_SFT &&
               FILTER_3_BW == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_BW &&
               FILTER_3_ENABLE == ((CTIMP018ProcessingFILTER_3)other).FILTER_3_ENABLE &&
               ID == ((CTIMP018ProcessingFILTER_3)other).ID &&
               RmrLabel == ((CTIMP018ProcessingFILTER_3)other).RmrLabel;
          }

          //===========================================================
          /// <summary>
          /// To avoid compiler warning.
          /// Use the base class's implementation
          /// </summary>	
          /// <param>None.</param>
          /// <returns>None.</returns>          
          public override int GetHashCode()
          {
               return base.GetHashCode();
          }


          #region EPABase Methods

		//=========================================================
          /// <summary>
          /// Set the fields of this class to some predefined default value.
          /// </summary>
          /// <param name="None."></param>
          /// <returns>None.</returns>
          public virtual void SetDefaultValues()
          {
               // Each assignment goes through its setter. All of these values pass validation: 0
               // is in range for both byte codes and ID, and empty strings are accepted.
               // Subscribers therefore get one PropertyChanged per property.
               this.FILTER_3_TYPE = 0;
               this.FILTER_3_FCY = "";
               this.FILTER_3_GAIN = "";
               this.FILTER_3_SLOPE = "";
               this.FILTER_3_SFT = "";
               this.FILTER_3_BW = "";
               this.FILTER_3_ENABLE = 0;
               this.ID = 0;
               this.RmrLabel = "";
          }

          //======================================================
          /// <summary>
          /// Copy the member variables of the argument to this class.
          /// </summary>
          /// <param name="timp018processingfilter_3">The member variables of this instance will be copied to this class.</param>
          /// <returns>None.</returns>
          public void SetValues(CTIMP018ProcessingFILTER_3 timp018processingfilter_3)
          {
               // Copies through the setters, so each value is validated again and PropertyChanged
               // is raised on this instance for each field. The source could only have stored
               // values that pass, so every assignment is kept.
               this.FILTER_3_TYPE = timp018processingfilter_3.FILTER_3_TYPE;
               this.FILTER_3_FCY = timp018processingfilter_3.FILTER_3_FCY;
               this.FILTER_3_GAIN = timp018processingfilter_3.FILTER_3_GAIN;
               this.FILTER_3_SLOPE = timp018processingfilter_3.FILTER_3_SLOPE;
               this.FILTER_3_SFT = timp018processingfilter_3.FILTER_3_SFT;
               this.FILTER_3_BW = timp018processingfilter_3.FILTER_3_BW;
               this.FILTER_3_ENABLE = timp018processingfilter_3.FILTER_3_ENABLE;
               this.ID = timp018processingfilter_3.ID;
               this.RmrLabel = timp018processingfilter_3.RmrLabel;
          }

          //======================================================
          /// <summary>
          /// Check if the data in the class is valid.
          /// </summary>
          /// <param name="None">None.</param>
          /// <returns>It will return true if any of the data was valid.</returns>
          public virtual bool IsValid()
          {
               // Uses || with short-circuit evaluation, so the result is true as soon as one field
               // passes its check. For example, with FILTER_3_TYPE at 4 the first call returns
               // true and the other eight checks never run.
               return
                    IsValidFILTER_3_TYPE(_TIMP018ProcessingFILTER_3.FILTER_3_TYPE) ||
                    IsValidFILTER_3_FCY(_TIMP018ProcessingFILTER_3.FILTER_3_FCY) ||
                    IsValidFILTER_3_GAIN(_TIMP018ProcessingFILTER_3.FILTER_3_GAIN) ||
                    IsValidFILTER_3_SLOPE(_TIMP018ProcessingFILTER_3.FILTER_3_SLOPE) ||
                    IsValidFILTER_3_SFT(_TIMP018ProcessingFILTER_3.FILTER_3_SFT) ||
                    IsValidFILTER_3_BW(_TIMP018ProcessingFILTER_3.FILTER_3_BW) ||
                    IsValidFILTER_3_ENABLE(_TIMP018ProcessingFILTER_3.FILTER_3_ENABLE) ||
                    IsValidID(_TIMP018ProcessingFILTER_3.ID) ||
                    IsValidRmrLabel(_TIMP018ProcessingFILTER_3.RmrLabel)
               ;
          }

          //===========================================================
          /// <summary>
          /// Get the EPA string that represents this class.
          /// </summary>
          /// <param name="configString">EPA string that represents this class will be copied here.</param>
          /// <returns>None.</returns> 
          public virtual void GetEPAConfigString(ref string configString)
          {
               // Builds the prefix that the overload places in front of each line. With ID = 12
               // this is "6,12,".
               string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
               GetEPAConfigString(configBeginning, ref configString);
          }

          //===========================================================
          public virtual void GetEPAConfigString( string configBeginning,
               ref string configString)
          {
               // Appends seven lines, one per value, each as prefix, block 6, parameter number,
               // value and CRLF. With prefix "6,12," and FILTER_3_TYPE = 3, the first line is
               // "6,12,6,1,3". The numbers 1 to 7 match the *_ParameterNumber properties. Existing
               // text in configString is kept and added to.
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 1, FILTER_3_TYPE);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 2, FILTER_3_FCY);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 3, FILTER_3_GAIN);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 4, FILTER_3_SLOPE);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 5, FILTER_3_SFT);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 6, FILTER_3_BW);
               configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 7, FILTER_3_ENABLE);
          }

          //===========================================================
          public virtual void GetEPAGroupConfigString(ref string configString)
          {
               // Unlike the config-string methods, this overwrites configString instead of
               // appending to it. With ID = 12 it yields "6,12", with no trailing comma.
               configString = string.Format("{0},{1}", (ushort)6, ID);
          }

		//=========================================================
          public virtual void GetEPAMacroString(string prefix,
               uint subBlockNumber,
               uint parameterNumber,
               ref string macrostring)
          {
               string groupDeclaration = string.Format("{0},{1},{2},",
                    prefix,
                    subBlockNumber, parameterNumber);

               // macrostring is assigned only when the block is 6 and the parameter number is 1 to
               // 7. For any other pair, the caller's string is left exactly as it was passed in.
               if ( subBlockNumber == 6 )
               {
                    // The cases follow the same parameter numbering as GetEPAConfigString. For
                    // example, prefix "M" with parameter 3 and FILTER_3_GAIN "2.5" gives "M,2.5".
                    switch( parameterNumber )
                    {
                         case 1:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                              break;
                         case 2:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY);
                              break;
                         case 3:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                              break;
                         case 4:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                              break;
                         case 5:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT);
                              break;
                         case 6:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW);
                              break;
                         case 7:
                              macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                              break;
                    }
               }
          }

          //===========================================================
          /// <summary>
          /// Get the payload length.
          /// </summary>
          /// <param name="payloadLength">payload length will be copied here.</param>
          /// <returns>None.</returns>
          public virtual void GetEPAPayloadLength(
               ref string payloadLength)
          {
               // Adds up the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID contributes 0,
               // and RmrLabel is not included, which matches the fields written by
               // GetEPACommandPayload.
               uint payloadLengthNum =
                  FILTER_3_TYPE_MaxParameterSize +
                  FILTER_3_FCY_MaxParameterSize +
                  FILTER_3_GAIN_MaxParameterSize +
                  FILTER_3_SLOPE_MaxParameterSize +
                  FILTER_3_SFT_MaxParameterSize +
                  FILTER_3_BW_MaxParameterSize +
                  FILTER_3_ENABLE_MaxParameterSize +
                  ID_MaxParameterSize +
                  0;

               // Returns the number as decimal text, for example "43".
               payloadLength = String.Format("{0}", payloadLengthNum);
          }

          //=================================================================
          /// <summary>
          /// This will get the payload data to use the epa command.
          /// </summary>
          /// <param name="payload">payload will be copied here.</param>
          /// <returns>None.</returns>
          public virtual void GetEPACommandPayload(ref string payload)
          {
               // The order of these appends must match the read order in SetEPACommandPayload,
               // because the reader finds each field only by its offset. Only the two numeric
               // fields go through ConvertNumberToString with their maximum sizes. The five
               // strings are padded with NUL to their widths. The payload is appended to, so the caller
               // must start from an empty string.
               payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
               // The FCY setter caps the length at 10, so PadRight only ever lengthens the string.
               // A 4-character value gets six NULs to fill its 10-character slot.
               payload += FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');
               payload += FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');
               payload += FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');
               payload += FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');
               payload += FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');
               // The enable code goes last, using its 6-character maximum size. That keeps the
               // widths summing to the 43 reported by GetEPAPayloadLength.
               payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
          }


          //=================================================================
          /// <summary>
          /// This will set the commandPayload to its member variable.
          /// </summary>
          /// <param name="payload">This contains the payload data.</param>
          /// <returns>None.</returns>  
          public virtual void SetEPACommandPayload(string payload)
          {
                // Read cursor shared by every step below. The numeric reads take it by ref and
                // continue from wherever they leave it, while the string reads advance it by hand.
                int payloadIndex = 0;

               // Reads the type code from the start of the payload, bounded by its 3-character
               // size. Convert.ToByte throws OverflowException if the parsed number is above 255.
               // The setter then clamps anything above 11 to 11.
               FILTER_3_TYPE = Convert.ToByte(
                    C1Packet.ConvertStringToNumber(
                    payload,
                    ref payloadIndex,
                    FILTER_3_TYPE_MaxParameterSize));

               // Takes exactly 10 characters and strips the NUL padding written by
               // GetEPACommandPayload. Substring throws ArgumentOutOfRangeException if the payload
               // is shorter than the cursor plus the width, leaving the fields already read
               // changed.
               FILTER_3_FCY = payload.Substring(payloadIndex, (int)FILTER_3_FCY_MaxParameterSize).Trim('\0');
               // The cursor is moved by the fixed width and not by the trimmed length, so the next
               // field starts where the writer put it.
               payloadIndex += (int)FILTER_3_FCY_MaxParameterSize;

               FILTER_3_GAIN = payload.Substring(payloadIndex, (int)FILTER_3_GAIN_MaxParameterSize).Trim('\0');
               payloadIndex += (int)FILTER_3_GAIN_MaxParameterSize;

               FILTER_3_SLOPE = payload.Substring(payloadIndex, (int)FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
               payloadIndex += (int)FILTER_3_SLOPE_MaxParameterSize;

               FILTER_3_SFT = payload.Substring(payloadIndex, (int)FILTER_3_SFT_MaxParameterSize).Trim('\0');
               payloadIndex += (int)FILTER_3_SFT_MaxParameterSize;

               FILTER_3_BW = payload.Substring(payloadIndex, (int)FILTER_3_BW_MaxParameterSize).Trim('\0');
               payloadIndex += (int)FILTER_3_BW_MaxParameterSize;

               // The enable code is read last with its 6-character size. A value above 2 is
               // clamped to 2 by the setter. ID and RmrLabel are not in the payload and keep their
               // current values.
               FILTER_3_ENABLE = Convert.ToByte(
                    C1Packet.ConvertStringToNumber(
                    payload,
                    ref payloadIndex,
                    FILTER_3_ENABLE_MaxParameterSize));

          }

          #endregion /* EPABase Methods*/

          
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public byte FILTER_3_TYPE
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_TYPE; }
                    set
                    {
					// Out-of-range input is clamped, not rejected. For example, 200 is stored as
					// 11. A byte cannot be negative, so 0 is the lowest value that can reach here.
					byte newFILTER_3_TYPE = value;

						if(newFILTER_3_TYPE > 11)
						{
							newFILTER_3_TYPE = 11;
						}

						if(newFILTER_3_TYPE < 0)
						{
							newFILTER_3_TYPE = 0;
						}

                         // After the clamp, the value is within 0 to 11, which
                         // IsValidFILTER_3_TYPE accepts. Every assignment is therefore stored and
                         // announced.
                         if (IsValidFILTER_3_TYPE(newFILTER_3_TYPE))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_TYPE = newFILTER_3_TYPE;
                              OnPropertyChanged( "FILTER_3_TYPE" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string FILTER_3_FCY
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_FCY; }
                    set
                    {
                         // Unlike the byte setters, no clamping happens here. A null or
                         // longer-than-10 value fails validation and is dropped without an
                         // exception or an event, leaving the old value in place.
                         string newFILTER_3_FCY = value;

                         if (IsValidFILTER_3_FCY(newFILTER_3_FCY))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_FCY = newFILTER_3_FCY;
                              OnPropertyChanged( "FILTER_3_FCY" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string FILTER_3_GAIN
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_GAIN; }
                    set
                    {
                         // Same drop-on-failure rule as FCY, with a limit of 7 characters.
                         string newFILTER_3_GAIN = value;

                         if (IsValidFILTER_3_GAIN(newFILTER_3_GAIN))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_GAIN = newFILTER_3_GAIN;
                              OnPropertyChanged( "FILTER_3_GAIN" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string FILTER_3_SLOPE
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_SLOPE; }
                    set
                    {
                         // Limit of 7 characters. Rejected input leaves the stored value unchanged
                         // and raises no event.
                         string newFILTER_3_SLOPE = value;

                         if (IsValidFILTER_3_SLOPE(newFILTER_3_SLOPE))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_SLOPE = newFILTER_3_SLOPE;
                              OnPropertyChanged( "FILTER_3_SLOPE" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string FILTER_3_SFT
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_SFT; }
                    set
                    {
                         // The shortest limit, 3 characters, matching the 3-character slot in the
                         // payload.
                         string newFILTER_3_SFT = value;

                         if (IsValidFILTER_3_SFT(newFILTER_3_SFT))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_SFT = newFILTER_3_SFT;
                              OnPropertyChanged( "FILTER_3_SFT" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string FILTER_3_BW
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_BW; }
                    set
                    {
                         // Limit of 7 characters, the same as the width of its payload slot.
                         string newFILTER_3_BW = value;

                         if (IsValidFILTER_3_BW(newFILTER_3_BW))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_BW = newFILTER_3_BW;
                              OnPropertyChanged( "FILTER_3_BW" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public byte FILTER_3_ENABLE
               {
                    get { return _TIMP018ProcessingFILTER_3.FILTER_3_ENABLE; }
                    set
                    {
					// Clamped like the type code, but with an upper bound of 2. For example, 9 is
					// stored as 2.
					byte newFILTER_3_ENABLE = value;

						if(newFILTER_3_ENABLE > 2)
						{
							newFILTER_3_ENABLE = 2;
						}

						if(newFILTER_3_ENABLE < 0)
						{
							newFILTER_3_ENABLE = 0;
						}

                         if (IsValidFILTER_3_ENABLE(newFILTER_3_ENABLE))
                         {
                              _TIMP018ProcessingFILTER_3.FILTER_3_ENABLE = newFILTER_3_ENABLE;
                              OnPropertyChanged( "FILTER_3_ENABLE" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public uint ID
               {
                    get { return _TIMP018ProcessingFILTER_3.ID; }
                    set
                    {
					// Values above 4294967040 are clamped down to 4294967040, so the top range of
					// uint is never stored. For example, uint.MaxValue becomes 4294967040.
					uint newID = value;

						if(newID > 4294967040u)
						{
							newID = 4294967040u;
						}

						if(newID < 0u)
						{
							newID = 0u;
						}

                         if (IsValidID(newID))
                         {
                              _TIMP018ProcessingFILTER_3.ID = newID;
                              OnPropertyChanged( "ID" );
                         }
                    }
               }
          //====================================================
          /// <summary>
          /// This parameter will contain the actual data for the Members variables of this field.
          /// </summary>
          /// <returns>None</returns>
               public string RmrLabel
               {
                    get { return _TIMP018ProcessingFILTER_3.RmrLabel; }
                    set
                    {
                         // Accepts up to 255 characters. The label is compared in Equals but is
                         // not written by any of the text or payload methods.
                         string newRmrLabel = value;

                         if (IsValidRmrLabel(newRmrLabel))
                         {
                              _TIMP018ProcessingFILTER_3.RmrLabel = newRmrLabel;
                              OnPropertyChanged( "RmrLabel" );
                         }
                    }
               }
          //=================================================
          public static uint FILTER_3_TYPE_ParameterNumber
          {
               // Parameter number used as the third field of the config lines and as the case
               // label in GetEPAMacroString. FCY through ENABLE follow with 2 to 7.
               get { return 1; }
          }
          /// <summary>
          /// Slot width in characters in the command payload, and this field's share of the total
          /// from GetEPAPayloadLength.
          /// </summary>
          public static uint FILTER_3_TYPE_MaxParameterSize
          {
               get { return 3; }
          }
          public static uint FILTER_3_TYPE_PropertyID
          {
               // Property identifier exposed for callers. Nothing in this class reads it.
               get { return 44; }
          }
          //=================================================
          public static uint FILTER_3_FCY_ParameterNumber
          {
               get { return 2; }
          }
          public static uint FILTER_3_FCY_MaxParameterSize
          {
               // Width 10, the same as the FCY setter's length limit, so the padding in
               // GetEPACommandPayload never meets a longer string.
               get { return 10; }
          }
          public static uint FILTER_3_FCY_PropertyID
          {
               get { return 45; }
          }
          //=================================================
          public static uint FILTER_3_GAIN_ParameterNumber
          {
               get { return 3; }
          }
          public static uint FILTER_3_GAIN_MaxParameterSize
          {
               get { return 7; }
          }
          public static uint FILTER_3_GAIN_PropertyID
          {
               get { return 46; }
          }
          //=================================================
          public static uint FILTER_3_SLOPE_ParameterNumber
          {
               get { return 4; }
          }
          public static uint FILTER_3_SLOPE_MaxParameterSize
          {
               get { return 7; }
          }
          public static uint FILTER_3_SLOPE_PropertyID
          {
               get { return 47; }
          }
          //=================================================
          public static uint FILTER_3_SFT_ParameterNumber
          {
               get { return 5; }
          }
          public static uint FILTER_3_SFT_MaxParameterSize
          {
               get { return 3; }
          }
          public static uint FILTER_3_SFT_PropertyID
          {
               get { return 48; }
          }
          //=================================================
          public static uint FILTER_3_BW_ParameterNumber
          {
               get { return 6; }
          }
          public static uint FILTER_3_BW_MaxParameterSize
          {
               get { return 7; }
          }
          public static uint FILTER_3_BW_PropertyID
          {
               get { return 49; }
          }
          //=================================================
          public static uint FILTER_3_ENABLE_ParameterNumber
          {
               get { return 7; }
          }
          public static uint FILTER_3_ENABLE_MaxParameterSize
          {
               // Width 6 for a byte code that the setter keeps between 0 and 2.
               get { return 6; }
          }
          public static uint FILTER_3_ENABLE_PropertyID
          {
               get { return 50; }
          }
          //=================================================
          public static uint ID_ParameterNumber
          {
               // ID has parameter number 0 and size 0, so it has no slot in the payload. It
               // appears only in the config and group prefixes.
               get { return 0; }
          }
          public static uint ID_MaxParameterSize
          {
               get { return 0; }
          }
          public static uint ID_PropertyID
          {
               get { return 1041; }
          }
          //=================================================
          public static uint RmrLabel_ParameterNumber
          {
               get { return 0; }
          }
          /// <summary>
          /// A size of 0 matches RmrLabel being absent from the payload, even though its own setter
          /// allows 255 characters.
          /// </summary>
          public static uint RmrLabel_MaxParameterSize
          {
               get { return 0; }
          }
          public static uint RmrLabel_PropertyID
          {
               get { return 65538; }
          }
		//======================================================
          public virtual event PropertyChangedEventHandler PropertyChanged;

		//======================================================
          protected virtual void OnPropertyChanged(string name)
          {
               // Raises the event only when at least one handler is attached and _SendNotification
               // is true. Otherwise the change is stored silently.
               if ( PropertyChanged != null && _SendNotification == true )
               {
                    PropertyChanged( this,
					new PropertyChangedEventArgs( name ) );
               }
          }


          //======================================================
          protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
          {
               // Accepts 0 to 11 inclusive. The second branch compares against a whole-number
               // remainder, so for a byte only the range test decides the result.
               bool result = true;

               if (filter_3_type < 0 || filter_3_type > 11)
               {
                    result = false;
               }
               else if(filter_3_type % 1 != 0 && filter_3_type != 11)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
          {
               // Rejects only null and strings over 10 characters. An empty string is valid, which
               // is what the constructor and SetDefaultValues store.
               bool result = true;

               if (filter_3_fcy == null ||
                    filter_3_fcy.Length < 0 ||
                    filter_3_fcy.Length > 10)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
          {
               bool result = true;

               if (filter_3_gain == null ||
                    filter_3_gain.Length < 0 ||
                    filter_3_gain.Length > 7)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
          {
               bool result = true;

               if (filter_3_slope == null ||
                    filter_3_slope.Length < 0 ||
                    filter_3_slope.Length > 7)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_SFT(string filter_3_sft)
          {
               bool result = true;

               // Upper bound of 3 characters, matching FILTER_3_SFT_MaxParameterSize, so a stored
               // value always fits its payload slot.
               if (filter_3_sft == null ||
                    filter_3_sft.Length < 0 ||
                    filter_3_sft.Length > 3)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_BW(string filter_3_bw)
          {
               bool result = true;

               if (filter_3_bw == null ||
                    filter_3_bw.Length < 0 ||
                    filter_3_bw.Length > 7)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
          {
               bool result = true;

               // Accepts 0 to 2. The setter clamps first, so any byte it passes lands in this
               // range.
               if (filter_3_enable < 0 || filter_3_enable > 2)
               {
                    result = false;
               }
               else if(filter_3_enable % 1 != 0 && filter_3_enable != 2)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidID(uint id)
          {
               bool result = true;

               // Accepts 0 to 4294967040 inclusive, the same bound that the ID setter clamps to
               // before calling this.
               if (id < 0u || id > 4294967040u)
               {
                    result = false;
               }
               else if(id % 1u != 0u && id != 4294967040u)
               {
                    result = false;
               }

               return result;
          }


          //======================================================
          protected bool IsValidRmrLabel(string rmrlabel)
          {
               bool result = true;

               // Rejects null and any label over 255 characters. An empty label is valid.
               if (rmrlabel == null ||
                    rmrlabel.Length < 0 ||
                    rmrlabel.Length > 255)
               {
                    result = false;
               }

               return result;
          }
     }
}

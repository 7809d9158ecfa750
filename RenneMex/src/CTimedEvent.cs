/*
 * Holds one timed event: its ID, start and end times and dates, repeat and recurrence settings,
 * name, description, a block of opaque future bytes and a location path. Each field sits in a
 * private struct behind a property. A setter clamps the value, checks it with a matching IsValid
 * method, and stores it and raises PropertyChanged only when the check passes. GetPayloadData
 * writes the fields into a type-38 payload in a fixed order, and SetPayloadData reads them back in
 * that same order. The location path lets GetLocalObject, SetLocalObject, GetValue and SetValue
 * find this event by path and reach single fields by numeric property id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{	
	/// <summary>
	/// All field state lives in the private _TimedEvent struct except the location path. The path
	/// is held as a separate CLocationID object and is serialized last.
	/// </summary>
	public class CTimedEvent : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// The fields are declared in the order GetPayloadData writes them and SetPayloadData reads
		/// them, so keep the three in step when adding a field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]    
		private struct STimedEvent
		{
			public bool HasValidData;
			public uint ID;
			/// <summary>
			/// The FutureData setter accepts an array only if it is no longer than FutureDataLength
			/// (see IsValidFutureData).
			/// </summary>
			public byte[] FutureData;
			public uint FutureDataLength;
			/// <summary>
			/// The StartTime and EndTime setters both hold these values to the range 0..5947.
			/// </summary>
			public ushort EndTime;
			public ushort StartTime;
			public byte NumberOccurrences;
			public byte RepeatCount;
			public string StartDate;
			public string EndDate;
			public string Description;
			public ushort EventType;
			public byte WeekdayRecurrence;
			public ushort MonthlyRecurrenceType;
			public bool HasExpirationTime;
			public string Name;
			public byte WeeklyRecurrence;
			
		} 
		
		
		
		/// <summary>
		/// The property setters write here only after their validator accepts a value.
		/// SetDefaultValues, SetValues and the constructor also write some members directly, which
		/// skips the validators.
		/// </summary>
		private STimedEvent _TimedEvent;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// OnPropertyChanged checks this flag. SetPayloadData clears it so that many field writes
		/// end in a single "TimedEvent" notification.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// Sets the string and array fields directly first, so they are non-null before
		/// SetDefaultValues runs any setter or validator.
		/// </summary>
		public CTimedEvent()
		{
			// The length is zeroed first because the array below is sized from it, which gives an
			// empty array.
			_TimedEvent.FutureDataLength = 0;
			// The envelope bytes of the next protocol version.
			_TimedEvent.FutureData = new byte[_TimedEvent.FutureDataLength];
			// The starting date of the event
			_TimedEvent.StartDate = String.Empty;
			// The ending date of the event
			_TimedEvent.EndDate = String.Empty;
			// The description of the event
			_TimedEvent.Description = String.Empty;
			// The name of the event
			_TimedEvent.Name = String.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body has run.
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() first resets everything to defaults, then SetValues overlays the source. Any
		/// source value that a setter rejects leaves the default in place.
		/// </summary>
		public CTimedEvent(CTimedEvent timedevent)
		    : this()
		{
			SetValues(timedevent);
		}
		
		~CTimedEvent()
		{
			
		}
		
		
		
		/// <summary>
		/// IsValidHasValidData accepts both values, so every assignment is stored and announced.
		/// </summary>
		public bool HasValidData
		{
			get 
			{
				return _TimedEvent.HasValidData;
			}
			set
			{
				bool fieldName = (bool)value;
				if(IsValidHasValidData(fieldName))
				{
					_TimedEvent.HasValidData = fieldName;
					OnPropertyChanged("HasValidData");
				}
			}
		}
		
		public uint ID
		{
			get 
			{
				return _TimedEvent.ID;
			}
			// Numeric setters share one pattern: clamp into the declared range, pass the
			// validator, then store and raise PropertyChanged. A rejected value keeps the old
			// value and raises nothing.
			set
			{
				uint fieldName = (uint)value;
				if( fieldName > 4294967295 ) 
				{
					fieldName = 4294967295;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidID(fieldName))
				{
					_TimedEvent.ID = fieldName;
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Set FutureDataLength before this property, because the validator compares the array's
		/// length with the length already stored. A null array throws inside the validator.
		/// </summary>
		public byte[] FutureData
		{
			get 
			{
				return _TimedEvent.FutureData;
			}
			set
			{
				byte[] fieldName = (byte[])value;
				if(IsValidFutureData(fieldName))
				{
					_TimedEvent.FutureData = fieldName;
					OnPropertyChanged("FutureData");
				}
			}
		}
		
		/// <summary>
		/// Values above the cap saturate. For example, 30,000,000 becomes 20,971,520 and is then
		/// stored. Lowering the length does not trim a FutureData array that is already stored.
		/// </summary>
		public uint FutureDataLength
		{
			get 
			{
				return _TimedEvent.FutureDataLength;
			}
			set
			{
				uint fieldName = (uint)value;
				if( fieldName > 20971520 ) 
				{
					fieldName = 20971520;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidFutureDataLength(fieldName))
				{
					_TimedEvent.FutureDataLength = fieldName;
					OnPropertyChanged("FutureDataLength");
				}
			}
		}
		
		public ushort EndTime
		{
			get 
			{
				return _TimedEvent.EndTime;
			}
			set
			{
				ushort fieldName = (ushort)value;
				// Out-of-range times saturate rather than being rejected: 6000 becomes 5947 and is
				// stored.
				if( fieldName > 5947 ) 
				{
					fieldName = 5947;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidEndTime(fieldName))
				{
					_TimedEvent.EndTime = fieldName;
					OnPropertyChanged("EndTime");
				}
			}
		}
		
		public ushort StartTime
		{
			get 
			{
				return _TimedEvent.StartTime;
			}
			set
			{
				ushort fieldName = (ushort)value;
				// Same clamp as EndTime. The two times are clamped independently, and nothing here
				// compares StartTime with EndTime.
				if( fieldName > 5947 ) 
				{
					fieldName = 5947;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidStartTime(fieldName))
				{
					_TimedEvent.StartTime = fieldName;
					OnPropertyChanged("StartTime");
				}
			}
		}
		
		/// <summary>
		/// NumberOccurrences_ReadOnly is only reported metadata; this setter does not consult it.
		/// </summary>
		public byte NumberOccurrences
		{
			get 
			{
				return _TimedEvent.NumberOccurrences;
			}
			set
			{
				byte fieldName = (byte)value;
				if( fieldName > 255 ) 
				{
					fieldName = 255;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidNumberOccurrences(fieldName))
				{
					_TimedEvent.NumberOccurrences = fieldName;
					OnPropertyChanged("NumberOccurrences");
				}
			}
		}
		
		public byte RepeatCount
		{
			get 
			{
				return _TimedEvent.RepeatCount;
			}
			set
			{
				byte fieldName = (byte)value;
				if( fieldName > 255 ) 
				{
					fieldName = 255;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidRepeatCount(fieldName))
				{
					_TimedEvent.RepeatCount = fieldName;
					OnPropertyChanged("RepeatCount");
				}
			}
		}
		
		/// <summary>
		/// Strings must be 1 to 10 characters long. Empty or null input is ignored, so clearing the
		/// field takes SetDefaultValues, which writes the struct directly.
		/// </summary>
		public string StartDate
		{
			get 
			{ 
				return _TimedEvent.StartDate; 
			}
			set
			{
				string fieldName = (string)value;
				if(IsValidStartDate(fieldName))
				{
					_TimedEvent.StartDate = fieldName;
					OnPropertyChanged("StartDate");
				}
			}
		}
		
		public string EndDate
		{
			get 
			{ 
				return _TimedEvent.EndDate; 
			}
			set
			{
				string fieldName = (string)value;
				if(IsValidEndDate(fieldName))
				{
					_TimedEvent.EndDate = fieldName;
					OnPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// Accepts 1 to 256 characters; anything else leaves the old text.
		/// </summary>
		public string Description
		{
			get 
			{ 
				return _TimedEvent.Description; 
			}
			set
			{
				string fieldName = (string)value;
				if(IsValidDescription(fieldName))
				{
					_TimedEvent.Description = fieldName;
					OnPropertyChanged("Description");
				}
			}
		}
		
		public ushort EventType
		{
			get 
			{
				return _TimedEvent.EventType;
			}
			set
			{
				ushort fieldName = (ushort)value;
				if( fieldName > 65535 ) 
				{
					fieldName = 65535;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidEventType(fieldName))
				{
					_TimedEvent.EventType = fieldName;
					OnPropertyChanged("EventType");
				}
			}
		}
		
		/// <summary>
		/// Stored as a raw byte with no per-bit checks, so any value from 0 to 255 is accepted.
		/// </summary>
		public byte WeekdayRecurrence
		{
			get 
			{
				return _TimedEvent.WeekdayRecurrence;
			}
			set
			{
				byte fieldName = (byte)value;
				if( fieldName > 255 ) 
				{
					fieldName = 255;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidWeekdayRecurrence(fieldName))
				{
					_TimedEvent.WeekdayRecurrence = fieldName;
					OnPropertyChanged("WeekdayRecurrence");
				}
			}
		}
		
		public ushort MonthlyRecurrenceType
		{
			get 
			{
				return _TimedEvent.MonthlyRecurrenceType;
			}
			set
			{
				ushort fieldName = (ushort)value;
				if( fieldName > 65535 ) 
				{
					fieldName = 65535;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidMonthlyRecurrenceType(fieldName))
				{
					_TimedEvent.MonthlyRecurrenceType = fieldName;
					OnPropertyChanged("MonthlyRecurrenceType");
				}
			}
		}
		
		public bool HasExpirationTime
		{
			get 
			{
				return _TimedEvent.HasExpirationTime;
			}
			set
			{
				bool fieldName = (bool)value;
				if(IsValidHasExpirationTime(fieldName))
				{
					_TimedEvent.HasExpirationTime = fieldName;
					OnPropertyChanged("HasExpirationTime");
				}
			}
		}
		
		/// <summary>
		/// Accepts 1 to 24 characters, counted as UTF-16 chars rather than encoded bytes.
		/// </summary>
		public string Name
		{
			get 
			{ 
				return _TimedEvent.Name; 
			}
			set
			{
				string fieldName = (string)value;
				if(IsValidName(fieldName))
				{
					_TimedEvent.Name = fieldName;
					OnPropertyChanged("Name");
				}
			}
		}
		
		public byte WeeklyRecurrence
		{
			get 
			{
				return _TimedEvent.WeeklyRecurrence;
			}
			set
			{
				byte fieldName = (byte)value;
				if( fieldName > 255 ) 
				{
					fieldName = 255;
				}
				if( fieldName < 0 ) 
				{
					fieldName = 0;
				}
				if(IsValidWeeklyRecurrence(fieldName))
				{
					_TimedEvent.WeeklyRecurrence = fieldName;
					OnPropertyChanged("WeeklyRecurrence");
				}
			}
		}
		
		/// <summary>
		/// The setter replaces the reference with no validation or notification. SetValues assigns
		/// a fresh copy instead of sharing the source's object.
		/// </summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value;}
		}
		
		
		/// <summary>
		/// Each field has a set of static metadata properties: Max, Min, Default, Increment,
		/// Precision, ReadOnly, ArrayCount, Description and PropertyID. For string fields, Max and
		/// Min are length limits that match the validators.
		/// </summary>
		public static bool HasValidData_Max
		{
			get { return (bool)true; }
		}
		
		public static bool HasValidData_Min
		{
			get { return (bool)false; }
		}
		
		public static bool HasValidData_Default
		{
			get { return (bool)false; }
		}
		
		public static bool HasValidData_Increment
		{
			get { return (bool)true; }
		}
		
		public static byte HasValidData_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool HasValidData_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint HasValidData_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string HasValidData_Description
		{
			get { return (string)"HasValidData will state whether an object is valid or has valid data."; }
		}
		
		/// <summary>
		/// The PropertyID numbers are the same ones GetValue and SetValue switch on, so a changed
		/// number must be changed in both switches as well.
		/// </summary>
		public static uint HasValidData_PropertyID
		{
			get { return (uint)147; }
		}
		
		public static uint ID_Max
		{
			get { return (uint)4294967295; }
		}
		
		public static uint ID_Min
		{
			get { return (uint)0; }
		}
		
		public static uint ID_Default
		{
			get { return (uint)0; }
		}
		
		public static uint ID_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte ID_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool ID_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint ID_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string ID_Description
		{
			get { return (string)"ID is a value that will uniquely identify an object."; }
		}
		
		public static uint ID_PropertyID
		{
			get { return (uint)154; }
		}
		
		/// <summary>
		/// This bound is an array length, and it equals the upper limit enforced by
		/// IsValidFutureData and the FutureDataLength clamp.
		/// </summary>
		public static uint FutureData_Max
		{
			get { return (uint)20971520; }
		}
		
		public static uint FutureData_Min
		{
			get { return (uint)0; }
		}
		
		public static uint FutureData_Default
		{
			get { return (uint)0; }
		}
		
		public static uint FutureData_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte FutureData_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool FutureData_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint FutureData_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string FutureData_Description
		{
			get { return (string)"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
		}
		
		public static uint FutureData_PropertyID
		{
			get { return (uint)203; }
		}
		
		public static uint FutureDataLength_Max
		{
			get { return (uint)20971520; }
		}
		
		public static uint FutureDataLength_Min
		{
			get { return (uint)0; }
		}
		
		public static uint FutureDataLength_Default
		{
			get { return (uint)0; }
		}
		
		public static uint FutureDataLength_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte FutureDataLength_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool FutureDataLength_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint FutureDataLength_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string FutureDataLength_Description
		{
			get { return (string)"FutureDataLength is the length of the data that is contained within FutureData."; }
		}
		
		public static uint FutureDataLength_PropertyID
		{
			get { return (uint)204; }
		}
		
		public static ushort EndTime_Max
		{
			get { return (ushort)5947; }
		}
		
		public static ushort EndTime_Min
		{
			get { return (ushort)0; }
		}
		
		public static ushort EndTime_Default
		{
			get { return (ushort)0; }
		}
		
		public static ushort EndTime_Increment
		{
			get { return (ushort)1; }
		}
		
		public static byte EndTime_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool EndTime_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint EndTime_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string EndTime_Description
		{
			get { return (string)"EndTime will state the time to stop the event. An example would be 0x173B (23:59 or 11:59 PM)"; }
		}
		
		public static uint EndTime_PropertyID
		{
			get { return (uint)65646; }
		}
		
		public static ushort StartTime_Max
		{
			get { return (ushort)5947; }
		}
		
		public static ushort StartTime_Min
		{
			get { return (ushort)0; }
		}
		
		public static ushort StartTime_Default
		{
			get { return (ushort)0; }
		}
		
		public static ushort StartTime_Increment
		{
			get { return (ushort)1; }
		}
		
		public static byte StartTime_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool StartTime_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint StartTime_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string StartTime_Description
		{
			get { return (string)"StartTime will state the time to start the event. An example would be 0x173B (23:59 or 11:59 PM)"; }
		}
		
		public static uint StartTime_PropertyID
		{
			get { return (uint)65647; }
		}
		
		public static byte NumberOccurrences_Max
		{
			get { return (byte)255; }
		}
		
		public static byte NumberOccurrences_Min
		{
			get { return (byte)0; }
		}
		
		public static byte NumberOccurrences_Default
		{
			get { return (byte)0; }
		}
		
		public static byte NumberOccurrences_Increment
		{
			get { return (byte)1; }
		}
		
		public static byte NumberOccurrences_Precision
		{
			get { return (byte)1;}
		}
		
		/// <summary>
		/// This is the only ReadOnly flag in the class that returns true.
		/// </summary>
		public static bool NumberOccurrences_ReadOnly
		{
			get { return (bool)true;}
		}
		
		public static uint NumberOccurrences_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string NumberOccurrences_Description
		{
			get { return (string)"NumberOccurrances states the amount of times this event has run."; }
		}
		
		public static uint NumberOccurrences_PropertyID
		{
			get { return (uint)65648; }
		}
		
		public static byte RepeatCount_Max
		{
			get { return (byte)255; }
		}
		
		public static byte RepeatCount_Min
		{
			get { return (byte)0; }
		}
		
		public static byte RepeatCount_Default
		{
			get { return (byte)0; }
		}
		
		public static byte RepeatCount_Increment
		{
			get { return (byte)1; }
		}
		
		public static byte RepeatCount_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool RepeatCount_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint RepeatCount_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string RepeatCount_Description
		{
			get { return (string)"RepeatCount states to stop the event interval after it has run the specified amount of times."; }
		}
		
		public static uint RepeatCount_PropertyID
		{
			get { return (uint)65649; }
		}
		
		/// <summary>
		/// Counts characters; together with StartDate_Min it matches the 1..10 check in
		/// IsValidStartDate.
		/// </summary>
		public static uint StartDate_Max
		{
			get { return (uint)10; }
		}
		
		public static uint StartDate_Min
		{
			get { return (uint)1; }
		}
		
		public static uint StartDate_Default
		{
			get { return (uint)1; }
		}
		
		public static uint StartDate_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte StartDate_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool StartDate_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint StartDate_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string StartDate_Description
		{
			get { return (string)"StartDate is the date that the event will start. For example 01/01/1970."; }
		}
		
		public static uint StartDate_PropertyID
		{
			get { return (uint)65650; }
		}
		
		public static uint EndDate_Max
		{
			get { return (uint)10; }
		}
		
		public static uint EndDate_Min
		{
			get { return (uint)1; }
		}
		
		public static uint EndDate_Default
		{
			get { return (uint)1; }
		}
		
		public static uint EndDate_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte EndDate_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool EndDate_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint EndDate_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string EndDate_Description
		{
			get { return (string)"EndDate is the date that the event will start. For example 01/01/1970."; }
		}
		
		public static uint EndDate_PropertyID
		{
			get { return (uint)65651; }
		}
		
		public static uint Description_Max
		{
			get { return (uint)256; }
		}
		
		public static uint Description_Min
		{
			get { return (uint)1; }
		}
		
		public static uint Description_Default
		{
			get { return (uint)1; }
		}
		
		public static uint Description_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte Description_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool Description_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint Description_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string Description_Description
		{
			get { return (string)""; }
		}
		
		public static uint Description_PropertyID
		{
			get { return (uint)65652; }
		}
		
		public static ushort EventType_Max
		{
			get { return (ushort)65535; }
		}
		
		public static ushort EventType_Min
		{
			get { return (ushort)0; }
		}
		
		public static ushort EventType_Default
		{
			get { return (ushort)0; }
		}
		
		public static ushort EventType_Increment
		{
			get { return (ushort)1; }
		}
		
		public static byte EventType_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool EventType_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint EventType_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string EventType_Description
		{
			get { return (string)"Enumeration"; }
		}
		
		public static uint EventType_PropertyID
		{
			get { return (uint)65653; }
		}
		
		public static byte WeekdayRecurrence_Max
		{
			get { return (byte)255; }
		}
		
		public static byte WeekdayRecurrence_Min
		{
			get { return (byte)0; }
		}
		
		public static byte WeekdayRecurrence_Default
		{
			get { return (byte)0; }
		}
		
		public static byte WeekdayRecurrence_Increment
		{
			get { return (byte)1; }
		}
		
		public static byte WeekdayRecurrence_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool WeekdayRecurrence_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint WeekdayRecurrence_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string WeekdayRecurrence_Description
		{
			get { return (string)"Bit flags for days of the week included.  Sun-Sat"; }
		}
		
		public static uint WeekdayRecurrence_PropertyID
		{
			get { return (uint)65654; }
		}
		
		public static ushort MonthlyRecurrenceType_Max
		{
			get { return (ushort)65535; }
		}
		
		public static ushort MonthlyRecurrenceType_Min
		{
			get { return (ushort)0; }
		}
		
		public static ushort MonthlyRecurrenceType_Default
		{
			get { return (ushort)0; }
		}
		
		public static ushort MonthlyRecurrenceType_Increment
		{
			get { return (ushort)1; }
		}
		
		public static byte MonthlyRecurrenceType_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool MonthlyRecurrenceType_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint MonthlyRecurrenceType_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string MonthlyRecurrenceType_Description
		{
			get { return (string)"Enumeration"; }
		}
		
		public static uint MonthlyRecurrenceType_PropertyID
		{
			get { return (uint)65655; }
		}
		
		public static bool HasExpirationTime_Max
		{
			get { return (bool)true; }
		}
		
		public static bool HasExpirationTime_Min
		{
			get { return (bool)false; }
		}
		
		public static bool HasExpirationTime_Default
		{
			get { return (bool)false; }
		}
		
		public static bool HasExpirationTime_Increment
		{
			get { return (bool)true; }
		}
		
		public static byte HasExpirationTime_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool HasExpirationTime_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint HasExpirationTime_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string HasExpirationTime_Description
		{
			get { return (string)"Are the end time and end date valid?"; }
		}
		
		public static uint HasExpirationTime_PropertyID
		{
			get { return (uint)65656; }
		}
		
		/// <summary>
		/// Matches the 24-character upper bound in IsValidName.
		/// </summary>
		public static uint Name_Max
		{
			get { return (uint)24; }
		}
		
		public static uint Name_Min
		{
			get { return (uint)1; }
		}
		
		public static uint Name_Default
		{
			get { return (uint)1; }
		}
		
		public static uint Name_Increment
		{
			get { return (uint)1; }
		}
		
		public static byte Name_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool Name_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint Name_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string Name_Description
		{
			get { return (string)"Name is the user defined name that will be given to an object."; }
		}
		
		public static uint Name_PropertyID
		{
			get { return (uint)65657; }
		}
		
		public static byte WeeklyRecurrence_Max
		{
			get { return (byte)255; }
		}
		
		public static byte WeeklyRecurrence_Min
		{
			get { return (byte)0; }
		}
		
		public static byte WeeklyRecurrence_Default
		{
			get { return (byte)0; }
		}
		
		public static byte WeeklyRecurrence_Increment
		{
			get { return (byte)1; }
		}
		
		public static byte WeeklyRecurrence_Precision
		{
			get { return (byte)1;}
		}
		
		public static bool WeeklyRecurrence_ReadOnly
		{
			get { return (bool)false;}
		}
		
		public static uint WeeklyRecurrence_ArrayCount
		{
			get { return (uint)0; }
		}
		
		public static string WeeklyRecurrence_Description
		{
			get { return (string)"Repeat every x weeks"; }
		}
		
		public static uint WeeklyRecurrence_PropertyID
		{
			get { return (uint)65658; }
		}
		
		/// <summary>
		/// Resets every field and the location path. Numeric and flag fields go through their
		/// setters, so each raises PropertyChanged unless notifications are muted.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HasValidData = false;
			ID = 0;
			// An empty array passes IsValidFutureData against any stored FutureDataLength, so
			// setting it before zeroing the length is accepted.
			FutureData = new byte[0];
			FutureDataLength = 0;
			EndTime = 0;
			StartTime = 0;
			NumberOccurrences = 0;
			RepeatCount = 0;
			// The string setters reject empty strings, so these four fields are written directly.
			_TimedEvent.StartDate ="";
			OnPropertyChanged("StartDate");
			_TimedEvent.EndDate ="";
			OnPropertyChanged("EndDate");
			_TimedEvent.Description ="";
			OnPropertyChanged("Description");
			EventType = 0;
			WeekdayRecurrence = 0;
			MonthlyRecurrenceType = 0;
			HasExpirationTime = false;
			_TimedEvent.Name ="";
			OnPropertyChanged("Name");
			WeeklyRecurrence = 0;
			// Resets the existing CLocationID in place; the instance itself is kept.
			LocationID.SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the public setters, so every value is revalidated and announced.
		/// FutureData bytes and the location path are copied deeply. A null argument throws on the
		/// first access.
		/// </summary>
		public void SetValues(CTimedEvent timedevent)
		{
			HasValidData = timedevent.HasValidData;
			ID = timedevent.ID;
			// Writing the struct field directly places an array of the source's size regardless of
			// this instance's current FutureDataLength. The CopyTo below then fills that new array
			// through the getter.
			_TimedEvent.FutureData =  new byte[timedevent.FutureData.Length];
			timedevent.FutureData.CopyTo(FutureData, 0); 
			// Copied after the array, because the array was placed directly rather than through
			// its setter.
			FutureDataLength = timedevent.FutureDataLength;
			EndTime = timedevent.EndTime;
			StartTime = timedevent.StartTime;
			NumberOccurrences = timedevent.NumberOccurrences;
			RepeatCount = timedevent.RepeatCount;
			// A source string the setter rejects, such as the empty string a fresh instance holds,
			// leaves this instance's current value unchanged.
			StartDate = timedevent.StartDate;
			EndDate = timedevent.EndDate;
			Description = timedevent.Description;
			EventType = timedevent.EventType;
			WeekdayRecurrence = timedevent.WeekdayRecurrence;
			MonthlyRecurrenceType = timedevent.MonthlyRecurrenceType;
			HasExpirationTime = timedevent.HasExpirationTime;
			Name = timedevent.Name;
			WeeklyRecurrence = timedevent.WeeklyRecurrence;
			// A new CLocationID, so the two events never share one path object.
			LocationID = new CLocationID(timedevent.LocationID);
		}
		
		/// <summary>
		/// Compares every stored field and the location path. FutureData is compared only through
		/// FutureDataLength, not byte by byte. Strings use == value equality.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return other is CTimedEvent 
			       && _TimedEvent.HasValidData == ((CTimedEvent)other)._TimedEvent.HasValidData
			       && _TimedEvent.ID == ((CTimedEvent)other)._TimedEvent.ID
			       && _TimedEvent.FutureDataLength == ((CTimedEvent)other)._TimedEvent.FutureDataLength
			       && _TimedEvent.EndTime == ((CTimedEvent)other)._TimedEvent.EndTime
			       && _TimedEvent.StartTime == ((CTimedEvent)other)._TimedEvent.StartTime
			       && _TimedEvent.NumberOccurrences == ((CTimedEvent)other)._TimedEvent.NumberOccurrences
			       && _TimedEvent.RepeatCount == ((CTimedEvent)other)._TimedEvent.RepeatCount
			       && _TimedEvent.StartDate == ((CTimedEvent)other)._TimedEvent.StartDate
			       && _TimedEvent.EndDate == ((CTimedEvent)other)._TimedEvent.EndDate
			       && _TimedEvent.Description == ((CTimedEvent)other)._TimedEvent.Description
			       && _TimedEvent.EventType == ((CTimedEvent)other)._TimedEvent.EventType
			       && _TimedEvent.WeekdayRecurrence == ((CTimedEvent)other)._TimedEvent.WeekdayRecurrence
			       && _TimedEvent.MonthlyRecurrenceType == ((CTimedEvent)other)._TimedEvent.MonthlyRecurrenceType
			       && _TimedEvent.HasExpirationTime == ((CTimedEvent)other)._TimedEvent.HasExpirationTime
			       && _TimedEvent.Name == ((CTimedEvent)other)._TimedEvent.Name
			       && _TimedEvent.WeeklyRecurrence == ((CTimedEvent)other)._TimedEvent.WeeklyRecurrence
			       && _LocationID.Equals(((CTimedEvent)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();	
		}
		
		public virtual bool IsValid()
		{
			return    IsValidHasValidData(_TimedEvent.HasValidData)
			       || IsValidID(_TimedEvent.ID)
			       || IsValidFutureData(_TimedEvent.FutureData)
			       || IsValidFutureDataLength(_TimedEvent.FutureDataLength)
			       || IsValidEndTime(_TimedEvent.EndTime)
			       || IsValidStartTime(_TimedEvent.StartTime)
			       || IsValidNumberOccurrences(_TimedEvent.NumberOccurrences)
			       || IsValidRepeatCount(_TimedEvent.RepeatCount)
			       || IsValidStartDate(_TimedEvent.StartDate)
			       || IsValidEndDate(_TimedEvent.EndDate)
			       || IsValidDescription(_TimedEvent.Description)
			       || IsValidEventType(_TimedEvent.EventType)
			       || IsValidWeekdayRecurrence(_TimedEvent.WeekdayRecurrence)
			       || IsValidMonthlyRecurrenceType(_TimedEvent.MonthlyRecurrenceType)
			       || IsValidHasExpirationTime(_TimedEvent.HasExpirationTime)
			       || IsValidName(_TimedEvent.Name)
			       || IsValidWeeklyRecurrence(_TimedEvent.WeeklyRecurrence);
		}
		
		/// <summary>
		/// Builds nested payloads for the variable-length parts first so their sizes are known,
		/// sums the total, allocates one array and writes the fields at an advancing curpos. Any
		/// exception makes it return false with the payload partly built.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool done = true;
			
			
			// Type 38 is the value SetPayloadData requires before it parses anything.
			C1Packet.InitPayload(out payload, (ushort)38, 7);
			try
			{

				// FutureData travels as its own nested payload of type 9, so its length is carried
				// with it.
				C1Packet.SPayload FutureData = new C1Packet.SPayload();
				C1Packet.InitPayload(out FutureData, (ushort)9, 1);
				FutureData.Payload = _TimedEvent.FutureData;
				C1Packet.CalculatePayloadLength(ref FutureData);
								
				// Each string becomes a nested payload; SetPayloadData decodes these as UTF-8.
				C1Packet.SPayload StartDate = C1Packet.CreateStringPayload (_TimedEvent.StartDate, 0);
								
				C1Packet.SPayload EndDate = C1Packet.CreateStringPayload (_TimedEvent.EndDate, 0);
								
				C1Packet.SPayload Description = C1Packet.CreateStringPayload (_TimedEvent.Description, 0);
								
				C1Packet.SPayload Name = C1Packet.CreateStringPayload (_TimedEvent.Name, 0);
				
				C1Packet.SPayload LocationID;
				// The location path serializes itself into a nested payload that is written last.
				_LocationID.GetPayloadData(out LocationID);
				
				uint curpos = 0;
				// The fixed-width fields add up to 22 bytes (1+4+4+2+2+1+1+2+1+2+1+1). The total
				// is 22 plus the header lengths of the six nested payloads.
				uint totalsize = 1 				// HasValidData
				               + 4 				// ID
				               + FutureData.Header.PayloadLength 				// FutureData
				               + 4 				// FutureDataLength
				               + 2 				// EndTime
				               + 2 				// StartTime
				               + 1 				// NumberOccurrences
				               + 1 				// RepeatCount
				               + StartDate.Header.PayloadLength 				// StartDate
				               + EndDate.Header.PayloadLength 				// EndDate
				               + Description.Header.PayloadLength 				// Description
				               + 2 				// EventType
				               + 1 				// WeekdayRecurrence
				               + 2 				// MonthlyRecurrenceType
				               + 1 				// HasExpirationTime
				               + Name.Header.PayloadLength 				// Name
				               + 1 				// WeeklyRecurrence
				               + LocationID.Header.PayloadLength; 				// LocationID
				payload.Payload = new byte[totalsize];				
				
				// BitConverter.GetBytes on a bool yields one byte. Multi-byte values use the
				// machine's byte order, as reported by BitConverter.IsLittleEndian.
				BitConverter.GetBytes(_TimedEvent.HasValidData).CopyTo(payload.Payload, curpos);
				curpos += 1;
				
				BitConverter.GetBytes(_TimedEvent.ID).CopyTo(payload.Payload, curpos);
				curpos += 4;
				
				// curpos advances by Header.PayloadLength, so the writer relies on that length
				// equaling the bytes PayloadToByteArray returns. A larger result overruns the
				// array and the method returns false.
				C1Packet.PayloadToByteArray(FutureData).CopyTo(payload.Payload, curpos);
				curpos += FutureData.Header.PayloadLength;
				
				BitConverter.GetBytes(_TimedEvent.FutureDataLength).CopyTo(payload.Payload, curpos);
				curpos += 4;
				
				BitConverter.GetBytes(_TimedEvent.EndTime).CopyTo(payload.Payload, curpos);
				curpos += 2;
				
				BitConverter.GetBytes(_TimedEvent.StartTime).CopyTo(payload.Payload, curpos);
				curpos += 2;
				
				// Single-byte fields are stored straight into the array, with no conversion.
				payload.Payload[curpos] = _TimedEvent.NumberOccurrences;
				curpos += 1;
				
				payload.Payload[curpos] = _TimedEvent.RepeatCount;
				curpos += 1;
				
				C1Packet.PayloadToByteArray(StartDate).CopyTo(payload.Payload, curpos);
				curpos += StartDate.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(EndDate).CopyTo(payload.Payload, curpos);
				curpos += EndDate.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(Description).CopyTo(payload.Payload, curpos);
				curpos += Description.Header.PayloadLength;
				
				BitConverter.GetBytes(_TimedEvent.EventType).CopyTo(payload.Payload, curpos);
				curpos += 2;
				
				payload.Payload[curpos] = _TimedEvent.WeekdayRecurrence;
				curpos += 1;
				
				BitConverter.GetBytes(_TimedEvent.MonthlyRecurrenceType).CopyTo(payload.Payload, curpos);
				curpos += 2;
				
				BitConverter.GetBytes(_TimedEvent.HasExpirationTime).CopyTo(payload.Payload, curpos);
				curpos += 1;
				
				C1Packet.PayloadToByteArray(Name).CopyTo(payload.Payload, curpos);
				curpos += Name.Header.PayloadLength;
				
				payload.Payload[curpos] = _TimedEvent.WeeklyRecurrence;
				curpos += 1;
				
				C1Packet.PayloadToByteArray(LocationID).CopyTo(payload.Payload, curpos);
				curpos += LocationID.Header.PayloadLength;
				
				// Recomputes the outer header length after the body is complete.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				done = false;
			}

			return done;
		}
		
		/// <summary>
		/// Reads the fields in the same order GetPayloadData wrote them, through the setters, so
		/// out-of-range values are clamped and invalid ones ignored. isCopy keeps this object's ID,
		/// Name and location path. When sendNotifications is false, the per-field events are muted
		/// and one "TimedEvent" event is raised at the end.
		/// </summary>
		public virtual bool SetPayloadData (C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool done = true;
			
			if(payload.Header.PayloadType == 38)  // RmrType is timed event
			{
				try
				{
					// The flag is changed only when muting is requested; otherwise it is left
					// untouched.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
					
					uint curpos = 0;
					
					HasValidData = BitConverter.ToBoolean (payload.Payload, (int)curpos);
					curpos += 1;
					
					// Under isCopy the wire ID is skipped, but curpos still moves 4 bytes so later
					// fields line up.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32 (payload.Payload, (int)curpos);
					}
					curpos += 4;
					
					// ByteArrayToPayload takes curpos by reference and moves it past the nested
					// payload, so no manual advance follows.
					C1Packet.SPayload FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					// A provisional length from the received array is stored first so that the
					// FutureData setter's length check accepts that array.
					FutureDataLength = (uint)FutureData_Payload.Payload.Length;
					FutureData = FutureData_Payload.Payload;
					
					// The wire's own FutureDataLength field then replaces the provisional one; the
					// FutureData array already accepted stays.
					FutureDataLength = BitConverter.ToUInt32 (payload.Payload, (int)curpos);
					curpos += 4;
					
					EndTime = BitConverter.ToUInt16 (payload.Payload, (int)curpos);
					curpos += 2;
					
					StartTime = BitConverter.ToUInt16 (payload.Payload, (int)curpos);
					curpos += 2;
					
					NumberOccurrences = payload.Payload[curpos];
					curpos += 1;
					
					RepeatCount = payload.Payload[curpos];
					curpos += 1;
					
					C1Packet.SPayload StartDate_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					// A decoded date longer than 10 characters is rejected by the setter, so the
					// previous date is kept.
					StartDate = Encoding.UTF8.GetString(StartDate_Payload.Payload);
					
					C1Packet.SPayload EndDate_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					EndDate = Encoding.UTF8.GetString(EndDate_Payload.Payload);
					
					C1Packet.SPayload Description_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					Description = Encoding.UTF8.GetString(Description_Payload.Payload);
					
					EventType = BitConverter.ToUInt16 (payload.Payload, (int)curpos);
					curpos += 2;
					
					WeekdayRecurrence = payload.Payload[curpos];
					curpos += 1;
					
					MonthlyRecurrenceType = BitConverter.ToUInt16 (payload.Payload, (int)curpos);
					curpos += 2;
					
					HasExpirationTime = BitConverter.ToBoolean (payload.Payload, (int)curpos);
					curpos += 1;
					
					// The Name payload is consumed even under isCopy so that curpos stays aligned
					// for WeeklyRecurrence and the location path.
					C1Packet.SPayload Name_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					if(!isCopy)
					{
						Name = Encoding.UTF8.GetString(Name_Payload.Payload);
					}
					
					WeeklyRecurrence = payload.Payload[curpos];
					curpos += 1;
					
					C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref curpos);
					if(!isCopy)
					{
						// The path is parsed with the same flags, so its own notifications follow
						// the same muting choice.
						LocationID.SetPayloadData (LocationID_Payload, isCopy, sendNotifications);
					}
					
					// Turns notifications back on and raises one aggregate event under the name
					// "TimedEvent" rather than a field name.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TimedEvent");
					}
				}
				catch
				{
					// A read past the end or a decode failure lands here. Notifications are turned
					// back on, and fields assigned before the failure keep their new values.
					_SendNotification = true;
					done = false;
				}
			}
			else  // RmrType is bad
			{
				// A payload of any other type is refused without touching a field.
				done = false;
			}

			return done;
		}
		
		/// <summary>
		/// Builds this event's path as a copy of the parent nodes plus one node holding the current
		/// ID and type 38, so set ID before calling. For example, a 2-node parent path gives Count
		/// 3 with this event last. With addNode false nothing changes.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode idNode = new CIDNode();
				idNode.ObjectID = ID;
				idNode.Type = 38;

				CIDNode[] newNodes = new CIDNode[nodes.Length+1];
				for(int i = 0; i < nodes.Length; i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length - 1] = idNode;

				// The path's version is set to 1 on every rebuild.
				LocationID.VersionNumber = 1;
				LocationID.Count = (byte)newNodes.Length;
				LocationID.IDNode = newNodes;

				C1Packet.SPayload newNode;
				// Serializes the path once only to learn its size, which is stored as TotalSize.
				LocationID.GetPayloadData(out newNode);
				LocationID.TotalSize = newNode.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Matches this event's path as a prefix of the requested path. For example, with own path
		/// [A,B]: [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A] or [A,X]
		/// returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;

			CLocationID mylocationid = LocationID;
			// A request shorter than this event's own path can never point at it or below it.
			if(mylocationid.Count <= locationid.Count)
			{
				bool match = true;

				for(ushort i = 0; i < mylocationid.Count; i++)
				{
					if(!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						match = false;
						break;
					}
				}

				if(match)
				{
					// Deeper paths are handed to the child hook, which returns null in this class.
					if(locationid.Count > mylocationid.Count)
					{
						obj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						obj = this;
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject. On an exact match it copies the given
		/// CTimedEvent's values into this instance with SetValues rather than swapping the
		/// reference. Any other object type returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool set = false;

			CLocationID mylocationid = LocationID;
			if(mylocationid.Count <= locationid.Count)
			{
				bool match = true;

				for(ushort i = 0; i < mylocationid.Count; i++)
				{
					if(!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						match = false;
						break;
					}
				}

				if(match)
				{
					if(locationid.Count > mylocationid.Count)
					{
						set = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CTimedEvent)
					{
						SetValues(obj as CTimedEvent);
						set = true;
					}
				}
			}

			return set;
		}

		/// <summary>
		/// Returns the field as a boxed value; an unknown property id returns null. The location
		/// path has no property id here.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object value = null;

			CTimedEvent timedevent = GetLocalObject(locationid) as CTimedEvent;

			if(timedevent != null)
			{
				switch(propertyid)
				{
					case 147:
						value = HasValidData;
						break;
					case 154:
						value = ID;
						break;
					case 203:
						// Returns the stored array itself, so a caller's edits change this event's
						// bytes.
						value = FutureData;
						break;
					case 204:
						value = FutureDataLength;
						break;
					case 65646:
						value = EndTime;
						break;
					case 65647:
						value = StartTime;
						break;
					case 65648:
						value = NumberOccurrences;
						break;
					case 65649:
						value = RepeatCount;
						break;
					case 65650:
						value = StartDate;
						break;
					case 65651:
						value = EndDate;
						break;
					case 65652:
						value = Description;
						break;
					case 65653:
						value = EventType;
						break;
					case 65654:
						value = WeekdayRecurrence;
						break;
					case 65655:
						value = MonthlyRecurrenceType;
						break;
					case 65656:
						value = HasExpirationTime;
						break;
					case 65657:
						value = Name;
						break;
					case 65658:
						value = WeeklyRecurrence;
						break;
				}
			}

			return value;
		}

		/// <summary>
		/// Returns true whenever the path resolves, even for an unknown id or a value the setter
		/// rejected. Convert.To* throws on values it cannot convert or that overflow the target
		/// type, and nothing here catches that.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool set = false;

			CTimedEvent timedevent = GetLocalObject(locationid) as CTimedEvent;
			if(timedevent != null)
			{
				switch(propertyid)
				{
					case 147:
						HasValidData = Convert.ToBoolean(value);
						break;
					case 154:
						ID = Convert.ToUInt32(value);
						break;
					case 203:
						// A direct cast, so a value that is not a byte[] throws
						// InvalidCastException. The FutureDataLength check in the setter still
						// applies.
						FutureData = (byte[])value;
						break;
					case 204:
						FutureDataLength = Convert.ToUInt32(value);
						break;
					case 65646:
						EndTime = Convert.ToUInt16(value);
						break;
					case 65647:
						StartTime = Convert.ToUInt16(value);
						break;
					case 65648:
						NumberOccurrences = Convert.ToByte(value);
						break;
					case 65649:
						RepeatCount = Convert.ToByte(value);
						break;
					case 65650:
						StartDate = Convert.ToString(value);
						break;
					case 65651:
						EndDate = Convert.ToString(value);
						break;
					case 65652:
						Description = Convert.ToString(value);
						break;
					case 65653:
						EventType = Convert.ToUInt16(value);
						break;
					case 65654:
						WeekdayRecurrence = Convert.ToByte(value);
						break;
					case 65655:
						MonthlyRecurrenceType = Convert.ToUInt16(value);
						break;
					case 65656:
						HasExpirationTime = Convert.ToBoolean(value);
						break;
					case 65657:
						Name = Convert.ToString(value);
						break;
					case 65658:
						WeeklyRecurrence = Convert.ToByte(value);
						break;
				}

				set = true;
			}

			return set;
		}
		
		/// <summary>
		/// The setters call these validators before storing; a false result means the value is
		/// dropped. This one accepts both bool values.
		/// </summary>
		protected bool IsValidHasValidData(bool hasvaliddata)
		{
			bool valid = true;
			
			
			return valid;
		}
		
		/// <summary>
		/// The allowed range covers every uint, so every ID passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			if( id < 0 || id > 4294967295 )
			{
				valid = false;
			}
			else if( id % 1 != 0 && id != 4294967295 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// The result depends on the FutureDataLength already stored, not only on the argument. A
		/// null array throws here.
		/// </summary>
		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool valid = true;
			
			if( futuredata.Length > _TimedEvent.FutureDataLength  || futuredata.Length > 20971520 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Rejects lengths above 20,971,520. Values arriving through the setter are already clamped
		/// to that cap.
		/// </summary>
		protected bool IsValidFutureDataLength(uint futuredatalength)
		{
			bool valid = true;
			
			if( futuredatalength < 0 || futuredatalength > 20971520 )
			{
				valid = false;
			}
			else if( futuredatalength % 1 != 0 && futuredatalength != 20971520 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 through 5947, the same range the EndTime setter clamps to.
		/// </summary>
		protected bool IsValidEndTime(ushort endtime)
		{
			bool valid = true;
			
			if( endtime < 0 || endtime > 5947 )
			{
				valid = false;
			}
			else if( endtime % 1 != 0 && endtime != 5947 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidStartTime(ushort starttime)
		{
			bool valid = true;
			
			if( starttime < 0 || starttime > 5947 )
			{
				valid = false;
			}
			else if( starttime % 1 != 0 && starttime != 5947 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidNumberOccurrences(byte numberoccurrences)
		{
			bool valid = true;
			
			if( numberoccurrences < 0 || numberoccurrences > 255 )
			{
				valid = false;
			}
			else if( numberoccurrences % 1 != 0 && numberoccurrences != 255 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidRepeatCount(byte repeatcount)
		{
			bool valid = true;
			
			if( repeatcount < 0 || repeatcount > 255 )
			{
				valid = false;
			}
			else if( repeatcount % 1 != 0 && repeatcount != 255 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks only the length, 1 to 10 characters; the date's format is not inspected.
		/// </summary>
		protected bool IsValidStartDate(string startdate)
		{
			bool valid = true;
			
			if( startdate == null || startdate.Length < 1 || startdate.Length > 10 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidEndDate(string enddate)
		{
			bool valid = true;
			
			if( enddate == null || enddate.Length < 1 || enddate.Length > 10 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Accepts 1 through 256 characters; null and empty are rejected.
		/// </summary>
		protected bool IsValidDescription(string description)
		{
			bool valid = true;
			
			if( description == null || description.Length < 1 || description.Length > 256 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// The range spans all ushort values, so every event type passes.
		/// </summary>
		protected bool IsValidEventType(ushort eventtype)
		{
			bool valid = true;
			if( eventtype < 0 || eventtype > 65535 )
			{
				valid = false;
			}
			else if( eventtype % 1 != 0 && eventtype != 65535 )
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidWeekdayRecurrence(byte weekdayrecurrence)
		{
			bool valid = true;
			
			if( weekdayrecurrence < 0 || weekdayrecurrence > 255 )
			{
				valid = false;
			}
			else if( weekdayrecurrence % 1 != 0 && weekdayrecurrence != 255 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidMonthlyRecurrenceType(ushort monthlyrecurrencetype)
		{
			bool valid = true;
			
			if( monthlyrecurrencetype < 0 || monthlyrecurrencetype > 65535 )
			{
				valid = false;
			}
			else if( monthlyrecurrencetype % 1 != 0 && monthlyrecurrencetype != 65535 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidHasExpirationTime(bool hasexpirationtime)
		{
			bool valid = true;
			
			
			return valid;
		}
		
		/// <summary>
		/// Null, empty and over-24-character names are rejected.
		/// </summary>
		protected bool IsValidName(string name)
		{
			bool valid = true;
			
			if( name == null || name.Length < 1 || name.Length > 24 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidWeeklyRecurrence(byte weeklyrecurrence)
		{
			bool valid = true;
			
			if( weeklyrecurrence < 0 || weeklyrecurrence > 255 )
			{
				valid = false;
			}
			else if( weeklyrecurrence % 1 != 0 && weeklyrecurrence != 255 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Delegates to CLocationID.Equals on this event's path.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// A hook for derived classes that hold children. This class has none, so deeper paths
		/// resolve to null.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Also a child hook; here every deeper path fails and returns false.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are not muted. Muted
		/// notifications are dropped, not queued.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
			
	}
}

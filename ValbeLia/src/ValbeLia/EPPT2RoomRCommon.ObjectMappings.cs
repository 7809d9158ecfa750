/*
 * Builds the lookup tables that translate between numeric endpoint terminal types and their text
 * names, between logical component types and object data types, and between object data types and
 * routable types in both directions. Each initializer clears its tables before refilling them, so
 * calling it again rebuilds the same contents. The routable initializer fills a forward and a
 * reverse table together, pair by pair. The logical and routable tables share object types, so a
 * logical type can reach a routable type through its object type, e.g. CODEC to AD_CODEC to
 * RT_CODEC.
 */
#region Using Directives


using static Common.Utahsystem;
using static RenneMex.Constants;

#endregion

namespace ValbeLia
{
	#region Class EPPT2RoomRCommon

	/// <summary>
	/// Summary description for EPPT2RoomRCommon
	/// </summary>
	/// 
	internal partial class EPPT2RoomRCommon
	{
		#region Methods

		/// <summary>
		/// Keys are the terminal type enum values cast to ushort, so a lookup must use the numeric
		/// value, not the enum itself. Each value is the text of the matching enum member name.
		/// </summary>
		private void InitEPTTextToEPTMapping()
		{
			// Clearing first lets this method run more than once without stacking old entries
			// under the same keys.
			_EPTTextToEPTMapping.Clear();

			// To add a terminal type, add one line here with the cast to ushort. Keep the text
			// identical to the enum member name, as every existing entry does.
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.MIC            ), "MIC"                        );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.INPUT          ), "INPUT"                      );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.TELCO_RX       ), "TELCO_RX"                   );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.TELCO_TX       ), "TELCO_TX"                   );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.VOIP_RX        ), "VOIP_RX"                    );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.VOIP_TX        ), "VOIP_TX"                    );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.OUTPUT         ), "OUTPUT"                     );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.SPEAKER        ), "SPEAKER"                    );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.PROC           ), "PROC"                       );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.FADER          ), "FADER"                      );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.DANTE          ), "DANTE"                      );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.BFM            ), "BFM"                        );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.USB_RX         ), "USB_RX"                     );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.USB_TX         ), "USB_TX"                     );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.VIRTUAL_REF    ), "VIRTUAL_REF"                );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.GARDENIA_REF        ), "GARDENIA_REF"                    );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.PLINKIN        ), "PLINKIN"                    );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.PLINKOUT       ), "PLINKOUT"                   );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.UA             ), "UA"                         );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.GPIO           ), "GPIO"                       );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.SGEN           ), "SGEN"                       );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.PLINK_REF      ), "PLINK_REF"                  );
			_EPTTextToEPTMapping.Add( (ushort)( EEndpointTerminalType.SRMIC          ), "SRMIC"                      );
		}//InitEPTTextToEPTMapping


		///<summary>Maps Logical type to object types.</summary>
		internal void InitLogicalToObjectMapping()
		{
			// Cleared first for the same reason as the terminal table, so repeat calls rebuild
			// rather than append.
			_LogicalToObjectMapping.Clear();

			// Each logical type maps to exactly one object type here. AD_DSP and AD_ROOM appear in
			// the routable tables but have no logical type mapped to them.
			_LogicalToObjectMapping.Add( LogicalComponentType.RELAY, EDataType.AD_RELAY ); 
			_LogicalToObjectMapping.Add( LogicalComponentType.BUTTON, EDataType.AD_BUTTON ); 
			_LogicalToObjectMapping.Add( LogicalComponentType.DIALER, EDataType.AD_DIALER ); 
			_LogicalToObjectMapping.Add( LogicalComponentType.VOLTMETER, EDataType.AD_VOLTMETER ); 
			_LogicalToObjectMapping.Add( LogicalComponentType.CAMERA, EDataType.AD_CAMERA ); 
			_LogicalToObjectMapping.Add( LogicalComponentType.DEVICE_CONNECTION, EDataType.AD_DEVICE_CONNECTION ); 

			// These logical types use AD_ object types that also have routable pairs below, so
			// their lookups can continue to a routable type.
			_LogicalToObjectMapping.Add( LogicalComponentType.CODEC, EDataType.AD_CODEC );
			_LogicalToObjectMapping.Add( LogicalComponentType.SW500, EDataType.AD_SW500 );
			_LogicalToObjectMapping.Add( LogicalComponentType.ADAT, EDataType.AD_ADAT );
			_LogicalToObjectMapping.Add( LogicalComponentType.DANTE, EDataType.AD_DANTE );

			_LogicalToObjectMapping.Add( LogicalComponentType.USBSTREAM, EDataType.AD_USBSTREAM );
			_LogicalToObjectMapping.Add( LogicalComponentType.SYS_CLK, EDataType.AD_SYSCLK );
			_LogicalToObjectMapping.Add( LogicalComponentType.INST, EDataType.AD_INST );
			_LogicalToObjectMapping.Add( LogicalComponentType.VIRTUAL_INPUT, EDataType.AD_VIRTUALINPUT );
			_LogicalToObjectMapping.Add( LogicalComponentType.PLINK, EDataType.AD_PLINK );
			_LogicalToObjectMapping.Add( LogicalComponentType.SGEN, EDataType.AD_SIMPLEGENERATOR );

			// PROPERTIES is present as a key but maps to NO_OBJECT. A lookup for it finds an
			// entry, so it can't be told apart from a real object type by the key being absent;
			// the NO_OBJECT value itself has to be checked.
			_LogicalToObjectMapping.Add( LogicalComponentType.PROPERTIES, EDataType.NO_OBJECT );
		}//InitLogicalToObjectMapping


		///<summary>Maps Routable type to object types.</summary>
		///<note>There are many-to-one mappings from Routables to Objects so we need to map these appropriately
		///      to "ensure" that an appropriate object will be returned when looking up via ObjectType.
		///      
		///</note>
		internal void InitObjectToRoutableMapping()
		{
			// Both tables are cleared together so that the forward and reverse entries stay in
			// step when the method is run again.
			_ObjectToRoutableMapping.Clear();
			_RoutableToObjectMapping.Clear();
			
			// Entries are added in pairs, forward then reverse, so that each object type and its
			// routable type look each other up. A new mapping needs both lines.
			_ObjectToRoutableMapping.Add( EDataType.AD_RELAY, RoutableType.RT_RELAY );
			_RoutableToObjectMapping.Add( RoutableType.RT_RELAY, EDataType.AD_RELAY );

			_ObjectToRoutableMapping.Add( EDataType.AD_BUTTON, RoutableType.RT_BUTTON );
			_RoutableToObjectMapping.Add( RoutableType.RT_BUTTON, EDataType.AD_BUTTON );

			_ObjectToRoutableMapping.Add( EDataType.AD_DIALER, RoutableType.RT_DIALER );
			_RoutableToObjectMapping.Add( RoutableType.RT_DIALER, EDataType.AD_DIALER );

			_ObjectToRoutableMapping.Add( EDataType.AD_VOLTMETER, RoutableType.RT_VOLTMETER );
			_RoutableToObjectMapping.Add( RoutableType.RT_VOLTMETER, EDataType.AD_VOLTMETER );

			_ObjectToRoutableMapping.Add( EDataType.AD_DSP, RoutableType.RT_DSP );
			_RoutableToObjectMapping.Add( RoutableType.RT_DSP, EDataType.AD_DSP );

			_ObjectToRoutableMapping.Add( EDataType.AD_CAMERA, RoutableType.RT_CAMERA );
			_RoutableToObjectMapping.Add( RoutableType.RT_CAMERA, EDataType.AD_CAMERA );

			_ObjectToRoutableMapping.Add( EDataType.AD_DEVICE_CONNECTION, RoutableType.RT_DEVICE_CONNECTION );
			_RoutableToObjectMapping.Add( RoutableType.RT_DEVICE_CONNECTION, EDataType.AD_DEVICE_CONNECTION );

			_ObjectToRoutableMapping.Add( EDataType.AD_CODEC, RoutableType.RT_CODEC );
			_RoutableToObjectMapping.Add( RoutableType.RT_CODEC, EDataType.AD_CODEC );

			_ObjectToRoutableMapping.Add( EDataType.AD_SW500, RoutableType.RT_SW500 );
			_RoutableToObjectMapping.Add( RoutableType.RT_SW500, EDataType.AD_SW500 );

			_ObjectToRoutableMapping.Add( EDataType.AD_ROOM, RoutableType.RT_ROOM );
			_RoutableToObjectMapping.Add( RoutableType.RT_ROOM, EDataType.AD_ROOM );

			_ObjectToRoutableMapping.Add( EDataType.AD_USBOUT, RoutableType.RT_USBOUT );
			_RoutableToObjectMapping.Add( RoutableType.RT_USBOUT, EDataType.AD_USBOUT );
			// RT_SRC is a second routable type that maps to AD_USBOUT, with no forward entry for
			// it. The reverse table is therefore many-to-one here: RT_SRC gives AD_USBOUT, and
			// AD_USBOUT gives back RT_USBOUT, not RT_SRC.
			_RoutableToObjectMapping.Add( RoutableType.RT_SRC, EDataType.AD_USBOUT );

			_ObjectToRoutableMapping.Add( EDataType.AD_ADAT, RoutableType.RT_ADAT );
			_RoutableToObjectMapping.Add( RoutableType.RT_ADAT, EDataType.AD_ADAT );

			_ObjectToRoutableMapping.Add( EDataType.AD_DANTE, RoutableType.RT_DANTE );
			_RoutableToObjectMapping.Add( RoutableType.RT_DANTE, EDataType.AD_DANTE );

			// The names differ across this pair: AD_USBSTREAM pairs with RT_USB, and the logical
			// USBSTREAM type reaches RT_USB through AD_USBSTREAM.
			_ObjectToRoutableMapping.Add( EDataType.AD_USBSTREAM, RoutableType.RT_USB );
			_RoutableToObjectMapping.Add( RoutableType.RT_USB, EDataType.AD_USBSTREAM );

			_ObjectToRoutableMapping.Add( EDataType.AD_SYSCLK, RoutableType.RT_SYS_CLK );
			_RoutableToObjectMapping.Add( RoutableType.RT_SYS_CLK, EDataType.AD_SYSCLK );

			_ObjectToRoutableMapping.Add( EDataType.AD_INST, RoutableType.RT_INSTANCE );
			_RoutableToObjectMapping.Add( RoutableType.RT_INSTANCE, EDataType.AD_INST );

			_ObjectToRoutableMapping.Add( EDataType.AD_VIRTUALINPUT, RoutableType.RT_VINPUT );
			_RoutableToObjectMapping.Add( RoutableType.RT_VINPUT, EDataType.AD_VIRTUALINPUT );

			_ObjectToRoutableMapping.Add( EDataType.AD_PLINK, RoutableType.RT_PLINK );
			_RoutableToObjectMapping.Add( RoutableType.RT_PLINK, EDataType.AD_PLINK );

			// AD_SIMPLEGENERATOR pairs with RT_SGEN, matching the logical SGEN entry that maps to
			// the same object type.
			_ObjectToRoutableMapping.Add( EDataType.AD_SIMPLEGENERATOR, RoutableType.RT_SGEN );
			_RoutableToObjectMapping.Add( RoutableType.RT_SGEN, EDataType.AD_SIMPLEGENERATOR );


		}//InitObjectToRoutableMapping

		#endregion
	}
	#endregion
}

/*
 * Writes each entry of _VoipSettings to a text file: a file is created per entry, filled with one
 * macro string per VoIP parameter, then closed with the table end. The first file that cannot be
 * created stops the loop and sets the error code.
 */
using System.Collections.Generic;
using System.IO;
using Common;
using static BrineLor.EPAT2RoomR;
using BeltaRex;

namespace BrineLor
{
	//==================================================================================================
	//	CLASS RoomRConverter - CONVERTER OBJECT DECLARATION / DEFINITIONS - VoIP Settings
	//==================================================================================================
    internal partial class RoomRConverter
    {
        //--------------------------------------------------------------------------------------------------
		//	FILE NAME, HEADER and TABLE DEFINITIONS - VoIP Settings
		//--------------------------------------------------------------------------------------------------


		private const uint _VoipSettingsUnitNumber = 1;
		/// <summary>
		/// Parameter indices run from 1 to this count inclusive, so each file gets 96 macro
		/// strings.
		/// </summary>
		private const uint _VoipSettingsParameterCount = 96;
		//--------------------------------------------------------------------------------------------------

		//--------------------------------------------------------------------------------------------------
		//	COLLECTIONS OBJECTS - VoIP Settings
		//--------------------------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------------------------
		private bool WriteVoipSettingsToFile(ref EErrorCodes error)
        {
			// Stays true when _VoipSettings is empty, in which case no file is written.
			bool bRetVal = true;

			foreach (KeyValuePair<uint, CVoipSettings> keyValuePair in _VoipSettings)
			{
				FileStream fs = CreateFile(_VoipSettingsFileName, ".txt",
					_VoipSettingsHeader, _VoipSettingsTableStart, _VoipSettingsTableHeader);
				if (fs != null)
				{
					// Reused for every parameter; GetEPAMacroString fills it by reference on each
					// call.
					string macroString = string.Empty;
					// Stays empty for every call made here.
					string deviceIP = string.Empty;

					// Write every VoIP setting parameter, numbered from 1 up to the parameter count
					for (uint settingIndex = 1; settingIndex <= _VoipSettingsParameterCount; settingIndex++)
					{
						keyValuePair.Value.GetEPAMacroString(deviceIP, _VoipSettingsUnitNumber, settingIndex,
							ref macroString);
						MassageMacroStringAndWrite(macroString, fs);
					}

					// End VoIP Settings Interface Table
					bRetVal = FinishFile(fs, _VoipSettingsTableEnd, ref error);
				}
				else
				{
					// Entries after this one are skipped because of the break.
					bRetVal = false;
					error = EErrorCodes.FileCreationFailed;
					break;
				}
			}
			// Reflects the last FinishFile result, or false after a creation failure.
			return bRetVal;
		}
	}
}

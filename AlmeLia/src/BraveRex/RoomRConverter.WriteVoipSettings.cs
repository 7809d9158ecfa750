/*
 * Writes the VoIP settings table for each entry in _VoipSettings. Each pass opens a file through
 * CreateFile, passing the shared file name, a ".txt" extension, the header, the table start and
 * the table header. It then asks the entry's CVoipSettings object for 96 macro strings, with
 * indices 1 to 96, and passes each one to MassageMacroStringAndWrite against the same open stream.
 * FinishFile then completes the file with _VoipSettingsTableEnd. If a file cannot be created, the
 * loop stops at once and reports the failure through the ref error code.
 */
using System;
using System.Collections.Generic;
using System.IO;

using static BraveRex.EPAT2RoomR;
using AlmeLia;


namespace BraveRex
{
    /// <summary>
    /// Converts EPAT timp data to RoomR configuration format.
    /// </summary>
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Writes VoIP Settings to file.
        /// </summary>
        /// <param name="error">Any errors that occur.</param>
        /// <returns>True if operation is successful. Otherwise, false.</returns>
        private bool WriteVoipSettingsToFile(ref EErrorCodes error)
        {
            // Starts as true so that an empty _VoipSettings dictionary, where the loop body never
            // runs, returns true and leaves error untouched. After that, only the CreateFile
            // failure branch or the FinishFile result can change it.
            bool success = true;        //assume success

            //loop over all voip settings
            foreach (KeyValuePair<UInt32, CVoipSettings> voipSetting in _VoipSettings)
            {     
                // The arguments here are the same on every pass. None of them is taken from the
                // current key or value, so each entry's output goes through an identical
                // CreateFile call. The header, table start and table header are handed over before
                // any macro text is written to the stream.
                FileStream newFile = CreateFile(_VoipSettingsFileName, ".txt",
                    _VoipSettingsHeader, _VoipSettingsTableStart, 
                    _VoipSettingsTableHeader);
                              
                //if file creation failed
                if (newFile == null)
                {
                    // Marks the whole call as failed. This holds even if earlier entries already
                    // went through FinishFile successfully, because the return value is read only
                    // after the loop ends.
                    success = false;
                    // error is a ref parameter, so the caller sees this code directly. It is set
                    // here only on the creation failure path; otherwise FinishFile receives the
                    // same reference and decides what it holds.
                    error = EErrorCodes.FileCreationFailed;
                    // Leaves the foreach at once, so no later entries are processed. FinishFile is
                    // not called for this entry, since there is no stream to finish. Entries
                    // handled in earlier passes keep whatever FinishFile already did with them.
                    break;
                }

                //get the macro strings
                string macroBuffer = string.Empty;
                // An empty name is passed by value in all 96 calls below. The callee cannot change
                // this local, so every request uses the same empty name. Only the third argument
                // differs between the calls.
                string macroName = string.Empty;

                //get macro strings and write them to the file
                voipSetting.Value.GetEPAMacroString( macroName, 1, 1, ref macroBuffer);
                // First of 96 fetch-and-write pairs. The second argument is 1 in every call, and
                // the third runs from 1 to 96 without gaps. macroBuffer goes in by ref so the
                // callee can replace its content, and the write that follows uses whatever the
                // buffer holds when the call returns.
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Index 2 is fetched only after index 1 has been written. This means the macro
                // text reaches the stream in ascending index order: 1, 2, 3 and so on up to 96.
                voipSetting.Value.GetEPAMacroString( macroName, 1, 2, ref macroBuffer);
                // Each write must stay right after its own fetch, because all 96 pairs share one
                // buffer. If this write were moved below the next fetch, it would send out the
                // buffer as the index 3 call left it, not as the index 2 call left it.
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Same pattern with index 3. The stream is never reset between pairs, so each
                // write adds to the output of the writes before it within the same file.
                voipSetting.Value.GetEPAMacroString(macroName, 1, 3, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 4, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 5, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 6, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 7, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 8, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 9, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 10, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 11, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 12, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 13, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 14, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 15, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 16, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 17, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 18, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Index 19 of 96. The call list is written out in full instead of looping over a
                // counter, so changing the range means adding or removing a matching
                // fetch-and-write pair at the correct position in the sequence.
                voipSetting.Value.GetEPAMacroString(macroName, 1, 19, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 20, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 21, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 22, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 23, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 24, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 25, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 26, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 27, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 28, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 29, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 30, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 31, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 32, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 33, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 34, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 35, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 36, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 37, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 38, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 39, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Index 40. The current dictionary entry, reached through voipSetting.Value, is
                // the only source of macro text in this pass. The key is read nowhere in the loop
                // body.
                voipSetting.Value.GetEPAMacroString(macroName, 1, 40, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 41, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 42, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 43, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 44, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 45, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 46, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 47, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 48, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 49, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 50, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 51, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 52, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 53, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 54, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 55, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 56, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 57, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 58, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 59, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 60, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 61, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 62, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Index 63. The same newFile stream, returned by CreateFile at the top of this
                // pass, receives every write until FinishFile is called below.
                voipSetting.Value.GetEPAMacroString(macroName, 1, 63, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 64, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 65, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 66, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 67, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 68, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 69, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 70, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 71, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 72, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 73, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 74, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 75, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 76, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 77, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 78, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 79, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 80, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 81, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 82, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 83, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 84, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 85, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 86, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 87, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 88, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 89, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 90, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 91, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 92, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 93, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 94, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                voipSetting.Value.GetEPAMacroString(macroName, 1, 95, ref macroBuffer);
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                // Index 96 is the last one fetched. Once its write completes, the per-entry
                // sequence of 96 pairs is done, and control moves on to FinishFile with the table
                // end marker.
                voipSetting.Value.GetEPAMacroString(macroName, 1, 96, ref macroBuffer);
                // Final write for this entry. The FinishFile call that follows passes the same
                // stream, the table end value and the error reference. Its boolean result is
                // assigned to success, replacing the value from any earlier pass.
                MassageMacroStringAndWrite(macroBuffer, newFile);
                
                //finish file
                success = FinishFile( newFile, _VoipSettingsTableEnd, ref error );                          
            }       //end foreach (KeyValuePair<UInt32, CVoipSettings> voipSetting in _VoipSettings)
  
            // The result comes from one of three cases. It is true when there are no entries. It
            // is false when CreateFile returned null and the loop broke. Otherwise, it is the
            // result of the FinishFile call for the last entry processed. For example, with three
            // entries where the second FinishFile returns false and the third returns true, the
            // method returns true.
            return success;
        }       //end WriteVoipSettingsToFile
    }       //end RoomRConverter class
}       //end namespace BraveRex

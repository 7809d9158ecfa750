/*
 * Helpers for the RoomRConverter partial class that write converter output files, look up room and
 * device data, and turn schedule values into text fields. Writing a file takes three steps.
 * CreateFile opens the destination file and writes a fixed preamble and the table opening, the
 * caller writes rows into the returned stream, and FinishFile writes the table end and closes it.
 * WriteVoipSettingsToFile uses that sequence for every VoIP settings entry. The other members
 * search the first audio configuration of a room for a channel, merge the preset keys held in
 * E2RCommon and in this class, split received bytes at STX markers, and build date, weekday and
 * day-of-month strings. They read shared state such as _DestinationDirectory, _VoipSettings,
 * _Boxdevs and the preset dictionaries, and GetDanteGlobalPortInformation overwrites
 * _CustomEventDestination.
 */
using BrivaVik;
using RenneMex;
using Constants = RenneMex.Constants;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static Common.Utahsystem;

using utahSys = Common.Utahsystem;

namespace ValbeLia
{
    partial class RoomRConverter
    {
        #region Private methods

        /// <summary>
        /// Writes the VoIP settings to the VoIP settings file from the VoIP settings dictionary
        /// </summary>
        /// <param name="error"></param>
        /// <returns>true if successful, false if not</returns>
        private bool WriteVoipSettingsToFile(ref EPAT2RoomR.EErrorCodes error)
        {
            // Starts as true, so an empty _VoipSettings returns true without creating any file.
            // After that it holds the result of the most recent FinishFile, or false once a file
            // could not be created.
            bool bRetVal = true;

            // Each entry goes through its own cycle of create, 96 macro rows and finish. The file
            // name and the header and table strings passed to CreateFile are the same for every
            // entry.
            foreach (KeyValuePair<uint, CVoipSettings> kvp in _VoipSettings)
            {
                //open the file for writing
                FileStream fsVoipSettings = CreateFile(_VoipSettingsFileName, ".txt", _VoipSettingsHeader,
                    _VoipSettingsTableStart, _VoipSettingsTableHeader);
                // CreateFile returns null when opening the file or writing its preamble throws,
                // and that sends control to the else branch below.
                if (fsVoipSettings != null)
                {
                    string sText = string.Empty;
                    // sRev is never reassigned, so every GetEPAMacroString call gets an empty
                    // revision string. sText is reused: it is passed by ref to each call and then
                    // handed on to MassageMacroStringAndWrite.
                    string sRev = string.Empty;

                    //parse the lines and write to the file
                    //8.1
                    kvp.Value.GetEPAMacroString(sRev, 1, 1, ref sText);
                    // Across this block the second argument stays 1 and the third counts from 1 to
                    // 96, one call per row. Each resulting string is passed to
                    // MassageMacroStringAndWrite along with the open stream, so rows reach the
                    // stream in this call order.
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.2
                    kvp.Value.GetEPAMacroString(sRev, 1, 2, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.3
                    kvp.Value.GetEPAMacroString(sRev, 1, 3, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.4
                    kvp.Value.GetEPAMacroString(sRev, 1, 4, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.5
                    kvp.Value.GetEPAMacroString(sRev, 1, 5, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.6
                    kvp.Value.GetEPAMacroString(sRev, 1, 6, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.7
                    kvp.Value.GetEPAMacroString(sRev, 1, 7, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.8
                    kvp.Value.GetEPAMacroString(sRev, 1, 8, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.9
                    kvp.Value.GetEPAMacroString(sRev, 1, 9, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.10
                    kvp.Value.GetEPAMacroString(sRev, 1, 10, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.11
                    kvp.Value.GetEPAMacroString(sRev, 1, 11, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.12
                    kvp.Value.GetEPAMacroString(sRev, 1, 12, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.13
                    kvp.Value.GetEPAMacroString(sRev, 1, 13, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.14
                    kvp.Value.GetEPAMacroString(sRev, 1, 14, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.15
                    kvp.Value.GetEPAMacroString(sRev, 1, 15, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.16
                    kvp.Value.GetEPAMacroString(sRev, 1, 16, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.17
                    kvp.Value.GetEPAMacroString(sRev, 1, 17, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.18
                    kvp.Value.GetEPAMacroString(sRev, 1, 18, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.19
                    kvp.Value.GetEPAMacroString(sRev, 1, 19, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.20
                    kvp.Value.GetEPAMacroString(sRev, 1, 20, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.21
                    kvp.Value.GetEPAMacroString(sRev, 1, 21, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.22
                    kvp.Value.GetEPAMacroString(sRev, 1, 22, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.23
                    kvp.Value.GetEPAMacroString(sRev, 1, 23, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.24
                    kvp.Value.GetEPAMacroString(sRev, 1, 24, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.25
                    kvp.Value.GetEPAMacroString(sRev, 1, 25, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.26
                    kvp.Value.GetEPAMacroString(sRev, 1, 26, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.27
                    kvp.Value.GetEPAMacroString(sRev, 1, 27, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.28
                    kvp.Value.GetEPAMacroString(sRev, 1, 28, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.29
                    kvp.Value.GetEPAMacroString(sRev, 1, 29, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.30
                    kvp.Value.GetEPAMacroString(sRev, 1, 30, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.31
                    kvp.Value.GetEPAMacroString(sRev, 1, 31, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.32
                    kvp.Value.GetEPAMacroString(sRev, 1, 32, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.33
                    kvp.Value.GetEPAMacroString(sRev, 1, 33, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.34
                    kvp.Value.GetEPAMacroString(sRev, 1, 34, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.35
                    kvp.Value.GetEPAMacroString(sRev, 1, 35, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.36
                    kvp.Value.GetEPAMacroString(sRev, 1, 36, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.37
                    kvp.Value.GetEPAMacroString(sRev, 1, 37, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.38
                    kvp.Value.GetEPAMacroString(sRev, 1, 38, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.39
                    kvp.Value.GetEPAMacroString(sRev, 1, 39, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.40
                    kvp.Value.GetEPAMacroString(sRev, 1, 40, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.41
                    kvp.Value.GetEPAMacroString(sRev, 1, 41, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.42
                    kvp.Value.GetEPAMacroString(sRev, 1, 42, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.43
                    kvp.Value.GetEPAMacroString(sRev, 1, 43, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.44
                    kvp.Value.GetEPAMacroString(sRev, 1, 44, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.45
                    kvp.Value.GetEPAMacroString(sRev, 1, 45, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.46
                    kvp.Value.GetEPAMacroString(sRev, 1, 46, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.47
                    kvp.Value.GetEPAMacroString(sRev, 1, 47, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.48
                    kvp.Value.GetEPAMacroString(sRev, 1, 48, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.49
                    kvp.Value.GetEPAMacroString(sRev, 1, 49, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.50
                    kvp.Value.GetEPAMacroString(sRev, 1, 50, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.51
                    kvp.Value.GetEPAMacroString(sRev, 1, 51, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.52
                    kvp.Value.GetEPAMacroString(sRev, 1, 52, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.53
                    kvp.Value.GetEPAMacroString(sRev, 1, 53, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.54
                    kvp.Value.GetEPAMacroString(sRev, 1, 54, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.55
                    kvp.Value.GetEPAMacroString(sRev, 1, 55, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.56
                    kvp.Value.GetEPAMacroString(sRev, 1, 56, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.57
                    kvp.Value.GetEPAMacroString(sRev, 1, 57, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.58
                    kvp.Value.GetEPAMacroString(sRev, 1, 58, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.59
                    kvp.Value.GetEPAMacroString(sRev, 1, 59, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.60
                    kvp.Value.GetEPAMacroString(sRev, 1, 60, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.61
                    kvp.Value.GetEPAMacroString(sRev, 1, 61, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.62
                    kvp.Value.GetEPAMacroString(sRev, 1, 62, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.63
                    kvp.Value.GetEPAMacroString(sRev, 1, 63, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.64
                    kvp.Value.GetEPAMacroString(sRev, 1, 64, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.65
                    kvp.Value.GetEPAMacroString(sRev, 1, 65, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.66
                    kvp.Value.GetEPAMacroString(sRev, 1, 66, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.67
                    kvp.Value.GetEPAMacroString(sRev, 1, 67, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.68
                    kvp.Value.GetEPAMacroString(sRev, 1, 68, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.69
                    kvp.Value.GetEPAMacroString(sRev, 1, 69, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.70
                    kvp.Value.GetEPAMacroString(sRev, 1, 70, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.71
                    kvp.Value.GetEPAMacroString(sRev, 1, 71, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.72
                    kvp.Value.GetEPAMacroString(sRev, 1, 72, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.73
                    kvp.Value.GetEPAMacroString(sRev, 1, 73, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.74
                    kvp.Value.GetEPAMacroString(sRev, 1, 74, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.75
                    kvp.Value.GetEPAMacroString(sRev, 1, 75, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.76
                    kvp.Value.GetEPAMacroString(sRev, 1, 76, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.77
                    kvp.Value.GetEPAMacroString(sRev, 1, 77, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.78
                    kvp.Value.GetEPAMacroString(sRev, 1, 78, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.79
                    kvp.Value.GetEPAMacroString(sRev, 1, 79, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.80
                    kvp.Value.GetEPAMacroString(sRev, 1, 80, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.81
                    kvp.Value.GetEPAMacroString(sRev, 1, 81, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.82
                    kvp.Value.GetEPAMacroString(sRev, 1, 82, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.83
                    kvp.Value.GetEPAMacroString(sRev, 1, 83, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.84
                    kvp.Value.GetEPAMacroString(sRev, 1, 84, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.85
                    kvp.Value.GetEPAMacroString(sRev, 1, 85, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.86
                    kvp.Value.GetEPAMacroString(sRev, 1, 86, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.87
                    kvp.Value.GetEPAMacroString(sRev, 1, 87, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.88
                    kvp.Value.GetEPAMacroString(sRev, 1, 88, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.89
                    kvp.Value.GetEPAMacroString(sRev, 1, 89, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.90
                    kvp.Value.GetEPAMacroString(sRev, 1, 90, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.91
                    kvp.Value.GetEPAMacroString(sRev, 1, 91, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.92
                    kvp.Value.GetEPAMacroString(sRev, 1, 92, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.93
                    kvp.Value.GetEPAMacroString(sRev, 1, 93, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.94
                    kvp.Value.GetEPAMacroString(sRev, 1, 94, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.95
                    kvp.Value.GetEPAMacroString(sRev, 1, 95, ref sText);
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    //8.96
                    kvp.Value.GetEPAMacroString(sRev, 1, 96, ref sText);
                    // Row 96 is the last one requested before the stream is handed to FinishFile.
                    // Any row requested after that point would have no open stream to go to.
                    MassageMacroStringAndWrite(sText, fsVoipSettings);

                    // FinishFile writes the table end and closes the stream. Its result replaces
                    // bRetVal, and on failure it sets error to FileCloseFailed.
                    bRetVal = FinishFile(fsVoipSettings, _VoipSettingsTableEnd, ref error);

                }
                else
                {
                    // A creation failure ends the loop through the break. Later entries get no
                    // file, and the method returns false with error set to FileCreationFailed.
                    bRetVal = false;
                    error = EPAT2RoomR.EErrorCodes.FileCreationFailed;

                    break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Scans Kernel.TimpDevicePropObjs for any entry whose DeviceType IsVoipDevice accepts. An
        /// empty collection, or one with no such entry, gives false.
        /// </summary>
        private bool ContainsVoipDevice()
        {
            bool bRetVal = false;

            foreach (CTimpDeviceProps deviceProps in Kernel.TimpDevicePropObjs)
            {
                if (IsVoipDevice(deviceProps.DeviceType) == true)
                {
                    bRetVal = true;

                    // One VoIP device is enough to decide the answer, so the scan stops at the
                    // first match.
                    break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Opens &lt;_DestinationDirectory&gt;\&lt;name&gt;&lt;suffix&gt; and writes five preamble
        /// lines in order: revision, timestamp, header, tableStart and tableHeader. FileMode.Create
        /// replaces any existing file of that name, and FileShare.None keeps other opens out while
        /// the stream is held. The stream is returned open and positioned after the preamble, and
        /// the caller must close it, normally through FinishFile. Any exception during the open or
        /// the writes gives null instead.
        /// </summary>
        private FileStream CreateFile(string name, string suffix, string header, string tableStart, string tableHeader)
        {
            // The path is joined with a literal backslash. For example, _DestinationDirectory
            // "Out", name "Voip" and suffix ".txt" give Out\Voip.txt.
            string sFileName = string.Format("{0}\\{1}{2}", _DestinationDirectory, name, suffix);
            FileStream fs = null;

            try
            {
                // ReadWrite access with FileMode.Create truncates an existing file to zero length,
                // so nothing from an earlier run stays after the new preamble.
                fs = File.Open(sFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                if (fs != null)
                {
                    // Write the revision line to the file - convert the string to a byte array
                    //    and write it to the stream 
                    byte[] info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(_RevisionLine, "1.3.1.0", Environment.NewLine));
                    // The revision format receives a fixed version string as {0} and the newline
                    // as {1}. UTF8Encoding(true) only affects GetPreamble, and GetBytes adds no
                    // byte order mark, so the file begins directly with the revision text.
                    fs.Write(info, 0, info.Length);

                    // Write the timestamp to the file - convert the string to a byte array
                    //    and write it to the stream
                    info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(_TimestampLine,
                        "11/15/2016 3:03:23 PM", Environment.NewLine));
                    // The timestamp line is formatted from a fixed string, not the current clock,
                    // so every file created here carries the same timestamp text.
                    fs.Write(info, 0, info.Length);

                    //write the header line
                    info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(header, Environment.NewLine));
                    // header, tableStart and tableHeader are format strings whose {0} is filled
                    // with Environment.NewLine, so each caller's strings decide where line breaks
                    // fall. A stray brace in them makes string.Format throw, and the catch below
                    // turns that into a null return.
                    fs.Write(info, 0, info.Length);

                    //write the table start line
                    info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(tableStart, Environment.NewLine));
                    fs.Write(info, 0, info.Length);

                    //write the table header line
                    info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(tableHeader, Environment.NewLine));
                    fs.Write(info, 0, info.Length);
                }
            }
            catch
            {
                // Any failure here yields null, for example a directory that does not exist or a
                // file held open by another process. WriteVoipSettingsToFile reports null as
                // FileCreationFailed.
                fs = null;
            }

            return fs;
        }

        /// <summary>
        /// Completes a stream returned by CreateFile: it writes the tableEnd format with
        /// Environment.NewLine as {0}, then flushes and closes. It returns true on success and
        /// leaves error untouched. Any exception, including one from a null fs, returns false and
        /// sets error to FileCloseFailed.
        /// </summary>
        private bool FinishFile(FileStream fs, string tableEnd, ref EPAT2RoomR.EErrorCodes error)
        {
            bool bRetVal = true;

            try
            {
                // The table end is encoded the same way as the preamble lines, as UTF-8 with no
                // byte order mark.
                byte[] info = new System.Text.UTF8Encoding(true).GetBytes(string.Format(tableEnd, Environment.NewLine));
                fs.Write(info, 0, info.Length);

                // Flush and Close both sit inside the try, so a disk error while pushing out
                // buffered bytes is reported as FileCloseFailed and not thrown to the caller.
                fs.Flush();
                fs.Close();
            }
            catch
            {
                bRetVal = false;
                error = EPAT2RoomR.EErrorCodes.FileCloseFailed;
            }

            return bRetVal;
        }

        /// <summary>
        /// Looks up the device ID in _Boxdevs. An unknown ID returns a new default CBoxDev that is
        /// not added to the dictionary, so changes the caller makes to it are not kept, and a miss
        /// never shows up as null.
        /// </summary>
        private CBoxDev GetBoxDev(uint did)
        {
            uint iDeviceID = did;

            // ContainsKey followed by the indexer makes two lookups, and the indexer is reached
            // only for keys known to be present.
            if (_Boxdevs.ContainsKey(iDeviceID))
            {
                return _Boxdevs[iDeviceID];
            }
            return new CBoxDev();
        }

        /// <summary>
        /// Finds the first channel of the requested kind whose ModelID equals modelId. It returns a
        /// new EPA object filled from that channel by the matching CopyRoomRToEPA overload. Only
        /// the first audio configuration of the first subroom is searched, cast to CConfig, so the
        /// room needs at least one of each. The result is typed object and callers cast it. null
        /// comes back when no channel matches.
        /// </summary>
        private object GetChannelFromRoom(CPhysicalRoom room, Constants.EDataType objType, uint modelId)
        {
            object oRetVal = null;

            // Result types: MBasicMicrophone and MMicrophone give CTIMP013Microphone,
            // MStandardMicrophone gives CTIMP018SRMicrophone, and MBeamFormingMicrophone gives
            // CTIMP013BeamformingMic. MOutputGR and MOutput give CTIMP013OutputLine,
            // MSpeakerOutput gives CTIMP017Speaker, MProcBlock gives CTIMP013Processing and MFader
            // gives CTIMP013Fader. All four Dante kinds give CTIMP013Dante.
            switch (objType)
            {
                case Constants.EDataType.MBasicMicrophone:
                    // The audio configuration is cast to CConfig in every case. An entry of
                    // another type would throw InvalidCastException before any channel is
                    // examined.
                    foreach (CBasicMicrophone bm in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).BasicMicrophones)
                    {
                        // 1.9 Microphon
                        if (bm.ModelID == modelId)
                        {
                            CTIMP013Microphone tm = new CTIMP013Microphone();
                            CopyRoomRToEPA(bm, ref tm);
                            oRetVal = tm;
                            // This break leaves only the foreach. The first match wins, and later
                            // channels with the same ModelID are ignored. The case's own break
                            // follows.
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MMicrophone:
                    foreach (CMicrophone m in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).Microphones)
                    {
                        // 1.9 Microphon
                        if (m.ModelID == modelId)
                        {
                            CTIMP013Microphone tm = new CTIMP013Microphone();
                            CopyRoomRToEPA(m, ref tm);
                            oRetVal = tm;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MStandardMicrophone:
                    foreach (CStandardMicrophone sm in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).StandardMicrophone)
                    {
                        // 1.9 Microphon
                        if (sm.ModelID == modelId)
                        {
                            CTIMP018SRMicrophone tmsr = new CTIMP018SRMicrophone();
                            CopyRoomRToEPA(sm, ref tmsr);
                            oRetVal = tmsr;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MBeamFormingMicrophone:
                    foreach (CBeamFormingMicrophone bfm in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).BeamFormingMicrophones)
                    {
                        // 1.11 Beam Forming Microphone
                        if (bfm.ModelID == modelId)
                        {
                            CTIMP013BeamformingMic tbfm = new CTIMP013BeamformingMic();
                            CopyRoomRToEPA(bfm, ref tbfm);
                            oRetVal = tbfm;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MOutputGR:
                    foreach (COutputGR o in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).OutputGRs)
                    {
                        // 1.17 Line Outputs
                        if (o.ModelID == modelId)
                        {
                            CTIMP013OutputLine to = new CTIMP013OutputLine();
                            CopyRoomRToEPA(o, ref to);
                            oRetVal = to;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MOutput:
                    foreach (COutput o in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).Outputs)
                    {
                        // 1.17 Line Outputs
                        if (o.ModelID == modelId)
                        {
                            CTIMP013OutputLine to = new CTIMP013OutputLine();
                            CopyRoomRToEPA(o, ref to);
                            oRetVal = to;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MSpeakerOutput:
                    foreach (CSpeakerOutput so in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).SpeakerOutput)
                    {
                        // 1.14 Speaker Output
                        if (so.ModelID == modelId)
                        {
                            CTIMP017Speaker ts = new CTIMP017Speaker();
                            CopyRoomRToEPA(so, ref ts);
                            oRetVal = ts;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MProcBlock:
                    foreach (CProcBlock p in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).ProcBlocks)
                    {
                        // 1.16 Procblocks
                        if (p.ModelID == modelId)
                        {
                            CTIMP013Processing tpb = new CTIMP013Processing();
                            CopyRoomRToEPA(p, ref tpb);
                            oRetVal = tpb;
                            break;
                        }
                    }
                    break;

                case Constants.EDataType.MFader:
                    foreach (CFader f in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).Faders)
                    {
                        // 1.15 Faders
                        if (f.ModelID == modelId)
                        {
                            CTIMP013Fader tf = new CTIMP013Fader();
                            CopyRoomRToEPA(f, ref tf);
                            oRetVal = tf;
                            break;
                        }
                    }
                    break;
                // Whole inputs and single input channels are handled alike: both search DanteInput
                // by ModelID alone.
                case Constants.EDataType.MDanteInput:
                case Constants.EDataType.MDanteInputChannel:
                    foreach (CDanteInput d in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).DanteInput)
                    {
                        // 1.23 Dante Inputs
                        if (d.ModelID == modelId)
                        {
                            CTIMP013Dante td = new CTIMP013Dante();
                            CopyRoomRToEPA(d, ref td);
                            oRetVal = td;
                            break;
                        }
                    }
                    break;
                // As with inputs, MDanteOutput and MDanteOutputChannel share one search of
                // DanteOutput by ModelID.
                case Constants.EDataType.MDanteOutput:
                case Constants.EDataType.MDanteOutputChannel:
                    foreach (CDanteOutput d in ((CConfig)room.Subrooms[0].AudioConfigurations[0]).DanteOutput)
                    {
                        // 1.24 Dante Outputs
                        if (d.ModelID == modelId)
                        {
                            CTIMP013Dante td = new CTIMP013Dante();
                            CopyRoomRToEPA(d, ref td);
                            oRetVal = td;
                            break;
                        }
                    }
                    break;
                // Any other data type is passed to ThrowNotImplementedException with the type name
                // in the message. If that call returns, the method returns null.
                default:
                    E2RCommon.E2RCommon.ThrowNotImplementedException("GetChannelFromRoom", string.Format("EObject {0} not implemented.", objType.ToString()));
                    break;
            }

            return oRetVal;
        }

        /// <summary>
        /// When files get written they have CRLFs at the end of every line even if the line is blank
        /// If a line gets cut off and does not contain a complete data set (it gets broken up into multiple packets)
        /// the CRLF at the end will mess up the parsing. This function takes an array of bytes and adds it to the buffer
        /// until it hits an STX, it then adds that buffer to the list and returns the list when it reaches the end of the array
        /// </summary>
        /// <param name="ary"></param>
        /// <returns></returns>
        private List<byte[]> GetCommands(byte[] ary)
        {
            List<byte[]> lRetVal = new List<byte[]>();

            // A null array gives an empty list instead of an exception.
            if (ary != null)
            {
                //find the first two STX
                byte[] data = ary;
                // firstIndex is where the next chunk starts. secondIndex is the next STX at or
                // after it, or the last index of the array when no STX remains.
                int firstIndex = 0;
                int secondIndex = 0;
                // The loop ends once a chunk has reached the final byte. For example, with bytes A
                // B STX C D, IndexOf finds STX at 2, so the chunk is A B STX and firstIndex
                // becomes 3. No further STX exists, so secondIndex becomes 4, the chunk is C D and
                // firstIndex becomes 5. Since 4 + 1 is not below 5, the loop stops with two
                // chunks. An empty array never enters the loop.
                while ((secondIndex + 1) < ary.Length)
                {
                    // The search starts at firstIndex itself, so an STX sitting at the start of a
                    // chunk closes that chunk at length 1. Each chunk therefore ends with its STX.
                    // For example, STX STX X yields [STX], [STX] and [X].
                    secondIndex = Array.IndexOf(data, (byte)STX, firstIndex);

                    //no further STX, take the rest of the array
                    if (secondIndex < 0)
                    {
                        // With no STX left, the rest of the array up to its last byte forms the
                        // final chunk. secondIndex + 1 then equals the length, which stops the
                        // loop.
                        secondIndex = ary.Length - 1;
                    }

                    //get the difference between the two plus one for the index, this is the length of the command
                    int tempLength = (secondIndex - firstIndex) + 1;

                    //create the command
                    byte[] tCmd = new byte[tempLength];
                    // The length counts both ends, so the STX at secondIndex is copied into this
                    // chunk. firstIndex then moves to the byte after it.
                    Array.Copy(data, firstIndex, tCmd, 0, tempLength);

                    lRetVal.Add(tCmd);

                    //set the first index to the other index and advance the arrays
                    firstIndex += tempLength;
                }
            }

            return lRetVal;
        }

        /// <summary>
        /// Collects every distinct key from the preset dictionaries into one list, in first-seen
        /// order. Five sources come from E2RCommon, then this class's faders, proc blocks, telco
        /// and VoIP receive and transmit, and three GPIO action sets follow. Keys are compared with
        /// default string equality, which is ordinal and case-sensitive. Each Contains check scans
        /// the list, so the cost grows with the square of the key count.
        /// </summary>
        private List<string> GetConfigPresetKeys()
        {
            List<string> lRetVal = new List<string>();

            // Crosspoints
            foreach (KeyValuePair<string, List<CMTX>> xpoints in E2RCommon.E2RCommon._Crosspoints)
            {
                // The Contains test keeps a preset key used by several channel kinds from
                // appearing more than once.
                if (!lRetVal.Contains(xpoints.Key))
                {
                    lRetVal.Add(xpoints.Key);
                }
            }

            // Microphones
            foreach (KeyValuePair<string, List<CTIMP013Microphone>> m in E2RCommon.E2RCommon._Microphones)
            {
                if (!lRetVal.Contains(m.Key))
                {
                    lRetVal.Add(m.Key);
                }
            }

            // SR Microphones
            foreach (KeyValuePair<string, List<CTIMP018SRMicrophone>> m in E2RCommon.E2RCommon._SRMicrophones)
            {
                if (!lRetVal.Contains(m.Key))
                {
                    lRetVal.Add(m.Key);
                }
            }

            // Outputs
            foreach (KeyValuePair<string, List<CTIMP013OutputLine>> o in E2RCommon.E2RCommon._Outputs)
            {
                if (!lRetVal.Contains(o.Key))
                {
                    lRetVal.Add(o.Key);
                }
            }

            // BF Microphones
            foreach (KeyValuePair<string, List<CTIMP013BeamformingMic>> o in E2RCommon.E2RCommon._BeamFormingMicrophones)
            {
                if (!lRetVal.Contains(o.Key))
                {
                    lRetVal.Add(o.Key);
                }
            }

            // Faders
            foreach (KeyValuePair<string, List<CTIMP013Fader>> f in _Faders)
            {
                if (!lRetVal.Contains(f.Key))
                {
                    lRetVal.Add(f.Key);
                }
            }

            // ProcBlocks
            foreach (KeyValuePair<string, List<CTIMP013Processing>> p in _ProcBlocks)
            {
                if (!lRetVal.Contains(p.Key))
                {
                    lRetVal.Add(p.Key);
                }
            }

            // TelcoRxs
            foreach (KeyValuePair<string, List<CTIMP013TelcoRx>> tel in _TelcoRxs)
            {
                if (!lRetVal.Contains(tel.Key))
                {
                    lRetVal.Add(tel.Key);
                }
            }

            // TelcoTxs
            foreach (KeyValuePair<string, List<CTIMP013TelcoTx>> tel in _TelcoTxs)
            {
                if (!lRetVal.Contains(tel.Key))
                {
                    lRetVal.Add(tel.Key);
                }
            }
            
            //VoipRxs
            foreach (KeyValuePair<string, List<CTIMP014VoIPRx>> voip in _VoipRxs)
            {
                if (!lRetVal.Contains(voip.Key))
                {
                    lRetVal.Add(voip.Key);
                }
            }

            //VoipTxs
            foreach (KeyValuePair<string, List<CTIMP014VoIPTx>> voip in _VoipTxs)
            {
                if (!lRetVal.Contains(voip.Key))
                {
                    lRetVal.Add(voip.Key);
                }
            }

            // The three GPIO action dictionaries contribute keys the same way, after all channel
            // dictionaries, so keys seen only there come last.
            foreach (KeyValuePair<string, List<CEventAction>> act in _GpioLogicInputActions)
            {
                if (!lRetVal.Contains(act.Key))
                {
                    lRetVal.Add(act.Key);
                }
            }

            foreach (KeyValuePair<string, List<CEventAction>> act in _GpioOpenControllerActions)
            {
                if (!lRetVal.Contains(act.Key))
                {
                    lRetVal.Add(act.Key);
                }
            }

            foreach (KeyValuePair<string, List<CEventAction>> act in _GpioPoweredLogicActions)
            {
                if (!lRetVal.Contains(act.Key))
                {
                    lRetVal.Add(act.Key);
                }
            }

            return lRetVal;
        }

        /// <summary>
        /// Formats robj's Dante custom event listen port, multicast IP address and destination port
        /// as one comma-separated line ending in Environment.NewLine. The line is stored in
        /// _CustomEventDestination and replaces any earlier value, so only the last device passed
        /// in is kept.
        /// </summary>
        private void GetDanteGlobalPortInformation(CTimpDeviceProps robj)
        {
            _CustomEventDestination = string.Format("{0},{1},{2}{3}", robj.DanteCustEvtListenPort,
                robj.DanteCustEvtMulticastIPAddress, robj.DanteCustEvtDestinationPort, Environment.NewLine);
        }

        /// <summary>
        /// Parses a month/day/year string, where sDate[0] is the month, [1] the day and [2] the
        /// year. The time is packed with the hour in the high byte and the minute in the low byte,
        /// and seconds are always 0. For example, time 0x0E1E gives 14:30. An empty date returns
        /// default(DateTime), which is midnight of the first day of year 1.
        /// </summary>
        private DateTime GetDate(string date, ushort time)
        {
            DateTime retVal = new DateTime();

            if (date != string.Empty)
            {
                string[] sDate = date.Split('/');
                // Fewer than three parts, non-numeric parts or out-of-range values throw from the
                // indexing, Convert or the DateTime constructor, and nothing here catches them.
                // Examples are month 13 or hour 24 from a high byte of 0x18.
                retVal = new DateTime(Convert.ToInt32(sDate[2]), Convert.ToInt32(sDate[0]), Convert.ToInt32(sDate[1]), (time & 0xFF00) >> 8, (time & 0xFF), 0);
            }
            return retVal;
        }

        private string GetDays(DateTime startDate, DateTime endDate)
        {
            string retVal = string.Empty;

            //if the difference in dates between start and end are more than 30 days or
            //    the start and end days are the same or
            //    the start and end days are off by one
            // Then just put a * for the day
            // else if it is in the same month add the days range (should not be 1-XX)
            //     else just add the range
            if (((endDate - startDate).TotalDays > 30)
                || (startDate.Day == endDate.Day) || (((startDate.Day + 1) == endDate.Day))
                || (((startDate.Day - 1) == endDate.Day)))
            {
                // The day checks compare Day values only. Dates in different months whose day
                // numbers are equal or adjacent also give *, as long as the span is at most 30
                // days.
                retVal = "*";
            }
            else if (startDate.Month == endDate.Month)
            {
                // Example: the 5th to the 20th of the same month gives 5-20.
                retVal = string.Format("{0}-{1}", startDate.Day, endDate.Day);
            }
            else
            {
                // The wrapped form lists the end month's days first, then the start month's tail.
                // For example, the 25th to the 10th of the next month gives "1-10,25-N", where N
                // is GetEndOfMonthDay for the start month. It is quoted because of the comma
                // inside it.
                retVal = string.Format("\"1-{0},{1}-{2}\"", endDate.Day, startDate.Day, GetEndOfMonthDay(startDate.Month));
            }

            return retVal;
        }

        /// <summary>
        /// Maps a weekday bit mask to a list of day numbers. Bit 0x40 gives 0, 0x20 gives 1 and so
        /// on down to bit 1, which gives 6. For example, 0x41 gives "0,6" in quotes, and 0x10 gives
        /// 2 without quotes.
        /// </summary>
        private string GetDaysOfWeek(byte weekdays)
        {
            string retVal = string.Empty;

            // All seven low bits set and no bits set both mean every day and give *. Only the low
            // seven bits are tested below.
            if ((weekdays == 0x7F) || (weekdays == 0))
            {
                retVal = "*";
            }
            else
            {
                if ((weekdays & 0x40) == 0x40)
                {
                    retVal += "0,";
                }
                if ((weekdays & 0x20) == 0x20)
                {
                    retVal += "1,";
                }
                if ((weekdays & 0x10) == 0x10)
                {
                    retVal += "2,";
                }
                if ((weekdays & 8) == 8)
                {
                    retVal += "3,";
                }
                if ((weekdays & 4) == 4)
                {
                    retVal += "4,";
                }
                if ((weekdays & 2) == 2)
                {
                    retVal += "5,";
                }
                if ((weekdays & 1) == 1)
                {
                    retVal += "6,";
                }

                // Each branch appends a trailing comma, and Trim removes the last one. The numbers
                // stay in ascending order because the bits are tested from 0x40 down to 1.
                retVal = retVal.Trim(',');
            }

            // Quotes are added only when more than one day was listed, so a single day or * stays
            // bare. This matches the quoting GetDays uses for its two-range form.
            if (retVal.Contains(","))
            {
                retVal = string.Format("\"{0}\"", retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Turns a monthly recurrence type into a day-of-month field. FirstSunday to FourthSunday
        /// give the blocks 1-7, 8-14, 15-21 and 22-28, LastSunday gives 23-31, and Day gives the
        /// day argument as text, so day 12 gives "12". day is read only for Day.
        /// </summary>
        private string GetDaysRange(ushort monthlyRecurranceType, int day)
        {
            string retVal = string.Empty;

            // The ushort is cast straight to the enum, so any value is accepted. A value matching
            // none of these cases leaves the result as an empty string.
            switch ((utahSys.MonthlyRecurrenceType)monthlyRecurranceType)
            {
                case utahSys.MonthlyRecurrenceType.FirstSunday:
                    retVal = "1-7";
                    break;
                case utahSys.MonthlyRecurrenceType.SecondSunday:
                    retVal = "8-14";
                    break;
                case utahSys.MonthlyRecurrenceType.ThirdSunday:
                    retVal = "15-21";
                    break;
                case utahSys.MonthlyRecurrenceType.FourthSunday:
                    retVal = "22-28";
                    break;
                case utahSys.MonthlyRecurrenceType.LastSunday:
                    retVal = "23-31";
                    break;
                case utahSys.MonthlyRecurrenceType.Day:
                    retVal = day.ToString();
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Appends one room command to cmds for each subroom whose default audio configuration is
        /// found among its AudioConfigurations, matched by CConfig ID. A subroom with no match adds
        /// nothing, and existing entries in cmds are kept. Each command carries roomID, the subroom
        /// name in V1 and a run name in V2. The message, V3 and V4 are empty, and every length
        /// field is set through AdjustStringLength.
        /// </summary>
        private void GetDefaultPresets(uint roomID, CSubroom[] subrooms, ref List<CROOMCmd> cmds)
        {
            foreach (CSubroom subroom in subrooms)
            {
                foreach (CAudioConfiguration ac in subroom.AudioConfigurations)
                {
                    // Every configuration is cast to CConfig for the ID test. One of another type
                    // would throw InvalidCastException.
                    if (((CConfig)ac).ID == subroom.DefaultAudioConfigID)
                    {

                        CROOMCmd robj = new CROOMCmd();
                        // Each text field is set before its length field, because the length is
                        // computed from the text just assigned.
                        robj.ROOM.ROOM_MSG = string.Empty;
                        robj.ROOM.ROOM_MSGL = E2RCommon.E2RCommon.AdjustStringLength(robj.ROOM.ROOM_MSG.Length);

                        robj.ROOM.ROOM_OPT = 7;

                        robj.ROOM.ROOM_RN = roomID;

                        robj.ROOM.ROOM_V1 = subroom.Name;
                        robj.ROOM.ROOM_V1L = E2RCommon.E2RCommon.AdjustStringLength(robj.ROOM.ROOM_V1.Length);

                        // The names are joined with no separator. For example, subroom "Main" with
                        // configuration "Day" gives V2 "MainDay_Run".
                        robj.ROOM.ROOM_V2 = string.Format("{0}{1}_Run", subroom.Name, ((CConfig)ac).Name);
                        robj.ROOM.ROOM_V2L = E2RCommon.E2RCommon.AdjustStringLength(robj.ROOM.ROOM_V2.Length);

                        robj.ROOM.ROOM_V3 = string.Empty;
                        robj.ROOM.ROOM_V3L = E2RCommon.E2RCommon.AdjustStringLength(robj.ROOM.ROOM_V3.Length);

                        robj.ROOM.ROOM_V4 = string.Empty;
                        robj.ROOM.ROOM_V4L = E2RCommon.E2RCommon.AdjustStringLength(robj.ROOM.ROOM_V4.Length);

                        cmds.Add(robj);

                        // Only the first configuration matching the default ID is used per
                        // subroom, so each subroom yields at most one command.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Parse the filename for the name of the device this data belongs to
        /// Should be [<DeviceName>]SomeFile.txt
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetDeviceNameFromFileName(string fileName)
        {
            // The pattern is anchored only at the start: a '[', then a greedy capture up to the
            // last ']' that is followed by word characters, a dot and word characters. For
            // example, "[Lobby]Config.txt" gives Lobby, "Config.txt" gives an empty string, and
            // "[A]x[B]y.txt" gives A]x[B. "[]a.b" also gives an empty string, the same as no
            // match.
            Regex r1 = new Regex(@"^\[(?<deviceName>.*)\]\w+\.\w+");
            if (r1.IsMatch(fileName))
            {
                // Match runs the pattern again, and Result substitutes the named group into the
                // template.
                return r1.Match(fileName).Result("${deviceName}");
            }
            return string.Empty;
        }

        #endregion
    }
}

/*
 * Static helpers used across the program: parsing enums and looking them up by description,
 * counting set bits in flag values, building file-dialog filter strings from flag sets, and
 * starting an external executable. Both FileFilter overloads call GetSetBitCount to choose between
 * a combined "All Formats" entry and a single-type filter. Both description helpers read
 * DescriptionAttribute through reflection. No state is kept between calls; each method works only
 * on its arguments.
 */
using System;
using static Common.Utahsystem;
using System.Collections.Generic;
using System.IO;
using Common.Dialogs;
using Common.Enumerations;
using Slf;
using System.Reflection;

namespace Common
{
    public static class CommonMethods
    {
        public static T ParseEnum<T>(string value)
        {
            // Parsing ignores case and accepts member names, numeric strings or a comma-separated
            // list of names. A null, empty or unmatched value throws, and T must be an enum type
            // or Enum.Parse throws.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static int GetSetBitCount(long value)
        {
            int count = 0;

            // Each pass clears the lowest set bit, so the loop runs once per set bit rather than
            // once per bit position. For example, 11 (binary 1011) becomes 1010, then 1000, then
            // 0, giving a count of 3.
            while (value != 0)
            {
                value = value & (value - 1);
                count++;
            }

            return count;
        }

        /// <summary>
        /// Builds a Windows file-dialog filter string from the file types flagged in
        /// availableFileTypes; the string is description|pattern pairs joined by "|". With two or
        /// more types it starts with a combined entry listing every pattern, followed by one entry
        /// per type. For example, types with patterns *.PCCM and *.PCSD give "All Formats (*.PCCM,
        /// *.PCSD)|*.PCCM;*.PCSD;|" followed by both type entries. With exactly one type, only that
        /// type's entry is used.
        /// </summary>
        public static string FileFilter(EFileTypes availableFileTypes, bool isSaveFilter = false)
        {
            string filterString = "";
            string filterStringWithDescriptor = "";
            string allFilesWildCard = "";
            string allFilesString = Properties.Resources.AllFiles + " (*.*)|*.*";
            string matrixFilterStringWithDescriptor = "CONVERGE® Matrix (*.PCCM)|*.PCCM";
            string timpNrFilterStringWithDescriptor = "CONVERGE® Pro 2 (*.PCCP2)|*.PCCP2";
            string sundanceFilterStringWithDescriptor = "Sundance (*.PCSD)|*.PCSD";
            string runningReportFilterStringWithDescriptor = "CONVERGE® Pro 2 CONSOLE® " + Properties.Resources.RunningReportString + " (*.PCCP2R)|*.PCCP2R";
            // The flag count decides which branch below runs and how many separators the loop
            // inserts.
            int availableFileTypesCount = GetSetBitCount((int)availableFileTypes);

            if (availableFileTypesCount > 1)
            {
                filterString = "All Formats (";

                int count = 0;
                // Enum.GetValues returns members in ascending value order, so entries appear in
                // that order however the flags were combined. None is excluded explicitly because
                // HasFlag with a zero value always returns true.
                foreach (EFileTypes aEFileType in Enum.GetValues(typeof(EFileTypes)))
                {
                    if (availableFileTypes.HasFlag(aEFileType) && aEFileType != EFileTypes.None)
                    {
                        switch (aEFileType)
                        {
                            case EFileTypes.ConvergeMatrix:
                                {
                                    filterString += "*.PCCM";
                                    allFilesWildCard += "*.PCCM;";
                                    filterStringWithDescriptor += matrixFilterStringWithDescriptor;
                                    break;
                                }
                            case EFileTypes.TimpNR:
                                {
                                    filterString += "*.PCCP2";
                                    allFilesWildCard += "*.PCCP2;";
                                    filterStringWithDescriptor += timpNrFilterStringWithDescriptor;
                                    break;
                                }
                            case EFileTypes.Sundance:
                                {
                                    filterString += "*.PCSD";
                                    allFilesWildCard += "*.PCSD;";
                                    filterStringWithDescriptor += sundanceFilterStringWithDescriptor;
                                    break;
                                }
                            case EFileTypes.TimpRunningReport:
                                {
                                    filterString += "*.PCCP2R";
                                    allFilesWildCard += "*.PCCP2R;";
                                    filterStringWithDescriptor += runningReportFilterStringWithDescriptor;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }

                        // A separator follows every counted type except the last, so patterns read
                        // "*.PCCM, *.PCSD" and descriptor entries are joined by a single "|" with
                        // nothing trailing.
                        if (count < availableFileTypesCount - 1)
                        {
                            filterString += ", ";
                            filterStringWithDescriptor += "|";
                        }

                        ++count;
                    }
                }

                filterString += ")";

                // In the combined entry's pattern, ";" separates wildcards that the dialog treats
                // as alternatives; the trailing ";" left by the loop stays in the string.
                filterString += "|" + allFilesWildCard;

                filterString += "|" + filterStringWithDescriptor;
            }
            else // when only one file type is available, the filter only allows that one file type.
            {
                // The checks run in a fixed order, and with one flag set only one of them can
                // match. If that flag is none of these four, filterString stays empty.
                if (availableFileTypes.HasFlag(EFileTypes.ConvergeMatrix))
                {
                    filterString = matrixFilterStringWithDescriptor;
                }
                else if (availableFileTypes.HasFlag(EFileTypes.TimpNR))
                {
                    filterString = timpNrFilterStringWithDescriptor;
                }
                else if (availableFileTypes.HasFlag(EFileTypes.Sundance))
                {
                    filterString = sundanceFilterStringWithDescriptor;
                }
                else if (availableFileTypes.HasFlag(EFileTypes.TimpRunningReport))
                {
                    filterString = runningReportFilterStringWithDescriptor;
                }
            }

            // Open filters end with an All Files entry and save filters do not. With no types
            // flagged, an open filter is the All Files entry alone and a save filter is an empty
            // string.
            if(!isSaveFilter)
            {
                if (availableFileTypesCount > 0)
                {
                    filterString += "|" + allFilesString;
                }
                else // None
                {
                    filterString = allFilesString;
                }
            }

            return filterString;
        }

        //----------------------------------------------------------------------
        // FileFilter
        // FileFilter - This is for the load function.
        // Last Updated - 08-26-2020
        //      - New function for Converge Qubed Main Launcher to identify which file
        //        to open into which app. Need this since we can't use the "FileAssociations"
        //        function that uses an extension to determine everything.
        //
        public static string FileFilter(EActiveProduct availableApps, bool isSaveFilter = false)
        {
            // Same construction as the EFileTypes overload, but driven by the EActiveProduct
            // flags. It covers three types and has no running-report entry, and patterns again
            // follow enum value order.
            string filterString = "";
            string filterStringWithDescriptor = "";
            string allFilesWildCard = "";
            string allFilesString = Properties.Resources.AllFiles + " (*.*)|*.*";
            string matrixFilterStringWithDescriptor = "CONVERGE® Matrix (*.PCCM)|*.PCCM";
            string timpNrFilterStringWithDescriptor = "CONVERGE® Pro 2 (*.PCCP2)|*.PCCP2";
            string sundanceFilterStringWithDescriptor = "Sundance (*.PCSD)|*.PCSD";
            int availableAppsCount = GetSetBitCount((int)availableApps);

            if (availableAppsCount > 1)
            {
                filterString = "All Formats (";

                int count = 0;
                foreach (EActiveProduct aEAppToOpen in Enum.GetValues(typeof(EActiveProduct)))
                {
                    // None is excluded because HasFlag with a zero value always returns true.
                    if (availableApps.HasFlag(aEAppToOpen) && aEAppToOpen != EActiveProduct.None)
                    {
                        switch (aEAppToOpen)
                        {
                            case EActiveProduct.ConvergeMatrix:
                                {
                                    filterString += "*.PCCM";
                                    allFilesWildCard += "*.PCCM;";
                                    filterStringWithDescriptor += matrixFilterStringWithDescriptor;
                                    break;
                                }
                            case EActiveProduct.TimpNR:
                                {
                                    filterString += "*.PCCP2";
                                    allFilesWildCard += "*.PCCP2;";
                                    filterStringWithDescriptor += timpNrFilterStringWithDescriptor;
                                    break;
                                }
                            case EActiveProduct.Sundance:
                                {
                                    filterString += "*.PCSD";
                                    allFilesWildCard += "*.PCSD;";
                                    filterStringWithDescriptor += sundanceFilterStringWithDescriptor;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }

                        if (count < availableAppsCount - 1)
                        {
                            filterString += ", ";
                            filterStringWithDescriptor += "|";
                        }

                        ++count;
                    }
                }

                filterString += ")";

                filterString += "|" + allFilesWildCard;

                filterString += "|" + filterStringWithDescriptor;
            }
            else // when only one file type is available, the filter only allows that one file type.
            {
                // With exactly one flag set, at most one of these checks matches; an unlisted flag
                // leaves filterString empty.
                if (availableApps.HasFlag(EActiveProduct.ConvergeMatrix))
                {
                    filterString = matrixFilterStringWithDescriptor;
                }
                else if (availableApps.HasFlag(EActiveProduct.TimpNR))
                {
                    filterString = timpNrFilterStringWithDescriptor;
                }
                else if (availableApps.HasFlag(EActiveProduct.Sundance))
                {
                    filterString = sundanceFilterStringWithDescriptor;
                }
            }

            // As in the other overload, only open filters end with All Files, and having no flags
            // reduces an open filter to All Files alone.
            if (!isSaveFilter)
            {
                if (availableAppsCount > 0)
                {
                    filterString += "|" + allFilesString;
                }
                else // None
                {
                    filterString = allFilesString;
                }
            }

            return filterString;
        }

        //----------------------------------------------------------------------
        // getFlagValues
        // Returns the flags of the enum that are set in the given value.
        //
        public static IEnumerable<T> getFlagValues<T>(this T enumValue)
            where T : struct
            {
                // Yields every member that shares at least one bit with enumValue, so an
                // overlapping composite member is returned too, and a zero member never is. Both
                // casts unbox to int, so T's underlying type must be int or an
                // InvalidCastException is thrown. Values are produced lazily as the caller
                // enumerates.
                foreach (var da in Enum.GetValues(typeof(T)))
                {
                    if ((((int)da & (int)(Object)enumValue)) != 0)
                        yield return (T)da;
                }
            }

        //----------------------------------------------------------------------
        // LaunchApplication
        // Launches an application but doesn't require it to be associated.  Also,
        // there is a check to make sure that the filepath is valid.
        //
        // LaunchApplication - added the Elevated Privileges argument to try and
        // fix the 'admin' issue when running on a domain network and using the
        // 'Open File Location' function in Qubed.
        //
        public static bool LaunchApplication(string AppPath, string Args, bool ElevatedPrivileges = false)
        {
            // Returns false when the file is missing, when starting throws, or when Process.Start
            // reports that no new process was started.
            bool bRetVal = false;
            // Check to make sure the File exists.
            //
            if (File.Exists(AppPath))
            {
                // Build the process startup information.
                //
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(AppPath)
                {
                    WindowStyle =
                    System.Diagnostics.ProcessWindowStyle.Normal,
                    Arguments = Args
                };

                // This was added to try and get the program to start on a domain network while running
                // as the administrator.  Without it, it generated an error that stated the program could
                // not be started with the given priveleges.
                //
                if(ElevatedPrivileges)
                {
                    // The runas verb asks the shell to start the program elevated, which can bring
                    // up a consent prompt.
                    startInfo.Verb = "runas";
                }

                // Start the process.
                //
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process { StartInfo = startInfo };
                    bRetVal = process.Start();
                }
                catch (Exception ex)
                {
                    // Start failures, such as a refused elevation or an invalid executable, are
                    // logged with the full exception and reported as false instead of being
                    // thrown.
                    LoggerService.GetLogger().Error("[CommonMethods][LaunchApplication] Error {0} ", ex.ToString());
                    return bRetVal;
                }
            }
            else
            {
                // A missing file is shown to the user by file name plus a resource message, and no
                // launch is attempted.
                Common.Dialogs.C1MessageBox.Show(Path.GetFileName(AppPath) + " " + Properties.Resources.Message_NotFound);
            }

            return bRetVal;
        }

        //----------------------------------------------------------------------
        // EnumToStringList
        // EnumToStringList - converts from an enum to a List of strings.
        //
        public static List<string> EnumToStringList(Type enumType)
        {
            // Returns null, not an empty list, when enumType is null or is not an enum; otherwise
            // returns the member names in the order Enum.GetNames gives.
            List<string> strList = null;

            if (enumType != null && enumType.IsEnum)
            {
                string[] enumNames = Enum.GetNames(enumType);

                strList = new List<String>(enumNames);
            }

            return strList;
        }

        //----------------------------------------------------------------------
        // GetEnumDescriptions
        // GetEnumDescriptions - if the type is Nullable(T) then that type is returned,
        // others return as is.  If the type is the same and it is an enum, then
        // getEnumValues is returned otherwise a null _Value is passed.
        //
        public static System.Collections.Generic.List<string> GetEnumDescriptions(Type enumType)
        {
            System.Collections.Generic.List<string> desc = new List<string>();

            // For a Nullable enum the underlying type differs from enumType, so the test below
            // fails and the result is a one-item list holding null, the same as for a non-enum
            // type.
            var nullableType = Nullable.GetUnderlyingType(enumType);

            var refType = nullableType ?? enumType;

            if (refType == enumType && refType.IsEnum)
            {
                // Each value is mapped back to its field by name to read a DescriptionAttribute,
                // and the member name is used when there is none. Members that share a value
                // produce repeated entries, because ToString gives the same name for each.
                foreach (var value in Enum.GetValues(enumType))
                {

                    string stringValue = value.ToString();

                    var memInfo = enumType.GetField(stringValue);

                    var attributes = memInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                    if (attributes != null && attributes.Length > 0)
                        stringValue = ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;

                    desc.Add(stringValue);
                }
            }
            else
                desc.Add(null);

            return desc;
        }

        //----------------------------------------------------------------------
        // GetValueFromDescription
        // GetValueFromDescription 
        //
        public static T GetValueFromDescription<T>(string description)
        {

            Type type = typeof(T);

            // A non-enum T is rejected up front with InvalidOperationException.
            if (!type.IsEnum)
            {
                throw new InvalidOperationException();
            }

            // Fields are checked in declaration order and the first match wins. A member with a
            // DescriptionAttribute matches only on its description text, never on its name, and a
            // member without one matches on its name; comparison is exact and case-sensitive.
            foreach (var field in type.GetFields())
            {

                var attributeDescr = Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute))

                as System.ComponentModel.DescriptionAttribute;

                if (attributeDescr != null)
                {

                    if (attributeDescr.Description == description)
                    {
                        return (T)field.GetValue(null);
                    }

                }

                else
                {

                    if (field.Name == description)
                        return (T)field.GetValue(null);

                }

            }

            // When no field matches, an ArgumentException naming the description parameter is
            // thrown.
            throw new ArgumentException("Not found.", "description");
        }
    }
}

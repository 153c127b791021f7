/*
 * Works like the directory behavior, but also lists files of the searched directory after the
 * matching subdirectories. FileSearchPattern holds one or more patterns separated by '|'. Each
 * pattern is applied to the top directory only, and files are returned as full paths. Files are
 * not filtered by the typed segment.
 */
using GLibNET.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ellevia.Components.WPF
{
    public class DirectoryFilesAutoCompletionBehavior : IAutoCompletionBehavior
    {
        public String DirectoryRootPath { get; set; }
        public String FileSearchPattern { get; set; }

        public IEnumerable GetAutoCompletionObjects(String EnteredPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(DirectoryRootPath)) EnteredPath = Path.Combine(DirectoryRootPath, EnteredPath) + @"\";
                if (!String.IsNullOrEmpty(EnteredPath) && !String.IsNullOrWhiteSpace(EnteredPath))
                {
                    if ((EnteredPath.Length == 2) && (EnteredPath[1] == ':')) EnteredPath = EnteredPath + @"\";

                    // A bare drive, or a path ending in a separator (always the case with a root),
                    // gives an empty search term, so all subdirectories are listed.
                    String DirectoryPath = Path.GetDirectoryName(EnteredPath);
                    if (DirectoryPath == null) DirectoryPath = EnteredPath;
                    String SearchString = Path.GetFileNameWithoutExtension(EnteredPath);
                    if (Directory.Exists(DirectoryPath))
                    {
                        DirectoryInfo Info = new DirectoryInfo(DirectoryPath);
                        List<String> Directories = new List<String>();
                        foreach (DirectoryInfo subInfo in Info.GetDirectories())
                        {
                            if (!String.IsNullOrEmpty(SearchString))
                            {
                                if (subInfo.Name.StartsWith(SearchString, StringComparison.CurrentCultureIgnoreCase))
                                    Directories.Add(subInfo.FullName);
                            }
                            else
                            {
                                // Cuts the root string as given, plus one separator, from the full
                                // name, so the entry is relative to the root.
                                if (!String.IsNullOrEmpty(DirectoryRootPath)) Directories.Add(subInfo.FullName.Substring(DirectoryRootPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length + 1));
                                else Directories.Add(subInfo.FullName);
                            }
                        }
                        // Directories come first, files after them.
                        List<String> Result = new List<String>(new List<String>());
                        Result.AddRange(Directories);
                        // Example: "*.txt|*.csv" runs GetFiles twice and joins the results.
                        // Overlapping patterns such as "*.txt|*.*" list the same file twice. A
                        // null pattern throws here, and the method returns null.
                        Result.AddRange(new List<String>(FileSearchPattern.Split('|').SelectMany(filter => Info.GetFiles(filter, SearchOption.TopDirectoryOnly)).Select(x => x.FullName)));
                        return Result;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        public String AcceptAutoCompletionObject(Object AutoCompletionObject)
        {
            return AutoCompletionObject as String;
        }

        public void AcceptString(String Text)
        {
        }
    }
}

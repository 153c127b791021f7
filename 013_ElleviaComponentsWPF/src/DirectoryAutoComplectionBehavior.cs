/*
 * Suggests subdirectories for a typed path. The text is split into a directory part and a last
 * segment. Subdirectories whose names start with that segment, ignoring case, are returned as full
 * paths. A missing directory, empty input or any exception gives null. Accepting a suggestion
 * returns it unchanged.
 */
using GLibNET.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Ellevia.Components.WPF
{
    public class DirectoryAutoComplectionBehavior : IAutoCompletionBehavior
    {
        public String DirectoryRootPath { get; set; }

        public IEnumerable GetAutoCompletionObjects(String EnteredPath)
        {
            try
            {
                // With a root set, the added trailing separator leaves the search term empty. Root
                // "C:\data" and text "pro" give "C:\data\pro\", so every subdirectory of
                // C:\data\pro is listed, for example as "pro\x".
                if (!string.IsNullOrEmpty(DirectoryRootPath)) EnteredPath = Path.Combine(DirectoryRootPath, EnteredPath) + @"\";
                if (!String.IsNullOrEmpty(EnteredPath) && !String.IsNullOrWhiteSpace(EnteredPath))
                {
                    // A bare drive "C:" becomes "C:\". GetDirectoryName returns null for it, so
                    // the drive root itself is searched.
                    if ((EnteredPath.Length == 2) && (EnteredPath[1] == ':')) EnteredPath = EnteredPath + @"\";

                    String DirectoryPath = Path.GetDirectoryName(EnteredPath);
                    if (DirectoryPath == null) DirectoryPath = EnteredPath;
                    String SearchString = Path.GetFileNameWithoutExtension(EnteredPath);
                    if (Directory.Exists(DirectoryPath))
                    {
                        DirectoryInfo Info = new DirectoryInfo(DirectoryPath);
                        List<String> result = new List<String>();
                        foreach (DirectoryInfo subInfo in Info.GetDirectories())
                        {
                            if (!String.IsNullOrEmpty(SearchString))
                            {
                                if (subInfo.Name.StartsWith(SearchString, StringComparison.CurrentCultureIgnoreCase))
                                    result.Add(subInfo.FullName);
                            }
                            else
                            {
                                // Cuts the full root path plus one separator from the name, so the
                                // result is relative to the root.
                                if (!String.IsNullOrEmpty(DirectoryRootPath)) result.Add(subInfo.FullName.Substring(Path.GetFullPath(DirectoryRootPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length + 1));
                                else result.Add(subInfo.FullName);
                            }
                        }
                        return result;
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

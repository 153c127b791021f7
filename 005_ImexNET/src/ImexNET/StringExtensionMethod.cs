using System;
using System.Linq;
using System.Text;

namespace ImexNET 
{
    public static class StringExtensionMethod
    {
        /// <summary>
        /// StringExtensionMethod: Contains(string toCheck, StringComparison comp)
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // Uses the given comparison for the match; an empty toCheck returns true, and a null
            // source or toCheck throws.
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// StringExtensionMethod: Replaces the format item in a specified 
        /// System.String with the text equivalent of the value of a specified 
        /// System.Object instance using case insensitive options  
        /// </summary>
        public static string ReplaceCaseInsensitive(this string source, string oldValue, string newValue)
        {
            int slength = 0;
            int lastIndex, start, end;
            // index, start and end all begin at 0: start is the read position in source and end is
            // the write position in destination.
            int index = slength; start = slength; end = slength; //By Default = 0   
            // Matching runs on upper-cased copies, but characters are copied from the original
            // source, so the text outside the matches keeps its case.
            string _source = source.ToUpper();
            string _oldValue = oldValue.ToUpper();

            // Our variable to calc the additional space
            int addSpace = (source.Length / oldValue.Length) * (newValue.Length - oldValue.Length);

            // Our new dynamic char array we will use to build our result string with
            char[] destination = new char[source.Length + Math.Max(0, addSpace)];

            // Do this until all the strings are replaced
            while ((index = _source.IndexOf(_oldValue, start)) != -1)
            {
                // Building our new result string with the characters up to the index
                for (int i = start; i < index; i++)
                {
                    // Copies the unmatched text that comes before this match.
                    destination[end++] = source[i];
                }

                // Building new result string from the string we have to include in our result string
                for (int i = 0; i < newValue.Length; i++)
                {
                    destination[end++] = newValue[i];
                }

                // We will start with a new index, after our searchpattern
                start = index + oldValue.Length;
            }

            // We didn't find anything anymore so we are done, there is nothing to replace anymore
            if (start == 0)
            {
                // start stays 0 only when nothing matched, so the original instance is returned
                // unchanged.
                return source;
            }

            // building the rest of the result string of the characters after the last index of the searchpattern
            for (int i = start; i < source.Length; i++)
            {
                destination[end++] = source[i];
            }

            // Return our new result string
            return new string(destination, 0, end);
        }
        /// <summary>
        /// Replaces in place and returns the same builder. With caseInsensitive false it is a plain
        /// ordinal StringBuilder.Replace.
        /// </summary>
        public static StringBuilder Replace(this StringBuilder source, string oldValue, string newValue, bool caseInsensitive)
        {
            if (!caseInsensitive)
                return source.Replace(oldValue, newValue);

            // Matches are found in this snapshot, which is not edited, so each index refers to the
            // text before any replacement.
            string text = source.ToString();

            for (int index = -1, i = 0; 
                (index = text.IndexOf(oldValue, index < 0 ? 0 : index + Math.Max(1, oldValue.Length), StringComparison.OrdinalIgnoreCase)) >= 0; 
                i++)
            {
                // Moves the snapshot index by the length change of the i earlier replacements.
                // Example: "a" replaced by "xyz" grows by 2 per match, so the third match (i = 2)
                // lands 4 characters further right.
                int indexPos = index + ((newValue.Length - oldValue.Length) * i);
                source.Remove(indexPos, oldValue.Length);
                source.Insert(indexPos, newValue);
            }

            return source;
        }
        

        /// <summary>
        /// Replaces the tabulators of the pattern with spaces.
        /// </summary>
        /// <param name="Pattern">The Pattern witch contains tabulators</param>
        /// <param name="TabLength">The last used TabbLength of the document</param>
        public static string ReplaceTabs(this string Pattern, int TabLength)
        {
            // A pattern without tabs is returned as it is.
            if (Pattern.Contains('\t'))
            {
                string Output = "";
                int TotalEnlargement = 0;

                for (int i = 0; i < Pattern.Length; i++)
                {
                    if (Pattern[i] == '\t')
                    {
                        // The width comes from the current column in the output, which is
                        // i plus the extra characters added by earlier tabs. Example:
                        // a tab at column 3 and TabLength 8 gives 5 spaces.
                        int targetTabLength = (i + TotalEnlargement) % TabLength;
                        // The count runs up to the next tab stop.
                        Output += new string(' ', TabLength - targetTabLength);
                        TotalEnlargement += TabLength - targetTabLength - 1;
                    }
                    else
                    {
                        Output += Pattern[i].ToString();
                    }
                }

                return Output;
            }

            return Pattern;
        }
    }
}

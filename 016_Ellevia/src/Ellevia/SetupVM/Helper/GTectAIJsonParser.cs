using System;
using System.Collections.Generic;
using System.Globalization;

namespace Ellevia.SetupVM.Helper
{
    /// <summary>
    /// This class is a C# implementation of a JSON parser. It is similar to the built-in implementation of JavaScriptSerializer, but it does more intelligent type conversions (for example, converting
    /// an array into a List object instead of object[]). It also provides type conversion helper functions to convert a JSON object into a Dictionary, List or String.
    /// </summary>
    public class GTectAIJsonParser
    {
        /// <summary>
        /// helper to handle double quotes and single quotes
        /// </summary>
        /// <param name="current"></param>
        /// <param name="previous"></param>
        /// <param name="insideSingleQuotes"></param>
        /// <param name="insideDoubleQuotes"></param>
        public static void CheckQuotesClosed(char current, char previous, ref bool insideSingleQuotes, ref bool insideDoubleQuotes)
        {
            // If we're inside single quotes, look for a closing single quote mark
            if (insideSingleQuotes && current == '\'' && previous != '\\')
            {
                insideSingleQuotes = false;
            }
            // If we're inside double quotes, look for a closing double quote mark
            if (insideDoubleQuotes && current == '\"' && previous != '\\')
            {
                insideDoubleQuotes = false;
            }
        }

        /// <summary>
        /// Helper to split object into items
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="outerBrace"></param>
        /// <returns></returns>
        private static List<string> SplitObjectIntoItems(string jsonString, out char outerBrace)
        {
            List<string> result = new List<string>();

            int itemStart = -1;
            int braceCount = 0;
            outerBrace = '\0';
            bool insideSingleQuotes = false;
            bool insideDoubleQuotes = false;

            for (int i = 0; i < jsonString.Length; i++)
            {
                if (insideSingleQuotes || insideDoubleQuotes)
                {
                    // Index i - 1 is safe here because a quote can only be open after at least one
                    // character was read.
                    CheckQuotesClosed(jsonString[i], jsonString[i - 1], ref insideSingleQuotes, ref insideDoubleQuotes);

                    continue;
                }

                // If we see a '' character, then look for the closing mark
                if (jsonString[i] == '\'')
                {
                    insideSingleQuotes = true;

                    continue;
                }
                // If we see a "" character, then look for the closeing mark
                if (jsonString[i] == '\"')
                {
                    insideDoubleQuotes = true;

                    continue;
                }

                // Only the outermost bracket sets the item start; nested brackets just raise the
                // depth so their commas are ignored.
                if (jsonString[i] == '[' || jsonString[i] == '{')
                {
                    if (braceCount == 0)
                    {
                        itemStart = i + 1;
                        outerBrace = jsonString[i];
                    }
                    braceCount++;
                }
                else if (jsonString[i] == ']' || jsonString[i] == '}')
                {
                    braceCount--;

                    if (braceCount == 0)
                    {
                        // The last item is taken at the closing bracket; a blank one, as in "[]"
                        // or a trailing comma, is dropped.
                        string token = jsonString.Substring(itemStart, i - itemStart);
                        if (!string.IsNullOrWhiteSpace(token))
                        {
                            result.Add(token);
                        }
                        continue;
                    }

                }
                else if (jsonString[i] == ',' && braceCount == 1)
                {
                    result.Add(jsonString.Substring(itemStart, i - itemStart));
                    itemStart = i + 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Helper to split items into key and value
        /// </summary>
        /// <param name="itemString"></param>
        /// <param name="keyString"></param>
        /// <param name="valueString"></param>
        private static void SplitItemToKeyAndValue(string itemString, out string keyString, out string valueString)
        {
            keyString = "";
            valueString = "";
            bool insideSingleQuotes = false;
            bool insideDoubleQuotes = false;

            for (int i = 0; i < itemString.Length; i++)
            {
                if (insideSingleQuotes || insideDoubleQuotes)
                {
                    CheckQuotesClosed(itemString[i], itemString[i - 1], ref insideSingleQuotes, ref insideDoubleQuotes);

                    continue;
                }

                if (itemString[i] == '\'')
                {
                    insideSingleQuotes = true;

                    continue;
                }

                if (itemString[i] == '\"')
                {
                    insideDoubleQuotes = true;

                    continue;
                }

                if (itemString[i] == ':')
                {
                    keyString = itemString.Substring(0, i);
                    valueString = itemString.Substring(i + 1, itemString.Length - i - 1);
                    return;
                }
            }
        }

        /// <summary>
        /// Helper to encode the escape characters
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string InsertEscapedCharacters(string text)
        {
            return text.Replace("\\b", "\b") // Backspace escape character
                       .Replace("\\f", "\f") // Form feed
                       .Replace("\\n", "\n") // New line
                       .Replace("\\r", "\r") // Carriage return
                       .Replace("\\t", "\t") // Tab
                       .Replace("\\\"", "\"") // Quote
                       .Replace("\\'", "'")
                       .Replace("\\\\", "\\"); // Backslash
        }

        /// <summary>
        /// Helper to get substring between quotes
        /// </summary>
        /// <param name="quotedString"></param>
        /// <returns></returns>
        private static string GetTextBetweenQuotes(string quotedString)
        {
            int start = -1;
            int end = -1;
            char quoteType = '\0';

            for (int i = 0; i < quotedString.Length; i++)
            {
                if (quotedString[i] == '\'' || quotedString[i] == '\"')
                {
                    quoteType = quotedString[i];
                    if (start == -1)
                    {
                        start = i + 1;
                    }
                    else
                    {
                        if (quotedString[i] == quoteType)
                        {
                            end = i;
                        }
                    }
                }
            }

            if (start >= 0 && end >= 0)
            {
                return InsertEscapedCharacters(quotedString.Substring(start, end - start));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Helper to check if an object is quoted string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static bool IsQuotedString(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'' || text[i] == '\"')
                {
                    return true;
                }

                if (text[i] == '{' || text[i] == '[')
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Helper to check if an object is an integer
        /// </summary>
        /// <param name="text"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        private static bool IsInteger(string text, out int number)
        {
            number = 0;
            // A dot rules out an int so "1.0" is read as a double; NumberStyles.Any still accepts
            // forms such as "1e3" if they fit TryParse.
            return !text.Contains(".") && int.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// Helper to cehck if an object is a double
        /// </summary>
        /// <param name="text"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        private static bool IsDouble(string text, out double number)
        {
            return double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }


        /// <summary>
        /// This method converts a JSON object to a List type. It catches and handles situations where the object can't be converted to a list.
        /// </summary>
        /// <param name="jsonObject">The JSON object to convert</param>
        /// <returns>A generic List representation of the JSON object</returns>
        public static List<object> ObjectToList(object jsonObject)
        {
            if (jsonObject.GetType().Equals(typeof(List<object>)))
            {
                return (List<object>)jsonObject;
            }
            return null;
        }

        /// <summary>
        /// This method converts a JSON object to a Dictionary. It catches and handles situations where the object can't be converted to a dictionary.
        /// </summary>
        /// <param name="jsonObject">The JSON object to convert</param>
        /// <returns>A generic dictionary representation of the JSON object</returns>
        public static Dictionary<string, object> ObjectToDict(object jsonObject)
        {
            if (jsonObject.GetType().Equals(typeof(Dictionary<string, object>)))
            {
                return (Dictionary<string, object>)jsonObject;
            }
            return null;
        }

        /// <summary>
        /// This method converts a JSON object to a String. It catches and handles situations where the object can't be converted to a string.
        /// </summary>
        /// <param name="jsonObject">The JSON object to convert</param>
        /// <returns>A string representation of the JSON object</returns>
        public static string ObjectToString(object jsonObject)
        {
            return jsonObject.ToString();
        }

        /// <summary>
        /// This method parses a JSON string and returns a generic .NET object based on the structure of that JSON string.
        /// JSON objects are converted to Dictionary&lt;string,object&gt;; JSON arrays are converted to List&lt;object&gt;;
        /// all other JSON constructs are converted as expected.
        /// </summary>
        /// <param name="jsonString">The JSON string to parse</param>
        /// <returns>The .NET object as described above</returns>
        public static object Parse(string jsonString)
        {
            // Only the exact text "null" is matched; surrounding whitespace makes it fall through
            // and still yield null at the end.
            if (jsonString == "null")
            {
                return null;
            }
            // If we're dealing with a string
            if (GTectAIJsonParser.IsQuotedString(jsonString))
            {
                return GTectAIJsonParser.GetTextBetweenQuotes(jsonString);
            }

            // If it looks like a number, convert it as a number
            int intResult;
            double doubleResult;
            if (GTectAIJsonParser.IsInteger(jsonString, out intResult))
            {
                return intResult;
            }
            if (GTectAIJsonParser.IsDouble(jsonString, out doubleResult))
            {
                return doubleResult;
            }

            char outerBrace;
            List<string> items = GTectAIJsonParser.SplitObjectIntoItems(jsonString, out outerBrace);

            // If it's wrapped with { }, it's a dictionary
            if (outerBrace == '{')
            {
                string keyString;
                string valueString;
                Dictionary<string, object> jsonObject = new Dictionary<string, object>();
                foreach (string itemString in items)
                {
                    GTectAIJsonParser.SplitItemToKeyAndValue(itemString, out keyString, out valueString);

                    // Items without a key or a value are skipped instead of failing the whole
                    // object.
                    if (keyString == "" || valueString == "")
                    {
                        continue;
                    }

                    string key = GTectAIJsonParser.GetTextBetweenQuotes(keyString);
                    object val = GTectAIJsonParser.Parse(valueString);
                    // A repeated key keeps the last value.
                    jsonObject[key] = val;
                }
                return jsonObject;
            }
            // If it's wrapped with [ ], it's a list
            else if (outerBrace == '[')
            {
                List<object> jsonObject = new List<object>();
                foreach (string itemString in items)
                {
                    // Items are parsed recursively, so nested arrays and objects become nested
                    // lists and dictionaries.
                    jsonObject.Add(GTectAIJsonParser.Parse(itemString));
                }
                return jsonObject;
            }

            return null;
        }
    }
}

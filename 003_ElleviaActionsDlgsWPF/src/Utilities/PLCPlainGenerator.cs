/*
 * Turns a CamelCase name into lower-case words split before each non-lower-case character, e.g.
 * "SetAsGuid" gives "set as guid", or "Set as guid" with firstCharToUpper.
 */
using System;

namespace ElleviaActionsDlgsWPF.Utilities
{
    internal static class PLCPlainGenerator
    {
        // CamelCase ==> camel case: Partitionate words by uppercase

        internal static string GeneratePlain(string str, bool firstCharToUpper)
        {
            string plain = string.Empty;

            foreach (char separatedLetter in str)
            {
                if (char.IsLower(separatedLetter))
                {
                    plain += separatedLetter.ToString();
                    continue;
                }

                if (plain.Length > 0)
                    plain += " ";

                plain += char.ToLower(separatedLetter);
            }


            // Reading plain[0] needs a non-empty input when firstCharToUpper is set.
            return (firstCharToUpper ? $"{char.ToUpper(plain[0])}{plain.Substring(1)}" : plain);
        }
    }
}

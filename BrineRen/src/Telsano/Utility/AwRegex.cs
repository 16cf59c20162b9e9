/*
 * Escapes regular-expression metacharacters in text so that it can be matched literally.
 */
namespace Telsano.Utility
{
    using System;

    public class AwRegex
    {
        private AwRegex()
        {
        }

        public static string ConvertToEscapedRegexText(string srcText)
        {
            string str = srcText;
            // Backslashes are doubled first, because doing it later would double the backslashes
            // the other replacements add. For example, a.b becomes a\.b and a\b becomes a\\b.
            str = str.Replace(@"\", @"\\");
            str = str.Replace("+", @"\+");
            str = str.Replace("*", @"\*");
            str = str.Replace("?", @"\?");
            str = str.Replace(".", @"\.");
            str = str.Replace("|", @"\|");
            str = str.Replace("$", @"\$");
            str = str.Replace("^", @"\^");
            str = str.Replace("(", @"\(");
            str = str.Replace(")", @"\)");
            str = str.Replace("[", @"\[");
            str = str.Replace("]", @"\]");
            str = str.Replace("{", @"\{");
            return str.Replace("}", @"\}");
        }
    }
}

/*
 * Parses mail-style header text. ConvertToFieldArray splits it into one string per field and joins
 * folded continuation lines. The other static helpers take a field apart into its name, its value,
 * the text after the last semicolon, or a named key=value parameter, and return an empty string
 * when that piece is missing.
 */
namespace Telsano.Utility
{
    using System;
    using System.Collections.Generic;

    public class AwMessageProcessing
    {
        private AwMessageProcessing()
        {
        }

        public static string[] ConvertToFieldArray(string headerText)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(headerText))
            {
                return list.ToArray();
            }
            // CRLF becomes LF before the split, so only a bare CR can remain at a line end, and
            // the next step trims it.
            string[] lines = headerText.Replace("\r\n", "\n").Split(new char[] { '\n' });
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd(new char[] { '\r' });
                if (line.Trim() == "")
                {
                    continue;
                }
                // A line starting with a space or tab is appended to the previous field with its
                // leading whitespace kept, so "Subject: a" then " b" gives "Subject: a b". Such a
                // line before any field becomes a field of its own.
                if (((line[0] == ' ') || (line[0] == '\t')) && (list.Count > 0))
                {
                    list[list.Count - 1] = list[list.Count - 1] + line;
                }
                else
                {
                    list.Add(line);
                }
            }
            return list.ToArray();
        }

        public static string GetFieldName(string field)
        {
            int index = field.IndexOf(':');
            if (index < 0)
            {
                return "";
            }
            return field.Substring(0, index).Trim();
        }

        public static string GetFieldValue(string field)
        {
            int index = field.IndexOf(':');
            if (index < 0)
            {
                return "";
            }
            return field.Substring(index + 1).Trim();
        }

        public static string GetRfcDateValue(string receivedValue)
        {
            // The last semicolon is used, so "a; b; c" yields "c".
            int index = receivedValue.LastIndexOf(';');
            if (index < 0)
            {
                return "";
            }
            return receivedValue.Substring(index + 1).Trim();
        }

        public static string GetParameterValue(string headerValue, string paramName)
        {
            string[] parameters = headerValue.Split(new char[] { ';' });
            for (int i = 0; i < parameters.Length; i++)
            {
                int index = parameters[i].IndexOf('=');
                // Names match case-insensitively, index > 0 skips parts with no name, the first
                // match wins, and surrounding quotes are stripped from the value.
                if ((index > 0) && (parameters[i].Substring(0, index).Trim().ToLower() == paramName.ToLower()))
                {
                    return parameters[i].Substring(index + 1).Trim().Trim(new char[] { '"' });
                }
            }
            return "";
        }
    }
}

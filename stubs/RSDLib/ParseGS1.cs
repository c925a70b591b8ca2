// Stand-in for an outside library (RSDLib) that can't be had here: its GS1 barcode reader, with
// only what the program calls. Element strings come written with parentheses, (01)…(17)…(10)…,
// or raw, each variable-length element ended by the GS character (29).
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RSDLib.DBL
{
    public static class Tools
    {
        private const char GS = (char)29;

        /// <summary>The fixed lengths of the data of the application identifiers read here; the rest run to a GS.</summary>
        private static readonly Dictionary<string, int> Fixed = new Dictionary<string, int>
        {
            { "00", 18 }, { "01", 14 }, { "02", 14 }, { "11", 6 }, { "12", 6 }, { "13", 6 }, { "15", 6 }, { "16", 6 }, { "17", 6 }, { "20", 2 }
        };

        private static readonly string[] Variable = { "10", "21", "22", "30", "37", "240", "241", "250", "251", "400", "410", "414" };

        /// <summary>The GTIN and expiry of a GS1 element string; null when the text is none.</summary>
        public static Entity.GS1 ParseGS1(string text)
        {
            Dictionary<string, string> elements = text.StartsWith("(") ? Bracketed(text) : Raw(text.StartsWith("]C1") ? text.Substring(3) : text);
            if (elements == null || !elements.TryGetValue("01", out string gtin))
                return null;
            elements.TryGetValue("17", out string expiry);
            return new Entity.GS1 { GTIN = gtin, XD = expiry == null ? "" : "20" + expiry };
        }

        private static Dictionary<string, string> Bracketed(string text)
        {
            if (!Regex.IsMatch(text, @"^(\(\d{2,4}\)[^(]*)+$"))
                return null;
            MatchCollection parts = Regex.Matches(text, @"\((\d{2,4})\)([^(]*)");
            Dictionary<string, string> elements = new Dictionary<string, string>();
            foreach (Match m in parts)
            {
                string ai = m.Groups[1].Value, data = m.Groups[2].Value;
                if (Fixed.TryGetValue(ai, out int length) && (data.Length != length || !Regex.IsMatch(data, @"^\d+$")))
                    return null;
                elements[ai] = data;
            }
            return elements;
        }

        private static Dictionary<string, string> Raw(string text)
        {
            // A raw string must open with a GTIN: 01 and fourteen digits.
            if (!Regex.IsMatch(text, @"^01\d{14}"))
                return null;
            Dictionary<string, string> elements = new Dictionary<string, string>();
            int i = 0;
            while (i < text.Length)
            {
                if (text[i] == GS)
                {
                    i++;
                    continue;
                }
                string ai = text.Length >= i + 2 ? text.Substring(i, 2) : null;
                if (ai != null && Fixed.TryGetValue(ai, out int length))
                {
                    if (text.Length < i + 2 + length)
                        return null;
                    elements[ai] = text.Substring(i + 2, length);
                    i += 2 + length;
                    continue;
                }
                ai = System.Array.Find(Variable, v => string.CompareOrdinal(text, i, v, 0, v.Length) == 0);
                if (ai == null)
                    return null;
                int end = text.IndexOf(GS, i);
                if (end < 0)
                    end = text.Length;
                elements[ai] = text.Substring(i + ai.Length, end - i - ai.Length);
                i = end;
            }
            return elements;
        }
    }
}

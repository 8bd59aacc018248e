// Stand-in for XUPorter's bundled JSON helper (not the plug-in): a plain JSON reader/writer; objects read as Hashtable, arrays as ArrayList, numbers as double.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace XUPorterJSON
{
    public class MiniJSON
    {
        private static int lastErrorIndex = -1;
        private static string lastDecode = string.Empty;

        // Answers null and keeps the place of the fault when the text is not JSON.
        public static object jsonDecode(string json)
        {
            lastDecode = json ?? string.Empty;
            lastErrorIndex = -1;
            if (json == null)
            {
                return null;
            }
            int index = 0;
            try
            {
                object value = ParseValue(json, ref index);
                SkipSpace(json, ref index);
                if (index != json.Length)
                {
                    throw new FormatException();
                }
                return value;
            }
            catch (FormatException)
            {
                lastErrorIndex = index;
                return null;
            }
            catch (IndexOutOfRangeException)
            {
                lastErrorIndex = index;
                return null;
            }
        }

        public static string jsonEncode(object json)
        {
            StringBuilder builder = new StringBuilder();
            return Write(json, builder) ? builder.ToString() : null;
        }

        public static bool lastDecodeSuccessful()
        {
            return lastErrorIndex == -1;
        }

        public static int getLastErrorIndex()
        {
            return lastErrorIndex;
        }

        public static string getLastErrorSnippet()
        {
            if (lastErrorIndex == -1)
            {
                return string.Empty;
            }
            int start = Math.Max(0, lastErrorIndex - 5);
            int end = Math.Min(lastDecode.Length, lastErrorIndex + 15);
            return lastDecode.Substring(start, end - start);
        }

        private static void SkipSpace(string json, ref int index)
        {
            while (index < json.Length && char.IsWhiteSpace(json[index]))
            {
                index++;
            }
        }

        private static object ParseValue(string json, ref int index)
        {
            SkipSpace(json, ref index);
            char c = json[index];
            if (c == '{')
            {
                Hashtable table = new Hashtable();
                index++;
                SkipSpace(json, ref index);
                if (json[index] == '}')
                {
                    index++;
                    return table;
                }
                while (true)
                {
                    SkipSpace(json, ref index);
                    if (json[index] != '"')
                    {
                        throw new FormatException();
                    }
                    string key = ParseString(json, ref index);
                    SkipSpace(json, ref index);
                    if (json[index] != ':')
                    {
                        throw new FormatException();
                    }
                    index++;
                    table[key] = ParseValue(json, ref index);
                    SkipSpace(json, ref index);
                    if (json[index] == ',')
                    {
                        index++;
                        continue;
                    }
                    if (json[index] == '}')
                    {
                        index++;
                        return table;
                    }
                    throw new FormatException();
                }
            }
            if (c == '[')
            {
                ArrayList list = new ArrayList();
                index++;
                SkipSpace(json, ref index);
                if (json[index] == ']')
                {
                    index++;
                    return list;
                }
                while (true)
                {
                    list.Add(ParseValue(json, ref index));
                    SkipSpace(json, ref index);
                    if (json[index] == ',')
                    {
                        index++;
                        continue;
                    }
                    if (json[index] == ']')
                    {
                        index++;
                        return list;
                    }
                    throw new FormatException();
                }
            }
            if (c == '"')
            {
                return ParseString(json, ref index);
            }
            if (string.CompareOrdinal(json, index, "true", 0, 4) == 0)
            {
                index += 4;
                return true;
            }
            if (string.CompareOrdinal(json, index, "false", 0, 5) == 0)
            {
                index += 5;
                return false;
            }
            if (string.CompareOrdinal(json, index, "null", 0, 4) == 0)
            {
                index += 4;
                return null;
            }
            int start = index;
            while (index < json.Length && "+-0123456789.eE".IndexOf(json[index]) >= 0)
            {
                index++;
            }
            double number;
            if (index == start || !double.TryParse(json.Substring(start, index - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                index = start;
                throw new FormatException();
            }
            return number;
        }

        private static string ParseString(string json, ref int index)
        {
            StringBuilder builder = new StringBuilder();
            index++;
            while (true)
            {
                char c = json[index++];
                if (c == '"')
                {
                    return builder.ToString();
                }
                if (c != '\\')
                {
                    builder.Append(c);
                    continue;
                }
                c = json[index++];
                switch (c)
                {
                    case 'b': builder.Append('\b'); break;
                    case 'f': builder.Append('\f'); break;
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 't': builder.Append('\t'); break;
                    case 'u':
                        builder.Append((char)int.Parse(json.Substring(index, 4), NumberStyles.HexNumber));
                        index += 4;
                        break;
                    default: builder.Append(c); break;
                }
            }
        }

        private static bool Write(object value, StringBuilder builder)
        {
            if (value == null)
            {
                builder.Append("null");
            }
            else if (value is string || value is char)
            {
                WriteString(value.ToString(), builder);
            }
            else if (value is bool)
            {
                builder.Append((bool)value ? "true" : "false");
            }
            else if (value is IDictionary)
            {
                IDictionary dict = (IDictionary)value;
                builder.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in dict)
                {
                    if (!first)
                    {
                        builder.Append(',');
                    }
                    first = false;
                    WriteString(entry.Key.ToString(), builder);
                    builder.Append(':');
                    if (!Write(entry.Value, builder))
                    {
                        return false;
                    }
                }
                builder.Append('}');
            }
            else if (value is IEnumerable)
            {
                builder.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        builder.Append(',');
                    }
                    first = false;
                    if (!Write(item, builder))
                    {
                        return false;
                    }
                }
                builder.Append(']');
            }
            else if (value is IConvertible)
            {
                builder.Append(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            }
            else
            {
                return false;
            }
            return true;
        }

        private static void WriteString(string text, StringBuilder builder)
        {
            builder.Append('"');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\b': builder.Append("\\b"); break;
                    case '\f': builder.Append("\\f"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            builder.Append(c);
                        }
                        break;
                }
            }
            builder.Append('"');
        }
    }

    public static class MiniJsonExtensions
    {
        public static string toJson(this Dictionary<string, string> obj)
        {
            return MiniJSON.jsonEncode(obj);
        }

        public static string toJson(this Hashtable obj)
        {
            return MiniJSON.jsonEncode(obj);
        }

        public static ArrayList arrayListFromJson(this string json)
        {
            return MiniJSON.jsonDecode(json) as ArrayList;
        }

        public static Hashtable hashtableFromJson(this string json)
        {
            return MiniJSON.jsonDecode(json) as Hashtable;
        }
    }
}

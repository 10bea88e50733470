/*
 * Checks with Json.NET that the text parses, then rebuilds it one character at a time. Strings are
 * copied as written, whitespace outside them is dropped, and every line break and indent comes
 * from the bracket depth. For example, {"a":[1,2]} becomes {, then "a": [ indented four spaces, 1,
 * and 2 indented eight, ] at four, and } at the left margin.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// Indents JSON text for reading. Values are kept exactly as written; text that is not JSON
    /// (empty, CSV, XML, HTML) comes back unchanged.
    /// </summary>
    public class JsonFormatter
    {
        private const string Indent = "    ";
        private readonly string _text;

        public JsonFormatter(string text)
        {
            _text = text ?? string.Empty;
        }

        public string Format()
        {
            try
            {
                // The parsed value is discarded; the parse only acts as a check, so numbers and
                // escapes keep their original spelling.
                JToken.Parse(_text);
            }
            catch (JsonReaderException)
            {
                return _text;
            }

            StringBuilder output = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < _text.Length; i++)
            {
                char c = _text[i];
                switch (c)
                {
                    case '"':
                        // Copy the string with its escapes as it stands.
                        int start = i;
                        // The parse check guarantees the string closes. A backslash skips the next
                        // character, so in "a\"b" the escaped quote does not end the string.
                        for (i++; _text[i] != '"'; i++)
                        {
                            if (_text[i] == '\\') i++;
                        }
                        output.Append(_text, start, i - start + 1);
                        break;
                    case '{':
                    case '[':
                        int next = NextSignificant(i + 1);
                        // An empty container stays on one line: "[ ]" and "{\n}" become [] and {}.
                        if (_text[next] == (c == '{' ? '}' : ']'))
                        {
                            output.Append(c).Append(_text[next]);
                            i = next;
                        }
                        else
                        {
                            output.Append(c);
                            NewLine(output, ++depth);
                        }
                        break;
                    case '}':
                    case ']':
                        // The closing bracket goes on its own line, one level further out.
                        NewLine(output, --depth);
                        output.Append(c);
                        break;
                    case ',':
                        output.Append(c);
                        NewLine(output, depth);
                        break;
                    case ':':
                        output.Append(": ");
                        break;
                    default:
                        // Literals such as true or 12.5 are copied character by character.
                        if (!char.IsWhiteSpace(c)) output.Append(c);
                        break;
                }
            }
            return output.ToString();
        }

        /// <summary>
        /// Returns the index of the first non-whitespace character at or after index; valid JSON
        /// always has the closing bracket within range.
        /// </summary>
        private int NextSignificant(int index)
        {
            while (char.IsWhiteSpace(_text[index])) index++;
            return index;
        }

        private static void NewLine(StringBuilder output, int depth)
        {
            output.Append(Environment.NewLine);
            for (int level = 0; level < depth; level++) output.Append(Indent);
        }
    }
}

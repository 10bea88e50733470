using System;
using System.Collections.Generic;
using System.Text;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// Re-indents JavaScript by block (brace) depth, one line at a time. Strings, regular expressions and
    /// comments are passed over untouched; a line that starts inside a block comment or a template
    /// string is kept as it is.
    /// </summary>
    public class JavaScriptFormatter
    {
        private readonly string _code;
        private readonly string _indent;
        private readonly int _indentLevel;
        private readonly bool _preserveNewlines;

        // Scanner state carried from line to line.
        private int _depth;
        private bool _inBlockComment;
        private bool _inTemplate;

        public JavaScriptFormatter(string code, JavaScriptFormatterOptions options)
        {
            _code = code ?? string.Empty;
            _indent = new string(options.indent_char ?? ' ', options.indent_size ?? 4);
            _indentLevel = options.indent_level ?? 0;
            _preserveNewlines = options.preserve_newlines ?? true;
        }

        public string Format()
        {
            List<string> output = new List<string>();
            foreach (string rawLine in _code.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
            {
                if (_inBlockComment || _inTemplate)
                {
                    output.Add(rawLine);
                    Scan(rawLine);
                    continue;
                }

                string line = rawLine.Trim();
                if (line.Length == 0)
                {
                    if (_preserveNewlines) output.Add(string.Empty);
                    continue;
                }

                int closers = 0;
                while (closers < line.Length && line[closers] == '}') closers++;

                StringBuilder indented = new StringBuilder();
                for (int level = 0; level < Math.Max(0, _indentLevel + _depth - closers); level++) indented.Append(_indent);
                output.Add(indented.Append(line).ToString());
                Scan(line);
            }

            // Blank lines at either end are not part of the code.
            while (output.Count > 0 && output[output.Count - 1].Length == 0) output.RemoveAt(output.Count - 1);
            while (output.Count > 0 && output[0].Length == 0) output.RemoveAt(0);
            return string.Join(Environment.NewLine, output);
        }

        /// <summary>Updates the block depth from one line, passing over strings, comments and regular expressions.</summary>
        private void Scan(string line)
        {
            char previous = '\0';
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (_inBlockComment)
                {
                    if (c == '*' && i + 1 < line.Length && line[i + 1] == '/')
                    {
                        _inBlockComment = false;
                        i++;
                    }
                    continue;
                }
                if (_inTemplate)
                {
                    if (c == '\\') i++;
                    else if (c == '`') _inTemplate = false;
                    continue;
                }

                if (c == '/' && i + 1 < line.Length && line[i + 1] == '/') return;
                if (c == '/' && i + 1 < line.Length && line[i + 1] == '*')
                {
                    _inBlockComment = true;
                    i++;
                    continue;
                }
                if (c == '`')
                {
                    _inTemplate = true;
                    continue;
                }
                if (c == '"' || c == '\'' || (c == '/' && StartsOperand(previous)))
                {
                    i = SkipLiteral(line, i);
                    previous = c;
                    continue;
                }

                if (c == '{') _depth++;
                else if (c == '}') _depth = Math.Max(0, _depth - 1);
                if (!char.IsWhiteSpace(c)) previous = c;
            }
        }

        /// <summary>A slash after one of these (or at the start) opens a regular expression, not a division.</summary>
        private static bool StartsOperand(char previous)
        {
            return previous == '\0' || "(,=:[!&|?{};+-*%<>~^".IndexOf(previous) >= 0;
        }

        /// <summary>Returns the index of the literal's closing quote or slash (the line's end when it has none).</summary>
        private static int SkipLiteral(string line, int start)
        {
            char quote = line[start];
            bool inClass = false;
            for (int i = start + 1; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '\\') i++;
                else if (quote == '/' && c == '[') inClass = true;
                else if (quote == '/' && c == ']') inClass = false;
                else if (c == quote && !inClass) return i;
            }
            return line.Length;
        }
    }
}

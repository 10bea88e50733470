/*
 * Pins down the output of the two formatters: JavaScriptFormatter re-indents function source by
 * brace depth, and JsonFormatter pretty-prints JSON or returns text it cannot parse unchanged.
 */
using System;
using Kanapes.Tab_Elements;
using Xunit;

namespace Kanapes.Tests
{
    public class FormatterTests
    {
        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Two spaces per level starting from level 1, so top-level lines get two spaces and each
        /// brace level adds two more.
        /// </summary>
        private static string Format(string code, bool preserveNewlines = true)
        {
            return new JavaScriptFormatter(code, new JavaScriptFormatterOptions { indent_size = 2, indent_char = ' ', indent_level = 1, preserve_newlines = preserveNewlines }).Format();
        }

        [Fact]
        public void JavaScriptIsIndentedByBlockDepthFromTheIndentLevel()
        {
            // Only braces change depth. The line that continues the bracket opened after emit(
            // stays at the body's depth, and the input's own leading spaces, as before } else {,
            // are dropped.
            Assert.Equal(Lines(
                "  function(doc) {",
                "    if (doc.a) {",
                "      emit([doc.a,",
                "      doc.b], null);",
                "    } else {",
                "      log('x');",
                "    }",
                "  }"),
                Format("function(doc) {\n if (doc.a) {\nemit([doc.a,\ndoc.b], null);\n        } else {\nlog('x');\n}\n}"));
        }

        [Fact]
        public void BracesInStringsRegularExpressionsAndCommentsDoNotCount()
        {
            // Braces inside quotes, backticks, a regular expression or a comment must not change
            // depth. Lines inside an unclosed block comment are kept exactly as written, without
            // indentation, up to the line that closes it.
            Assert.Equal(Lines(
                "  function(doc) {",
                "    var s = \"{ [\" + '(' + `}`; // {",
                "    var r = /[{]\\//g; /* { */",
                "    /* {",
                "{ kept as written",
                "*/ return s;",
                "  }"),
                Format("function(doc) {\nvar s = \"{ [\" + '(' + `}`; // {\nvar r = /[{]\\//g; /* { */\n/* {\n{ kept as written\n*/ return s;\n}"));
        }

        [Fact]
        public void BlankLinesAreKeptOnlyWhenAsked()
        {
            string code = "function() {\r\n\r\nvar a = 1 / 2;\r\n}";
            // Input split by \r\n comes back joined with Environment.NewLine. The blank line
            // survives only with preserve_newlines, and empty input gives empty output.
            Assert.Equal(Lines("  function() {", "", "    var a = 1 / 2;", "  }"), Format(code));
            Assert.Equal(Lines("  function() {", "    var a = 1 / 2;", "  }"), Format(code, false));
            Assert.Equal("", Format(""));
        }

        [Fact]
        public void JsonIsIndentedWithItsValuesAsWritten()
        {
            // JSON gets four-space indentation, numbers such as 1.50 keep their digits as written,
            // and an empty object collapses to {}.
            Assert.Equal(Lines(
                "{",
                "    \"n\": 1.50,",
                "    \"s\": \"a, {b}: \\\"c\\\"\",",
                "    \"e\": {},",
                "    \"l\": [",
                "        true,",
                "        null",
                "    ]",
                "}"),
                new JsonFormatter("{\"n\":1.50, \"s\":\"a, {b}: \\\"c\\\"\",\"e\":{ },\"l\":[true,null]}").Format());
        }

        [Fact]
        public void TextThatIsNotJsonComesBackUnchanged()
        {
            // Plain text, CSV, HTML and an unclosed object must all come back unchanged.
            foreach (string text in new[] { "", "a,b\n1,2", "<p>x</p>", "{\"open\": 1" })
            {
                Assert.Equal(text, new JsonFormatter(text).Format());
            }
        }
    }
}

/*
 * Holds nullable formatting settings that ShowFunctionTab hands to JavaScriptFormatter when it
 * displays a loaded show function.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Kanapes.Tab_Elements
{
    public class JavaScriptFormatterOptions {
        public int? indent_size { get; set; }
        public char? indent_char { get; set; }
        public int? indent_level { get; set; }
        public bool? preserve_newlines { get; set; }
    };
}

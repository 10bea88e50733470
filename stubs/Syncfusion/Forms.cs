// Stand-in for the commercial UI toolkit's base forms and look-and-feel enums (namespace
// Syncfusion.Windows.Forms), built on System.Windows.Forms. Only what the program uses is here.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>A plain form; the toolkit's Office 2007 frame drawing is not reproduced.</summary>
    public class Office2007Form : Form
    {
    }

    public enum Office2007Theme { Silver, Blue, Black }

    public enum Office2007ColorScheme { Silver, Blue, Black }

    public enum Office2010ColorScheme { Silver, Blue, Black }

    public enum ScrollBarCustomDrawStyles { None, Office2007, Office2010 }

    public enum OfficeScrollBars { None, Office2007, Office2010 }
}

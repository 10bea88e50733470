/*
 * Shows a welcome window that offers to create or open a project, keeps two checkboxes in step
 * with the shared application options, and renders an RSS feed as HTML in an embedded browser. The
 * constructor copies the option values into the checkboxes, writes default font settings back into
 * those options, builds the HTML page once, and starts a periodic timer when feed downloading is
 * enabled. Each timer tick passes the rebuild to the main form's thread. Refresh and
 * RefreshRSSFeedTimer let the rest of the program reapply changed options to the page and to the
 * timer.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.ServiceModel.Syndication;
using System.Timers;

namespace Kanapes.Tab_Elements
{
    public partial class WelcomeTab : Syncfusion.Windows.Forms.Office2007Form
    {
        /// <summary>
        /// Main form whose appOptions every handler reads or writes, and whose cursor and log the
        /// feed refresh uses.
        /// </summary>
        private FormMain _formMain;
        /// <summary>
        /// Raises Elapsed on a thread-pool thread rather than the UI thread, which is why the tick
        /// handler marshals its work through Invoke.
        /// </summary>
        private System.Timers.Timer _updateTimer;
        /// <summary>
        /// Welcome form for the application.
        /// </summary>
        public WelcomeTab(FormMain formMain)
        {
            InitializeComponent();
            _formMain = formMain;
            // Setting Checked raises the CheckedChanged handlers, which write the same value
            // straight back into appOptions.
            checkBoxWelcomeTabCloseAfterLoad.Checked = _formMain.appOptions.WelcomeTabCloseAfterLoad;
            checkBoxWelcomeTabShowOnStartup.Checked = _formMain.appOptions.WelcomeTabShowOnStartup;

            // These defaults are written into the shared options object, so any later reader of
            // the options sees them too.
            if (string.IsNullOrEmpty(_formMain.appOptions.WelcomeTabRssFontName))
            {
                _formMain.appOptions.WelcomeTabRssFontName = "Calibri";
            }

            if (_formMain.appOptions.WelcomeTabRssFontSize == 0)
            {
                _formMain.appOptions.WelcomeTabRssFontSize = 10f;
            }                

            #region Setup the update timer
            _updateTimer = new System.Timers.Timer();
            _updateTimer.Elapsed += new ElapsedEventHandler(_updateTimer_Tick);

            if (_formMain.appOptions.WelcomeTabRSSFeedDownloadContent)
            {
                // Converts minutes to milliseconds; for example, 15 minutes gives 15 * 60 * 1000 =
                // 900000 ms.
                _updateTimer.Interval = _formMain.appOptions.WelcomeTabRSSFeedDownloadContentMinutes * 60 * 1000;
                _updateTimer.Start();
            }
            #endregion

            // Load the feed
            RefreshRSSFeed();
        }

        /// <summary>
        /// Re-reads both options into the checkboxes and rebuilds the feed page.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            checkBoxWelcomeTabCloseAfterLoad.Checked = _formMain.appOptions.WelcomeTabCloseAfterLoad;
            checkBoxWelcomeTabShowOnStartup.Checked = _formMain.appOptions.WelcomeTabShowOnStartup;

            RefreshRSSFeed();
        }

        private void linkNewProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The window closes only after the project call returns, and only when the
            // close-after-load box is ticked.
            _formMain.CreateNewProject(); //automatically create a new project
            if (checkBoxWelcomeTabCloseAfterLoad.Checked)
            {
                this.Close();
            }            
        }

        private void linkOpenProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _formMain.OpenProject(); //allow the user to open a project
            if (checkBoxWelcomeTabCloseAfterLoad.Checked)
            {
                this.Close();
            }             
        }

        private void checkBoxWelcomeTabCloseAfterLoad_CheckedChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabCloseAfterLoad = (sender as CheckBox).Checked;
        }

        private void checkBoxWelcomeTabShowOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabShowOnStartup = (sender as CheckBox).Checked;
        }





        /// <summary>
        /// Load or refresh the RSS Feed in the Welcome Tab.
        /// </summary>
        public void RefreshRSSFeed()
        {
            // Add a css style to the top which is Microsoft Word 2007-ish and will do for the moment.
            string HTML = @"<html><head><style type=""text/css"">" +
                    $@"body {{border-left: dotted 1px #bbb; font-family: '{_formMain.appOptions.WelcomeTabRssFontName}', serif; font-size: {_formMain.appOptions.WelcomeTabRssFontSize}px;}} " +
                    $@"h1{{font-size: {_formMain.appOptions.WelcomeTabRssFontSize + 5f}px;}} " +
                    $@"h3{{font-size: {_formMain.appOptions.WelcomeTabRssFontSize - 2f}px;}} " +
                    @"hr {border: none; border-bottom: dotted 1px #ccc; margin-top: 5px; margin-bottom: 5px;}</style></head><body>";
            // The style block above sizes h1 at the font size plus 5 and h3 at the font size minus
            // 2, so the default of 10 gives 15px and 8px. The wait cursor covers the parse, which
            // runs on the calling thread.
            _formMain.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (!string.IsNullOrEmpty(_formMain.appOptions.WelcomeTabRSSFeedAddress))
            {
                SyndicationFeed feed = null;

                //Read the rss feed from the specified address
                bool feedLoaded = FeedParser.Parse(_formMain.appOptions.WelcomeTabRSSFeedAddress, out feed);
                if (feedLoaded)
                {
                    // Each item adds a linked h1 title, an h3 date and its summary, followed by a
                    // separator. The title, link and summary are HTML-encoded, and a missing link,
                    // title or summary adds no text.
                    foreach (SyndicationItem item in feed.Items)
                    {
                        // Write the HTML output
                        HTML += @"<h1><a target=""_blank"" href=""" + System.Net.WebUtility.HtmlEncode(item.Links.FirstOrDefault()?.Uri.ToString()) + @""">" + System.Net.WebUtility.HtmlEncode(item.Title?.Text) + "</a></h1>";
                        HTML += "<h3>" + item.PublishDate + "</h3>";
                        HTML += System.Net.WebUtility.HtmlEncode(item.Summary?.Text);
                        HTML += @"<hr/>";
                    }
                }
                else
                {
                    // A failed load is only logged, and the browser still receives the styled page
                    // with an empty body.
                    _formMain.LogAppend("Could not load RSS Feed at: " + _formMain.appOptions.WelcomeTabRSSFeedAddress);
                }

            }

            // Reset the cursor
            if (_formMain.Cursor == System.Windows.Forms.Cursors.WaitCursor)
            {
                _formMain.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // End html
            HTML += "</body></html>";
            // Replaces the browser's current page with the UTF-8 bytes of the built HTML.
            browserFeed.DocumentStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(HTML));
        }

        /// <summary>
        /// Refresh the RSS feed on the main form's thread.
        /// </summary>
        void _updateTimer_Tick(object source, ElapsedEventArgs e)
        {
            // Invoke runs the rebuild on the main form's thread, which the browser control needs,
            // and blocks the timer thread until the rebuild finishes.
            _formMain.Invoke(new MethodInvoker(() =>
            {
                RefreshRSSFeed();
            }));
        }

        /// <summary>
        /// Reset and start the RSS Feed refresh timer.
        /// </summary>
        public void RefreshRSSFeedTimer()
        {
            // Stopping before changing Interval and starting again restarts the countdown from the
            // new value.
            if (_formMain.appOptions.WelcomeTabRSSFeedDownloadContent)
            {
                // Get the new interval and start the timer
                _updateTimer.Stop();
                _updateTimer.Interval = _formMain.appOptions.WelcomeTabRSSFeedDownloadContentMinutes * 60 * 1000;
                _updateTimer.Start();
            }
            else
            {
                _updateTimer.Stop();
            }
        }




    }
}

/*
 * Dockable log viewer built on a details-mode ListView. Each AppendText call adds a row with a
 * running sequence number, the local time and the message, then scrolls to it. Clear empties the
 * rows and restarts numbering. Resizing the panel stretches the message column to fill the
 * remaining width.
 */
using System;
using System.Windows.Forms;

namespace Kanapes.Docking_Elements
{
    public partial class LogPanel : UserControl
    {
	    FormMain _formMain;
        int _currentID;

        public LogPanel(FormMain formMain)
        {
            InitializeComponent();

            _formMain = formMain;

            // Add Columns
            listViewLog.Columns.Add("", 0, HorizontalAlignment.Center);
            // The zero-width column added above holds each item's own empty text, so the visible
            // values go into subitems 1 to 3.
            listViewLog.Columns.Add("ID", 45, HorizontalAlignment.Center);
            listViewLog.Columns.Add("Time", 55, HorizontalAlignment.Center);
            // This uses the same width formula as LogPanel_Resize, so the layout matches before
            // the first resize.
            listViewLog.Columns.Add("Message", this.Width - 120, HorizontalAlignment.Left);

            // Clear ListView
            this.Clear();
        }

        public void AppendText(string message)
        {
            ListViewItem record = new ListViewItem();
            // The counter is pre-incremented, so the first entry after Clear is numbered 1, the
            // next 2.
            record.SubItems.Add(new ListViewItem.ListViewSubItem(record, (++_currentID).ToString()));
            record.SubItems.Add(new ListViewItem.ListViewSubItem(record, DateTime.Now.ToLongTimeString()));
            record.SubItems.Add(new ListViewItem.ListViewSubItem(record, message));

            listViewLog.Items.Add(record);
            // Scrolls the list so the newest row is always in view after appending.
            record.EnsureVisible();
        }

        public void Clear()
        {
            // Resetting the counter here keeps numbering in step with the emptied list.
            _currentID = 0;
            listViewLog.Items.Clear();
        }

        private void LogPanel_Resize(object sender, EventArgs e)
        {
            // The ID and Time columns take 100 of the 120 pixels, so a 600-pixel panel gives the
            // message column 480. Auto-scaling may resize the panel before the columns are added.
            if (listViewLog.Columns.Count > 3)
                listViewLog.Columns[3].Width = this.Width - 120;
        }
    }
}

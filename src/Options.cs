/******************
  Options.cs
  
  Provides functionality with Opening, Saving, Loading and Parsing An Options JSON File
*******************/

using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Kanapes
{
    /// <summary>
    /// Holds the window and welcome-tab settings and keeps them in options.json; Json.NET reads and
    /// writes each public property by name, so renaming a property leaves its saved value unread.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// This field is private, so Json.NET's default contract leaves it out of the saved file.
        /// </summary>
        private readonly string optionsPath = AppDomain.CurrentDomain.BaseDirectory + "options.json";
        public bool WindowIsMaximized { get; set; }
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
        public int WindowPositionLeft { get; set; }
        public int WindowPositionTop { get; set; }
        public bool WelcomeTabCloseAfterLoad { get; set; }
        public bool WelcomeTabShowOnStartup { get; set; }
        public bool WelcomeTabRSSFeedDownloadContent { get; set; }
        public int WelcomeTabRSSFeedDownloadContentMinutes { get; set; }
        public string WelcomeTabRSSFeedAddress { get; set; }
        public string WelcomeTabRssFontName { get; set; }
        public float WelcomeTabRssFontSize { get; set; }

        public Options()
        {
            // When the file exists, only Load runs. Any setting absent from the file then keeps
            // its type default (false, 0 or null), not the values set below.
            if (File.Exists(optionsPath))
                Load();
            else
            {
                // Set Defaults
                WindowIsMaximized = false;
                WindowWidth = 1024;
                WindowHeight = 768;
                WindowPositionLeft = 250;
                WindowPositionTop = 250;
                WelcomeTabCloseAfterLoad = false;
                WelcomeTabShowOnStartup = true;
                WelcomeTabRSSFeedDownloadContent = true;
                WelcomeTabRSSFeedDownloadContentMinutes = 360;
                WelcomeTabRSSFeedAddress = "http://blog.feedsite.example/rss.xml";
                WelcomeTabRssFontName = "Calibri";
                WelcomeTabRssFontSize = 12;
                // Writing the defaults at once means the next start finds the file and takes the
                // Load branch.
                Save();
            }
        }

        public void Save()
        {
            // The writer's second argument is false, so the file is overwritten, not appended.
            using (StreamWriter writer = new StreamWriter(optionsPath, false))
            {
                writer.Write(JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented));
                writer.Close();
            }
        }

        private void Load()
        {
            JObject json;
            using (StreamReader reader = new StreamReader(optionsPath))
            {
                // The file must hold a JSON object at its top level. Anything else fails this
                // cast, and the exception leaves the constructor.
                json = (JObject)JsonConvert.DeserializeObject(reader.ReadToEnd());
                reader.Close();
            }

            // The parsed object is turned back into text so PopulateObject can copy each matching
            // key onto this instance; keys with no matching property are skipped.
            JsonConvert.PopulateObject(json.ToString(), this);
        }
    }
}

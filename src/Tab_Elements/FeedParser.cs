using System;
using System.ServiceModel.Syndication;
using System.Xml;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// Reads an RSS or Atom feed for the welcome tab.
    /// </summary>
    public static class FeedParser
    {
        /// <summary>
        /// Reads the feed at the address, a URL or a file path. Returns false, with a null feed,
        /// when it cannot be read.
        /// </summary>
        public static bool Parse(string address, out SyndicationFeed feed)
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(address))
                {
                    feed = SyndicationFeed.Load(reader);
                }
                return true;
            }
            catch (Exception)
            {
                feed = null;
                return false;
            }
        }
    }
}

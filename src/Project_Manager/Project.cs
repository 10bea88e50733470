/*
 * Serializable project record holding a name, a location, a server list and empty/modified flags.
 * GetObjectData writes the five values under fixed keys, and the deserialization constructor reads
 * them back under the same keys, so renaming a key on only one side breaks loading of saved data.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace Kanapes.Project_Manager
{
    [Serializable]
    public class Project : ISerializable
    {
        public bool IsEmpty { get; set; }
        public bool IsModified { get; set; }
        public string Name { get; set; }
        public string Location { get; set; }
        public List<ServerInfo> Servers { get; set; }

        /// <summary>
        /// A new project starts empty and unmodified, with empty strings and an empty server list
        /// rather than nulls.
        /// </summary>
        public Project()
        {
            IsEmpty = true;
            IsModified = false;

            Name = string.Empty;
            Location = string.Empty;
            Servers = new List<ServerInfo>();
        }

        public Project(SerializationInfo info, StreamingContext ctxt)
        {
            IsEmpty = (Boolean)info.GetValue("IsEmpty", typeof(Boolean));
            IsModified = (Boolean)info.GetValue("IsModified", typeof(Boolean));
            Name = (String)info.GetValue("Name", typeof(String));
            Location = (String)info.GetValue("Location", typeof(String));
            Servers = (List<ServerInfo>)info.GetValue("Servers", typeof(List<ServerInfo>));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("IsEmpty", IsEmpty);
            info.AddValue("IsModified", IsModified);
            info.AddValue("Name", Name);
            info.AddValue("Location", Location);
            info.AddValue("Servers", Servers);
        }
    }
}

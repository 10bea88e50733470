/*
 * Writes a Project to disk and reads it back with BinaryFormatter, logging each action to the main
 * form's log. Create and Open clear the log first, while Save and SaveAs append to it. Create and
 * Save build the path from the project's Location, a backslash, its Name and the form's project
 * file extension. SaveAs and Open take a full path from the caller. Reading goes through a binder
 * that accepts only the listed project types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Kanapes.Project_Manager
{
    class ProjectManager
    {
        /// <summary>
        /// Supplies the log and the project file extension; every method dereferences it.
        /// </summary>
        FormMain _formMain;

        public ProjectManager(FormMain formMain)
        {
            _formMain = formMain;
        }

        public void Create(Project project)
        {
            _formMain.LogClear();
            // With Location C:\Work and Name Demo the path is C:\Work\Demo followed by the
            // extension.
            _formMain.LogAppend("Created new Project: " + project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension);
            // The log line is written before serializing, so it appears even when the write
            // throws.
            Serialize(project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension, project);
        }

        public Project Open(string file)
        {
            _formMain.LogClear();
            _formMain.LogAppend("Opened Project: " + file);
            // Exceptions from opening or reading the file are not caught here and reach the
            // caller.
            return DeSerialize(file);
        }

        public void Save(Project project)
        {
            _formMain.LogAppend("Saved Project: " + project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension);
            // The flag is cleared before writing; if Serialize throws, the catch sets it back and
            // rethrows.
            project.IsModified = false;
            try
            {
                Serialize(project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension, project);
            }
            catch
            {
                // Nothing was saved, so the project stays modified.
                project.IsModified = true;
                throw;
            }
        }

        public void SaveAs(string file, Project project)
        {
            _formMain.LogAppend("Saved Project As: " + file);
            // Unlike Save, this leaves IsModified and the project's Location and Name as they
            // were.
            Serialize(file, project);
        }

        private void Serialize(string file, Project project)
        {
            // Create truncates a longer file left by an earlier save.
            using (Stream ProjectFileStream = File.Open(file, FileMode.Create))
            {
                BinaryFormatter binaryFormater = new BinaryFormatter();
                binaryFormater.Serialize(ProjectFileStream, project);
                ProjectFileStream.Close();
            }
        }

        private Project DeSerialize(string file)
        {
            Project project = null;
            using (Stream ProjectFileStream = File.Open(file, FileMode.Open))
            {
                // The binder lets only the project's own types be read from the file.
                BinaryFormatter binaryFormater = new BinaryFormatter { Binder = new ProjectBinder() };
                // The cast throws if the file's root object is another listed type, such as a
                // ServerInfo.
                project = (Project)binaryFormater.Deserialize(ProjectFileStream);
                ProjectFileStream.Close();
            }
            return project;
        }

        /// <summary>
        /// Binds the types a project file holds: the project, its server list and the servers.
        /// Any other type in the file is refused.
        /// </summary>
        private class ProjectBinder : SerializationBinder
        {
            /// <summary>
            /// ServerInfo[] is listed next to List&lt;ServerInfo&gt; because a serialized list
            /// carries its internal array.
            /// </summary>
            private static readonly Type[] ProjectTypes = { typeof(Project), typeof(List<ServerInfo>), typeof(ServerInfo[]), typeof(ServerInfo) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in ProjectTypes)
                {
                    // Only the full type name is compared, and assemblyName is ignored.
                    if (type.FullName == typeName)
                    {
                        return type;
                    }
                }
                throw new SerializationException("The project file holds a type that is not part of a project: " + typeName);
            }
        }
    }
}

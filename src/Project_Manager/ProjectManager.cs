using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Kanapes.Project_Manager
{
    class ProjectManager
    {
        FormMain _formMain;

        public ProjectManager(FormMain formMain)
        {
            _formMain = formMain;
        }

        public void Create(Project project)
        {
            _formMain.LogClear();
            _formMain.LogAppend("Created new Project: " + project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension);
            Serialize(project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension, project);
        }

        public Project Open(string file)
        {
            _formMain.LogClear();
            _formMain.LogAppend("Opened Project: " + file);
            return DeSerialize(file);
        }

        public void Save(Project project)
        {
            _formMain.LogAppend("Saved Project: " + project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension);
            project.IsModified = false;
            Serialize(project.Location + "\\" + project.Name + _formMain.globalFunctions.ProjectFileExtension, project);
        }

        public void SaveAs(string file, Project project)
        {
            _formMain.LogAppend("Saved Project As: " + file);
            Serialize(file, project);
        }

        private void Serialize(string file, Project project)
        {
            Stream ProjectFileStream = File.Open(file, FileMode.OpenOrCreate);
            BinaryFormatter binaryFormater = new BinaryFormatter();
            binaryFormater.Serialize(ProjectFileStream, project);
            ProjectFileStream.Close();
        }

        private Project DeSerialize(string file)
        {
            Project project = null;
            Stream ProjectFileStream = File.Open(file, FileMode.Open);
            BinaryFormatter binaryFormater = new BinaryFormatter();
            project = (Project)binaryFormater.Deserialize(ProjectFileStream);
            ProjectFileStream.Close();
            return project;
        }
    }
}

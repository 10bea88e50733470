using Kanapes.Project_Manager;

namespace Kanapes.Docking_Elements
{
    /// <summary>
    /// The add server dialog, filled from the project's server with the given address; OK writes
    /// the fields back to that server and reconnects it.
    /// </summary>
    public class UpdateServerDialog : AddServerDialog
    {
        ServerInfo _serverInfo;

        public UpdateServerDialog(FormMain formMain, string address) : base(formMain)
        {
            _serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == address);

            this.Text = "Server Properties";
            textBoxAddress.Text = _serverInfo.Address;
            textBoxPort.Text = _serverInfo.Port.ToString();
            textBoxUserName.Text = _serverInfo.UserName;
            textBoxPassword.Text = _serverInfo.Password;
        }

        protected override void Accept()
        {
            _formMain.LogAppend("Updated Connection: " + _serverInfo.Address + " to: " + Address);

            _serverInfo.Address = Address;
            _serverInfo.Port = Port;
            _serverInfo.UserName = UserName;
            _serverInfo.Password = Password;

            // The connection keeps the old values until it is rebuilt.
            _serverInfo.Disconnect();
            _serverInfo.Connect();
            _formMain.currentProject.IsModified = true;
        }
    }
}

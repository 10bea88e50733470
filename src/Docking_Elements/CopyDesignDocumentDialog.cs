/*
 * Copies a design document from a database on a project server, either into another database on
 * that same server or into a database on a server the user enters by address. The constructor and
 * the tab-change handler fill the local database list from the project server whose Address equals
 * the given one, and preselect the source database. On the remote tab, Test Connection builds a
 * ServerInfo from the typed fields and lists its databases, and only a listing with at least one
 * database enables the remote copy controls. Each copy handler first refuses an ID that already
 * exists. It then creates an empty document with id "_design/" plus the typed ID and overwrites it
 * with the source document's JSON. On success it sets DialogResult to OK and closes, leaving the
 * result in the public newDocument field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Newtonsoft.Json;
using WDK.API;

namespace Kanapes.Docking_Elements
{
    public class CopyDesignDocumentDialog : Form
    {
        //Private Variables
        private FormMain _formMain;

        /// <summary>
        /// Address of the project server, name of the source database and id of the source
        /// document; every copy reads its JSON from this location, and _server is the key used to
        /// find the server again in currentProject.Servers.
        /// </summary>
        private string _server = string.Empty;
        private string _database = string.Empty;
        private string _document = string.Empty;

        /// <summary>
        /// Set by each copy attempt; after a successful copy it holds what UpdateDocument returned,
        /// for the caller to read once the dialog returns OK.
        /// </summary>
        public DocumentInfo newDocument;
        /// <summary>
        /// Stays null until Test Connection builds one; the remote copy does nothing while it is
        /// null.
        /// </summary>
        private ServerInfo newServer;

        private IContainer components;
        private TabControl tabControlCopyModes;
        private TabPage tabPageLocalDatabase;
        private TabPage tabPageRemoteDatabaseServer;
        private TextBox textBoxLDID;
        private Label label4;
        private Button buttonLDCopy;
        private ComboBox comboBoxLDDatabase;
        private Label label5;
        private ComboBox comboBoxRDDatabase;
        private Label label10;
        private TextBox textBoxRDID;
        private Label label12;
        private Button buttonRDCopy;
        private TextBox textBoxRDPassword;
        private TextBox textBoxRDUserName;
        private TextBox textBoxRDPort;
        private TextBox textBoxRDAddress;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button buttonRDTestConnection;
        private Label label1;
        private Label label2;

        //Constructor
        public CopyDesignDocumentDialog(FormMain formMain, string server, string database, string document)
        {
            // Must run first, since the combo boxes and buttons used below are created there.
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            _document = document;
            
            //Add databases to the combo boxes
            ServerInfo serverInfo = _formMain.currentProject.Servers.Find(delegate(ServerInfo item) { return item.Address == _server; });
            // Finds the project server whose Address equals the one passed in; the dialog expects
            // such a server to exist, otherwise serverInfo is null and this call throws.
            List<string> databases = serverInfo.GetDatabases();

            // Each database is added in order and the one equal to _database is selected, e.g.
            // ["a","b"] with _database "b" gives SelectedIndex 1; with no match nothing is
            // selected and comboBoxLDDatabase.Text stays empty.
            if (databases != null)
            {
                comboBoxLDDatabase.Items.Clear();
                for (int i = 0; i < databases.Count; i++ )
                {
                    comboBoxLDDatabase.Items.Add(databases[i]);
                    if (databases[i].Equals(_database))
                    {
                        comboBoxLDDatabase.SelectedIndex = i;
                    }
                }

                // The remote copy controls start disabled until a Test Connection lists databases.
                comboBoxRDDatabase.Items.Clear();
                comboBoxRDDatabase.Enabled = false;
                textBoxRDID.Enabled = false;
                buttonRDCopy.Enabled = false;
            }                                    
        }

        //Private functions
        private void buttonLDCopy_Click(object sender, EventArgs e)
        {
            // The ID must be non-empty; the same "_design/" prefix is used for the existence check
            // and for the created id, so an ID already present in the target database is refused
            // rather than overwritten.
            ServerInfo serverInfo = _formMain.currentProject.Servers.Find(delegate(ServerInfo item) { return item.Address == _server; });
            if (!string.IsNullOrEmpty(textBoxLDID.Text))
            {
                if (serverInfo.DocumentExists(comboBoxLDDatabase.Text, "_design/" + textBoxLDID.Text))
                {
                    _formMain.globalFunctions.ShowWarning("A Document with the selected ID already exists!");
                }
                else
                {
                    // JsonConvert.ToString quotes and escapes the id, so ID views gives the body {
                    // "_id":"_design/views"}. The document is created first so that UpdateDocument
                    // has an existing id to write the source JSON into.
                    try
                    {
                        //Create new document
                        newDocument = serverInfo.CreateDocument(comboBoxLDDatabase.Text, "{ \"_id\":" + JsonConvert.ToString("_design/" + textBoxLDID.Text) + "}");

                        //Get document from database
                        string documentJson = serverInfo.GetDocumentAsJson(_database, _document);
                        
                        //Update the document on the new database with the previous one
                        newDocument = serverInfo.UpdateDocument(comboBoxLDDatabase.Text, newDocument.Id, documentJson);

                        //LOG
                        if (newDocument != null)
                        {
                            // The log line is written only if UpdateDocument returned a document,
                            // but the dialog closes with OK either way.
                            _formMain.LogAppend("Copyed Document: " + _document + " to Document: " + comboBoxLDDatabase.Text + "/" + newDocument.Id);
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any exception the error is logged and the dialog stays open; a
                        // document created before the failure remains in the target database.
                        _formMain.LogAppend("Error Copying Document: " + ex.Message);
                        return;
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                _formMain.globalFunctions.ShowWarning("The field ID is empty!");
            }            
        }

        /// <summary>
        /// Only an empty address is rejected here; any other text goes to the ServerInfo as typed.
        /// </summary>
        private void buttonRDTestConnection_Click(object sender, EventArgs e)
        {
            if (textBoxRDAddress.Text.Equals(string.Empty))
            {
                _formMain.globalFunctions.ShowWarning("The Address field is empty!");
            }
            else
            {
                // The copy controls stay disabled until this test lists databases.
                comboBoxRDDatabase.Items.Clear();
                comboBoxRDDatabase.Enabled = false;
                textBoxRDID.Enabled = false;
                buttonRDCopy.Enabled = false;

                List<string> databases = new List<string>();
                try
                {
                    // A port that is not a number fails here like a failed connection: the
                    // warning is shown and the remote copy controls stay disabled.
                    newServer = new ServerInfo(_formMain)
                    {
                        Address = textBoxRDAddress.Text,
                        Port = textBoxRDPort.Text != string.Empty ? int.Parse(textBoxRDPort.Text) : 5984,
                        UserName = textBoxRDUserName.Text != string.Empty ? textBoxRDUserName.Text : null,
                        Password = textBoxRDPassword.Text != string.Empty ? textBoxRDPassword.Text : null                
                    };

                    // Empty port, user name and password fields became 5984, null and null above;
                    // this listing is the actual connection test.
                    databases = newServer.GetDatabases();
                }
                catch (Exception ex)
                {
                    _formMain.globalFunctions.ShowWarning("Could not connect to the selected server!" + Environment.NewLine +
                        ex.Message);
                    return;
                }

                // A null or empty listing only warns, leaving the remote copy controls disabled as
                // set above.
                if (databases != null && databases.Count != 0)
                {
                    //Add databases to the combo boxes
                    comboBoxRDDatabase.Items.Clear();
                    for (int i = 0; i < databases.Count; i++)
                    {
                        comboBoxRDDatabase.Items.Add(databases[i]);
                    }

                    // The first database is preselected so the target database name is not empty
                    // once Copy is enabled.
                    comboBoxRDDatabase.SelectedIndex = 0;
                    comboBoxRDDatabase.Enabled = true;
                    textBoxRDID.Enabled = true;
                    buttonRDCopy.Enabled = true;
                }
                else
                {
                    _formMain.globalFunctions.ShowWarning("There are no databases on the selected server!");
                }
            }
        }

        /// <summary>
        /// Without a tested server this handler does nothing, not even a warning.
        /// </summary>
        private void buttonRDCopy_Click(object sender, EventArgs e)
        {
            if (newServer != null)
            {
                if (!string.IsNullOrEmpty(textBoxRDID.Text))
                {
                    if (newServer.DocumentExists(comboBoxRDDatabase.Text, "_design/" + textBoxRDID.Text))
                    {
                        _formMain.globalFunctions.ShowWarning("A Document with the selected ID already exists!");
                    }
                    else
                    {
                        // The source JSON is still read from the project server found by _server,
                        // while the create, update and existence check go to newServer; the id is
                        // built and escaped as in the local copy.
                        try
                        {
                            //Create new document
                            newDocument = newServer.CreateDocument(comboBoxRDDatabase.Text, "{ \"_id\":" + JsonConvert.ToString("_design/" + textBoxRDID.Text) + "}");

                            //Get the server
                            ServerInfo serverInfo = _formMain.currentProject.Servers.Find(delegate(ServerInfo item) { return item.Address == _server; });

                            //Get document from database
                            string documentJson = serverInfo.GetDocumentAsJson(_database, _document);

                            //Update the document on the new database with the previous one
                            newDocument = newServer.UpdateDocument(comboBoxRDDatabase.Text, newDocument.Id, documentJson);

                            //LOG
                            if (newDocument != null)
                            {
                                // The log names the target by the typed address, database and new
                                // id.
                                _formMain.LogAppend("Copyed Document: " + _document + " to Document: " +
                                                    textBoxRDAddress.Text + "/" + comboBoxRDDatabase.Text + "/" + newDocument.Id);
                            }
                        }
                        catch (Exception ex)
                        {
                            // As in the local copy, a failure is logged, the dialog stays open and
                            // a created document is left behind.
                            _formMain.LogAppend("Error Copying Document: " + ex.Message);
                            return;
                        }
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    _formMain.globalFunctions.ShowWarning("The field ID is empty!");
                }
            }
        }

        /// <summary>
        /// Index 0 is the Local Database tab and index 1 the Remote Database tab, matching the
        /// order they are added in InitializeComponent.
        /// </summary>
        private void tabControlCopyModes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the local tab reloads the list from the project server and reselects
            // _database, discarding any earlier choice in comboBoxLDDatabase.
            if (tabControlCopyModes.SelectedIndex == 0)
                {
                    //Add databases to the combo boxes
                    ServerInfo serverInfo = _formMain.currentProject.Servers.Find(delegate(ServerInfo item) { return item.Address == _server; });
                    List<string> databases = serverInfo.GetDatabases();

                    if (databases != null)
                    {
                        comboBoxLDDatabase.Items.Clear();
                        for (int i = 0; i < databases.Count; i++)
                        {
                            comboBoxLDDatabase.Items.Add(databases[i]);
                            if (databases[i].Equals(_database))
                            {
                                comboBoxLDDatabase.SelectedIndex = i;
                            }
                        }
                    }
                }
                else if (tabControlCopyModes.SelectedIndex == 1)
                {
                    //Disable the copy buttons
                    comboBoxRDDatabase.Items.Clear();
                    // Entering the remote tab disables its copy controls again, so a new Test
                    // Connection is needed each time the tab is entered.
                    comboBoxRDDatabase.Enabled = false;
                    textBoxRDID.Enabled = false;
                    buttonRDCopy.Enabled = false;
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs; the "_design/" labels before both ID boxes show the prefix the copy
        /// handlers add, so the user types only the part after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlCopyModes = new System.Windows.Forms.TabControl();
            this.tabPageLocalDatabase = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxLDDatabase = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxLDID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonLDCopy = new System.Windows.Forms.Button();
            this.tabPageRemoteDatabaseServer = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonRDTestConnection = new System.Windows.Forms.Button();
            this.comboBoxRDDatabase = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxRDID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonRDCopy = new System.Windows.Forms.Button();
            this.textBoxRDPassword = new System.Windows.Forms.TextBox();
            this.textBoxRDUserName = new System.Windows.Forms.TextBox();
            this.textBoxRDPort = new System.Windows.Forms.TextBox();
            this.textBoxRDAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlCopyModes.SuspendLayout();
            this.tabPageLocalDatabase.SuspendLayout();
            this.tabPageRemoteDatabaseServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCopyModes
            // 
            this.tabControlCopyModes.Controls.Add(this.tabPageLocalDatabase);
            this.tabControlCopyModes.Controls.Add(this.tabPageRemoteDatabaseServer);
            this.tabControlCopyModes.Location = new System.Drawing.Point(12, 12);
            this.tabControlCopyModes.Name = "tabControlCopyModes";
            this.tabControlCopyModes.SelectedIndex = 0;
            this.tabControlCopyModes.Size = new System.Drawing.Size(370, 250);
            this.tabControlCopyModes.TabIndex = 0;
            this.tabControlCopyModes.SelectedIndexChanged += new System.EventHandler(this.tabControlCopyModes_SelectedIndexChanged);
            // 
            // tabPageLocalDatabase
            // 
            this.tabPageLocalDatabase.Controls.Add(this.label1);
            this.tabPageLocalDatabase.Controls.Add(this.comboBoxLDDatabase);
            this.tabPageLocalDatabase.Controls.Add(this.label5);
            this.tabPageLocalDatabase.Controls.Add(this.textBoxLDID);
            this.tabPageLocalDatabase.Controls.Add(this.label4);
            this.tabPageLocalDatabase.Controls.Add(this.buttonLDCopy);
            this.tabPageLocalDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocalDatabase.Name = "tabPageLocalDatabase";
            this.tabPageLocalDatabase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLocalDatabase.Size = new System.Drawing.Size(362, 224);
            this.tabPageLocalDatabase.TabIndex = 1;
            this.tabPageLocalDatabase.Text = "Local Database";
            this.tabPageLocalDatabase.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "_design/";
            // 
            // comboBoxLDDatabase
            // 
            this.comboBoxLDDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLDDatabase.FormattingEnabled = true;
            this.comboBoxLDDatabase.Location = new System.Drawing.Point(71, 6);
            this.comboBoxLDDatabase.Name = "comboBoxLDDatabase";
            this.comboBoxLDDatabase.Size = new System.Drawing.Size(285, 21);
            this.comboBoxLDDatabase.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Database: ";
            // 
            // textBoxLDID
            // 
            this.textBoxLDID.Location = new System.Drawing.Point(123, 33);
            this.textBoxLDID.Name = "textBoxLDID";
            this.textBoxLDID.Size = new System.Drawing.Size(233, 20);
            this.textBoxLDID.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "ID: ";
            // 
            // buttonLDCopy
            // 
            this.buttonLDCopy.Location = new System.Drawing.Point(305, 59);
            this.buttonLDCopy.Name = "buttonLDCopy";
            this.buttonLDCopy.Size = new System.Drawing.Size(51, 23);
            this.buttonLDCopy.TabIndex = 3;
            this.buttonLDCopy.Text = "Copy";
            this.buttonLDCopy.UseVisualStyleBackColor = true;
            this.buttonLDCopy.Click += new System.EventHandler(this.buttonLDCopy_Click);
            // 
            // tabPageRemoteDatabaseServer
            // 
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label2);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.buttonRDTestConnection);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.comboBoxRDDatabase);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label10);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.textBoxRDID);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label12);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.buttonRDCopy);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.textBoxRDPassword);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.textBoxRDUserName);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.textBoxRDPort);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.textBoxRDAddress);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label6);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label7);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label8);
            this.tabPageRemoteDatabaseServer.Controls.Add(this.label9);
            this.tabPageRemoteDatabaseServer.Location = new System.Drawing.Point(4, 22);
            this.tabPageRemoteDatabaseServer.Name = "tabPageRemoteDatabaseServer";
            this.tabPageRemoteDatabaseServer.Size = new System.Drawing.Size(362, 224);
            this.tabPageRemoteDatabaseServer.TabIndex = 2;
            this.tabPageRemoteDatabaseServer.Text = "Remote Database";
            this.tabPageRemoteDatabaseServer.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "_design/";
            // 
            // buttonRDTestConnection
            // 
            this.buttonRDTestConnection.Location = new System.Drawing.Point(259, 107);
            this.buttonRDTestConnection.Name = "buttonRDTestConnection";
            this.buttonRDTestConnection.Size = new System.Drawing.Size(100, 23);
            this.buttonRDTestConnection.TabIndex = 8;
            this.buttonRDTestConnection.Text = "Test Connection";
            this.buttonRDTestConnection.UseVisualStyleBackColor = true;
            this.buttonRDTestConnection.Click += new System.EventHandler(this.buttonRDTestConnection_Click);
            // 
            // comboBoxRDDatabase
            // 
            this.comboBoxRDDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRDDatabase.FormattingEnabled = true;
            this.comboBoxRDDatabase.Location = new System.Drawing.Point(72, 136);
            this.comboBoxRDDatabase.Name = "comboBoxRDDatabase";
            this.comboBoxRDDatabase.Size = new System.Drawing.Size(287, 21);
            this.comboBoxRDDatabase.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Database: ";
            // 
            // textBoxRDID
            // 
            this.textBoxRDID.Location = new System.Drawing.Point(124, 163);
            this.textBoxRDID.Name = "textBoxRDID";
            this.textBoxRDID.Size = new System.Drawing.Size(235, 20);
            this.textBoxRDID.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 166);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "ID: ";
            // 
            // buttonRDCopy
            // 
            this.buttonRDCopy.Location = new System.Drawing.Point(302, 189);
            this.buttonRDCopy.Name = "buttonRDCopy";
            this.buttonRDCopy.Size = new System.Drawing.Size(57, 23);
            this.buttonRDCopy.TabIndex = 11;
            this.buttonRDCopy.Text = "Copy";
            this.buttonRDCopy.UseVisualStyleBackColor = true;
            this.buttonRDCopy.Click += new System.EventHandler(this.buttonRDCopy_Click);
            // 
            // textBoxRDPassword
            // 
            this.textBoxRDPassword.Location = new System.Drawing.Point(72, 81);
            this.textBoxRDPassword.Name = "textBoxRDPassword";
            this.textBoxRDPassword.PasswordChar = '*';
            this.textBoxRDPassword.Size = new System.Drawing.Size(287, 20);
            this.textBoxRDPassword.TabIndex = 7;
            // 
            // textBoxRDUserName
            // 
            this.textBoxRDUserName.Location = new System.Drawing.Point(72, 55);
            this.textBoxRDUserName.Name = "textBoxRDUserName";
            this.textBoxRDUserName.Size = new System.Drawing.Size(287, 20);
            this.textBoxRDUserName.TabIndex = 6;
            // 
            // textBoxRDPort
            // 
            this.textBoxRDPort.Location = new System.Drawing.Point(72, 29);
            this.textBoxRDPort.Name = "textBoxRDPort";
            this.textBoxRDPort.Size = new System.Drawing.Size(287, 20);
            this.textBoxRDPort.TabIndex = 5;
            // 
            // textBoxRDAddress
            // 
            this.textBoxRDAddress.Location = new System.Drawing.Point(72, 3);
            this.textBoxRDAddress.Name = "textBoxRDAddress";
            this.textBoxRDAddress.Size = new System.Drawing.Size(287, 20);
            this.textBoxRDAddress.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Password:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "User Name:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(3, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Port:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Address:";
            // 
            // CopyDesignDocumentDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 272);
            this.Controls.Add(this.tabControlCopyModes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyDesignDocumentDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Document";
            this.tabControlCopyModes.ResumeLayout(false);
            this.tabPageLocalDatabase.ResumeLayout(false);
            this.tabPageLocalDatabase.PerformLayout();
            this.tabPageRemoteDatabaseServer.ResumeLayout(false);
            this.tabPageRemoteDatabaseServer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

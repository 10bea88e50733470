using System;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;
using Kanapes.Project_Manager;
using Kanapes.Tab_Elements;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WDK.API;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace Kanapes.Docking_Elements {
    public partial class ProjectExplorerPanel : UserControl {
        /// <summary>
        /// Owner form that supplies currentProject, logging, the globalFunctions message helpers
        /// and tab hosting. It is assigned in the constructor before PopulateProjectTree runs,
        /// because that method reads currentProject straight away.
        /// </summary>
        FormMain _formMain;
        /// <summary>
        /// Root node of the tree, replaced by every PopulateProjectTree call. Its children are in
        /// the same order as currentProject.Servers, which the server delete handler relies on to
        /// turn a node position into a list index.
        /// </summary>
        TreeNodeAdv _rootNode;
        /// <summary>
        /// Node kinds stored in each TreeNodeAdv.Tag. Every node this class creates gets a Tag, and
        /// the handlers unbox it with a cast, so a node added without one would make those casts
        /// throw. PLACEHOLDER marks the dummy child that stands for contents not yet fetched from
        /// the server.
        /// </summary>
        public enum TreeNodeTypes {
            PROJECT = 0,
            SERVER = 1,
            DATABASE = 2,
            DESIGNDOCUMENT = 3,
            /// <summary>
            /// ATTACHMENTS, SHOWS, LISTS, VIEWS and REWRITES are folder nodes under a design
            /// document, and ATTACHMENT, SHOW, LIST, VIEW and REWRITE sit one level below them, so
            /// from those leaves the server label is four Parent steps up. VALIDATE has no folder
            /// and sits directly under the design document.
            /// </summary>
            ATTACHMENTS = 4,
            ATTACHMENT = 5,
            SHOWS = 6,
            SHOW = 7,
            LISTS = 8,
            LIST = 9,
            VIEWS = 10,
            VIEW = 11,
            VALIDATE = 12,
            REWRITES = 13,
            REWRITE = 14,
            PLACEHOLDER = 15
        }
        /// <summary>
        /// Builds the controls, keeps the owner form and shows the project right away; with an
        /// empty project the tree stays blank and the buttons stay as ClearProjectTree left them.
        /// </summary>
        public ProjectExplorerPanel(FormMain formMain) {
            InitializeComponent();
            this._formMain = formMain;
            PopulateProjectTree();
        } // ProjectExplorerPanel

        /// <summary>
        /// Shared by the toolbar button and the Refresh item of every context menu; what gets
        /// reloaded depends on the current selection, as worked out in RefreshProjectTree.
        /// </summary>
        private void toolStripButtonRefresh_Click(object sender, EventArgs e) {
            RefreshProjectTree();
        } //toolStripButtonRefresh_Click

        /// <summary>
        /// Adds a connection to the project. Nothing happens for an empty project or when the
        /// dialog is closed with anything other than OK.
        /// </summary>
        private void toolStripButtonAddServer_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                AddServerDialog addServerForm = new AddServerDialog(this._formMain);
                DialogResult addServerResult = addServerForm.ShowDialog();
                if (addServerResult == DialogResult.OK) {
                    // Append to Log within the Error List
                    this._formMain.LogAppend("Added new Connection to Project: " + addServerForm.Address);

                    // The new ServerInfo takes its address, port and credentials from the dialog.
                    // The address becomes the label of its server node and is the key every other
                    // handler uses to find the server again with Servers.Find.
                    ServerInfo connectionInfo = new ServerInfo(this._formMain) {
                        Address = addServerForm.Address,
                        Port = addServerForm.Port,
                        UserName = addServerForm.UserName,
                        Password = addServerForm.Password
                    };

                    // Disconnect is called before Connect on the freshly built object, and both
                    // run before the server is appended to the project.
                    connectionInfo.Disconnect();
                    connectionInfo.Connect();

                    //Appends the new database server to the user project
                    _formMain.currentProject.Servers.Add(connectionInfo);
                    // Flags the project as changed in memory; nothing here writes the server list
                    // anywhere.
                    _formMain.currentProject.IsModified = true;

                    //Refresh the project explorer
                    treeViewAdvProject.SelectedNode = null;
                    // With SelectedNode cleared, RefreshProjectTree falls through to
                    // PopulateProjectTree, which rebuilds all server nodes from Servers and so
                    // shows the appended server as the last child of the root.
                    RefreshProjectTree();
                }
            }
        } // toolStripButtonAddServer_Click

        /// <summary>
        /// Removes the selected server from the project only; no call is made to the server itself.
        /// </summary>
        private void toolStripButtonDeleteServer_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // Only a direct child of the root counts as a server; with any other node, or no
                // node, selected the click does nothing.
                if (_rootNode.Nodes.Contains(treeViewAdvProject.SelectedNode)) { // Check if a server is currently selected.
                    DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the server: " + treeViewAdvProject.SelectedNode.Text + "?");
                    // On Yes, the node's position among the root's children is used as the Servers
                    // index. This holds because the PROJECT case of
                    // treeViewAdvProject_BeforeExpand adds server nodes in Servers order; for
                    // example the third server node removes Servers[2].
                    if (confirmationResult == DialogResult.Yes) {
                        // Append to Log within the Error List
                        this._formMain.LogAppend("Removed Connection from Project: " + treeViewAdvProject.SelectedNode.Text);

                        // Remove the database server from the user project
                        _formMain.currentProject.Servers.RemoveAt(_rootNode.Nodes.IndexOf(treeViewAdvProject.SelectedNode));
                        // Flags the project as changed in memory after the removal.
                        _formMain.currentProject.IsModified = true;

                        //Refresh the project explorer
                        treeViewAdvProject.SelectedNode = null;
                        // Selection is cleared first so the refresh rebuilds the whole tree,
                        // dropping the removed server's node and anything loaded under it.
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonDeleteServer_Click

        /// <summary>
        /// Creates a database on the selected server. The selected node must be a server node,
        /// since its Text goes to the dialog and is used as the address to look up; the toolbar
        /// button is enabled and the context-menu item built only for SERVER nodes.
        /// </summary>
        private void toolStripButtonCreateDatabase_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {                
                CreateDatabaseDialog createDatabaseForm = new CreateDatabaseDialog(this._formMain, treeViewAdvProject.SelectedNode.Text);
                DialogResult createDatabaseResult = createDatabaseForm.ShowDialog();
                if (createDatabaseResult == DialogResult.OK) {
                    // The server is found by matching Address to the node label, after the dialog
                    // has closed and with the same selection.
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Text);
                    try {
                        // CreateDatabase's boolean result decides whether anything is logged: a
                        // false result is silent, while a thrown exception is logged with its
                        // message in the catch below.
                        if (connectionInfo.CreateDatabase(createDatabaseForm.DBName)) {
                            this._formMain.LogAppend("Created new Database: " + createDatabaseForm.DBName + " on Server: " + treeViewAdvProject.SelectedNode.Text);
                            // Selection is still the server node, so the refresh collapses it,
                            // clears its database list and reloads it, which shows the new
                            // database.
                            RefreshProjectTree();
                        }
                    }
                    catch(Exception ex) {
                        this._formMain.LogAppend("Error creating new Database: " + createDatabaseForm.DBName + " on Server: " + treeViewAdvProject.SelectedNode.Text + ". " + ex.Message);
                    }
                }
            }
        } // toolStripButtonCreateDatabase_Click

        /// <summary>
        /// Opens the properties dialog for the selected server node's address; only the context
        /// menu of a SERVER node wires this handler, and there is no toolbar button for it.
        /// </summary>
        private void toolStripButtonServerProperties_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {                
                UpdateServerDialog updateServerForm = new UpdateServerDialog(this._formMain, treeViewAdvProject.SelectedNode.Text);
                DialogResult updateServerResult = updateServerForm.ShowDialog();
                if (updateServerResult == DialogResult.OK) {
                    // The server node is labelled with the old address, so the whole tree is
                    // rebuilt from the project.
                    treeViewAdvProject.SelectedNode = null;
                    RefreshProjectTree();
                }
            }
        } // toolStripButtonServerProperties_Click

        /// <summary>
        /// Deletes the selected database on its server. Selection must be a DATABASE node: its Text
        /// is the database name and its Parent's Text the server address. The method is internal,
        /// unlike the other handlers, which makes it callable from other types in the assembly.
        /// </summary>
        internal void toolStripButtonDeleteDatabase_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the database: " + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Text);
                    // Only a true result from DeleteDatabase continues; on false nothing is
                    // logged, closed or refreshed.
                    if (connectionInfo.DeleteDatabase(treeViewAdvProject.SelectedNode.Text)) {
                        this._formMain.LogAppend("Deleted Database: " + treeViewAdvProject.SelectedNode.Text + " from Server: " + treeViewAdvProject.SelectedNode.Parent.Text);
                        
                        // Closes the tab keyed by the database name, read while the database node
                        // is still selected.
                        _formMain.CloseTab(treeViewAdvProject.SelectedNode.Text);

                        // Moving the selection to the server before refreshing makes
                        // RefreshProjectTree reload that server's database list, which no longer
                        // contains the deleted one. The log and CloseTab calls above must run
                        // first, since they read the database node's label.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonDeleteDatabase_Click

        /// <summary>
        /// Adds a design document to the selected database node, whose Text is the database and
        /// Parent.Text the server, through a dialog.
        /// </summary>
        private void toolStripButtonAddDesignDocument_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {                
                AddDesignDocumentDialog addDesignDocForm = new AddDesignDocumentDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                DialogResult addDesignDocResult = addDesignDocForm.ShowDialog();
                if (addDesignDocResult == DialogResult.OK) {
                    // The dialog can return OK without a document; the tab and the refresh happen
                    // only when newDocument is set, and the tab opens on that document's Id.
                    if (addDesignDocForm.newDocument != null) {
                        DocumentTab newTab = new DocumentTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.Text, addDesignDocForm.newDocument.Id);
                        _formMain.ShowTab(newTab);
                        // The database node is still selected, so its list of design documents is
                        // fetched again and the new one appears.
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonAddDesignDocument_Click

        /// <summary>
        /// Writes the selected design document's JSON, formatted by JsonFormatter, to a local file.
        /// Selection must be a DESIGNDOCUMENT node, so the database is one Parent up and the server
        /// two.
        /// </summary>
        private void toolStripButtonSaveLocally_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // The shared saveFileDialog is reset on every call: desktop folder, the design
                // document name as file name, and a JSON-only filter.
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.FileName = treeViewAdvProject.SelectedNode.Text;
                saveFileDialog.Filter = "JavaScript Object Notation|*.json";
                DialogResult saveResult = saveFileDialog.ShowDialog();
                if (saveResult == DialogResult.OK) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    try {
                        using (StreamWriter outputFile = new StreamWriter(saveFileDialog.FileName)) {
                            // The node label lacks the _design/ prefix, so it is added back to
                            // form the document id; for a node labelled app the id is _design/app.
                            outputFile.Write(new JsonFormatter(connectionInfo.GetDocumentAsJson(treeViewAdvProject.SelectedNode.Parent.Text, "_design/"+treeViewAdvProject.SelectedNode.Text)).Format());
                            outputFile.Close();
                        }
                    }
                    catch (Exception ex) {
                        // If the fetch or the write throws, the user is warned and the method
                        // returns, so the success line below is never logged.
                        _formMain.globalFunctions.ShowWarning("The local file" + saveFileDialog.FileName + " could not be Saved!"+Environment.NewLine+ex.Message);
                        return;
                    }
                    this._formMain.LogAppend("Saved Design Document _design/" + treeViewAdvProject.SelectedNode.Text+" to local file: "+saveFileDialog.FileName);
                }
            }
        } // toolStripButtonSaveLocally_Click

        /// <summary>
        /// Copies the selected design document through a dialog that gets server, database and the
        /// full _design/ id. After OK the database node is selected and refreshed, so its design
        /// documents are loaded again.
        /// </summary>
        private void toolStripButtonCopyDesignDocument_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {                
                CopyDesignDocumentDialog copyDesignDocForm = new CopyDesignDocumentDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                DialogResult copyDesignDocResult = copyDesignDocForm.ShowDialog();
                if (copyDesignDocResult == DialogResult.OK) {
                    treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                    RefreshProjectTree();
                }
            }
        } // toolStripButtonCopyDesignDocument_Click

        /// <summary>
        /// Deletes the selected design document from its database after confirmation; the server is
        /// two Parent steps up and the database one.
        /// </summary>
        private void toolStripButtonDeleteDesignDocument_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Design Document: _design/" + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    // DeleteDocument's boolean result picks between the success path and the error
                    // log entry in the else branch.
                    if(connectionInfo.DeleteDocument(treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text)) {
                        this._formMain.LogAppend("Deleted Design Document: _design/" + treeViewAdvProject.SelectedNode.Text);
                        // Closes the tab keyed by the full id, such as _design/app, before the
                        // selection moves.
                        _formMain.CloseTab("_design/" + treeViewAdvProject.SelectedNode.Text);

                        // The database node becomes the selection so the refresh reloads its
                        // design document list without the deleted one.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                        RefreshProjectTree();
                    } else {
                        this._formMain.LogAppend("Error Deleteing Design Document: _design/" + treeViewAdvProject.SelectedNode.Text);
                    }
                }
            }
        } // toolStripButtonDeleteDesignDocument_Click

        /// <summary>
        /// Opens the attachments dialog from either a design document or its attachments folder.
        /// The Parent chain differs by one level between the two: from the folder, the design
        /// document is Parent, the database Parent.Parent and the server three steps up.
        /// </summary>
        private void toolStripButtonManageAttachments_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ManageAttachmentsDialog attachmentsForm = null;
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    attachmentsForm = new ManageAttachmentsDialog( this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.ATTACHMENTS) {
                    attachmentsForm = new ManageAttachmentsDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                }
                // The dialog result is not checked, so the refresh below runs however the dialog
                // is closed.
                attachmentsForm.ShowDialog();

                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    // Reassigning the design document to itself keeps it as the selection, so the
                    // refresh rebuilds its folders.
                    treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode;
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.ATTACHMENTS) {
                    // From the attachments folder the design document is selected instead, because
                    // RefreshProjectTree has no case for ATTACHMENTS and would rebuild the whole
                    // tree from the root.
                    treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                }
                RefreshProjectTree();
            }
        } // toolStripButtonManageAttachments_Click

        /// <summary>
        /// Downloads the selected attachment to a file chosen by the user. An ATTACHMENT node sits
        /// under the attachments folder, so the design document is two Parent steps up, the
        /// database three and the server four.
        /// </summary>
        private void toolStripButtonSaveAttachmentLocally_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                try {
                    // A new dialog is created for each call, so the JSON filter that
                    // toolStripButtonSaveLocally_Click sets on the shared saveFileDialog does not
                    // apply here.
                    SaveFileDialog saveFile = new SaveFileDialog();
                    saveFile.FileName = treeViewAdvProject.SelectedNode.Text;
                    DialogResult saveResult = saveFile.ShowDialog();
                    if ( saveResult == DialogResult.OK) {
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(server => server.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                        // GetInlineAttachment takes the database, the full design document id and
                        // the attachment name; the ContentBytes of its response are written to the
                        // chosen file unchanged.
                        ServerResponse attachmentResponse = connectionInfo.GetInlineAttachment(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                        File.WriteAllBytes(saveFile.FileName, attachmentResponse.ContentBytes);

                        _formMain.globalFunctions.ShowMessage("The Attachment was saved locally!");
                    }
                }
                catch (Exception ex) {
                    // Any exception inside the try block, from the download or the file write,
                    // ends here with a warning; neither path writes a log entry.
                    _formMain.globalFunctions.ShowWarning("The Attachment could not be saved locally!"+Environment.NewLine+ex.Message);
                }
            }
        } // toolStripButtonSaveAttachmentLocally_Click

        /// <summary>
        /// Deletes the selected attachment from its design document after confirmation. Depths
        /// match the save handler: server four Parent steps up, database three, design document
        /// two.
        /// </summary>
        private void toolStripButtonDeleteAttachment_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Attachment: " + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    try {
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                        connectionInfo.DeleteInlineAttachment(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);

                        _formMain.globalFunctions.ShowMessage("The Attachment was deleted!");
                        // Selecting the design document rather than the attachments folder makes
                        // the refresh rebuild that design document's folders; the folder itself
                        // would fall to RefreshProjectTree's default case and rebuild the whole
                        // tree.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent.Parent;
                        RefreshProjectTree();
                    }
                    catch (Exception ex) {
                        _formMain.globalFunctions.ShowWarning("The Attachment could not be deleted!"+Environment.NewLine+ex.Message);
                    }
                }
            }
        } // toolStripButtonDeleteAttachment_Click

        /// <summary>
        /// Adds a show function from a design document or from its shows folder. Both branches pass
        /// the same server, database and design document, read one Parent level deeper when the
        /// folder is selected.
        /// </summary>
        private void toolStripButtonAddShowFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                AddShowFunctionDialog addShowFunctionForm = null;
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    addShowFunctionForm = new AddShowFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.SHOWS) {
                    addShowFunctionForm = new AddShowFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                }

                // On OK, the dialog's newShowFunction value is handed to the editor tab opened
                // below.
                DialogResult addShowResult = addShowFunctionForm.ShowDialog();
                if (addShowResult == DialogResult.OK) {
                    // If context selected was the design document, open and refresh.
                    if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                        ShowFunctionTab newTab = new ShowFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, addShowFunctionForm.newShowFunction);
                        _formMain.ShowTab(newTab);
                        // The design document is still selected, so its folders are fetched again
                        // and the new show appears under shows.
                        RefreshProjectTree();
                    }
                    // If context selected was the shows folder, open and collapse and then refresh.
                    else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.SHOWS) {
                        ShowFunctionTab newTab = new ShowFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text, addShowFunctionForm.newShowFunction);
                        _formMain.ShowTab(newTab);
                        // From the shows folder the design document is selected before refreshing;
                        // RefreshProjectTree would climb to the same node for a SHOWS selection,
                        // so both routes reload the design document.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonAddShowFunction_Click

        /// <summary>
        /// Opens the selected show function in an editor tab. The function is named by the node
        /// label, and the server, database and design document are four, three and two Parent steps
        /// up.
        /// </summary>
        private void toolStripButtonEditShowFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ShowFunctionTab newTab = new ShowFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonEditShowFunction_Click

        /// <summary>
        /// Deletes the selected show function after confirmation.
        /// </summary>
        private void toolStripButtonDeleteShowFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Show Function: " + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                    try {
                        // The delete is the only call inside the try; if it throws, the error is
                        // logged and the method returns before any tab is closed or the tree
                        // touched.
                        connectionInfo.DeleteShowFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                    }
                    catch (Exception ex) {
                        this._formMain.LogAppend("Error Deleting Show Function: " + ex.Message);
                        return;
                    }

                    this._formMain.LogAppend("Deleted Show Function: " + treeViewAdvProject.SelectedNode.Text);
                    // The tab key is _show/ followed by the function name, for example
                    // _show/detail for a node labelled detail.
                    _formMain.CloseTab("_show/" + treeViewAdvProject.SelectedNode.Text);

                    // The enclosing design document's server, database and label, read from the
                    // still-selected function node, are handed to the owner form before it is
                    // asked to refresh the explorer.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonDeleteShowFunction_Click

        /// <summary>
        /// Adds a list function from a design document or its lists folder, following the same two
        /// Parent depths as the show function handler, with AddListFunctionDialog and
        /// ListFunctionTab.
        /// </summary>
        private void toolStripButtonAddListFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                AddListFunctionDialog addListFunctionForm = null;
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    addListFunctionForm = new AddListFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.LISTS) {
                    addListFunctionForm = new AddListFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                }

                // On OK, the dialog's newListFunction value is handed to the new editor tab.
                DialogResult addListResult = addListFunctionForm.ShowDialog();
                if (addListResult == DialogResult.OK) {
                    // If context selected was the design document, open and refresh.
                    if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                        ListFunctionTab newTab = new ListFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, addListFunctionForm.newListFunction);
                        _formMain.ShowTab(newTab);
                        // Selection stays on the design document, so its folders reload and the
                        // new list appears under lists.
                        RefreshProjectTree();
                    }
                    // If context selected was the lists folder, open and collapse and then refresh.
                    else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.LISTS) {
                        ListFunctionTab newTab = new ListFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text, addListFunctionForm.newListFunction);
                        _formMain.ShowTab(newTab);
                        // The design document replaces the lists folder as the selection before
                        // refreshing, so that node's folders are rebuilt.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonAddListFunction_Click

        /// <summary>
        /// Opens the selected list function for editing, addressed by its node label with the same
        /// four-level Parent chain as the other function nodes.
        /// </summary>
        private void toolStripButtonEditListFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ListFunctionTab newTab = new ListFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonEditListFunction_Click

        /// <summary>
        /// Runs the selected list function: a parameters dialog collects the view and the query
        /// parameters, and the output is shown in a result tab.
        /// </summary>
        private void toolStripButtonExecuteListFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // The dialog gets server, database, full design document id and list name, and
                // null for its last two arguments.
                ListFunctionParametersDialog executeListForm = new ListFunctionParametersDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text,null,null);
                DialogResult executeListResult = executeListForm.ShowDialog();
                if (executeListResult == DialogResult.OK) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                    this._formMain.Cursor = Cursors.WaitCursor;
                    // The view and parameters chosen in the dialog are read from its view and
                    // parameters fields after it has closed with OK.
                    ListFunctionResultTab listResultTab = new ListFunctionResultTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text, executeListForm.view, executeListForm.parameters);
                    _formMain.ShowTab(listResultTab);
                    // The log line prefixes the function name with _lists/.
                    this._formMain.LogAppend("Executed List Function: _lists/" + treeViewAdvProject.SelectedNode.Text);
                }
            }
        } // toolStripButtonExecuteListFunction_Click

        /// <summary>
        /// Deletes the selected list function; same flow as the show function delete, with
        /// DeleteListFunction and a tab key of _lists/ plus the name.
        /// </summary>
        private void toolStripButtonDeleteListFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the List Function: " + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                    try {
                        // If the delete throws, the error is logged and the method returns with
                        // the tree and tabs unchanged.
                        connectionInfo.DeleteListFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                    }
                    catch (Exception ex) {
                        this._formMain.LogAppend("Error Deleting List Function: " + ex.Message);
                        return;
                    }

                    this._formMain.LogAppend("Deleted List Function: " + treeViewAdvProject.SelectedNode.Text);
                    _formMain.CloseTab("_lists/" + treeViewAdvProject.SelectedNode.Text);

                    // The enclosing design document is named to the owner form by server, database
                    // and label, and then the owner is asked to refresh the explorer.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonDeleteListFunction_Click

        /// <summary>
        /// Adds a view function from a design document or its views folder, with the same two
        /// Parent depths as the show and list handlers.
        /// </summary>
        private void toolStripButtonAddViewFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                AddViewFunctionDialog addViewFunctionForm = null;
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    addViewFunctionForm = new AddViewFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.VIEWS) {
                    addViewFunctionForm = new AddViewFunctionDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                }

                // On OK, the dialog's newViewFunction value is passed to the editor tab.
                DialogResult addViewResult = addViewFunctionForm.ShowDialog();
                if (addViewResult == DialogResult.OK) {
                    // If context selected was the design document, open and refresh.
                    if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                        ViewFunctionTab newTab = new ViewFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, addViewFunctionForm.newViewFunction);
                        _formMain.ShowTab(newTab);
                        // The design document is still selected, so the refresh reloads its
                        // folders and the new view shows under views.
                        RefreshProjectTree();
                    }
                    // If context selected was the views folder, open and collapse and then refresh.
                    else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.VIEWS) {
                        ViewFunctionTab newTab = new ViewFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text, addViewFunctionForm.newViewFunction);
                        _formMain.ShowTab(newTab);
                        // Selecting the design document instead of the views folder makes the
                        // refresh rebuild that document's folders.
                        treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;
                        RefreshProjectTree();
                    }
                }
            }
        } // toolStripButtonAddViewFunction_Click

        /// <summary>
        /// Opens the selected view function in an editor tab, addressed by the node label and its
        /// ancestors' labels.
        /// </summary>
        private void toolStripButtonEditViewFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ViewFunctionTab newTab = new ViewFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonEditViewFunction_Click

        /// <summary>
        /// Runs the selected view function straight into a result tab, with no parameters dialog,
        /// unlike the list execute handler.
        /// </summary>
        private void toolStripButtonExecuteViewFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                this._formMain.Cursor = Cursors.WaitCursor;
                // The result tab gets server, database, full design document id and view name, all
                // read from the VIEW node and its ancestors.
                ViewFunctionResultTab viewResultTab = new ViewFunctionResultTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                _formMain.ShowTab(viewResultTab);
                // The log entry uses _views/ plus the view name.
                this._formMain.LogAppend("Executed View Function: _views/" + treeViewAdvProject.SelectedNode.Text);
            }
        } // toolStripButtonExecuteViewFunction_Click

        /// <summary>
        /// Deletes the selected view function after confirmation, following the same flow as the
        /// show and list deletes.
        /// </summary>
        private void toolStripButtonDeleteViewFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the View Function: " + treeViewAdvProject.SelectedNode.Text + "?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                    try {
                        // A thrown error is logged and ends the method; nothing is closed or
                        // refreshed in that case.
                        connectionInfo.DeleteViewFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                    }
                    catch (Exception ex) {
                        this._formMain.LogAppend("Error Deleting View Function: " + ex.Message);
                        return;
                    }
                    this._formMain.LogAppend("Deleted View Function: " + treeViewAdvProject.SelectedNode.Text);
                    // The tab key is _views/ plus the name, for example _views/by_date for a node
                    // labelled by_date.
                    _formMain.CloseTab("_views/" + treeViewAdvProject.SelectedNode.Text);

                    // Hands the enclosing design document's server, database and label to the
                    // owner form, then has it refresh the explorer.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonDeleteViewFunction_Click

        /// <summary>
        /// Creates or opens the validate function of the selected design document. The function
        /// lives under the single validate_doc_update key, so an existing one is offered for
        /// editing instead of being written over.
        /// </summary>
        private void toolStripButtonAddValidateFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // From the design document node the database is one Parent up and the server two.
                ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                if (connectionInfo.ExistsValidateFunction(treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text)) {
                    // Declining leaves the existing function untouched and opens nothing.
                    DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("A Validate Function already exists. Would you like to open it for editing?");
                    if (confirmationResult == DialogResult.Yes) {
                        ValidateFunctionTab newTab = new ValidateFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                        _formMain.ShowTab(newTab);
                    }
                }
                else {
                    // A new validate function starts as an empty function taking newDoc, oldDoc
                    // and userCtx, split over two lines.
                    String validateFunction = "function(newDoc, oldDoc, userCtx) { " + Environment.NewLine + " }";
                    try {
                        // SetValidateFunction writes the stub into the design document; a failure
                        // warns the user and returns before the log, the tab and the refresh.
                        connectionInfo.SetValidateFunction(treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, validateFunction);
                    }
                    catch (Exception ex) {
                        _formMain.globalFunctions.ShowWarning("Error creating Validate Function! "+Environment.NewLine+ex.Message);
                        return;
                    }
                    this._formMain.LogAppend("Created Validate Function.");

                    ValidateFunctionTab newTab = new ValidateFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                    _formMain.ShowTab(newTab);
                    // The design document is still selected, so its folders are reloaded and a
                    // validate node appears.
                    RefreshProjectTree();
                }
            }
        } // toolStripButtonAddValidateFunction_Click

        /// <summary>
        /// Opens the validate function for editing. A VALIDATE node sits directly under its design
        /// document, so the chain is one level shorter than for shows, lists and views: design
        /// document one up, database two, server three.
        /// </summary>
        private void toolStripButtonEditValidateFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                ValidateFunctionTab newTab = new ValidateFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonEditValidateFunction_Click

        /// <summary>
        /// Deletes the design document's validate function after confirmation; the server is three
        /// Parent steps up from the VALIDATE node.
        /// </summary>
        private void toolStripButtonDeleteValidateFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Validate Function?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text);
                    try {
                        // The delete is alone in the try; a failure is logged and ends the method
                        // before any tab or tree change.
                        connectionInfo.DeleteValidateFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                    }
                    catch (Exception ex) {
                        this._formMain.LogAppend("Error Deleting Validate Function: " + ex.Message);
                        return;
                    }
                    this._formMain.LogAppend("Deleted Validate Function.");
                    // The validate editor tab is closed by the fixed key validate_doc_update, with
                    // no design document name in it.
                    _formMain.CloseTab("validate_doc_update");

                    // Names the parent design document to the owner form by server, database and
                    // label, each one Parent step shorter than for function nodes, then asks for
                    // an explorer refresh.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonDeleteValidateFunction_Click

        /// <summary>
        /// Appends a new rewrite rule to the selected design document or rewrites folder, logs it,
        /// opens it in an editor tab and refreshes. The new rule's zero-based index is the number
        /// of rules already in the loaded tree, not a value read from the server.
        /// </summary>
        private void toolStripButtonAddRewriteFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // Template for the new rule: a JSON object with an empty from, to set to
                // index.html, method GET and an empty query object.
                String rewriteFunction = "{ " + Environment.NewLine + "\"from\": \"\"," + Environment.NewLine + "\"to\": \"index.html\"," + Environment.NewLine + "\"method\": \"GET\"," + Environment.NewLine + "\"query\": {}" + Environment.NewLine + " }";
                try {
                    // Records whether a rewrites folder was found, so the fallback below can write
                    // at index 0.
                    bool rewriteExists = false;
                    if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                        // From a design document node, the "rewrites" folder is searched by its
                        // label. Its rule count gives the append index, and index 0 is used when
                        // no folder exists. The node is expanded first, so that a node never
                        // expanded has its folders loaded.
                        treeViewAdvProject.SelectedNode.Expand();
                        for (int i = treeViewAdvProject.SelectedNode.Nodes.Count-1; i>=0; i--) {
                            if (treeViewAdvProject.SelectedNode.Nodes[i].Text == "rewrites") {
                                // The folder's node count equals its rule count, because REWRITE
                                // nodes have no children. With Rule 1 to Rule 3 present, the count
                                // is 3 and the new rule is written at zero-based index 3, which
                                // the tree will label Rule 4.
                                connectionInfo.SetRewriteFunction(treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, treeViewAdvProject.SelectedNode.Nodes[i].GetNodeCount(true), rewriteFunction);
                                rewriteExists = true;
                                break;
                            }
                        }
                        // No rewrites folder under the design document means no rules are loaded,
                        // so the new rule goes in at index 0.
                        if (!rewriteExists) connectionInfo.SetRewriteFunction(treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, 0, rewriteFunction);
                    }
                    else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.REWRITES) {
                        // From the rewrites folder, the design document is one Parent up, the
                        // database two and the server three; the folder's own node count is the
                        // append index.
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text);
                        connectionInfo.SetRewriteFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.GetNodeCount(true), rewriteFunction);
                    }
                }
                catch (Exception ex) {
                    _formMain.globalFunctions.ShowWarning("Error creating Rewrite Function! "+Environment.NewLine+ex.Message);
                    return;
                }
                // The tree has not been refreshed yet, so the node counts still give the number of
                // rules before the append, and adding one turns that into the new rule's 1-based
                // number.
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    // The sum over folders labelled rewrites is 0 when none exists, so a first
                    // rule is logged as number 1; with three existing rules it is logged as number
                    // 4.
                    this._formMain.LogAppend("Created Rewrite Function number " + (treeViewAdvProject.SelectedNode.Nodes.Cast<TreeNodeAdv>().Where(node => node.Text == "rewrites").Sum(node => node.GetNodeCount(true)) + 1).ToString());
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.REWRITES) {
                    this._formMain.LogAppend("Created Rewrite Function number " + (treeViewAdvProject.SelectedNode.GetNodeCount(true) + 1).ToString());
                }

                // The tab opens on the same zero-based index used for the write: the folder's old
                // rule count, or 0 without a folder.
                if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.DESIGNDOCUMENT) {
                    bool rewriteExists = false;
                    for (int i = treeViewAdvProject.SelectedNode.Nodes.Count-1; i >= 0; i--) {
                        if (treeViewAdvProject.SelectedNode.Nodes[i].Text == "rewrites") {
                            RewriteFunctionTab newTab = new RewriteFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, treeViewAdvProject.SelectedNode.Nodes[i].GetNodeCount(true));
                            _formMain.ShowTab(newTab);
                            rewriteExists = true;
                            break;
                        }
                    }
                    if (!rewriteExists) {
                        RewriteFunctionTab newTab = new RewriteFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text, 0);
                        _formMain.ShowTab(newTab);
                    }
                    // The refresh comes last, after the tab has been given the index computed from
                    // the old tree.
                    RefreshProjectTree();
                }
                else if ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag == TreeNodeTypes.REWRITES) {
                    // From the folder, the tab again gets the folder's old rule count, which is
                    // the index of the rule just added.
                    RewriteFunctionTab newTab = new RewriteFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.GetNodeCount(true));
                    _formMain.ShowTab(newTab);
                    // The design document above the folder is named to the owner form by server,
                    // database and label, then the explorer is refreshed through the owner.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonAddRewriteFunction_Click

        /// <summary>
        /// Opens the selected rewrite rule for editing. The rule is identified by the node's
        /// zero-based position within the rewrites folder, not by its label; a node labelled Rule 2
        /// is position 1.
        /// </summary>
        private void toolStripButtonEditRewriteFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                RewriteFunctionTab newTab = new RewriteFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Nodes.IndexOf(treeViewAdvProject.SelectedNode));
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonEditRewriteFunction_Click

        /// <summary>
        /// Deletes the selected rewrite rule after confirmation, addressing it by its zero-based
        /// position in the rewrites folder.
        /// </summary>
        private void toolStripButtonDeleteRewriteFunction_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DialogResult confirmationResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Rewrite Function?");
                if (confirmationResult == DialogResult.Yes) {
                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                    try {
                        // A thrown error is logged and ends the method with the tree unchanged.
                        connectionInfo.DeleteRewriteFunction(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Nodes.IndexOf(treeViewAdvProject.SelectedNode));
                    }
                    catch (Exception ex) {
                        this._formMain.LogAppend("Error Deleting Rewrite Function: " + ex.Message);
                        return;
                    }
                    // Adding one turns the position back into the label number, so deleting
                    // position 1 logs number 2.
                    this._formMain.LogAppend("Deleted Rewrite Function number " + (treeViewAdvProject.SelectedNode.Parent.Nodes.IndexOf(treeViewAdvProject.SelectedNode)+1).ToString());
                    // The tab key rebuilds the label form, for example _rewrites/Rule 2 for
                    // position 1.
                    _formMain.CloseTab("_rewrites/Rule "+(treeViewAdvProject.SelectedNode.Parent.Nodes.IndexOf(treeViewAdvProject.SelectedNode)+1).ToString());

                    // On the next load of the design document the labels are rebuilt from
                    // positions in the rules array, so the remaining rules are numbered from 1
                    // upward again. The design document is passed to the owner form, then the
                    // explorer is refreshed.
                    _formMain.SelectProjectExplorerNode(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text);
                    _formMain.RefreshProjectExplorer();
                }
            }
        } // toolStripButtonDeleteRewriteFunction_Click

       /// <summary>
       /// Opens the selected design document's full source in a document tab, using the _design/ id
       /// rebuilt from the node label.
       /// </summary>
       private void toolStripButtonViewSource_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                DocumentTab newTab = new DocumentTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Text);
                _formMain.ShowTab(newTab);
            }
        } // toolStripButtonViewSource_Click

        /// <summary>
        /// Adds a regular document to the selected database through a dialog and opens it in a tab.
        /// The tree is not refreshed, because database nodes list only design documents.
        /// </summary>
        private void toolStripButtonAddDocument_Click(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {                
                AddDocumentDialog addDocumentForm = new AddDocumentDialog(this._formMain, treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                DialogResult addDocumentResult = addDocumentForm.ShowDialog();
                if (addDocumentResult == DialogResult.OK) {
                    // The tab opens only when the dialog produced a document; OK alone is not
                    // enough.
                    if (addDocumentForm.newDocument != null) {
                        DocumentTab newTab = new DocumentTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.Text, addDocumentForm.newDocument.Id);
                        _formMain.ShowTab(newTab);
                    }
                }
            }
        } // toolStripButtonAddDocument_Click

        /// <summary>
        /// Opens a tab listing the selected database's documents. Unlike the other handlers there
        /// is no empty-project check; the selection must be a DATABASE node, the only type for
        /// which the toolbar button is enabled and the menu item built.
        /// </summary>
        private void toolStripButtonViewDocuments_Click(object sender, EventArgs e) {
            ViewDocumentsTab newTab = new ViewDocumentsTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Text, treeViewAdvProject.SelectedNode.Text);
            _formMain.ShowTab(newTab);
        } // toolStripButtonViewDocuments_Click

        /// <summary>
        /// Rebuilds the tree from scratch: ClearProjectTree removes all nodes and disables the
        /// toolbar, then, for a non-empty project, a new root labelled with the project name is
        /// created.
        /// </summary>
        public void PopulateProjectTree() {
            ClearProjectTree();

            if (!_formMain.currentProject.IsEmpty) {
                // Enable Buttons.
                toolStripButtonRefresh.Enabled = true;
                toolStripButtonAddServer.Enabled = true;
                // Only Refresh and Add Server are enabled with just the root present; the other
                // buttons wait for treeViewAdvProject_AfterSelect.
                toolStripButtonDeleteServer.Enabled = false;
                
                // Add the Project Root Node to the tree
                _rootNode = new TreeNodeAdv(_formMain.currentProject.Name);
                _rootNode.Tag = TreeNodeTypes.PROJECT;
                // Image index 0 of imageListNodeImages marks the root; servers use 1, databases 2,
                // design documents 3, folders and the validate node 4, functions and rules 5, the
                // attachments folder 6 and attachments 7.
                _rootNode.LeftImageIndices = new int[]{ 0 };
                treeViewAdvProject.Nodes.Add(_rootNode);
                // The server nodes come from this expansion, not from the lines above; the root is
                // added with no children.
                _rootNode.Expand();
            }
        } // PopulateProjectTree

        /// <summary>
        /// Reloads part of the tree around the current selection. Server, database and design
        /// document nodes reload themselves, folder and validate nodes reload their design
        /// document, function and rule nodes reload the design document two levels up, and anything
        /// else, or no selection, rebuilds the whole tree through PopulateProjectTree. Callers that
        /// change data therefore set SelectedNode to the node whose contents changed before calling
        /// this.
        /// </summary>
        public void RefreshProjectTree() {
            TreeNodeAdv placeHolderNode = null;

            if (!_formMain.currentProject.IsEmpty) {
                // Check if Any nodes is currently selected. By default the Project Node is expanded, thus the selected node is null.
                if (treeViewAdvProject.SelectedNode != null) {
                    // Each partial reload collapses the target, swaps its children for a single
                    // PLACEHOLDER node and expands it again; BeforeExpand fetches children only
                    // when the first child is such a placeholder.
                    switch ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag) {
                        case TreeNodeTypes.SERVER:
                        case TreeNodeTypes.DATABASE:
                        case TreeNodeTypes.DESIGNDOCUMENT:
                            treeViewAdvProject.SelectedNode.CollapseAll();
                            // Clearing drops every loaded descendant, so deeper folders, functions
                            // or databases are fetched again only when they are expanded.
                            treeViewAdvProject.SelectedNode.Nodes.Clear();

                            placeHolderNode = new TreeNodeAdv();
                            placeHolderNode.Tag = TreeNodeTypes.PLACEHOLDER;
                            treeViewAdvProject.SelectedNode.Nodes.Add(placeHolderNode);

                            treeViewAdvProject.SelectedNode.Expand();
                            break;
                        case TreeNodeTypes.SHOWS:
                        case TreeNodeTypes.LISTS:
                        case TreeNodeTypes.VIEWS:
                        case TreeNodeTypes.VALIDATE:
                        case TreeNodeTypes.REWRITES:
                            // Folders and the validate node move the selection to their design
                            // document, so that node is reloaded and stays selected afterwards.
                            treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent;

                            treeViewAdvProject.SelectedNode.CollapseAll();
                            treeViewAdvProject.SelectedNode.Nodes.Clear();

                            placeHolderNode = new TreeNodeAdv();
                            placeHolderNode.Tag = TreeNodeTypes.PLACEHOLDER;
                            treeViewAdvProject.SelectedNode.Nodes.Add(placeHolderNode);

                            treeViewAdvProject.SelectedNode.Expand();
                            break;
                        case TreeNodeTypes.SHOW:
                        case TreeNodeTypes.LIST:
                        case TreeNodeTypes.VIEW:
                        case TreeNodeTypes.REWRITE:
                            // Function and rule nodes climb two levels, past their folder, to the
                            // design document.
                            treeViewAdvProject.SelectedNode = treeViewAdvProject.SelectedNode.Parent.Parent;

                            treeViewAdvProject.SelectedNode.CollapseAll();
                            treeViewAdvProject.SelectedNode.Nodes.Clear();

                            placeHolderNode = new TreeNodeAdv();
                            placeHolderNode.Tag = TreeNodeTypes.PLACEHOLDER;
                            treeViewAdvProject.SelectedNode.Nodes.Add(placeHolderNode);

                            treeViewAdvProject.SelectedNode.Expand();
                            break;
                        // PROJECT, ATTACHMENTS, ATTACHMENT and PLACEHOLDER nodes land here and
                        // cause a full rebuild, which also discards every loaded server's
                        // contents.
                        default:
                            PopulateProjectTree();
                            break;
                    }
                } else {
                    // With no selection, the whole tree is rebuilt from the project's server list.
                    PopulateProjectTree();
                }
            }
        } // RefreshProjectTree

        /// <summary>
        /// Empties the tree and disables the listed toolbar buttons; it runs at the start of every
        /// PopulateProjectTree.
        /// </summary>
        public void ClearProjectTree() {
            treeViewAdvProject.Nodes.Clear();
            toolStripButtonRefresh.Enabled = false;
            toolStripButtonAddServer.Enabled = false;
            toolStripButtonDeleteServer.Enabled = false;
            toolStripButtonAddDesignDocument.Enabled = false;
            toolStripButtonDeleteDesignDocument.Enabled = false;
            toolStripButtonAddDocument.Enabled = false;
            toolStripButtonViewDocuments.Enabled = false;
        } // ClearProjectTree

        /// <summary>
        /// Selects the server node whose label equals server. Only direct children of the first
        /// root node are searched; without a match the selection is left as it was, and with
        /// duplicate labels the last match wins because the loop does not stop.
        /// </summary>
        public void SelectProjectTreeNode(String server) {
            foreach (TreeNodeAdv node in treeViewAdvProject.Nodes[0].Nodes) {
                if (node.Text.Equals(server)) {
                    treeViewAdvProject.SelectedNode = node;
                }
            }
        } // SelectProjectTreeNode

        /// <summary>
        /// Selects a database node under the matching server. Only databases already loaded are
        /// among a server node's children; under a server never expanded only its placeholder is
        /// there, so nothing is selected.
        /// </summary>
        public void SelectProjectTreeNode(String server, String database) {
            foreach (TreeNodeAdv serverNode in treeViewAdvProject.Nodes[0].Nodes) {
                if (serverNode.Text.Equals(server)) {
                    foreach (TreeNodeAdv databaseNode in serverNode.Nodes) {
                        if (databaseNode.Text.Equals(database)) {
                            treeViewAdvProject.SelectedNode = databaseNode;
                        }
                    }
                }
            }
        } // SelectProjectTreeNode

        /// <summary>
        /// Selects a design document node below the matching server and database; at each level
        /// only nodes already loaded can match.
        /// </summary>
        public void SelectProjectTreeNode(String server, String database, String designDocument) {
            foreach (TreeNodeAdv serverNode in treeViewAdvProject.Nodes[0].Nodes) {
                if (serverNode.Text.Equals(server)) {
                    foreach (TreeNodeAdv databaseNode in serverNode.Nodes) {
                        if (databaseNode.Text.Equals(database)) {
                            foreach (TreeNodeAdv designDocumentNode in databaseNode.Nodes) {
                                // The _design/ prefix is removed from the argument before
                                // comparing, because design document nodes are labelled without
                                // it; _design/app and app both match a node labelled app.
                                if (designDocumentNode.Text.Equals(designDocument.Replace("_design/", ""))) {
                                    treeViewAdvProject.SelectedNode = designDocumentNode;
                                }
                            }
                        }
                    }
                }
            }
        } // SelectProjectTreeNode

        /// <summary>
        /// Fetches a node's children while its first child is a placeholder, with the owner form's
        /// cursor set to wait for the duration. Each case builds child nodes with a Tag, an image
        /// index and, where the child can itself be expanded, a placeholder of its own.
        /// </summary>
        private void treeViewAdvProject_BeforeExpand(object sender, TreeViewAdvCancelableNodeEventArgs e) {
            #region PROJECT
            this._formMain.Cursor = Cursors.WaitCursor;
            // The PROJECT case has no placeholder check. The root is expanded right after it is
            // created, or again after a collapse, which builds the server nodes anew.
            switch ((TreeNodeTypes)e.Node.Tag) {
                case TreeNodeTypes.PROJECT:
                    // Existing server nodes are removed first, so every expansion of the root
                    // rebuilds the list and any databases loaded below it are discarded.
                    e.Node.Nodes.Clear();
                    //Populate Servers Node with Database servers
                    foreach (ServerInfo connectionInfo in _formMain.currentProject.Servers) {
                        TreeNodeAdv serverNode = new TreeNodeAdv(connectionInfo.Address);
                        serverNode.Tag = TreeNodeTypes.SERVER;
                        serverNode.LeftImageIndices = new int[]{ 1 };
                        // Each server gets a placeholder child so it shows as expandable and its
                        // databases load on its own first expansion.
                        TreeNodeAdv databaseListPlaceholder = new TreeNodeAdv();
                        databaseListPlaceholder.Tag = TreeNodeTypes.PLACEHOLDER;
                        serverNode.Nodes.Add(databaseListPlaceholder);
                        // _rootNode is the only PROJECT node, so it is the node being expanded
                        // here; servers are added in Servers order, which the delete-server
                        // handler uses to map positions back to list indices.
                        _rootNode.Nodes.Add(serverNode);
                    } // Populate Database List
                    break;
                #endregion
                #region SERVERS
                case TreeNodeTypes.SERVER:
                    // Databases are fetched only when the first child is still the placeholder; an
                    // already loaded server expands with the nodes it has.
                    if ((TreeNodeTypes)e.Node.Nodes[0].Tag == TreeNodeTypes.PLACEHOLDER) {
                        // Find the proper ServerInfo Object by its Address and list its databases.
                        e.Node.Nodes.Clear();
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == e.Node.Text);
                        // A null list from GetDatabases leaves the server with no children at all,
                        // since the placeholder has already been removed.
                        List<String> databases = connectionInfo.GetDatabases();
                        if (databases != null) {
                            foreach (String database in databases) {
                                TreeNodeAdv databaseNode = new TreeNodeAdv(database);
                                databaseNode.Tag = TreeNodeTypes.DATABASE;
                                databaseNode.LeftImageIndices = new int[] { 2 };
                                TreeNodeAdv designDocumentListPlaceholder = new TreeNodeAdv();
                                designDocumentListPlaceholder.Tag = TreeNodeTypes.PLACEHOLDER;
                                // Each database gets a placeholder so its design documents load on
                                // demand.
                                databaseNode.Nodes.Add(designDocumentListPlaceholder);
                                e.Node.Nodes.Add(databaseNode);
                            }
                        }
                    }
                    break;
                #endregion
                #region DATABASES
                case TreeNodeTypes.DATABASE:
                    // Populate the Database node with its Design Documents.
                    if ((TreeNodeTypes)e.Node.Nodes[0].Tag == TreeNodeTypes.PLACEHOLDER) {
                        e.Node.Nodes.Clear();
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == e.Node.Parent.Text);
                        // Only design documents are listed under a database; regular documents are
                        // reached through the View Documents tab.
                        List<DocumentInfo> designDocuments = connectionInfo.GetDesignDocuments(e.Node.Text);
                        foreach (DocumentInfo designDocument in designDocuments) {
                            // Labels drop the _design/ prefix, so _design/app shows as app;
                            // handlers add the prefix back when they call the server.
                            TreeNodeAdv designDocumentNode = new TreeNodeAdv(designDocument.Id.Replace("_design/", ""));
                            designDocumentNode.Tag = TreeNodeTypes.DESIGNDOCUMENT;
                            designDocumentNode.LeftImageIndices = new int[] { 3 };
                            TreeNodeAdv designDocumentPlaceholder = new TreeNodeAdv();
                            designDocumentPlaceholder.Tag = TreeNodeTypes.PLACEHOLDER;
                            designDocumentNode.Nodes.Add(designDocumentPlaceholder);
                            e.Node.Nodes.Add(designDocumentNode);
                        }
                    }
                    break;
                #endregion
                #region DESIGN DOCUMENTS
                case TreeNodeTypes.DESIGNDOCUMENT:
                    // Populate the Design Document node with their corresponding Members.
                    if ((TreeNodeTypes)e.Node.Nodes[0].Tag == TreeNodeTypes.PLACEHOLDER) {
                        e.Node.Nodes.Clear();
                        ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(item => item.Address == e.Node.Parent.Parent.Text);
                        // The whole design document is fetched as JSON and parsed once; each
                        // section below is read from this object.
                        JObject doc = (JObject)JsonConvert.DeserializeObject(connectionInfo.GetDocumentAsJson(e.Node.Parent.Text, "_design/" + e.Node.Text));
                        //Add Attachments Node
                        if (doc["_attachments"]!=null && doc["_attachments"].Type != JTokenType.Null) {
                            TreeNodeAdv attachmentsNode = new TreeNodeAdv("attachments");
                            attachmentsNode.Tag = TreeNodeTypes.ATTACHMENTS;
                            attachmentsNode.LeftImageIndices = new int[] { 6 };
                            // Each child is named by its key in the section object, so an
                            // attachment node carries the attachment name that the save and delete
                            // handlers send to the server.
                            JObject attachments = (JObject)JsonConvert.DeserializeObject(doc["_attachments"].ToString());
                            foreach (KeyValuePair<String, JToken> attachment in attachments) {
                                TreeNodeAdv attachmentNode = new TreeNodeAdv(attachment.Key);
                                attachmentNode.Tag = TreeNodeTypes.ATTACHMENT;
                                attachmentNode.LeftImageIndices = new int[] { 7 };
                                attachmentsNode.Nodes.Add(attachmentNode);
                            }
                            e.Node.Nodes.Add(attachmentsNode);
                        }
                        //Add Show Functions Node
                        if (doc["shows"] != null && doc["shows"].Type != JTokenType.Null) {
                            TreeNodeAdv showNodeParent = new TreeNodeAdv("shows");
                            showNodeParent.Tag = TreeNodeTypes.SHOWS;
                            showNodeParent.LeftImageIndices = new int[] { 4 };
                            // Each key of the shows object becomes one SHOW node; the function
                            // bodies are not read here.
                            JObject shows = (JObject)JsonConvert.DeserializeObject(doc["shows"].ToString());
                            foreach (KeyValuePair<String, JToken> show in shows) {
                                TreeNodeAdv showNode = new TreeNodeAdv(show.Key);
                                showNode.Tag = TreeNodeTypes.SHOW;
                                showNode.LeftImageIndices = new int[] { 5 };
                                showNodeParent.Nodes.Add(showNode);
                            }
                            e.Node.Nodes.Add(showNodeParent);
                        }
                        //Add List Functions Node
                        if (doc["lists"] != null && doc["lists"].Type != JTokenType.Null) {
                            TreeNodeAdv listNodeParent = new TreeNodeAdv("lists");
                            listNodeParent.Tag = TreeNodeTypes.LISTS;
                            listNodeParent.LeftImageIndices = new int[] { 4 };
                            // One LIST node is made per key of the lists object.
                            JObject lists = (JObject)JsonConvert.DeserializeObject(doc["lists"].ToString());
                            foreach (KeyValuePair<String, JToken> list in lists) {
                                TreeNodeAdv listNode = new TreeNodeAdv(list.Key);
                                listNode.Tag = TreeNodeTypes.LIST;
                                listNode.LeftImageIndices = new int[] { 5 };
                                listNodeParent.Nodes.Add(listNode);
                            }
                            e.Node.Nodes.Add(listNodeParent);
                        }
                        //Add View Functions Node
                        if (doc["views"] != null && doc["views"].Type != JTokenType.Null) {
                            TreeNodeAdv viewNodeParent = new TreeNodeAdv("views");
                            viewNodeParent.Tag = TreeNodeTypes.VIEWS;
                            viewNodeParent.LeftImageIndices = new int[] { 4 };
                            // One VIEW node is made per key of the views object.
                            JObject views = (JObject)JsonConvert.DeserializeObject(doc["views"].ToString());
                            foreach (KeyValuePair<String, JToken> view in views) {
                                TreeNodeAdv viewNode = new TreeNodeAdv(view.Key);
                                viewNode.Tag = TreeNodeTypes.VIEW;
                                viewNode.LeftImageIndices = new int[] { 5 };
                                viewNodeParent.Nodes.Add(viewNode);
                            }
                            e.Node.Nodes.Add(viewNodeParent);
                        }
                        // Add the Validate Function to the Design Document.
                        if (doc["validate_doc_update"] != null && doc["validate_doc_update"].Type != JTokenType.Null) {
                            // The validate function gets a single leaf labelled validate, placed
                            // directly under the design document with no children.
                            TreeNodeAdv validateNode = new TreeNodeAdv("validate");
                            validateNode.Tag = TreeNodeTypes.VALIDATE;
                            validateNode.LeftImageIndices = new int[] { 4 };
                            e.Node.Nodes.Add(validateNode);
                        }
                        // Add the Rewrite Functions to the Design Document.
                        if (doc["rewrites"] != null && doc["rewrites"].Type != JTokenType.Null) {
                            TreeNodeAdv rewriteNodeParent = new TreeNodeAdv("rewrites");
                            rewriteNodeParent.Tag = TreeNodeTypes.REWRITES;
                            rewriteNodeParent.LeftImageIndices = new int[] { 4 };
                            // Count() counts the direct children of the rewrites token, one per
                            // rule when it is an array. Labels are 1-based, so three rules give
                            // Rule 1, Rule 2 and Rule 3, while the handlers address rules by
                            // zero-based position.
                            for (int i = 0; i < doc["rewrites"].Count(); i++) {
                                TreeNodeAdv rewriteNode = new TreeNodeAdv("Rule " + (i+1).ToString());
                                rewriteNode.Tag = TreeNodeTypes.REWRITE;
                                rewriteNode.LeftImageIndices = new int[] { 5 };
                                rewriteNodeParent.Nodes.Add(rewriteNode);
                            }
                            e.Node.Nodes.Add(rewriteNodeParent);
                        }
                    }
                    break;
                #endregion
            }
            // The cursor goes back to the default once the case has finished.
            this._formMain.Cursor = Cursors.Default;
        } // treeViewAdvProject_BeforeExpand

        /// <summary>
        /// Enables toolbar buttons to match the selected node's type. Only server, database and
        /// design document actions have toolbar buttons; function, rule and attachment actions are
        /// reached through the context menu and double-click.
        /// </summary>
        private void treeViewAdvProject_AfterSelect(object sender, EventArgs e) {
            if (!_formMain.currentProject.IsEmpty) {
                // Refresh stays enabled whenever the project has content, whatever is selected.
                this.toolStripButtonRefresh.Enabled = true;
                if ((sender as TreeViewAdv).SelectedNode != null) {
                    switch ((TreeNodeTypes)(sender as TreeViewAdv).SelectedNode.Tag) {
                        case TreeNodeTypes.PROJECT:
                            this.toolStripButtonAddServer.Enabled = true;
                            this.toolStripButtonDeleteServer.Enabled = false;
                            this.toolStripButtonCreateDatabase.Enabled = false;
                            this.toolStripButtonDeleteDatabase.Enabled = false;
                            this.toolStripButtonAddDesignDocument.Enabled = false;
                            this.toolStripButtonDeleteDesignDocument.Enabled = false;
                            this.toolStripButtonAddDocument.Enabled = false;
                            this.toolStripButtonViewDocuments.Enabled = false;
                            break;
                        // A server allows deleting it and creating a database on it, besides
                        // adding another server.
                        case TreeNodeTypes.SERVER:
                            this.toolStripButtonAddServer.Enabled = true;
                            this.toolStripButtonDeleteServer.Enabled = true;
                            this.toolStripButtonCreateDatabase.Enabled = true;
                            this.toolStripButtonDeleteDatabase.Enabled = false;
                            this.toolStripButtonAddDesignDocument.Enabled = false;
                            this.toolStripButtonDeleteDesignDocument.Enabled = false;
                            this.toolStripButtonAddDocument.Enabled = false;
                            this.toolStripButtonViewDocuments.Enabled = false;
                            break;
                        // A database allows deleting it, adding design or regular documents and
                        // viewing its documents.
                        case TreeNodeTypes.DATABASE:
                            this.toolStripButtonAddServer.Enabled = true;
                            this.toolStripButtonDeleteServer.Enabled = false;
                            this.toolStripButtonCreateDatabase.Enabled = false;
                            this.toolStripButtonDeleteDatabase.Enabled = true;
                            this.toolStripButtonAddDesignDocument.Enabled = true;
                            this.toolStripButtonDeleteDesignDocument.Enabled = false;
                            this.toolStripButtonAddDocument.Enabled = true;
                            this.toolStripButtonViewDocuments.Enabled = true;
                            break;
                        // A design document allows only its own deletion from the toolbar.
                        case TreeNodeTypes.DESIGNDOCUMENT:
                            this.toolStripButtonAddServer.Enabled = true;
                            this.toolStripButtonDeleteServer.Enabled = false;
                            this.toolStripButtonCreateDatabase.Enabled = false;
                            this.toolStripButtonDeleteDatabase.Enabled = false;
                            this.toolStripButtonAddDesignDocument.Enabled = false;
                            this.toolStripButtonDeleteDesignDocument.Enabled = true;
                            this.toolStripButtonAddDocument.Enabled = false;
                            this.toolStripButtonViewDocuments.Enabled = false;
                            break;
                        // Every other node type enables only Add Server besides Refresh.
                        default:
                            this.toolStripButtonAddServer.Enabled = true;
                            this.toolStripButtonDeleteServer.Enabled = false;
                            this.toolStripButtonCreateDatabase.Enabled = false;
                            this.toolStripButtonDeleteDatabase.Enabled = false;
                            this.toolStripButtonAddDesignDocument.Enabled = false;
                            this.toolStripButtonDeleteDesignDocument.Enabled = false;
                            this.toolStripButtonAddDocument.Enabled = false;
                            this.toolStripButtonViewDocuments.Enabled = false;
                            break;
                    }
                } else {
                    // Nothing is Selected
                    this.toolStripButtonRefresh.Enabled = true;
                    // With nothing selected only Refresh and Add Server stay on, as after
                    // PopulateProjectTree.
                    this.toolStripButtonAddServer.Enabled = true;
                    this.toolStripButtonDeleteServer.Enabled = false;
                    this.toolStripButtonCreateDatabase.Enabled = false;
                    this.toolStripButtonDeleteDatabase.Enabled = false;
                    this.toolStripButtonAddDesignDocument.Enabled = false;
                    this.toolStripButtonDeleteDesignDocument.Enabled = false;
                    this.toolStripButtonAddDocument.Enabled = false;
                    this.toolStripButtonViewDocuments.Enabled = false;
                }
            }
        } // treeViewAdvProject_AfterSelect

        /// <summary>
        /// Selects the node under the pointer on any mouse button, then on a right click builds and
        /// shows a context menu for that node's type. Selection changes first, so the menu handlers
        /// act on the clicked node.
        /// </summary>
        private void treeViewAdvProject_MouseClick(object sender, MouseEventArgs e) {
            treeViewAdvProject.SelectedNode = treeViewAdvProject.GetNodeAtPoint(e.X, e.Y);
            if (treeViewAdvProject.SelectedNode != null) {
                if (e.Button == MouseButtons.Right) {
                    // The shared menu is cleared and rebuilt on every right click, dropping the
                    // items and handlers added for the previous node.
                    this.contextMenuStrip.Items.Clear();
                    ToolStripMenuItem cmItemRefreshProject = new ToolStripMenuItem("Refresh");
                    cmItemRefreshProject.Click += new EventHandler(this.toolStripButtonRefresh_Click);
                    this.contextMenuStrip.Items.Add(cmItemRefreshProject);
                    // Refresh is the first item for every node type; node types without a case
                    // here, such as PLACEHOLDER, get a menu with Refresh alone.
                    switch ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag) {
                        case TreeNodeTypes.PROJECT:
                            // A "-" entry is shown as a separator line in the menu.
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddServer = new ToolStripMenuItem("Add Server");
                            cmItemAddServer.Click += new EventHandler(this.toolStripButtonAddServer_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddServer);
                            break;
                        case TreeNodeTypes.SERVER:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemRemoveServer = new ToolStripMenuItem("Delete");
                            cmItemRemoveServer.Click += new EventHandler(toolStripButtonDeleteServer_Click);
                            this.contextMenuStrip.Items.Add(cmItemRemoveServer);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemCreateDatabase = new ToolStripMenuItem("Create Database");
                            cmItemCreateDatabase.Click += new EventHandler(this.toolStripButtonCreateDatabase_Click);
                            this.contextMenuStrip.Items.Add(cmItemCreateDatabase);
                            this.contextMenuStrip.Items.Add("-");
                            // Properties runs toolStripButtonServerProperties_Click, which has no
                            // toolbar button.
                            ToolStripMenuItem cmItemServerProperties = new ToolStripMenuItem("Properties");
                            cmItemServerProperties.Click += new EventHandler(this.toolStripButtonServerProperties_Click);
                            this.contextMenuStrip.Items.Add(cmItemServerProperties);
                            break;
                        case TreeNodeTypes.DATABASE:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemRemoveDatabase = new ToolStripMenuItem("Delete");
                            cmItemRemoveDatabase.Click += new EventHandler(toolStripButtonDeleteDatabase_Click);
                            this.contextMenuStrip.Items.Add(cmItemRemoveDatabase);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddDocument = new ToolStripMenuItem("Add Document");
                            cmItemAddDocument.Click += new EventHandler(this.toolStripButtonAddDocument_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddDocument);
                            ToolStripMenuItem cmItemAddDesignDocument = new ToolStripMenuItem("Add Design Document");
                            cmItemAddDesignDocument.Click += new EventHandler(this.toolStripButtonAddDesignDocument_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddDesignDocument);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemViewDocuments = new ToolStripMenuItem("View Documents");
                            cmItemViewDocuments.Click += new EventHandler(this.toolStripButtonViewDocuments_Click);
                            this.contextMenuStrip.Items.Add(cmItemViewDocuments);
                            break;
                        // Design documents get the longest menu: save, copy, delete, attachments,
                        // one add item per function kind, and view source.
                        case TreeNodeTypes.DESIGNDOCUMENT:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemSaveLocallyDesignDocument = new ToolStripMenuItem("Save Locally");
                            cmItemSaveLocallyDesignDocument.Click += new EventHandler(this.toolStripButtonSaveLocally_Click);
                            this.contextMenuStrip.Items.Add(cmItemSaveLocallyDesignDocument);
                            ToolStripMenuItem cmItemCopyDesignDocument = new ToolStripMenuItem("Copy");
                            cmItemCopyDesignDocument.Click += new EventHandler(this.toolStripButtonCopyDesignDocument_Click);
                            this.contextMenuStrip.Items.Add(cmItemCopyDesignDocument);
                            ToolStripMenuItem cmItemRemoveDesignDocument = new ToolStripMenuItem("Delete");
                            cmItemRemoveDesignDocument.Click += new EventHandler(toolStripButtonDeleteDesignDocument_Click);
                            this.contextMenuStrip.Items.Add(cmItemRemoveDesignDocument);
                            ToolStripMenuItem cmItemManageAttachments = new ToolStripMenuItem("Manage Attachments");
                            cmItemManageAttachments.Click += new EventHandler(this.toolStripButtonManageAttachments_Click);
                            this.contextMenuStrip.Items.Add(cmItemManageAttachments);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmAddShow = new ToolStripMenuItem("Add Show Function");
                            cmAddShow.Click += new EventHandler(this.toolStripButtonAddShowFunction_Click);
                            this.contextMenuStrip.Items.Add(cmAddShow);
                            ToolStripMenuItem cmAddList = new ToolStripMenuItem("Add List Function");
                            cmAddList.Click += new EventHandler(this.toolStripButtonAddListFunction_Click);
                            this.contextMenuStrip.Items.Add(cmAddList);
                            ToolStripMenuItem cmAddView = new ToolStripMenuItem("Add View Function");
                            cmAddView.Click += new EventHandler(this.toolStripButtonAddViewFunction_Click);
                            this.contextMenuStrip.Items.Add(cmAddView);
                            ToolStripMenuItem cmAddValidate = new ToolStripMenuItem("Add Validate Function");
                            cmAddValidate.Click += new EventHandler(this.toolStripButtonAddValidateFunction_Click);
                            this.contextMenuStrip.Items.Add(cmAddValidate);
                            ToolStripMenuItem cmAddRewrite = new ToolStripMenuItem("Add Rewrite Function");
                            cmAddRewrite.Click += new EventHandler(this.toolStripButtonAddRewriteFunction_Click);
                            this.contextMenuStrip.Items.Add(cmAddRewrite);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmViewSource = new ToolStripMenuItem("View Source");
                            cmViewSource.Click += new EventHandler(this.toolStripButtonViewSource_Click);
                            this.contextMenuStrip.Items.Add(cmViewSource);
                            break;
                        // The attachments folder shares the design document's Manage Attachments
                        // handler, which adjusts its Parent chain by the node's Tag.
                        case TreeNodeTypes.ATTACHMENTS:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemManageAttachment = new ToolStripMenuItem("Manage Attachments");
                            cmItemManageAttachment.Click += new EventHandler(this.toolStripButtonManageAttachments_Click);
                            this.contextMenuStrip.Items.Add(cmItemManageAttachment);
                            break;
                        case TreeNodeTypes.ATTACHMENT:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemSaveAttachmentLocally = new ToolStripMenuItem("Save Locally");
                            cmItemSaveAttachmentLocally.Click += new EventHandler(this.toolStripButtonSaveAttachmentLocally_Click);
                            this.contextMenuStrip.Items.Add(cmItemSaveAttachmentLocally);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteAttachment = new ToolStripMenuItem("Delete");
                            cmItemDeleteAttachment.Click += new EventHandler(this.toolStripButtonDeleteAttachment_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteAttachment);
                            break;
                        // Folder nodes offer only the add item of their kind; the add handlers
                        // accept both the folder and its design document.
                        case TreeNodeTypes.SHOWS:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddShowFunction = new ToolStripMenuItem("Add Show Function");
                            cmItemAddShowFunction.Click += new EventHandler(this.toolStripButtonAddShowFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddShowFunction);
                            break;
                        // Function nodes offer Modify and Delete, and lists and views also offer
                        // Execute.
                        case TreeNodeTypes.SHOW:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemModifyShowFunction = new ToolStripMenuItem("Modify");
                            cmItemModifyShowFunction.Click += new EventHandler(this.toolStripButtonEditShowFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemModifyShowFunction);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteShowFunction = new ToolStripMenuItem("Delete");
                            cmItemDeleteShowFunction.Click += new EventHandler(this.toolStripButtonDeleteShowFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteShowFunction);
                            break;
                        case TreeNodeTypes.LISTS:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddListFunction = new ToolStripMenuItem("Add List Function");
                            cmItemAddListFunction.Click += new EventHandler(this.toolStripButtonAddListFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddListFunction);
                            break;
                        case TreeNodeTypes.LIST:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemModifyListFunction = new ToolStripMenuItem("Modify");
                            cmItemModifyListFunction.Click += new EventHandler(this.toolStripButtonEditListFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemModifyListFunction);
                            ToolStripMenuItem cmItemExecuteListFunction = new ToolStripMenuItem("Execute");
                            cmItemExecuteListFunction.Click += new EventHandler(this.toolStripButtonExecuteListFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemExecuteListFunction);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteListFunction = new ToolStripMenuItem("Delete");
                            cmItemDeleteListFunction.Click += new EventHandler(this.toolStripButtonDeleteListFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteListFunction);
                            break;
                        case TreeNodeTypes.VIEWS:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddViewFunction = new ToolStripMenuItem("Add View Function");
                            cmItemAddViewFunction.Click += new EventHandler(this.toolStripButtonAddViewFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddViewFunction);
                            break;
                        case TreeNodeTypes.VIEW:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemModifyViewFunction = new ToolStripMenuItem("Modify");
                            cmItemModifyViewFunction.Click += new EventHandler(this.toolStripButtonEditViewFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemModifyViewFunction);
                            ToolStripMenuItem cmItemExecuteViewFunction = new ToolStripMenuItem("Execute");
                            cmItemExecuteViewFunction.Click += new EventHandler(this.toolStripButtonExecuteViewFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemExecuteViewFunction);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteViewFunction = new ToolStripMenuItem("Delete");
                            cmItemDeleteViewFunction.Click += new EventHandler(this.toolStripButtonDeleteViewFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteViewFunction);
                            break;
                        case TreeNodeTypes.VALIDATE:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemModifyValidateFunction = new ToolStripMenuItem("Modify");
                            cmItemModifyValidateFunction.Click += new EventHandler(this.toolStripButtonEditValidateFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemModifyValidateFunction);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteValidateFunction = new ToolStripMenuItem("Delete");
                            cmItemDeleteValidateFunction.Click += new EventHandler(this.toolStripButtonDeleteValidateFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteValidateFunction);
                            break;
                        // The rewrites folder's add item uses the folder's node count as the new
                        // rule index.
                        case TreeNodeTypes.REWRITES:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemAddRewriteFunction = new ToolStripMenuItem("Add Rewrite Function");
                            cmItemAddRewriteFunction.Click += new EventHandler(this.toolStripButtonAddRewriteFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemAddRewriteFunction);
                            break;
                        // Rule nodes are edited and deleted by their position in the rewrites
                        // folder.
                        case TreeNodeTypes.REWRITE:
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemModifyRewriteFunction = new ToolStripMenuItem("Modify");
                            cmItemModifyRewriteFunction.Click += new EventHandler(this.toolStripButtonEditRewriteFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemModifyRewriteFunction);
                            this.contextMenuStrip.Items.Add("-");
                            ToolStripMenuItem cmItemDeleteRewriteFunction = new ToolStripMenuItem("Delete");
                            cmItemDeleteRewriteFunction.Click += new EventHandler(this.toolStripButtonDeleteRewriteFunction_Click);
                            this.contextMenuStrip.Items.Add(cmItemDeleteRewriteFunction);
                            break;
                    }
                    // The point comes from the tree's mouse event, so it is taken in the tree's
                    // coordinates.
                    this.contextMenuStrip.Show(treeViewAdvProject, new Point(e.X, e.Y), ToolStripDropDownDirection.Default);
                }
            } else {
                // No node is under the cursor.
                treeViewAdvProject.SelectedNode = null;
                // With the selection cleared, Refresh from this menu rebuilds the whole tree; a
                // right click on a non-empty project offers only Refresh and Add Server.
                if (!_formMain.currentProject.IsEmpty) {
                    if (e.Button == MouseButtons.Right) {
                        this.contextMenuStrip.Items.Clear();
                        ToolStripMenuItem cmItemRefreshProject = new ToolStripMenuItem("Refresh");
                        cmItemRefreshProject.Click += new EventHandler(this.toolStripButtonRefresh_Click);
                        this.contextMenuStrip.Items.Add(cmItemRefreshProject);
                        this.contextMenuStrip.Items.Add("-");
                        ToolStripMenuItem cmItemAddServer = new ToolStripMenuItem("Add Server");
                        cmItemAddServer.Click += new EventHandler(this.toolStripButtonAddServer_Click);
                        this.contextMenuStrip.Items.Add(cmItemAddServer);
                        this.contextMenuStrip.Show(treeViewAdvProject, new Point(e.X, e.Y), ToolStripDropDownDirection.Default);
                    }
                }
            }
        } // treeViewAdvProject_MouseClick

        /// <summary>
        /// A left double-click runs the default action of the clicked node: attachments are saved
        /// to a file, and show, list, view, validate and rewrite nodes open in their editor tabs.
        /// Other node types have no case here.
        /// </summary>
        private void treeViewAdvProject_MouseDoubleClick(object sender, MouseEventArgs e) {
            treeViewAdvProject.SelectedNode = treeViewAdvProject.GetNodeAtPoint(e.X, e.Y);
            if (treeViewAdvProject.SelectedNode != null) {
                if (e.Button == MouseButtons.Left) {
                    switch ((TreeNodeTypes)treeViewAdvProject.SelectedNode.Tag) {
                        // Same download as toolStripButtonSaveAttachmentLocally_Click, with its
                        // own fresh dialog and the same four-level Parent chain.
                        case TreeNodeTypes.ATTACHMENT:
                            try {
                                SaveFileDialog saveFile = new SaveFileDialog();
                                saveFile.FileName = treeViewAdvProject.SelectedNode.Text;
                                DialogResult saveResult = saveFile.ShowDialog();
                                if (saveResult == DialogResult.OK) {
                                    ServerInfo connectionInfo = _formMain.currentProject.Servers.Find(server => server.Address == treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text);
                                    ServerResponse attachmentResponse = connectionInfo.GetInlineAttachment(treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                                    File.WriteAllBytes(saveFile.FileName, attachmentResponse.ContentBytes);

                                    _formMain.globalFunctions.ShowMessage("The Attachment was saved locally!");
                                }
                            }
                            catch (Exception ex) {
                                _formMain.globalFunctions.ShowWarning("The Attachment could not be saved locally!" + Environment.NewLine + ex.Message);
                            }
                            break;
                        // Shows, lists and views are opened by name, with server, database and
                        // design document four, three and two Parent steps up.
                        case TreeNodeTypes.SHOW:
                            ShowFunctionTab newShowFunctionTab = new ShowFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                            _formMain.ShowTab(newShowFunctionTab);
                            break;
                        case TreeNodeTypes.LIST:
                            ListFunctionTab newListFunctionTab = new ListFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                            _formMain.ShowTab(newListFunctionTab);
                            break;
                        case TreeNodeTypes.VIEW:
                            ViewFunctionTab newViewFunctionTab = new ViewFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Text);
                            _formMain.ShowTab(newViewFunctionTab);
                            break;
                        // The validate node sits one level higher than function nodes, so its
                        // chain is one step shorter.
                        case TreeNodeTypes.VALIDATE:
                            ValidateFunctionTab newValidateFunctionTab = new ValidateFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Text);
                            _formMain.ShowTab(newValidateFunctionTab);
                            break;
                        // A rule opens by its zero-based position in the folder, as the Modify
                        // item does.
                        case TreeNodeTypes.REWRITE:
                            RewriteFunctionTab newRewriteFunctionTab = new RewriteFunctionTab(this._formMain, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Parent.Parent.Text, "_design/" + treeViewAdvProject.SelectedNode.Parent.Parent.Text, treeViewAdvProject.SelectedNode.Parent.Nodes.IndexOf(treeViewAdvProject.SelectedNode));
                            _formMain.ShowTab(newRewriteFunctionTab);
                            break;
                    }
                }
            }
        } // treeViewAdvProject_MouseDoubleClick
    }
}

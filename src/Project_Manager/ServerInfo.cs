/******************
  ServerInfo.cs
  
  Contains the connection functions to couchDB
*******************/

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using WDK.API;

namespace Kanapes.Project_Manager
{
    /// <summary>
    /// Describes one server connection (address, port, credentials) and wraps a CouchDb client
    /// created on demand. Each public operation connects if needed, forwards to the client, and
    /// turns an exception into log lines plus a fallback of false, null or String.Empty.
    /// Serialization goes through ISerializable, so only the four properties are written, with the
    /// password encrypted.
    /// </summary>
    [Serializable]
    public class ServerInfo : ISerializable
    {
        /// <summary>
        /// Created on first use by Connect and reused by every later call until Disconnect clears
        /// it.
        /// </summary>
        [NonSerialized]
        CouchDb _dbConnection;

        /// <summary>
        /// Every catch block writes to this form, so it must be set before an operation can fail.
        /// The deserialization constructor does not assign it, so it stays null until the caller
        /// sets it.
        /// </summary>
        [NonSerialized]
        public FormMain _formMain;

        public string Address { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Starts with an empty address and empty credentials, and port 5984, the standard CouchDB
        /// HTTP port. Nothing connects until an operation runs.
        /// </summary>
        public ServerInfo(FormMain formMain)
        {
            _formMain = formMain;
            Address = String.Empty;
            Port = 5984;
            UserName = String.Empty;
            Password = String.Empty;
        }

        /// <summary>
        /// Builds the client from the property values at this moment. Because an existing client is
        /// kept, changes to Address, Port, UserName or Password made later have no effect until
        /// Disconnect is called.
        /// </summary>
        public void Connect()
        {
            if (_dbConnection == null)
            {
                _dbConnection = new CouchDb(this.Address, this.Port, this.UserName, this.Password);
            }
        }
        
        /// <summary>
        /// Only drops the reference, so the next operation's Connect rebuilds the client from the
        /// current properties.
        /// </summary>
        public void Disconnect()
        {
            if (_dbConnection != null)
            {
                _dbConnection = null;
            }
        }

        /// <summary>
        /// Like the operations below, an error is reported twice: a line on the form, and an
        /// ErrorLog entry that includes a context name when the response was invalid. Returns false
        /// on error, so a failed check reads the same as a missing database.
        /// </summary>
        public bool DatabaseExists(string dbName)
        {
            // Connect is called before the try, so an exception while building the client is not
            // caught by the handlers below.
            this.Connect();
            try
            {
                return _dbConnection.databaseExists(dbName);
            }
            catch (InvalidServerResponseException ex)
            {
                // An invalid server response is reported to the user as a credentials problem,
                // whatever its actual cause.
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DatabaseExists", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
            
            return false;
        }

        /// <summary>
        /// Returns the library's result, or false when it throws. The error message includes the
        /// database name and server address, to show which create failed.
        /// </summary>
        public bool CreateDatabase(string dbName)
        {
            this.Connect();
            try
            {
                return _dbConnection.createDatabase(dbName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.CreateDatabase", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("Error creating new Database: " + dbName + " on Server: " + this.Address + ". " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns false on any exception, the same value as an unsuccessful delete reported by the
        /// library.
        /// </summary>
        public bool DeleteDatabase(string dbName)
        {
            this.Connect();
            try
            {
                return _dbConnection.deleteDatabase(dbName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteDatabase", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns null, not an empty list, when the call fails, so callers must check for null
        /// before enumerating.
        /// </summary>
        public List<string> GetDatabases()
        {
            this.Connect();
            try
            {
                return _dbConnection.getDatabases();
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDatabases", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }
        
        /// <summary>
        /// False covers both a missing document and a failed request.
        /// </summary>
        public bool DocumentExists(string dbName, string documentID)
        {
            this.Connect();
            try
            {
                return _dbConnection.documentExists(dbName, documentID);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DocumentExists", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
            
            return false;
        }

        /// <summary>
        /// Hands the content string to the library unchanged. Returns null when creation fails, and
        /// otherwise the library's DocumentInfo.
        /// </summary>
        public DocumentInfo CreateDocument(string dbName, string content)
        {
            this.Connect();
            try
            {
                return _dbConnection.createDocument(dbName, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.CreateDocument", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Saves the document using the specified Database Name, Document ID and Json Content.
        /// </summary>
        public DocumentInfo UpdateDocument(string dbName, string documentID, string content)
        {
            // Returns null on failure; the log line is the only sign of what went wrong.
            this.Connect();
            try
            {
                return _dbConnection.updateDocument(dbName, documentID, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.UpdateDocument", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Deletes a Document.
        /// </summary>
        public bool DeleteDocument(string dbName, string documentID)
        {
            // The result is false on any exception, as well as when the library itself reports
            // failure.
            this.Connect();
            try
            {
                return _dbConnection.deleteDocument(dbName, documentID);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteDocument", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Passes the source and target IDs straight through. Returns null on failure, and
        /// otherwise the library's DocumentInfo for the copy.
        /// </summary>
        public DocumentInfo CopyDocument(string dbName, string documentID, string newDocumentID)
        {
            this.Connect();
            try
            {
                return _dbConnection.copyDocument(dbName, documentID, newDocumentID);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.CopyDocument", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Fetches the info for every document in one call; returns null on failure.
        /// </summary>
        public List<DocumentInfo> GetDocuments(string dbName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getAllDocuments(dbName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDocuments", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// This overload forwards startKey and limit unchanged to getAllDocuments; it returns null
        /// on failure, like the full version.
        /// </summary>
        public List<DocumentInfo> GetDocuments(string dbName, string startKey, long limit)
        {
            this.Connect();
            try
            {
                return _dbConnection.getAllDocuments(dbName, startKey, limit);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDocuments", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns the document as raw JSON text, or String.Empty on failure. By value alone, that
        /// cannot be told apart from an empty response.
        /// </summary>
        public string GetDocumentAsJson(string dbName, string docID)
        {
            this.Connect();
            try
            {
                return _dbConnection.getDocumentAsJson(dbName, docID);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDocumentAsJson", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns null on failure, and otherwise the library's list of info for the named
        /// attachment.
        /// </summary>
        public List<InlineAttachmentInfo> GetInlineAttachmentInfo(string dbName, string docID, string attachmentName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getInlineAttachmentInfo(dbName, docID, attachmentName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDocumentAsJson", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns the library's ServerResponse for the attachment, or null when the call throws.
        /// </summary>
        public ServerResponse GetInlineAttachment(string dbName, string docID, string attachmentName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getInlineAttachment(dbName, docID, attachmentName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDocumentAsJson", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// This method returns nothing, so the only sign of a failed upload is the log line. The
        /// byte array is handed to the library as given.
        /// </summary>
        public void SetInlineAttachment(string dbName, string docID, string attachmentName, string attachmentContentType, byte[] attachmentData)
        {
            this.Connect();
            try
            {
                _dbConnection.setInlineAttachment(dbName, docID, attachmentName, attachmentContentType, attachmentData);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Errors are only logged; nothing tells the caller whether the attachment was removed.
        /// </summary>
        public void DeleteInlineAttachment(string dbName, string docId, string attachmentName)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteInlineAttachment(dbName, docId, attachmentName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as GetDocuments, but lists design documents; returns null on failure.
        /// </summary>
        public List<DocumentInfo> GetDesignDocuments(string dbName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getAllDesignDocuments(dbName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetDesignDocuments", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// The design document name is passed unchanged here. GetListResult and
        /// GetViewResultAsJSON, by contrast, strip "_design/" from it first.
        /// </summary>
        public bool ExistsShowFunction(string dbName, string designDocument, string showFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.existsShowFunction(dbName, designDocument, showFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.ExistsShowFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the show function's source text, or String.Empty on failure.
        /// </summary>
        public string GetShowFunction(string dbName, string designDocument, string showFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getShowFunction(dbName, designDocument, showFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetShowFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Writes the content as the named show function of the design document; failures are only
        /// logged.
        /// </summary>
        public void SetShowFunction(string dbName, string designDocument, string showFunctionName, string content)
        {
            this.Connect();
            try
            {
                _dbConnection.setShowFunction(dbName, designDocument, showFunctionName, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetShowFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Failures are only logged, so the caller cannot tell whether the function was removed.
        /// </summary>
        public void DeleteShowFunction(string dbName, string designDocument, string showFunctionName)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteShowFunction(dbName, designDocument, showFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteShowFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Returns false on failure, the same value as a missing list function.
        /// </summary>
        public bool ExistsListFunction(string dbName, string designDocument, string listFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.existsListFunction(dbName, designDocument, listFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.ExistsListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the list function's source text, or String.Empty on failure.
        /// </summary>
        public string GetListFunction(string dbName, string designDocument, string listFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getListFunction(dbName, designDocument, listFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Writes the content as the named list function; errors are only logged.
        /// </summary>
        public void SetListFunction(string dbName, string designDocument, string listFunctionName, string content)
        {
            this.Connect();
            try
            {
                _dbConnection.setListFunction(dbName, designDocument, listFunctionName, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Failures are only logged, so the caller cannot tell whether the function was removed.
        /// </summary>
        public void DeleteListFunction(string dbName, string designDocument, string listFunctionName)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteListFunction(dbName, designDocument, listFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteListFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
            
        }

        /// <summary>
        /// Runs a list function over a view with the given query parameters. This is the one
        /// operation with a single catch, so an invalid server response gets the generic message
        /// rather than the credentials hint, and the result is null.
        /// </summary>
        public ServerResponse GetListResult(string dbName, string designDocument, string listFunctionName, string viewFunctionName, List<KeyValuePair<string, string>> parameters)
        {
            this.Connect();
            try
            {
                // Replace removes every "_design/" in the name, so both "_design/app" and "app"
                // reach the library as "app".
                return _dbConnection.getDesignList(dbName, designDocument.Replace("_design/", ""), listFunctionName, viewFunctionName, parameters);
            }
            catch (Exception e)
            {
                _formMain.LogAppend("An Error Occured: " + e.Message);
                ErrorLog.Append(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns false on failure, the same value as a missing view.
        /// </summary>
        public bool ExistsViewFunction(string dbName, string designDocument, string viewFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.existsViewFunction(dbName, designDocument, viewFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.ExistsViewFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// The map and reduce sources are both passed through as given, in one call.
        /// </summary>
        public void SetViewFunction(string dbName, string designDocument, string viewFunctionName, string mapContent, string reduceContent)
        {
            this.Connect();
            try
            {
                _dbConnection.setViewFunction(dbName, designDocument, viewFunctionName, mapContent, reduceContent);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetViewFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Failures are only logged, so the caller cannot tell whether the view was removed.
        /// </summary>
        public void DeleteViewFunction(string dbName, string designDocument, string viewFunctionName)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteViewFunction(dbName, designDocument, viewFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteViewFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Returns the view's map source, or String.Empty on failure. GetReduceFunction below does
        /// the same for the reduce source.
        /// </summary>
        public string GetMapFunction(string dbName, string designDocument, string viewFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getMapFunction(dbName, designDocument, viewFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetMapFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }
        
        public string GetReduceFunction(string dbName, string designDocument, string viewFunctionName)
        {
            this.Connect();
            try
            {
                return _dbConnection.getReduceFunction(dbName, designDocument, viewFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetReduceFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Queries the view and returns its result as raw JSON text, or String.Empty on failure.
        /// </summary>
        public string GetViewResultAsJSON(string dbName, string designDocument, string viewFunctionName)
        {
            this.Connect();
            try
            {
                // Same prefix removal as GetListResult: "_design/app" becomes "app".
                return _dbConnection.getDesignViewAsJson(dbName, designDocument.Replace("_design/", ""), viewFunctionName);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetViewResultAsJSON", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Takes no function name, because the validate function is addressed by the design
        /// document alone.
        /// </summary>
        public bool ExistsValidateFunction(string dbName, string designDocument)
        {
            this.Connect();
            try
            {
                return _dbConnection.existsValidateFunction(dbName, designDocument);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.ExistsValidateFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the validate function's source, or String.Empty on failure.
        /// </summary>
        public string GetValidateFunction(string dbName, string designDocument)
        {
            this.Connect();
            try
            {
                return _dbConnection.getValidateFunction(dbName, designDocument);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetValidateFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Writes the content as the design document's validate function; errors are only logged.
        /// </summary>
        public void SetValidateFunction(string dbName, string designDocument, string content)
        {
            this.Connect();
            try
            {
                _dbConnection.setValidateFunction(dbName, designDocument, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetValidateFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        public void DeleteValidateFunction(string dbName, string designDocument)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteValidateFunction(dbName, designDocument);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteValidateFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Rewrite functions are addressed by an integer number rather than a name, and the number
        /// is passed unchanged. Returns String.Empty on failure.
        /// </summary>
        public string GetRewriteFunction(string dbName, string designDocument, int rewriteFunctionNumber)
        {
            this.Connect();
            try
            {
                return _dbConnection.getRewriteFunction(dbName, designDocument, rewriteFunctionNumber);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.GetRewriteFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }

            return String.Empty;
        }

        /// <summary>
        /// Writes the content at the given rewrite number; errors are only logged.
        /// </summary>
        public void SetRewriteFunction(string dbName, string designDocument, int rewriteFunctionNumber, string content)
        {
            this.Connect();
            try
            {
                _dbConnection.setRewriteFunction(dbName, designDocument, rewriteFunctionNumber, content);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.SetRewriteFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }

        /// <summary>
        /// Failures are only logged, so the caller cannot tell whether the rewrite entry was
        /// removed.
        /// </summary>
        public void DeleteRewriteFunction(string dbName, string designDocument, int rewriteFunctionNumber)
        {
            this.Connect();
            try
            {
                _dbConnection.deleteRewriteFunction(dbName, designDocument, rewriteFunctionNumber);
            }
            catch (InvalidServerResponseException ex)
            {
                _formMain.LogAppend("Invalid Server Response! Please check your Username and Password!");
                ErrorLog.Append("Kanapes.Project_Manager.DeleteRewriteFunction", ex);
            }
            catch (Exception ex)
            {
                _formMain.LogAppend("An Error Occured: " + ex.Message);
                ErrorLog.Append(ex.Message);
            }
        }
        
        /// <summary>
        /// The deserialization constructor reads the four keys GetObjectData writes. The client and
        /// the form reference are left null, so the form must be assigned before any operation can
        /// log.
        /// </summary>
        public ServerInfo(SerializationInfo info, StreamingContext ctxt)
        {
            Address = (string)info.GetValue("Address", typeof(string));
            Port = (int)info.GetValue("Port", typeof(int));
            UserName = (string)info.GetValue("UserName", typeof(string));
            // A stored value that cannot be decrypted is kept exactly as stored; see
            // UnprotectPassword.
            Password = UnprotectPassword((string)info.GetValue("Password", typeof(string)));
        }

        /// <summary>
        /// The password is stored encrypted for the current user, alongside the other fields,
        /// under these exact keys.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("Address", Address);
            info.AddValue("Port", Port);
            info.AddValue("UserName", UserName);
            // Only the serialized value is encrypted; the Password property itself stays plain
            // text in memory.
            info.AddValue("Password", ProtectPassword(Password));
        }

        /// <summary>
        /// Encrypts with Windows DPAPI under the current user's scope, then Base64-encodes the
        /// bytes so they can be stored as a string. Null or empty passwords are stored as they are.
        /// Example: "secret" becomes 6 UTF-8 bytes, then an encrypted blob, then a Base64 string.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return password;
            }
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Reverses ProtectPassword: Base64 decode, decrypt for the current user, then UTF-8
        /// decode. Any exception, such as text that is not Base64 or a blob encrypted by another
        /// Windows user, returns the stored string unchanged. So a plain-text password loads as
        /// itself, and one that cannot be decrypted loads as its Base64 text.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                // A project file written before passwords were encrypted holds the plain text.
                return stored;
            }
        }
    }
}

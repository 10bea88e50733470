// Stand-in for the program maker's CouchDB client library (namespace WDK.API): the calls the
// program makes, as requests against CouchDB's HTTP API. Design documents are named with their
// "_design/" prefix, except for getDesignViewAsJson and getDesignList, which take the bare name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WDK.API
{
    public class CouchDb
    {
        private readonly string _baseUrl;
        private readonly string _authorization;

        public CouchDb(string address, int port, string userName, string password)
        {
            _baseUrl = "http://" + address + ":" + port + "/";
            if (!string.IsNullOrEmpty(userName))
            {
                _authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
            }
        }

        #region Databases

        public bool databaseExists(string db)
        {
            return Exists(Escape(db));
        }

        public bool createDatabase(string db)
        {
            Send("PUT", Escape(db));
            return true;
        }

        public bool deleteDatabase(string db)
        {
            Send("DELETE", Escape(db));
            return true;
        }

        public List<string> getDatabases()
        {
            return JArray.Parse(Send("GET", "_all_dbs").ContentString).Select(name => (string)name).ToList();
        }

        #endregion

        #region Documents

        public bool documentExists(string db, string id)
        {
            return Exists(DocumentPath(db, id));
        }

        public DocumentInfo createDocument(string db, string json)
        {
            return ToDocumentInfo(SendJson("POST", Escape(db), json));
        }

        /// <summary>Stores the JSON as document id over its current revision, whatever _id and _rev the JSON carries.</summary>
        public DocumentInfo updateDocument(string db, string id, string json)
        {
            JObject document = JObject.Parse(json);
            document["_id"] = id;
            document.Remove("_rev");
            string revision = GetRevision(db, id);
            if (revision != null)
            {
                document["_rev"] = revision;
            }
            return ToDocumentInfo(SendJson("PUT", DocumentPath(db, id), document.ToString(Formatting.None)));
        }

        public bool deleteDocument(string db, string id)
        {
            Send("DELETE", DocumentPath(db, id) + "?rev=" + Escape(GetRevision(db, id)));
            return true;
        }

        public DocumentInfo copyDocument(string db, string id, string newId)
        {
            DocumentInfo copy = ToDocumentInfo(Send("COPY", DocumentPath(db, id), null, null, newId));
            copy.Id = newId;
            return copy;
        }

        public List<DocumentInfo> getAllDocuments(string db)
        {
            return AllDocuments(db, "");
        }

        public List<DocumentInfo> getAllDocuments(string db, string startKey, long limit)
        {
            string query = "?limit=" + limit;
            if (!string.IsNullOrEmpty(startKey))
            {
                query += "&startkey=" + Escape(JsonConvert.SerializeObject(startKey));
            }
            return AllDocuments(db, query);
        }

        public List<DocumentInfo> getAllDesignDocuments(string db)
        {
            return AllDocuments(db, "?startkey=" + Escape("\"_design/\"") + "&endkey=" + Escape("\"_design0\""));
        }

        public string getDocumentAsJson(string db, string id)
        {
            return Send("GET", DocumentPath(db, id)).ContentString;
        }

        #endregion

        #region Attachments

        /// <summary>The document's attachments, or only the named one when a name is given.</summary>
        public List<InlineAttachmentInfo> getInlineAttachmentInfo(string db, string id, string name)
        {
            JObject attachments = (JObject)GetDocument(db, id)["_attachments"] ?? new JObject();
            return attachments.Properties()
                .Where(attachment => string.IsNullOrEmpty(name) || attachment.Name == name)
                .Select(attachment => new InlineAttachmentInfo
                {
                    Name = attachment.Name,
                    ContentType = (string)attachment.Value["content_type"],
                    Length = (long?)attachment.Value["length"] ?? 0
                }).ToList();
        }

        public ServerResponse getInlineAttachment(string db, string id, string name)
        {
            return Send("GET", DocumentPath(db, id) + "/" + Escape(name));
        }

        public void setInlineAttachment(string db, string id, string name, string contentType, byte[] data)
        {
            Send("PUT", DocumentPath(db, id) + "/" + Escape(name) + "?rev=" + Escape(GetRevision(db, id)), data, contentType);
        }

        public void deleteInlineAttachment(string db, string id, string name)
        {
            Send("DELETE", DocumentPath(db, id) + "/" + Escape(name) + "?rev=" + Escape(GetRevision(db, id)));
        }

        #endregion

        #region Design document functions

        public bool existsShowFunction(string db, string designDocument, string name)
        {
            return GetDesignMember(db, designDocument, "shows", name) != null;
        }

        public string getShowFunction(string db, string designDocument, string name)
        {
            return (string)GetDesignMember(db, designDocument, "shows", name);
        }

        public void setShowFunction(string db, string designDocument, string name, string content)
        {
            SetDesignMember(db, designDocument, "shows", name, content);
        }

        public void deleteShowFunction(string db, string designDocument, string name)
        {
            SetDesignMember(db, designDocument, "shows", name, null);
        }

        public bool existsListFunction(string db, string designDocument, string name)
        {
            return GetDesignMember(db, designDocument, "lists", name) != null;
        }

        public string getListFunction(string db, string designDocument, string name)
        {
            return (string)GetDesignMember(db, designDocument, "lists", name);
        }

        public void setListFunction(string db, string designDocument, string name, string content)
        {
            SetDesignMember(db, designDocument, "lists", name, content);
        }

        public void deleteListFunction(string db, string designDocument, string name)
        {
            SetDesignMember(db, designDocument, "lists", name, null);
        }

        public bool existsViewFunction(string db, string designDocument, string name)
        {
            return GetDesignMember(db, designDocument, "views", name) != null;
        }

        public string getMapFunction(string db, string designDocument, string name)
        {
            return (string)GetDesignMember(db, designDocument, "views", name)?["map"] ?? "";
        }

        public string getReduceFunction(string db, string designDocument, string name)
        {
            return (string)GetDesignMember(db, designDocument, "views", name)?["reduce"] ?? "";
        }

        /// <summary>An empty reduce function stores the view with its map function alone.</summary>
        public void setViewFunction(string db, string designDocument, string name, string map, string reduce)
        {
            JObject view = new JObject { ["map"] = map };
            if (!string.IsNullOrWhiteSpace(reduce))
            {
                view["reduce"] = reduce;
            }
            SetDesignMember(db, designDocument, "views", name, view);
        }

        public void deleteViewFunction(string db, string designDocument, string name)
        {
            SetDesignMember(db, designDocument, "views", name, null);
        }

        public bool existsValidateFunction(string db, string designDocument)
        {
            return GetDocument(db, designDocument)["validate_doc_update"] != null;
        }

        public string getValidateFunction(string db, string designDocument)
        {
            return (string)GetDocument(db, designDocument)["validate_doc_update"];
        }

        public void setValidateFunction(string db, string designDocument, string content)
        {
            JObject document = GetDocument(db, designDocument);
            document["validate_doc_update"] = content;
            PutDocument(db, designDocument, document);
        }

        public void deleteValidateFunction(string db, string designDocument)
        {
            JObject document = GetDocument(db, designDocument);
            document.Remove("validate_doc_update");
            PutDocument(db, designDocument, document);
        }

        /// <summary>The rule at that index of the rewrites array, as JSON.</summary>
        public string getRewriteFunction(string db, string designDocument, int index)
        {
            return GetDocument(db, designDocument)["rewrites"][index].ToString();
        }

        /// <summary>Replaces the rule at that index; the index one past the last rule appends.</summary>
        public void setRewriteFunction(string db, string designDocument, int index, string content)
        {
            JObject document = GetDocument(db, designDocument);
            JArray rewrites = (JArray)document["rewrites"] ?? new JArray();
            JToken rule = JToken.Parse(content);
            if (index == rewrites.Count)
            {
                rewrites.Add(rule);
            }
            else
            {
                rewrites[index] = rule;
            }
            document["rewrites"] = rewrites;
            PutDocument(db, designDocument, document);
        }

        public void deleteRewriteFunction(string db, string designDocument, int index)
        {
            JObject document = GetDocument(db, designDocument);
            ((JArray)document["rewrites"]).RemoveAt(index);
            PutDocument(db, designDocument, document);
        }

        #endregion

        #region Views and lists

        public string getDesignViewAsJson(string db, string designName, string view)
        {
            return Send("GET", Escape(db) + "/_design/" + Escape(designName) + "/_view/" + Escape(view)).ContentString;
        }

        /// <summary>The list's output with its own content type; the parameters go as query-string pairs.</summary>
        public ServerResponse getDesignList(string db, string designName, string list, string view, List<KeyValuePair<string, string>> parameters)
        {
            string query = parameters == null ? "" : string.Join("&", parameters.Select(pair => Escape(pair.Key) + "=" + Escape(pair.Value)));
            return Send("GET", Escape(db) + "/_design/" + Escape(designName) + "/_list/" + Escape(list) + "/" + Escape(view) + (query.Length > 0 ? "?" + query : ""));
        }

        #endregion

        #region HTTP

        private static string Escape(string value)
        {
            return Uri.EscapeDataString(value);
        }

        private static string DocumentPath(string db, string id)
        {
            if (id.StartsWith("_design/"))
            {
                return Escape(db) + "/_design/" + Escape(id.Substring("_design/".Length));
            }
            return Escape(db) + "/" + Escape(id);
        }

        private static DocumentInfo ToDocumentInfo(ServerResponse response)
        {
            JObject answer = JObject.Parse(response.ContentString);
            return new DocumentInfo { Id = (string)answer["id"], Revision = (string)answer["rev"] };
        }

        private List<DocumentInfo> AllDocuments(string db, string query)
        {
            JObject answer = JObject.Parse(Send("GET", Escape(db) + "/_all_docs" + query).ContentString);
            return answer["rows"].Select(row => new DocumentInfo { Id = (string)row["id"], Revision = (string)row["value"]["rev"] }).ToList();
        }

        private JObject GetDocument(string db, string id)
        {
            return JObject.Parse(getDocumentAsJson(db, id));
        }

        private void PutDocument(string db, string id, JObject document)
        {
            SendJson("PUT", DocumentPath(db, id), document.ToString(Formatting.None));
        }

        /// <summary>The revision of the document, or null when there is none.</summary>
        private string GetRevision(string db, string id)
        {
            ServerResponse response = Send("GET", DocumentPath(db, id), null, null, null, true);
            return response.StatusCode == 404 ? null : (string)JObject.Parse(response.ContentString)["_rev"];
        }

        private JToken GetDesignMember(string db, string designDocument, string section, string name)
        {
            return GetDocument(db, designDocument)[section]?[name];
        }

        /// <summary>Sets a member of a section (shows, lists, views); a null value removes it.</summary>
        private void SetDesignMember(string db, string designDocument, string section, string name, JToken value)
        {
            JObject document = GetDocument(db, designDocument);
            JObject members = (JObject)document[section] ?? new JObject();
            if (value == null)
            {
                members.Remove(name);
            }
            else
            {
                members[name] = value;
            }
            document[section] = members;
            PutDocument(db, designDocument, document);
        }

        private bool Exists(string path)
        {
            return Send("HEAD", path, null, null, null, true).StatusCode != 404;
        }

        private ServerResponse SendJson(string method, string path, string json)
        {
            return Send(method, path, Encoding.UTF8.GetBytes(json), "application/json");
        }

        /// <summary>
        /// Sends one request. 401 throws InvalidServerResponseException, 404 is returned as it
        /// is when allowNotFound is set, and any other failure throws with the server's reason.
        /// </summary>
        private ServerResponse Send(string method, string path, byte[] body = null, string contentType = null, string destination = null, bool allowNotFound = false)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_baseUrl + path);
            request.Method = method;
            request.Accept = "application/json, */*";
            if (_authorization != null)
            {
                request.Headers[HttpRequestHeader.Authorization] = _authorization;
            }
            if (destination != null)
            {
                request.Headers["Destination"] = destination;
            }
            if (body != null)
            {
                request.ContentType = contentType;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)ex.Response;
            }

            ServerResponse answer = Read(response);
            int status = answer.StatusCode;
            if (status == 401)
            {
                throw new InvalidServerResponseException(Reason(answer));
            }
            if (status >= 400 && !(status == 404 && allowNotFound))
            {
                throw new Exception(Reason(answer));
            }
            return answer;
        }

        private static ServerResponse Read(HttpWebResponse response)
        {
            using (response)
            using (MemoryStream content = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(content);
                return new ServerResponse { StatusCode = (int)response.StatusCode, ContentType = response.ContentType ?? "", ContentBytes = content.ToArray() };
            }
        }

        private static string Reason(ServerResponse answer)
        {
            try
            {
                JObject error = JObject.Parse(answer.ContentString);
                return (string)error["reason"] ?? (string)error["error"];
            }
            catch (JsonException)
            {
                return answer.StatusCode + " " + answer.ContentString;
            }
        }

        #endregion
    }
}

// Stand-in for the program maker's CouchDB client library (namespace WDK.API): the values it hands
// back, its exception for refused credentials, and its error log beside the executable.
using System;
using System.IO;
using System.Text;

namespace WDK.API
{
    public class DocumentInfo
    {
        public string Id { get; set; }
        public string Revision { get; set; }
    }

    public class InlineAttachmentInfo
    {
        public string Name { get; set; }
        public string ContentType { get; set; }
        public long Length { get; set; }
    }

    /// <summary>The body of an answer with its content type.</summary>
    public class ServerResponse
    {
        public int StatusCode { get; set; }
        public string ContentType { get; set; }
        public byte[] ContentBytes { get; set; }
        public string ContentString => Encoding.UTF8.GetString(ContentBytes);
    }

    /// <summary>Thrown when the server answers 401 or 403.</summary>
    public class InvalidServerResponseException : Exception
    {
        public InvalidServerResponseException(string message) : base(message)
        {
        }
    }

    public static class ErrorLog
    {
        public static readonly string FilePath = AppDomain.CurrentDomain.BaseDirectory + "ErrorLog.txt";

        public static void Append(string message)
        {
            File.AppendAllText(FilePath, DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
        }

        public static void Append(string message, Exception exception)
        {
            Append(message + ": " + exception.Message);
        }
    }
}

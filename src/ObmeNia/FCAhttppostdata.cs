/*
 * Sends a UTF-8 JSON body by HTTP POST with HttpWebRequest and reads the whole response as text.
 * Any exception is swallowed, including network errors and the error status codes that GetResponse
 * throws on. It is logged with the post type and url and turns into an empty return value, so
 * callers cannot tell a failure from an empty reply.
 */
using System.IO;
using System.Net;
using System.Text;

namespace ObmeNia
{
    public static class FCAhttppostdata
    {
        /// <summary>
        /// Posts the JSON text to the url and returns the response text; key goes as the apikey header when it is given.
        /// </summary>
        public static string postData(string url, string post, PostType type, string key)
        {
            string responseText = string.Empty;
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(post);
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.ContentType = "application/json";
                request.Method = "POST";
                // ContentLength is the byte count, not the character count, so non-ASCII text
                // still matches the body sent.
                request.ContentLength = data.Length;
                if (!string.IsNullOrWhiteSpace(key))
                    request.Headers.Add("apikey", key);

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (WebResponse webResponse = request.GetResponse())
                using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
            }
            catch
            {
                LANRERIAMessageLogger.LogMessage("Post Data " + type.ToString(), url, System.Diagnostics.EventLogEntryType.Error);
            }
            return responseText;
        }
    }
}

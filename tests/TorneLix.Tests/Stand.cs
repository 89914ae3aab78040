/*
 * Drives the test server's control endpoints over HTTPS and reads back what it recorded. Term,
 * Approve, Expire and MinCode each serialize a small dictionary to JSON and post it through Post.
 * Received fetches one JSON object and returns the list stored under a given kind. All calls block
 * until the response arrives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace TorneLix.Tests {
    /// <summary>
    /// The test-only calls of the API server's stand-in (stubs/ApiServer): the billing that sets
    /// a term, the phone that approves a sign-in, and what the server received.
    /// </summary>
    internal static class Stand {
        /// <summary>
        /// A null `days` is serialized as JSON null.
        /// </summary>
        internal static void Term(string username, double? days) { Post("/api/test/term", new Dictionary<string, object> { { "username", username }, { "days", days } }); }
        internal static void Approve(string code, string username) { Post("/api/test/browser-login/approve", new Dictionary<string, object> { { "code", code }, { "username", username } }); }
        internal static void Expire(string code) { Post("/api/test/browser-login/expire", new Dictionary<string, object> { { "code", code } }); }
        internal static void MinCode(int code) { Post("/api/test/min-code", new Dictionary<string, object> { { "code", code } }); }

        internal static List<Dictionary<string, object>> Received(string kind) {
            var request = (HttpWebRequest)WebRequest.Create("https://service-host.example/api/test/received");
            using (var response = request.GetResponse()) using (var reader = new StreamReader(response.GetResponseStream())) {
                // MaxJsonLength is raised because JavaScriptSerializer otherwise throws once the
                // text exceeds its default limit.
                var all = (Dictionary<string, object>)new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(reader.ReadToEnd());
                var result = new List<Dictionary<string, object>>();
                // The value under `kind` must be an array of JSON objects. A missing kind throws
                // KeyNotFoundException and a wrong shape throws InvalidCastException.
                foreach (object item in (object[])all[kind]) result.Add((Dictionary<string, object>)item);
                return result;
            }
        }

        private static void Post(string path, object body) {
            var request = (HttpWebRequest)WebRequest.Create("https://service-host.example" + path);
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] bytes = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(body));
            using (var stream = request.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
            // The body is ignored and only the status matters: GetResponse throws WebException on
            // an error status, which fails the calling test.
            using (request.GetResponse()) { }
        }
    }
}

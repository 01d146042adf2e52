// Stand-in for the back end that serves the "welbeza" and "hk" services, which cannot be had.
// Written from what com.zalrafen.Stub sends and decodes: a signed POST to
// /client.ajax?ut=123&service=S&method=M with params[]= form fields, answered by {"res": "<json>"}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend.Server
{
    /// <summary>
    /// Answers each call with data[service][method] of the JSON data file, read again on every
    /// request; a call with parameters reads that entry's member named by the parameters joined
    /// with "|". Writes one line per request to the given writer.
    /// </summary>
    public class BackendServer : IDisposable
    {
        private readonly string _dataFile;
        private readonly string _key;
        private readonly TextWriter _output;
        private readonly HttpListener _listener = new HttpListener();

        public BackendServer(string dataFile, int port, string key, TextWriter output)
        {
            _dataFile = dataFile;
            _key = key;
            _output = output;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Serve);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    _output.WriteLine("error: " + e.Message);
                    Reply(context, 500, new JObject { ["rooterror"] = e.Message });
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string service = request.QueryString["service"];
            string method = request.QueryString["method"];
            var parameters = new List<string>();
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            foreach (string field in body.Split('&'))
            {
                // Stub sends the values URL-encoded.
                if (field.StartsWith("params[]="))
                    parameters.Add(WebUtility.UrlDecode(field.Substring("params[]=".Length)));
            }

            int status;
            JObject reply;
            JToken entry = null;
            if (request.HttpMethod != "POST" || request.Url.AbsolutePath != "/client.ajax")
            {
                status = 404;
                reply = new JObject { ["rooterror"] = "no such page" };
            }
            else if (request.Headers["signature"] != Sign(request.Headers["timestamp"]))
            {
                status = 403;
                reply = new JObject { ["rooterror"] = "bad signature" };
            }
            else if (!TryFind(service, method, parameters, out entry))
            {
                status = 404;
                reply = new JObject { ["rooterror"] = "no data for " + service + "." + method + " " + JsonConvert.SerializeObject(parameters) };
            }
            else
            {
                status = 200;
                reply = new JObject { ["res"] = entry.Type == JTokenType.Null ? null : entry.ToString(Formatting.None) };
            }
            _output.WriteLine(service + "." + method + " " + JsonConvert.SerializeObject(parameters) + " RealData=" + request.Headers["RealData"] + " -> " + status);
            Reply(context, status, reply);
        }

        private bool TryFind(string service, string method, List<string> parameters, out JToken entry)
        {
            var data = JObject.Parse(File.ReadAllText(_dataFile));
            entry = data[service]?[method];
            if (entry != null && parameters.Count > 0)
                entry = entry is JObject ? entry[string.Join("|", parameters)] : null;
            return entry != null;
        }

        private string Sign(string timestamp)
        {
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(_key + timestamp));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        private static void Reply(HttpListenerContext context, int status, JObject reply)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}

/*
 * Drives the welbeza and hk clients against BackendServer instances that run in-process on free
 * loopback ports. These serve a temporary copy of Data; bare listeners from Answer give one fixed
 * reply instead. Client points a new client at an address through SetServer. Every BackendServer
 * writes its request lines into the shared _log, and Requests counts matches there, so a test can
 * tell whether a call reached the server or was answered from the cache. Answer keeps the last
 * request and body so a test can check exactly what the client sent. Dispose closes every server
 * and listener and deletes the data file.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Backend.Server;
using com.zalrafen;
using com.zalrafen.welbeza.impl;
using com.zalrafen.welbeza.meta.health;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The clients against the stand-in back end, started in-process. One class, so that the tests
    /// sharing Stub's static cache never run in parallel.
    /// </summary>
    public class ClientTests : IDisposable
    {
        /// <summary>
        /// A call with parameters is looked up by its parameters joined with "|", so
        /// getCompanyData("2") reads entry "2". A null parameter joins as empty, so
        /// getManageIndex(null, "end") reads "|end". The null under syncInitCameras makes the
        /// server answer 200 with a null res.
        /// </summary>
        private const string Data = @"{
  ""welbeza"": {
    ""getCompanyInfo"": [ { ""orgId"": 1, ""simpleName"": ""One"" }, { ""orgId"": 2, ""simpleName"": ""Two"" } ],
    ""getCompanyData"": { ""1"": { ""beds"": 10 }, ""2"": { ""beds"": 20 } },
    ""getBoilerRealTimeData"": { ""code"": ""0"", ""data"": { ""temperature"": 70.5, ""stop"": true } },
    ""getManageIndex"": { ""start|end"": { ""value1"": ""90"" }, ""|end"": { ""value1"": ""5"" } }
  },
  ""hk"": {
    ""getCameras"": [ { ""cameraUuid"": ""c1"", ""cameraChannelNum"": 1 }, { ""cameraUuid"": ""c2"" } ],
    ""getDefaultUserUUID"": ""user-1"",
    ""getNetZones"": { ""errorCode"": 3, ""data"": [ { ""netZoneName"": ""inner"" } ] },
    ""syncInitCameras"": { ""3"": null }
  }
}";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own temporary file, and
        /// the overwrite at 482 reaches only that test's server.
        /// </summary>
        private readonly string _dataFile = Path.GetTempFileName();
        private readonly StringWriter _log = new StringWriter();
        /// <summary>
        /// Holds both BackendServers and bare HttpListeners (cast at 531), so Dispose closes every
        /// port a test opened.
        /// </summary>
        private readonly List<IDisposable> _servers = new List<IDisposable>();
        /// <summary>
        /// Written by the Answer listener task and read by the test after the client call returns.
        /// </summary>
        private HttpListenerRequest _seen;
        private string _seenBody;

        public ClientTests()
        {
            File.WriteAllText(_dataFile, Data);
        }

        public void Dispose()
        {
            _servers.ForEach(s => s.Dispose());
            File.Delete(_dataFile);
        }

        [Fact]
        public void WelbezaCallsDecodeTheServersData()
        {
            var client = Client<WelbezaManagerImpl>(StartServer("<client-key>"));
            List<Company> companies = client.getCompanyInfo();
            Assert.Equal(new[] { "One", "Two" }, companies.ConvertAll(c => c.simpleName));
            Assert.Equal(20, client.getCompanyData("2")["beds"]);
            Assert.Equal(70.5, client.getBoilerRealTimeData().data.temperature);
            Assert.True(client.getBoilerRealTimeData().data_.stop);
            Assert.Equal("90", client.getManageIndex("start", "end").value1);
            // No "end|start" entry exists, so the server answers 404 and the client is expected to
            // give null.
            Assert.Null(client.getManageIndex("end", "start"));
        }

        [Fact]
        public void HkCallsDecodeAndSyncInitCamerasSendsItsNumber()
        {
            var client = Client<HkManagerImpl>(StartServer("<client-key>"));
            Assert.Equal(new[] { "c1", "c2" }, client.getCameras().ConvertAll(c => c.cameraUuid));
            Assert.Equal("user-1", client.getDefaultUserUUID());
            Assert.Equal(3, client.getNetZones().errorCode);
            Assert.Single(client.getNetZones().data);
            client.syncInitCameras(3);
            // The count shows the int was sent as the string "3" with RealData=True and got a 200.
            Assert.Equal(1, Requests("hk.syncInitCameras [\"3\"] RealData=True -> 200"));
        }

        [Fact]
        public void InvokeByNameGivesWhatTheTypedCallGivesAndNullForAnUnknownName()
        {
            string server = StartServer("<client-key>");
            var welbeza = Client<WelbezaManagerImpl>(server);
            var hk = Client<HkManagerImpl>(server);
            object byName = welbeza.Invoke("getManageIndex", new object[] { "start", "end" });
            // Same, not Equal: the typed call is expected to return the object that the by-name
            // call already cached, not a fresh decode.
            Assert.Same(welbeza.getManageIndex("start", "end"), byName);
            Assert.Equal("user-1", hk.Invoke("getDefaultUserUUID", new object[0]));
            Assert.Null(hk.Invoke("syncInitCameras", new object[] { 3 }));
            Assert.Equal(1, Requests("hk.syncInitCameras [\"3\"]"));
            Assert.Null(welbeza.Invoke("noSuchMethod", new object[0]));
            // A name that differs only in case is expected to find no method.
            Assert.Null(hk.Invoke("getdefaultuseruuid", new object[0]));
        }

        [Fact]
        public void RequestsAreSignedPostsAndAnotherKeyIsRefused()
        {
            // The res member carries JSON encoded as a string, so the reply decodes in two steps.
            var client = Client<WelbezaManagerImpl>(Answer(200, "{\"res\":\"{\\\"value1\\\":\\\"7\\\"}\"}"));
            Assert.Equal("7", client.getManageIndex("2026-01-01", "2026-06-30").value1);
            Assert.Equal("POST", _seen.HttpMethod);
            Assert.Equal("/client.ajax?ut=123&service=welbeza&method=getManageIndex", _seen.Url.PathAndQuery);
            // The body starts and ends with '&', and each argument is its own params[] field.
            Assert.Equal("&params[]=2026-01-01&params[]=2026-06-30&", _seenBody);
            client.getManageIndex("a&b=c+d", "end");
            // The reserved characters '&', '=' and '+' come back intact only if the client
            // URL-encodes each value.
            Assert.Equal(new[] { "a&b=c+d", "end" }, HttpUtility.ParseQueryString(_seenBody).GetValues("params[]"));
            NameValueCollection headers = _seen.Headers;
            // Recomputes the expected signature: lowercase hex MD5 of the key followed by the
            // timestamp header, the same rule as BackendServer.Sign.
            string signature = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("<client-key>" + headers["timestamp"]))).ToLowerInvariant();
            Assert.Equal(signature, headers["signature"]);
            Assert.Equal("True", headers["RealData"]);
            Assert.Equal("Zalrafen VS Stub", _seen.UserAgent);

            // This server's key differs from the client's, so it answers 403 and the client is
            // expected to give null.
            var refused = Client<WelbezaManagerImpl>(StartServer("another-key"));
            Assert.Null(refused.getCompanyInfo());
            Assert.Equal(1, Requests("welbeza.getCompanyInfo [] RealData=True -> 403"));
        }

        [Fact]
        public void CacheAnswersRepeatsUntilCleanedAndKeepsTheOldValueWhenTheServerFails()
        {
            string server = StartServer("<client-key>");
            var client = Client<WelbezaManagerImpl>(server);
            // The second identical call is expected to be answered from the cache, so only one
            // request for "1" is logged.
            client.getCompanyData("1");
            client.getCompanyData("1");
            Assert.Equal(1, Requests("getCompanyData [\"1\"]"));
            client.getCompanyData("2");
            Assert.Equal(1, Requests("getCompanyData [\"2\"]"));
            Stub.CleanCache();
            client.getCompanyData("1");
            // Even with the same address, SetServer is expected to send the next call back to the
            // server. That makes three requests for "1": the first call, the call after
            // CleanCache, and this one.
            client.SetServer(this, "server", server);
            client.getCompanyData("1");
            Assert.Equal(3, Requests("getCompanyData [\"1\"]"));
            Assert.Equal("5", client.getManageIndex(null, "end").value1);
            // "end|" has no entry, so only "|end" answers.
            Assert.Null(client.getManageIndex("end", null));

            // This overload takes the service, method, arguments and return type directly. The
            // sleep of 1100 ms lets the next call go back to the server, as the count of two at
            // 485 shows.
            object first = client.Invoke("welbeza", "getCompanyInfo", new object[0], typeof(List<Company>), 1);
            Thread.Sleep(1100);
            // With "{}" the server finds no entry and answers 404. The first call after that is
            // expected to give null. The next call is expected to give the old cached object
            // without a new request.
            File.WriteAllText(_dataFile, "{}");
            Assert.Null(client.Invoke("welbeza", "getCompanyInfo", new object[0], typeof(List<Company>), 1));
            Assert.Same(first, client.Invoke("welbeza", "getCompanyInfo", new object[0], typeof(List<Company>), 1));
            Assert.Equal(2, Requests("welbeza.getCompanyInfo"));
        }

        [Fact]
        public void ServerAddressComesFromTheLibrarysDllConfig()
        {
            Assert.False(File.Exists("config.properties"));
            Assert.Equal("http://127.0.0.1:9090", new WelbezaManagerImpl().GetServer());
        }

        [Fact]
        public void FailureRepliesGiveNullNeverAThrow()
        {
            // Each reply below is expected to give null rather than throw: a 500 status, a 200
            // whose res decodes to "u", a reply with a rooterror member beside res, and a body
            // that is not JSON.
            var client = Client<HkManagerImpl>(Answer(500, "{\"res\":\"\\\"user-1\\\"\",\"bizerror\":\"\"}"));
            Assert.Null(client.getDefaultUserUUID());
            client.SetServer(this, "server", Answer(200, "{\"res\":\"\\\"u\\\"\"}"));
            Assert.Null(client.getDefaultUserUUID());
            client.SetServer(this, "server", Answer(200, "{\"res\":\"\\\"user-1\\\"\",\"rooterror\":\"\"}"));
            Assert.Null(client.getDefaultUserUUID());
            client.SetServer(this, "server", Answer(200, "not json at all, but long"));
            Assert.Null(client.getDefaultUserUUID());
        }

        private T Client<T>(string server) where T : BaseStub, new()
        {
            var client = new T();
            client.SetServer(this, "server", server);
            return client;
        }

        private string StartServer(string key)
        {
            // The log goes through TextWriter.Synchronized because each server writes from its
            // listener task while the test thread reads it.
            int port = FreePort();
            var server = new BackendServer(_dataFile, port, key, TextWriter.Synchronized(_log));
            _servers.Add(server);
            server.Start();
            return "http://127.0.0.1:" + port;
        }

        /// <summary>A bare listener that gives every request the same reply and keeps the last one.</summary>
        private string Answer(int status, string body)
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            _servers.Add((IDisposable)listener);
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    // Both fields are set before the response is closed, so by the time the
                    // client's call returns they describe that request.
                    _seen = context.Request;
                    _seenBody = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });
            return "http://127.0.0.1:" + port;
        }

        private int Requests(string line)
        {
            // Regex.Escape makes brackets and quotes match literally. The pattern also matches
            // inside longer lines, so "getCompanyData [\"1\"]" counts each "welbeza.getCompanyData
            // [\"1\"] RealData=True -> 200" line.
            return Regex.Matches(_log.ToString(), Regex.Escape(line)).Count;
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port. The probe is stopped so that the server
            // can bind that port next.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}

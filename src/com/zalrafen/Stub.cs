/*
 * Turns a service call into a signed HTTP POST, decodes the JSON reply and caches it per service,
 * method and parameter text. Invoke builds a two-part key with GetRequestKey and checks the static
 * two-level cache. On a miss or an expired entry it calls RequestServer, which takes the address
 * from GetServer, signs the headers in PrepareRequest using GetKey, posts the parameters as a form
 * and unwraps the reply's res field. The static helpers serve the generated model classes with
 * null-tolerant getters that may log warnings, and with property reads and writes by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Utilities.Tools;

namespace com.zalrafen
{
    public abstract class Stub
    {
        /// <summary>
        /// Sent with every request as the RealData header, with the text "True" or "False". Because
        /// it is static, a change affects every stub on every thread.
        /// </summary>
        public static bool RealData = true;
        /// <summary>
        /// Per thread and on by default; turned off during key building, posting and decoding so
        /// null fields touched there are not logged as warnings.
        /// </summary>
        public static ThreadLocal<bool> NeedLog = new ThreadLocal<bool>(() => true);
        /// <summary>
        /// The outer key is "service|name" and the inner key is the joined parameter text. Because
        /// the field is static, its entries are shared by every Stub subclass instance, whatever
        /// server that instance uses.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, CValue>> _cache = new Dictionary<string, Dictionary<string, CValue>>();

        /// <summary>
        /// This text, followed by the request timestamp, is hashed to make the signature header in
        /// PrepareRequest.
        /// </summary>
        public abstract string GetKey();
        /// <summary>
        /// The base address only. RequestServer appends "/client.ajax" and the query, and falls
        /// back to a local address if this method throws.
        /// </summary>
        public abstract string GetServer();
        /// <summary>
        /// Drops the entries of every service. An Invoke that is already running keeps its own
        /// inner dictionary and may still write to it, but that dictionary can no longer be
        /// reached, so the write is lost.
        /// </summary>
        public static void CleanCache()
        {
            lock (_cache)
            {
                _cache.Clear();
            }
        }
        /// <summary>
        /// Returns value unchanged. A warning is logged only when the caller asks for it (needLog),
        /// the value is null and the current thread's NeedLog is on.
        /// </summary>
        public static object GetValue(object value,string field,bool needLog)
        {
            if (needLog && value == null && NeedLog.Value)
                Log.Warning("Stub", "Field " + field + " is null.");
            return value;
        }
        /// <summary>
        /// For a null value this returns an empty array of the element type when the type is an
        /// array, and otherwise an instance made by the parameterless constructor; a null
        /// List&lt;T&gt;, for example, becomes a new empty list. A type without such a constructor,
        /// such as string, throws inside; the error is logged and null is returned.
        /// </summary>
        public static object GetNotNullValue(object value, string field, Type propertyType, bool needLog)
        {
            try
            {
                object v = GetValue(value, field, needLog);
                if (v == null)
                {
                    if (propertyType.IsArray)
                        return Array.CreateInstance(propertyType.GetElementType(), 0);
                    return Activator.CreateInstance(propertyType);
                }
                return v;
            }catch(Exception e)
            {
                Log.Error("Stub", e);
                return null;
            }
        }

        /// <summary>
        /// Reached only through reflection from GetNotNullArray, which needs default(T) for an
        /// element type known only at run time.
        /// </summary>
        public static T GetDefaultGeneric<T>()
        {
            return default(T);
        }

        /// <summary>
        /// For array types, a null or zero-length array is replaced by a one-element array holding
        /// a default element: int[] gives [0], string[] gives [null] and a class element type gets
        /// a new instance. For other types GetElementType is null, so a null value stays null and
        /// any other value comes back as it is.
        /// </summary>
        public static object GetNotNullArray(object value, string field, Type propertyType, bool needLog)
        {
            object v = GetValue(value, field, needLog);
            Type baseType = propertyType.GetElementType();
            if (v == null)
            {
                if (propertyType.IsArray)
                {
                    v = Array.CreateInstance(baseType, 1);
                    try
                    {

                        // string has no parameterless constructor, so these types take default(T)
                        // instead of Activator, and DateTime gets DateTime.MinValue. If building a
                        // class element throws, the error is logged and the slot stays null.
                        if (baseType.IsPrimitive || baseType == typeof(string) || baseType == typeof(DateTime))
                            ((Array)v).SetValue(typeof(Stub).GetRuntimeMethod("GetDefaultGeneric", new Type[0]).MakeGenericMethod(baseType).Invoke(null,null), 0);
                        else
                            ((Array)v).SetValue(Activator.CreateInstance(baseType), 0);
                    }catch(Exception e)
                    {
                        Log.Error("Stub", e);
                    }
                }
            }
            else
            {
                // A non-array value, such as a List, comes back as it is.
                if (v is Array && ((Array)v).Length == 0)
                {
                    // The same filling as the null case above, applied to a zero-length array.
                    v = Array.CreateInstance(baseType, 1);
                    try
                    {

                        if (baseType.IsPrimitive || baseType == typeof(string) || baseType == typeof(DateTime))
                            ((Array)v).SetValue(typeof(Stub).GetRuntimeMethod("GetDefaultGeneric", new Type[0]).MakeGenericMethod(baseType).Invoke(null, null), 0);
                        else
                            ((Array)v).SetValue(Activator.CreateInstance(baseType), 0);
                    }
                    catch (Exception e)
                    {
                        Log.Error("Stub", e);
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Searches the runtime type and then each base type with DeclaredOnly, so the most derived
        /// declaration of the name wins. Public, non-public and static properties all count, but
        /// fields are not found. A missing or write-only property gives null. A null obj or a
        /// throwing getter also gives null, and those two cases log the error.
        /// </summary>
        public static object GetPropertyValue(object obj, string property)
        {
            try
            {
                Type type = obj.GetType();
                PropertyInfo propertyInfo = null;
                for (; type != null; type = type.BaseType)
                {
                    propertyInfo = type.GetProperty(property, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (propertyInfo != null)
                        break;
                }
                if (propertyInfo != null)
                    if (propertyInfo.CanRead)
                        return propertyInfo.GetValue(obj);
            }
            catch (Exception e)
            {
                Log.Error("Stub", e);
            }
            return null;
        }

        /// <summary>
        /// Uses the same lookup as GetPropertyValue. A missing or read-only property is skipped
        /// without a log entry. A value of the wrong type, such as the string "5" for an int
        /// property, makes SetValue throw; the error is logged and the property keeps its old
        /// value.
        /// </summary>
        public static void SetPropertyValue(object obj, string property, object value)
        {
            try
            {
                Type type = obj.GetType();
                PropertyInfo propertyInfo = null;
                for (; type != null; type = type.BaseType)
                {
                    propertyInfo = type.GetProperty(property, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (propertyInfo != null)
                        break;
                }
                if (propertyInfo != null)
                    if (propertyInfo.CanWrite)
                        propertyInfo.SetValue(obj, value);
            }
            catch (Exception e)
            {
                Log.Error("Stub", e);
            }
        }
        /// <summary>
        /// Returns the cached reply for this service, method and parameter text while it is fresh,
        /// and otherwise asks the server. lifeCycle is in seconds: with 60 a reply is reused for a
        /// minute, and with 0 it expires at once, so each later call goes to the server. Null
        /// replies are never stored and a stale entry is never returned. Any exception is logged
        /// and gives null.
        /// </summary>
        public object Invoke(string service,string name,object[] parameters,Type returnType,int lifeCycle,bool logNull=true)
        {
            try
            {
                object result;
                string[] requestKey = GetRequestKey(service, name, parameters);
                Dictionary<string, CValue> funcCache;
                string serviceKey = requestKey[0];
                // The outer dictionary and each inner per-method dictionary are read and written
                // under their own lock; the lock is not held while the server is asked.
                lock (_cache)
                {
                    if (_cache.ContainsKey(serviceKey))
                    {
                        funcCache = _cache[serviceKey];
                    }
                    else
                    {
                        funcCache = new Dictionary<string, CValue>();
                        _cache[serviceKey] = funcCache;
                    }
                }
                string key = requestKey[1];

                bool expired;
                // An entry is stale only when now is strictly after its expiry. The lock is
                // released before the request, so two threads with the same key may both call the
                // server, and the later result is the one kept.
                lock (funcCache)
                    expired = !funcCache.ContainsKey(key) || DateTime.Now.CompareTo(funcCache[key].ExpiredTime) > 0;
                if (expired)
                {
                    HttpStatusCode status;
                    result =RequestServer(service, name, parameters, returnType, out status);
                    if (result != null)
                    {
                        var val = new CValue(result);
                        val.UpdateTime=DateTime.Now;
                        // The expiry counts from the moment the reply arrived, not from the start
                        // of the call.
                        val.ExpiredTime = DateTime.Now.AddSeconds(lifeCycle);
                        lock (funcCache)
                            funcCache[key] = val;
                    }
                    else
                    {
                        // If the server fails and an old value exists, its expiry is set at most 30
                        // seconds from now. For example, with a 300 s lifeCycle it is 30 s; with
                        // 10 s it is 10 s. This limits retries, but this call still returns null.
                        lock (funcCache)
                        {
                            // Only a status other than OK pushes back the retry time. An OK reply
                            // that still decoded to null leaves an expired entry expired, so the
                            // next call asks the server again.
                            if (status != HttpStatusCode.OK && funcCache.ContainsKey(key))
                            {
                                var val = funcCache[key];
                                val.ExpiredTime = DateTime.Now.AddSeconds(Math.Min(30, lifeCycle));
                            }
                        }
                        // A call with a void return type, or with logNull off, logs nothing here.
                        if(logNull&&returnType!=typeof(void))
                            Log.Warning("Stub", "Result of " + service + "." + name + " is null.");
                    }
                }
                else
                {
                    // Only non-null results are ever stored, so a hit yields a non-null value.
                    lock (funcCache)
                        result =funcCache[key].Value ;
                }
                return result;
            }
            catch(Exception e)
            {
                Log.Error("Stub", e);
                return null;
            }
        }
        #region helper

        /// <summary>
        /// Returns {serviceKey, parameterKey}. A null parameter keys as an empty value, as it is
        /// sent. No parameters gives "&lt;null&gt;".
        /// </summary>
        private string[] GetRequestKey(string service, string name, object[] parameters)
        {
            // JsonConvert reads each property of a model parameter, including getters that go
            // through GetValue. The finally block turns the flag back on even when serialization
            // throws.
            NeedLog.Value = false;
            string serviceKey = service + "|" + name;
            string key = "";
            try
            {
                if (parameters == null || parameters.Length == 0)
                    key += "<null>";
                else
                {
                    // For example, service "S", method "m" and parameters ("x", 3) give {"S|m",
                    // "x|3|"}. Primitives and strings are added by their text, so the string "3"
                    // and the number 3 give the same key.
                    foreach (object p in parameters)
                    {
                        if (p == null)
                            key += "|";
                        else if (p.GetType().IsPrimitive || p is string || p is DateTime)
                            key += p + "|";
                        else
                            key += JsonConvert.SerializeObject(p) + "|";
                    }
                }
            }catch(Exception e)
            {
                // If serialization fails, the text built so far is used as the key and the error
                // goes to the debug log.
                Log.Debug("Stub", e);
            }
            finally
            {
                NeedLog.Value = true;
            }
            return new string[] {serviceKey,key};
        }
        /// <summary>
        /// Posts one call and returns the decoded res value, or null. status carries the HTTP code
        /// of a completed reply. A WebException or any other error sets it to NotFound, which
        /// Invoke treats as a failure.
        /// </summary>
        private object RequestServer(string service, string name, object[] parameters,Type returnType,out HttpStatusCode status)
        {
            try
            {
                string rawData = "";
                try
                {
                    string url;
                    try
                    {
                        url = GetServer();
                    }
                    catch
                    {
                        // Reached only when GetServer throws; a warning is logged and a local
                        // address on port 9090 is used.
                        url = "http://127.0.0.1:9090";
                        Log.Warning("Stub", "No server config be found, use local server " + url);
                    }
                    // service and name go into the query string without encoding, so they must not
                    // contain '&', '=' or other reserved characters.
                    url = url + "/client.ajax?ut=123&service=" + service + "&method=" + name;
                    Log.Debug("Stub", "Url:" + url);
                    var webRequest = WebRequest.Create(url) as HttpWebRequest;
                    webRequest.Credentials = CredentialCache.DefaultCredentials;
                    PrepareRequest(webRequest);
                    byte[] Data = null;
                    webRequest.Method = "POST";
                    WebResponse webResponse;
                    // With no parameters the POST body is empty and ContentLength is left unset.
                    if (parameters != null && parameters.Length != 0)
                    {
                        // Values are URL-encoded, so '&', '=' or '+' in a value stays in its field.
                        string postData = "&";
                        NeedLog.Value = false;
                        // Each value becomes one params[] field, in order. For example ("a b", 2)
                        // gives "&params[]=a+b&params[]=2&". Arrays and other objects are sent as
                        // JSON text.
                        foreach (object p in parameters)
                        {
                            if (p == null)
                                postData += "params[]=&";
                            else if (p.GetType().IsPrimitive || p is string || p is DateTime)
                                postData += "params[]=" + WebUtility.UrlEncode(p.ToString()) + "&";
                            else if (p is Array)
                                postData += "params[]=" + WebUtility.UrlEncode(JsonConvert.SerializeObject(p)) + "&";
                            else
                                postData += "params[]=" + WebUtility.UrlEncode(JsonConvert.SerializeObject(p)) + "&";
                        }
                        NeedLog.Value = true;
                        Log.Debug("Stub", "Post Data:" + postData);
                        // ContentLength is the UTF-8 byte count, which is larger than the
                        // character count when the text is not ASCII.
                        Data = Encoding.UTF8.GetBytes(postData);
                        webRequest.ContentLength = Data.Length;
                    }
                    using (var writeStream = webRequest.GetRequestStream())
                    {
                        if (Data != null)
                            writeStream.Write(Data, 0, Data.Length);
                        writeStream.Close();
                        webResponse = webRequest.GetResponse();
                        status = ((HttpWebResponse)webResponse).StatusCode;
                        // HttpWebRequest.GetResponse throws WebException for error codes, and that
                        // is handled below. The else branch therefore sees only other non-error
                        // codes, and rawData stays empty there.
                        if (status == HttpStatusCode.OK)
                        {
                            StreamReader reader = null;
                            using (var responseStream = webResponse.GetResponseStream())
                            {
                                if (responseStream != null)
                                    reader = new StreamReader(responseStream);

                                if (reader != null)
                                {
                                    rawData = reader.ReadToEnd();
                                    reader.Close();
                                }
                            }
                        }
                        else
                        {
                            Log.Debug("Stub", "Request error, error code is " + ((HttpWebResponse) webResponse).StatusCode);
                        }
                    }
                    webResponse.Close();

                }
                catch (WebException ex)
                {
                    // HTTP error replies are also recorded as NotFound; their body is read only
                    // for the log below.
                    status = HttpStatusCode.NotFound;
                    if (ex.Response != null)
                    {
                        var responseStream = ex.Response.GetResponseStream();
                        if (responseStream != null)
                        {
                            var reader = new StreamReader(responseStream);
                            rawData = reader.ReadToEnd();
                            reader.Close();
                        }
                        ex.Response.Close();
                    }

                }

                // Only an OK reply decodes; replies of 18 characters or fewer, or any containing
                // "rooterror", are treated as failures.
                if (status == HttpStatusCode.OK && rawData.Length > 18 && !rawData.Contains("rooterror"))
                {
                    // The body is JSON whose res field is itself JSON text, which is decoded a
                    // second time into returnType. For example, {"res":"[1,2,3,4]"} has 19
                    // characters and becomes int[] {1,2,3,4}. {"res":"[1,2]"} has only 15 and is
                    // treated as a failure.
                    var message = (DroneMessage)JsonConvert.DeserializeObject(rawData, typeof(DroneMessage));
                    if (message?.res != null)
                    {
                        NeedLog.Value = false;
                        return JsonConvert.DeserializeObject(message.res, returnType);
                    }
                    // A reply without res, such as one carrying only bizerror, is logged and gives
                    // null.
                    Log.Debug("Stub","Request error, error is "+rawData);
                    return null;
                }
                Log.Debug("Stub", "Request error, error is " + rawData);
            }
            catch (Exception ex)
            {
                status = HttpStatusCode.NotFound;
                Log.Debug("Stub", ex);
            }
            finally
            {
                // Turns the flag back on however the method leaves, including after the decode in
                // the return above.
                NeedLog.Value = true;
            }
            return null;
        }

        private void PrepareRequest(HttpWebRequest webRequest)
        {
            // Limits GetRequestStream and GetResponse to 60 seconds each before a WebException is
            // raised.
            webRequest.Timeout = 60000; // timeout for the http connection.
            webRequest.UserAgent = "Zalrafen VS Stub";
            webRequest.Headers.Add("RealData", RealData.ToString());
            // Whole milliseconds since the Unix epoch, taken from the UTC clock.
            long timestamp =
                Convert.ToInt64(DateTime.UtcNow.Subtract(DateTime.Parse("1970-1-1")).TotalMilliseconds);
            webRequest.Headers.Add("timestamp", timestamp.ToString());
            // The lowercase hex MD5, 32 characters long, of the key text followed by the
            // timestamp's decimal digits. The same timestamp value goes in the timestamp header.
            string signaturestr = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(GetKey() + timestamp))).Replace("-", string.Empty).ToLower();
            webRequest.Headers.Add("signature", signaturestr);
            webRequest.ContentType = "application/x-www-form-urlencoded";
        }
        #endregion

        /// <summary>
        /// The outer reply shape read by RequestServer; res holds the JSON text of the actual
        /// result.
        /// </summary>
        private  class DroneMessage
        {
            public string res { get; set; }

            public string bizerror { get; set; }
        }
    }
}

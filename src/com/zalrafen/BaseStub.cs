/*
 * Supplies the client key and the server base address that Stub uses to sign and address requests.
 * The address is looked up once and then kept. The first source is ConfigManager, which is given
 * SetServer; the fallback is the appSettings of the assembly's own configuration file. SetServer
 * replaces the kept address and empties the shared response cache, so replies cached from the old
 * server are not served.
 */
using System;
using System.Configuration;
using com.zalrafen;
using Utilities.Tools;

namespace com.zalrafen
{
    public class BaseStub:Stub
    {
        private readonly string _key = "<client-key>";
        private System.Configuration.Configuration _config;
        private string _server;

        public override string GetKey()
        {
            return _key;
        }
        public override string  GetServer()
        {
            // GetAppSetting returns text or string.Empty, never null. After the first call _server
            // therefore stays set, and later calls skip both lookups.
            if (_server == null)
                _server = ConfigManager.GetConfig("server", SetServer);
            if (_server == null)
                _server = GetAppSetting("server");
            return _server;
        }

        public void SetServer(object sender,string key,string value)
        {
            // Any other key is ignored, so neither the address nor the cache changes.
            if (key.Equals("server"))
            {
                _server = value;
                Stub.CleanCache();
            }
        }

        ///获取AppSetting值
        public string GetAppSetting(string configKey)
        {
            if (_config == null)
            {
                // The configuration is opened from the file of the assembly that declares the
                // runtime type, and the result is reused by later lookups.
                var path = GetType().Assembly.Location;
                _config = ConfigurationManager.OpenExeConfiguration(path);
            }
            var item= _config.AppSettings.Settings[configKey];
            var value = item?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            return string.Empty;
        }
    }
}

// Stand-in for the maker's Utilities.Tools library, which cannot be had: only the ConfigManager
// member that the library calls. Settings are the key=value lines of config.properties in the
// current directory; the file is watched, and a kept callback is called when its key changes.
using System;
using System.Collections.Generic;
using System.IO;

namespace Utilities.Tools
{
    public static class ConfigManager
    {
        private const string FileName = "config.properties";
        private static readonly List<KeyValuePair<string, Action<object, string, string>>> _listeners = new List<KeyValuePair<string, Action<object, string, string>>>();
        private static Dictionary<string, string> _values;
        private static FileSystemWatcher _watcher;

        /// <summary>
        /// Gives the value of key, or null when the file or the key is absent, and keeps onChanged
        /// to be called with the new value (null when the key is gone) when the file changes.
        /// </summary>
        public static string GetConfig(string key, Action<object, string, string> onChanged)
        {
            lock (_listeners)
            {
                if (_watcher == null)
                {
                    _values = Read();
                    _watcher = new FileSystemWatcher(Directory.GetCurrentDirectory(), FileName);
                    _watcher.Changed += OnFileChanged;
                    _watcher.Created += OnFileChanged;
                    _watcher.Deleted += OnFileChanged;
                    _watcher.Renamed += OnFileChanged;
                    _watcher.EnableRaisingEvents = true;
                }
                if (onChanged != null)
                    _listeners.Add(new KeyValuePair<string, Action<object, string, string>>(key, onChanged));
                string value;
                return _values.TryGetValue(key, out value) ? value : null;
            }
        }

        private static void OnFileChanged(object sender, FileSystemEventArgs e)
        {
            // The callbacks run outside the lock, each with the new value it was found to have.
            var calls = new List<Action>();
            lock (_listeners)
            {
                var values = Read();
                foreach (var listener in _listeners)
                {
                    string oldValue, newValue;
                    _values.TryGetValue(listener.Key, out oldValue);
                    values.TryGetValue(listener.Key, out newValue);
                    if (oldValue != newValue)
                        calls.Add(() => listener.Value(sender, listener.Key, newValue));
                }
                _values = values;
            }
            calls.ForEach(call => call());
        }

        private static Dictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>();
            try
            {
                foreach (var line in File.ReadAllLines(Path.Combine(Directory.GetCurrentDirectory(), FileName)))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                        values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
            catch (IOException)
            {
                // An absent or unreadable file holds no settings.
            }
            return values;
        }
    }
}

/*
 * Plain record of json, key, syncTime and a long timestamp. The string __ methods return the
 * caller's default only when the property is null, so an empty string is kept. The indexer reads
 * and writes these properties by name through Stub; for example, this["key"] = "a" sets key.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.req
{
public class VDatabaseListMeta {
    public  bool __needLog=true;
    public string json {
                    get;
                    set;
            }public string json__(string defaultValue) {
                if (json == null)return defaultValue; else return json;
            }
        public string key {
                    get;
                    set;
            }public string key__(string defaultValue) {
                if (key == null)return defaultValue; else return key;
            }
        public string syncTime {
                    get;
                    set;
            }public string syncTime__(string defaultValue) {
                if (syncTime == null)return defaultValue; else return syncTime;
            }
        public long timestamp {
                    get;
                    set;
            }public long timestamp__(long defaultValue) {
                return timestamp;
            }
    /// <summary>
    /// A value of the wrong kind, such as this["timestamp"] = "5", makes Stub log the error and
    /// leaves the property unchanged.
    /// </summary>
    public object this[string property]
        {
            get
            {
                return Stub.GetPropertyValue(this, property);
            }
            set
            {
                Stub.SetPropertyValue(this, property, value);
            }
        }

    }

}

/*
 * Model of a single-object reply: code, message and an untyped data value shared by four
 * accessors. data returns the stored value and may warn when it is null. data_ turns null into a
 * plain new object. data_1 returns null for null and the stored value otherwise. data__ swaps null
 * for the caller's default. The indexer reaches these properties by name through Stub.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.req
{
public class WelbezaObjResponse<T> {
    private object _data;
    public  bool __needLog=true;
    public string code {
                    get;
                    set;
            }public string code__(string defaultValue) {
                if (code == null)return defaultValue; else return code;
            }
        public object data {
                    get {
                        // Warns under the bare name "data"; data_ and data_1 use
                        // "WelbezaObjResponse.data".
                        return (object)Stub.GetValue(_data,"data",__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public object data_ {
                    get {
                        // typeof(object) has a parameterless constructor, so a null data becomes a
                        // fresh empty object rather than null, and it is not stored.
                        return Stub.GetNotNullValue(_data,"WelbezaObjResponse.data",typeof(object),__needLog);
                    }
                    set {
                        _data = value as object;
                    }
            }public object data_1 {
                    get {
                        // GetElementType of object is null: a null data gives null, and a non-null
                        // non-array comes back as it is.
                        return Stub.GetNotNullArray(_data,"WelbezaObjResponse.data",typeof(object),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public object data__(object defaultValue) {
                // Reads through data, so a null value may log before the default is returned.
                if (data == null)return defaultValue; else return data;
            }
        public string message {
                    get;
                    set;
            }public string message__(string defaultValue) {
                if (message == null)return defaultValue; else return message;
            }
    /// <summary>
    /// this["data"] = x stores any value, since the property type is object.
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

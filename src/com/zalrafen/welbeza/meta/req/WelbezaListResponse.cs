/*
 * Model of a list reply with code, message and a list data. data, data_ and data_1 share one
 * backing field. data returns it and may warn when it is null. data_ gives a new, unstored empty
 * list in place of null. data_1 returns null for null. data__ returns the caller's default for
 * null. The indexer reads and writes any property by name through Stub.
 */
using System.Collections.Generic;
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.req
{
    
public class WelbezaListResponse<T> {
    private System.Collections.Generic.List<object> _data;
    /// <summary>
    /// A per-instance switch handed to each Stub call below. Setting it to false silences this
    /// object's null warnings, but the thread's NeedLog can still suppress them when it is true.
    /// </summary>
    public  bool __needLog=true;
    public string code {
                    get;
                    set;
            }public string code__(string defaultValue) {
                if (code == null)return defaultValue; else return code;
            }
        /// <summary>
        /// Warns under the bare name "data", while data_ and data_1 use "WelbezaListResponse.data".
        /// </summary>
        public System.Collections.Generic.List<object> data {
                    get {
                        return (System.Collections.Generic.List<object>)Stub.GetValue(_data,"data",__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<object> data_ {
                    get {
                        // Each read of a null field builds a fresh list, so adding to the result
                        // does not change _data.
                        return (System.Collections.Generic.List<object>)Stub.GetNotNullValue(_data,"WelbezaListResponse.data",typeof(System.Collections.Generic.List<object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<object> data_1 {
                    get {
                        // List is not an array: null gives null, and a non-null list comes back
                        // as it is.
                        return (System.Collections.Generic.List<object>)Stub.GetNotNullArray(_data,"WelbezaListResponse.data",typeof(System.Collections.Generic.List<object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<object> data__(System.Collections.Generic.List<object> defaultValue) {
                if (data == null)return defaultValue; else return data;
            }
        public string message {
                    get;
                    set;
            }public string message__(string defaultValue) {
                if (message == null)return defaultValue; else return message;
            }
    /// <summary>
    /// this["data_"] goes through the empty-list accessor, while this["__needLog"] gives null
    /// because __needLog is a field.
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

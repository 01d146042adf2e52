/*
 * Model of a list reply with data, errorCode and errorMessage. All four data accessors share one
 * backing field, so setting any of them replaces it. data warns under the bare name "data" when
 * null. data_ turns null into a new empty list that is not stored. data_1 leaves null as null.
 * data__ substitutes the caller's default. The indexer reaches any property by name through Stub,
 * but not the __needLog field.
 */
using System.Collections.Generic;
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.req
{
    
public class HkClientListResponse<T> {
    private System.Collections.Generic.List<System.Object> _data;
    /// <summary>
    /// A per-instance switch passed to every Stub call in this class. Setting it to false silences
    /// null warnings for this object only.
    /// </summary>
    public  bool __needLog=true;
    public System.Collections.Generic.List<System.Object> data {
                    get {
                        return (System.Collections.Generic.List<System.Object>)Stub.GetValue(_data,"data",__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data_ {
                    get {
                        return (System.Collections.Generic.List<System.Object>)Stub.GetNotNullValue(_data,"HkClientListResponse.data",typeof(System.Collections.Generic.List<System.Object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data_1 {
                    get {
                        // List is not an array: null gives null, and a non-null list comes back
                        // as it is.
                        return (System.Collections.Generic.List<System.Object>)Stub.GetNotNullArray(_data,"HkClientListResponse.data",typeof(System.Collections.Generic.List<System.Object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data__(System.Collections.Generic.List<System.Object> defaultValue) {
                // Reads through data, so a null list may log a warning before the default is
                // returned.
                if (data == null)return defaultValue; else return data;
            }
        public int errorCode {
                    get;
                    set;
            }public int errorCode__(int defaultValue) {
                return errorCode;
            }
        public string errorMessage {
                    get;
                    set;
            }public string errorMessage__(string defaultValue) {
                // Only null is replaced; an empty message comes back as it is.
                if (errorMessage == null)return defaultValue; else return errorMessage;
            }
    /// <summary>
    /// For example, this["errorCode"] returns the boxed int, while this["errorCode"] = "5" is
    /// logged and ignored because the type does not match.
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

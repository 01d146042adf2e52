/*
 * Model of one index record: code and message text, dataSrc, idxCode, idxName, idxFreq, idxValue1,
 * statTime, a long idxDataId, three dimName and dimValue pairs, and a list data. The list works as
 * in the reply models: data may warn when null, data_ replaces null with a new empty list that is
 * not stored, data_1 leaves null as null, and data__ takes the caller's default. The string __
 * methods return their default only for null. The indexer reaches every property by name through
 * Stub.
 */
using System.Collections.Generic;
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
    
public class TravelIndex {
    /// <summary>
    /// The backing field shared by data, data_ and data_1; setting any of them replaces it.
    /// </summary>
    private System.Collections.Generic.List<System.Object> _data;
    /// <summary>
    /// Passed to the data getters' Stub calls. Setting it to false silences this record's null
    /// warnings.
    /// </summary>
    public  bool __needLog=true;
    public string code {
                    get;
                    set;
            }public string code__(string defaultValue) {
                // Only null takes the default; an empty code comes back as it is.
                if (code == null)return defaultValue; else return code;
            }
        public System.Collections.Generic.List<System.Object> data {
                    get {
                        // Warns under the bare name "data", while data_ and data_1 use
                        // "TravelIndex.data".
                        return (System.Collections.Generic.List<System.Object>)Stub.GetValue(_data,"data",__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data_ {
                    get {
                        // Each read of a null field builds a fresh list, so adding to the result
                        // leaves _data null.
                        return (System.Collections.Generic.List<System.Object>)Stub.GetNotNullValue(_data,"TravelIndex.data",typeof(System.Collections.Generic.List<System.Object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data_1 {
                    get {
                        // List is not an array: a null list comes back as null, and a non-null one
                        // comes back as it is.
                        return (System.Collections.Generic.List<System.Object>)Stub.GetNotNullArray(_data,"TravelIndex.data",typeof(System.Collections.Generic.List<System.Object>),__needLog);
                    }
                    set {
                        _data = value;
                    }
            }public System.Collections.Generic.List<System.Object> data__(System.Collections.Generic.List<System.Object> defaultValue) {
                // Reads through data, so a null list may log a warning before the default is
                // returned.
                if (data == null)return defaultValue; else return data;
            }
        public string dataSrc {
                    get;
                    set;
            }public string dataSrc__(string defaultValue) {
                if (dataSrc == null)return defaultValue; else return dataSrc;
            }
        public string dimName1 {
                    get;
                    set;
            }public string dimName1__(string defaultValue) {
                // The dimName and dimValue properties are independent strings, and nothing here
                // keeps a name paired with its value.
                if (dimName1 == null)return defaultValue; else return dimName1;
            }
        public string dimName2 {
                    get;
                    set;
            }public string dimName2__(string defaultValue) {
                if (dimName2 == null)return defaultValue; else return dimName2;
            }
        public string dimName3 {
                    get;
                    set;
            }public string dimName3__(string defaultValue) {
                if (dimName3 == null)return defaultValue; else return dimName3;
            }
        public string dimValue1 {
                    get;
                    set;
            }public string dimValue1__(string defaultValue) {
                // An empty dimValue1 is kept; only null is replaced by defaultValue.
                if (dimValue1 == null)return defaultValue; else return dimValue1;
            }
        public string dimValue2 {
                    get;
                    set;
            }public string dimValue2__(string defaultValue) {
                if (dimValue2 == null)return defaultValue; else return dimValue2;
            }
        public string dimValue3 {
                    get;
                    set;
            }public string dimValue3__(string defaultValue) {
                if (dimValue3 == null)return defaultValue; else return dimValue3;
            }
        public string idxCode {
                    get;
                    set;
            }public string idxCode__(string defaultValue) {
                if (idxCode == null)return defaultValue; else return idxCode;
            }
        /// <summary>
        /// idxDataId is a long, so a record that never had it set reads as 0.
        /// </summary>
        public long idxDataId {
                    get;
                    set;
            }public long idxDataId__(long defaultValue) {
                return idxDataId;
            }
        public string idxFreq {
                    get;
                    set;
            }public string idxFreq__(string defaultValue) {
                if (idxFreq == null)return defaultValue; else return idxFreq;
            }
        public string idxName {
                    get;
                    set;
            }public string idxName__(string defaultValue) {
                if (idxName == null)return defaultValue; else return idxName;
            }
        public string idxValue1 {
                    get;
                    set;
            }public string idxValue1__(string defaultValue) {
                // idxValue1 is held as text, so no numeric conversion happens here.
                if (idxValue1 == null)return defaultValue; else return idxValue1;
            }
        public string message {
                    get;
                    set;
            }public string message__(string defaultValue) {
                if (message == null)return defaultValue; else return message;
            }
        public string statTime {
                    get;
                    set;
            }public string statTime__(string defaultValue) {
                // statTime is plain text with no parsing.
                if (statTime == null)return defaultValue; else return statTime;
            }
    /// <summary>
    /// For example, this["idxDataId"] returns a boxed long, and this["idxDataId"] = "7" is logged
    /// and ignored because the type does not match.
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

/*
 * Data holders carry environment query results. Each has string fields, and two of them also hold
 * a list of untyped data items. ESBIndex is the element type of getESBSuZhouIndex and EnvIndexData
 * the result of getManageIndex in the welbeza client. Each nullable property has a companion
 * method ending in two underscores that returns a given fallback when the value is null. The list
 * sits in one backing field and is read through three getters that pass it to different Stub
 * helpers, each told by the public __needLog flag whether to log. A string indexer reads and
 * writes properties by name through Stub.
 */
using System;
using System.Collections.Generic;
namespace com.zalrafen.welbeza.meta.env {
/// <summary>
/// Holds five description strings, a code, a message and the data list.
/// </summary>
public class ESBIndex
{
    /// <summary>
    /// Shared backing field for data, data_ and data_1, so a value set through any of them is read
    /// back by all three. It starts null.
    /// </summary>
    private System.Collections.Generic.List<object> _data = null;
    public string DESC1 { get; set; }
    /// <summary>
    /// Returns defaultValue only when DESC1 is null; an empty string is not null and is returned as
    /// is. The other two-underscore string methods follow the same rule.
    /// </summary>
    public string DESC1__(string defaultValue)
    {
                if (DESC1== null)return defaultValue;else return DESC1;
    }
    public string DESC2 { get; set; }
    public string DESC2__(string defaultValue)
    {
                if (DESC2== null)return defaultValue;else return DESC2;
    }
    public string DESC3 { get; set; }
    public string DESC3__(string defaultValue)
    {
                if (DESC3== null)return defaultValue;else return DESC3;
    }
    public string DESC4 { get; set; }
    public string DESC4__(string defaultValue)
    {
                if (DESC4== null)return defaultValue;else return DESC4;
    }
    public string DESC5 { get; set; }
    public string DESC5__(string defaultValue)
    {
                if (DESC5== null)return defaultValue;else return DESC5;
    }
    public string code { get; set; }
    public string code__(string defaultValue)
    {
                if (code== null)return defaultValue;else return code;
    }
    public System.Collections.Generic.List<object> data
    {
        get
        {
            // Passes the raw field with the short name "data". data_ and data_1 instead pass the
            // qualified name "ESBIndex.data" and the expected type. What each helper does with a
            // null field is decided inside Stub.
            return (System.Collections.Generic.List<object>)Stub.GetValue(_data, "data", __needLog);
        }
        set
        {
            _data = value;
        }
    }
    public System.Collections.Generic.List<object> data_
    {
        get
        {
            return (System.Collections.Generic.List<object>)Stub.GetNotNullValue(_data, "ESBIndex.data", typeof(System.Collections.Generic.List<object>), __needLog);
        }
        set
        {
            _data = value;
        }
    }
    public System.Collections.Generic.List<object> data_1
    {
        get
        {
            // Takes the same arguments as data_ but routes them to Stub.GetNotNullArray instead of
            // Stub.GetNotNullValue.
            return (System.Collections.Generic.List<object>)Stub.GetNotNullArray(_data, "ESBIndex.data", typeof(System.Collections.Generic.List<object>), __needLog);
        }
        set
        {
            _data = value;
        }
    }
    /// <summary>
    /// Checks the data property, not _data. When the list is set, Stub.GetValue therefore runs
    /// twice, once for the check and once for the return.
    /// </summary>
    public System.Collections.Generic.List<object> data__(System.Collections.Generic.List<object> defaultValue)
    {
                if (data== null)return defaultValue;else return data;
    }
    public string message { get; set; }
    public string message__(string defaultValue)
    {
                if (message== null)return defaultValue;else return message;
    }
    /// <summary>
    /// Gets or sets a member by its name string by passing this instance to Stub.GetPropertyValue
    /// and Stub.SetPropertyValue.
    /// </summary>
    public object this[string property]
    {
        get	{
            return Stub.GetPropertyValue(this, property);
    	}
        set	{
            Stub.SetPropertyValue(this, property, value); 
    	}
    }
    /// <summary>
    /// Read on every call to one of the list getters, not at construction, so setting it to false
    /// affects later reads only. It defaults to true.
    /// </summary>
    public Boolean __needLog = true;
}
}
namespace com.zalrafen.welbeza.meta.env {
/// <summary>
/// Holds four string values with null-fallback accessors and has no list.
/// </summary>
public class EnvIndexData
{
    public string value1 { get; set; }
    public string value1__(string defaultValue)
    {
                if (value1== null)return defaultValue;else return value1;
    }
    public string value2 { get; set; }
    public string value2__(string defaultValue)
    {
                if (value2== null)return defaultValue;else return value2;
    }
    public string value3 { get; set; }
    public string value3__(string defaultValue)
    {
                if (value3== null)return defaultValue;else return value3;
    }
    public string value4 { get; set; }
    public string value4__(string defaultValue)
    {
                if (value4== null)return defaultValue;else return value4;
    }
    public object this[string property]
    {
        get	{
            return Stub.GetPropertyValue(this, property);
    	}
        set	{
            Stub.SetPropertyValue(this, property, value); 
    	}
    }
    public Boolean __needLog = true;
}
}
namespace com.zalrafen.welbeza.meta.env {
/// <summary>
/// Follows the same data-list pattern as ESBIndex, with a code, three description strings and a
/// message. Its getters pass "ManagerIndex.data" as the qualified name.
/// </summary>
public class ManagerIndex
{
    private System.Collections.Generic.List<object> _data = null;
    public string code { get; set; }
    public string code__(string defaultValue)
    {
                if (code== null)return defaultValue;else return code;
    }
    public System.Collections.Generic.List<object> data
    {
        get
        {
            return (System.Collections.Generic.List<object>)Stub.GetValue(_data, "data", __needLog);
        }
        set
        {
            _data = value;
        }
    }
    public System.Collections.Generic.List<object> data_
    {
        get
        {
            return (System.Collections.Generic.List<object>)Stub.GetNotNullValue(_data, "ManagerIndex.data", typeof(System.Collections.Generic.List<object>), __needLog);
        }
        set
        {
            _data = value;
        }
    }
    public System.Collections.Generic.List<object> data_1
    {
        get
        {
            return (System.Collections.Generic.List<object>)Stub.GetNotNullArray(_data, "ManagerIndex.data", typeof(System.Collections.Generic.List<object>), __needLog);
        }
        set
        {
            _data = value;
        }
    }
    public System.Collections.Generic.List<object> data__(System.Collections.Generic.List<object> defaultValue)
    {
                // As in ESBIndex, the check reads through the data getter, so Stub.GetValue runs
                // twice when the list is set.
                if (data== null)return defaultValue;else return data;
    }
    public string desc1 { get; set; }
    public string desc1__(string defaultValue)
    {
                if (desc1== null)return defaultValue;else return desc1;
    }
    public string desc4 { get; set; }
    public string desc4__(string defaultValue)
    {
                if (desc4== null)return defaultValue;else return desc4;
    }
    public string desc6 { get; set; }
    public string desc6__(string defaultValue)
    {
                if (desc6== null)return defaultValue;else return desc6;
    }
    public string message { get; set; }
    public string message__(string defaultValue)
    {
                if (message== null)return defaultValue;else return message;
    }
    public object this[string property]
    {
        get	{
            return Stub.GetPropertyValue(this, property);
    	}
        set	{
            Stub.SetPropertyValue(this, property, value); 
    	}
    }
    /// <summary>
    /// Passed to each of the three Stub list helpers above; a change takes effect on the next read.
    /// </summary>
    public Boolean __needLog = true;
}
}

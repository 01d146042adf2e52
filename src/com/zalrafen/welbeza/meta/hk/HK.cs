/*
 * Describes replies for camera and network zone listings. HkCameras wraps errorCode and
 * errorMessage around an HkCameras_Value page, which carries pageNo, pageSize, total and a list of
 * HkCameras_Data camera records. HkNetZones pairs the same error fields with a zone name, a zone
 * uuid and an untyped data list. Reference payloads live in private fields read through Stub with
 * each instance's __needLog flag, and the plain, underscore and _1 variants of one payload share
 * their field; accessors ending in __ fall back to their argument only on null.
 */
using System.Collections.Generic;

namespace com.zalrafen.welbeza.meta.hk
{
    /// <summary>
    /// A reader goes from HkCameras.data to HkCameras_Value.list to each HkCameras_Data, and each
    /// step is a Stub-routed getter; if data yields null, reading .list from it throws
    /// NullReferenceException, which data__(fallback) avoids by supplying a fallback page.
    /// </summary>
    public class HkCameras
    {
        /// <summary>
        /// Unlike the list-shaped payloads elsewhere, this field holds a single page object of a
        /// separate type, so data_ passes typeof(HkCameras_Value) to Stub.
        /// </summary>
        private HkCameras_Value _data;
        public HkCameras_Value data { get { return (HkCameras_Value)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public HkCameras_Value data_ { get { return (HkCameras_Value)Stub.GetNotNullValue(_data, "HkCameras.data", typeof(HkCameras_Value), __needLog); } set { _data = value; } }
        public HkCameras_Value data__(HkCameras_Value defaultValue) { if(data == null) return defaultValue; return data; }
        public int errorCode { get; set; }
        /// <summary>
        /// An int cannot be null, so the stored value is always returned and defaultValue has no
        /// effect. The same holds for every value-type accessor of this shape below.
        /// </summary>
        public int errorCode__(int defaultValue) { return errorCode; }
        public string errorMessage { get; set; }
        public string errorMessage__(string defaultValue) { if(errorMessage == null) return defaultValue; return errorMessage; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// One camera record: names, uuids and several codes are strings, the channel number, type,
    /// online status, order and smartSupport are ints, and updateTime is a long; each numeric field
    /// reads 0 until assigned.
    /// </summary>
    public class HkCameras_Data
    {
        public int cameraChannelNum { get; set; }
        public int cameraChannelNum__(int defaultValue) { return cameraChannelNum; }
        public string cameraName { get; set; }
        public string cameraName__(string defaultValue) { if(cameraName == null) return defaultValue; return cameraName; }
        public string cameraRtsp { get; set; }
        public string cameraRtsp__(string defaultValue) { if(cameraRtsp == null) return defaultValue; return cameraRtsp; }
        public int cameraType { get; set; }
        public int cameraType__(int defaultValue) { return cameraType; }
        public string cameraUuid { get; set; }
        public string cameraUuid__(string defaultValue) { if(cameraUuid == null) return defaultValue; return cameraUuid; }
        public string encoderUuid { get; set; }
        public string encoderUuid__(string defaultValue) { if(encoderUuid == null) return defaultValue; return encoderUuid; }
        public string keyBoardCode { get; set; }
        public string keyBoardCode__(string defaultValue) { if(keyBoardCode == null) return defaultValue; return keyBoardCode; }
        public int onLineStatus { get; set; }
        public int onLineStatus__(int defaultValue) { return onLineStatus; }
        public int orderNum { get; set; }
        public int orderNum__(int defaultValue) { return orderNum; }
        public string regionUuid { get; set; }
        public string regionUuid__(string defaultValue) { if(regionUuid == null) return defaultValue; return regionUuid; }
        public string resAuths { get; set; }
        public string resAuths__(string defaultValue) { if(resAuths == null) return defaultValue; return resAuths; }
        public int smartSupport { get; set; }
        public int smartSupport__(int defaultValue) { return smartSupport; }
        public string smartType { get; set; }
        public string smartType__(string defaultValue) { if(smartType == null) return defaultValue; return smartType; }
        public string unitUuid { get; set; }
        public string unitUuid__(string defaultValue) { if(unitUuid == null) return defaultValue; return unitUuid; }
        /// <summary>
        /// A long, so it holds values beyond the int range; updateTime__ returns the stored value
        /// regardless of its argument.
        /// </summary>
        public long updateTime { get; set; }
        public long updateTime__(long defaultValue) { return updateTime; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Nothing here derives pageNo, pageSize or total from list or checks them against it; each is
    /// whatever was assigned, or 0 if unset, so list.Count and total can differ.
    /// </summary>
    public class HkCameras_Value
    {
        private List<HkCameras_Data> _list;
        /// <summary>
        /// Passes the name "list" to Stub.GetValue, while list_ and list_1 pass
        /// "HkCameras_Value.list" with the expected list type.
        /// </summary>
        public List<HkCameras_Data> list { get { return (List<HkCameras_Data>)Stub.GetValue(_list, "list", __needLog); } set { _list = value; } }
        public List<HkCameras_Data> list_ { get { return (List<HkCameras_Data>)Stub.GetNotNullValue(_list, "HkCameras_Value.list", typeof(List<HkCameras_Data>), __needLog); } set { _list = value; } }
        public List<HkCameras_Data> list_1 { get { return (List<HkCameras_Data>)Stub.GetNotNullArray(_list, "HkCameras_Value.list", typeof(List<HkCameras_Data>), __needLog); } set { _list = value; } }
        /// <summary>
        /// Null alone selects defaultValue; an empty list that list returns is passed back as it
        /// is.
        /// </summary>
        public List<HkCameras_Data> list__(List<HkCameras_Data> defaultValue) { if(list == null) return defaultValue; return list; }
        public int pageNo { get; set; }
        public int pageNo__(int defaultValue) { return pageNo; }
        public int pageSize { get; set; }
        public int pageSize__(int defaultValue) { return pageSize; }
        public int total { get; set; }
        public int total__(int defaultValue) { return total; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Combines the error fields, a single netZoneName and netZoneUuid, and an untyped data list
    /// whose entries are typed object and need a cast before typed use.
    /// </summary>
    public class HkNetZones
    {
        private List<object> _data;
        /// <summary>
        /// Passes "data" to Stub, while data_ and data_1 pass "HkNetZones.data"; all three read and
        /// write the same _data field.
        /// </summary>
        public List<object> data { get { return (List<object>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public List<object> data_ { get { return (List<object>)Stub.GetNotNullValue(_data, "HkNetZones.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data_1 { get { return (List<object>)Stub.GetNotNullArray(_data, "HkNetZones.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data__(List<object> defaultValue) { if(data == null) return defaultValue; return data; }
        public int errorCode { get; set; }
        public int errorCode__(int defaultValue) { return errorCode; }
        public string errorMessage { get; set; }
        public string errorMessage__(string defaultValue) { if(errorMessage == null) return defaultValue; return errorMessage; }
        public string netZoneName { get; set; }
        public string netZoneName__(string defaultValue) { if(netZoneName == null) return defaultValue; return netZoneName; }
        public string netZoneUuid { get; set; }
        public string netZoneUuid__(string defaultValue) { if(netZoneUuid == null) return defaultValue; return netZoneUuid; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        /// <summary>
        /// Defaults to true; setting it to false on one instance changes only the flag that
        /// instance's getters pass to Stub.
        /// </summary>
        public bool __needLog = true;
    }
}

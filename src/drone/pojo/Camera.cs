/*
 * Holds one camera's data as plain members: name, cameraRtsp, channel number, type, online status
 * and order, several ...Uuid strings, a picture, resAuths, smart fields, and creation and update
 * data. String members have __ methods that fall back to the given value only when the member is
 * null. The int, long and DateTime members return the stored number or date as is. The indexer
 * lets code read or write any member by a name string through Stub. Nothing in this class checks
 * the format of the strings it stores.
 */
using Newtonsoft.Json;
using System;
using System.Dynamic;

namespace drone.pojo
{
  public class Camera
  {

    #region default values
    /// <summary>
    /// Returns the stored channel number; an unset instance gives 0, since an int has no null.
    /// </summary>
    public int cameraChannelNum__(int defaultValue)
    {
      return cameraChannelNum;
    }

    public string cameraName__(string defaultValue)
    {
      if (cameraName == null)
      {
        return defaultValue;
      }
      return cameraName;
    }

    /// <summary>
    /// The string is returned exactly as stored; no format check happens here.
    /// </summary>
    public string cameraRtsp__(string defaultValue)
    {
      if (cameraRtsp == null)
      {
        return defaultValue;
      }
      return cameraRtsp;
    }

    public int cameraType__(int defaultValue)
    {
      return cameraType;
    }

    public string cameraUuid__(string defaultValue)
    {
      if (cameraUuid == null)
      {
        return defaultValue;
      }
      return cameraUuid;
    }

    public string createBy__(string defaultValue)
    {
      if (createBy == null)
      {
        return defaultValue;
      }
      return createBy;
    }

    public long createByUuid__(long defaultValue)
    {
      return createByUuid;
    }

    public DateTime createDate__(DateTime defaultValue)
    {
      return createDate;
    }

    public string encoderUuid__(string defaultValue)
    {
      if (encoderUuid == null)
      {
        return defaultValue;
      }
      return encoderUuid;
    }

    public string keyBoardCode__(string defaultValue)
    {
      if (keyBoardCode == null)
      {
        return defaultValue;
      }
      return keyBoardCode;
    }

    /// <summary>
    /// onLineStatus is a plain int with no range enforced here, so any value that was set is
    /// returned.
    /// </summary>
    public int onLineStatus__(int defaultValue)
    {
      return onLineStatus;
    }

    public int orderNum__(int defaultValue)
    {
      return orderNum;
    }

    public string pic__(string defaultValue)
    {
      if (pic == null)
      {
        return defaultValue;
      }
      return pic;
    }

    public string picUuid__(string defaultValue)
    {
      if (picUuid == null)
      {
        return defaultValue;
      }
      return picUuid;
    }

    public string regionUuid__(string defaultValue)
    {
      if (regionUuid == null)
      {
        return defaultValue;
      }
      return regionUuid;
    }

    /// <summary>
    /// resAuths is a single string; any structure inside it is not parsed here.
    /// </summary>
    public string resAuths__(string defaultValue)
    {
      if (resAuths == null)
      {
        return defaultValue;
      }
      return resAuths;
    }

    public int smartSupport__(int defaultValue)
    {
      return smartSupport;
    }

    public string smartType__(string defaultValue)
    {
      if (smartType == null)
      {
        return defaultValue;
      }
      return smartType;
    }

    public string unitUuid__(string defaultValue)
    {
      if (unitUuid == null)
      {
        return defaultValue;
      }
      return unitUuid;
    }

    public string updateBy__(string defaultValue)
    {
      if (updateBy == null)
      {
        return defaultValue;
      }
      return updateBy;
    }

    public long updateByUuid__(long defaultValue)
    {
      return updateByUuid;
    }

    /// <summary>
    /// Reads updateDate, a DateTime; updateTime__ below reads the separate updateTime string, and
    /// nothing keeps the two in step.
    /// </summary>
    public DateTime updateDate__(DateTime defaultValue)
    {
      return updateDate;
    }

    public string updateTime__(string defaultValue)
    {
      if (updateTime == null)
      {
        return defaultValue;
      }
      return updateTime;
    }
    #endregion

    #region smart indexer
    /// <summary>
    /// Gets or sets a field by its name through com.zalrafen.Stub.
    /// </summary>
    public object this[string property]
    {
      get
      {
        // For int, long and DateTime members the result is boxed, so cast it back to the member's
        // type.
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        // No conversion happens before this call; value is handed to Stub as the object it arrived
        // as.
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public int cameraChannelNum { get; set; }

    public string cameraName { get; set; }

    public string cameraRtsp { get; set; }

    public int cameraType { get; set; }

    public string cameraUuid { get; set; }

    public string createBy { get; set; }

    public long createByUuid { get; set; }

    public DateTime createDate { get; set; }

    public string encoderUuid { get; set; }

    public string keyBoardCode { get; set; }

    public int onLineStatus { get; set; }

    public int orderNum { get; set; }

    public string pic { get; set; }

    public string picUuid { get; set; }

    public string regionUuid { get; set; }

    public string resAuths { get; set; }

    public int smartSupport { get; set; }

    public string smartType { get; set; }

    public string unitUuid { get; set; }

    public string updateBy { get; set; }

    public long updateByUuid { get; set; }

    public DateTime updateDate { get; set; }

    public string updateTime { get; set; }

  }
}

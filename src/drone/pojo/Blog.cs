/*
 * Holds one blog entry's data as a plain object: title, content, picture references, and who
 * created and last updated it and when. Each member has a __ method that takes a fallback. The
 * string members return that fallback when they are null, while the long and DateTime ones return
 * the stored value directly. An indexer reads and writes members by a name string at run time
 * through Stub.
 */
using Newtonsoft.Json;
using System;
using System.Dynamic;

namespace drone.pojo
{
  public class Blog
  {

    #region default values
    /// <summary>
    /// Only null selects the fallback; any non-null string is returned unchanged, whatever its
    /// length.
    /// </summary>
    public string content__(string defaultValue)
    {
      if (content == null)
      {
        return defaultValue;
      }
      return content;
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

    /// <summary>
    /// DateTime is a value type, so this member can't be null; an entry whose date was never set
    /// returns DateTime.MinValue.
    /// </summary>
    public DateTime createDate__(DateTime defaultValue)
    {
      return createDate;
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

    public string title__(string defaultValue)
    {
      if (title == null)
      {
        return defaultValue;
      }
      return title;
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

    public DateTime updateDate__(DateTime defaultValue)
    {
      return updateDate;
    }

    public long uuid__(long defaultValue)
    {
      return uuid;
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
        // The result is typed object, so long and DateTime members come back boxed and the caller
        // must cast them.
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public string content { get; set; }

    public string createBy { get; set; }

    public long createByUuid { get; set; }

    public DateTime createDate { get; set; }

    public string pic { get; set; }

    public string picUuid { get; set; }

    public string title { get; set; }

    public string updateBy { get; set; }

    public long updateByUuid { get; set; }

    public DateTime updateDate { get; set; }

    public long uuid { get; set; }
  }
}

/*
 * Holds a company's settings as plain members: name, description, hlevel, and locale, date
 * pattern, decimal symbol and thousand separator strings. It also has a manager number with
 * separate name and user id strings, and a parent uuid. The __ accessors substitute their argument
 * only for null strings; long members return their stored value. A Stub-backed indexer reads and
 * writes members by name.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace drone.user.pojo
{
  public class Company
  {

    #region default values
    public string companyName__(string defaultValue)
    {
      if (companyName == null)
      {
        return defaultValue;
      }
      return companyName;
    }

    /// <summary>
    /// datePattern is stored as an opaque string; nothing here checks that it forms a valid pattern
    /// before it is returned.
    /// </summary>
    public string datePattern__(string defaultValue)
    {
      if (datePattern == null)
      {
        return defaultValue;
      }
      return datePattern;
    }

    /// <summary>
    /// decimalSymbol and thousandSeparator are separate strings; nothing here stops both from
    /// holding the same character.
    /// </summary>
    public string decimalSymbol__(string defaultValue)
    {
      if (decimalSymbol == null)
      {
        return defaultValue;
      }
      return decimalSymbol;
    }

    public string description__(string defaultValue)
    {
      if (description == null)
      {
        return defaultValue;
      }
      return description;
    }

    public string hlevel__(string defaultValue)
    {
      if (hlevel == null)
      {
        return defaultValue;
      }
      return hlevel;
    }

    public string locale__(string defaultValue)
    {
      if (locale == null)
      {
        return defaultValue;
      }
      return locale;
    }

    /// <summary>
    /// manager, managerName and managerUserId are three independent members; setting one does not
    /// update the others.
    /// </summary>
    public long manager__(long defaultValue)
    {
      return manager;
    }

    public string managerName__(string defaultValue)
    {
      if (managerName == null)
      {
        return defaultValue;
      }
      return managerName;
    }

    public string managerUserId__(string defaultValue)
    {
      if (managerUserId == null)
      {
        return defaultValue;
      }
      return managerUserId;
    }

    /// <summary>
    /// Returns the stored parent uuid; an unset value is 0.
    /// </summary>
    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
    }

    public string thousandSeparator__(string defaultValue)
    {
      if (thousandSeparator == null)
      {
        return defaultValue;
      }
      return thousandSeparator;
    }

    public long uuid__(long defaultValue)
    {
      return uuid;
    }
    #endregion

    #region smart indexer
    /// <summary>
    /// Reads and writes a field by its name as a string, through com.zalrafen.Stub.
    /// </summary>
    public object this[string property]
    {
      get
      {
        // Returns object, so long members arrive boxed.
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public string companyName { get; set; }

    public string datePattern { get; set; }

    public string decimalSymbol { get; set; }

    public string description { get; set; }

    public string hlevel { get; set; }

    public string locale { get; set; }

    public long manager { get; set; }

    public string managerName { get; set; }

    public string managerUserId { get; set; }

    public long parentUuid { get; set; }

    public string thousandSeparator { get; set; }

    /// <summary>
    /// The long uuid starts at 0 when it has not been set.
    /// </summary>
    public long uuid { get; set; }

  }
}

/*
 * Carries a set of values named for querying organisations: hlevel, parentHlevel and parentType
 * strings, parentUuid and uuid numbers, and a manager flag. The string __ accessors return their
 * argument when the member is null. The others return the stored value, so an unset uuid reads 0
 * and manager reads false.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace drone.user.pojo
{
  public class OrganisationQueryObject
  {

    #region default values
    public string hlevel__(string defaultValue)
    {
      if (hlevel == null)
      {
        return defaultValue;
      }
      return hlevel;
    }

    public bool manager__(bool defaultValue)
    {
      return manager;
    }

    public string parentHlevel__(string defaultValue)
    {
      if (parentHlevel == null)
      {
        return defaultValue;
      }
      return parentHlevel;
    }

    public string parentType__(string defaultValue)
    {
      if (parentType == null)
      {
        return defaultValue;
      }
      return parentType;
    }

    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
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
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public string hlevel { get; set; }

    /// <summary>
    /// Here manager is a bool, unlike the long manager in Company and Department, so values can't
    /// be copied between the two directly.
    /// </summary>
    public bool manager { get; set; }

    public string parentHlevel { get; set; }


    public string parentType { get; set; }

    public long parentUuid { get; set; }

    public long uuid { get; set; }

  }
}

/*
 * Holds one department's data: name, description, address, post code, country, phone, picture,
 * access key, hlevel and sno, and a parent uuid. It also has two manager slots, manager and
 * srManager, each stored as a long plus name and user id strings. String accessors ending in __
 * return their argument when the member is null; the long and int ones return the stored number.
 * The indexer forwards member names and values to Stub so members can be read and written by name.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace drone.user.pojo
{
  public class Department
  {

    #region default values
    /// <summary>
    /// accessKey is returned exactly as stored; only a null value is replaced by the argument.
    /// </summary>
    public string accessKey__(string defaultValue)
    {
      if (accessKey == null)
      {
        return defaultValue;
      }
      return accessKey;
    }

    public string address__(string defaultValue)
    {
      if (address == null)
      {
        return defaultValue;
      }
      return address;
    }

    public string country__(string defaultValue)
    {
      if (country == null)
      {
        return defaultValue;
      }
      return country;
    }

    public string departmentName__(string defaultValue)
    {
      if (departmentName == null)
      {
        return defaultValue;
      }
      return departmentName;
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

    /// <summary>
    /// manager and srManager are separate longs, each with its own name and user id strings, and
    /// none of these is kept in step with the others here.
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

    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
    }

    public string pic__(string defaultValue)
    {
      if (pic == null)
      {
        return defaultValue;
      }
      return pic;
    }

    public string postCode__(string defaultValue)
    {
      if (postCode == null)
      {
        return defaultValue;
      }
      return postCode;
    }

    /// <summary>
    /// sno is an int returned as stored, 0 when never set; no ordering among departments is
    /// enforced here.
    /// </summary>
    public int sno__(int defaultValue)
    {
      return sno;
    }

    public long srManager__(long defaultValue)
    {
      return srManager;
    }

    public string srManagerName__(string defaultValue)
    {
      if (srManagerName == null)
      {
        return defaultValue;
      }
      return srManagerName;
    }

    public string srManagerUserId__(string defaultValue)
    {
      if (srManagerUserId == null)
      {
        return defaultValue;
      }
      return srManagerUserId;
    }

    public string telNo__(string defaultValue)
    {
      if (telNo == null)
      {
        return defaultValue;
      }
      return telNo;
    }

    /// <summary>
    /// Returns the stored uuid, which is 0 if it was never assigned.
    /// </summary>
    public long uuid__(long defaultValue)
    {
      return uuid;
    }
    #endregion

    #region smart indexer
    /// <summary>
    /// Gets or sets a field by its name as a string, through com.zalrafen.Stub.
    /// </summary>
    public object this[string property]
    {
      get
      {
        // int and long members are boxed on the way out, so cast them to read them.
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        // The name string chooses the member; this class passes it to Stub unchanged.
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public string accessKey { get; set; }

    public string address { get; set; }

    public string country { get; set; }

    public string departmentName { get; set; }

    public string description { get; set; }

    public string hlevel { get; set; }

    public long manager { get; set; }

    public string managerName { get; set; }

    public string managerUserId { get; set; }

    public long parentUuid { get; set; }

    public string pic { get; set; }

    public string postCode { get; set; }

    public int sno { get; set; }

    public long srManager { get; set; }

    public string srManagerName { get; set; }

    public string srManagerUserId { get; set; }

    public string telNo { get; set; }

    public long uuid { get; set; }
  }
}

/*
 * Holds one permission's data: id, linkId, name, type, tag, version, description, comments, and an
 * applied flag. Every string member has a __ accessor that returns its argument only when the
 * member is null, while applied__ returns the stored bool. Members can be read or written by name
 * through the Stub-backed indexer. Permission has no uuid member, and its id is a string.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace drone.user.pojo
{
  public class Permission
  {

    #region default values
    /// <summary>
    /// Returns the stored flag, which is false for a permission whose applied was never set.
    /// </summary>
    public bool applied__(bool defaultValue)
    {
      return applied;
    }

    public string comments__(string defaultValue)
    {
      if (comments == null)
      {
        return defaultValue;
      }
      return comments;
    }

    public string description__(string defaultValue)
    {
      if (description == null)
      {
        return defaultValue;
      }
      return description;
    }

    public string id__(string defaultValue)
    {
      if (id == null)
      {
        return defaultValue;
      }
      return id;
    }

    public string linkId__(string defaultValue)
    {
      if (linkId == null)
      {
        return defaultValue;
      }
      return linkId;
    }

    public string permissionName__(string defaultValue)
    {
      if (permissionName == null)
      {
        return defaultValue;
      }
      return permissionName;
    }

    public string permissionType__(string defaultValue)
    {
      if (permissionType == null)
      {
        return defaultValue;
      }
      return permissionType;
    }

    public string tag__(string defaultValue)
    {
      if (tag == null)
      {
        return defaultValue;
      }
      return tag;
    }

    /// <summary>
    /// version is kept as a string, so nothing here compares or orders versions numerically.
    /// </summary>
    public string version__(string defaultValue)
    {
      if (version == null)
      {
        return defaultValue;
      }
      return version;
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
        // applied comes back as a boxed bool.
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public bool applied { get; set; }

    public string comments { get; set; }

    public string description { get; set; }

    /// <summary>
    /// id is a string that stays null on an instance created without one, and id__ then yields its
    /// argument.
    /// </summary>
    public string id { get; set; }


    public string linkId { get; set; }

    public string permissionName { get; set; }

    public string permissionType { get; set; }

    public string tag { get; set; }

    public string version { get; set; }
  }
}

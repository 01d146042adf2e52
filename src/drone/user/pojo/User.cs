/*
 * Holds one user's account and profile data, with these members: userId and userName strings, a
 * password, and gender kept as both a string and a genderUuid number. It also has age and
 * birthday, login and retry counters, manager and supervisor flags, parentUuid, parentName and
 * parentType, hlevel, sno, audit fields and a list of roles. The roles list lives in one private
 * field with three getters: roles via Stub.GetValue, roles_ via Stub.GetNotNullValue and roles_1
 * via Stub.GetNotNullArray, each passing __needLog. String and list __ accessors fall back to
 * their argument only on null; the rest return the stored value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace drone.user.pojo
{
  public class User
  {

    #region variables
    private List<Role> _roles;
    #endregion

    #region default values
    /// <summary>
    /// age and birthday are stored separately; nothing here derives one from the other, so they can
    /// disagree.
    /// </summary>
    public int age__(int defaultValue)
    {
      return age;
    }

    public DateTime birthday__(DateTime defaultValue)
    {
      return birthday;
    }

    public bool builtin__(bool defaultValue)
    {
      return builtin;
    }

    public string createBy__(string defaultValue)
    {
      if (createBy == null)
      {
        return defaultValue;
      }
      return createBy;
    }

    public DateTime createDate__(DateTime defaultValue)
    {
      return createDate;
    }

    public string gender__(string defaultValue)
    {
      if (gender == null)
      {
        return defaultValue;
      }
      return gender;
    }

    public long genderUuid__(long defaultValue)
    {
      return genderUuid;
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
    /// loginTimes and retryTimes are plain ints; no code in this class increments or resets them.
    /// </summary>
    public int loginTimes__(int defaultValue)
    {
      return loginTimes;
    }

    public bool manager__(bool defaultValue)
    {
      return manager;
    }

    public string parentName__(string defaultValue)
    {
      if (parentName == null)
      {
        return defaultValue;
      }
      return parentName;
    }

    public string parentType__(string defaultValue)
    {
      if (parentType == null)
      {
        return defaultValue;
      }
      return parentType;
    }

    /// <summary>
    /// parentUuid, parentName and parentType are independent members, and no link between them is
    /// kept here.
    /// </summary>
    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
    }

    public string password__(string defaultValue)
    {
      if (password == null)
      {
        return defaultValue;
      }
      return password;
    }

    public int retryTimes__(int defaultValue)
    {
      return retryTimes;
    }

    /// <summary>
    /// Goes through the roles property, so null is judged on what Stub.GetValue returns.
    /// </summary>
    public List<Role> roles__(List<Role> defaultValue)
    {
      if (roles == null)
      {
        return defaultValue;
      }
      return roles;
    }

    public int sno__(int defaultValue)
    {
      return sno;
    }

    public bool supervisor__(bool defaultValue)
    {
      return supervisor;
    }

    public string updateBy__(string defaultValue)
    {
      if (updateBy == null)
      {
        return defaultValue;
      }
      return updateBy;
    }

    public DateTime updateDate__(DateTime defaultValue)
    {
      return updateDate;
    }

    public string userId__(string defaultValue)
    {
      if (userId == null)
      {
        return defaultValue;
      }
      return userId;
    }

    public string userName__(string defaultValue)
    {
      if (userName == null)
      {
        return defaultValue;
      }
      return userName;
    }

    public long uuid__(long defaultValue)
    {
      return uuid;
    }
    #endregion

    #region nullable Types
    public List<Role> roles
    {
      get
      {
        // Uses the short name "roles", while roles_ and roles_1 pass "User.roles" together with
        // the list type.
        return (List<Role>)com.zalrafen.Stub.GetValue(_roles, "roles", __needLog);
      }
      set
      {
        // Only the reference is stored; the users lists of the Role objects are left unchanged.
        _roles = value;
      }
    }
    public List<Role> roles_
    {
      get
      {
        return (List<Role>)com.zalrafen.Stub.GetNotNullValue(_roles, "User.roles", typeof(List<Role>), __needLog);
      }
      set
      {
        _roles = value;
      }
    }
    public List<Role> roles_1
    {
      get
      {
        return (List<Role>)com.zalrafen.Stub.GetNotNullArray(_roles, "User.roles", typeof(List<Role>), __needLog);
      }
      set
      {
        _roles = value;
      }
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
        // bool, int, long and DateTime members are boxed, so callers must cast, for example
        // (int)user["age"].
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    /// <summary>
    /// Supplied as the last argument of the three Stub getters used by the roles properties.
    /// </summary>
    public bool __needLog = true;

    public int age { get; set; }

    public DateTime birthday { get; set; }

    public bool builtin { get; set; }

    public string createBy { get; set; }

    public DateTime createDate { get; set; }

    public string gender { get; set; }

    public long genderUuid { get; set; }

    public string hlevel { get; set; }

    public string locale { get; set; }

    public int loginTimes { get; set; }

    public bool manager { get; set; }

    public string parentName { get; set; }

    public string parentType { get; set; }

    public long parentUuid { get; set; }

    public string password { get; set; }

    public int retryTimes { get; set; }

    public int sno { get; set; }

    public bool supervisor { get; set; }

    public string updateBy { get; set; }

    public DateTime updateDate { get; set; }

    public string userId { get; set; }

    public string userName { get; set; }

    public long uuid { get; set; }
  }
}

/*
 * Holds one role: its name, a builtin flag, audit data, a list of permissions and a list of users.
 * Each list lives in a private field and has three getters over it. The plain getter goes through
 * Stub.GetValue, the _ getter through Stub.GetNotNullValue and the _1 getter through
 * Stub.GetNotNullArray, all passing __needLog, and every setter of a list writes the same field.
 * User also holds a list of Role, so a role and its users can point at each other and form a cycle
 * in the object graph.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace drone.user.pojo
{
  public class Role
  {

    #region variables
    private List<Permission> _permissionList;

    private List<User> _users;
    #endregion

    #region default values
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

    /// <summary>
    /// Tests the permissionList property, so the check sees the result of Stub.GetValue rather than
    /// the raw field.
    /// </summary>
    public List<Permission> permissionList__(List<Permission> defaultValue)
    {
      if (permissionList == null)
      {
        return defaultValue;
      }
      return permissionList;
    }

    public string roleName__(string defaultValue)
    {
      if (roleName == null)
      {
        return defaultValue;
      }
      return roleName;
    }

    public string updateBy__(string defaultValue)
    {
      if (updateBy == null)
      {
        return defaultValue;
      }
      return updateBy;
    }

    /// <summary>
    /// Returns updateDate as stored, which is DateTime.MinValue if it was never assigned.
    /// </summary>
    public DateTime updateDate__(DateTime defaultValue)
    {
      return updateDate;
    }

    public List<User> users__(List<User> defaultValue)
    {
      if (users == null)
      {
        return defaultValue;
      }
      return users;
    }

    public long uuid__(long defaultValue)
    {
      return uuid;
    }
    #endregion

    #region nullable Types
    public List<Permission> permissionList
    {
      get
      {
        return (List<Permission>)com.zalrafen.Stub.GetValue(_permissionList, "permissionList", __needLog);
      }
      set
      {
        _permissionList = value;
      }
    }
    /// <summary>
    /// Shares _permissionList with permissionList and permissionList_1, so a value set here is what
    /// they read too.
    /// </summary>
    public List<Permission> permissionList_
    {
      get
      {
        return (List<Permission>)com.zalrafen.Stub.GetNotNullValue(_permissionList, "Role.permissionList", typeof(List<Permission>), __needLog);
      }
      set
      {
        _permissionList = value;
      }
    }
    public List<Permission> permissionList_1
    {
      get
      {
        return (List<Permission>)com.zalrafen.Stub.GetNotNullArray(_permissionList, "Role.permissionList", typeof(List<Permission>), __needLog);
      }
      set
      {
        _permissionList = value;
      }
    }


    /// <summary>
    /// Assigning users only stores the list reference; the users' own roles lists are not updated
    /// here.
    /// </summary>
    public List<User> users
    {
      get
      {
        return (List<User>)com.zalrafen.Stub.GetValue(_users, "users", __needLog);
      }
      set
      {
        _users = value;
      }
    }
    public List<User> users_
    {
      get
      {
        return (List<User>)com.zalrafen.Stub.GetNotNullValue(_users, "Role.users", typeof(List<User>), __needLog);
      }
      set
      {
        _users = value;
      }
    }
    public List<User> users_1
    {
      get
      {
        return (List<User>)com.zalrafen.Stub.GetNotNullArray(_users, "Role.users", typeof(List<User>), __needLog);
      }
      set
      {
        _users = value;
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
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    /// <summary>
    /// Passed on every GetValue, GetNotNullValue and GetNotNullArray call above.
    /// </summary>
    public bool __needLog = true;

    /// <summary>
    /// builtin is a plain bool, false by default; no setter in this class consults it.
    /// </summary>
    public bool builtin { get; set; }

    public string createBy { get; set; }

    public DateTime createDate { get; set; }


    public string roleName { get; set; }

    public string updateBy { get; set; }

    public DateTime updateDate { get; set; }


    /// <summary>
    /// uuid is a long that starts at 0.
    /// </summary>
    public long uuid { get; set; }
  }
}

/*
 * Represents one node of an organisation tree: a parent reference, a list of children, a chart
 * node, and plain number, string and flag members. The reference and list members keep their data
 * in private backing fields, and each field has more than one getter. A plain getter calls
 * Stub.GetValue and one ending in _ calls Stub.GetNotNullValue; children also has one ending in _1
 * that calls Stub.GetNotNullArray, and each passes __needLog. Every setter in a group writes the
 * same field, so assigning through any of its names changes what all its getters see.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Dynamic;

namespace drone.user.pojo
{
  public class Organisation
  {

    #region variables
    /// <summary>
    /// Shared by chartObj and chartObj_, and reached only through those properties.
    /// </summary>
    private OrganisationNode _chartObj;

    private List<Organisation> _children;

    private Organisation _parent;
    #endregion

    #region default values
    public bool builtin__(bool defaultValue)
    {
      return builtin;
    }

    /// <summary>
    /// Reads through the chartObj property, so the null test applies to what Stub.GetValue returns
    /// rather than to _chartObj directly.
    /// </summary>
    public OrganisationNode chartObj__(OrganisationNode defaultValue)
    {
      if (chartObj == null)
      {
        return defaultValue;
      }
      return chartObj;
    }

    public List<Organisation> children__(List<Organisation> defaultValue)
    {
      if (children == null)
      {
        return defaultValue;
      }
      return children;
    }

    public long companyUuid__(long defaultValue)
    {
      return companyUuid;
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

    public string orgChartType__(string defaultValue)
    {
      if (orgChartType == null)
      {
        return defaultValue;
      }
      return orgChartType;
    }

    public Organisation parent__(Organisation defaultValue)
    {
      if (parent == null)
      {
        return defaultValue;
      }
      return parent;
    }

    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
    }

    public int sno__(int defaultValue)
    {
      return sno;
    }

    public long statusUuid__(long defaultValue)
    {
      return statusUuid;
    }

    public long uuid__(long defaultValue)
    {
      return uuid;
    }
    #endregion

    #region nullable Types
    public OrganisationNode chartObj
    {
      get
      {
        // The short name "chartObj" is passed here, while chartObj_ passes "Organisation.chartObj"
        // together with the type.
        return (OrganisationNode)com.zalrafen.Stub.GetValue(_chartObj, "chartObj", __needLog);
      }
      set
      {
        _chartObj = value;
      }
    }
    public OrganisationNode chartObj_
    {
      get
      {
        return (OrganisationNode)com.zalrafen.Stub.GetNotNullValue(_chartObj, "Organisation.chartObj", typeof(OrganisationNode), __needLog);
      }
      set
      {
        _chartObj = value;
      }
    }

    public List<Organisation> children
    {
      get
      {
        return (List<Organisation>)com.zalrafen.Stub.GetValue(_children, "children", __needLog);
      }
      set
      {
        _children = value;
      }
    }
    public List<Organisation> children_
    {
      get
      {
        return (List<Organisation>)com.zalrafen.Stub.GetNotNullValue(_children, "Organisation.children", typeof(List<Organisation>), __needLog);
      }
      set
      {
        _children = value;
      }
    }
    public List<Organisation> children_1
    {
      get
      {
        return (List<Organisation>)com.zalrafen.Stub.GetNotNullArray(_children, "Organisation.children", typeof(List<Organisation>), __needLog);
      }
      set
      {
        _children = value;
      }
    }


    /// <summary>
    /// The setter stores only the reference. Nothing here adds this node to the parent's children
    /// or removes it from an earlier parent, so callers must keep both sides in step.
    /// </summary>
    public Organisation parent
    {
      get
      {
        return (Organisation)com.zalrafen.Stub.GetValue(_parent, "parent", __needLog);
      }
      set
      {
        _parent = value;
      }
    }
    public Organisation parent_
    {
      get
      {
        return (Organisation)com.zalrafen.Stub.GetNotNullValue(_parent, "Organisation.parent", typeof(Organisation), __needLog);
      }
      set
      {
        _parent = value;
      }
    }

    #endregion

    #region smart indexer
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
    /// Passed as the last argument to every GetValue, GetNotNullValue and GetNotNullArray call in
    /// this class; it is a public field that starts as true.
    /// </summary>
    public bool __needLog = true;

    public bool builtin { get; set; }

    public long companyUuid { get; set; }

    public string description { get; set; }

    public string hlevel { get; set; }

    public string orgChartType { get; set; }

    public long parentUuid { get; set; }

    public int sno { get; set; }

    public long statusUuid { get; set; }

    /// <summary>
    /// uuid and parentUuid are plain longs, separate from the parent reference; setting parent does
    /// not change parentUuid.
    /// </summary>
    public long uuid { get; set; }

  }
}

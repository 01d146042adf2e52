/*
 * Holds a minimal tree node with an hlevel string and a parentUuid number. hlevel__ falls back to
 * its argument only when hlevel is null, and parentUuid__ returns the stored long. The indexer
 * reaches either member by name through Stub.
 */
using Newtonsoft.Json;
using System.Dynamic;

namespace drone.user.pojo
{
  public class OrganisationNode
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

    public long parentUuid__(long defaultValue)
    {
      return parentUuid;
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

    public long parentUuid { get; set; }
  }
}

/*
 * Carries one supplier record: cname and ename strings, contact, a payment term kept both as a
 * paymentTerm string and as a paymentTermUuid number, picture references and audit fields. The __
 * methods return their argument only when a string member is null; otherwise they return what is
 * stored. A numeric or date member therefore gives 0 or DateTime.MinValue when unset. Members can
 * also be reached by name through the Stub-backed indexer.
 */
using Newtonsoft.Json;
using System;
using System.Dynamic;

namespace drone.pojo
{
  public class Supplier
  {

    #region default values
    /// <summary>
    /// A null cname yields the argument; any other string, including whitespace, is returned as
    /// stored.
    /// </summary>
    public string cname__(string defaultValue)
    {
      if (cname == null)
      {
        return defaultValue;
      }
      return cname;
    }

    public string contact__(string defaultValue)
    {
      if (contact == null)
      {
        return defaultValue;
      }
      return contact;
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

    public string ename__(string defaultValue)
    {
      if (ename == null)
      {
        return defaultValue;
      }
      return ename;
    }

    /// <summary>
    /// paymentTerm and paymentTermUuid are set independently; changing one leaves the other as it
    /// was.
    /// </summary>
    public string paymentTerm__(string defaultValue)
    {
      if (paymentTerm == null)
      {
        return defaultValue;
      }
      return paymentTerm;
    }

    /// <summary>
    /// Returns the stored long, which is 0 when it was never assigned.
    /// </summary>
    public long paymentTermUuid__(long defaultValue)
    {
      return paymentTermUuid;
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
        // Numbers and dates come back boxed as object, so a read of paymentTermUuid through this
        // needs a cast such as (long)supplier["paymentTermUuid"].
        return com.zalrafen.Stub.GetPropertyValue(this, property);
      }
      set
      {
        com.zalrafen.Stub.SetPropertyValue(this, property, value);
      }
    }
    #endregion

    public bool __needLog = true;

    public string cname { get; set; }

    public string contact { get; set; }

    public string createBy { get; set; }

    public long createByUuid { get; set; }

    public DateTime createDate { get; set; }

    public string ename { get; set; }


    public string paymentTerm { get; set; }

    public long paymentTermUuid { get; set; }

    public string pic { get; set; }

    public string picUuid { get; set; }

    public string updateBy { get; set; }

    public long updateByUuid { get; set; }

    public DateTime updateDate { get; set; }

    /// <summary>
    /// uuid is 0 until assigned; nothing here generates it.
    /// </summary>
    public long uuid { get; set; }
  }
}

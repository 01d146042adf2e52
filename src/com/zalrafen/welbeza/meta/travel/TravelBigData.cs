/*
 * Record of six string properties, one lastYear and one thisYear value for each of Nevenues,
 * OrdNum and PepNum. Each __ method returns the caller's default only when the property is null,
 * and the indexer reads and writes the properties by name through Stub.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class TravelBigData {
    public  bool __needLog=true;
    public string lastYearNevenues {
                    get;
                    set;
            }public string lastYearNevenues__(string defaultValue) {
                // An empty string is returned as it is; only null takes the default.
                if (lastYearNevenues == null)return defaultValue; else return lastYearNevenues;
            }
        public string lastYearOrdNum {
                    get;
                    set;
            }public string lastYearOrdNum__(string defaultValue) {
                if (lastYearOrdNum == null)return defaultValue; else return lastYearOrdNum;
            }
        public string lastYearPepNum {
                    get;
                    set;
            }public string lastYearPepNum__(string defaultValue) {
                if (lastYearPepNum == null)return defaultValue; else return lastYearPepNum;
            }
        public string thisYearNevenues {
                    get;
                    set;
            }public string thisYearNevenues__(string defaultValue) {
                if (thisYearNevenues == null)return defaultValue; else return thisYearNevenues;
            }
        public string thisYearOrdNum {
                    get;
                    set;
            }public string thisYearOrdNum__(string defaultValue) {
                if (thisYearOrdNum == null)return defaultValue; else return thisYearOrdNum;
            }
        public string thisYearPepNum {
                    get;
                    set;
            }public string thisYearPepNum__(string defaultValue) {
                if (thisYearPepNum == null)return defaultValue; else return thisYearPepNum;
            }
    /// <summary>
    /// Names are matched case-sensitively and as spelled, so this["lastYearNevenues"] reads the
    /// property, while a differently spelled name gives null and a write to it does nothing.
    /// </summary>
    public object this[string property]
        {
            get
            {
                return Stub.GetPropertyValue(this, property);
            }
            set
            {
                Stub.SetPropertyValue(this, property, value);
            }
        }

    }

}

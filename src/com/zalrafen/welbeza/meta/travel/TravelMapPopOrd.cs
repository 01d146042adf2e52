/*
 * Record of three string properties, name, order and outPop. Each has a __ method that returns the
 * caller's default only when the property is null, so an empty string is kept. The indexer reads
 * and writes them by name through Stub's reflection helpers.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class TravelMapPopOrd {
    public  bool __needLog=true;
    public string name {
                    get;
                    set;
            }public string name__(string defaultValue) {
                if (name == null)return defaultValue; else return name;
            }
        public string order {
                    get;
                    set;
            }public string order__(string defaultValue) {
                if (order == null)return defaultValue; else return order;
            }
        public string outPop {
                    get;
                    set;
            }public string outPop__(string defaultValue) {
                if (outPop == null)return defaultValue; else return outPop;
            }
    /// <summary>
    /// A name that matches no property gives null on read and is ignored on write; a value that is
    /// not a string is logged by Stub and not stored.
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

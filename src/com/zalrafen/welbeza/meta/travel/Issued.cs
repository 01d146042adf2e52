/*
 * Pair of string properties, count and name, each with a __ method that returns the caller's
 * default only when the property is null. The indexer reads and writes them by name through Stub.
 * count holds text, so this["count"] = 3 is logged and ignored.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class Issued {
    public  bool __needLog=true;
    public string count {
                    get;
                    set;
            }public string count__(string defaultValue) {
                if (count == null)return defaultValue; else return count;
            }
        public string name {
                    get;
                    set;
            }public string name__(string defaultValue) {
                if (name == null)return defaultValue; else return name;
            }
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

/*
 * Model of an object reply that holds only errorCode and errorMessage, with an indexer that reads
 * and writes them by name through Stub's reflection helpers. errorMessage__ returns the given
 * default only when errorMessage is null.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.req
{
public class HkClientObjResponse<T> {
    public  bool __needLog=true;
    public int errorCode {
                    get;
                    set;
            }public int errorCode__(int defaultValue) {
                return errorCode;
            }
        public string errorMessage {
                    get;
                    set;
            }public string errorMessage__(string defaultValue) {
                if (errorMessage == null)return defaultValue; else return errorMessage;
            }
    /// <summary>
    /// Names must match exactly; this["ErrorCode"] gives null because the lookup is case-sensitive.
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

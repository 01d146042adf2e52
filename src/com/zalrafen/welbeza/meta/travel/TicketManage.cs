/*
 * Record of three string properties, agingInParkNum, inParkNum and ticketSum. Each has a __ method
 * that returns the caller's default only when the property is null, so an empty string is kept.
 * The indexer reads and writes them by name through Stub's reflection helpers.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class TicketManage {
    public  bool __needLog=true;
    public string agingInParkNum {
                    get;
                    set;
            }public string agingInParkNum__(string defaultValue) {
                if (agingInParkNum == null)return defaultValue; else return agingInParkNum;
            }
        public string inParkNum {
                    get;
                    set;
            }public string inParkNum__(string defaultValue) {
                if (inParkNum == null)return defaultValue; else return inParkNum;
            }
        public string ticketSum {
                    get;
                    set;
            }public string ticketSum__(string defaultValue) {
                if (ticketSum == null)return defaultValue; else return ticketSum;
            }
    /// <summary>
    /// Every property here is a string, so setting one through the indexer with a number makes Stub
    /// log the type error and leaves the value unchanged; a missing name gives null on read and is
    /// ignored on write.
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

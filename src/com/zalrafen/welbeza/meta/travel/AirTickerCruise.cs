/*
 * Model holding amount, cityName, range and two lists of TravelIndex, moveIn and moveOut. Each
 * list has four accessors over one backing field: a plain getter that may warn when null, a _
 * getter that turns null into a new empty list, a _1 getter that leaves null as null, and a __
 * method that takes the caller's default. The numeric properties have no null case. The indexer
 * reads and writes every property by name through Stub.
 */
using System.Collections.Generic;
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
    
public class AirTickerCruise {
    /// <summary>
    /// The backing field for moveIn, moveIn_ and moveIn_1; setting any of them replaces it.
    /// </summary>
    private System.Collections.Generic.List<TravelIndex> _moveIn;
    /// <summary>
    /// The backing field for moveOut, moveOut_ and moveOut_1.
    /// </summary>
    private System.Collections.Generic.List<TravelIndex> _moveOut;
    /// <summary>
    /// Passed to each list getter's Stub call. Setting it to false silences this object's null
    /// warnings.
    /// </summary>
    public  bool __needLog=true;
    public long amount {
                    get;
                    set;
            }public long amount__(long defaultValue) {
                return amount;
            }
        public string cityName {
                    get;
                    set;
            }public string cityName__(string defaultValue) {
                // Only null takes the default; an empty cityName is returned as it is.
                if (cityName == null)return defaultValue; else return cityName;
            }
        public System.Collections.Generic.List<TravelIndex> moveIn {
                    get {
                        // Logs a warning named "moveIn" when the list is null, if both this
                        // object's switch and the thread's NeedLog are on.
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetValue(_moveIn,"moveIn",__needLog);
                    }
                    set {
                        _moveIn = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveIn_ {
                    get {
                        // A null list is first logged under "AirTickerCruise.moveIn" and then
                        // replaced by a new empty List<TravelIndex>. The new list is not stored,
                        // so adding to it leaves _moveIn null.
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetNotNullValue(_moveIn,"AirTickerCruise.moveIn",typeof(System.Collections.Generic.List<TravelIndex>),__needLog);
                    }
                    set {
                        _moveIn = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveIn_1 {
                    get {
                        // List is not an array, so GetNotNullArray returns null for a null list
                        // and the list as it is for a non-null one.
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetNotNullArray(_moveIn,"AirTickerCruise.moveIn",typeof(System.Collections.Generic.List<TravelIndex>),__needLog);
                    }
                    set {
                        _moveIn = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveIn__(System.Collections.Generic.List<TravelIndex> defaultValue) {
                // Reads through moveIn, so a null list may log a warning before the default is
                // returned.
                if (moveIn == null)return defaultValue; else return moveIn;
            }
        public System.Collections.Generic.List<TravelIndex> moveOut {
                    get {
                        // Warns under "moveOut"; the _ and _1 getters use
                        // "AirTickerCruise.moveOut".
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetValue(_moveOut,"moveOut",__needLog);
                    }
                    set {
                        _moveOut = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveOut_ {
                    get {
                        // As with moveIn_, each read of a null field returns a fresh unstored
                        // empty list.
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetNotNullValue(_moveOut,"AirTickerCruise.moveOut",typeof(System.Collections.Generic.List<TravelIndex>),__needLog);
                    }
                    set {
                        _moveOut = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveOut_1 {
                    get {
                        // As with moveIn_1, a List is not an array, so null stays null and a
                        // non-null list returns unchanged.
                        return (System.Collections.Generic.List<TravelIndex>)Stub.GetNotNullArray(_moveOut,"AirTickerCruise.moveOut",typeof(System.Collections.Generic.List<TravelIndex>),__needLog);
                    }
                    set {
                        _moveOut = value;
                    }
            }public System.Collections.Generic.List<TravelIndex> moveOut__(System.Collections.Generic.List<TravelIndex> defaultValue) {
                // Reads through moveOut, so a null list may log before the default is returned.
                if (moveOut == null)return defaultValue; else return moveOut;
            }
        public int range {
                    get;
                    set;
            }public int range__(int defaultValue) {
                return range;
            }
    /// <summary>
    /// Names are matched exactly, so this["moveIn_"] reads through the empty-list accessor, while
    /// this["MoveIn"] gives null.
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

/*
 * Record of thirteen string properties, six _ord and _pop pairs plus time. Each has a __ method
 * that returns the caller's default only for null. No property here routes through Stub's logging
 * getters. The indexer reads and writes any of them by name through Stub.
 */
using com.zalrafen;

namespace com.zalrafen.welbeza.meta.travel
{
public class TravelBigChartData {
    public  bool __needLog=true;
    public string cty_ord {
                    get;
                    set;
            }public string cty_ord__(string defaultValue) {
                // Only null takes the default; an empty cty_ord comes back as it is, and the same
                // holds for every __ method below.
                if (cty_ord == null)return defaultValue; else return cty_ord;
            }
        public string cty_pop {
                    get;
                    set;
            }public string cty_pop__(string defaultValue) {
                if (cty_pop == null)return defaultValue; else return cty_pop;
            }
        public string ddyl_ord {
                    get;
                    set;
            }public string ddyl_ord__(string defaultValue) {
                if (ddyl_ord == null)return defaultValue; else return ddyl_ord;
            }
        public string ddyl_pop {
                    get;
                    set;
            }public string ddyl_pop__(string defaultValue) {
                if (ddyl_pop == null)return defaultValue; else return ddyl_pop;
            }
        public string jq_ord {
                    get;
                    set;
            }public string jq_ord__(string defaultValue) {
                // The same null-only rule as the other __ methods: this["jq_ord"] = null followed
                // by jq_ord__("0") returns "0".
                if (jq_ord == null)return defaultValue; else return jq_ord;
            }
        public string jq_pop {
                    get;
                    set;
            }public string jq_pop__(string defaultValue) {
                if (jq_pop == null)return defaultValue; else return jq_pop;
            }
        public string qz_ord {
                    get;
                    set;
            }public string qz_ord__(string defaultValue) {
                if (qz_ord == null)return defaultValue; else return qz_ord;
            }
        public string qz_pop {
                    get;
                    set;
            }public string qz_pop__(string defaultValue) {
                if (qz_pop == null)return defaultValue; else return qz_pop;
            }
        public string time {
                    get;
                    set;
            }public string time__(string defaultValue) {
                // time is plain text here, with no parsing or time zone handling.
                if (time == null)return defaultValue; else return time;
            }
        public string yl_ord {
                    get;
                    set;
            }public string yl_ord__(string defaultValue) {
                if (yl_ord == null)return defaultValue; else return yl_ord;
            }
        public string yl_pop {
                    get;
                    set;
            }public string yl_pop__(string defaultValue) {
                if (yl_pop == null)return defaultValue; else return yl_pop;
            }
        public string zyx_ord {
                    get;
                    set;
            }public string zyx_ord__(string defaultValue) {
                if (zyx_ord == null)return defaultValue; else return zyx_ord;
            }
        public string zyx_pop {
                    get;
                    set;
            }public string zyx_pop__(string defaultValue) {
                if (zyx_pop == null)return defaultValue; else return zyx_pop;
            }
    /// <summary>
    /// Names must match exactly, including the underscore; this["ctyOrd"] gives null and setting it
    /// does nothing.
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

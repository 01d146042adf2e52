
/*
 * Holds a reply-shaped record: code and message, flow, power and temperature as doubles, a stop
 * flag, and a nested Boiler under data, so the same type can be both the outer object and the
 * object under data. The data getters go through Stub with this instance's __needLog flag, and
 * each accessor ending in __ returns its argument when the string or Boiler it reads is null.
 */
namespace com.zalrafen.welbeza.meta.env
{
    public class Boiler
    {
        private Boiler _data;
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        public Boiler data { get { return (Boiler)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public Boiler data_ { get { return (Boiler)Stub.GetNotNullValue(_data, "Boiler.data", typeof(Boiler), __needLog); } set { _data = value; } }
        public Boiler data__(Boiler defaultValue) { if(data == null) return defaultValue; return data; }
        public double flow { get; set; }
        /// <summary>
        /// flow is a double, so an unset flow reads 0.0 and flow__(5.0) still returns 0.0.
        /// </summary>
        public double flow__(double defaultValue) { return flow; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        public double power { get; set; }
        public double power__(double defaultValue) { return power; }
        public bool stop { get; set; }
        public bool stop__(bool defaultValue) { return stop; }
        public double temperature { get; set; }
        public double temperature__(double defaultValue) { return temperature; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }
}

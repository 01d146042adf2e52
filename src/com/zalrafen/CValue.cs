/*
 * Holds one cached reply with the time it was stored and the time it expires. Stub.Invoke sets
 * ExpiredTime. Update replaces the value and its time only when the new value differs by Equals,
 * and it reports whether it did.
 */
using System;

namespace com.zalrafen
{
    public class CValue
    {
        public DateTime ExpiredTime;
        public DateTime UpdateTime;
        public object Value;

        public CValue(object value)
        {
            Value = value;
            UpdateTime = DateTime.Now;
        }

        public bool Update(object value)
        {
            // Two nulls count as equal, so the value and its time stay unchanged.
            if (Value == null && value == null)
            {
                return false;
            }
            if (Value != null && Value.Equals(value))
            {
                return false;
            }
            Value = value;
            UpdateTime = DateTime.Now;
            return true;
        }
    }
}

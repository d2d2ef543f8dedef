using System;
using System.Runtime.InteropServices;

namespace System.Database.Provider
{
    /// <summary>
    /// 定长字符串.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public struct FixedLengthString
    {
        // data
        private string _value;

        // create a FixedLengthString
        public FixedLengthString(string value)
        {
            // The value is stored as given; no length is enforced.
            _value = value;
        }
        // assign a string value to a FixedLengthString
        static public implicit operator FixedLengthString(string value)
        {
            return new FixedLengthString(value);
        }
        // assign an FixedLengthString value to a string
        static public implicit operator string(FixedLengthString strFixed)
        {
            return strFixed._value;
        }
        // provide a string representation
        public override string ToString()
        {
            // Throws NullReferenceException when the wrapped string is null, including for
            // default(FixedLengthString).
            return _value.ToString();
        }
        public string ToString(IFormatProvider provider)
        {
            return _value.ToString(provider);
        }
    }
}

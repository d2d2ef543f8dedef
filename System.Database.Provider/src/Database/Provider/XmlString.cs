using System;
using System.Runtime.InteropServices;

namespace System.Database.Provider
{
    /// <summary>
    /// XML文档格式.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public struct XmlString
    {
        // data
        private string _value;

        // create an XmlString
        public XmlString(string value)
        {
            // Stored as given; the text is not checked for well-formed XML.
            _value = value;
        }
        // assign a string value to an XmlString
        static public implicit operator XmlString(string value)
        {
            return new XmlString(value);
        }
        // assign an XmlString value to a string
        static public implicit operator string(XmlString strXml)
        {
            return strXml._value;
        }
        // provide a string representation
        public override string ToString()
        {
            // Throws when the wrapped string is null, as for default(XmlString).
            return _value.ToString();
        }
        public string ToString(IFormatProvider provider)
        {
            return _value.ToString(provider);
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace System.Database.Provider
{
    /// <summary>
    /// 货币格式
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public struct Currency : IFormattable
    {
        // data
        private decimal _value;

        /// <summary>
        /// 初始化 Currency 结构的新实例。
        /// </summary>
        /// <param name="d">一个十进制数</param>
        public Currency(decimal d)
        {
            // Holds the decimal unchanged; no rounding to currency precision is applied.
            _value = d;
        }
        /// <summary>
        /// 隐式转换 Decimal 到 Currency
        /// </summary>
        /// <param name="value">十进制数</param>
        /// <returns>Currency结构新实例</returns>
        public static implicit operator Currency(decimal value)
        {
            return new Currency(value);
        }

        /// <summary>
        /// 隐式转换 Currency 到 Decimal
        /// </summary>
        /// <param name="c">Currency</param>
        /// <returns>十进制数</returns>
        public static implicit operator decimal(Currency c)
        {
            // Conversions both ways are lossless because the field is a plain decimal.
            return c._value;
        }

        /// <summary>
        /// 返回此实例的 System.String 表示形式。
        /// </summary>
        /// <returns>Currency 值的字符串表示形式</returns>
        public override string ToString()
        {
            // Uses the current culture's general format, not a currency symbol.
            return _value.ToString();
        }

        /// <summary>
        /// 返回此实例的 System.String 表示形式，使用指定的格式和区域信息。
        /// </summary>
        /// <param name="format">数值格式字符串。</param>
        /// <param name="formatProvider">一个提供区域性专用的格式设置信息的对象</param>
        /// <returns>Currency 值的字符串表示形式，它由 format 和 formatProvider 指定。</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Passing format "C" with a provider gives the culture's currency text.
            return _value.ToString(format, formatProvider);
        }
    }

}

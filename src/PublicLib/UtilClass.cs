using System;

namespace PublicLib
{
    /// <summary>
    /// 값 변환/비교 도구. A null or DBNull value gives the default.
    /// </summary>
    public class UtilClass
    {
        public static bool isEqual(object value, string text)
        {
            return toStr(value, "") == text;
        }

        public static bool isNull(object value)
        {
            return toStr(value, "") == "";
        }

        public static string toStr(object value, string defaultValue)
        {
            if (value == null || value is DBNull) { return defaultValue; }
            return value.ToString();
        }

        public static int toInt(object value, int defaultValue)
        {
            if (isNull(value)) { return defaultValue; }
            // Text that doesn't parse, or a number outside int range, gives the default instead of
            // throwing: "12" gives 12 and "abc" the default.
            try { return Convert.ToInt32(value); }
            catch (Exception) { return defaultValue; }
        }

        public static double toDouble(object value, double defaultValue)
        {
            if (isNull(value)) { return defaultValue; }
            try { return Convert.ToDouble(value); }
            catch (Exception) { return defaultValue; }
        }
    }
}

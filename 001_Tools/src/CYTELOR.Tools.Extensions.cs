using System;
using System.Globalization;

public static class DateTimeExt
{
    /// <summary>
    /// DateTime.MinValue stands in for "no date", so a default(DateTime) field also reads as null
    /// here.
    /// </summary>
    public static bool bIsNull(this DateTime value)
    {
        return (value == DateTime.MinValue);
    }
}

public static class StringExt
{
    /// <summary>
    /// Turn multi-char string into sub-string of maximum length
    /// Returns the substring (or null if source string was null)
    /// </summary>
    /// <param name="value">source string</param>
    /// <param name="maxLength">length to truncate at</param>
    public static string Truncate(this string value, int maxLength)
    {
        // A negative length leaves the string unchanged rather than throwing from Substring.
        if (maxLength < 0)
        {
            return value;
        }
        if (string.IsNullOrEmpty(value))
        {
            return value;
        }

        if (value.Length <= maxLength)
        {
            return value;
        }
        return value.Substring(0, maxLength);
    } // Truncate

    public static int ToInt(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return 0;
        
        value = value.Trim();
        try
        {
            // Any text Convert rejects, or a value outside Int32 range, yields 0, so 0 cannot tell
            // a bad input from a real zero.
            return Convert.ToInt32(value);
        }
        catch { }
        return 0;
    }

    public static double ToDouble(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return 0;

        value = value.Trim();
        try
        {
            // Commas become dots before invariant parsing, so "1,5" gives 1.5; "1,000.5" becomes
            // "1.000.5", fails, and returns 0.
            return Convert.ToDouble(value.Replace(",", "."), CultureInfo.InvariantCulture);
        }
        catch { }
        return 0;
    }
}

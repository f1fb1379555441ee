/*
 * Turns a LINQ to SQL row version into Base64 text and back; a null argument to either method
 * throws.
 */
using System;
using System.Data.Linq;
namespace TelerikMvcApplication1
{
    public static class Utils
    {
        public static string TimestampToString(Binary timestamp)
        {
            return Convert.ToBase64String(timestamp.ToArray());
        }
        public static byte[] StringToTimestampArray(string timestamp)
        {
            return Convert.FromBase64String(timestamp);
        }
    }
}

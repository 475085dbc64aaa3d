/*
 * Builds COMB-style identifiers: a random Guid whose last six bytes are overwritten with the
 * current local date and time of day. The result is available as raw bytes, as a Guid, or as a
 * 36-character uppercase hex string. NewGuidString reads the bytes in ByteOrder, so the six time
 * bytes come first and the dashes fall into a 12-4-4-4-8 layout.
 */
using System;

namespace Landavio.Store.Common
{
    /// <summary>
    /// COMB Guid生成
    /// </summary>
    public class GuidComb
    {
        public static string NewGuidString()
        {
            byte[] guidArray = NewGuidBytes();
            char[] resultArray = new char[36];
            int tempResult;
            int index = 0;
            for (int i = 0; i < 16; i++)
            {
                tempResult = guidArray[ByteOrder[i]] >> 4;
                // This converts a nibble t to a hex digit without branching. For t below 10 the
                // shifted term is -1, which masks to -7, so t=3 gives 51 ('3'). For t=12 the term
                // is 0, giving 67 ('C').
                resultArray[index++] = System.Convert.ToChar(55 + tempResult + (((tempResult - 10) >> 31) & -7));
                tempResult = guidArray[ByteOrder[i]] & 0xf;
                resultArray[index++] = System.Convert.ToChar(55 + tempResult + (((tempResult - 10) >> 31) & -7));

                switch (i)
                {
                    case 5:
                    case 7:
                    case 9:
                    case 11:
                        resultArray[index++] = '-';
                        break;
                }
            }
            return new string(resultArray);
        }

        public static Guid NewGuid()
        {
            return new Guid(NewGuidBytes());
        }

        public static byte[] NewGuidBytes()
        {

            byte[] value = Guid.NewGuid().ToByteArray();
            DateTime baseDateTime = new DateTime(1900, 1, 1);        // 基于 SQL Server 转化规则, 不能变动
            DateTime now = DateTime.Now;
            TimeSpan days = new TimeSpan(now.Ticks - baseDateTime.Ticks);
            TimeSpan timeOfDay = now.TimeOfDay;
            // Milliseconds since midnight divided by 3.333333 count 1/300-second units. On
            // little-endian hosts the reversals make the copied two day bytes and four time bytes
            // the least significant ones, written most significant first.
            byte[] microsecondsAsBytes = BitConverter.GetBytes((long)(timeOfDay.TotalMilliseconds / 3.333333));
            byte[] daysAsBytes = BitConverter.GetBytes(days.Days);
            Array.Reverse(daysAsBytes);
            Array.Reverse(microsecondsAsBytes);
            Array.Copy(daysAsBytes, daysAsBytes.Length - 2, value, value.Length - 6, 2);
            Array.Copy(microsecondsAsBytes, microsecondsAsBytes.Length - 4, value, value.Length - 4, 4);
            return value;
        }

        private static readonly int[] ByteOrder = new int[] { 10, 11, 12, 13, 14, 15, 8, 9, 6, 7, 4, 5, 0, 1, 2, 3 };
    }
}

/*
 * Converts text to and from a Base64 string in which each UTF-8 byte is shifted by 65 modulo 255.
 * scramble3 shifts the bytes up and then encodes them; unscramble3 decodes and then shifts them
 * down.
 */
using System;

namespace TaggerLibCSharp

{
    public static class scr3
    {

        private static byte unshift3(byte b)
        {
            int x = (int)b;
            int h;
            if (x < 65)
            {
                // Adding 255 before subtracting 65 keeps the result non-negative, so 10 gives 10 +
                // 255 - 65 = 200.
                h = (x + 0xFF) - 65;
            }
            else
            {
                h = x - 65;
            }
            byte res = (byte)(h % 0xFF);
            return res;
        }

        private static byte shift3(byte b)
        {
            int x = (int)b;
            // For example, 10 becomes 75, and 200 wraps to 265 % 255 = 10.
            byte res = (byte)((x + 65) % 0xFF);
            return res;
        }

        public static string unscramble3(string s)
        {
            // Input that is not valid Base64 makes FromBase64String throw a FormatException.
            var xs = Convert.FromBase64String(s);
            var xs2 = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(xs, b => unshift3(b)));
            var res = System.Text.Encoding.UTF8.GetString(xs2);
            return res;
        }

        public static string scramble3(String s)
        {
            var xs = System.Text.Encoding.UTF8.GetBytes(s);
            var xs2 = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(xs, b => shift3(b)));
            return Convert.ToBase64String(xs2);
        }
    }
}

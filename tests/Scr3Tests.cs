/*
 * Checks that unscramble3 undoes scramble3 on non-ASCII text and at the wrap to 0, and that it
 * rejects input that is not Base64.
 */
using System;
using Xunit;

namespace TaggerLibCSharp.Tests
{
    public class Scr3Tests
    {
        [Fact]
        public void a_serial_with_non_ascii_letters_survives_scramble_and_unscramble()
        {
            var serial = "ÀÉÎ-ñø-序列号-0123";

            Assert.Equal(serial, scr3.unscramble3(scr3.scramble3(serial)));
        }

        [Fact]
        public void byte_190_wraps_to_0_modulo_255_and_comes_back()
        {
            // "¾" is the UTF-8 bytes C2 BE: 194 + 65 = 259 gives 4, and 190 + 65 = 255 gives 0.
            var scrambled = scr3.scramble3("¾");

            // Decoding the Base64 shows the scrambled bytes themselves, one for each UTF-8 byte.
            Assert.Equal(new byte[] { 4, 0 }, Convert.FromBase64String(scrambled));
            Assert.Equal("¾", scr3.unscramble3(scrambled));
        }

        [Fact]
        public void unscramble3_of_text_that_is_not_base64_throws()
        {
            // The space and the ! lie outside the Base64 alphabet.
            Assert.Throws<FormatException>(() => scr3.unscramble3("not base64!"));
        }
    }
}

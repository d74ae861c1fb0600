/*
 * Bit flags for thumbnail requests; each value is a distinct power of two, so options combine with
 * bitwise OR.
 */
using System;

namespace TaggerLibCSharp
{
    /// <summary>
    /// Thumbnail options
    /// </summary>
    [Flags]
    public enum ThumbnailOptions
    {
        None = 0x00,
        BiggerSizeOk = 0x01,
        InMemoryOnly = 0x02,
        IconOnly = 0x04,
        ThumbnailOnly = 0x08,
        InCacheOnly = 0x10,
    };
}

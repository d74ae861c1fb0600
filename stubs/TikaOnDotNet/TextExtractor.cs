// Stand-in for TikaOnDotNet, which is not served here; the Tika toolkit is not rebuilt. It reads
// the file as text, so it serves plain-text files only.
using System.IO;

namespace TikaOnDotNet.TextExtraction
{
    public class TextExtractionResult
    {
        public string Text { get; set; }
    }

    public class TextExtractor
    {
        public TextExtractionResult Extract(string path)
        {
            return new TextExtractionResult { Text = File.ReadAllText(path) };
        }
    }
}

// Stand-in for the Windows API Code Pack's shell library, which is not served here. It stands in
// for the Windows shell's thumbnail provider: a file that is an image is decoded and scaled to the
// size asked for, and any other file has no thumbnail.
using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public enum ShellThumbnailFormatOption
    {
        ThumbnailOnly,
    }

    public class ShellException : Exception
    {
    }

    public class ShellObject : IDisposable
    {
        internal ShellObject(string path)
        {
            this.path = path;
        }

        private readonly string path;

        public ShellThumbnail Thumbnail => new ShellThumbnail(path);

        /// <summary>
        /// The shell's object holds native interfaces; this stand-in holds none to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ShellFile : ShellObject
    {
        private ShellFile(string path) : base(path)
        {
        }

        /// <summary>
        /// Throws FileNotFoundException for a path that does not exist.
        /// </summary>
        public static ShellFile FromFilePath(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The file does not exist.", path);
            }
            return new ShellFile(path);
        }
    }

    public class ShellThumbnail
    {
        internal ShellThumbnail(string path)
        {
            this.path = path;
        }

        private readonly string path;

        public bool AllowBiggerSize { get; set; }

        public ShellThumbnailFormatOption FormatOption { get; set; }

        public BitmapSource SmallBitmapSource => scaledTo(16);

        public BitmapSource MediumBitmapSource => scaledTo(32);

        public BitmapSource LargeBitmapSource => scaledTo(96);

        public BitmapSource ExtraLargeBitmapSource => scaledTo(256);

        /// <summary>
        /// The image with its longer side scaled to size pixels. A file that is not an image
        /// throws InvalidOperationException, as the shell does for ThumbnailOnly.
        /// </summary>
        private BitmapSource scaledTo(int size)
        {
            BitmapFrame frame;
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    frame = BitmapDecoder.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames[0];
                }
            }
            catch (Exception e) when (e is NotSupportedException || e is FileFormatException)
            {
                throw new InvalidOperationException("The file has no thumbnail.", e);
            }
            double scale = (double)size / Math.Max(frame.PixelWidth, frame.PixelHeight);
            return new TransformedBitmap(frame, new ScaleTransform(scale, scale));
        }
    }
}

namespace Belmeto.Imaging
{
    using System;

    [Flags]
    public enum ImageViewerBehavior
    {
        Wait = 1,
        Delete = 2
    }

    public interface IImageViewer
    {
        bool SupportDeletedFile { get; }

        void ShowImage(string fileName, ImageViewerBehavior action = ImageViewerBehavior.Wait);
    }
}

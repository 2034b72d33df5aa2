/*
 * Opens an image in the Windows photo viewer by running rundll32 with the shimgvw.dll full-screen
 * entry point, and can report when that process exits. ShowImage builds on Start to wait for the
 * viewer, delete the file afterwards, or both.
 */
namespace Belmeto.Diagnostics
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;

    using log4net;

    using Belmeto.Imaging;

    public class PhotoViewer : IImageViewer
    {
        #region IImageViewer

        /// <summary>
        ///     Flag for supported file deletion from file system.
        /// </summary>
        public bool SupportDeletedFile
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Logging

        private static readonly ILog Log = LogManager.GetLogger("PhotoViewer");

        #endregion

        #region Methods

        public static Process Start(string fileName)
        {
            // The cast selects the EventHandler overload, and a null handler means no Exited
            // subscription is made.
            return Start(fileName, (EventHandler)null);
        }

        public static Process Start(string fileName, Action closed)
        {
            if (closed == null)
            {
                throw new ArgumentNullException(nameof(closed));
            }

            // Wraps the parameterless callback in an EventHandler that ignores the sender and the
            // event arguments.
            return Start(
                fileName, (sender, args) =>
                          {
                              closed.Invoke();
                          });
        }

        public static Process Start(string fileName, EventHandler closed)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException(nameof(fileName));
            }

            var rundll32Path =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "rundll32.exe");
            // The file name is appended after the entry-point name as the rest of the command
            // line.
            var startInfo = new ProcessStartInfo(rundll32Path, $"shimgvw.dll,ImageView_Fullscreen {fileName}")
                            {
                                WorkingDirectory = Path.GetTempPath(),
                                RedirectStandardError = false,
                                RedirectStandardInput = false,
                                RedirectStandardOutput = false
                            };

            var p = new Process {StartInfo = startInfo};
            if (closed != null)
            {
                // Exited only fires when EnableRaisingEvents is set, so it is turned on only when
                // a handler is given.
                p.EnableRaisingEvents = true;
                p.Exited += closed;
            }

            p.Start();
            return p;
        }

        public void ShowImage(string fileName, ImageViewerBehavior action = ImageViewerBehavior.Wait)
        {
            var p = Start(fileName);

            if (action.HasFlag(ImageViewerBehavior.Wait))
            {
                p.WaitForExit();
                if (action.HasFlag(ImageViewerBehavior.Delete))
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
            }
            else if (action.HasFlag(ImageViewerBehavior.Delete))
            {
                // Without Wait, the file is removed after a half-second pause, while the viewer
                // may still be running. With neither flag set, ShowImage returns right after
                // starting the viewer.
                Thread.Sleep(500);
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        #endregion
    }
}

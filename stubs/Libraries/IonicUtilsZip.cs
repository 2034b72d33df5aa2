// Stand-in for the old DotNetZip namespace Ionic.Utils.Zip (ZipFile.Read, ExtractAll), written from
// its caller in 001_eiktat (FmSysMentesBetoltesFrissites.cs); it hands on to DotNetZip's Ionic.Zip.
using System;
using System.IO;
using Ionic.Zip;

namespace Ionic.Utils.Zip
{
    public class ZipFile : IDisposable
    {
        private Ionic.Zip.ZipFile zip;

        /// <summary>Opens the archive; progress messages go to statusMessageWriter.</summary>
        public static ZipFile Read(string zipFileName, TextWriter statusMessageWriter)
        {
            return new ZipFile { zip = Ionic.Zip.ZipFile.Read(zipFileName, new ReadOptions { StatusMessageWriter = statusMessageWriter }) };
        }

        public void ExtractAll(string path)
        {
            zip.ExtractAll(path);
        }

        public void Dispose()
        {
            zip.Dispose();
        }
    }
}

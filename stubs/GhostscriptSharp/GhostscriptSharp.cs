// Stand-in for GhostscriptSharp, which no registry serves here: the members FormMain.CrearJPG
// uses, handing the rendering on to the ghostscript program (gs).
using System;
using System.Diagnostics;
using System.Drawing;
using GhostscriptSharp.Settings;

namespace GhostscriptSharp.Settings
{
    public enum GhostscriptDevices { jpeg }

    public enum GhostscriptPageSizes { a2 }

    public class GhostscriptPageSize
    {
        public GhostscriptPageSizes Native { get; set; }
    }

    public class GhostscriptPages
    {
        public bool AllPages { get; set; } = true;
        public int Start { get; set; }
        public int End { get; set; }
    }
}

namespace GhostscriptSharp
{
    public class GhostscriptSettings
    {
        public GhostscriptDevices Device { get; set; }
        public GhostscriptPageSize Size { get; set; } = new GhostscriptPageSize();
        public GhostscriptPages Page { get; set; } = new GhostscriptPages();
        public Size Resolution { get; set; }
    }

    public static class GhostscriptWrapper
    {
        /// <summary>
        /// Renders inputPath into outputPath (a "%d" in it becomes the page number).
        /// </summary>
        public static void GenerateOutput(string inputPath, string outputPath, GhostscriptSettings settings)
        {
            string args = "-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=" + settings.Device
                + " -r" + settings.Resolution.Width + "x" + settings.Resolution.Height
                + " -sPAPERSIZE=" + settings.Size.Native;
            if (!settings.Page.AllPages)
                args += " -dFirstPage=" + settings.Page.Start + " -dLastPage=" + settings.Page.End;
            args += " \"-sOutputFile=" + outputPath + "\" \"" + inputPath + "\"";

            // Rendering runs the gs program as a separate process and throws
            // InvalidOperationException carrying its error output on a nonzero exit code, whereas
            // GhostscriptSharp calls the Ghostscript library in process.
            ProcessStartInfo info = new ProcessStartInfo("gs", args);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (Process gs = Process.Start(info))
            {
                string error = gs.StandardError.ReadToEnd();
                gs.WaitForExit();
                if (gs.ExitCode != 0)
                    throw new InvalidOperationException("Ghostscript: " + error);
            }
        }
    }
}

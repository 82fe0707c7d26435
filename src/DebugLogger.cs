/*
 * Appends timestamped lines to a named file on the user's desktop; the constructor fixes the path
 * once, and each Write opens, appends and closes that file.
 */
using System;
using System.IO;
using System.Windows;
using Autodesk.AutoCAD.Runtime;
using PLUSManaged;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using LogicNP.CryptoLicensing;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace DorleRa
{
    public class DebugLogger
    {
        private string filePath;
        /// <summary>
        /// Static, so every logger instance shares it and all writes are serialized, even those
        /// going to different files.
        /// </summary>
        private static readonly object fileLock = new object();

        public DebugLogger(string filename)
        {
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            this.filePath = Path.Combine(desktopPath, filename);
        }

        public void Write(string message)
        {
            lock (fileLock)
            {
                // Append mode creates the file if it is absent, and disposing the writer flushes
                // and closes it after each message.
                using (StreamWriter writer = new StreamWriter(filePath, true))
                {
                    writer.WriteLine($"{DateTime.Now}: {message}");
                }
            }
        }
    }
}

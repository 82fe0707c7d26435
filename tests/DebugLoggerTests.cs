/*
 * Checks that DebugLogger appends one line per Write to the named file on the desktop, and that
 * concurrent loggers sharing one file lose no line. Fresh removes any earlier file so line counts
 * start at zero.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DorleRa;
using Xunit;

public class DebugLoggerTests
{
    static string Fresh(string name)
    {
        string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        Directory.CreateDirectory(desktop);
        string path = Path.Combine(desktop, name);
        // File.Delete does nothing when the file is absent, so a first run also works.
        File.Delete(path);
        return path;
    }

    [Fact]
    public void WriteAppendsStampedLines()
    {
        string path = Fresh("test-job.log");
        var logger = new DebugLogger("test-job.log");
        logger.Write("first");
        logger.Write("second");
        Assert.Collection(File.ReadAllLines(path),
            line => Assert.EndsWith(": first", line),
            line => Assert.EndsWith(": second", line));
    }

    [Fact]
    public void LoggersWritingAtOnceKeepEveryLine()
    {
        string path = Fresh("test-lock.log");
        // Each iteration uses its own logger instance, so this checks coordination between
        // instances.
        Parallel.For(0, 500, i => new DebugLogger("test-lock.log").Write("m" + i));
        Assert.Equal(500, File.ReadAllLines(path).Length);
    }
}

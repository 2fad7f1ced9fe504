/*
 * Checks the logger and the usage recorder by counting lines in their files before and after each
 * call, and checks that the page title resource loads. The logging test sets the mode itself; the
 * usage test does not, since that recorder writes in any mode.
 */
using System.IO;
using System.Resources;
using ApplicationLogger;
using Microsoft.Win32;
using ThankYouContentProvider;
using Xunit;

public class JobTests
{
    static int Lines(string fileName)
    {
        string path = Path.Combine(GlobalValues.LogDir, fileName);
        // A missing file counts as zero lines, so a first run with no log yet still gets a
        // baseline.
        return File.Exists(path) ? File.ReadAllLines(path).Length : 0;
    }

    static void SetLoggingMode(int mode)
    {
        Registry.SetValue(@"HKEY_LOCAL_MACHINE\software\evritra\EvritraWelcome", "LoggingMode", mode);
    }

    [Fact]
    public void LoggerWritesEachCallOnlyWhileLoggingIsOn()
    {
        SetLoggingMode(1);
        int before = Lines("ThankYouContentProvider.log");
        Logger.LogEntryMsg("C", "M", "in");
        Logger.LogExitMsg("C", "M", "out");
        Logger.LogExceptionBadMsg("S", "M", "bad");
        string[] log = File.ReadAllLines(Path.Combine(GlobalValues.LogDir, "ThankYouContentProvider.log"));
        Assert.Equal(before + 3, log.Length);
        // EndsWith skips the timestamp and tab that start each appended line.
        Assert.EndsWith("\tEntry\tC\tM\tin", log[before]);
        Assert.EndsWith("\tExit\tC\tM\tout", log[before + 1]);
        Assert.EndsWith("\tException\tS\tM\tbad", log[before + 2]);

        // With the mode at zero the logger writes nothing, so the count stays at before + 3.
        SetLoggingMode(0);
        Logger.LogEntryMsg("C", "M", "in");
        Assert.Equal(before + 3, Lines("ThankYouContentProvider.log"));
    }

    [Fact]
    public void EachNextOnTheThankYouPageIsRecorded()
    {
        int before = Lines("Usage.log");
        DataCollection.LogNextButtonThankyou();
        DataCollection.LogNextButtonThankyou();
        Assert.Equal(before + 2, Lines("Usage.log"));
    }

    [Fact]
    public void StringTableHoldsThePageTitle()
    {
        var strings = new ResourceManager("ThankYouContentProvider.StringTable.StringTable", typeof(GlobalValues).Assembly);
        Assert.Equal("Thank You", strings.GetString("IDS_THANKYOU"));
    }
}

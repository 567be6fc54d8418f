/*
 * Checks that Downloader.SaveFile puts a download in the given folder as infopdf.pdf, replacing
 * any older copy, and that a failed download leaves no file there.
 */
using System.IO;
using Xunit;

namespace Advocate.Tests {
  public class DownloaderTests : InWorkingFolder {
    [Fact]
    public void SaveFileReplacesTheOldCopyAndAFailedDownloadLeavesNone() {
      Directory.CreateDirectory("2026_03_10");
      File.WriteAllText("2026_03_10/infopdf.pdf", "old");
      File.WriteAllText(Root + "/new.pdf", "new");
      Downloader.SaveFile("2026_03_10", "file://" + Root + "/new.pdf");
      Assert.Equal("new", File.ReadAllText("2026_03_10/infopdf.pdf"));

      Downloader.SaveFile("2026_03_10", "file://" + Root + "/missing.pdf");
      Assert.False(File.Exists("2026_03_10/infopdf.pdf"));
    }
  }
}

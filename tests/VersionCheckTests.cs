/*
 * Each test points the version setting at a local text, then shows the window inside Ui.Messages
 * so any box opened during Load is answered and captured. "1.3.7" gives no box, "1.3.6" an error,
 * a missing file a connection warning, and every case then fades to full opacity. "seenoevil"
 * gives its own box, leaves tmeAlphaOn off and keeps the opacity at 0.
 */
using System.Windows.Forms;
using Xunit;

namespace Image_2_RGB.Tests {
  // Each test shows the window, which runs coolWindow_Load against a local version text.
  public class VersionCheckTests {
    [Theory]
    [InlineData("1.3.7", null)]
    [InlineData("1.3.6", "ERROR: This is not the latest version")]
    [InlineData(null, "WARNING: Image 2 RGB could not connect")]
    public void EachAnswerShowsItsMessageThenFadesIn(string version, string message) {
      // Null deletes the file, so the version cannot be read.
      Ui.VersionText(version);
      using (var window = new coolWindow()) {
        var shown = Ui.Messages(window.Show);
        if (message == null) Assert.Empty(shown);
        else Assert.StartsWith(message, Assert.Single(shown));
        Assert.True(Ui.Pump(() => window.Opacity >= 1));
      }
    }

    [Fact]
    public void SeenoevilShowsItsMessageAndNoFade() {
      Ui.VersionText("seenoevil");
      using (var window = new coolWindow()) {
        Assert.StartsWith("Today is a good day", Assert.Single(Ui.Messages(window.Show)));
        Assert.False(Ui.Get<Timer>(window, "tmeAlphaOn").Enabled);
        Assert.Equal(0, window.Opacity);
      }
    }
  }
}

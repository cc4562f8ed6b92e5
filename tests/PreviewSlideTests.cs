/*
 * Unchecking preview runs tmeRetract, which slides txtOut left to x 20 or less and hides an open
 * pop-out; checking it runs tmeExpand, which slides it back to x 248 or more. The test waits until
 * each timer stops itself, and the version text is set to "1.3.7" first so showing the window
 * opens no message box.
 */
using System.Windows.Forms;
using Xunit;

namespace Image_2_RGB.Tests {
  public class PreviewSlideTests {
    [Fact]
    public void UncheckingPreviewSlidesTheOutputLeftAndCheckingSlidesItBack() {
      Ui.VersionText("1.3.7");
      using (var window = new coolWindow()) {
        window.Show();
        var preview = Ui.Get<CheckBox>(window, "chkPreview");
        var output = Ui.Get<TextBox>(window, "txtOut");
        var retract = Ui.Get<Timer>(window, "tmeRetract");
        var expand = Ui.Get<Timer>(window, "tmeExpand");
        Ui.Click(window, "dispPreviewPA_Click");
        var popOut = Ui.Get<Form2>(window, "coolPreviewPA");
        Assert.True(popOut.Visible);

        preview.Checked = false;
        Assert.True(Ui.Pump(() => !retract.Enabled));
        Assert.True(output.Location.X <= 20);
        Assert.False(popOut.Visible);

        preview.Checked = true;
        Assert.True(Ui.Pump(() => !expand.Enabled));
        Assert.True(output.Location.X >= 248);

        preview.Checked = false;
        Assert.True(Ui.Pump(() => !retract.Enabled));
        // The second slide shows the timers can be run again after a full cycle.
        Assert.True(output.Location.X <= 20);
      }
    }
  }
}

/*
 * Tests the jobs behind the file dialogs: loading PNG palettes by clicking a palette box, adding
 * converted code to a file, and popping out and saving previews. Each dialog is answered by
 * passing a path to Ui.Messages, which types the path into the dialog and presses Open or Save.
 * xUnit builds a new instance of the class for each test, so each test works in a fresh random
 * folder under the temp path that Dispose deletes with all its files.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Image_2_RGB.Tests.CoolWindowTests;

namespace Image_2_RGB.Tests {
  // The jobs behind the file dialogs, each dialog answered with a file in a folder of the test's own.
  public class FileDialogTests : IDisposable {
    /// <summary>
    /// Created when the instance is built, so the folder exists before any test body runs.
    /// </summary>
    readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose() {
      // The recursive delete removes every file the test wrote.
      Directory.Delete(folder, true);
    }

    // Mono's save dialog asks before it picks an existing file; the user answers OK, and that
    // question is left out of the messages compared.
    static void Export(coolWindow window, string file, params string[] messages) {
      var shown = Ui.Messages(() => Ui.Click(window, "btnExport_Click"), file);
      // Any other box, including an unexpected one, makes the comparison fail.
      Assert.Equal(messages, shown.Where(m => !m.EndsWith("Do you want to overwrite it?")));
    }

    [Fact]
    public void ClickingAPaletteBoxLoadsThePickedPng() {
      string pa = Path.Combine(folder, "pa.png");
      string fighter = Path.Combine(folder, "fighter.png");
      Ui.Strip(GnwPAChanged).Save(pa, ImageFormat.Png);
      Ui.Strip(GnwFighterChanged).Save(fighter, ImageFormat.Png);
      var window = Ui.Window("Game and Watch");
      Ui.Messages(() => Ui.Click(window, "dispPA_Click"), pa);
      Ui.Messages(() => Ui.Click(window, "dispFighter_Click"), fighter);
      // Assert.Same shows that one bitmap object is both stored as the input and shown in the box.
      Assert.Same(Ui.Get<Bitmap>(window, "inPA"), Ui.Get<PictureBox>(window, "dispPA").Image);
      Assert.Same(Ui.Get<Bitmap>(window, "inFighter"), Ui.Get<PictureBox>(window, "dispFighter").Image);
      Assert.Empty(Convert(window));
      Assert.Equal(new[] { "-5921371", "-16711936", "-8421505", "-65536" }, Lists(window));
    }

    [Fact]
    public void AddToStartsAnArrayThenAppendsToIt() {
      var window = GameAndWatch();
      Convert(window);
      string code = Output(window);
      string file = Path.Combine(folder, "costumes.as");
      File.WriteAllText(file, "");
      Export(window, file);
      // Exporting into an empty file starts an array holding the code on its own lines.
      Assert.Equal("[" + NL + code + NL + "]", File.ReadAllText(file));
      Export(window, file);
      // A second export inserts a comma line and the code before the closing bracket.
      Assert.Equal("[" + NL + code + NL + "," + NL + code + NL + "]", File.ReadAllText(file));
      string created = Path.Combine(folder, "new.as");
      Export(window, created);
      // A file that does not exist yet is created with the same single-entry array.
      Assert.Equal("[" + NL + code + NL + "]", File.ReadAllText(created));
    }

    [Fact]
    public void AddToRefusesNoCodeAndLegacyCode() {
      var window = GameAndWatch();
      string file = Path.Combine(folder, "costumes.as");
      File.WriteAllText(file, "[]");
      // Nothing has been converted yet, so there is no code.
      Export(window, file, "ERROR: There is no code to export.");
      Ui.Messages(() => Ui.Get<CheckBox>(window, "chkSyntax").Checked = true);
      Convert(window);
      Export(window, file, "ERROR: Only JSON syntax can be exported.");
      // Legacy code is told by its first line too, once the option is off again.
      Ui.Get<CheckBox>(window, "chkSyntax").Checked = false;
      Export(window, file, "ERROR: Only JSON syntax can be exported.");
      // Neither refusal touches the file.
      Assert.Equal("[]", File.ReadAllText(file));
    }

    [Fact]
    public void ClickingAPreviewPopsItOutAndClosingOnlyHidesIt() {
      var window = Ui.Window("Game and Watch");
      var popOut = Ui.Get<Form2>(window, "coolPreviewF");
      Ui.Click(window, "dispPreviewF_Click");
      // The pop-out fades in, so the loop is pumped until its opacity reaches 1.
      Assert.True(Ui.Pump(() => popOut.Opacity >= 1));
      Assert.Equal("Preview Fighter Art", popOut.Text);
      Assert.Same(Ui.Get<PictureBox>(window, "dispPreviewF").Image, popOut.dispPreview.Image);
      popOut.Close();
      Assert.False(popOut.Visible);
      // Close only hides the form, so the next click shows the same instance.
      Assert.False(popOut.IsDisposed);
      Ui.Click(window, "dispPreviewF_Click");
      Assert.True(popOut.Visible);
    }

    [Fact]
    public void ClickingThePopOutPictureSavesItAsPng() {
      var window = Ui.Window("Game and Watch");
      var popOut = Ui.Get<Form2>(window, "coolPreviewPA");
      Ui.Click(window, "dispPreviewPA_Click");
      string file = Path.Combine(folder, "preview.png");
      Ui.Messages(() => Ui.Click(popOut, "dispPreview_Click"), file);
      using (var saved = new Bitmap(file)) {
        // The saved file is a PNG with the preview image's size.
        Assert.Equal(ImageFormat.Png, saved.RawFormat);
        Assert.Equal(popOut.dispPreview.Image.Size, saved.Size);
      }
    }
  }
}

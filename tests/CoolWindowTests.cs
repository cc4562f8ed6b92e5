/*
 * Tests the palette converter window by selecting a character, putting palette strips straight
 * into its private fields and calling its handlers by name through Ui. The result is then read
 * back from txtOut. Convert wraps the click in Ui.Messages, so every message box is answered and
 * its text returned, and an empty result means no error. Lists pulls the bracketed number lists
 * out of that text. FileDialogTests reuses these helpers and constants through a static import.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Image_2_RGB.Tests {
  public class CoolWindowTests {
    /// <summary>
    /// The key palettes a character choice is expected to set: five fighter entries and six PA
    /// entries, a difference the count error below depends on.
    /// </summary>
    internal const string GnwFighter = "-1,-5921371,-11447983,-10263709,-14277082";
    internal const string GnwPA = "-1,-4210753,-8421505,-12632257,-11250604,-14277082";
    // One colour changed in each palette: -5921371 becomes green in the fighter strip, -8421505
    // becomes red in the PA strip.
    internal const string GnwFighterChanged = "-1,-16711936,-11447983,-10263709,-14277082";
    internal const string GnwPAChanged = "-1,-4210753,-65536,-12632257,-11250604,-14277082";
    internal static readonly string NL = Environment.NewLine;

    /// <summary>
    /// Both palettes differ from the keys at exactly one position, so optimized output has one
    /// colour and one replacement per palette.
    /// </summary>
    internal static coolWindow GameAndWatch() {
      var window = Ui.Window("Game and Watch");
      Ui.LoadPalette(window, "inPA", "dispPA", Ui.Strip(GnwPAChanged));
      Ui.LoadPalette(window, "inFighter", "dispFighter", Ui.Strip(GnwFighterChanged));
      return window;
    }

    internal static string Output(coolWindow window) {
      return Ui.Get<TextBox>(window, "txtOut").Text;
    }

    // Converts and returns the messages shown.
    internal static string[] Convert(coolWindow window) {
      return Ui.Messages(() => Ui.Click(window, "btnConvert_Click")).ToArray();
    }

    // The four lists of the output in order: fighter colours and replacements, then PA ones.
    internal static string[] Lists(coolWindow window) {
      // Each match captures the text between a "[" and the next "]", so nested brackets would
      // split a list; the optimized output here gives "-5921371", "-16711936", "-8421505" and
      // "-65536".
      return Regex.Matches(Output(window), @"\[([^\]]*)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
    }

    [Fact]
    public void ChoosingGameAndWatchSetsItsKeyPalettesAndPreviews() {
      var window = Ui.Window("Game and Watch");
      Assert.Equal("gameandwatch", Ui.Get<string>(window, "strTemplate"));
      Assert.Equal(GnwFighter, Ui.Get<string>(window, "strFighter"));
      Assert.Equal(GnwPA, Ui.Get<string>(window, "strPA"));
      Assert.NotNull(Ui.Get<PictureBox>(window, "dispPreviewPA").Image);
      Assert.NotNull(Ui.Get<PictureBox>(window, "dispPreviewF").Image);
    }

    [Fact]
    public void OnlyBombermanTurnsTheBombTooltipOn() {
      var window = Ui.Window("Bomberman");
      var tip = Ui.Get<ToolTip>(window, "tipBomb");
      Assert.True(tip.Active);
      Ui.Get<ComboBox>(window, "selFighter").SelectedItem = "Kirby";
      Assert.False(tip.Active);
    }

    [Fact]
    public void ConvertWritesOnlyTheChangedColoursWhenOptimized() {
      var window = GameAndWatch();
      Assert.Empty(Convert(window));
      Assert.StartsWith("{" + NL, Output(window));
      // Only positions whose colour changed are written: index 1 of the fighter strip (-5921371 to
      // -16711936) and index 2 of the PA strip (-8421505 to -65536).
      Assert.Equal(new[] { "-5921371", "-16711936", "-8421505", "-65536" }, Lists(window));
    }

    [Fact]
    public void ConvertWritesEveryEntryWithOptimizeCodeOff() {
      var window = GameAndWatch();
      // Unchecking shows a warning box, so the change runs inside Messages to get it answered.
      Ui.Messages(() => Ui.Get<CheckBox>(window, "chkCode").Checked = false);
      Convert(window);
      Assert.Equal(new[] { GnwFighter, GnwFighterChanged, GnwPA, GnwPAChanged }, Lists(window));
    }

    [Fact]
    public void ConvertWritesInfoAndOnlyValidGlowLines() {
      var window = GameAndWatch();
      Convert(window);
      // With the costume and creator boxes still holding their hints, the info line falls back to
      // "Something by Unknown", and no glow line is written while the glow boxes hold hints.
      Assert.Contains("\"info\": \"Something by Unknown\"," + NL, Output(window));
      Assert.DoesNotContain("glow", Output(window));

      // Enter is called first as a user's focus would call it, clearing the hint before the new
      // text goes in.
      Ui.Click(window, "txtCostume_Enter");
      Ui.Get<TextBox>(window, "txtCostume").Text = "Suit";
      Ui.Click(window, "txtCreator_Enter");
      Ui.Get<TextBox>(window, "txtCreator").Text = "Me";
      Ui.Get<TextBox>(window, "txtColor2").Text = "ff9900";
      Ui.Get<TextBox>(window, "txtAlpha2").Text = "1.5";
      Ui.Get<TextBox>(window, "txtSize3").Text = "-3";
      Ui.Get<TextBox>(window, "txtColor3").Text = "ff99zz";
      Ui.Get<TextBox>(window, "txtAlpha3").Text = "half";
      Convert(window);
      Assert.Contains("\"info\": \"Suit by Me\"," + NL, Output(window));
      string[] glows = Output(window).Split(new[] { NL }, StringSplitOptions.None).Where(l => l.Contains("glow")).Select(l => l.Trim()).ToArray();
      // Only the valid values survive: colour ff9900 is written as 0xff9900, alpha 1.5 is written
      // as 1, and size -3 is written as 0. The colour ff99zz and the alpha "half" leave no line,
      // and the lines are trimmed of indentation before comparing.
      Assert.Equal(new[] { "\"glow2\": \"0xff9900\",", "\"glow2alpha\": 1,", "\"glow3size\": 0," }, glows);

      // A decimal comma is read in the user's culture but written with the point that JSON needs.
      var culture = CultureInfo.CurrentCulture;
      // In de-DE the comma is the decimal separator, so "0,5" and "2,5" must be read as 0.5 and
      // 2.5.
      CultureInfo.CurrentCulture = new CultureInfo("de-DE");
      try {
        Ui.Get<TextBox>(window, "txtAlpha2").Text = "0,5";
        Ui.Get<TextBox>(window, "txtSize3").Text = "2,5";
        Convert(window);
      }
      finally {
        // Restored in finally so a failing Convert cannot leave the culture changed for later
        // tests on this thread.
        CultureInfo.CurrentCulture = culture;
      }
      Assert.Contains("\"glow2alpha\": 0.5," + NL, Output(window));
      Assert.Contains("\"glow3size\": 2.5," + NL, Output(window));
    }

    [Fact]
    public void ConvertWritesLegacySyntax() {
      var window = GameAndWatch();
      // Checking legacy syntax shows a warning box, answered here through Messages.
      Ui.Messages(() => Ui.Get<CheckBox>(window, "chkSyntax").Checked = true);
      Convert(window);
      // Legacy output opens with the info as a comment, then pushes onto an entry keyed by the
      // template name that strTemplate holds.
      Assert.StartsWith("        /*Something by Unknown*/" + NL + "        _loc1_[\"gameandwatch\"].push({" + NL, Output(window));
    }

    [Fact]
    public void KrystalReplacementsArePaddedTo110() {
      var window = Ui.Window("Krystal");
      string fighter = Ui.Get<string>(window, "strFighter");
      Ui.LoadPalette(window, "inPA", "dispPA", Ui.Strip(Ui.Get<string>(window, "strPA")));
      // The fighter key with only its first entry swapped for -65536: Substring keeps everything
      // from the first comma on.
      Ui.LoadPalette(window, "inFighter", "dispFighter", Ui.Strip("-65536" + fighter.Substring(fighter.IndexOf(','))));
      Convert(window);
      // Index 1 is the fighter replacement list.
      string[] replacements = Lists(window)[1].Split(',');
      // The list is exactly 110 long, with the one replacement first and "0" in every other slot.
      Assert.Equal(110, replacements.Length);
      Assert.Equal("-65536", replacements[0]);
      Assert.All(replacements.Skip(1), r => Assert.Equal("0", r));
    }

    [Fact]
    public void ConvertReportsEachMissingOrWrongInputAndWritesNothing() {
      // A window with no character selected and only a PA palette loaded.
      var noCharacter = new coolWindow();
      Ui.LoadPalette(noCharacter, "inPA", "dispPA", Ui.Strip(GnwPA));
      // Only the character error appears, although the fighter palette is missing too.
      Assert.Equal(new[] { "ERROR: Please select a character." }, Convert(noCharacter));
      Assert.Equal("", Output(noCharacter));

      var noPalettes = Ui.Window("Game and Watch");
      // Both missing palettes are reported, PA first.
      Assert.Equal(new[] { "ERROR: There is no PA palette.", "ERROR: There is no Fighter palette." }, Convert(noPalettes));
      Assert.Equal("", Output(noPalettes));

      var shortPA = GameAndWatch();
      // The five-entry fighter strip is loaded as the PA, giving the count message with 5 found
      // and 6 expected; each failing case leaves the output empty.
      Ui.LoadPalette(shortPA, "inPA", "dispPA", Ui.Strip(GnwFighter));
      Assert.Equal(new[] { "ERROR: 5 is not the correct number of colors for the PA, 6 was expected." }, Convert(shortPA));
      Assert.Equal("", Output(shortPA));
    }

    [Fact]
    public void ClearImagesEmptiesThePalettes() {
      var window = GameAndWatch();
      // Clearing drops the stored PA palette, so Convert reports it as missing, and removes the
      // shown image.
      Ui.Click(window, "btnClear_Click");
      Assert.Contains("ERROR: There is no PA palette.", Convert(window));
      Assert.Null(Ui.Get<PictureBox>(window, "dispPA").Image);
    }

    [Fact]
    public void HintsClearOnEnterAndReturnOnlyToAnEmptyBox() {
      var window = new coolWindow();
      // Each box starts with hint text; Enter empties it, and Leave puts the hint back only when
      // the box is still empty, keeping typed text.
      foreach (var box in new[] { "txtCostume", "txtCreator", "txtColor1", "txtAlpha1", "txtSize1" }) {
        var text = Ui.Get<TextBox>(window, box);
        string hint = text.Text;
        Ui.Click(window, box + "_Enter");
        Assert.Equal("", text.Text);
        Ui.Click(window, box + "_Leave");
        Assert.Equal(hint, text.Text);
        Ui.Click(window, box + "_Enter");
        text.Text = "typed";
        Ui.Click(window, box + "_Leave");
        Assert.Equal("typed", text.Text);
      }
    }

    [Fact]
    public void OptionWarningsShowWhenLegacyIsCheckedOrOptimizeUnchecked() {
      var window = new coolWindow();
      var syntax = Ui.Get<CheckBox>(window, "chkSyntax");
      var code = Ui.Get<CheckBox>(window, "chkCode");
      // Assert.Single checks that exactly one box opens; only turning legacy on or optimization
      // off warns, and the reverse changes show nothing.
      Assert.StartsWith("WARNING: AS3 Syntax", Assert.Single(Ui.Messages(() => syntax.Checked = true)));
      Assert.Empty(Ui.Messages(() => syntax.Checked = false));
      Assert.StartsWith("WARNING: Code Optimization", Assert.Single(Ui.Messages(() => code.Checked = false)));
      Assert.Empty(Ui.Messages(() => code.Checked = true));
    }

    [Fact]
    public void PasteWithNoImageOnTheClipboardLeavesThePaletteEmpty() {
      var window = new coolWindow();
      // With no image to paste, both input fields stay null.
      Ui.Click(window, "btnPastePA_Click");
      Ui.Click(window, "btnPasteFighter_Click");
      Assert.Null(Ui.Get<object>(window, "inPA"));
      Assert.Null(Ui.Get<object>(window, "inFighter"));
    }
  }
}

/*
 * Turns palette images into colour-replacement code for a chosen template. The selector handler
 * loads the template's built-in target lists (strFighter, strPA) and a preview resource prefix,
 * and the load and paste handlers fill inPA and inFighter. Convert reads every pixel as a signed
 * ARGB integer and pairs it, position by position, with the template list. With optimisation on it
 * drops pairs that did not change. It then writes a paletteSwap/paletteSwapPA block in JSON or
 * legacy AS3 form to txtOut and recolours the previews. Export appends a JSON block to a bracketed
 * file, Load checks the version and starts the fade-in, and two timers slide the output box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;

namespace Image_2_RGB {
  public partial class coolWindow : System.Windows.Forms.Form {

    //Various data files not related to bitmaps.
    private string strTemplate;
    /// <summary>
    /// Target colour list for the fighter sprite of the selected template. It holds comma-separated
    /// signed 32-bit ARGB integers in the same row-by-row order that genColor reads pixels. Only
    /// selFighter_SelectedIndexChanged sets it, and Convert requires the fighter image to produce
    /// the same number of entries.
    /// </summary>
    private string strFighter;
    /// <summary>
    /// Target list for the portrait art. Several cases assign strFighter itself here. Convert
    /// compares the two by content with string Equals and treats equality as one list serving both
    /// images, which makes the fighter image optional.
    /// </summary>
    private string strPA;
    /// <summary>
    /// Resource-name prefix for the preview pictures. The code looks up prefix + "PA" and prefix +
    /// "F". It stays empty until a template is chosen. Its value also decides the "krystal" padding
    /// in Convert and whether the bomb tooltip is active.
    /// </summary>
    private string strPreviewName;
    /// <summary>
    /// Readonly and assigned neither in the constructor nor in an initializer, so it keeps the
    /// default null. Every comparison with it, such as inPA == imgNull, is in effect a null check,
    /// and assigning it to an image field clears that field.
    /// </summary>
    private readonly Bitmap imgNull;

    //Computer bitmaps used to convert PA and Fighter palettes into codes.
    private Bitmap inPA;
    /// <summary>
    /// Bitmap that genColor reads for the fighter list. Null means no fighter image was given.
    /// Paste, file load and Clear set it, and Convert treats null as missing only when the template
    /// has separate lists.
    /// </summary>
    private Bitmap inFighter;

    //Pictures used to preview costumes.
    private Bitmap imgPA;
    /// <summary>
    /// Preview pictures fetched from the resources by template prefix. previewRecolor paints into
    /// these same bitmap objects in place and returns them.
    /// </summary>
    private Bitmap imgF;

    //Separate windows for previewing PA and Fighter palettes.
    private Form2 coolPreviewPA;
    /// <summary>
    /// Both windows are created once in the constructor and reused. Clicks show them, unchecking
    /// Preview hides them, and Convert and the selector hand them the current preview bitmaps
    /// through their dispPreview box.
    /// </summary>
    private Form2 coolPreviewF;

    //Timer that controls the fade on.
    private System.Windows.Forms.Timer tmeAlphaOn;

    //Pictures boxes displaying PA and Fighter palettes as well as special fighter notes.
    private System.Windows.Forms.PictureBox dispPA;
    /// <summary>
    /// The picture boxes display the very Bitmap objects held in inPA and inFighter. Clicking
    /// either box opens a PNG picker.
    /// </summary>
    private System.Windows.Forms.PictureBox dispFighter;
    private System.Windows.Forms.ProgressBar coolBar;

    //Buttons used for pasting PA and Fighter palettes.

    private System.Windows.Forms.Button btnPastePA;
    /// <summary>
    /// Both paste buttons copy the clipboard image into a new Bitmap. Neither touches the template
    /// strings, so a pasted palette is checked against whatever template is selected when Convert
    /// runs.
    /// </summary>
    private System.Windows.Forms.Button btnPasteFighter;

    //Text pad and option controls that define the costume code and outputs the gennerated code.
    private System.Windows.Forms.TextBox txtOut;
    /// <summary>
    /// Shows gray hint text until it gets focus. getInfo uses the text only while the foreground is
    /// white, and the Enter handler sets white when it clears the hint.
    /// </summary>
    private System.Windows.Forms.TextBox txtCostume;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// A Label despite its prefix. Its text is the local version string that coolWindow_Load
    /// compares with the downloaded one.
    /// </summary>
    private System.Windows.Forms.Label txtVer;
    /// <summary>
    /// Uses the same gray-hint scheme as txtCostume. getInfo falls back to "Unknown" while it shows
    /// the hint.
    /// </summary>
    private System.Windows.Forms.TextBox txtCreator;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// Only the glow 1 boxes carry hint text and Enter/Leave handlers. The glow 2 and glow 3 boxes
    /// start empty with white text, so getGlow receives an empty string from them until the user
    /// types.
    /// </summary>
    private System.Windows.Forms.TextBox txtColor1;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// Its hint text does not parse as a number, so an untouched box adds no alpha field.
    /// </summary>
    private System.Windows.Forms.TextBox txtAlpha1;
    /// <summary>
    /// Its hint text does not parse as a number either, so an untouched box adds no size field.
    /// </summary>
    private System.Windows.Forms.TextBox txtSize1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox txtSize2;
    private System.Windows.Forms.TextBox txtAlpha2;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// Glow 2 inputs are read by getInfo with the key suffix "2". Empty or invalid input leaves the
    /// field out.
    /// </summary>
    private System.Windows.Forms.TextBox txtColor2;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox txtSize3;
    private System.Windows.Forms.TextBox txtAlpha3;
    private System.Windows.Forms.Label label12;
    /// <summary>
    /// Glow 3 inputs are read by getInfo with the key suffix "3", and follow the same rules as glow
    /// 1 and glow 2.
    /// </summary>
    private System.Windows.Forms.TextBox txtColor3;

    //Selects the Fighter template to replace in script.
    private System.Windows.Forms.ComboBox selFighter;

    //Buttons used for converting palettes and exporting gennerated code.
    private System.Windows.Forms.Button btnConvert;
    /// <summary>
    /// Export accepts only JSON output. It rejects txtOut when the legacy box is checked or when
    /// the text starts like legacy code.
    /// </summary>
    private System.Windows.Forms.Button btnExport;
    /// <summary>
    /// When checked, Convert writes the legacy AS3 form, getInfo emits a comment line instead of
    /// JSON fields, and no glow fields are produced.
    /// </summary>
    private System.Windows.Forms.CheckBox chkSyntax;
    /// <summary>
    /// Clear sets both palette images back to null. The template and preview pictures stay as they
    /// are.
    /// </summary>
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    /// <summary>
    /// Checked by default. Convert reads it at conversion time to choose between the full lists and
    /// lists of changed positions only.
    /// </summary>
    private System.Windows.Forms.CheckBox chkCode;
    /// <summary>
    /// Clicking it opens the floating portrait preview. It also hosts the bomb tooltip, which is
    /// active only for the "bbman" preview prefix.
    /// </summary>
    private System.Windows.Forms.PictureBox dispPreviewPA;
    private System.Windows.Forms.PictureBox dispPreviewF;
    /// <summary>
    /// Read both by chkPreview_CheckedChanged, which starts the slide timers, and by
    /// previewRecolor, which recolours only while this box is checked.
    /// </summary>
    private System.Windows.Forms.CheckBox chkPreview;
    /// <summary>
    /// The designer gives both timers a 1 ms interval. Their Tick handlers are attached in
    /// coolWindow_Load, not in the designer.
    /// </summary>
    private System.Windows.Forms.Timer tmeExpand;
    private System.Windows.Forms.Timer tmeRetract;

    //Tooltip shown on the PA preview for the bomb template.
    private System.Windows.Forms.ToolTip tipBomb;

    /// <summary>
    /// InitializeComponent must run first. It creates tipBomb and dispPreviewPA, which the tooltip
    /// call below uses. It also sets Opacity to 0, so the form stays invisible until the fade-in
    /// timer raises it.
    /// </summary>
    public
    coolWindow() {
      InitializeComponent();

      //Define the values as blank in the initialization...
      strTemplate = "";
      strFighter = "";
      strPA = "";

      //During the constructor stage, set the I/O image files to a predefined file. This is just here to make conversion codes less confusing.
      inPA = imgNull;
      // Both start as null (see imgNull). Convert reports a null PA as a missing palette.
      inFighter = imgNull;

      //Define the preview file name to be blank in the spirit of making everything empty and null in this world.
      strPreviewName = "";

      // The tooltip text is attached now but stays inactive. The selector handler switches it on
      // only when the "bbman" prefix is chosen.
      tipBomb.SetToolTip(this.dispPreviewPA, "This is basically the Sandbox PA. Yes, this will work even if the PA doesn\'t have the bomb in it. Yes, this is slightly inaccurate to the PA SSF2 uses. Deal with it.");
      tipBomb.Active = false;

      //Preview Window...
      coolPreviewPA = new Form2();
      // The two preview windows live as long as this form. Later handlers set their images and
      // call Show or Hide on them without creating new instances.
      coolPreviewF = new Form2();
    }

    /// <summary>
    /// Runs once when the form first loads. It downloads the text at the configured VersionUrl and
    /// compares it with the version label. In every branch except one it starts the fade-in timer,
    /// because the form is transparent until coolFadeOn raises Opacity. The slide timers get their
    /// handlers at the end, whatever the check returned.
    /// </summary>
    private
    void coolWindow_Load(object sender, EventArgs e) {
      this.DoubleBuffered = true;
      // Disposed after the try/catch on both the success path and the WebException path.
      System.Net.WebClient wc = new System.Net.WebClient();

      try {
        // WebClient.OpenRead is a blocking call on the UI thread. The form waits here until the
        // response arrives or the request fails.
        System.IO.StreamReader browse = new System.IO.StreamReader(wc.OpenRead(Properties.Settings.Default.VersionUrl));
        string current = browse.ReadToEnd();

        // For this exact reply only a message is shown and the fade-in timer is not started, so
        // Opacity stays at the designer's 0.
        if (current.Equals("seenoevil")) {
          MessageBox.Show("Today is a good day to take a moment of blindness to show respect to those that cannot see.");
        }

        else if (!current.Equals(txtVer.Text)) {
          // Any reply that differs from the label text counts as outdated, because Equals is an
          // exact comparison that also counts trailing whitespace or a newline. The user gets a
          // message box, but the form still fades in.
          MessageBox.Show("ERROR: This is not the latest version of Image 2 RGB. You can find the latest version of Image 2 RGB in the Color Vault Discord server, in #image-2-rgb.");
          // The Tick handler is attached here, once in each branch that fades in, rather than in
          // the designer.
          tmeAlphaOn.Tick += new EventHandler(coolFadeOn);
          tmeAlphaOn.Start();
        }

        else {
          tmeAlphaOn.Tick += new EventHandler(coolFadeOn);
          tmeAlphaOn.Start();
        }

        browse.Dispose();
      }

      catch (System.Net.WebException) {
        // A WebException, such as no network or an HTTP error status, leads to a warning, and the
        // form still fades in.
        MessageBox.Show("WARNING: Image 2 RGB could not connect to GitHub to check if this is the latest version.");
        tmeAlphaOn.Tick += new EventHandler(coolFadeOn);
        tmeAlphaOn.Start();
      }
      wc.Dispose();

      // Attached once, after the version check. chkPreview_CheckedChanged only starts these
      // timers, and the slide handlers stop and dispose them.
      tmeRetract.Tick += new EventHandler(coolRetract);
      tmeExpand.Tick += new EventHandler(coolExpand);
    }

    /// <summary>
    /// Raises Opacity by 0.1 on each 30 ms tick, using the interval set in the designer. From 0 it
    /// reaches 1 after about ten ticks, roughly 0.3 s. The tick after that stops and disposes the
    /// timer, which is not started again.
    /// </summary>
    private
    void coolFadeOn(object sender, EventArgs e) {
      if (Opacity < 1) {
        Opacity += 0.1;
      }

      else {
        tmeAlphaOn.Stop();
        tmeAlphaOn.Dispose();
      }
    }

    /// <summary>
    /// Warns only when legacy syntax is switched on, and unchecking is silent. Convert, getInfo and
    /// Export read the checkbox again, so toggling it after a conversion does not rewrite txtOut
    /// until Convert runs again.
    /// </summary>
    private
    void chkSyntax_CheckedChanged(object sender, EventArgs e) {
      if (chkSyntax.Checked) {
        MessageBox.Show("WARNING: AS3 Syntax has been deprecated and replaced by the more versatile JSON Syntax. Use this syntax only if you plan to add costumes to the core DATXX.ssf file.");
      }
    }

    /// <summary>
    /// Warns only when optimisation is switched off. The checkbox has no other effect until the
    /// next conversion reads it.
    /// </summary>
    private
    void chkCode_CheckedChanged(object sender, EventArgs e) {
      if (!chkCode.Checked) {
        MessageBox.Show("WARNING: Code Optimization removes unneccessary duplicates (i.e \"i.e replace skin color with the same skin color\"), lowering the file size. Turn this off only if your code with Optimizations enabled does not work properly.");
      }
    }

    /// <summary>
    /// Resets the window title on every click. Show and the preview form's own fade timer run only
    /// while that window's Opacity is exactly 0, and the fade timer starts before Show.
    /// </summary>
    private
    void dispPreviewPA_Click(object sender, EventArgs e) {
      coolPreviewPA.Text = "Preview Portrait Art";
      if (coolPreviewPA.Opacity == 0) {
        coolPreviewPA.tmeAlphaOn.Start();
        coolPreviewPA.Show();
      }
    }

    /// <summary>
    /// Same as the portrait preview, for the fighter preview window and its own fade timer.
    /// </summary>
    private
    void dispPreviewF_Click(object sender, EventArgs e) {
      coolPreviewF.Text = "Preview Fighter Art";
      if (coolPreviewF.Opacity == 0) {
        coolPreviewF.tmeAlphaOn.Start();
        coolPreviewF.Show();
      }
    }

    /// <summary>
    /// Checking starts the slide that moves txtOut right and widens the previews. Unchecking starts
    /// the opposite slide and hides any visible preview window. Each branch tests the state itself,
    /// so exactly one of them runs per change.
    /// </summary>
    private
    void chkPreview_CheckedChanged(object sender, EventArgs e) {
      if (chkPreview.Checked) {
        tmeExpand.Start();
      }

      if (!chkPreview.Checked) {
        tmeRetract.Start();
        if (coolPreviewPA.Visible) {
          coolPreviewPA.Hide();
        }
        if (coolPreviewF.Visible) {
          coolPreviewF.Hide();
        }
      }
    }

    /// <summary>
    /// Slides the output box left by 12 px per tick until it reaches or passes X = 20, and narrows
    /// the previews to match. Expand and retract each stop the other first so the two never fight.
    /// </summary>
    private
    void coolRetract(object sender, EventArgs e) {
      // Stopping the expand timer at the start of every retract tick also ends an expand that was
      // still running when the box was unchecked.
      tmeExpand.Stop();
      tmeExpand.Dispose();
      // From the designer position X = 331, each tick subtracts 12. After 26 ticks X is 331 − 312
      // = 19, the first value at or below 20, and txtOut has grown 312 px wider.
      if (txtOut.Location.X > 20) {
        txtOut.Width += 12;
        // Point(Size) takes X from the size's width and Y from its height, so this only shifts X
        // by 12 and keeps Y.
        txtOut.Location = new Point(new Size(txtOut.Location.X - 12, txtOut.Location.Y));
        dispPreviewPA.Width -= 12;
        dispPreviewF.Width -= 12;
      }
      // Tested after the move, so the timer stops on the same tick that crosses the limit instead
      // of one tick later.
      if (txtOut.Location.X <= 20) {
        tmeRetract.Stop();
        tmeRetract.Dispose();
      }
    }

    /// <summary>
    /// Slides the output box right by 12 px per tick until it reaches or passes X = 248. From 20
    /// that is 19 ticks. Then the previews are trimmed by one step if they reached a width of 228,
    /// so both previews end 12 px narrower.
    /// </summary>
    private
    void coolExpand(object sender, EventArgs e) {
      // Stopping the retract timer on each tick ends a retract that was still running when the box
      // was re-checked.
      tmeRetract.Stop();
      tmeRetract.Dispose();
      // From X = 19, where a retract from the designer position ends, 20 ticks are needed: 19 +
      // 240 = 259 is the first value at or above 248. txtOut narrows by 12 on each of those ticks.
      if (txtOut.Location.X < 248) {
        txtOut.Width -= 12;
        txtOut.Location = new Point(new Size(txtOut.Location.X + 12, txtOut.Location.Y));
        dispPreviewPA.Width += 12;
        dispPreviewF.Width += 12;
      }
      if (txtOut.Location.X >= 248) {
        // The extra one-step trim happens only when the portrait preview width equals exactly 228.
        // Any other width is left as the ticks made it.
        if (dispPreviewPA.Width == 228) {
          dispPreviewPA.Width -= 12;
          dispPreviewF.Width -= 12;
        }
        tmeExpand.Stop();
        tmeExpand.Dispose();
      }
    }

    /// <summary>
    /// Does nothing when the clipboard holds no image. Otherwise the image is copied into a new
    /// Bitmap, so the stored palette no longer depends on the clipboard's contents.
    /// </summary>
    private
    void btnPastePA_Click(object sender, EventArgs e) {
      if (Clipboard.GetImage() != null) {
        // inPA and dispPA.Image share one Bitmap, so Convert reads exactly the pixels that are
        // shown.
        inPA = new Bitmap(Clipboard.GetImage());
        dispPA.Image = inPA;
      }
    }

    /// <summary>
    /// Same as the PA paste, for the fighter palette. A pasted fighter image also turns on the
    /// shared-list branches that use their own fighter image.
    /// </summary>
    private
    void btnPasteFighter_Click(object sender, EventArgs e) {
      if (Clipboard.GetImage() != null) {
        // inFighter and dispFighter.Image share one Bitmap.
        inFighter = new Bitmap(Clipboard.GetImage());
        dispFighter.Image = inFighter;
      }
    }

    /// <summary>
    /// Clicking the palette strip opens a PNG picker. Cancelling leaves inPA and the displayed
    /// image unchanged.
    /// </summary>
    private
    void dispPA_Click(object sender, EventArgs e) {
      string path = "";

      using (OpenFileDialog openFile = new OpenFileDialog()) {
        // Starts in the user's Documents folder. RestoreDirectory makes the dialog put the process
        // working directory back after it closes.
        openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        openFile.Filter = "Image files (*.png)|*.png";
        openFile.FilterIndex = 2;
        openFile.RestoreDirectory = true;

        if (openFile.ShowDialog() == DialogResult.OK) {
          path = openFile.FileName;

          // new Bitmap(path) throws for a file that cannot be read as an image. The new bitmap is
          // created before the previous one is released, so a failed load leaves the old palette
          // in place.
          inPA = new Bitmap(path);
          // Release the palette loaded before, so its file is not held open.
          dispPA.Image?.Dispose();
          // Shown and stored as the same object, so the next load's Dispose call frees this bitmap
          // too.
          dispPA.Image = inPA;
          openFile.Dispose();
        }
      }
    }

    /// <summary>
    /// Same flow as dispPA_Click, for the fighter palette strip and inFighter.
    /// </summary>
    private
    void dispFighter_Click(object sender, EventArgs e) {
      string path = "";

      using (OpenFileDialog openFile = new OpenFileDialog()) {
        openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        openFile.Filter = "Image files (*.png)|*.png";
        openFile.FilterIndex = 2;
        openFile.RestoreDirectory = true;

        if (openFile.ShowDialog() == DialogResult.OK) {
          path = openFile.FileName;

          // Created before the previously displayed bitmap is released. A failed load therefore
          // keeps the old fighter palette.
          inFighter = new Bitmap(path);
          // Release the palette loaded before, so its file is not held open.
          dispFighter.Image?.Dispose();
          // Shown and stored as the same object, like the PA strip.
          dispFighter.Image = inFighter;
          openFile.Dispose();
        }
      }
    }

    /// <summary>
    /// Clears the gray hint when the box gets focus. The text must equal the hint and the colour
    /// must be the hint gray, so text that the user typed and left white is never cleared.
    /// </summary>
    private
    void txtCostume_Enter(object sender, EventArgs e) {
      // FromArgb(255, 100, 100, 100) equals the designer's FromArgb(100, 100, 100), whose alpha
      // defaults to 255.
      if (txtCostume.Text.Equals("Zero Suit Mii") && txtCostume.ForeColor.Equals(Color.FromArgb(255, 100, 100, 100))) {
        txtCostume.ForeColor = Color.White;
        txtCostume.Text = "";
      }
    }

    /// <summary>
    /// Restores the hint only when the box was left empty and white. getInfo then sees gray text
    /// and uses its default name "Something".
    /// </summary>
    private
    void txtCostume_Leave(object sender, EventArgs e) {
      if (txtCostume.Text.Equals("") && txtCostume.ForeColor.Equals(Color.White)) {
        txtCostume.ForeColor = Color.FromArgb(255, 100, 100, 100);
        txtCostume.Text = "Zero Suit Mii";
      }
    }

    /// <summary>
    /// Same hint scheme for the creator box. White text here means the creator is typed input.
    /// </summary>
    private
    void txtCreator_Enter(object sender, EventArgs e) {
      if (txtCreator.Text.Equals("XxLilTimmyxX") && txtCreator.ForeColor.Equals(Color.FromArgb(255, 100, 100, 100))) {
        txtCreator.ForeColor = Color.White;
        txtCreator.Text = "";
      }
    }

    /// <summary>
    /// Restores the hint when the creator box is left empty. getInfo then falls back to "Unknown".
    /// </summary>
    private
    void txtCreator_Leave(object sender, EventArgs e) {
      if (txtCreator.Text.Equals("") && txtCreator.ForeColor.Equals(Color.White)) {
        txtCreator.ForeColor = Color.FromArgb(255, 100, 100, 100);
        txtCreator.Text = "XxLilTimmyxX";
      }
    }

    /// <summary>
    /// Hint scheme for the glow 1 colour. Even if the hint stayed in the box, getGlow would reject
    /// it because it is not six hex digits.
    /// </summary>
    private
    void txtColor1_Enter(object sender, EventArgs e) {
      if (txtColor1.Text.Equals("e.g ff9900") && txtColor1.ForeColor.Equals(Color.FromArgb(255, 100, 100, 100))) {
        txtColor1.ForeColor = Color.White;
        txtColor1.Text = "";
      }
    }

    /// <summary>
    /// Restores the colour hint only when the box is empty and white. A box left with any text
    /// keeps it.
    /// </summary>
    private
    void txtColor1_Leave(object sender, EventArgs e) {
      if (txtColor1.Text.Equals("") && txtColor1.ForeColor.Equals(Color.White)) {
        txtColor1.ForeColor = Color.FromArgb(255, 100, 100, 100);
        txtColor1.Text = "e.g ff9900";
      }
    }

    /// <summary>
    /// Hint scheme for glow 1 alpha. Its hint fails double.TryParse, so an untouched box adds no
    /// alpha field.
    /// </summary>
    private
    void txtAlpha1_Enter(object sender, EventArgs e) {
      if (txtAlpha1.Text.Equals("e.g 1, .5") && txtAlpha1.ForeColor.Equals(Color.FromArgb(255, 100, 100, 100))) {
        txtAlpha1.ForeColor = Color.White;
        txtAlpha1.Text = "";
      }
    }

    /// <summary>
    /// Restores the alpha hint when the box is left empty.
    /// </summary>
    private
    void txtAlpha1_Leave(object sender, EventArgs e) {
      if (txtAlpha1.Text.Equals("") && txtAlpha1.ForeColor.Equals(Color.White)) {
        txtAlpha1.ForeColor = Color.FromArgb(255, 100, 100, 100);
        txtAlpha1.Text = "e.g 1, .5";
      }
    }

    /// <summary>
    /// Hint scheme for glow 1 size. Its hint fails double.TryParse, so an untouched box adds no
    /// size field.
    /// </summary>
    private
    void txtSize1_Enter(object sender, EventArgs e) {
      if (txtSize1.Text.Equals("e.g 10, 12") && txtSize1.ForeColor.Equals(Color.FromArgb(255, 100, 100, 100))) {
        txtSize1.ForeColor = Color.White;
        txtSize1.Text = "";
      }
    }

    /// <summary>
    /// Restores the size hint when the box is left empty.
    /// </summary>
    private
    void txtSize1_Leave(object sender, EventArgs e) {
      if (txtSize1.Text.Equals("") && txtSize1.ForeColor.Equals(Color.White)) {
        txtSize1.ForeColor = Color.FromArgb(255, 100, 100, 100);
        txtSize1.Text = "e.g 10, 12";
      }
    }

    /// <summary>
    /// Reads the bitmap row by row, left to right, and writes each pixel as the signed decimal form
    /// of its 32-bit ARGB value, comma-separated. The template lists must follow the same order. A
    /// null bitmap gives an empty string. For example, opaque white FFFFFFFF becomes -1 and opaque
    /// black FF000000 becomes -16777216.
    /// </summary>
    private
    string genColor(Bitmap bitIn) {
      string colorOut = "";

      if (bitIn != null) {
        // Get the colors of the palette pixel by pixel and turn them into signed ARGB integers.
        for (int i = 0; i < bitIn.Height; i++) {
          for (int j = 0; j < bitIn.Width; j++) {
            // GetPixel is called once per pixel, so the time taken grows with width × height.
            Color coolColor = bitIn.GetPixel(j, i);
            // Convert.ToInt32 with base 16 accepts the "0x" prefix and reads values of 80000000
            // and above as negative two's-complement numbers. That is why opaque colours come out
            // negative. X2 pads each channel to two digits, so the string is always eight hex
            // digits long.
            colorOut += Convert.ToInt32("0x" + coolColor.A.ToString("X2") + coolColor.R.ToString("X2") + coolColor.G.ToString("X2") + coolColor.B.ToString("X2"), 16).ToString() + ",";
          }
        }
        // Remove the trailing comma.
        colorOut = colorOut.Substring(0, colorOut.Length - 1);
      }
      return colorOut;
    }

    /// <summary>
    /// Counts comma-separated fields and keeps empty ones. "" counts as 1 and "1,,2" as 3. Convert
    /// uses it to compare the length of a list built from an image with the template's list.
    /// </summary>
    private
    int getLength(string strIn) {
      int intOut = 0;
      // The split also counts a trailing comma as one more, empty, field. genColor strips its
      // trailing comma, so its output counts one field per pixel.
      intOut = strIn.Split(new char[] { ',' }).Length;

      return intOut;
    }

    /// <summary>
    /// Walks strIn and strConst in parallel and keeps strIn's entry only where the two differ.
    /// Convert calls it twice with the arguments swapped, so the "colors" and "replacements" lists
    /// keep the same positions and equal lengths. Example: strIn "-1,-5,-9" and strConst "-1,-7,-9"
    /// give "-5", and the swapped call gives "-7". Identical lists give an empty string.
    /// </summary>
    private
    string optimizeCode(string strIn, string strConst, bool boolCode) {
      string returnValue = "";

      List<string> cleanColor = new List<string>();

      if (boolCode) {
        // If Optimize Code is turned on, compare palette 1 and 2. If the colors are not the same add it to the color array.
        var palone = strIn.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        // Both lists drop empty fields. strConst must have at least as many entries as strIn for
        // paltwo[i] to exist, and Convert checks the counts before it calls this.
        var paltwo = strConst.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < palone.Length; i++) {
          // Compares text, not numbers, so equal colours match only when they are written the same
          // way.
          if (!palone[i].Equals(paltwo[i])) {
            cleanColor.Add(palone[i]);
          }
        }
        // Joins the kept entries with commas and adds no comma after the last one.
        for (int i = 0; i < cleanColor.Count; i++) {
          if (i == cleanColor.Count - 1) {
            returnValue += cleanColor[i];
          }

          else {
            returnValue += cleanColor[i] + ",";
          }
        }
      }
      if (!boolCode) {
        // If Optimize Code is turned off, return the default value.
        returnValue = strIn;
      }
      return returnValue;
    }
    /// <summary>
    /// Builds the lines that come before the palette blocks. The first is a name/creator line: an
    /// AS3 comment in legacy mode, or an escaped JSON "info" field otherwise. JSON mode then adds
    /// up to nine glow fields. Every line ends with a newline, and each JSON line also ends with a
    /// comma, because Convert always appends the paletteSwap field after them.
    /// </summary>
    private
    string getInfo(bool boolSyntax) {
      // Defaults used while a box still shows its gray hint. With both boxes untouched the name
      // reads "Something by Unknown".
      string strID = "Something";
      string strCreator = "Unknown";

      // If the costume is not an empty string, use the costume text instead of Something. If the creator is not an empty string, use the costume instead of Unknown.
      if (txtCostume.ForeColor == Color.White) {
        // A white foreground marks typed input. A box showing its gray hint is ignored even though
        // its Text is not empty.
        strID = txtCostume.Text;
      }

      if (txtCreator.ForeColor == Color.White) {
        // The creator text is taken exactly as typed, without trimming, so spaces are kept.
        strCreator = txtCreator.Text;
      }

      // Combine the costume name and the creator name.
      strID += " by " + strCreator;

      // Write the information in the costume section that uses AS3 Syntax for backwards compatibility. Otherwise, write it in JSON.
      if (boolSyntax && !strID.Equals("")) {
        strID = "        /*" + strID + "*/" + Environment.NewLine;
      }

      // Write the information in the costume section that uses JSON Syntax for new DAT Files, which allow information and glow.
      if (!boolSyntax && !strID.Equals("")) {
        // Backslashes are doubled before quotes are escaped. The other order would double the
        // backslash added in front of each quote. Example: a costume typed as Red"X becomes Red\"X
        // inside the field's string.
        strID = "            \"info\": \"" + strID.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"," + Environment.NewLine;
      }
      
      // If the user is using the newest syntax, write all the glow-related content.
      if (!boolSyntax) {
        // The glow 1 boxes pass no suffix and give the keys glow, glowalpha and glowsize. Boxes 2
        // and 3 give glow2, glow2alpha, glow3size and so on. Each call returns "" for input it
        // rejects, so any subset of the nine fields can appear.
        strID += getGlow(txtColor1.Text, "Color", "") + getGlow(txtAlpha1.Text, "Alpha", "") + getGlow(txtSize1.Text, "Size", "") + getGlow(txtColor2.Text, "Color", "2") + getGlow(txtAlpha2.Text, "Alpha", "2") + getGlow(txtSize2.Text, "Size", "2") + getGlow(txtColor3.Text, "Color", "3") + getGlow(txtAlpha3.Text, "Alpha", "3") + getGlow(txtSize3.Text, "Size", "3");
      }
      return strID;
    }

    /// <summary>
    /// Returns one JSON field line for a valid value of the given kind, or an empty string
    /// otherwise. strNum is inserted into the key right after "glow". A colour needs exactly six
    /// hex digits. Alpha and size need a number the current culture can parse.
    /// </summary>
    private
    string getGlow(string strIn, string strType, string strNum) {
      // If the glow section is blank, don't add.
      double doubleCheck = 0;
      // Starts empty and receives at most one line, because strType matches at most one of the
      // three branches.
      string mydude = "";

      // Glow Colors must be in hex. Otherwise, don't include it.
      if (strType.Equals("Color")) {
        // Example: "ff9900" gives "glow": "0xff9900", with the letters kept as typed. "#ff9900"
        // (seven characters) and "ff990g" (not hex) are left out.
        if (strIn.Length == 6 && int.TryParse(strIn, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int num)) {
          mydude += "            \"glow" + strNum + "\": \"0x" + strIn + "\"," + Environment.NewLine;
        }
      }

      // Glow Alphas must be numbers between 0 and 1. Anything outside that range is clamped.
      if (strType.Equals("Alpha")) {
        // Parsing uses the current culture, so which decimal separator is accepted depends on the
        // system settings; the number is written with a point, as JSON needs. For example, "1.5"
        // is clamped to 1 and "-2" to 0.
        if (double.TryParse(strIn, out doubleCheck)) {
          // Parses the text a second time with the same culture, so the value equals the one
          // TryParse produced.
          doubleCheck = double.Parse(strIn);
          if (doubleCheck < 0) {
            doubleCheck = 0;
          }
          if (doubleCheck > 1) {
            doubleCheck = 1;
          }
          // Very small or very large values are written in exponent form, for example 0.00001 as
          // 1E-05, which is still a valid JSON number.
          mydude += "            \"glow" + strNum + "alpha\": " + doubleCheck.ToString(CultureInfo.InvariantCulture) + "," + Environment.NewLine;
        }
      }

      // Glow sizes must be numbers. Nothing less than 0 is allowed. If it is, set it to 0.
      if (strType.Equals("Size")) {
        // Size is only raised to 0 and has no upper limit. "-3" gives 0, and "12.5" gives 12.5
        // where the culture uses a point.
        if (double.TryParse(strIn, out doubleCheck)) {
          doubleCheck = double.Parse(strIn);
          if (doubleCheck < 0) {
            doubleCheck = 0;
          }
          mydude += "            \"glow" + strNum + "size\": " + doubleCheck.ToString(CultureInfo.InvariantCulture) + "," + Environment.NewLine;
        }
      }
      return mydude;
    }

    /// <summary>
    /// Validates in two rounds, then writes exactly one output block. Round one needs a template, a
    /// PA image, and a fighter image unless the two template lists are equal. Round two compares
    /// colour counts. Only when both rounds pass does it load the preview pictures and build the PA
    /// lists. It then picks one of six branches: legacy or JSON syntax, crossed with shared list
    /// and no fighter image, shared list with a fighter image, or separate lists.
    /// </summary>
    private
    void btnConvert_Click(object sender, EventArgs e) {
      // Each failed check subtracts 1 and shows its own message, so every problem in a round is
      // reported, not only the first.
      int error = 0;

      // Clear the output box.
      txtOut.Text = "";

      // If the fighter template is blank, inform the user that a fighter needs to be selected.
      if (strTemplate.Equals("") || strTemplate.Equals(" Fighter Template")) {
        // strTemplate stays empty until a template has been chosen in the selector.
        MessageBox.Show("ERROR: Please select a character.");
        error--;
      }

      // If PA is blank, inform the user that a PA palette is needed.
      if (inPA == imgNull) {
        // inPA is null here after start-up or after Clear.
        MessageBox.Show("ERROR: There is no PA palette.");
        error--;
      }

      // If the PA and fighter palette are not the same, and the fighter palette is null, inform the user they need a fighter palette.
      if (!strPA.Equals(strFighter) && inFighter == imgNull) {
        // With a shared list a missing fighter image is accepted, and the PA image then stands in
        // for the fighter as well.
        MessageBox.Show("ERROR: There is no Fighter palette.");
        error--;
      }

      // If there is not an error, proceed with the conversion process.
      if (error == 0) {
        // If there are more (or less) colors than needed, or blank information within a color, prevent conversion and inform the user their palette needs to be the correct length.
        if (!getLength(genColor(inPA)).Equals(getLength(strPA))) {
          // genColor runs again for each number in the message. Example: a 10 × 1 PNG gives 10
          // entries, so with a PA list of 12 the message reads "10 is not the correct number of
          // colors for the PA, 12 was expected."
          MessageBox.Show("ERROR: " + getLength(genColor(inPA)).ToString() + " is not the correct number of colors for the PA, " + getLength(strPA).ToString() + " was expected.");
          error--;
        }

        // Separate lists: a fighter image is certain to exist by now, and its count must match
        // strFighter.
        if (!strPA.Equals(strFighter) && !getLength(genColor(inFighter)).Equals(getLength(strFighter))) {
          MessageBox.Show("ERROR: " + getLength(genColor(inFighter)).ToString() + " is not the correct number of colors for the Fighter, " + getLength(strFighter).ToString() + " was expected.");
          error--;
        }

        // Shared list: the fighter image is optional, so its count is checked only when one is
        // present. genColor(null) gives "", which getLength counts as 1.
        if (strPA.Equals(strFighter) && !getLength(genColor(inFighter)).Equals(getLength(strFighter)) && inFighter != null) {
          MessageBox.Show("ERROR: " + getLength(genColor(inFighter)).ToString() + " is not the correct number of colors for the Fighter, " + getLength(strFighter).ToString() + " was expected.");
          error--;
        }
        if (error == 0) {
          if (txtCostume.Text.Equals("koo") || txtCreator.Text.Equals("koo")) {
            MessageBox.Show("no");
            Application.Exit();
          }

          // Before doing any conversion logic and completing the conversion process, set the preview image to a resource using string manipulation. If the fucker is null, show place holder image.
          imgPA = (Bitmap)Properties.Resources.ResourceManager.GetObject(strPreviewName + "PA");
          if (imgPA == null) {
            imgPA = (Bitmap)Properties.Resources.ResourceManager.GetObject("idk");
          }

          // The preview pictures are fetched again on every conversion and passed to
          // previewRecolor, which paints into the fetched bitmaps in place.
          dispPreviewPA.Image = imgPA;

          imgF = (Bitmap)Properties.Resources.ResourceManager.GetObject(strPreviewName + "F");
          if (imgF == null) {
            imgF = (Bitmap)Properties.Resources.ResourceManager.GetObject("idk");
          }

          dispPreviewF.Image = imgF;

          // Once all the contingency values check out, perform optimization on the primary palette. 
          string out_pa = optimizeCode(strPA, genColor(inPA), chkCode.Checked);
          // The same two lists with the roles swapped. out_pa holds the target colours and pa_out
          // their replacements. Example with optimisation on: template "-1,-2" and image "-1,-3"
          // give out_pa "-2" and pa_out "-3".
          string pa_out = optimizeCode(genColor(inPA), strPA, chkCode.Checked);

          // If Legacy Syntax is turned off and the Fighter's primary palette is the same as pa, and the Fighter palette is empty (that is, "fighter"), write the code. The reasoning behind the behavior is to optimize code so that there are not tp extra palettes to apply one optimization.
          if (!chkSyntax.Checked && strPA.Equals(strFighter) && inFighter == null) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inPA), chkCode.Checked);
            // Without a fighter image the PA image supplies the fighter replacements as well. This
            // works only because the fighter list equals the PA list.
            string out_fighter = optimizeCode(genColor(inPA), strFighter, chkCode.Checked);

            // JSON form: one object holding getInfo's info and glow lines, then paletteSwap for
            // the fighter and paletteSwapPA for the portrait. Export later wraps such objects in
            // an outer array.
            txtOut.Text = "{" + Environment.NewLine + getInfo(chkSyntax.Checked) + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "    }";
            // The previews are recoloured with the same target and replacement lists as the
            // output, so they show what the code changes.
            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);
          }

          // If Legacy Syntax is turned off and the Fighter's primary palette is the same as pa, and the Fighter palette is given (that is, there is something in the Fighter palette), write the code.
          if (!chkSyntax.Checked && strPA.Equals(strFighter) && inFighter != null) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inFighter), chkCode.Checked);
            // Shared list with a fighter image: each image is matched against the same list on its
            // own.
            string out_fighter = optimizeCode(genColor(inFighter), strFighter, chkCode.Checked);

            txtOut.Text = "{" + Environment.NewLine + getInfo(chkSyntax.Checked) + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "    }";
            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);
          }

          // If Legacy Syntax is turned off and the Fighter's primary palette is not the same as pa, write the code. There is no need to do any special checks this time.
          if (!chkSyntax.Checked && !strPA.Equals(strFighter)) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inFighter), chkCode.Checked);
            // Separate lists: the fighter image is compared with strFighter, and the PA image with
            // strPA above.
            string out_fighter = optimizeCode(genColor(inFighter), strFighter, chkCode.Checked);

            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            // The previews are recoloured before the padding below, so the added zeros never reach
            // previewRecolor.
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);

            // Krystal's replacement list is padded to 110 entries so that her camera glare and Vixens render properly instead of crashing.
            if (chkCode.Checked && strPreviewName.Equals("krystal")) {
              // Padding happens only with optimisation on, and only for the "krystal" prefix.
              out_fighter = fixKrystal(out_fighter);
            }

            txtOut.Text = "{" + Environment.NewLine + getInfo(chkSyntax.Checked) + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "    }";
          }

          // If Legacy Syntax is turned on and the Fighter's primary palette is the same as pa, and the Fighter palette is empty (that is, "fighter"), write the code. The reasoning behind the behavior is to optimize code so that there are not tp extra palettes to apply one optimization.
          if (chkSyntax.Checked && strPA.Equals(strFighter) && inFighter == null) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inPA), chkCode.Checked);
            // Legacy form: getInfo's comment line, then a push onto _loc1_ keyed by strTemplate,
            // holding the same two palette objects. No glow fields are written in this mode.
            string out_fighter = optimizeCode(genColor(inPA), strFighter, chkCode.Checked);

            txtOut.Text = getInfo(chkSyntax.Checked) + "        _loc1_[\"" + strTemplate + "\"].push({" + Environment.NewLine + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "        });";
            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);
          }

          // If Legacy Syntax is turned on and the Fighter's primary palette is the same as pa, and the Fighter palette is given (that is, there is something in the Fighter palette), write the code.
          if (chkSyntax.Checked && strPA.Equals(strFighter) && inFighter != null) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inFighter), chkCode.Checked);
            // Same pairing as the JSON branch with a shared list and a fighter image. Only the
            // surrounding text differs.
            string out_fighter = optimizeCode(genColor(inFighter), strFighter, chkCode.Checked);

            txtOut.Text = getInfo(chkSyntax.Checked) + "        _loc1_[\"" + strTemplate + "\"].push({" + Environment.NewLine + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "        });";
            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);
          }

          // If Legacy Syntax is turned on and the Fighter's primary palette is not the same as pa, write the code. There is no need to do any special checks this time.
          if (chkSyntax.Checked && !strPA.Equals(strFighter)) {
            // Repeat the method for the fighter the exact same way.
            string fighter_out = optimizeCode(strFighter, genColor(inFighter), chkCode.Checked);
            // Separate lists in legacy form. Recolouring and the "krystal" padding follow the same
            // order as the JSON branch.
            string out_fighter = optimizeCode(genColor(inFighter), strFighter, chkCode.Checked);

            dispPreviewF.Image = previewRecolor(imgF, fighter_out, out_fighter);
            dispPreviewPA.Image = previewRecolor(imgPA, out_pa, pa_out);

            // Krystal's Camera Glare Fix.
            if (chkCode.Checked && strPreviewName.Equals("krystal")) {
              out_fighter = fixKrystal(out_fighter);
            }

            txtOut.Text = getInfo(chkSyntax.Checked) + "        _loc1_[\"" + strTemplate + "\"].push({" + Environment.NewLine + "            \"paletteSwap\":{" + Environment.NewLine + "                \"colors\":[" + fighter_out + "]," + Environment.NewLine + "                \"replacements\":[" + out_fighter + "]" + Environment.NewLine + "            }," + Environment.NewLine + "            \"paletteSwapPA\":{" + Environment.NewLine + "                \"colors\":[" + out_pa + "]," + Environment.NewLine + "                \"replacements\":[" + pa_out + "]" + Environment.NewLine + "            }" + Environment.NewLine + "        });";
          }

          // Set the preview image to the output.
          coolPreviewPA.dispPreview.Image = dispPreviewPA.Image;
          // The floating windows receive the same bitmap objects as the small previews, so both
          // show the recoloured result. Without a preview recolour they show the fetched
          // originals.
          coolPreviewF.dispPreview.Image = dispPreviewF.Image;
        }
      }
    }

    /// <summary>
    /// Appends the current JSON block to a chosen .as file. The file is expected to hold a
    /// bracketed array. An empty or new file becomes [ block ]. Otherwise everything from the last
    /// "]" onward is replaced by a comma, the block and a new "]", and the whole file is rewritten.
    /// </summary>
    private
    void btnExport_Click(object sender, EventArgs e) {
      string txtLocal = "";

      // Show a save file dialog.
      SaveFileDialog saveFileDialog1 = new SaveFileDialog();
      // Starts in the user's Documents folder, and RestoreDirectory puts the process working
      // directory back afterwards.
      saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      saveFileDialog1.Filter = "ActionScript File|*.as"; saveFileDialog1.Title = "Add to Costume File"; saveFileDialog1.FilterIndex = 2; saveFileDialog1.RestoreDirectory = true;
      // The dialog result is ignored. A cancelled fresh dialog leaves FileName empty, which the
      // check below treats as no file chosen.
      saveFileDialog1.ShowDialog();

      // If the inputted name is not an empty string, read the contents of the inputted file and store it in a variable.
      if (!saveFileDialog1.FileName.Equals("")) {
        // The name may point to an existing file or a new one, because a save dialog allows both.
        string fName = saveFileDialog1.FileName;
        // A file that does not exist yet reads as empty, so it is created as a new costume file.
        using (System.IO.StreamReader stremReed = System.IO.File.Exists(fName) ? new System.IO.StreamReader(fName) : System.IO.StreamReader.Null) {
          // The whole file is read, and the reader disposed, before the writer below opens the
          // same path.
          txtLocal = stremReed.ReadToEnd();
          stremReed.Dispose();

          // As long as there is text in the textbox, write.
          if (!txtOut.Text.Equals("")) {

            // If the thing being added uses AS3 Syntax, don't continue. AS3 code starts with a _loc1_[..].push({ or a comment.
            if (!(!txtOut.Text.Substring(0, 9).Equals("        _") && !txtOut.Text.Substring(0, 9).Equals("        /")) || chkSyntax.Checked) {
              MessageBox.Show("ERROR: Only JSON syntax can be exported.");
            }

            else {
              int newCode = 0;
              // A new or empty file is wrapped in a fresh array. newCode stops the append branch
              // below from running on that same text.
              if (txtLocal.Equals("")) {
                // If the file has never be written to before, format it.
                txtLocal = "[" + Environment.NewLine + txtOut.Text + Environment.NewLine + "]";
                newCode = 1;
              }

              // Example: a file "[", "{a}", "]" on three lines becomes "[", "{a}", ",", "{b}",
              // "]". The comma goes on its own line after the old last block.
              if (!txtLocal.Equals("") && newCode == 0) {
                // If the file has been modified, remove the last bracket, fix the syntax so the new code integrate with the other costumes, then write the new bracket.
                txtLocal = txtLocal.Substring(0, txtLocal.LastIndexOf("]", txtLocal.Length)) + "," + Environment.NewLine + txtOut.Text + Environment.NewLine + "]";
              }

              // Encode and use overwrite the file.
              System.IO.StreamWriter writey = new System.IO.StreamWriter(fName);
              // StreamWriter(path) replaces the file's whole contents and writes UTF-8 without a
              // byte-order mark.
              writey.Write(txtLocal);
              writey.Close();
              writey.Dispose();
            }
          }

          // If no information is available to export, inform the user.
          else {
            MessageBox.Show("ERROR: There is no code to export.");
          }
        }
      }
      saveFileDialog1.Dispose();
    }

    /// <summary>
    /// Paints each pixel whose ARGB value equals a target colour with the replacement at the same
    /// index, writing into imgIn itself. With Preview off the image is returned untouched. Convert
    /// passes lists built by the paired optimizeCode calls, so targets and replacements have equal
    /// lengths.
    /// </summary>
    private
    Bitmap previewRecolor(Bitmap imgIn, string strTarget, string strReplace) {
      if (chkPreview.Checked) {

        // This preview generator doesn't require optimization processing since there is nothing wrong with recoloring a palette with the same color.
        var targetCol = strTarget.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        var replaceCol = strReplace.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        Color[] targetColor = new Color[targetCol.Length];
        // One Color per entry, filled in the conversion loop below.
        Color[] replaceColor = new Color[replaceCol.Length];

        // Lock the preview image and copy its ARGB pixels.
        BitmapData bitmapData = imgIn.LockBits(new Rectangle(0, 0, imgIn.Width, imgIn.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
        // LockBits with Format32bppArgb exposes each pixel as four bytes in B, G, R, A order.
        // ReadWrite lets the copy back below change the image.
        byte[] pixels = new byte[bitmapData.Stride * bitmapData.Height];
        Marshal.Copy(bitmapData.Scan0, pixels, 0, bitmapData.Stride * bitmapData.Height);

        // Convert the Target String to Color and vice versa.
        for (int i = 0; i < targetCol.Length; i++) {
          // The decimal value is printed back as eight hex digits of its two's-complement form.
          // For example, -1 becomes FFFFFFFF and -16777216 becomes FF000000. The string is then
          // split into A, R, G and B pairs.
          string FLEXYFLEXY = Convert.ToInt32(targetCol[i]).ToString("X8");
          targetColor[i] = Color.FromArgb(Convert.ToInt32(FLEXYFLEXY.Substring(0, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(2, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(4, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(6, 2), 16));
          FLEXYFLEXY = Convert.ToInt32(replaceCol[i]).ToString("X8");
          replaceColor[i] = Color.FromArgb(Convert.ToInt32(FLEXYFLEXY.Substring(0, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(2, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(4, 2), 16), Convert.ToInt32(FLEXYFLEXY.Substring(6, 2), 16));
        }

        // Iterate through the pixel-by-pixel image and find if the color matches the target color. If so, recolor. Not hard.
        for (int y = 0; y < bitmapData.Height; y++) {
          for (int x = 0; x < bitmapData.Width; x++) {
            // Every target is tested against every pixel, so the cost is pixels × targets. A pixel
            // can be rewritten again if its new colour equals a later target.
            for (int i = 0; i < targetColor.Length; i++) {
              // The offset y·Width·4 + x·4 addresses the pixel. Byte +3 is A, +2 is R, +1 is G and
              // +0 is B, and both colours are built with FromArgb so Equals compares only their
              // ARGB values.
              if (Color.FromArgb(pixels[y * bitmapData.Width * 4 + x * 4 + 3], pixels[y * bitmapData.Width * 4 + x * 4 + 2], pixels[y * bitmapData.Width * 4 + x * 4 + 1], pixels[y * bitmapData.Width * 4 + x * 4]).Equals(targetColor[i])) {
                pixels[y * bitmapData.Width * 4 + x * 4] = replaceColor[i].B; pixels[y * bitmapData.Width * 4 + x * 4 + 1] = replaceColor[i].G; pixels[y * bitmapData.Width * 4 + x * 4 + 2] = replaceColor[i].R; pixels[y * bitmapData.Width * 4 + x * 4 + 3] = replaceColor[i].A;
              }
            }
          }
        }

        // Copy the pixels back to the image source and return it.
        Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
        // UnlockBits follows the copy back and commits the changed bytes to the bitmap.
        imgIn.UnlockBits(bitmapData);
      }
      // Returns the same object it was given, so callers that assign the result keep the
      // recoloured image either way.
      return imgIn;
    }

    /// <summary>
    /// Sets both palette images back to null, so Convert then reports the PA as missing. The
    /// selected template and the preview pictures are left unchanged.
    /// </summary>
    private
    void btnClear_Click(object sender, EventArgs e) {
      inPA = imgNull;
      dispPA.Image = inPA;

      inFighter = imgNull;
      dispFighter.Image = inFighter;
    }

    /// <summary>
    /// Appends "0" entries until the list holds 110 and joins it again with commas. Lists already
    /// at 110 or more come back unchanged. Example: 95 entries gain 15 zeros. Empty fields are
    /// dropped by the split, so an empty input becomes 110 zeros.
    /// </summary>
    private
    string fixKrystal(string strIn) {
      // Krystal needs just a few more colors to make sure she doesn't crash the game.
      var strList = new List<string>(strIn.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
      // The count is taken once, before anything is added, so the loop adds exactly 110 minus this
      // count.
      int cur_addition = strList.Count;

      if (cur_addition < 110) {
        for (int i = 0; i < (110 - cur_addition); i++) {
          strList.Add("0");
        }

        string strOut = "";
        foreach (string sl in strList) {
          strOut += sl + ",";
        }

        // Strips the trailing comma left by the loop.
        return strOut.Substring(0, strOut.Length-1);
      }

      return strIn;
    }

    /// <summary>
    /// Sets all template state from the chosen item. strTemplate starts as the lowercased item
    /// text, and some cases rename it to a key without spaces. strFighter and strPA get the
    /// built-in lists, and strPreviewName gets the resource prefix. Afterwards it sets the bomb
    /// tooltip and loads the preview pictures. Loaded palette images stay, and Convert checks them
    /// against the new lists.
    /// </summary>
    private
    void selFighter_SelectedIndexChanged(object sender, EventArgs e) {
      {
        // Reset first, so that an item with no matching case loads no preview pictures. strFighter
        // and strPA would then keep the previous template's lists.
        strPreviewName = "";

        // The combo box is a sorted DropDownList, so SelectedItem is one of the names the designer
        // added. ToLower uses the current culture.
        strTemplate = selFighter.SelectedItem.ToString().ToLower();

        // Cases match the lowercased item text exactly, including punctuation such as "pac-man"
        // and "dio (sandbox)".
        switch (strTemplate) {
          case "bandana dee":
            // Legacy output writes strTemplate as the _loc1_ key. Cases without a rename, such as
            // "bowser", keep the lowercased item text.
            strTemplate = "bandanadee";

            //Bandana Dee palette
            strFighter = "-37295,-1225173,-4311786,-7133682,-11332079,-5694,-402521,-930422,-2316442,-9815025,-551846,-558287,-5877216,-11391,-20966,-3505664,-7120640,-11981824,-65794,-6508844,-10787721,-10276859,-13231871,-16777216,-394759,-5524549,-13020176,-14073651,-14666319,-15325558,-15852693,-16776161,-397108,-12208,-5929433,-855310,-5328698,-10064750,-14473934,-8689839,-10465217,-11912151,-13621478,-15331062,-1923009,-7511530,-13623295,-1426944,-4050688,-6544896,-11465984,-1375996,-5767168,-9107200,-12908544,-657931,-4867885,-9078373,-13618617,-3214083,-12464139,-15365538,-268,-77176,-5302,-93568,-102044,-108435,-95268,-1108025,-6143712";
            // With a shared list, Convert accepts a PA image alone and uses it for both the
            // fighter and portrait replacements.
            strPA = strFighter; // No palette swap is available w/o an additional palette.

            //Pictures to generate preview strings.
            strPreviewName = "bdee";
            break;

          case "black mage":
            // Renamed to the item text without its space.
            strTemplate = "blackmage";
            //Black Mage palette
            strFighter = "-330536,-403896,-1532367,-3242217,-8761309,-10245411,-10120736,-11698213,-12760411,-14209732,-4747147,-8956623,-12373724,-13556966,-6883426,-12060842,-14170571,-14145505,-394759,-2170900,-5526598,-8092532,-10395283,-12369078,-133416,-342948,-4094164,-7774949,-4962250,-8047578,-8503,-1397632,-5014186,-8234950,-10864608,-4457734,-8002574,-10499593,-13067015,-15044111,-16697895,-16578179,-1196213,-4419021,-8888280,-8421762,-11053225,-5727380,-8491963,-10925004,-3670091,-7346318,-10894540,-13469676,-6394299,-9286865,-11982054,-856614,-3227233,-6254994,-13594315,-14518234,-14589148,-15379687,-15776750,-1,-10635784,-10524205,-328966,-2237221,-4737097,-397637,-16640,-166381,-1697024,-7276512,-12537856,-526345,-12396809,-15104843,-2491139,-8862224,-15031828,-16748544,-10987424,-412928,-9089746,-12109279,-3363060,-9412864,-5599654,-9873352,-12437725";
            // Same shared-list arrangement as "bandanadee".
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "bmage";
            break;

          // No rename here, so the key stays "bomberman". strPA is a separate list, so Convert
          // also needs a fighter image.
          case "bomberman":
            //Bomberman fighter palette from SSF2
            strFighter = "-526345,-3815978,-6513491,-10263693,-13553359,-7570491,-11384188,-13553326,-15134671,-6547175,-9764864,-12451840,-8665605,-10310422,-11692074,-15179112,-14857,-31555,-3845509,-5946773,-8703662,-1653438,-5401559,-8099047,-12961206,-16777216,-16711903,-16734189,-16755703,-536932,-2181740,-9745879,-6712128,-8357713,-11449988,-12896674,-14343876,-15594446,-1250778,-3879911,-3387322,-4637134,-5163482,-5820400,-1709855,-6968908,-9605266,-10526624,-13290187,-6583490,-8164842,-11382745,-12440556,-2648530,-49408,-6215680,-11252396,-13949395,-14675441,-5822430,-8839394,-28192,-181885,-2220475,-5568724,-7995114,-9240311,-197380,-3092272,-6250336,-10790053,-460800,-1001472,-487424,-4167680,-16717576,-10527061,-11974520,-12632715,-13158554,-13619366,-14145974,-460496,-1317595,-1650922,-2446080,-3963368,-197380,-2894893,-5592406,-6710887,-9276814,-12303292,-15485110,-14054549,-14783917,-15249346,-18438,-35375,-3913596,-8771753,-2945522,-7468791,-10090745,-7806060,-514032,-2051438,-9681114,-6220261,-9437180,-9899";
            //Bomberman fighter palette from MEGA
            strPA = "-526345,-3815978,-6513491,-10263693,-13553359,-7570491,-9477468,-11384188,-13553326,-15134671,-6547175,-9764864,-12451840,-8665605,-10310422,-11692074,-13534279,-15179112,-14857,-31555,-3845509,-5946773,-8703662,-1653438,-5401559,-8099047,-12503796,-12961206,-16777216,-16711903,-16734189,-16755703,-536932,-2181740,-5404340,-6712128,-8357713,-11449988,-12896674,-14343876,-15594446,-1709855,-6968908,-9605266,-13290187,-6583490,-8164842,-11382745,-12440556";
            //Pictures to generate preview strings.
            strPreviewName = "bbman";
            // The "bbman" prefix set just above is the only one that turns on the bomb tooltip
            // after the switch.
            break;

          // Separate lists, and no rename, so the key stays "bowser". Both images are required and
          // each is checked against its own list's count.
          case "bowser":
            //Bowser fighter palette from SSF2
            strFighter = "-819643,-1488098,-6477555,-10610675,-13037816,-14546428,-11731200,-12992768,-14254336,-15515904,-16711681,-16728129,-16744577,-5761,-1721600,-8427520,-664425,-1262470,-4616614,-7247546,-11584476,-5111553,-8257345,-11075457,-13959105,-16749825,-16756801,-16763521,-11461076,-13627110,-926557,-3950470,-8033723,-11517911,-16422,-32842,-49262,-4259758,-9861320,-11376084,-14337261,-15326964,-65316,-4259675,-8454034,-12648393,-8051,-12712,-215512,-2781403,-6068457,-11586548,-14146782,-16777216,-28855,-3378629,-6728148,-10077923,-13427698,-65536,-4259840,-8454144,-12648448,-12434884";
            //Bowser fighter palette from MEGA
            strPA = "-819643,-1488098,-6477555,-10610675,-13037816,-14546428,-11731200,-12992768,-14254336,-15515904,-16711681,-16728129,-16744577,-5761,-1721600,-8427520,-664425,-1262470,-4616614,-7247546,-11584476,-5111553,-8257345,-11075457,-12451744,-13959105,-16749825,-16756801,-16763521,-11461076,-13627110,-926557,-3950470,-5662365,-8033723,-11517911,-16422,-32842,-49262,-4259758,-9861320,-11376084,-14337261,-15326964,-65316,-2424642,-4259675,-8454034,-12648393,-8051,-12712,-215512,-2781403,-6068457,-11586548,-14146782,-16777216,-28855,-3378629,-6728148,-10077923,-13427698,-65536,-4259840,-8454144,-12648448";

            //Pictures to generate preview strings.
            strPreviewName = "bowser";
            break;

          case "captain falcon":
            // Renamed to the item text without its space.
            strTemplate = "captainfalcon";
            //Captain Falcon fighter palette from SSF2
            strFighter = "-11775847,-13289346,-14865828,-15327422,-15722960,-38400,-3387136,-6734592,-10082304,-13429760,-4784384,-7156736,-9594624,-11966976,-14404864,-1950666,-4776169,-7268590,-9626862,-13299960,-16711792,-16728215,-16744634,-16761053,-16711681,-16728129,-16744577,-16761025,-4213580,-6187370,-12105913,-14015740,-14870526,-15396350,-3876766,-9798588,-13352661,-15065067,-16739073,-16748609,-16758145,-16767681,-65426,-4259758,-8454089,-13434858,-5111553,-8257345,-11075457,-13959105,-929377,-2251928,-6066114,-12244716,-657931,-8219217,-10759169,-14646361,-15904406,-16186364,-16711903,-16728301,-16744690,-16761082,-12895937,-14803679,-5898369,-8601761,-11370689,-14074081,-2719745,-8434535,-32842,-4235383,-10079415,-34816,-6531549,-65316,-4259675,-8454034,-12648393,-2565928,-6447715,-16749351,-16514901,-7863552,-2045936,-3911600,-9433843,-11904869,-14010776,-15655863,-16249826,-3024385,-7826208,-15271,-1726926,-5934574,-14280443,-11731200,-12727296,-14055168,-14984448,-254,-4868863,-1710619,-5921371,-2617035,-6750180,-13619923,-14935526,-15790835,-14803940,-14606818,-15987957,-65536,-7157763,-10442499,-14121729,-81679,-230453,-53335,-7467192,-11269846,-13433574,-10249296,-13014661,-14992055,-12171706,-11449268,-8024687,-10919064,-12695989,-15329253,-13749190";
            //Captain Falcon fighter palette from MEGA
            strPA = "-11775847,-13289346,-14865828,-15327422,-15722960,-38400,-3387136,-6734592,-10082304,-13429760,-4784384,-7156736,-9594624,-11966976,-14404864,-1950666,-4776169,-7268590,-9626862,-13299960,-16711792,-16728215,-16744634,-16761053,-16711681,-16728129,-16744577,-16761025,-4213580,-6187370,-12105913,-14145496,-14015740,-14870526,-15396350,-3876766,-9798588,-13352661,-15065067,-16739073,-16748609,-16758145,-16767681,-65426,-4259758,-8454089,-10944474,-13434858,-5111553,-8257345,-11075457,-13959105,-929377,-2251928,-4750772,-6066114,-12244716,-657931,-8219217,-12235687,-10759169,-14646361,-15904406,-16186364,-16711903,-16728301,-16744690,-16761082,-12895937,-14803679,-5898369,-8601761,-11370689,-14074081,-2719745,-8434535,-32842,-4235383,-10079415,-34816,-6531549,-11785711,-65316,-4259675,-8454034,-12648393,-2565928,-6447715,-16749351,-16514901,-7863552,-2045936,-3911600,-9433843";
            //Pictures to generate preview strings.
            strPreviewName = "cap";
            break;

          case "chibi-robo":
            // Renamed to the item text without its hyphen.
            strTemplate = "chibirobo";
            //Chibi-Robo palette from SSF2
            strFighter = "-6889985,-10827009,-14307859,-16738595,-16748121,-16765373,-10027145,-16711907,-16724969,-16738031,-16751093,-16764155,-4243457,-5373697,-7864116,-10092391,-12320666,-14548941,-6810,-11264,-3364352,-6717696,-10070784,-13424128,-38165,-65316,-3407696,-6750076,-10092456,-13434836,-720896,-4849664,-8060928,-12451840,-7000016,-9756126,-11855848,-14283764,-30976,-3774208,-7451904,-10275584,-14807040,-2534326,-2415080,-6217706,-9693424,-723209,-2170912,-6183510,-10526106,-13684945,-16579837,-13666374,-14464096,-2468534,-2349544,-6152170,-9627631,-1317147,-3619388,-5922142,-7962240,-9738908,-9804444,-38570,-53468,-7989993,-12751684,-14270313,-6449003,-8753299,-10397354,-12699337,-14263041,-15056710,-54447,-4252617,-52,-13380148,-6706586,-6717338,-13369447,-13369396,-13380199,-16733645,-13391309,-16755456,-16766208,-16777216,-13391105,-16733441,-13412967,-13412916,-16755201,-16755252,-16755303,-13413018,-13423719,-13423770,-13434778,-16777165,-16777114,-13188889,-16736808,-16483585,-16751406,-16768398,-1645648,-10059647,-7357732,-10775100,-12616787,-13078372,-13540984,-13871238,-14267028,-15191739,-5127215,-9860188,-10914156,-11502957,-1,-2236963,-5723992,-9145228,-16475791,-14978024,-16230134,-15976178,-323838,-4387838,-10483712,-10456,-1332972,-4092911,-10730751,-9818352,-1118731,-856843,-2961450,-13027528,-16674100,-5487470,-9297059,-12633021,-16185592,-9197880,-11368793,-12358773,-12886403,-13544849,-14400155,-415665,-29392,-2595812,-6734330,-12773632,-2179073,-3499009,-6994958,-9693490,-11599704,-270777,-2640090,-8626908,-7107436,-10067609,-13027528,-1055103,-3949770,-6647997,-10594753";
            //Chibi-Robo palette from MEGA
            strPA = "-6889985,-10827009,-14307859,-16738595,-16748121,-16765373,-10027145,-16711907,-16724969,-16738031,-16751093,-16764155,-4243457,-5373697,-7864116,-10092391,-12320666,-14548941,-6810,-11264,-3364352,-6717696,-10070784,-13424128,-38165,-65316,-3407696,-6750076,-10092456,-13434836,-720896,-4849664,-8060928,-12451840,-7000016,-9756126,-11855848,-14283764,-3774208,-7451904,-10275584,-14807040";
            //Pictures to generate preview strings.
            strPreviewName = "chibi";
            break;

          case "dio (sandbox)":
            // Renamed to a key that is not derived from the item text.
            strTemplate = "diojx";
            //DIO (Sandbox) palette from SSF2
            strFighter = "-185,-4547039,-9089276,-8928178,-11630801,-14400493,-460552,-4079167,-3269075,-9631469,-534343,-4087421,-8230572,-11255501,-11731200,-14188032,-15715072,-13288382,-65426,-16749825,-16760935,-16768945,-11585228,-13425889,-15134449,-65316,-5767023,-11599804,-1195193,-4557806,-8965888,-56541,-6616566,-11599872,-16711681,-16738666,-16758969,-1082624,-6532608,-11589888,-16739073,-16748095,-16757886,-16767422,-16777216,-534099,-4882342,-7504495,-11451052,-1513414,-7571687,-38400,-7587840,-16711903,-16740848,-7077633,-11337586,-16316665,-1,-1052689,-5392954,-10268045";
            //DIO (Sandbox) palette from MEGA
            strPA = "-185,-4547039,-9089276,-12968448,-8928178,-11630801,-14400493,-15587832,-1,-4079167,-3269075,-9631469,-534343,-4087421,-8230572,-11255501,-13950951,-11731200,-14188032,-3258715,-8772512,-11987398,-13955805,-16052719,-3282812,-8351406,-12498646,-13288382,-65426,-14614514,-16749825,-16760935,-16768945,-16773855,-11585228,-13425889,-15134449,-15988729,-65316,-5767023,-11599804,-14614500,-1195193,-4557806,-8965888,-14611200,-56541,-6616566,-11599872,-14811136,-16711681,-16738666,-16758969,-16770791";

            //Pictures to generate preview strings.
            strPreviewName = "dio";
            break;

          case "game and watch":
            // Renamed to the item text without its spaces.
            strTemplate = "gameandwatch";
            //Game and Watch palette from SSF2-v1.6.6
            strFighter = "-1,-5921371,-11447983,-10263709,-14277082";
            //Game and Watch palette from SSF2-v1.6.4
            strPA = "-1,-4210753,-8421505,-12632257,-11250604,-14277082";

            //Pictures to generate preview strings.
            strPreviewName = "gnw";
            break;

          case "ganondorf":
            // Renaming to the lowercased item text leaves strTemplate as it already was.
            strTemplate = "ganondorf";
            //Ganondorf palette from SSF2
            strFighter = "-5031395,-8839419,-11857148,-13563135,-7763350,-11447221,-13487578,-15198191,-328987,-6381930,-5929449,-16250872,-4476,-2575586,-4421610,-11974327,-13816531,-15132391,-9604714,-11644819,-13487545,-14803155,-15658467,-16185073,-16711911,-16724969,-16738031,-16751093,-16764155,-16739073,-16746548,-16754279,-16762010,-16769741,-5111553,-7864116,-9961319,-12255130,-14548941,-10240,-3364352,-6717696,-10070784,-13424128,-12961982,-14080981,-14936546,-15331304,-16185079,-65316,-4259675,-8454034,-11009972,-12648393,-16711681,-16728129,-16744577,-16752801,-16761025,-5104098,-8977147,-11992060,-5197664,-8947864,-11119029,-13553369,-2382,-3360933,-7769309,-12964079,-7781805,-10279114,-12118237,-14479339,-16236711,-16242628,-15788507,-16644597,-2374028,-4874161,-8228820,-987171,-7237238,-6283200,-13825774,-1321557,-1982079,-5469626,-8296652,-1521464,-2977134,-4498597,-8118754,-10283241,-2755083,-10888743,-12940148,-15056832,-4013342,-7960890,-11908438,-16053391,-2952494,-8923273,-12604609,-15320042,-16185593,-4276548,-5460844,-8947851,-11378594,-12629940,-13747654,-14735572,-15592684,-7701671,-9281468,-11583194,-14279671,-15915465";
            //Ganondorf palette from MEGA
            strPA = "-5031395,-8839419,-11857148,-13563135,-7763350,-11447221,-13487578,-15198191,-328987,-6381930,-5929449,-16250872,-4476,-2575586,-4421610,-11974327,-13816531,-15132391,-9604714,-11644819,-13487545,-14803155,-15658467,-16185073,-16711911,-16724969,-16738031,-16751093,-16764155,-16739073,-16746548,-16754279,-16762010,-16769741,-5111553,-7864116,-9961319,-12255130,-14548941,-10240,-3364352,-6717696,-10070784,-13424128,-12961982,-14080981,-14936546,-15331304,-16185079,-65316,-4259675,-8454034,-11009972,-12648393,-16711681,-16728129,-16744577,-16752801,-16761025,-5104098,-8977147,-11992060,-5197664,-8947864,-11119029,-13553369,-2382,-3360933,-7769309,-12964079,-7781805,-10279114,-12118237,-14479339,-16236711,-16242628,-15788507,-16644597,-2374028,-4874161,-8228820,-987171,-7237238,-6283200,-13825774,-1321557,-1982079,-5469626,-8296652,-1521464,-2977134,-4498597,-8118754,-10283241,-2755083,-10888743,-12940148,-15056832,-4013342,-7960890,-11908438,-16053391,-2952494,-8923273,-12604609,-15320042,-6727619,-9420500,-13019343,-12446801,-14743212,-3027253";

            //Pictures to generate preview strings.
            strPreviewName = "ganon";
            break;

          // No rename, and a shared list: strPA is set to strFighter below.
          case "ichigo":
            //Ichigo fighter palette from SSF2
            strFighter = "-65281,-4783945,-9174924,-13893588,-12303025,-13947853,-15263716,-16053748,-4379087,-8053988,-11464431,-460552,-4013374,-6511195,-7039852,-10000537,-13092808,-3874917,-14894156,-16033707,-2564897,-4472888,-6907737,-11841960,-198685,-2307394,-6318968,-11843779,-8826569,-11583954,-80731,-2321548,-6002355,-10207185,-12836585,-21423,-32488,-4500480,-11261689,-10274274,-14675447,-16711681,-16776961,-1310580,-16711936,-16734639,-1805915,-2407801,-11008766,-4911088,-9172984,-12711669,-19456,-1020246,-5741400,-8036184,-12501643,-15527378,-4865340,-7299677,-10457483,-14210000,-12435385,-14277847,-16448506,-12106159,-14014152,-15395811,-16316911,-5473799,-8770066,-12910444";
            //This character does not need an additional palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "ichigo";
            break;

          // Separate lists, so both images are needed.
          case "isaac":
            //Isaac fighter palette from SSF2
            strFighter = "-9469768,-11642743,-13287314,-14275249,-15262927,-7907771,-10404302,-12769505,-14937585,-35212,-2536886,-5423812,-11922664,-68212,-2640309,-5340112,-11849200,-5410266,-67171,-3428267,-7111891,-469699,-1983735,-2980062,-1691,-795103,-537036,-1590241,-2060255,-4557812,-3966708,-10930944,-340571,-2516872,-6789552,-10863569,-12441311,-462627,-3683129,-7498099,-11782540,-13889972,-15267301,-2251490,-4296166,-11127006,-72838,-1001626,-4817592,-11060704,-1713508,-4418713,-8296366,-11781586,-2661524,-6993833,-12315648,-460576,-3618616,-8355712,-11513776,-5214096,-9422792,-6734504";
            //Isaac fighter palette from MEGA
            strPA = "-9469768,-11642743,-13287314,-14275249,-15262927,-7907771,-10404302,-12769505,-14937585,-35212,-2536886,-5423812,-11922664,-68212,-2640309,-5340112,-11849200,-5410266,-67171,-3428267,-7111891,-11977450,-469699,-1983735,-2980062,-6265836,-11783922,-1691,-795103,-537036,-1590241,-2060255,-4557812,-3966708,-10930944,-340571,-2516872,-6789552,-10863569,-12441311,-462627,-3683129,-7498099,-11782540,-13889972,-15267301,-2251490,-4296166,-7252209,-11127006,-72838,-1001626,-4817592,-7249609,-11060704,-1713508,-4418713,-8296366,-11781586,-2661524,-6993833,-12315648,-460576,-3618616,-6710887,-8355712,-11513776,-5214096,-9422792,-6734504";

            //Pictures to generate preview strings.
            strPreviewName = "isaac";
            break;

          // Shared list: strPA is set to strFighter below.
          case "jigglypuff":
            //Jigglypuff fighter palette from SSF2
            strFighter = "-13087,-346932,-1993810,-4364671,-9027244,-16777216,-1757938,-6151925,-9759225,-197380,-724494,-4144960,-13917988,-14776129,-15308911,-16035724,-16043450,-2458499,-4892583,-8902359,-12116719";
            //Jigglypuff SSF2 palettes are already that, palettes, however the direction of the holder with the item in greatly varied...and non-standardized. The above palette will just suffice.
            strPA = strFighter;
            //Pictures to generate preview strings.
            strPreviewName = "jigg";
            break;

          case "jotaro (sandbox)":
            // Renamed to a key without the "(sandbox)" suffix.
            strTemplate = "jotaro";
            //Jotaro (Sandbox) palette from SSF2
            strFighter = "-16250872,-16777216,-16580605,-16187389,-16777207,-13224394,-13290187,-13355722,-13420742,-13748417,-10658467,-8363995,-1192367,-6789552,-3369618,-2516872,-340571,-1644826,-1,-13946084,-12038087,-10064297,-8092540,-3223858,-15526638,-14276569,-13354438,-15528681,-14804690,-11122813,-13819059,-14857430,-7835597,-863133,-9288006,-4940839,-8123392,-53749,-14474461,-9539986,-5987164,-2105377,-8904688,-6797296,-16316906,-16383207,-13619152,-197380,-14655670,-3581370,-1386883,-10000537,-15592691,-15724272,-8891324,-464864,-12115350";
            //Jotaro (Sandbox) palette from MEGA
            strPA = "-11250604,-13619152,-14935012,-16711423,-16777216,-1192367,-4743881,-8363995,-13819637,-340571,-2516872,-6789552,-10271432,-13623013,-13736527,-12115350,-530433,-6118750,-10588589,-12890576,-15520759,-16709120,-3223858,-5592406,-8092540,-16741208,-16753299,-16767953,-758272,-3914752,-13354438,-14276569,-15526638,-16513788";

            //Pictures to generate preview strings.
            strPreviewName = "jotaro";
            break;

          // strPA differs from strFighter, so Convert requires a fighter image for this template.
          case "kirby":
            //Kirby fighter palette from SSF2
            strFighter = "-141854,-278572,-348987,-1337679,-3115115,-5746828,-10803915,-1554617,-3266006,-5369069,-7928057,-9501435,-12121847,-102714,-39279,-2602896,-11006710,-15581822,-15326915,-16777216,-460552,-7561273,-8882305,-3378639,-6861288,-9753586,-12903671,-14937585,-789517,-4210753,-6316129,-8421505,-13290187,-4978,-2571694,-1745260,-3394191,-329111,-2173872,-5660876,-10001384,-131587,-1514785,-3487546,-4804432,-6645862,-10461344,-1644806,-3618576,-5723920,-9934720,-12434861,-987136,-1527808,-1013760,-7325688,-7511225,-9678506,-12240833,-4996653,-7889734,-10720381,-13024429,-7830364,-11975074,-13290685,-16709621,-1646883,-2964287,-4545890,-8422538,-12632257,-4170,-9910,-1526016,-2125056,-4690432,-8434688,-10474744,-13098736,-1971207,-5193515,-8614749,-11509897,-12174012,-14084340,-5234680,-7183253,-2934217,-3361123,-6325163,-8822974,-10335437,-12570078,-34048,-2071296,-3781376,-5685504,-8179712,-12448512,-16119801,-7235920,-11315083,-12697259,-14078920,-14408658,-15526886,-1315849,-3748885,-8025686,-11447983,-4208931,-5722427,-8023381,-11310459,-13286825,-14670040,-5393228,-9404291,-11115154,-657931,-3551024,-7759466,-8703687,-1644826,-6184543,-14999262,-1512718,-6379306,-9210474,-11776138,-14276014,-15395294,-18992,-292687,-1089132,-2738077,-5957583,-11401208,-2170889,-14079959,-1,-4783959,-7602045,-10485664,-13827552,-5687862,-10219133,-12908467,-14417102,-4407095,-5985097,-12302255,-7566196,-10921639,-13421773,-15790321,-16777216,-11482800,-14572253,-15238119,-15705839,-16504828,-14006486,-14929124,-15984372,-5396357,-8226509,-11251931,-14803957,-9731431,-11574150,-13153957,-14733763,-15129809,-16117480,-16117998,-3347719,-7623996,-11903858,-15131080,-1576969,-1642505,-5917243,-5851450,-9667443,-9733236,-9799029,-12893106,-12958899,-12827570,-14013902,-14079952,-986971,-4214666,-4214665,-4872853,-8096950,-10661575,-11910607,-114086,-7003599,-10803915,-11333093,-991556,-2312357,-4882379,-8168671,-14145505,-2564897,-4472888,-6907737,-11841960,-13816009,-14934750,-16250872,-2307394,-6318968,-11843779,-855310,-3487008,-7237215,-11250594,-14606047,-15912301,-16445123,-1667,-78552,-1726955,-7383277,-11915520,-16514297,-27243,-41892,-43177,-44976,-2989727,-7171449,-57055,-4848379,-7535869,-9502206,-10812926,-13238272,-15066603,-200002,-13278,-598454,-5732317,-9217024,-3820996,-5601263,-10070784,-11320832,-13162229,-13426176,-1429982,-5304308,-10485504,-12773120,-5425356,-10280929,-13559537,-1447191,-3683129,-5524303,-7498099,-11314861,-5654867,-7496551,-10523550,-9671570,-14933732,-15132652,-10598378,-12568064,-7644856,-10801372,-13035246,-15727100,-2962769,-5988994,-14605800,-9669010,-10588855,-10271970,-12702440,-14543095,-5328698,-9407596,-12302492,-14144962,-2230017,-12464139,-15764080,-1534720,-4951040,-11326208,-2567247,-4409704,-5266561,-8882326,-9936055,-12500171,-15065844,-11251392,-13027539,-14540518,-15330287,-196747,-1716167,-9877234,-725049,-4279678,-7633062,-10462411,-11911140,-6712128,-8357713,-11449988,-12896674,-14343876,-15594446,-1709855,-6968908,-9605266,-10526624,-13290187,-6583490,-8164842,-11382745,-12440556,-2648530,-49408,-6215680,-1642504,-5920339,-9868438,-12829636,-15400702,-12242646,-13559024,-986896,-8355712,-10461088,-12566464,-14671840,-15724528,-4177920,-10485760,-12582912";
            //Kirby SSF2 only uses one palette.
            strPA = "-141854,-278572,-348987,-1337679,-3115115,-5746828,-10803915,-1554617,-3266006,-5369069,-7928057,-9501435,-12121847,-102714,-1019744,-2602896,-11006710,-15581822,-15326915,-16777216,-460552,-3289651,-8882305";

            //Pictures to generate preview strings.
            strPreviewName = "kirby";
            break;

          case "krystal":
            // No rename, so the key stays "krystal". The prefix "krystal" set below is what
            // Convert tests before padding the fighter replacements.
            strFighter = "-13871903,-14534762,-15062152,-15853241,-722689,-3549979,-6707265,-11970702,-7362080,-9732680,-65316,-5767023,-11272120,-65426,-5767096,-65372,-5767059,-11577402,-14472567,-15788960,-16250312,-3384938,-7260052,-10084785,-12776146,-12116940,-13955297,-15137006,-16121081,-16767233,-16769857,-16772225,-16774849,-5111553,-8257345,-11075457,-13959105,-2039584,-6313043,-10061700,-13746108,-11731200,-12992768,-14254336,-15515904,-16711792,-16728215,-16744634,-16761053,-14523570,-15120070,-15517652,-15981796,-13160116,-14606544,-15330527,-16382710,-65536,-4259840,-8454144,-12648448,-38400,-4240384,-8441088,-12642048,-10240,-4219136,-8427008,-12634880,-4784384,-7749888,-10780928,-13811968,-5161949,-8116446,-12446195,-2565928,-5723992,-9737365,-13158595,-16711681,-16744577,-16739073,-16751960,-16764588,-15066598,-16250872,-16316921,-16777216,-1052689,-4341311,-8222583,-12302777,-524289,-4138021,-6029336,-16724839,-16739990,-16758447,-15921639,-8782961,-10163838,-11742353,-8650865,-10490499,-16718500,-16725947,-16349667,-15688869,-1712542,-5595360,-8423133,-11777763,-13290469,-2308617,-6917951,-10607456,-13366429,-14614457,-4225697,-8431297,-12637153,-197380,-3026479,-4306340,-7721145,-16712416,-11482800,-14572253,-15238119,-15705839,-14006486,-14929124,-16504828,-15984372,-7566196,-10921639,-13421773,-9731431,-11574150,-13153957,-16117480,-5396357,-8226509,-11251931,-14803957,-92,-215,-1648128,-6186752,-9738240,-11710714,-13948156,-15263998,-8817542,-11053991,-13487565,-15197926,-15724271,-16119542";
            // Differs from strFighter, so both images are required and the padding branch applies.
            strPA = "-13871903,-14534762,-15062152,-15853241,-722689,-3549979,-6707265,-11970702,-7362080,-9732680,-65316,-5767023,-11272120,-65426,-5767096,-65372,-5767059,-11577402,-14472567,-15788960,-16250312,-3384938,-7260052,-10084785,-12776146,-12116940,-13955297,-15137006,-16121081,-16767233,-16769857,-16772225,-16774849,-5111553,-8257345,-11075457,-13959105,-2039584,-6313043,-10061700,-13746108,-11731200,-12992768,-14254336,-15515904,-16711792,-16728215,-16744634,-16761053,-14523570,-15120070,-15517652,-15981796,-13160116,-14606544,-15330527,-16382710,-65536,-4259840,-8454144,-12648448,-38400,-4240384,-8441088,-12642048,-10240,-4219136,-8427008,-12634880,-4784384,-7749888,-10780928,-13811968,-5161949,-8116446,-12446195,-2565928,-5723992,-9737365,-13158595,-16711681,-16744577,-16739073,-16751960,-16764588,-15066598,-16250872,-16316921,-16777216,-1052689,-4341311,-8222583,-12302777,-524289,-4138021,-6029336,-16724839,-16739990,-16758447,-15921639,-8782961,-10163838,-11742353,-8650865,-10490499,-16718500,-16725947,-16349667,-15688869,-1712542,-5595360,-8423133,-11777763,-13290469,-2308617,-6917951,-10607456,-13366429,-14614457,-4225697,-8431297,-12637153,-197380,-3026479,-4306340,-7721145";
            //Pictures to generate preview strings.
            strPreviewName = "krystal";
            break;

          // Shared list: strPA is set to strFighter below.
          case "link":
            //Link fighter palette from SSF2
            strFighter = "-74299,-536687,-2781601,-6528963,-9683933,-10863066,-13097449,-394759,-3683892,-14861733,-16379875,-16448251,-5754599,-8445938,-855310,-4077631,-395651,-2642375,-6718935,-9217249,-12570096,-9591199,-12488397,-13674969,-14727913,-16115192,-1055801,-4148853,-7700631,-11056070,-13883617,-15199475,-4283800,-8166861,-12637423,-6924748,-9618653,-11457254,-13165039,-15069688,-8910078,-12187903,-14548223,-13434247,-14745274,-15793885,-34350,-125720,-4128076,-7273847,-11534005,-8586044,-13051282,-15711969,-6932093,-10675117,-13038287,-14875111,-5558250,-9562109,-12579326,-14743807,-11314861,-13025735,-14933732,-1447191,-3683129,-7498099,-10073394,-12374890,-14214822,-15331791,-34417,-125837,-1513794,-3620461,-7634597,-13094373,-9938874,-12635613,-15199475,-9737375,-12040900,-15133170,-7710136,-10866652,-13100526,-15727100,-3028305,-6054530,-14605800,-9669010,-10663914,-12633599,-5654867,-10523550,-7496551,-9671570,-14144216,-8960459,-11064035,-12772336,-15066870,-3218958,-6047283,-8679262,-12106414,-203921,-3035623,-12111101,-5399182,-9346244,-14212332,-16663703,-16483271,-16758240,-3673959,-9188572,-13400294,-8882326,-12500171,-15065844,-2567247,-4409704,-5266561,-9936055,-11251392,-13027539,-14540518,-15330287,-196747,-1716167,-9877234,-725049,-4279678,-7633062,-10462411,-11911140,-5806527,-9224155,-9797279,-13093848,-11384497";
            //Link SSF2 only has and uses one palette.
            strPA = strFighter;
            //Pictures to generate preview strings.
            strPreviewName = "link";
            break;

          case "little mac":
            // Renamed to the item text without its space.
            strTemplate = "littlemac";
            //Little Mac fighter palette from SSF2
            strFighter = "-11841205,-13880788,-15395307,-16053237,-2442354,-5205403,-7967930,-10400205,-13490924,-11035197,-12353633,-13544861,-14532785,-15786200,-2196245,-4759101,-7780718,-10605979,-12903872,-9125455,-13868201,-15912663,-4539708,-5855544,-11382161,-13027002,-14051558,-14718189,-15447540,-16177402,-3327939,-8314074,-11135721,-2107176,-5329234,-8159618,-10791595,-2105377,-4540237,-16101051,-16043734,-15456477,-15917028,-7527645,-3661157,-858585,-3950309,-7370986,-11901983,-12627278,-13681538,-14998710";
            //Little Mac SSF2 only has and uses one palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "mac";
            break;

          // Separate lists, so both images are needed.
          case "lloyd":
            //Lloyd palette from SSF2
            strFighter = "-1228238,-7922914,-14211301,-10001037,-12172467,-15001064,-856078,-14083,-2179601,-3106584,-6517595,-8506,-2708092,-5932206,-9743815,-14079711,-1025,-3289651,-6993636,-9751534,-475072,-3102592,-6260656,-9940936,-200961,-1072385,-5286657,-9891123,-1550256,-7331800,-135217,-133649,-792097,-1581613,-2501683,-3552825,-66817,-268033,-1321729,-2505486,-1849399";
            //Lloyd palette from MEGA
            strPA = "-1228238,-5102806,-7922914,-14211301,-10001037,-12172467,-13488327,-15001064,-16777216,-856078,-14083,-2179601,-6517595,-10463642,-8506,-2708092,-5932206,-9743815,-14079711,-5406357,-7116462,-9350846,-11323866,-14869482,-1025,-3289651,-5924200,-6993636,-9751534,-538367,-4290303,-7254016,-11322844,-12252415,-65614,-255,-101632,-60671,-5174783,-7404286,-202778,-7590910,-16759593,-16777024,-16777089,-656650,-5179393,-12465925,-10376199,-2636831,-6713442,-10003092,-11974327,-987672,-3750713";

            //Pictures to generate preview strings.
            strPreviewName = "lloyd";
            break;

          // Separate lists, so both images are needed.
          case "lucario":
            //Lucario palette from SSF2
            strFighter = "-13792824,-14787690,-15516575,-15720141,-11977150,-13490393,-15133931,-16777216,-1978457,-6517657,-11516112,-13949414,-2235158,-7236455,-11381150,-15263972,-2211262,-8379104,-1377281,-6175026,-37266,-9891310,-13301495,-9617573";
            //Lucario palette from MEGA
            strPA = "-13792824,-14323025,-14787690,-15185029,-15516575,-15720141,-11977150,-13490393,-14344930,-15133931,-16777216,-4143,-1978457,-4280953,-6517657,-11516112,-13949414,-2235158,-4801599,-7236455,-11381150,-15263972,-2211262,-8379104,-13103090,-1377281,-6175026";

            //Pictures to generate preview strings.
            strPreviewName = "lucario";
            break;

          // Separate lists, so both images are needed.
          case "luffy":
            //Luffy palette from SSF2
            strFighter = "-4384998,-7924973,-10680052,-14022389,-12556101,-13612401,-14535574,-15064239,-15724767,-795103,-2060255,-4557812,-10930944,-6260,-2183846,-4557270,-10868464,-15867639,-16146423,-9478849,-12175848,-14014683,-271945,-543373,-3773639,-7060976,-11459317,-2516872,-7709624,-13948117,-15198184,-16250872,-460552,-6250336,-9211021,-12500671,-10461088,-13355980,-14671840,-16645630,-60129,-4193012,-14393,-1416092,-2883584,-8519680,-14614528";
            //Luffy palette from MEGA
            strPA = "-4384998,-6285802,-7924973,-10680052,-14022389,-12556101,-13612401,-14535574,-15064239,-15724767,-795103,-2060255,-4557812,-10930944,-6260,-2183846,-4557270,-10470123,-10868464,-7900595,-9478849,-10728142,-12109277,-14147820,-14014683,-271945,-543373,-3773639,-7060976,-11459317,-2516872,-7709624,-13948117,-15198184,-16250872,-460552,-6250336,-9211021,-11974327,-12500671,-8844505";

            //Pictures to generate preview strings.
            strPreviewName = "luffy";
            break;

          // Separate lists, so both images are needed.
          case "luigi":
            //Luigi palette from SSF2
            strFighter = "-11548673,-16732673,-16741428,-16750439,-16759450,-16768205,-7405688,-11805372,-15036140,-16036857,-65536,-5898240,-9830400,-16755267,-15924406,-16777216,-1,-4273186,-9867144,-3750202,-9538169,-9031152,-11655665,-13625585,-82544,-877974,-3905715,-8767449,-14676981,-10576574,-11895244,-13016274,-13810399,-15524333,-10878990,-16723005,-16733282,-16746128,-16756149,-16765912,-5011,-2775496,-7445480,-38400,-3387136,-6734592,-10082304,-13429760,-7052998,-9680337,-12242913,-15331572,-3897779,-7513298,-13097966,-6148062,-10216171,-2170387,-4407868,-9144444,-12039596,-15526890,-1433309,-4384998,-7924973,-10680052,-14022389,-15592942,-16448251,-4152470,-7769790,-11650540,-10503338,-12809163,-15389419,-526345,-2105377,-4276546,-6250336,-8026747,-947059,-2455671,-4225659,-5603198,-7241599,-8092540,-8487298,-2306639,-4148067,-6055546,-5518691,-6177898,-8025211,-488051,-1550248,-3463899,-5828078,-7597553,-9630968,-13302780";
            //Luigi palette from MEGA
            strPA = "-11548673,-16732673,-16741428,-16750439,-16759450,-16768205,-7405688,-11805372,-15036140,-16036857,-65536,-5898240,-9830400,-11480330,-12669220,-13399086,-16755267,-15776086,-15924406,-16056063,-1,-2761490,-4273186,-7235941,-9867144,-9031152,-11655665,-13625585,-77905,-82544,-877974,-3905715,-8767449,-14676981,-10576574,-11895244,-13016274,-13810399,-15524333,-10878990,-16723005,-16733282,-16746128,-16756149,-16765912,-5011,-2775496,-7445480,-11518958,-38400,-3387136,-6734592,-10082304,-13429760,-7052998,-9680337,-11126236,-12242913,-15331572,-3897779,-7513298,-9812958,-13097966,-6148062,-10216171,-12184561";

            //Pictures to generate preview strings.
            strPreviewName = "luigi";
            break;

          // Separate lists, so both images are needed.
          case "mario":
            //Mario palette from SSF2
            strFighter = "-9053833,-13653966,-14185687,-14850273,-15314921,-14407669,-199964,-999555,-3574461,-8370652,-16735512,-16740918,-16757908,-83315,-877974,-3902643,-7979733,-14676981,-657931,-3750202,-8026747,-16755267,-15924406,-16777216,-16448251,-9031152,-11655665,-13625585,-1433309,-4384998,-7924973,-10680052,-14022389,-12556101,-13612401,-14535574,-15064239,-15724767,-5011,-2775240,-7445480,-526103,-2632784,-5462949,-9344199,-14474990,-7052998,-9680337,-12242913,-15331572,-3897779,-7513298,-13097966,-255,-2511101,-7113728,-9808640,-6426474,-8008321,-10637239,-12875981,-13471188,-14264030,-15387885,-16777216,-523,-69726,-212092,-1931182,-6597090,-11916785,-856086,-10141140,-15856116,-3575464,-15196634,-13759982,-14151408,-13688295,-11974327,-15592942,-13247745,-15378072";
            //Mario palette from MEGA
            strPA = "-13653966,-14185687,-14850273,-15314921,-14407669,-199964,-999555,-3574461,-8370652,-11066105,-16735512,-16740918,-16757908,-16768721,-77905,-83315,-877974,-3902643,-7979733,-14676981,-657931,-3750202,-8026747,-13223877,-9982977,-16747521,-16755267,-15924406,-16777216,-13489878,-14673896,-16448251,-9031152,-11655665,-13625585,-14808313,-1433309,-4384998,-7924973,-10680052,-14022389,-12556101,-13612401,-14535574,-15064239,-15724767,-5011,-2775240,-7445480,-11518958,-526103,-2632784,-5462949,-9344199,-14474990,-3895450,-7052998,-9680337,-12242913,-13623533,-14609398,-15331572,-3897779,-7513298,-8696271,-9812958,-13097966";

            //Pictures to generate preview strings.
            strPreviewName = "mario";
            break;

          case "mega man":
            // Renamed to the item text without its space.
            strTemplate = "megaman";
            //Mega Man (x3) palette from SSF2
            strFighter = "-16116190,-16635817,-16172683,-16168284,-16028197,-16206594,-5542912,-15607,-16305324,-14588258,-14514480,-12538115,-9836547,-3542020,-9502206,-3734781,-8414565,-4075826,-657416,-15789267,-14339686,-14655015,-12014110,-12441311,-8563646,-6789552,-2516872,-340571,-5935531,-10201192,-5177182,-41777,-13819891,-13691128,-9358311,-6011136,-2723047,-23517,-9370,-14409697,-12633288,-7896719,-7567485,-2567995,-328966,-16573918,-14328424,-13467197,-11617793,-4391937,-11978215,-5268400,-1653388,-70504,-178688,-13357025,-7963046,-3553110,-66055,-13557504,-8559609,-3565303,-14067,-68310,-16449280,-16765394,-14066856,-11718123,-7581425,-4165868,-542942,-357,-13750738,-12697527,-9868679,-6052166,-2367767,-13291489,-1512212,-12371602";
            //Mega Man (x3) palette from MEGA
            strPA = "-16116190,-16635817,-16172683,-16168284,-16028197,-16152332,-16206594,-5542912,-15607,-13819891,-12633288,-7896719,-2567995,-16305324,-14588258,-14514480,-12538115,-12003585,-9836547,-3542020,-9502206,-3734781,-8414565,-4075826,-657416,-15789267,-14339686,-14655015,-12014110,-12441311,-8563646,-6789552,-2516872,-340571,-206406,-5935531,-12371602";

            //Pictures to generate preview strings.
            strPreviewName = "mega";
            break;

          case "mega man x (sandbox)":
            // Renamed to a key that drops the "(sandbox)" suffix and the spaces.
            strTemplate = "megamanx";
            //Mega Man (Sandbox) palette from SSF2
            strFighter = "-2136201,-2678721,-6350801,-589783,-1560536,-10023129,-16206594,-16152332,-16028197,-16164417,-16168284,-14668632,-16635817,-7282697,-10434585,-13272416,-16171169,-14664096,-15187880,-10460288,-14143432,-11775637,-14143944,-14669752,-14211281,-13881284,-13881796,-15196632,-15196120,-1,-5921371,-340571,-1525608,-2516872,-2578296,-12441311,-10475496,-10472680,-394759,-5262664,-10722708,-11377805,-13544837,-11509640,-11511176,-8347697,-9928521,-11507553,-14141609,-16744690,-14975974,-16696320,-1118482,-6246720,-55775,-3667190,-1381910,-6184017,-8947583,-11250600,-14671828,-9126,-1391821,-3628783,-12438528,-11757332,-16721920,-464680,-466872,-2576328,-5205984,-6258664,-988984,-2570080,-3628976,-6254480,-1521624,-1517416,-3102632,-5205936,-5730280,-460552,-464784,-1523600,-2060208,-13012794,-14001994,-15124345,-15718313,-986896,-3084048,-5181200,-8331024,-10436368,-12541712,-10452752,-1793,-5445377,-8597268,-10442532,-11759408,-12552016,-329738,-528930,-334154,-140966,-342978,-348890,-363754,-700653,-1233909,-3334645,-50,-6277,-1059213,-2179741,-5469395,-9219584,-1050633,-7874569,-2563856,-5721920,-1547935,-6212299,-9690076,-10614776";
            //Mega Man (Sandbox) palette from MEGA
            strPA = "-16206594,-16028197,-16168284,-16635817,-16116190,-10434585,-13272416,-15052176,-16047309,-5717762,-10192467,-13284998,-15590872,-9737342,-12237477,-14211281,-15724522,-16777216,-394759,-5262664,-10722708,-13947341,-2136201,-2678721,-10285530,-13433069,-16744690,-16696320,-1118482,-6246720,-340571,-2516872,-6789552,-12441311";

            //PictureBox to generate preview strings.
            strPreviewName = "megax";
            break;

          // Shared list: strPA is set to strFighter below.
          case "naruto":
            //Naruto palette from SSF2
            strFighter = "-86461,-166897,-2792951,-5418748,-9095394,-12903679,-16711792,-16724880,-16737964,-16751048,-16764132,-16711681,-16722218,-16732755,-16743292,-16753829,-16764109,-11731200,-12727296,-13788928,-14785024,-15781120,-5111553,-8257345,-11075457,-13959105,-65316,-4259675,-8454034,-12648393,-4259758,-8454089,-12648421,-14000513,-14664103,-16183015,-721921,-4271912,-7200993,-12316913,-1970,-140480,-1660663,-9810170,-1052689,-4210753,-9524,-14674,-417399,-4492963,-8697542,-12836585,-12172994,-12699338,-13225425,-14277856,-15002096,-4784384,-7749888,-10649856,-13746432,-16739073,-16748609,-16758145,-16767681,-65536,-5767168,-11272192,-8827354,-10931181,-13098996,-6780283,-10792112,-12765647,-4647168,-7859968,-10417664,-12632257,-14145496,-15066598,-16053493,-5963776,-8847360,-12252416,-14547712,-9626839,-11463907,-13363939,-15332851,-2171427,-5925218,-6666493,-9949182,-12772351,-6127005,-10663372,-13228253,-15397363";
            //Naruto SSF2 does not have an additional palette.
            strPA = strFighter;

            //PictureBox to generate preview strings.
            strPreviewName = "naruto";
            break;

          // Separate lists, so both images are needed.
          case "ness":
            //Ness pallette from SSF2
            strFighter = "-16720970,-16739975,-16757697,-440765,-2028023,-4977144,-8189691,-11468286,-8545299,-11308601,-13216860,-15786683,-14015200,-14673385,-15527924,-668239,-2515586,-7579071,-13163750,-12441701,-14543300,-15069148,-15791864,-350829,-1932176,-4895392,-8243388,-11262932,-1417080,-7259051,-10869708,-13823461,-8831008,-11851892,-13756330,-15266772,-16715384,-16742067,-16759000,-16768236,-16736288,-16754049,-16765118,-16771295,-4228817,-6530785,-10341872,-14084858,-6836704,-8614629,-10458091,-14473465,-16744193,-16776995,-12430691,-13550219,-14735537,-15723227,-8621423,-11383712,-3766753,-16449792,-16464384,-16484352,-30821,-1552521,-6211757,-12447459,-238,-3166718,-12569341,-38400,-3387136,-13429760,-2571106,-3628958,-4486590,-7247053,-11124447,-1907523,-3946073,-11187646,-16185852,-13754346,-10795981,-10808814,-1218456,-10801373,-5415095,-1797508,-607832,-2391422,-12566990,-9606312,-5987958,-2369344,-15002349,-11977929,-9018016,-15593201,-13751770,-12567497,-9607070,-12566986,-6580095,-3029316,-14725230,-13210442,-11695909,-8382954,-2402216,-10210265,-3637911,-1790572,-7991,-623235,-3650998,-11390192,-6002909,-3631553,-12679,-6468,-13170680,-9630708,-5433320,-52943,-12763054,-5987164,-1776412,-9628348,-7198346,-4238179,-618795,-13172730,-8387541,-4846270,-1829803,-13160398,-5991528";
            //Ness pallette from MEGA
            strPA = "-16720970,-16739975,-16757697,-440765,-2028023,-4977144,-8189691,-11468286,-6113038,-8545299,-11308601,-13216860,-15786683,-11645877,-13159889,-14015200,-14673385,-15527924,-529953,-668239,-2515586,-7579071,-13163750,-12441701,-14543300,-15069148,-15791864,-350829,-1932176,-1417080,-7259051,-10869708,-13823461,-8831008,-11851892,-13756330,-15266772,-5156941,-9621136,-12378811,-16715384,-16742067,-16759000,-16768236,-16736288,-16754049,-16765118,-16771295,-16726092,-16748186,-16762315,-4228817,-6530785,-10341872,-14084858,-10899713,-16744193,-16776995,-10522695,-12430691,-13550219,-14735537,-15723227,-8621423,-3766753,-16449792,-16464384,-16484352,-30821,-1552521,-6211757,-12447459,-238,-3166718,-12569341,-38400,-3387136,-13429760,-2571106,-3628958,-4486590,-7247053,-11124447,-1907523,-3946073,-11187646";

            //Pictures to generate preview strings.
            strPreviewName = "ness";
            break;

          case "pac-man":
            // Renamed to the item text without its hyphen.
            strTemplate = "pacman";
            //Pac-Man palette from SSF2
            strFighter = "-7875,-15607,-1399289,-2715902,-4097792,-5542912,-6988544,-11325183,-15595776,-25009,-29906,-34547,-1090044,-2602237,-5755136,-12185594,-3795145,-6943712,-9763829,-51162,-2616554,-5631462,-8121830,-11138806,-16731648,-16744704,-10027137,-12918698,-13653959,-16692985,-45992,-1763289,-4583902,-6815727,-8847346,-10680313,-13507,-21238,-2917374,-11457535";
            //Pac-Man SSF2 does not need an additional palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "pac";
            break;

          // Separate lists, so both images are needed.
          case "peach":
            //Peach palette from SSF2
            strFighter = "-863344,-2641031,-4814009,-7903180,-24634,-171355,-5028492,-10704641,-13075201,-14133060,-136852,-799390,-3826608,-6063050,-10995190,-8998153,-13270826,-15645311,-16244160,-16514556,-1184275,-5126929,-12356436,-15127491,-3655327,-74814,-1333115,-6000293,-10471385,-5375494,-10104622,-14718613,-15142,-26177,-3381886,-5289889,-7915445,-10151885,-564567,-2544257,-6024103,-9041090,-138773,-1461797,-2258744,-5290582,-141954,-4610718,-7176127,-1446935,-4736073,-8156797,-11909050,-2670528,-4380632,-8250340,-10742764,-13486799,-4213555,-2108693,-1,-25189,-5825506,-3202531,-907483,-7842227,-1339566,-148357,-10041,-13432312,-10743280,-16053493,-789517,-13491651,-13229698,-12310112,-11644963,-5079498,-734193,-533947,-12174255,-6317370,-3292450,-1053446,-11129834,-8699087,-6400202,-3903922,-789514,-2894884,-4013362,-5987147,-7303005,-9343114,-11974316,-14178277,-14320353,-15048940,-15447023,-15780852,-16751457,-2686976,-9305855,-13161442,-14147819,-4867659,-10196892,-11909050,-12830151,-13290654,-14409150,-15593434,-15921887,-16580083,-14141616,-14668736,-15064269,-15459545";
            //Peach palette from MEGA
            strPA = "-863344,-2641031,-4814009,-7903180,-24634,-171355,-5028492,-10704641,-13075201,-14133060,-136852,-799390,-3826608,-6063050,-10995190,-8998153,-13270826,-15645311,-16244160,-16514556,-1184275,-5126929,-12356436,-15127491,-3655327,-74814,-1333115,-6000293,-10471385,-5375494,-10104622,-14718613,-15142,-26177,-3381886,-5289889,-7915445,-10151885,-564567,-2544257,-6024103,-9041090,-138773,-1461797,-2258744,-5290582,-141954,-4610718,-7176127,-1446935,-4736073,-8156797,-11909050,-2670528,-4380632,-8250340,-10742764,-13486799,-4213555,-2108693,-1,-25189,-5825506,-3202531,-907483,-7842227,-1339566,-148357,-10041,-13432312,-10743280,-16053493,-789517,-13491651,-13229698,-12310112,-11644963,-5079498,-734193,-533947,-12174255,-6317370,-3292450,-1053446,-11129834,-8699087,-6400202,-3903922";

            //Pictures to generate preview strings.
            strPreviewName = "peach";
            break;

          // Shared list: strPA is set to strFighter below.
          case "pichu":
            //Pichu palette from SSF2
            strFighter = "-116,-182,-1062841,-4023255,-12700668,-65537,-13616571,-14208967,-15917778,-16380393,-95292,-112733,-3463517,-7465872,-11467457,-11567017,-13478088,-15520232,-8903302,-12443325,-14853447,-15653821,-10330016,-15198186,-16776448,-12439016,-2686977,-6250336";
            //Pichu SSF2 only has and uses one palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "pichu";
            break;

          // Shared list: strPA is set to strFighter below.
          case "pikachu":
            //Pikachu palette from SSF2
            strFighter = "-74422,-1391302,-3431898,-6324705,-11583465,-4207195,-8274177,-11427852,-13727510,-16295761,-16698519,-9399320,-10978092,-12492888,-14074255,-15194810,-10178993,-12223946,-13939167,-15126254,-16712449,-16722473,-16732753,-16753314,-4420061,-7056599,-8373975,-10147814,-12903148,-5751054,-10416229,-2050817,-1775635,-3946291,-45773,-1703934,-5505023,-10616831,-16316665,-1739121,-3714971,-12972536";
            //Pikachu SSF2 only has and uses one palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "pika";
            break;

          // Separate lists, so both images are needed.
          case "pit":
            //Pit palette from SSF2
            strFighter = "-1774092,-6314573,-9472376,-12104874,-340571,-2516872,-6789552,-12441311,-722433,-5724231,-10723184,-13683882,-16184039,-7909590,-11064558,-12968429,-14937844,-16711681,-16728129,-16744577,-16728301,-16744692,-16761081,-329483,-1581618,-4410201,-8029329,-10726066,-16767233,-16769332,-16771431,-16773274,-16775373,-13749689,-14933955,-15658200,-65316,-3407696,-6750076,-10092456,-13434836,-9697272,-5635841,-9437016,-13107116,-11579446,-12895338,-14803335,-960475,-4638707,-1691,-795103,-3236834,-9421568,-38400,-4240384,-8441088,-198498,-1584279,-5138348,-10930944,-8243388,-5203,-8908,-351484,-943555,-526344,-80022,-4557031,-508635,-5234931,-6679808,-7598335,-11993088,-4145507,-7763856,-10528692,-37764,-55491,-3202522,-7597553,-11990521,-4675526,-6780885,-9543402,-12771836,-16776448,-15206421,-14890002,-16159257,-16373012,-9836547,-12538115,-14514480,-15774583,-2077620,-3791065,-10810099,-524801,-15141680,-13975277,-2711809,-8892451";
            //Pit palette from MEGA
            strPA = "-1774092,-6314573,-9472376,-12104874,-7732,-340571,-2516872,-3897237,-6789552,-9681096,-12441311,-722433,-3289125,-5724231,-10723184,-13683882,-15131331,-16184039,-7909590,-9487074,-11064558,-12968429,-14937844,-16711681,-16728129,-16744577,-16761025,-16711915,-16728301,-16744692,-16761081,-329483,-1581618,-4410201,-8029329,-9410722,-10726066,-16767233,-16769332,-16771431,-16773274,-16775373,-13749689,-14933955,-15658200,-65316,-3407696,-6750076,-10092456,-13434836,-9697272,-5635841,-9437016,-13107116,-9276724,-11579446,-12895338,-13882233,-14803335,-15592887,-27792,-960475,-4638707,-8247286,-1691,-795103,-3236834,-9421568,-38400,-4240384,-8441088,-12642048,-198498,-1584279,-5138348,-10930944,-721153,-7867393,-12081409,-2390,-4783";

            //Pictures to generate preview strings.
            strPreviewName = "pit";
            break;

          // Shared list: strPA is set to strFighter below.
          case "rayman":
            //Rayman palette from SSF2
            strFighter = "-14220027,-12121847,-5753527,-6088658,-2151610,-1615248,-13164032,-8170495,-4424951,-1729271,-666081,-11064044,-8567255,-5017281,-1005476,-76169,-68212,-16777216,-13355776,-11184640,-6249216,-590080,-15921844,-13422972,-16775130,-16771488,-16767584,-16761857,-14022389,-11072243,-7924973,-4384998,-1433309,-13420234,-7697782,-3750202,-14679240,-13040031,-11335299,-8514391,-4948551,-1650968,-131587,-16765693,-16749816,-16736243,-16711915,-9502665,-4784037,-65408,-38730,-12894378,-7893068,-4140816,-526345,-16768205,-16759450,-16750439,-16741428,-16732673,-5263615,-254,-7926016,-910336,-888480,-3347719,-7623996,-11903858,-15131080,-414335,-889777,-1066314,-3772544,-7589526,-9431718,-11465920,-10502,-4749642,-7842674,-11982762,-296,-4785,-2574293,-5405676,-8765181,-395271,-3817274,-7767151,-13687496,-5404499,-10406549,-14809320";
            //Rayman SSF2 only has and uses one palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "rayman";
            break;

          case "ryu":
            //Ryu palette from SSF2
            strFighter = "-526345,-1710654,-2833761,-6324635,-13753571,-13553359,-16316665,-5209306,-8042722,-14228224,-14966016,-15502848,-15837696,-4101,-1728619,-1638400,-5963776,-9240576,-11075584,-9540745,-13093059,-15000802,-16053492,-671862,-3112625,-6004945,-9949407,-12642030,-16315342,-15065268,-851972,-4868683,-16448251,-1839889,-6315099,-6733487,-8246723";
            // Differs from strFighter, so both images are needed and each is counted against its
            // own list.
            strPA = "-526345,-1710654,-2833761,-6324635,-13753571,-11382695,-13553359,-16316665,-5209306,-8042722,-14228224,-14966016,-15502848,-15837696,-15849464,-4101,-1728619,-1638400,-5963776,-9240576,-11075584,-14022389,-9540745,-13093059,-15000802,-16053492,-671862,-3112625,-6004945,-9949407,-12642030,-16315342,-15065268,-851972,-4868683,-16448251";

            //PictureBox to generate preview strings.
            strPreviewName = "ryu";
            break;

          // Shared list: strPA is set to strFighter below.
          case "samus":
            //Samus palette from SSF2
            strFighter = "-29342,-3062218,-6935263,-10872302,-14611961,-5311640,-8334276,-12810496,-466852,-812230,-2923252,-6601954,-10212333,-13560309,-1769604,-5125047,-8021705,-10194391,-12432357,-14012149,-2886775,-12588253,-15820005,-9882881,-12844830,-14024546,-15007642,-6380633,-9868438,-12697023,-15921649,-8388609,-16711681,-16724788,-16737895,-16751002,-16764109,-4398946,-9461916,-12491967,-13943513,-15590895,-131587,-1250068,-4472638,-7826793,-10524305,-12433072,-14867930,-7211009,-15152938,-882689,-4436067,-8440988,-12116940,-3158065,-6381922,-10066330,-12632257,-14145496,-13769616,-13725341,-14852535,-15715030,-2434342,-7039852,-10395295,-12829636,-14408668,-7243926,-11123648,-13950432,-2940,-2702765,-5928651,-8429276,-12308206,-3262419,-6937829,-10611697";
            //Samus SSF2 only has and uses one palette.
            strPA = strFighter;

            //Pictures to generate preview strings.
            strPreviewName = "samus";
            break;

          // Separate lists, so both images are needed.
          case "sandbag":
            //Sandbag palette from SSF2
            strFighter = "-986881,-2698014,-4605757,-6842976,-9540492,-12369334,-15132388,-13115,-20572,-28286,-8769755,-1,-3289649,-7039848,-10526876,-14079701,-16119285,-10525840,-13552839,-208520,-742135,-2720246,-5807353,-921103,-2894893,-5855578,-9211021,-10197916,-12040120,-13487566";
            //Sandbag SSF2 only needs a semi-transparent green for the target colors, hence it requires a hidden palette which converts it into nothing.
            strPA = "-986881,-2698014,-4605757,-6842976,-9540492,-12369334,-15132388,-1,-3289649,-7039848,-10526876,-14079701,-16119285,-10525840,-13552839";

            //Pictures to generate preview strings.
            strPreviewName = "sand";
            break;

          // Separate lists, so both images are needed.
          case "simon":
            //Simon Belmont palette from SSF2
            strFighter = "-1488098,-6477555,-10610675,-12447735,-14546428,-13551811,-15064277,-15789290,-16777216,-10473424,-13098976,-14675952,-15792891,-72838,-1001626,-4817592,-11060704,-340571,-2119282,-2516872,-6789552,-9681096,-12441311,-7103510,-11840073,-13945986,-8243388,-9489137,-13101568,-15267301,-6294560,-11291233,-13929116,-1710628,-4671312,-8882064,-12566472,-65316,-4259675,-8454034,-12648393,-16739073,-16746548,-16754279,-16762010,-16769741,-16711911,-16724969,-16738031,-16751093,-16764155,-38400,-4240384,-8441088,-12642048,-65536,-4259840,-8454144,-12648448,-16767233,-16769857,-16772225,-16774849,-16711681,-16724788,-16737895,-16751002,-16764109,-4784384,-7156736,-9594624,-11966976,-14404864,-65426,-4259758,-8454089,-12648421,-5111553,-8257345,-11075457,-13959105,-10240,-4219136,-8427008,-12634880,-1,-986896,-8355712,-10461088,-14671840,-15724528,-4177920,-10485760,-12582912,-197380,-5720872,-16758532,-11235076,-1727909,-5609155,-11784935,-1184267,-5197640,-9408392,-13092800,-10264065,-12434969,-14606138,-16775036,-6770552,-8359840,-11515816,-13621184,-14155736,-8369326,-11258568,-12574171,-4671293,-9211012,-12369079,-15132389,-15268,-2191094,-7579131,-13486793,-14605788,-15592684,-15464439,-9236976,-11598331,-13303038,-2582576,-5408346,-7905663,-11257264";
            //Simon Belmont palette from MEGA
            strPA = "-1488098,-6477555,-10610675,-12447735,-14546428,-13551811,-15064277,-15789290,-16777216,-10473424,-13098976,-14675952,-15792891,-72838,-1001626,-4817592,-11060704,-340571,-2119282,-2516872,-6789552,-12441311,-7103510,-11840073,-13945986,-8243388,-9489137,-13101568,-15267301,-6294560,-11291233,-13929116,-1710628,-4671312,-8882064,-12566472,-65316,-4259675,-8454034,-12648393,-16739073,-16746548,-16754279,-16762010,-16769741,-16711911,-16724969,-16738031,-16751093,-16764155,-38400,-4240384,-8441088,-12642048,-65536,-4259840,-8454144,-12648448,-8416513,-10588996,-12695684,-16767233,-16769857,-16772225,-16774849,-16711681,-16724788,-16737895,-16751002,-16764109,-2424961,-5256090,-8152756,-11049421,-4784384,-7156736,-9594624,-11966976,-14404864,-65426,-4259758,-8454089,-12648421,-5111553,-8257345,-11075457,-13959105,-10240,-4219136,-8427008,-12634880";
            //Pictures to generate preview strings.
            strPreviewName = "simon";
            break;

          // Separate lists, so both images are needed.
          case "sonic":
            //Sonic palette from SSF2
            strFighter = "-8941313,-13216279,-15255342,-15652690,-16049272,-16380082,-467029,-1918349,-4291007,-7379664,-11126489,-516064,-4848379,-7535869,-10812926,-38400,-4240384,-8441088,-12642048,-4784384,-7156736,-9594624,-11966976,-14404864,-16711792,-16724880,-16737964,-16751050,-16764133,-16711681,-16724788,-16737895,-16751002,-16764109,-16739073,-16746548,-16754279,-16762010,-16769741,-5111553,-7667508,-9961319,-12255130,-14548941,-1,-2631721,-5921883,-8224638,-13290168,-5260100,-13091009,-15920879,-1052689,-4408132,-7895161,-15227392,-16758272,-332509,-278498,-5866725,-11325183,-65426,-5484720,-10277586,-2169,-333733,-599505,-1786329,-3566822,-5736695,-8432880,-60160,-8975872";
            //Sonic palette from MEGA
            strPA = "-8941313,-13216279,-15255342,-15652690,-16049272,-16380082,-467029,-1918349,-4291007,-7379664,-11126489,-516064,-4848379,-7535869,-10812926,-38400,-4240384,-8441088,-12642048,-4784384,-7156736,-9594624,-11966976,-14404864,-16711792,-16724880,-16737964,-16751050,-16764133,-16711681,-16724788,-16737895,-16751002,-16764109,-16739073,-16746548,-16754279,-16762010,-16769741,-5111553,-7667508,-9961319,-12255130,-14548941,-1,-2631721,-5921883,-8224638,-13290168,-5260100,-13091009,-15920879,-1052689,-4408132,-7895161,-15227392,-16758272,-332509,-278498,-5866725,-11325183,-65426";
            //Pictures to generate preview strings.
            strPreviewName = "sonic";
            break;

          case "sora":
            //Sora palette from SSF2
            strFighter = "-12694966,-14472662,-15329256,-16514297,-5373953,-16711681,-16744577,-16763595,-2424961,-4784384,-10780928,-13811968,-30821,-1552521,-6211757,-12447459,-9850982,-11434122,-12621475,-14600143,-1690330,-5103595,-9693939,-13629177,-14205860,-14997187,-1856001,-2719745,-5111553,-8126271,-10551156,-13959105,-11927713,-16727789,-16753913,-1667,-78552,-1726955,-7383277,-11915520,-855310,-3487008,-7237215,-11250594,-14606047,-15383122,-15912301,-16445123,-11844512,-13422522,-14935512,-15335256,-5609684,-8765169,-11590134,-13822460,-15333630,-667984,-344692,-3043482,-5872320,-14083050,-8156256,-11973031,-13486787,-131587,-9535332,-14255699,-16503162,-15987697,-65536,-8454144,-13222271,-986896,-3487014";
            // Differs from strFighter, so both images are required.
            strPA = "-12694966,-14472662,-15329256,-16514297,-5373953,-16711681,-16744577,-16763595,-2424961,-4784384,-10780928,-13811968,-30821,-1552521,-6211757,-12447459,-9850982,-11434122,-12621475,-14600143,-1690330,-5103595,-9693939,-13629177,-14205860,-12886393,-14997187,-16051943,-1856001,-2719745,-5111553,-8126271,-10551156,-13959105,-6029395,-11927713,-16727789,-16753913,-16764157,-1667,-78552,-1726955,-2917120,-7383277,-11915520,-855310,-3487008,-7237215,-11250594,-14606047,-14255958,-15383122,-15912301,-16445123,-11844512,-13422522,-14935512,-15335256,-5609684,-8765169,-11590134,-13822460,-15333630,-667984,-344692,-3043482,-5872320,-14083050,-4670769,-8156256,-11973031,-13486787,-131587,-4866356,-9535332,-14255699,-15445095,-16503162,-15987700,-15987697,-65536,-8454144,-986896,-3487014,-7237221";
            //Pictures to generate preview strings.
            strPreviewName = "sora";
            break;

          case "tails":
            //Tails palette from SSF2
            strFighter = "-3898,-8589,-477152,-1538016,-4698096,-7718900,-10081271,-16711681,-16728129,-16744577,-16761025,-16767450,-16767233,-16769857,-16772225,-16774849,-65316,-3407696,-6750076,-10092456,-11796414,-13434836,-11731200,-12727296,-13788928,-14785024,-15315968,-15781120,-5111553,-8257345,-11075457,-13959105,-4848379,-7535869,-10812926,-13303808,-65426,-4259758,-8454089,-12648421,-9145228,-11250604,-13882068,-15724528,-460552,-2631721,-5921883,-15091713,-16743228,-16053493,-8454144,-10944512,-13434880,-10445,-16448251,-5484720,-10277586,-3355444,-6250336,-8947849,-12105913,-13421261,-10440,-1203172,-4233973,-9422070,-57055,-4258555,-7142396,-9502206,-11271678,-13238272,-10592689,-12566475,-13487573,-15527150,-16777216,-3426800,-4873716,-10003450,-14278398,-32704,-1226960,-1297637,-6091001,-10025984,-12974589,-986895,-2961714,-5268838,-13041666,-16730205,-1009408,-4681206,-16318464,-2835,-9022,-344938,-2522277,-6204376,-9883369,-2714293,-5019346,-7716589,-10081010,-12839936,-340010,-348999,-30051,-369537,-4706218,-10612203,-11899938,-14662211,-14739802,-16052386,-1644826,-5657941,-9803157,-12961222,-16762351,-8155761,-10525079,-12236211,-14145496,-15395302,-9618,-10071552,-1687474,-3072210,-5892574,-8386028,-10092274,-11403254,-15395302,-16777216,-14663432,-16045645,-1446923,-4670001,-7630426,-10394504,-13092787,-14539210,-17,-3866633,-11354179,-14913421,-16757146,-13524238,-530875,-2047969,-4683750,-7576043,-11256564,-13090227,-14275533,-14802396,-15395302,-10656326,-12893558,-14144162,-14868155,-15460560,-12066776,-15157487,-16742895,-15181295,-16762351,-3406330,-6093820,-8453630,-10089725,-11796480,-42663,-59111,-8977918,-12779520";
            // Differs from strFighter, so both images are required.
            strPA = "-3898,-8589,-477152,-1538016,-4698096,-7718900,-10081271,-16711681,-16728129,-16744577,-16761025,-16767450,-16767233,-16769857,-16772225,-16774849,-65316,-3407696,-6750076,-10092456,-11796414,-13434836,-11731200,-12727296,-13788928,-14785024,-15315968,-15781120,-5111553,-8257345,-11075457,-13959105,-4848379,-7535869,-10812926,-13303808,-65426,-4259758,-8454089,-12648421,-9145228,-11250604,-13882068,-15724528,-460552,-2631721,-5921883,-15091713,-16743228,-16053493";

            //Pictures to generate preview strings.
            strPreviewName = "tails";
            break;

          case "waluigi":
            //Waluigi palette from SSF2
            strFighter = "-4783959,-7602045,-10485664,-12844228,-13827552,-1517814,-3166718,-6522112,-10201864,-13689100,-1,-3750202,-11432453,-13155632,-11974327,-16777216,-735595,-2579858,-4487854,-7776472,-14676981,-9031152,-11655665,-13625585,-25406,-4234615,-6735276,-11528674,-7711301,-9355107,-11128456,-12770731,-14608593,-8486768,-11184281,-12434607,-13487299,-14408401,-15395559,-65536,-5011,-2775240,-7445480,-14186177,-15376603,-16711681,-16728129,-16744577,-16761025,-1411793,-4369645,-8374259,-12313594,-4784384,-7749888,-1190443,-5397074,-9538169,-11645102,-86461,-166897,-5418748,-12903679,-44205,-1433309,-4384998,-7924973,-14022389,-7807694,-10970856,-12552422,-15064318,-9062057,-10576574,-11895244,-13810399,-15524333,-5855491,-8355592,-10855725,-14474361,-28496,-5685933,-9756890,-10334165,-12242913,-15331572,-3897779,-7513298,-9680337,-13097966,-16054523,-855310,-5091232,-8442825,-12316394,-8048185,-8773764,-14152617,-11449741,-14543515,-15462864,-3550689,-12825072,-36857,-1643538,-3394734,-7533781,-11205087,-11758763,-13144258,-14926560,-4407095,-5985097,-12302255,-15790576,-16317177,-657931,-4367914,-8048497,-13956045,-34454,-57826,-7402998,-11402236";
            // Shared list, so a PA image alone is enough.
            strPA = strFighter;

            //PictureBox to generate preview strings.
            strPreviewName = "wah";
            break;

          case "wario":

            //Wario palette from SSF2
            strFighter = "-14948,-547469,-3247270,-8697286,-14086128,-16711681,-16728129,-16744577,-10201864,-13689100,-14736775,-16711903,-16728298,-16744690,-16739073,-16748609,-65536,-4259840,-8454144,-12648448,-8111591,-10866407,-12443367,-13297389,-6960128,-9398016,-11901440,-13746432,-868353,-1605633,-2408449,-3473153,-9961345,-38400,-3387136,-6734592,-10082304,-13429760,-329483,-2697514,-8092540,-11908534,-2533533,-5492174,-2133722,-6946751,-16250872,-2054474,-2065002,-5943199,-13959168,-238,-1517814,-3166718,-6522112,-12569341,-4783959,-7602045,-10485664,-12844228,-16317177,-393218,-2430746,-6838106,-14186177,-15376603,-15188192,-15719914,-7909590,-11064558,-7601921,-9436980,-11272039,-13107098,-14942157,-5091232,-8442825,-12316394,-1449811,-3491751,-8951251,-11450336,-460552,-1021704,-3669792,-6289224,-11534224,-16777216";
            // Differs from strFighter, so both images are required.
            strPA = "-14948,-547469,-3247270,-8697286,-14086128,-16711681,-16728129,-16744577,-16757684,-16767450,-10201864,-13689100,-14736775,-16711903,-16728298,-16744690,-16739073,-16748609,-16758145,-65536,-4259840,-8454144,-12648448,-8111591,-10866407,-12443367,-13297389,-4456704,-6960128,-9398016,-11901440,-13746432,-868353,-1605633,-2408449,-3473153,-9961345,-38400,-3387136,-6734592,-10082304,-13429760,-329483,-2697514,-8092540,-11908534,-2533533,-5492174,-2133722,-6946751,-16250872,-1258797,-2054474,-2065002,-5943199,-13959168,-238,-1517814,-3166718,-6522112,-12569341,-4783959,-7602045,-10485664,-12844228,-16317177,-393218,-2430746,-6838106,-14186177,-15376603,-15188192,-15719914,-7909590,-11064558,-7601921,-9436980,-11272039,-13107098,-14942157,-5091232,-8442825,-12316394";

            //Pictures to generate preview strings.
            strPreviewName = "wario";
            break;

          // Shared list: strPA is set to strFighter below.
          case "yoshi":
            //Yoshi palette from SSF2
            strFighter = "-5841157,-12014110,-14024510,-15789267,-30821,-1552521,-6211757,-12447459,-9909409,-11486137,-11948224,-12344260,-12873165,-13866457,-15585009,-1344420,-1946849,-6474988,-10740212,-526345,-2829100,-5131855,-12763843,-3068138,-7070196,-10219517,-14153468,-59347,-4325373,-8257536,-11730944,-5111553,-8126271,-10551156,-13959105,-20913,-1278675,-4761311,-8503788,-11065334,-13493746,-1061863,-4022511,-6525935,-11390704,-527361,-2171907,-5198632,-8093527,-10396028,-13026220,-12227329,-15053825,-16767571,-16772525,-14454001,-7070196,-14726106,-15188191,-15256550,-15190758,-15125219,-5422543,-8311265,-10280929,-10813440,-10607862,-7246272,-12829636,-4869451";
            //Yoshi SSF2 does not have an additional palette, despite what people will tell you.
            strPA = strFighter;
            //Pictures to generate preview strings.
            strPreviewName = "yoshi";
            break;

          case "zero suit samus":
            // Renamed to a key that is not derived from the item text.
            strTemplate = "zamus";
            //Zero Suit Samus palette
            strFighter = "-14849676,-13066071,-11019294,-6624271,-16767940,-15250063,-13796184,-12471071,-11867653,-15856363,-14212039,-13026213,-11380093,-9275735,-6775872,-13559019,-9421004,-5542079,-2251149,-339046,-62720,-15051652,-6246720,-1118482,-8317680,-3789279,-11720433,-7383536,-3105488,-139427,-15400702,-13559024,-12242646,-12829636,-9868438,-5920339,-1642504,-9626290,-5685380,-2397511,-876586,-16250872";
            // Differs from strFighter, so both images are required.
            strPA = "-14849676,-13066071,-11019294,-6624271,-16767940,-15250063,-13796184,-12471071,-11867653,-15856363,-14212039,-13026213,-11380093,-9275735,-6775872,-13559019,-9421004,-5542079,-2251149,-339046,-62720,-15051652,-6246720,-1118482,-8317680,-3789279,-11720433,-7383536,-3105488,-139427,-15400702,-13559024,-12242646,-12829636,-9868438,-5920339,-1642504,-9626290,-5685380,-2397511,-876586,-16250872,-8968167,-4893092,-789517";
            //Pictures to generate preview strings.
            strPreviewName = "zamus";
            break;

          case "zero (sandbox)":
            // Renamed to a key that is not derived from the item text.
            strTemplate = "mmzero";
            //Megaman Commander zero
            strFighter = "-895138,-1621687,-3204068,-7140598,-9633536,-3591971,-5953355,-8380787,-10545815,-1513240,-3421237,-9145228,-12564416,-14282233,-441109,-1821738,-3797577,-7009142,-14621998,-14891336,-15427443,-15903153,-12879122,-13474106,-14398830,-6642949,-8485160,-11051353,-12236158,-13881521,-1048593,-464768,-477184,-2588656,-12533648,-15173592,-15575011,-340571,-2516872,-1,-723724,-5197640,-15120188,-15262344,-3796462,-986896,-526345,-5703440,-4130760,-12525568,-859543,-665337,-4872443,-7897572,-9739260,-7821256,-10983384,-2173226,-5401444,-7058862,-460552,-6227720,-13043536,-13588232";
            // Differs from strFighter, so both images are required.
            strPA = "-4121315,-6614767,-9959673,-12976128,-3591971,-6608982,-8708217,-12775612,-12435392,-13619409,-14803683,-15790578,-2280494,-4911959,-8255111,-12647108,-14221332,-14891336,-15294832,-15698580,-16172491,-12879122,-13935963,-14663044,-15720126,-6379777,-8615725,-11182703,-14342076,-11137,-20688,-3571938,-8238323,-12113916,-7408993,-12468390,-14911701,-15907818,-340571,-4094100,-12966106,-1,-5263441,-15120188,-15262344,-4328905,-13391360,-1912221,-4216019,-7898108,-12304626,-665337,-4085755,-8753664,-12436480";
            //Pictures to generate preview strings.
            strPreviewName = "zero";
            break;
        }
        // If the Bomberman picture is loaded, bomb is active, otherwise it is not.
        if (strPreviewName.Equals("bbman")) {
          // Active is set on every selection, so the tooltip works only while the "bbman" prefix
          // is current.
          tipBomb.Active = true;
        }

        else {
          tipBomb.Active = false;
        }

        // Load the preview images for the selected template.
        if (!strPreviewName.Equals("")) {
          //Set the preview image to a resource using string manipulation. If the fucker is null, show place holder image.
          imgPA = (Bitmap)Properties.Resources.ResourceManager.GetObject(strPreviewName + "PA");
          // If the prefix has no "PA" resource, the "idk" picture is used instead.
          if (imgPA == null) {
            imgPA = (Bitmap)Properties.Resources.ResourceManager.GetObject("idk");
          }

          // The small box and the floating window get the same bitmap. Convert later replaces both
          // with recoloured images.
          dispPreviewPA.Image = imgPA;
          coolPreviewPA.dispPreview.Image = imgPA;

          imgF = (Bitmap)Properties.Resources.ResourceManager.GetObject(strPreviewName + "F");
          // If the prefix has no "F" resource, the "idk" picture is used instead.
          if (imgF == null) {
            imgF = (Bitmap)Properties.Resources.ResourceManager.GetObject("idk");
          }

          dispPreviewF.Image = imgF;
          // Same sharing for the fighter preview. Until Convert runs, both fighter views show the
          // template's picture uncoloured.
          coolPreviewF.dispPreview.Image = imgF;
        }
      }
    }
  }
}

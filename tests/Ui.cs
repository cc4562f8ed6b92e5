using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Image_2_RGB.Tests {
  // Drives a coolWindow the way a user would, reaching its private controls and handlers by name.
  static class Ui {
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object owner, string field) {
      return (T)owner.GetType().GetField(field, Any).GetValue(owner);
    }

    public static void Set(object owner, string field, object value) {
      owner.GetType().GetField(field, Any).SetValue(owner, value);
    }

    // Calls a private event handler as its control would.
    public static void Click(object owner, string handler) {
      owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    // Runs the action and answers every message box it opens with its first button (OK), returning
    // their texts in order. A file dialog that it opens gets the path typed into its file name box,
    // then Open or Save pressed; that press runs after the tick, as it may open a message box.
    public static List<string> Messages(Action action, string pick = null) {
      var seen = new List<string>();
      var answered = new HashSet<Form>();
      using (var timer = new Timer { Interval = 50 }) {
        timer.Tick += (s, e) => {
          foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
            if (form.GetType().Name == "MessageBoxForm") {
              seen.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
              ((Button[])form.GetType().GetField("buttons", Any).GetValue(form))[0].PerformClick();
            }
            else if (form.GetType().Name == "DialogForm" && form.Visible && answered.Add(form)) {
              form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pick;
              form.BeginInvoke((Action)form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick);
            }
          }
        };
        timer.Start();
        action();
      }
      return seen;
    }

    // Runs the message loop until the condition holds or five seconds pass.
    public static bool Pump(Func<bool> condition) {
      var watch = System.Diagnostics.Stopwatch.StartNew();
      while (!condition() && watch.ElapsedMilliseconds < 5000) {
        Application.DoEvents();
        System.Threading.Thread.Sleep(5);
      }
      return condition();
    }

    // Points the VersionUrl setting at a local file that holds the text, or at none for null.
    public static void VersionText(string text) {
      string file = System.IO.Path.GetTempFileName();
      if (text == null) System.IO.File.Delete(file);
      else System.IO.File.WriteAllText(file, text);
      var settings = (System.Configuration.SettingsBase)typeof(coolWindow).Assembly.GetType("Image_2_RGB.Properties.Settings").GetProperty("Default").GetValue(null);
      settings["VersionUrl"] = new Uri(file).AbsoluteUri;
    }

    // A palette strip, one pixel per entry of a comma-separated list of signed ARGB values.
    public static Bitmap Strip(string palette) {
      string[] entries = palette.Split(',');
      var strip = new Bitmap(entries.Length, 1);
      for (int i = 0; i < entries.Length; i++) {
        strip.SetPixel(i, 0, Color.FromArgb(int.Parse(entries[i])));
      }
      return strip;
    }

    // Hands a palette over as the load handlers do: inPA with dispPA, inFighter with dispFighter.
    public static void LoadPalette(coolWindow window, string input, string box, Bitmap palette) {
      Set(window, input, palette);
      Get<PictureBox>(window, box).Image = palette;
    }

    public static coolWindow Window(string character) {
      var window = new coolWindow();
      Get<ComboBox>(window, "selFighter").SelectedItem = character;
      return window;
    }
  }
}

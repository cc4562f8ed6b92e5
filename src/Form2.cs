/*
 * Shows a preview picture in a fixed-size window that fades in on a 30 ms timer, hides instead of
 * closing, and saves its picture to a file the user chooses when the picture is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Image_2_RGB {
    public partial class Form2 : Form {
        public Form2() {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e) { }

        private void tmeAlphaOn_Tick(object sender, EventArgs e) {
            // Each tick adds 0.1, so opacity climbs from 0 to 1 in about ten ticks, roughly 300
            // ms; the timer is then stopped and disposed, so it cannot tick again.
            if(Opacity < 1) Opacity += 0.1;
            else {
                tmeAlphaOn.Stop();
                tmeAlphaOn.Dispose();
            }
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e) {
            tmeAlphaOff.Start();
            // Cancelling the close keeps this form object alive; it is only hidden, with opacity
            // reset to 0.
            e.Cancel = true;
            Hide();
            Opacity = 0;
        }

        private void tmeAlphaOff_Tick(object sender, EventArgs e) {
            if(Opacity > 1) Opacity -= 0.1;
            else {
                tmeAlphaOff.Stop();
                tmeAlphaOff.Dispose();
            }
        }

        private void dispPreview_Click(object sender, EventArgs e) {
            // Clicking an empty preview does nothing.
            if(dispPreview.Image != null) {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd.Filter = "Image File|*.png";
                sfd.Title = "Save As";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;
                sfd.ShowDialog();
                // An empty FileName means the dialog was cancelled, so nothing is written.
                if (sfd.FileName != "") {
                    String finName = sfd.FileName;
                    dispPreview.Image.Save(finName);
                }
                sfd.Dispose();
            }
        }
    }
}

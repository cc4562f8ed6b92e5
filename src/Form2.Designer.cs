using System;

namespace Image_2_RGB {
    partial class Form2 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Timer tmeAlphaOn;
        public System.Windows.Forms.Timer tmeAlphaOff;
        public System.Windows.Forms.PictureBox dispPreview;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.tmeAlphaOn = new System.Windows.Forms.Timer(this.components);
            this.tmeAlphaOff = new System.Windows.Forms.Timer(this.components);
            this.dispPreview = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dispPreview)).BeginInit();
            this.SuspendLayout();
            //
            // tmeAlphaOn
            //
            this.tmeAlphaOn.Interval = 30;
            this.tmeAlphaOn.Tick += new System.EventHandler(this.tmeAlphaOn_Tick);
            //
            // tmeAlphaOff
            //
            this.tmeAlphaOff.Interval = 30;
            this.tmeAlphaOff.Tick += new System.EventHandler(this.tmeAlphaOff_Tick);
            //
            // dispPreview
            //
            this.dispPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dispPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dispPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dispPreview.Location = new System.Drawing.Point(12, 12);
            this.dispPreview.Name = "dispPreview";
            this.dispPreview.Size = new System.Drawing.Size(558, 429);
            this.dispPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dispPreview.TabIndex = 0;
            this.dispPreview.TabStop = false;
            this.dispPreview.Click += new System.EventHandler(this.dispPreview_Click);
            //
            // Form2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.ClientSize = new System.Drawing.Size(582, 453);
            this.Controls.Add(this.dispPreview);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 500);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "Form2";
            this.Opacity = 0D;
            this.Text = "ColorEmPants";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dispPreview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

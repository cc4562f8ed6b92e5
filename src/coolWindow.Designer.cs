using System;
using System.Drawing;
using System.Windows.Forms;

namespace Image_2_RGB
{
    partial class coolWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Image_2_RGB.coolWindow));
            this.tmeAlphaOn = new System.Windows.Forms.Timer(this.components);
            this.dispPA = new System.Windows.Forms.PictureBox();
            this.dispFighter = new System.Windows.Forms.PictureBox();
            this.coolBar = new System.Windows.Forms.ProgressBar();
            this.btnPastePA = new System.Windows.Forms.Button();
            this.btnPasteFighter = new System.Windows.Forms.Button();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.txtCostume = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVer = new System.Windows.Forms.Label();
            this.txtCreator = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtColor1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAlpha1 = new System.Windows.Forms.TextBox();
            this.txtSize1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSize2 = new System.Windows.Forms.TextBox();
            this.txtAlpha2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtColor2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSize3 = new System.Windows.Forms.TextBox();
            this.txtAlpha3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtColor3 = new System.Windows.Forms.TextBox();
            this.selFighter = new System.Windows.Forms.ComboBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.chkSyntax = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.chkCode = new System.Windows.Forms.CheckBox();
            this.dispPreviewPA = new System.Windows.Forms.PictureBox();
            this.dispPreviewF = new System.Windows.Forms.PictureBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.tmeExpand = new System.Windows.Forms.Timer(this.components);
            this.tmeRetract = new System.Windows.Forms.Timer(this.components);
            this.tipBomb = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dispPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispFighter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPreviewPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPreviewF)).BeginInit();
            this.SuspendLayout();
            // 
            // tmeAlphaOn
            // 
            this.tmeAlphaOn.Interval = 30;
            // 
            // dispPA
            // 
            this.dispPA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dispPA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dispPA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dispPA.Location = new System.Drawing.Point(27, 17);
            this.dispPA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dispPA.Name = "dispPA";
            this.dispPA.Size = new System.Drawing.Size(648, 51);
            this.dispPA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dispPA.TabIndex = 0;
            this.dispPA.TabStop = false;
            this.dispPA.Click += new System.EventHandler(this.dispPA_Click);
            // 
            // dispFighter
            // 
            this.dispFighter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dispFighter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dispFighter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dispFighter.Location = new System.Drawing.Point(27, 85);
            this.dispFighter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dispFighter.Name = "dispFighter";
            this.dispFighter.Size = new System.Drawing.Size(648, 51);
            this.dispFighter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dispFighter.TabIndex = 1;
            this.dispFighter.TabStop = false;
            this.dispFighter.Click += new System.EventHandler(this.dispFighter_Click);
            // 
            // coolBar
            // 
            this.coolBar.Location = new System.Drawing.Point(27, 144);
            this.coolBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.coolBar.MarqueeAnimationSpeed = 0;
            this.coolBar.Maximum = 100000;
            this.coolBar.Name = "coolBar";
            this.coolBar.Size = new System.Drawing.Size(1059, 12);
            this.coolBar.Step = 0;
            this.coolBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.coolBar.TabIndex = 2;
            this.coolBar.Value = 99999;
            // 
            // btnPastePA
            // 
            this.btnPastePA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnPastePA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPastePA.ForeColor = System.Drawing.Color.White;
            this.btnPastePA.Location = new System.Drawing.Point(684, 30);
            this.btnPastePA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPastePA.Name = "btnPastePA";
            this.btnPastePA.Size = new System.Drawing.Size(153, 26);
            this.btnPastePA.TabIndex = 3;
            this.btnPastePA.Text = "Paste Image";
            this.btnPastePA.UseVisualStyleBackColor = false;
            this.btnPastePA.Click += new System.EventHandler(this.btnPastePA_Click);
            // 
            // btnPasteFighter
            // 
            this.btnPasteFighter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnPasteFighter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPasteFighter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPasteFighter.ForeColor = System.Drawing.Color.White;
            this.btnPasteFighter.Location = new System.Drawing.Point(684, 97);
            this.btnPasteFighter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPasteFighter.Name = "btnPasteFighter";
            this.btnPasteFighter.Size = new System.Drawing.Size(153, 26);
            this.btnPasteFighter.TabIndex = 4;
            this.btnPasteFighter.Text = "Paste Image";
            this.btnPasteFighter.UseVisualStyleBackColor = false;
            this.btnPasteFighter.Click += new System.EventHandler(this.btnPasteFighter_Click);
            // 
            // txtOut
            // 
            this.txtOut.AcceptsReturn = true;
            this.txtOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtOut.ForeColor = System.Drawing.Color.White;
            this.txtOut.Location = new System.Drawing.Point(331, 164);
            this.txtOut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtOut.Multiline = true;
            this.txtOut.Name = "txtOut";
            this.txtOut.ReadOnly = true;
            this.txtOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOut.Size = new System.Drawing.Size(339, 366);
            this.txtOut.TabIndex = 5;
            // 
            // txtCostume
            // 
            this.txtCostume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtCostume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.txtCostume.Location = new System.Drawing.Point(684, 164);
            this.txtCostume.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCostume.Name = "txtCostume";
            this.txtCostume.Size = new System.Drawing.Size(132, 22);
            this.txtCostume.TabIndex = 6;
            this.txtCostume.Text = "Zero Suit Mii";
            this.txtCostume.Enter += new System.EventHandler(this.txtCostume_Enter);
            this.txtCostume.Leave += new System.EventHandler(this.txtCostume_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(197, 534);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "Created by soldero. Version";
            // 
            // txtVer
            // 
            this.txtVer.AutoSize = true;
            this.txtVer.BackColor = System.Drawing.Color.Transparent;
            this.txtVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVer.ForeColor = System.Drawing.Color.White;
            this.txtVer.Location = new System.Drawing.Point(444, 535);
            this.txtVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtVer.Name = "txtVer";
            this.txtVer.Size = new System.Drawing.Size(49, 20);
            this.txtVer.TabIndex = 8;
            this.txtVer.Text = "1.3.7";
            // 
            // txtCreator
            // 
            this.txtCreator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtCreator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.txtCreator.Location = new System.Drawing.Point(684, 196);
            this.txtCreator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Size = new System.Drawing.Size(132, 22);
            this.txtCreator.TabIndex = 9;
            this.txtCreator.Text = "XxLilTimmyxX";
            this.txtCreator.Enter += new System.EventHandler(this.txtCreator_Enter);
            this.txtCreator.Leave += new System.EventHandler(this.txtCreator_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(825, 165);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "(Optional) Costume Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(825, 197);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 18);
            this.label3.TabIndex = 11;
            this.label3.Text = "(Optional) Creator Name:";
            // 
            // txtColor1
            // 
            this.txtColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtColor1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.txtColor1.Location = new System.Drawing.Point(684, 258);
            this.txtColor1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtColor1.Name = "txtColor1";
            this.txtColor1.Size = new System.Drawing.Size(132, 22);
            this.txtColor1.TabIndex = 12;
            this.txtColor1.Text = "e.g ff9900";
            this.txtColor1.Enter += new System.EventHandler(this.txtColor1_Enter);
            this.txtColor1.Leave += new System.EventHandler(this.txtColor1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(684, 236);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.TabIndex = 13;
            this.label4.Text = "Glow 1 Color:";
            // 
            // txtAlpha1
            // 
            this.txtAlpha1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtAlpha1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.txtAlpha1.Location = new System.Drawing.Point(684, 313);
            this.txtAlpha1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlpha1.Name = "txtAlpha1";
            this.txtAlpha1.Size = new System.Drawing.Size(132, 22);
            this.txtAlpha1.TabIndex = 14;
            this.txtAlpha1.Text = "e.g 1, .5";
            this.txtAlpha1.Enter += new System.EventHandler(this.txtAlpha1_Enter);
            this.txtAlpha1.Leave += new System.EventHandler(this.txtAlpha1_Leave);
            // 
            // txtSize1
            // 
            this.txtSize1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtSize1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.txtSize1.Location = new System.Drawing.Point(684, 367);
            this.txtSize1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSize1.Name = "txtSize1";
            this.txtSize1.Size = new System.Drawing.Size(132, 22);
            this.txtSize1.TabIndex = 15;
            this.txtSize1.Text = "e.g 10, 12";
            this.txtSize1.Enter += new System.EventHandler(this.txtSize1_Enter);
            this.txtSize1.Leave += new System.EventHandler(this.txtSize1_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(684, 290);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 18);
            this.label5.TabIndex = 16;
            this.label5.Text = "Glow 1 Alpha:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(684, 345);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "Glow 1 Size:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(825, 345);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 18);
            this.label7.TabIndex = 23;
            this.label7.Text = "Glow 2 Size:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(825, 290);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 18);
            this.label8.TabIndex = 22;
            this.label8.Text = "Glow 2 Alpha:";
            // 
            // txtSize2
            // 
            this.txtSize2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtSize2.ForeColor = System.Drawing.Color.White;
            this.txtSize2.Location = new System.Drawing.Point(825, 367);
            this.txtSize2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSize2.Name = "txtSize2";
            this.txtSize2.Size = new System.Drawing.Size(132, 22);
            this.txtSize2.TabIndex = 21;
            // 
            // txtAlpha2
            // 
            this.txtAlpha2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtAlpha2.ForeColor = System.Drawing.Color.White;
            this.txtAlpha2.Location = new System.Drawing.Point(825, 313);
            this.txtAlpha2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlpha2.Name = "txtAlpha2";
            this.txtAlpha2.Size = new System.Drawing.Size(132, 22);
            this.txtAlpha2.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(825, 236);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 18);
            this.label9.TabIndex = 19;
            this.label9.Text = "Glow 2 Color:";
            // 
            // txtColor2
            // 
            this.txtColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtColor2.ForeColor = System.Drawing.Color.White;
            this.txtColor2.Location = new System.Drawing.Point(825, 258);
            this.txtColor2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtColor2.Name = "txtColor2";
            this.txtColor2.Size = new System.Drawing.Size(132, 22);
            this.txtColor2.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(967, 345);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 18);
            this.label10.TabIndex = 29;
            this.label10.Text = "Glow 3 Size:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(967, 290);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 18);
            this.label11.TabIndex = 28;
            this.label11.Text = "Glow 3 Alpha:";
            // 
            // txtSize3
            // 
            this.txtSize3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtSize3.ForeColor = System.Drawing.Color.White;
            this.txtSize3.Location = new System.Drawing.Point(967, 367);
            this.txtSize3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSize3.Name = "txtSize3";
            this.txtSize3.Size = new System.Drawing.Size(132, 22);
            this.txtSize3.TabIndex = 27;
            // 
            // txtAlpha3
            // 
            this.txtAlpha3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtAlpha3.ForeColor = System.Drawing.Color.White;
            this.txtAlpha3.Location = new System.Drawing.Point(967, 313);
            this.txtAlpha3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlpha3.Name = "txtAlpha3";
            this.txtAlpha3.Size = new System.Drawing.Size(132, 22);
            this.txtAlpha3.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(967, 236);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 18);
            this.label12.TabIndex = 25;
            this.label12.Text = "Glow 3 Color:";
            // 
            // txtColor3
            // 
            this.txtColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.txtColor3.ForeColor = System.Drawing.Color.White;
            this.txtColor3.Location = new System.Drawing.Point(967, 258);
            this.txtColor3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtColor3.Name = "txtColor3";
            this.txtColor3.Size = new System.Drawing.Size(132, 22);
            this.txtColor3.TabIndex = 24;
            // 
            // selFighter
            // 
            this.selFighter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.selFighter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selFighter.ForeColor = System.Drawing.Color.White;
            this.selFighter.FormattingEnabled = true;
            this.selFighter.ItemHeight = 16;
            this.selFighter.Items.AddRange(new object[] {
            "Bandana Dee",
            "Black Mage",
            "Bomberman",
            "Bowser",
            "Captain Falcon",
            "Chibi-Robo",
            "Dio (Sandbox)",
            "Game and Watch",
            "Ganondorf",
            "Ichigo",
            "Isaac",
            "Jigglypuff",
            "Jotaro (Sandbox)",
            "Kirby",
            "Krystal",
            "Link",
            "Lloyd",
            "Lucario",
            "Luffy",
            "Luigi",
            "Mario",
            "Mega Man",
            "Mega Man X (Sandbox)",
            "Naruto",
            "Ness",
            "Pac-man",
            "Peach",
            "Pichu",
            "Pikachu",
            "Pit",
            "Rayman",
            "Ryu",
            "Samus",
            "Sandbag",
            "Simon",
            "Sonic",
            "Sora",
            "Tails",
            "Waluigi",
            "Wario",
            "Yoshi",
            "Zero (Sandbox)",
            "Zero Suit Samus"});
            this.selFighter.Location = new System.Drawing.Point(684, 405);
            this.selFighter.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this.selFighter.Name = "selFighter";
            this.selFighter.Size = new System.Drawing.Size(200, 24);
            this.selFighter.Sorted = true;
            this.selFighter.TabIndex = 30;
            this.selFighter.SelectedIndexChanged += new System.EventHandler(this.selFighter_SelectedIndexChanged);
            // 
            // btnConvert
            // 
            this.btnConvert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnConvert.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConvert.ForeColor = System.Drawing.Color.White;
            this.btnConvert.Location = new System.Drawing.Point(684, 444);
            this.btnConvert.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(93, 26);
            this.btnConvert.TabIndex = 31;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = false;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(801, 444);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(109, 26);
            this.btnExport.TabIndex = 32;
            this.btnExport.Text = "Add To...";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkSyntax
            // 
            this.chkSyntax.AutoSize = true;
            this.chkSyntax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.chkSyntax.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSyntax.ForeColor = System.Drawing.Color.White;
            this.chkSyntax.Location = new System.Drawing.Point(684, 478);
            this.chkSyntax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkSyntax.Name = "chkSyntax";
            this.chkSyntax.Size = new System.Drawing.Size(149, 21);
            this.chkSyntax.TabIndex = 33;
            this.chkSyntax.Text = "Legacy AS3 Syntax";
            this.chkSyntax.UseVisualStyleBackColor = false;
            this.chkSyntax.CheckedChanged += new System.EventHandler(this.chkSyntax_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(684, 505);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(137, 26);
            this.btnClear.TabIndex = 34;
            this.btnClear.Text = "Clear Images";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(845, 32);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 18);
            this.label13.TabIndex = 35;
            this.label13.Text = "(Required) PA Palette";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(845, 100);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(171, 18);
            this.label14.TabIndex = 36;
            this.label14.Text = "(Optional) Fighter Palette";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(893, 406);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 18);
            this.label15.TabIndex = 37;
            this.label15.Text = "Fighter Template";
            // 
            // chkCode
            // 
            this.chkCode.AutoSize = true;
            this.chkCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.chkCode.Checked = true;
            this.chkCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkCode.ForeColor = System.Drawing.Color.White;
            this.chkCode.Location = new System.Drawing.Point(841, 478);
            this.chkCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(119, 21);
            this.chkCode.TabIndex = 38;
            this.chkCode.Text = "Optimize Code";
            this.chkCode.UseVisualStyleBackColor = false;
            this.chkCode.CheckedChanged += new System.EventHandler(this.chkCode_CheckedChanged);
            // 
            // dispPreviewPA
            // 
            this.dispPreviewPA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dispPreviewPA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dispPreviewPA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dispPreviewPA.Location = new System.Drawing.Point(27, 165);
            this.dispPreviewPA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dispPreviewPA.Name = "dispPreviewPA";
            this.dispPreviewPA.Size = new System.Drawing.Size(287, 223);
            this.dispPreviewPA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dispPreviewPA.TabIndex = 39;
            this.dispPreviewPA.TabStop = false;
            this.dispPreviewPA.Click += new System.EventHandler(this.dispPreviewPA_Click);
            // 
            // dispPreviewF
            // 
            this.dispPreviewF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dispPreviewF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dispPreviewF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dispPreviewF.Location = new System.Drawing.Point(27, 396);
            this.dispPreviewF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dispPreviewF.Name = "dispPreviewF";
            this.dispPreviewF.Size = new System.Drawing.Size(287, 133);
            this.dispPreviewF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dispPreviewF.TabIndex = 40;
            this.dispPreviewF.TabStop = false;
            this.dispPreviewF.Click += new System.EventHandler(this.dispPreviewF_Click);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.chkPreview.Checked = true;
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPreview.ForeColor = System.Drawing.Color.White;
            this.chkPreview.Location = new System.Drawing.Point(967, 478);
            this.chkPreview.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(76, 21);
            this.chkPreview.TabIndex = 41;
            this.chkPreview.Text = "Preview";
            this.chkPreview.UseVisualStyleBackColor = false;
            this.chkPreview.CheckedChanged += new System.EventHandler(this.chkPreview_CheckedChanged);
            // 
            // tmeExpand
            // 
            this.tmeExpand.Interval = 1;
            // 
            // tmeRetract
            // 
            this.tmeRetract.Interval = 1;
            // 
            // tipBomb
            // 
            this.tipBomb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.tipBomb.ForeColor = System.Drawing.Color.White;
            this.tipBomb.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tipBomb.ToolTipTitle = "Yes,";
            // 
            // coolWindow
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.ClientSize = new System.Drawing.Size(1108, 554);
            this.Controls.Add(this.chkPreview);
            this.Controls.Add(this.dispPreviewF);
            this.Controls.Add(this.dispPreviewPA);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.chkSyntax);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.selFighter);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSize3);
            this.Controls.Add(this.txtAlpha3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtColor3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSize2);
            this.Controls.Add(this.txtAlpha2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtColor2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSize1);
            this.Controls.Add(this.txtAlpha1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtColor1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCreator);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCostume);
            this.Controls.Add(this.txtOut);
            this.Controls.Add(this.btnPasteFighter);
            this.Controls.Add(this.btnPastePA);
            this.Controls.Add(this.coolBar);
            this.Controls.Add(this.dispFighter);
            this.Controls.Add(this.dispPA);
            this.Controls.Add(this.txtVer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1126, 601);
            this.MinimumSize = new System.Drawing.Size(1126, 601);
            this.Name = "coolWindow";
            this.Opacity = 0D;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Image 2 RGB";
            this.Load += new System.EventHandler(this.coolWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dispPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispFighter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPreviewPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispPreviewF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

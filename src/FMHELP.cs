/*
 * Help window whose whole client area is a docked web browser; the string constructor enlarges it
 * to 1024x768 and opens the given address in it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace jalvaNor
{
    public class FMHELP : Form
    {
        private IContainer components;

        private WebBrowser wbHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(jalvaNor.FMHELP));
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbHelp
            // 
            this.wbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHelp.Location = new System.Drawing.Point(0, 0);
            this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.Size = new System.Drawing.Size(730, 366);
            this.wbHelp.TabIndex = 0;
            // 
            // FMHELP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 366);
            this.Controls.Add(this.wbHelp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMHELP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRASADEX 인성검사 활용 프로그램 도움말";
            this.ResumeLayout(false);
        }

        public FMHELP()
        {
            InitializeComponent();
        }

        public FMHELP(string sHtmlFile)
        {
            InitializeComponent();
            Size = new System.Drawing.Size(1024, 768);

            // The Uri constructor throws on a relative path or malformed text, so the argument
            // must be an absolute file path or URI.
            Uri url = new Uri(sHtmlFile);
            wbHelp.Navigate(url);
        }
    }
}

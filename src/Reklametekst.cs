/*
 * Shows the advert text held in Form1.SharedAdvertText in large bold centred type on a grey
 * full-screen form. Every two seconds a timer polls the static flag Form1.StopAdvertText; when it
 * finds the flag set, it clears it and closes the form.
 */
using System;
using System.Windows.Forms;

namespace SolvaNix
{
    public class Reklametekst : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Reklametekst()
        {
            InitializeComponent();
        }

        private void Reklametekst_Load(object sender, EventArgs e)
        {
            label1.Text = Form1.SharedAdvertText;
            int p = SystemInformation.PrimaryMonitorSize.Width;
            // Left becomes the primary monitor's width before the form is maximized, so the form
            // starts just past the primary screen's right edge.
            Left = p;
            timer3.Interval = 2000;
            timer3.Start();
            WindowState = FormWindowState.Maximized;
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            if (Form1.StopAdvertText)
            {
                timer3.Stop();
                // The flag is cleared here so the next advert form does not close on its first
                // tick.
                Form1.StopAdvertText = false;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode generert av Windows Form Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            timer3 = new System.Windows.Forms.Timer(components);
            SuspendLayout();

            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            timer3.Tick += new System.EventHandler(timer3_Tick);

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(1854, 911);
            Controls.Add(label1);
            Name = "Reklametekst";
            Text = "Reklametekst";
            Load += new System.EventHandler(Reklametekst_Load);
            ResumeLayout(false);
        }

        private Label label1;
        private System.Windows.Forms.Timer timer3;

        #endregion
    }
}

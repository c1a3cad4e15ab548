/*
 * Mixes a colour from three scroll bars for red, green and blue and shows it on a panel, with the
 * values in the title bar. All three bars share one handler.
 */
namespace Kolory {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form1 : Form {
        private Panel panel1;
        private HScrollBar hScrollBar1;
        private HScrollBar hScrollBar2;
        private HScrollBar hScrollBar3;

        protected override void Dispose(bool disposing) {
            if (disposing && (null != components)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            panel1 = new Panel();
            hScrollBar1 = new HScrollBar();
            hScrollBar2 = new HScrollBar();
            hScrollBar3 = new HScrollBar();
            SuspendLayout();
            // panel1
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(260, 133);
            panel1.TabIndex = 0;
            // hScrollBar1
            hScrollBar1.Location = new Point(12, 166);
            hScrollBar1.Maximum = 264;
            hScrollBar1.Name = "hScrollBar1";
            hScrollBar1.Size = new Size(260, 17);
            hScrollBar1.TabIndex = 1;
            hScrollBar1.ValueChanged += new EventHandler(hScrollBar1_ValueChanged);
            // hScrollBar2
            hScrollBar2.Location = new Point(12, 196);
            hScrollBar2.Maximum = 264;
            hScrollBar2.Name = "hScrollBar2";
            hScrollBar2.Size = new Size(260, 17);
            hScrollBar2.TabIndex = 2;
            hScrollBar2.ValueChanged += new EventHandler(hScrollBar1_ValueChanged);
            // hScrollBar3
            hScrollBar3.Location = new Point(12, 227);
            hScrollBar3.Maximum = 264;
            hScrollBar3.Name = "hScrollBar3";
            hScrollBar3.Size = new Size(260, 17);
            hScrollBar3.TabIndex = 3;
            hScrollBar3.ValueChanged += new EventHandler(hScrollBar1_ValueChanged);
            // Form1
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 264);
            Controls.Add(hScrollBar3);
            Controls.Add(hScrollBar2);
            Controls.Add(hScrollBar1);
            Controls.Add(panel1);
            Name = "Form1";
            Text = "Form1";
            KeyPreview = true;
            KeyPress += new KeyPressEventHandler(Form1_KeyPress);
            ResumeLayout(false);
        }
        #region Windows Form Designer generated code

        private IContainer components = null;

        public Form1() {
            InitializeComponent();
            // Paints the starting colour and title before any bar moves. Passing null event args
            // is harmless because the handler reads only the bars.
            hScrollBar1_ValueChanged(this, null);

        }
        #endregion
        private void hScrollBar1_ValueChanged(object sender, EventArgs e) {
            // Each bar's Maximum is 264, so with the default LargeChange of 10 the highest
            // reachable value is 264 - 10 + 1 = 255, the top of a channel.
            panel1.BackColor = Color.FromArgb(hScrollBar1.Value, hScrollBar2.Value, hScrollBar3.Value);
            this.Text = "R=" + this.panel1.BackColor.R + ", G=" + this.panel1.BackColor.G +
                ", B=" + this.panel1.BackColor.B;
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyPreview lets the form see Escape even while a scroll bar has focus.
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }
    }
}

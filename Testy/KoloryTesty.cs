/*
 * Tests Form1 directly: setting hScrollBar1 to hScrollBar3 must mix panel1's back colour and
 * update the window title, and after a scroll bar gets focus, an ordinary key must leave the form
 * open while Escape must dispose it.
 */
namespace Kolory {
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class KoloryTesty {

        [Fact]
        public void SuwakiMieszajaKolorPanelu() {
            using (var form = new Form1()) {
                Assert.Equal("R=0, G=0, B=0", form.Text);
                ((HScrollBar)form.Controls["hScrollBar1"]).Value = 255;
                ((HScrollBar)form.Controls["hScrollBar2"]).Value = 50;
                ((HScrollBar)form.Controls["hScrollBar3"]).Value = 80;
                Assert.Equal(Color.FromArgb(255, 50, 80), form.Controls["panel1"].BackColor);
                Assert.Equal("R=255, G=50, B=80", form.Text);
            }
        }

        /// <summary>
        /// Sends the key as WM_CHAR to the scroll bar that holds the focus, as a user's key press arrives.
        /// </summary>
        static void Nacisnij(Control suwak, char klawisz) {
            // The key's character goes in wParam and lParam stays zero.
            var komunikat = Message.Create(suwak.Handle, 0x0102, (IntPtr)klawisz, IntPtr.Zero);
            // WndProc is protected, so it is called through reflection, which handles the message
            // at once instead of through the message queue.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(suwak, new object[] { komunikat });
        }

        [Fact]
        public void EscZamykaOknoPoUzyciuSuwaka() {
            using (var form = new Form1()) {
                form.Show();
                var suwak = form.Controls["hScrollBar1"];
                suwak.Focus();
                Nacisnij(suwak, 'a');
                Assert.False(form.IsDisposed);
                Nacisnij(suwak, (char)Keys.Escape);
                Assert.True(form.IsDisposed);
            }
        }
    }
}

/*
 * One test puts a pick-mode myFind on a shown form, gives it a pid-to-name dictionary before
 * Start, and drives its textbox's non-public key handlers by reflection. Enter on key-down fills
 * the text, and the key-up then calls EnterOrClick, which reads fd.pid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using pos.controls;
using Xunit;

namespace pos.Tests
{
    /// <summary>
    /// myFind in pick mode: typing lists the matching names, Down and Enter take one, and the
    /// key's release resolves it to its pid.
    /// </summary>
    public class FindTests
    {
        internal static void Key(Control c, string method, Keys k) =>
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });

        [Fact]
        public void PickedEntryGivesItsPid()
        {
            var f = new Form();
            var fd = new myFind { pytajnik = true };
            f.Controls.Add(fd);
            f.Show();
            int picked = 0;
            fd.EnterOrClick = (s, e) => picked = fd.pid;
            fd.findSource = new Dictionary<long, string> { { 7, "Chleb" }, { 8, "Chleb razowy" }, { 9, "Mleko" } };
            fd.Start();
            var tb = App.Field<AutoCompleteTextbox>(fd, "tbFind");

            // Both Chleb names contain "chl", so the second Down lands on Chleb razowy, whose pid
            // 8 the key-up must give.
            tb.Text = "chl";
            Key(tb, "OnKeyDown", Keys.Down);
            Key(tb, "OnKeyDown", Keys.Down);
            Key(tb, "OnKeyDown", Keys.Return);
            Assert.Equal("Chleb razowy", tb.Text);
            Key(tb, "OnKeyUp", Keys.Return);
            Assert.Equal(8, picked);
            f.Close();
        }
    }
}

/*
 * Checks that a freshly opened window starts with its expected captions, default selections and
 * disabled groups, and that no named control is blank or overlaps a sibling. It also checks that
 * the language links switch captions both ways. Each test opens a Window in a using block so it is
 * disposed at the end, and it reads controls by name through the Get and Text helpers. All walks
 * the whole control tree for the layout check.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalbeRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensLaidOutCaptionedAndDisconnected()
        {
            using (Window w = new Window())
            {
                Assert.StartsWith("TurntableX 2025", w.Form.Text);
                Assert.StartsWith("Shenzhen", w.Text("labShow"));
                Assert.True(w.Get<RadioButton>("rdbIpV4").Checked);
                Assert.Equal("- - - X - - >", w.Text("lblLocal2Remote"));
                Assert.Equal("< - - X - - -", w.Text("lblRemote2Local"));
                Assert.False(w.Get<GroupBox>("grbDeviceInfo").Enabled);
                Assert.False(w.Get<GroupBox>("grbDebug").Enabled);
                Assert.Equal("115200", w.Text("BaudRateCbx"));
                Assert.Equal("12", w.Text("CbxDistance"));
                // every caption is there and no control lies over a sibling
                var faults = new System.Collections.Generic.List<string>();
                foreach (Control c in All(w.Form))
                {
                    // Only buttons, check and radio boxes, group boxes and labels need text, and
                    // the label ShowLan is exempt, so it may stay blank.
                    if (c.Text == "" && (c is ButtonBase || c is GroupBox || (c is Label && c.Name != "ShowLan")))
                        faults.Add(c.Name + " has no caption");
                    // Tab pages are left out because the pages of one tab control share the same
                    // bounds and would always count as overlapping.
                    var siblings = c.Controls.Cast<Control>().Where(s => s.Name != "" && !(s is TabPage)).ToList();
                    for (int i = 0; i < siblings.Count; i++)
                        for (int j = i + 1; j < siblings.Count; j++)
                            if (siblings[i].Bounds.IntersectsWith(siblings[j].Bounds))
                                faults.Add(siblings[i].Name + " overlaps " + siblings[j].Name);
                }
                // Faults are gathered first, so one failure reports every missing caption and
                // overlap together.
                Assert.Empty(faults);
            }
        }

        [Fact]
        public void LanguageLinkSwitchesCaptionsBothWaysAndResetsTheAddress()
        {
            using (Window w = new Window())
            {
                w.Get<TextBox>("tbxIp").Text = "127.0.0.1";
                w.Click("language");
                Assert.Equal("English", w.Text("language"));
                Assert.Equal("连接", w.Text("cbxConnect"));
                Assert.Equal("设备控制", w.Text("tabPage1"));
                // Changing language replaces the typed address with the default, so the earlier
                // entry must be gone.
                Assert.Equal("192.168.181.181", w.Text("tbxIp"));
                w.Click("ShowLan");
                Assert.Equal("中文", w.Text("language"));
                Assert.Equal("Connect", w.Text("cbxConnect"));
                Assert.Equal("Device", w.Text("tabPage1"));
            }
        }

        /// <summary>
        /// Yields the root before its descendants, recursing depth-first into each child in order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            yield return root;
            foreach (Control c in root.Controls)
                foreach (Control d in All(c)) yield return d;
        }
    }
}

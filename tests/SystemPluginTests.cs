/*
 * Checks that the system plug-in's check boxes and text boxes show the Before registry values, and
 * that Apply writes each one in its stored form: DWords, strings, an empty string or bytes. It
 * also checks that Apply leaves an untouched IsShortcut as it was, and that the keyboard indicator
 * value loads correctly with its high bit set.
 */
using System;
using System.Windows.Forms;
using Winfoot_7_SDK;
using Xunit;

namespace Winfoot_7.Tests
{
    public class SystemPluginTests
    {
        /// <summary>
        /// The settings shown as check boxes; the rest use text boxes.
        /// </summary>
        static readonly string[] Boxes = { "ClearRecentDocsOnExit", "EncryptionContextMenu", "ForceCopyAclwithFile", "InitialKeyboardIndicators", "IsShortcut", "Link", "MinAnimate" };

        [Fact]
        public void PanelShowsTheRegistryAndApplyWritesItsControls()
        {
            Host.SetBefore();
            using (MainForm form = Host.Open())
            {
                Control panel = Host.OpenPlugin(form, "WFシステム");

                // 2 checks InitialKeyboardIndicators, an absent IsShortcut checks its box, four
                // zero bytes uncheck Link and "0" checks MinAnimate.
                foreach (string name in Boxes)
                {
                    Assert.True(Host.Box(panel, name).Checked == (name != "Link"), name);
                    // Each box is toggled, so Apply must write the opposite state for every one.
                    Host.Box(panel, name).Checked = !Host.Box(panel, name).Checked;
                }
                Assert.Equal("7", Host.Text(panel, "ForegroundFlashCount").Text);
                Assert.Equal("200000", Host.Text(panel, "ForegroundLockTimeout").Text);
                Assert.Equal("4000", Host.Text(panel, "HungAppTimeout").Text);
                Assert.Equal("5", Host.Text(panel, "TaskbarGroupSize").Text);
                Assert.Equal("120", Host.Text(panel, "ThumbnailSize").Text);
                Assert.Equal("12000", Host.Text(panel, "WaitToKillAppTimeout").Text);
                Host.Text(panel, "ForegroundFlashCount").Text = "8";
                Host.Text(panel, "ForegroundLockTimeout").Text = "100";
                Host.Text(panel, "HungAppTimeout").Text = "3000";
                Host.Text(panel, "TaskbarGroupSize").Text = "6";
                Host.Text(panel, "ThumbnailSize").Text = "150";
                Host.Text(panel, "WaitToKillAppTimeout").Text = "15000";

                ((IControl)panel).Apply();
            }

            Assert.Equal(0, Host.Get("ClearRecentDocsOnExit"));
            Assert.Equal(0, Host.Get("EncryptionContextMenu"));
            Assert.Equal(0, Host.Get("ForceCopyAclwithFile"));
            // This value is stored as a string, so unchecking writes "0", not 0.
            Assert.Equal("0", Host.Get("InitialKeyboardIndicators"));
            // IsShortcut goes from absent (checked) to unchecked and ends up as an empty string
            // value.
            Assert.Equal("", Host.Get("IsShortcut"));
            Assert.Equal(BitConverter.GetBytes(0x1E000000), Host.Get("Link"));
            // MinAnimate is inverted: "0" showed as checked, so unchecking writes "1".
            Assert.Equal("1", Host.Get("MinAnimate"));
            Assert.Equal(8, Host.Get("ForegroundFlashCount"));
            Assert.Equal(100, Host.Get("ForegroundLockTimeout"));
            Assert.Equal(3000, Host.Get("HungAppTimeout"));
            Assert.Equal(6, Host.Get("TaskbarGroupSize"));
            Assert.Equal(150, Host.Get("ThumbnailSize"));
            // This stays a string value, though the control parses its text as an int.
            Assert.Equal("15000", Host.Get("WaitToKillAppTimeout"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ApplyLeavesIsShortcutAsItIs(bool present)
        {
            Host.SetBefore();
            // present stores an empty string and absent deletes the value. Apply with the box
            // untouched must keep either state.
            Host.Set("IsShortcut", present ? "" : null);
            using (MainForm form = Host.Open())
            {
                ((IControl)Host.OpenPlugin(form, "WFシステム")).Apply();
            }
            Assert.Equal(present, Host.Get("IsShortcut") != null);
        }

        // Windows 8 sets the high bit; the NumLock bit is 2.
        [Theory]
        [InlineData("2147483648", false)]
        [InlineData("2147483650", true)]
        public void PanelLoadsKeyboardIndicatorsWithTheHighBit(string value, bool numLock)
        {
            Host.SetBefore();
            Host.Set("InitialKeyboardIndicators", value);
            using (MainForm form = Host.Open())
            {
                // 2147483648 is the high bit alone, so NumLock is off; 2147483650 adds bit 2, so
                // NumLock is on.
                Assert.Equal(numLock, Host.Box(Host.OpenPlugin(form, "WFシステム"), "InitialKeyboardIndicators").Checked);
            }
        }
    }
}

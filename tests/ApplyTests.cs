/*
 * Tests the whole apply-and-restore cycle. Starting from the Before values, with the two string
 * settings optionally removed, it changes every setting in both plug-in panels and applies through
 * the 適用 strategy into a temp file. It checks that each value changed, then restores from the
 * serialized backup and checks that each value came back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Winfoot_7.Class;
using Winfoot_7_SDK;
using Xunit;

namespace Winfoot_7.Tests
{
    public class ApplyTests
    {
        static string Show(object value)
        {
            // Byte arrays compare as hex text and other values as type name plus value, so int
            // 12000 ("Int3212000") and string "12000" ("String12000") count as different.
            return value is byte[] ? BitConverter.ToString((byte[])value) : value?.GetType().Name + value;
        }

        // Absent, as on the stand-in's empty keys, the two REG_SZ settings come back as their defaults, in text.
        static readonly Dictionary<string, object> Defaults = new Dictionary<string, object> { { "InitialKeyboardIndicators", "0" }, { "WaitToKillAppTimeout", "20000" } };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ApplyWritesABackupThatRestorationPutsBack(bool absent)
        {
            string file = Path.GetTempFileName();
            Host.SetBefore();
            // With absent set, both string values are deleted before the form loads.
            if (absent) foreach (string name in Defaults.Keys) Host.Set(name, null);
            Dictionary<string, object> before = Host.Places.Keys.ToDictionary(name => name, Host.Get);
            using (MainForm form = Host.Open())
            {
                // Both panels loaded with the form; change every setting in them.
                Control area = form.Controls["panel1"];
                foreach (string name in Host.Places.Keys)
                {
                    Control setting = Host.Setting(area, name);
                    // Check boxes are toggled and numbers are incremented, so every stored value
                    // must differ after Apply.
                    if (setting.Controls.Find("checkBox1", true).Any()) Host.Box(area, name).Checked = !Host.Box(area, name).Checked;
                    else Host.Text(area, name).Text = (int.Parse(Host.Text(area, name).Text) + 1).ToString();
                }

                // RootMenu[1] is the 適用 item, and its strategy is cast so Apply can be called with
                // the temp file path directly.
                var apply = (ApplyStrategy)((WinfootMenuItem)form.ControllerManager.MenuController.RootMenu[1]).strategy;
                apply.Apply(file);
            }
            foreach (string name in Host.Places.Keys)
            {
                Assert.True(Show(before[name]) != Show(Host.Get(name)), name);
            }

            List<WFRegistry> backUp;
            using (StreamReader reader = new StreamReader(file))
            {
                backUp = (List<WFRegistry>)new XmlSerializer(typeof(List<WFRegistry>)).Deserialize(reader);
            }
            File.Delete(file);
            backUp.ForEach(Host.Restore);
            foreach (string name in Host.Places.Keys)
            {
                // When absent is set, those two settings come back as their Defaults text instead
                // of staying absent.
                Assert.True(Show(absent && Defaults.ContainsKey(name) ? Defaults[name] : before[name]) == Show(Host.Get(name)), name);
            }
        }
    }
}

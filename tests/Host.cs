/*
 * Drives the real MainForm through its controls, and reads and writes the registry values that the
 * plug-ins edit. Controls are found by name (menu1, panel1, checkBox1, textBox1) or by the type
 * name of a setting control, searched recursively. Places maps each setting to a hive, key and
 * value name, and SetBefore writes the starting values from Before. Restore reaches the
 * restoration writer by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Winfoot_7.Class;
using Winfoot_7_SDK;
using Xunit;

// The tests share the registry and the UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Winfoot_7.Tests
{
    /// <summary>
    /// Drives the host as a user does: its main form, the menu's buttons and the plug-in area.
    /// </summary>
    static class Host
    {
        /// <summary>
        /// DoEvents handles the pending messages, including Shown, so the plug-ins have loaded and
        /// their panels are hidden before the form is returned.
        /// </summary>
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string[] MenuTexts(Form form)
        {
            return form.Controls["menu1"].Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        /// <summary>
        /// Single throws unless exactly one menu button has that text.
        /// </summary>
        public static void Push(Form form, string text)
        {
            ((Button)form.Controls["menu1"].Controls.Cast<Control>().Single(c => c.Text == text)).PerformClick();
            Application.DoEvents();
        }

        public static Control[] ShownPanels(Form form)
        {
            // Only visible children count, so the panels that Hide set invisible are left out.
            return form.Controls["panel1"].Controls.Cast<Control>().Where(c => c.Visible).ToArray();
        }

        // 記事, then the plug-in's item: the panel that it shows
        public static Control OpenPlugin(Form form, string pluginName)
        {
            Push(form, "記事");
            Push(form, pluginName);
            return ShownPanels(form).Single();
        }

        /// <summary>
        /// A depth-first search on the runtime type's short name that returns the first match or
        /// null; for example, "ThumbnailSize" finds that control however deeply it is nested.
        /// </summary>
        public static Control Setting(Control parent, string typeName)
        {
            foreach (Control child in parent.Controls)
            {
                Control found = child.GetType().Name == typeName ? child : Setting(child, typeName);
                if (found != null) return found;
            }
            return null;
        }

        public static CheckBox Box(Control panel, string typeName)
        {
            // Find searches the setting's descendants, and Single requires exactly one checkBox1
            // among them.
            return (CheckBox)Setting(panel, typeName).Controls.Find("checkBox1", true).Single();
        }

        public static TextBox Text(Control panel, string typeName)
        {
            return (TextBox)Setting(panel, typeName).Controls.Find("textBox1", true).Single();
        }

        /// <summary>
        /// Key paths that several entries in Places share.
        /// </summary>
        const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer";
        const string Policies = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";
        const string Desktop = @"Control Panel\Desktop";
        const string Tcpip = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters";

        // Where each setting control keeps its value: hive, key, value name
        public static readonly Dictionary<string, Tuple<RegistryKey, string, string>> Places = new Dictionary<string, Tuple<RegistryKey, string, string>>
        {
            { "ClearRecentDocsOnExit", Tuple.Create(Registry.LocalMachine, Policies, "ClearRecentDocsOnExit") },
            { "EncryptionContextMenu", Tuple.Create(Registry.LocalMachine, Explorer + @"\Advanced", "EncryptionContextMenu") },
            { "ForceCopyAclwithFile", Tuple.Create(Registry.CurrentUser, Policies, "ForceCopyAclwithFile") },
            { "ForegroundFlashCount", Tuple.Create(Registry.CurrentUser, Desktop, "ForegroundFlashCount") },
            { "ForegroundLockTimeout", Tuple.Create(Registry.CurrentUser, Desktop, "ForegroundLockTimeout") },
            { "HungAppTimeout", Tuple.Create(Registry.CurrentUser, Desktop, "HungAppTimeout") },
            { "InitialKeyboardIndicators", Tuple.Create(Registry.Users, @".DEFAULT\Control Panel\Keyboard", "InitialKeyboardIndicators") },
            { "IsShortcut", Tuple.Create(Registry.ClassesRoot, "lnkfile", "IsShortcut") },
            { "Link", Tuple.Create(Registry.CurrentUser, Explorer, "link") },
            { "MinAnimate", Tuple.Create(Registry.CurrentUser, Desktop + @"\WindowMetrics", "MinAnimate") },
            { "TaskbarGroupSize", Tuple.Create(Registry.CurrentUser, Explorer + @"\Taskband", "MaxPinnedTasks") },
            { "ThumbnailSize", Tuple.Create(Registry.CurrentUser, Explorer, "ThumbnailSize") },
            { "WaitToKillAppTimeout", Tuple.Create(Registry.CurrentUser, Desktop, "WaitToKillAppTimeout") },
            { "DisableIPSourceRouting", Tuple.Create(Registry.LocalMachine, Tcpip, "DisableIPSourceRouting") },
            { "EnableDeadGWDetect", Tuple.Create(Registry.LocalMachine, Tcpip, "EnableDeadGWDetect") },
            { "KeepAliveTime", Tuple.Create(Registry.LocalMachine, Tcpip, "KeepAliveTime") },
            { "NoNameReleaseOnDemand", Tuple.Create(Registry.LocalMachine, Tcpip, "NoNameReleaseOnDemand") },
            { "PerformRouterDiscovery", Tuple.Create(Registry.LocalMachine, Tcpip, "PerformRouterDiscovery") },
            { "QueryIpMatching", Tuple.Create(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\Dnscache\Parameters", "QueryIpMatching") },
            { "SynAttackProtect", Tuple.Create(Registry.LocalMachine, Tcpip, "SynAttackProtect") },
        };

        // What the tests start from; null is an absent value
        public static readonly Dictionary<string, object> Before = new Dictionary<string, object>
        {
            { "ClearRecentDocsOnExit", 1 }, { "EncryptionContextMenu", 1 }, { "ForceCopyAclwithFile", 1 },
            { "ForegroundFlashCount", 7 }, { "ForegroundLockTimeout", 200000 }, { "HungAppTimeout", 4000 },
            { "InitialKeyboardIndicators", "2" }, { "IsShortcut", null }, { "Link", new byte[4] }, { "MinAnimate", "0" },
            { "TaskbarGroupSize", 5 }, { "ThumbnailSize", 120 }, { "WaitToKillAppTimeout", "12000" },
            { "DisableIPSourceRouting", 2 }, { "EnableDeadGWDetect", 1 }, { "KeepAliveTime", 7200000 }, { "NoNameReleaseOnDemand", 1 },
            { "PerformRouterDiscovery", 0 }, { "QueryIpMatching", 1 }, { "SynAttackProtect", 2 },
        };

        /// <summary>
        /// Writes every Before value; IsShortcut's null entry deletes that value.
        /// </summary>
        public static void SetBefore()
        {
            foreach (var setting in Before)
            {
                Set(setting.Key, setting.Value);
            }
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, creating it if needed. SetValue infers the kind,
        /// so int becomes DWord, string becomes String and byte[] becomes Binary, which means
        /// Before's types decide how each value is stored.
        /// </summary>
        public static void Set(string setting, object value)
        {
            var place = Places[setting];
            using (RegistryKey key = place.Item1.CreateSubKey(place.Item2))
            {
                // Deleting with false does not throw when the value is already missing.
                if (value == null) key.DeleteValue(place.Item3, false);
                else key.SetValue(place.Item3, value);
            }
        }

        public static object Get(string setting)
        {
            var place = Places[setting];
            return Get(place.Item1, place.Item2, place.Item3);
        }

        /// <summary>
        /// Returns null both when the key is missing and when the value is missing.
        /// </summary>
        public static object Get(RegistryKey hive, string path, string name)
        {
            using (RegistryKey key = hive.OpenSubKey(path))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        // 復元's writer, the part of RestorationStrategy behind its file dialog
        public static void Restore(WFRegistry entry)
        {
            // WFRegistryWriter is a non-public type nested in RestorationStrategy. It is created
            // with its parameterless constructor and its Write is invoked on the entry, so
            // renaming either one breaks these tests at run time.
            Type writerType = typeof(RestorationStrategy).GetNestedType("WFRegistryWriter", BindingFlags.NonPublic);
            writerType.GetMethod("Write").Invoke(Activator.CreateInstance(writerType), new object[] { entry });
        }
    }
}

/*
 * Tests navigation through the menu, the restoration writer against each hive's full-name prefix,
 * and the choice of a strategy by OS.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Winfoot_7_SDK;
using Xunit;

namespace Winfoot_7.Tests
{
    public class HostTests
    {
        [Fact]
        public void MenuOpensAndClosesPluginPanels()
        {
            // The form opens on the root menu with every plug-in panel hidden.
            using (MainForm form = Host.Open())
            {
                Assert.Equal(new[] { "記事", "適用", "復元" }, Host.MenuTexts(form));
                Assert.Empty(Host.ShownPanels(form));

                // 記事 lists the two plug-ins, in either order, followed by 戻る.
                Host.Push(form, "記事");
                string[] items = Host.MenuTexts(form);
                Assert.Equal(3, items.Length);
                Assert.Contains("WFシステム", items);
                Assert.Contains("WFネットワーク", items);
                Assert.Equal("戻る", items[2]);

                Host.Push(form, "WFシステム");
                // Exactly one panel shows. It fills the area and holds ThumbnailSize, which shows
                // it is the system plug-in.
                Control panel = Assert.Single(Host.ShownPanels(form));
                Assert.Equal(DockStyle.Fill, panel.Dock);
                Assert.NotNull(Host.Setting(panel, "ThumbnailSize"));

                // 戻る hides the panel again and brings back the root items.
                Host.Push(form, "戻る");
                Assert.Empty(Host.ShownPanels(form));
                Assert.Equal(new[] { "記事", "適用", "復元" }, Host.MenuTexts(form));
            }
        }

        [Fact]
        public void RestorationWritesEveryHiveAndSkipsUnknownPrefixes()
        {
            var hives = new Dictionary<string, RegistryKey>
            {
                { "HKEY_CLASSES_ROOT", Registry.ClassesRoot },
                { "HKEY_CURRENT_USER", Registry.CurrentUser },
                { "HKEY_LOCAL_MACHINE", Registry.LocalMachine },
                { "HKEY_USERS", Registry.Users },
                { "HKEY_CURRENT_CONFIG", Registry.CurrentConfig },
            };
            foreach (var hive in hives)
            {
                string path = hive.Key + @"\WinfootTest";
                // EditKey with a null value creates the key without creating the value.
                Host.Restore(new WFRegistry(path, "v", null, RegistryValueKind.DWord, RegOperation.EditKey));
                Assert.Null(Host.Get(hive.Value, "WinfootTest", "v"));
                Assert.NotNull(hive.Value.OpenSubKey("WinfootTest"));
                // Update is EditValue and writes 5 as a DWord.
                Host.Restore(new WFRegistry(path, "v", 5, RegistryValueKind.DWord, RegOperation.Update));
                Assert.Equal(5, Host.Get(hive.Value, "WinfootTest", "v"));
                // Create is DeleteValue, so the value is removed even though an empty string is
                // given.
                Host.Restore(new WFRegistry(path, "v", "", RegistryValueKind.String, RegOperation.Create));
                Assert.Null(Host.Get(hive.Value, "WinfootTest", "v"));
                // DeleteKey removes the key, and the repeat on the missing key must not throw.
                Host.Restore(new WFRegistry(path, "v", null, RegistryValueKind.DWord, RegOperation.DeleteKey));
                Assert.Null(hive.Value.OpenSubKey("WinfootTest"));
                Host.Restore(new WFRegistry(path, "v", null, RegistryValueKind.DWord, RegOperation.DeleteKey));
            }

            // The short HKCU prefix is not recognized, so nothing is created under
            // HKEY_CURRENT_USER.
            Host.Restore(new WFRegistry(@"HKCU\WinfootTest", "v", 5, RegistryValueKind.DWord, RegOperation.EditValue));
            Assert.Null(Registry.CurrentUser.OpenSubKey("WinfootTest"));
        }

        /// <summary>
        /// A minimal ICorrespondenceOS whose OS list the test sets.
        /// </summary>
        class Entry : ICorrespondenceOS
        {
            public List<OS> CorrespondenceOSList { get; set; }
        }

        [Fact]
        public void CorrespondenceInstanceIsTheRunningOSEntryElseTheFirst()
        {
            var first = new Entry { CorrespondenceOSList = new List<OS> { OS.WindowsXP } };
            var seven = new Entry { CorrespondenceOSList = new List<OS> { OS.Windows7 } };
            var list = new List<ICorrespondenceOS> { first, seven };
            var windows7 = new OperatingSystem(PlatformID.Win32NT, new Version(6, 1));
            var util = new WFUtillity();

            // Version 6.1 without 64 bit is WINDOWS7_X86, which seven lists through the Windows7
            // alias.
            Assert.Same(seven, util.GetCorrespondenceInstance(list, windows7, false));
            // With is64Bit the OS is WINDOWS7_X64, which neither entry lists, so the fallback
            // first entry is returned.
            Assert.Same(first, util.GetCorrespondenceInstance(list, windows7, true));
            // Uses the running system. This holds unless that system is 32-bit Windows 7, the only
            // case in which seven would match.
            Assert.Same(first, util.GetCorrespondenceInstance(list));
        }
    }
}

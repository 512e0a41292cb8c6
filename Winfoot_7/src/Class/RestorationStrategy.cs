/*
 * Restores registry contents from an XML file the user picks. Pushed deserializes a
 * List<WFRegistry>, and a WFRegistryWriter then applies each entry in file order. The writer picks
 * the handler whose hive prefix (HKEY_CLASSES_ROOT, HKEY_CURRENT_USER, HKEY_LOCAL_MACHINE,
 * HKEY_USERS or HKEY_CURRENT_CONFIG) starts the entry's Path. The entry's RegOperation then
 * selects one of four actions: create key, delete key tree, set value or delete value. Each
 * handler strips its prefix, runs the action against the matching Microsoft.Win32.Registry root
 * and closes any key it opened.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Winfoot_7_SDK;

namespace Winfoot_7.Class
{
    public class RestorationStrategy : IStrategy
    {
        public void Pushed()
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "XMLファイル|*.xml";
            // Cancelling the dialog leaves the registry untouched.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Xml.Serialization.XmlSerializer importer = new System.Xml.Serialization.XmlSerializer(typeof(List<WFRegistry>));
                System.Xml.XmlTextReader readFile = new System.Xml.XmlTextReader(dialog.FileName);
                // With no resolver, external DTDs or entities that the file references are not
                // fetched.
                readFile.XmlResolver = null;
                List<WFRegistry> wfRegistryList;
                try
                {
                    // The whole file is parsed before any registry write, so malformed XML or a
                    // root that does not match List<WFRegistry> throws InvalidOperationException
                    // and nothing is changed.
                    wfRegistryList = (List<WFRegistry>)importer.Deserialize(readFile);
                }
                finally
                {
                    // The reader is closed whether or not Deserialize throws.
                    readFile.Close();
                }

                // One writer, and so one set of hive handlers, serves every entry of this file.
                WFRegistryWriter wFRegistryWriter = new WFRegistryWriter();
                //レジストリ内容を記憶
                for (int i = 0; i < wfRegistryList.Count; i++)
                {
                    // Entries run one at a time in list order, so a later entry sees the effect of
                    // earlier ones; for example, DeleteKey followed by EditValue on the same path
                    // recreates the key. An exception from one entry stops the loop, and earlier
                    // writes stay in the registry.
                    wFRegistryWriter.Write(wfRegistryList[i]);
                }
            }
        }

        /// <summary>
        /// Handles paths under HKEY_CLASSES_ROOT; the four handlers below repeat these steps
        /// against their own root key.
        /// </summary>
        public class CLASSES_ROOT_WriterStrategy : IRestorationStrategy
        {
            public bool IsCorrespondence(WFRegistry wfRegistry)
            {
                // Case-sensitive match on the hive name followed by a backslash, so
                // 'HKEY_CLASSES_ROOT\txtfile' matches, while a bare 'HKEY_CLASSES_ROOT' or
                // 'hkey_classes_root\txtfile' does not.
                return Regex.IsMatch(wfRegistry.Path, @"^HKEY_CLASSES_ROOT\\");
            }

            /// <summary>
            /// The prefix is removed, so 'HKEY_CLASSES_ROOT\.abc' becomes '.abc'. CreateSubKey
            /// opens that key for writing and first creates it and any missing parents. SetValue
            /// then stores Value as RegistryValueKind and throws ArgumentException if Value does
            /// not fit that kind.
            /// </summary>
            public void ValueWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CLASSES_ROOT\\", ""));
                try
                {
                    //パスと値をセットする
                    subKey.SetValue(wfRegistry.Name, wfRegistry.Value, wfRegistry.RegistryValueKind);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            /// <summary>
            /// The key is opened through CreateSubKey, so an absent key gets created even though
            /// only a value is removed; passing false to DeleteValue turns a missing value into a
            /// no-op.
            /// </summary>
            public void ValueDel(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CLASSES_ROOT\\", ""));
                try
                {
                    //パスと値を削除する
                    subKey.DeleteValue(wfRegistry.Name, false);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            /// <summary>
            /// Only ensures the key exists. No value is written.
            /// </summary>
            public void KeyWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CLASSES_ROOT\\", ""));
                //作成したサブキーを閉じる
                subKey.Close();
            }

            /// <summary>
            /// Deletes the key and all its subkeys. A key that is already gone is ignored.
            /// </summary>
            public void KeyDel(WFRegistry wfRegistry)
            {
                // Name and Value are not read; Path alone decides which subtree is removed.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(Regex.Replace(wfRegistry.Path, @"^HKEY_CLASSES_ROOT\\", ""), false);
            }
        }

        /// <summary>
        /// Handler for HKEY_CURRENT_USER, the hive of the user running the process; it follows the
        /// same steps as the handler above.
        /// </summary>
        public class CURRENT_USERWriterStrategy : IRestorationStrategy
        {
            public bool IsCorrespondence(WFRegistry wfRegistry)
            {
                // None of the five prefixes is a prefix of another, so at most one handler accepts
                // a given path.
                return Regex.IsMatch(wfRegistry.Path, @"^HKEY_CURRENT_USER\\");
            }

            /// <summary>
            /// 'HKEY_CURRENT_USER\Software\App' becomes 'Software\App' under Registry.CurrentUser
            /// before the value is set.
            /// </summary>
            public void ValueWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_USER\\", ""));
                try
                {
                    //パスと値をセットする
                    subKey.SetValue(wfRegistry.Name, wfRegistry.Value, wfRegistry.RegistryValueKind);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void ValueDel(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_USER\\", ""));
                try
                {
                    //パスと値を削除する
                    subKey.DeleteValue(wfRegistry.Name, false);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            /// <summary>
            /// Creates the key path with no values, or leaves an existing key and its values
            /// unchanged.
            /// </summary>
            public void KeyWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_USER\\", ""));
                //作成したサブキーを閉じる
                subKey.Close();
            }

            /// <summary>
            /// Passing false makes an absent key a no-op instead of an ArgumentException.
            /// </summary>
            public void KeyDel(WFRegistry wfRegistry)
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_USER\\", ""), false);
            }
        }

        /// <summary>
        /// Handler for HKEY_LOCAL_MACHINE. Writing to this hive normally needs administrative
        /// rights; without write access, CreateSubKey or DeleteSubKeyTree throws, and the exception
        /// leaves Pushed.
        /// </summary>
        public class LOCAL_MACHINE_WriterStrategy : IRestorationStrategy
        {
            public bool IsCorrespondence(WFRegistry wfRegistry)
            {
                return Regex.IsMatch(wfRegistry.Path, @"^HKEY_LOCAL_MACHINE\\");
            }
            public void ValueWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_LOCAL_MACHINE\\", ""));
                try
                {
                    //パスと値をセットする
                    subKey.SetValue(wfRegistry.Name, wfRegistry.Value, wfRegistry.RegistryValueKind);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void ValueDel(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_LOCAL_MACHINE\\", ""));
                try
                {
                    //パスと値を削除する
                    subKey.DeleteValue(wfRegistry.Name, false);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void KeyWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_LOCAL_MACHINE\\", ""));
                //作成したサブキーを閉じる
                subKey.Close();
            }

            public void KeyDel(WFRegistry wfRegistry)
            {
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Regex.Replace(wfRegistry.Path, @"^HKEY_LOCAL_MACHINE\\", ""), false);
            }
        }

        /// <summary>
        /// Handler for HKEY_USERS, where a path names a profile first; for example,
        /// 'HKEY_USERS\.DEFAULT\Control Panel' opens '.DEFAULT\Control Panel'.
        /// </summary>
        public class USERS_WriterStrategy : IRestorationStrategy
        {
            public bool IsCorrespondence(WFRegistry wfRegistry)
            {
                return Regex.IsMatch(wfRegistry.Path, @"^HKEY_USERS\\");
            }

            public void ValueWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.Users.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_USERS\\", ""));
                try
                {
                    //パスと値をセットする
                    subKey.SetValue(wfRegistry.Name, wfRegistry.Value, wfRegistry.RegistryValueKind);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void ValueDel(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.Users.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_USERS\\", ""));
                try
                {
                    //パスと値を削除する
                    subKey.DeleteValue(wfRegistry.Name, false);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void KeyWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.Users.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_USERS\\", ""));
                //作成したサブキーを閉じる
                subKey.Close();
            }

            public void KeyDel(WFRegistry wfRegistry)
            {
                Microsoft.Win32.Registry.Users.DeleteSubKeyTree(Regex.Replace(wfRegistry.Path, @"^HKEY_USERS\\", ""), false);
            }
        }

        /// <summary>
        /// Handler for HKEY_CURRENT_CONFIG, running the same steps against Registry.CurrentConfig.
        /// </summary>
        public class CURRENT_CONFIG_WriterStrategy : IRestorationStrategy
        {
            public bool IsCorrespondence(WFRegistry wfRegistry)
            {
                return Regex.IsMatch(wfRegistry.Path, @"^HKEY_CURRENT_CONFIG\\");
            }

            public void ValueWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_CONFIG\\", ""));
                try
                {
                    //パスと値をセットする
                    subKey.SetValue(wfRegistry.Name, wfRegistry.Value, wfRegistry.RegistryValueKind);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void ValueDel(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_CONFIG\\", ""));
                try
                {
                    //パスと値を削除する
                    subKey.DeleteValue(wfRegistry.Name, false);
                }
                finally
                {
                    //作成したサブキーを閉じる
                    subKey.Close();
                }
            }

            public void KeyWrite(WFRegistry wfRegistry)
            {
                //サブキーを開く
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_CONFIG\\", ""));
                //作成したサブキーを閉じる
                subKey.Close();
            }

            public void KeyDel(WFRegistry wfRegistry)
            {
                Microsoft.Win32.Registry.CurrentConfig.DeleteSubKeyTree(Regex.Replace(wfRegistry.Path, @"^HKEY_CURRENT_CONFIG\\", ""), false);
            }
        }

        //レジストリ記録器
        private class WFRegistryWriter
        {
            /// <summary>
            /// Fixed list of hive handlers; because their prefixes never overlap, the list order
            /// does not change which handler runs.
            /// </summary>
            private List<IRestorationStrategy> strategies;

            public WFRegistryWriter()
            {
                strategies = new List<IRestorationStrategy>()
                {
                    new CLASSES_ROOT_WriterStrategy(),
                    new CURRENT_USERWriterStrategy(),
                    new LOCAL_MACHINE_WriterStrategy(),
                    new USERS_WriterStrategy(),
                    new CURRENT_CONFIG_WriterStrategy()
                };
            }

            /// <summary>
            /// Tests every handler instead of stopping at the first match; with disjoint prefixes,
            /// each entry gets zero or one action. A path under none of the five hives matches
            /// nothing, and the entry is skipped without error.
            /// </summary>
            public void Write(WFRegistry wfRegistry)
            {
                for (int i = 0; i < strategies.Count; i++)
                {
                    if (strategies[i].IsCorrespondence(wfRegistry))
                    {
                        //書き込みを実行する
                        switch (wfRegistry.RegOperation)
                        {
                            // Each RegOperation maps to one handler method; a value outside these
                            // four cases falls through the switch and does nothing.
                            case RegOperation.DeleteKey:
                                strategies[i].KeyDel(wfRegistry);
                                break;
                            // EditKey ignores the entry's Name and Value.
                            case RegOperation.EditKey:
                                strategies[i].KeyWrite(wfRegistry);
                                break;
                            case RegOperation.DeleteValue:
                                strategies[i].ValueDel(wfRegistry);
                                break;
                            // EditValue creates the key if needed and then sets Name to Value.
                            case RegOperation.EditValue:
                                strategies[i].ValueWrite(wfRegistry);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 復元戦略
        /// </summary>
        private interface IRestorationStrategy
        {
            /// <summary>
            /// True when this handler's hive prefix starts the entry's Path; Write calls the other
            /// four members only after this returns true.
            /// </summary>
            bool IsCorrespondence(WFRegistry wfRegistry);
            
            /// <summary>
            /// The stripped Path locates the key; Name, Value and RegistryValueKind describe the
            /// value to store.
            /// </summary>
            void ValueWrite(WFRegistry wfRegistry);

            void ValueDel(WFRegistry wfRegistry);

            void KeyWrite(WFRegistry wfRegistry);

            void KeyDel(WFRegistry wfRegistry);
            
        }
    }
}

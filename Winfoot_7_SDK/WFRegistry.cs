/*
 * Holds one registry value as a backup records it: key path, value name, data, kind and the action
 * restoring should take. Lists of these are saved and read back with XmlSerializer.
 */
using Microsoft.Win32;

namespace Winfoot_7_SDK
{
    /// <summary>
    /// レジストリの1項目。バックアップと復元に使う。
    /// </summary>
    public class WFRegistry
    {
        //XmlSerializer用
        public WFRegistry()
        {
        }

        public WFRegistry(string path, string name, object value, RegistryValueKind registryValueKind, RegOperation regOperation)
        {
            // In the tests, Path begins with a full hive name such as HKEY_CURRENT_USER, and the
            // restore writer ignores a path that begins with HKCU.
            this.Path = path;
            this.Name = name;
            this.Value = value;
            this.RegistryValueKind = registryValueKind;
            this.RegOperation = regOperation;
        }

        //キーのパス
        public string Path { get; set; }

        //値の名前
        public string Name { get; set; }

        //値
        public object Value { get; set; }

        //値の種類
        public RegistryValueKind RegistryValueKind { get; set; }

        //復元時の操作
        public RegOperation RegOperation { get; set; }
    }
}

/*
 * Operations a setting strategy supplies: write an integer value, read one registry entry, and
 * back entries up.
 */
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public interface ISynAttackProtectStrategy
    {
        //レジストリ書き込み
        void Write(int num);

        //レジストリ読み取り
        WFRegistry Read();

        //現在のレジストリをバックアップする
        List<WFRegistry> BackUp();
    }
}

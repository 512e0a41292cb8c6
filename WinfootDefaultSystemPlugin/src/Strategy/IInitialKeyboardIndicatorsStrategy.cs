/*
 * Contract for the InitialKeyboardIndicators setting: write an int, read one entry, back up
 * entries.
 */
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public interface IInitialKeyboardIndicatorsStrategy
    {
        //レジストリ書き込み
        void Write(int i);

        //レジストリ読み取り
        WFRegistry Read();

        //現在のレジストリをバックアップする
        List<WFRegistry> BackUp();
    }
}

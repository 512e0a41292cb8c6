/*
 * Contract for the MinAnimate setting; Write takes a string, and Read returns one entry.
 */
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public interface IMinAnimateStrategy
    {
        //レジストリ書き込み
        void Write(string s);

        //レジストリ読み取り
        WFRegistry Read();

        //現在のレジストリをバックアップする
        List<WFRegistry> BackUp();
    }
}

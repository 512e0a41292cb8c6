using System.Collections.Generic;

namespace Winfoot_7_SDK
{
    /// <summary>
    /// 設定コントロール。
    /// </summary>
    public interface IControl
    {
        //レジストリ書き込み
        void Apply();

        //現在のレジストリをバックアップする
        List<WFRegistry> BackUp();
    }
}

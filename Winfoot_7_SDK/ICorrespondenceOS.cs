using System.Collections.Generic;

namespace Winfoot_7_SDK
{
    /// <summary>
    /// 対応OSを持つもの。
    /// </summary>
    public interface ICorrespondenceOS
    {
        //対応OSリスト
        List<OS> CorrespondenceOSList { get; }
    }
}

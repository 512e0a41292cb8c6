/*
 * Tells the restore step what to do with a backed-up registry entry. Several names are aliases of
 * EditValue or DeleteValue.
 */
namespace Winfoot_7_SDK
{
    /// <summary>
    /// 復元時の操作。
    /// </summary>
    public enum RegOperation
    {
        DeleteKey,
        EditKey,
        DeleteValue,
        EditValue,
        //あった値：復元で書き戻す
        Update = EditValue,
        CREATE = EditValue,
        Read = EditValue,
        RO_ENABLED = EditValue,
        //なかった値：復元で消す
        Create = DeleteValue,
    }
}

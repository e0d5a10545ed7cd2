/*
 * Declares two enums whose shared names carry different numbers: for example, Inner is 2 in
 * WdTableQueryJoinOption but 0 in DataTableWay.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 连接条目
    /// </summary>
    public enum WdTableQueryJoinOption {
        DefaultLeft = 0,
        Right = 1,
        Inner = 2,
        Full = 3,
    }
}

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 时间终端类型
    /// </summary>
    public enum DataTableWay
    {
        Inner = 0,
        Left = 1,
        Right = 2,
    }


}

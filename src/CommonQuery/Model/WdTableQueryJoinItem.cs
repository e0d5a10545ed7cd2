using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// A joined table with its own field list. OnWith pairs field ids of the main table and the
    /// joined table.
    /// </summary>
    public class WdTableQueryJoinItem
    {
        /// <summary>
        /// join的方式
        /// </summary>
        public WdTableQueryJoinOption JoinOption { get; set; }

        /// <summary>
        /// 另一个数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 结果集字段,不指定返回该数据表之有的字段
        /// </summary>
        public List<ulong> Fields { get; set; }

        /// <summary>
        /// 连接条件
        /// </summary>
        public List<WdTableQueryJoinOnWith> OnWith { get; set; }
    }

    /// <summary>
    /// Left and Right are field ids, and LeftName and RightName give the matching names. RightName
    /// is marked as required.
    /// </summary>
    public class WdTableQueryJoinOnWith
    {
        /// <summary>
        /// 主表的主键名称
        /// </summary>
        public string LeftName { get; set; }
        /// <summary>
        /// 主表的主键值:{field_id}
        /// </summary>
        public ulong Left { get; set; }
        /// <summary>
        /// 2.37及之后必选
        /// 另一个表的主键名称
        /// </summary>
        public string RightName { get; set; }
        /// <summary>
        /// 另一个表的主键:{field_id}
        /// </summary>
        public ulong Right { get; set; }
    }

    /// <summary>
    /// An unset JoinOption is DefaultLeft at 0. Right is 1 and Inner 2 here, unlike DataTableWay,
    /// where Inner is 0.
    /// </summary>
    public enum WdTableQueryJoinOption
    {
        /// <summary>
        /// 默认的类型，如果不指定默认以主表以left方式join
        /// 当对多表查询中只有一个有指定option的情况下有用
        /// </summary>
        DefaultLeft = 0,
        Right = 1,
        Inner = 2,
        Full = 3
    }
}

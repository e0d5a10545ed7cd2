using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 表格查询 join字段
    /// </summary>
    public class WdTableQueryJoinItem
    {
        /// <summary>
        /// Join方式
        /// </summary>
        public WdTableQueryJoinOption JoinOption { get; set; }

        /// <summary>
        /// Join表
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 表格显示字段
        /// </summary>
        public List<ulong> Fields { get; set; }

        /// <summary>
        /// On的字段关系
        /// </summary>
        public List<WdTableQueryJoinOnWith> OnWith { get; set; }
    }

    /// <summary>
    /// join on with
    /// </summary>
    public class WdTableQueryJoinOnWith
    {
        /// <summary>
        /// 左侧表
        /// </summary>
        public string LeftName { get; set; }

        /// <summary>
        /// 左侧
        /// </summary>
        public ulong Left { get; set; }

        /// <summary>
        /// 右侧表
        /// </summary>
        public string RightName { get; set; }

        /// <summary>
        /// 右侧字段
        /// </summary>
        public ulong Right { get; set; }
    }

}

using System.ComponentModel.DataAnnotations;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Shared nested condition groups. ConditionsType sets how the groups are joined to each other.
    /// </summary>
    public class MtBaseTableQueryDto
    {
        /// <summary>
        /// And Or条件
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// and Or条件
        /// </summary>
        public List<WdConditionMultipleTableFieldDto> Conditions { get; set; }
    }

    /// <summary>
    /// 数据集表查询
    /// </summary>
    public class MtTableQueryDto : MtBaseTableQueryDto
    {
        /// <summary>
        /// 数据集表标识
        /// </summary>
        public UInt64 TableId { get; set; }

        /// <summary>
        /// 查询的字段
        /// </summary>
        public List<UInt64> Fields { get; set; }

        /// <summary>
        /// And条件
        /// </summary>
        public List<WdConditionTableFieldDto> Where { get; set; }

        /// <summary>
        /// Or条件
        /// </summary>
        public List<WdConditionTableFieldDto> WhereOr { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public List<WdConditionTableFieldSortDto> Sort { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public Int32 Current { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public Int32 Psize { get; set; }

        /// <summary>
        /// 键选项
        /// </summary>
        public RespKeyOption KeyOption { get; set; }

        /// <summary>
        /// 分页选项
        /// </summary>
        public RespPagingOption PagingOption { get; set; }
    }
}

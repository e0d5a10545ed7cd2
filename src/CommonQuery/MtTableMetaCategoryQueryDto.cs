using PRIRONOR.PACKAGE.DATA.Entities;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Query settings for a meta-category over one table. A SubjectType of Undefined means no
    /// subject type has been given.
    /// </summary>
    public class GetMetaCategoryQueryDataDto
    {
        /// <summary>
        /// 表标识
        /// </summary>
        public ulong DataTableId { get; set; }

        /// <summary>
        /// 元分类名称
        /// </summary>
        public string MetaCateName { get; set; }

        /// <summary>
        /// 主体类型
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; } = SubjectTypeEnum.Undefined;

        /// <summary>
        /// 元分类父分类名称
        /// </summary>
        public string MetaCateParentName { get; set; }


        /// <summary>
        /// 选择的字段集合
        /// </summary>
        public List<(ulong FistFieldId, string FieldName)> SelectedFields { get; set; }

        /// <summary>
        /// 分组的字段集合
        /// </summary>
        public List<ulong> GroupByFields { get; set; }
 
        /// <summary>
        /// 不为空字段的集合
        /// </summary>
        public List<ulong> NotNullFields { get; set; }

        /// <summary>
        /// 常量字段条件的集合
        /// </summary>
        public List<ConstantField> ConstantFields { get; set; }

        /// <summary>
        /// 报告期/公告日 区间
        /// </summary>
        public List<DateBetweenField> DateBetweenFields { get; set; }

        /// <summary>
        /// 主体标识In条件查询
        /// </summary>
        public SubjectInField SubjectInField { get; set; }

        /// <summary>
        /// 公告日字段标识
        /// </summary>
        public ulong? PubDateField { get; set; }

        /// <summary>
        /// 报告期字段标识
        /// </summary>
        public ulong? EventDateField { get; set; }
    }

    /// <summary>
    /// Field required to equal a fixed string value.
    /// </summary>
    public class ConstantField
    {
        /// <summary>
        /// 字段标识
        /// </summary>
        public ulong Field { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
    }

    /// <summary>
    /// Request for null statistics on the listed fields of one table.
    /// </summary>
    public class GetFieldNullInfoReq
    {
        /// <summary>
        /// 表标识
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 字段标识
        /// </summary>
        public List<ulong> Fields { get; set; }
    }
    /// <summary>
    /// Null statistics for one field. NullCount plus NotNullCount should equal TotalCount.
    /// </summary>
    public class GetFieldNullInfoRsp
    {
        /// <summary>
        /// 表标识
        /// </summary>
        public ulong TableId { get; set; }
        /// <summary>
        /// 字段标识
        /// </summary>
        public ulong Field { get; set; }
        /// <summary>
        /// 为空率
        /// </summary>
        public decimal NullRate { get; set; }

        /// <summary>
        /// 为空记录数
        /// </summary>
        public int NullCount { get; set; }

        /// <summary>
        /// 不为空记录数
        /// </summary>
        public int NotNullCount { get; set; }

        /// <summary>
        /// 总数合计
        /// </summary>
        public int TotalCount { get; set; }
    }

    /// <summary>
    /// IN filter on a subject field. An empty code list yields an IN over nothing.
    /// </summary>
    public class SubjectInField
    {
        /// <summary>
        /// 主体标识
        /// </summary>
        public ulong Field { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public List<string> SubjectCodes { get; set; }
    }

    /// <summary>
    /// Range on the publish date or the event date. Begin and End are strings, so their format must
    /// match what the query side expects.
    /// </summary>
    public class DateBetweenField
    {
        /// <summary>
        /// 日期类型
        /// </summary>
        public DateTypeEnum DateType { get; set; }

        /// <summary>
        /// 开始
        /// </summary>
        public string Begin { get; set; }

        /// <summary>
        /// 结束
        /// </summary>
        public string End { get; set; }
    }
    /// <summary>
    /// Values start at 1, so a default of 0 matches neither date type.
    /// </summary>
    public enum DateTypeEnum
    {
        PubDate = 1,
        EventDate = 2,
    }
}

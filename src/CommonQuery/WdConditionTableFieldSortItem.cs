namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 排序项
    /// </summary>
    public class WdConditionTableFieldSortItem
    {
        /// <summary>
        /// 字段
        /// </summary>
        public ulong FieldId { get; set; }
        /// <summary>
        /// 字段别名
        /// </summary>
        public string FieldAlias { get; set; }

        /// <summary>
        /// 排序编码
        /// <para>= 0，正序(desc)</para>
        /// <para>= 1，逆序(asc)</para>
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}

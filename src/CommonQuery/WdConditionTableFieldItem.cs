namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 查询条件，生成where条件
    /// </summary>
    public class WdConditionTableFieldItem
    {
        /// <summary>
        /// 字段
        /// </summary>
        public ulong FieldId { get; set; }

        /// <summary>
        /// 条件状态
        /// </summary>
        public MtWhereOptions State { get; set; }

        /// <summary>
        /// 条件对应的值
        /// </summary>
        public object Value { get; set; }
    }
}

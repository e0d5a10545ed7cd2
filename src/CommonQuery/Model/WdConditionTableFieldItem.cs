namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// One filter on a field id. Value is untyped; the IN and NOT IN options are described as
    /// taking a constant array.
    /// </summary>
    public class WdConditionTableFieldItem
    {
        /// <summary>
        /// 字段
        /// </summary>
        public ulong FieldId { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public WdWhereOptions State { get; set; }
        /// <summary>
        /// 条件值
        /// </summary>
        public object Value { get; set; }
    }
}

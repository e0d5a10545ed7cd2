namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Condition on one field code. The type of Value depends on State: a single value for
    /// comparisons, a collection for the IN and range options.
    /// </summary>
    public class MtQueryWhereDto
    {
        /// <summary>
        /// 字段编码
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 查询类型
        /// </summary>
        public MtWhereOptions State { get; set; }

        /// <summary>
        /// 查询值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Eval的集合
        /// </summary>
        public List<MtEvalDto> Eval { get; set; }
    }
}

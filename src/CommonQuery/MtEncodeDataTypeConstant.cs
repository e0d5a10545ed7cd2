namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Codes for how an indicator is computed. They are plain strings, so matching is exact and
    /// case-sensitive.
    /// </summary>
    public class MtEncodeDataTypeConstant
    {
        /// <summary>
        /// 指标预算类型 - 财报分类
        /// </summary>
        public const string DATA_TYPE_CATEGORY = "T";

        /// <summary>
        /// 指标预算类型 - 无
        /// </summary>
        public const string DATA_TYPE_NONE = "NONE";

        /// <summary>
        /// 指标预算类型 - 财报时间片
        /// </summary>
        public const string DATA_TYPE_HS_FP = "FP";
    }
}

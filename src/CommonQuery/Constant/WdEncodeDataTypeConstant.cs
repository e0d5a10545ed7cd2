namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Constant
{
    /// <summary>
    /// Also const, so callers embed these values when compiled. DATA_TYPE_NONE marks entries to be
    /// filtered out.
    /// </summary>
    public class WdEncodeDataTypeConstant
    {
        /// <summary>
        /// 类目指标数据
        /// </summary>
        public const string DATA_TYPE_CATEGORY = "T";

        /// <summary>
        /// 无效数据类型，用于过滤
        /// </summary>
        public const string DATA_TYPE_NONE = "NONE";

        /// <summary>
        /// 公式指标, WD没有用到
        /// </summary>
        public const string DATA_TYPE_HS_FP = "FP";

    }
}

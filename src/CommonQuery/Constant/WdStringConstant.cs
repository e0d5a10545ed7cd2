namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Constant
{
    /// <summary>
    /// 字符串常量
    /// </summary>
    public class WdStringConstant
    {
        /// <summary>
        /// 指标字段值 - 表
        /// </summary>
        public const string FILED_VALUE_CURRENT = "FILED_VALUE_CURRENT";

        /// <summary>
        /// 查询分页的总数统计
        /// </summary>
        public const string QUERY_TATOL_FIELDNAME = "MtTotal";

        /// <summary>
        /// 分组查询分页的总数统计
        /// </summary>
        public const string GROUP_BY_QUERY_TATOL_FIELDNAME = "MtGroupByTotal";
    }
}

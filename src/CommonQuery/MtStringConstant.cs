namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Reserved names. Those ending in Total are column names for count results, so a data field
    /// must not use the same name.
    /// </summary>
    public class MtStringConstant
    {
        /// <summary>
        /// 字段值 - 域名
        /// </summary>
        public const string FILED_VALUE_CURRENT = "FILED_VALUE_CURRENT";

        /// <summary>
        /// 查询总数的字段名称
        /// </summary>
        public const string QUERY_TATOL_FIELDNAME = "MtTotal";

        /// <summary>
        /// 分组查询总数的字段名称
        /// </summary>
        public const string GROUP_BY_QUERY_TATOL_FIELDNAME = "MtGroupByTotal";
    }
}

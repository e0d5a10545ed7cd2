namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Field codes for mainland and Hong Kong stock financials. Values are string keys that are
    /// compared as written, so changing one breaks any stored query or mapping that uses the old
    /// code.
    /// </summary>
    public class MtEncodeConstant
    {
        /// <summary>
        /// 内地财务数据1
        /// </summary>
        public const string HS_FINANCE_DATA1 = "F91";

        /// <summary>
        /// 内地财务指标
        /// </summary>
        public const string HS_FINANCE_DATA2 = "F92";
        /// <summary>
        /// 内地财务指标-原始
        /// </summary>
        public const string HS_FINANCE_DATA3 = "F93";
        /// <summary>
        /// 内地财务指标-财年
        /// </summary>
        public const string HS_FINANCE_INDEX = "F94";
        /// <summary>
        /// 港股财务数据
        /// </summary>
        public const string HK_FINANCE_DATA1 = "F81";
        /// <summary>
        /// 港股财务指标(自然年)
        /// </summary>
        public const string HK_FINANCE_DATA2 = "F82";
        /// <summary>
        /// 港股财年指标(财年)
        /// </summary>
        public const string HK_FINANCE_DATA3 = "F83";
        /// <summary>
        /// 股票(代码)
        /// </summary>
        public const string STOCK_CODE = "F90001V";

        /// <summary>
        /// SecuCode 证券代码
        /// </summary>
        public const string E01001001V = "E01001001V";
        /// <summary>
        /// 股票(名称)
        /// </summary>
        public const string STOCK_NAME = "F90002V";
        /// <summary>
        /// 上市日期
        /// </summary>
        public const string IPO_DATE = "F90003D";
        /// <summary>
        /// 统计类型
        /// </summary>
        public const string STATEMENT_TYPE = "F91997V";
        /// <summary>
        /// 统计类型代码
        /// </summary>
        public const string STATEMENT_TYPE_CODE = "F91998V";
        /// <summary>
        /// 报告期
        /// </summary>
        public const string REPORT_DATE = "F91996D";
        /// <summary>
        /// 交易所
        /// </summary>
        public const string EXCHANGE = "F90006V";
        /// <summary>
        /// 拼音缩写
        /// </summary>
        public const string SPELL = "F90004V";

        /// <summary>
        /// CSRC一级行业
        /// </summary>
        public const string INDUSTRY_CSRC_LEVEL1_NAME = "F90012V";
        /// <summary>
        /// CSRC二级行业
        /// </summary>
        public const string INDUSTRY_CSRC_LEVEL2_NAME = "F90013V";

        /// <summary>
        /// CSRC一级行业Code
        /// </summary>
        public const string INDUSTRY_CSRC_LEVEL1_CODE = "F90014V";
        /// <summary>
        /// CSRC二級行業Code
        /// </summary>
        public const string INDUSTRY_CSRC_LEVEL2_CODE = "F90015V";

        /// <summary>
        /// 申万一級Code
        /// </summary>
        public const string INDUSTRY_SW_LEVEL1_CODE = "F90016V";
        /// <summary>
        /// 申万一级名称
        /// </summary>
        public const string INDUSTRY_SW_LEVEL1_NAME = "F90017V";
        /// <summary>
        /// 申万二级Code
        /// </summary>
        public const string INDUSTRY_SW_LEVEL2_CODE = "F90018V";
        /// <summary>
        /// 申万二级名称
        /// </summary>
        public const string INDUSTRY_SW_LEVEL2_NAME = "F90019V";
        /// <summary>
        /// 申万三级Code
        /// </summary>
        public const string INDUSTRY_SW_LEVEL3_CODE = "F90020V";
        /// <summary>
        /// 申万三级名称
        /// </summary>
        public const string INDUSTRY_SW_LEVEL3_NAME = "F90021V";
        /// <summary>
        /// 自定义指数
        /// </summary>
        public const string CUSTOM_INDEX_ROOT = "PCI";
    }
}

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Constant
{
    /// <summary>
    /// Indicator encode constants. Because they are const, referencing assemblies compile the
    /// values into themselves, so changing a value only takes effect in those assemblies after they
    /// are rebuilt.
    /// </summary>
    public class WdEncodeConstant
    {
        #region 沪级财务指标
        /// <summary>
        /// 沪级财务指标1
        /// </summary>
        public const string HS_FINANCE_DATA1 = "F91";

        /// <summary>
        /// 沪级财务指标2
        /// </summary>
        public const string HS_FINANCE_DATA2 = "F92";

        /// <summary>
        /// 沪级财务指标3
        /// </summary>
        public const string HS_FINANCE_DATA3 = "F93";

        /// <summary>
        /// 沪级财务指标3
        /// </summary>
        public const string HS_FINANCE_INDEX = "F94";

        /// <summary>
        /// 沪级财务指标1
        /// </summary>
        public const string HK_FINANCE_DATA1 = "F81";

        /// <summary>
        /// 沪级财务指标2
        /// </summary>
        public const string HK_FINANCE_DATA2 = "F82";

        /// <summary>
        /// 沪级财务指标3
        /// </summary>
        public const string HK_FINANCE_DATA3 = "F83";

        #endregion

        #region 公司数据

        /// <summary>
        /// 股票编码
        /// </summary>        
        public const string STOCK_CODE = "F90001V";

        /// <summary>
        /// Wind代码
        /// </summary>
        public const string E01001001V = "E01001001V";

        /// <summary>
        /// 股票名称
        /// </summary>        
        public const string STOCK_NAME = "F90002V";

        /// <summary>
        /// 上市日期
        /// </summary>        
        public const string IPO_DATE = "F90003D";

        /// <summary>
        /// 报表类型名称
        /// </summary>
        public const string STATEMENT_TYPE = "F91997V";

        /// <summary>
        /// 报表类型 编码
        /// </summary>
        public const string STATEMENT_TYPE_CODE = "F91998V";

        /// <summary>
        /// 报告期
        /// </summary>
        public const string REPORT_DATE = "F91996D";

        /// <summary>
        /// 交易市场
        /// </summary>        
        public const string EXCHANGE = "F90006V";

        /// <summary>
        /// 股票拼音
        /// </summary>        
        public const string SPELL = "F90004V";
        #endregion

        /// <summary>
        /// 中证一级行业名称
        /// </summary>        
        public const string INDUSTRY_CSRC_LEVEL1_NAME = "F90012V";

        /// <summary>
        /// 中证二级行业名称
        /// </summary>        
        public const string INDUSTRY_CSRC_LEVEL2_NAME = "F90013V";

        /// <summary>
        /// 中证一级行业编号
        /// </summary>        
        public const string INDUSTRY_CSRC_LEVEL1_CODE = "F90014V";

        /// <summary>
        /// 中证二级行业编号
        /// </summary>        
        public const string INDUSTRY_CSRC_LEVEL2_CODE = "F90015V";


        /// <summary>
        /// 申万一级行业编号
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL1_CODE = "F90016V";

        /// <summary>
        /// 申万一级行业名称
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL1_NAME = "F90017V";

        /// <summary>
        /// 申万二级行业编号
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL2_CODE = "F90018V";

        /// <summary>
        /// 申万二级行业名称
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL2_NAME = "F90019V";

        /// <summary>
        /// 申万三级行业编号
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL3_CODE = "F90020V";

        /// <summary>
        /// 申万三级行业名称
        /// </summary>        
        public const string INDUSTRY_SW_LEVEL3_NAME = "F90021V";

        /// <summary>
        /// 自定义指数根节点
        /// </summary>
        public const string CUSTOM_INDEX_ROOT = "PCI";
    }
}

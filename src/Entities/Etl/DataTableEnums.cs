using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// How null inputs are treated in calculations: left as null, or replaced with zero.
    /// </summary>
    public enum CalculateNullDataHandleType
    {
        [Description("默认")] Type0NULL = 0,
        [Description("置零")] Type1Zero = 1,
    }
    public enum DataTableFieldDimensionType
    {
        /// <summary>
        /// 日期时间
        /// </summary>
        [Description("时间")]
        Dimension0DateTime = 0,

        /// <summary>
        /// 日期和标的
        /// </summary>
        [Description("标的")]
        Dimension1Target = 1
    }
    /// <summary>
    /// 常量类型
    /// </summary>
    public enum DeIndexConstantConfigType
    {
        /// <summary>
        /// 标准常量
        /// </summary>
        [Description("标准常量")]
        Option0StandradConstant = 0,
        /// <summary>
        /// 固定常量字典
        /// </summary>
        [Description("固定常量字典")]
        Option1FixedDict = 1,
        /// <summary>
        /// SQL查询结果
        /// </summary>
        [Description("SQL查询结果")]
        Option2Sql = 2,

        /// <summary>
        /// Explicit value. Renumbering any member changes the meaning of stored data.
        /// </summary>
        [Description("标的")]
        Option3Target=3,
    }

    /// <summary>
    /// 数据类型
    /// </summary>
    public enum DeIndexDataType
    {
        /// <summary>
        /// 整数
        /// </summary>
        [Description("整数")]
        Option0Int = 0,
        /// <summary>
        /// 小数
        /// </summary>
        [Description("小数")]
        Option1Decimal = 1,
        /// <summary>
        /// 字符串
        /// </summary>
        [Description("字符串")]
        Option2String = 2,
        /// <summary>
        /// 日期
        /// </summary>
        [Description("日期")]
        Option3Date = 3,
        /// <summary>
        /// 日期时间
        /// </summary>
        [Description("日期时间")]
        Option4DateTime = 4,
        /// <summary>
        /// 常量
        /// </summary>
        [Description("常量")]
        Option99Const = 99
    }

    /// <summary>
    /// 输出类型
    /// </summary>
    public enum DeIndexFormatType
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        Option0None = 0,

        /// <summary>
        /// 小数转百分比,原数据 0.0751 输出之后 7.51%
        /// </summary>
        [Description("小数转百分比")]
        Option1DecimalToPercentage = 1,

        /// <summary>
        /// DateTime转Date
        /// </summary>
        [Description("DateTime转Date")]
        Option2DateTimeToDate = 2,
    }

    /// <summary>
    /// 参数类型
    /// </summary>
    public enum DeIndexParamType
    {
        /// <summary>
        /// 常量
        /// </summary>
        [Description("常量")]
        Option0Constant = 0,

        /// <summary>
        /// 股票
        /// </summary>
        [Description("股票")]
        Option01Stock = 1,

        /// <summary>
        /// 机构
        /// </summary>
        [Description("机构")]
        Option02Org = 2,
        /// <summary>
        /// 游戏\应用
        /// </summary>
        [Description("游戏\\应用")]
        Option03GameApp = 3,
        /// <summary>
        /// 报告期
        /// </summary>
        [Description("报告期")]
        Option11ReportPeriod = 11,
        /// <summary>
        /// 日期
        /// </summary>
        [Description("日期")]
        Option12Date = 12,
        /// <summary>
        /// 年度
        /// </summary>
        [Description("年度")]
        Option13Year = 13,
        /// <summary>
        /// 单季度
        /// </summary>
        [Description("单季度")]
        Option14SingleQuarter = 14,
        /// <summary>
        /// 月度(yyyy-MM-dd)
        /// </summary>
        [Description("月度(yyyy-MM-dd)")]
        Option15Month_ymd = 15,
        /// <summary>
        /// 月份(yyyyMM)
        /// </summary>
        [Description("月份(yyyyMM)")]
        Option16Month_yM = 16,

        /// <summary>
        /// 财年
        /// </summary>
        [Description("财年")]
        Option17FiscalYear = 17,

        /// <summary>
        /// 财年季度
        /// </summary>
        [Description("财年季度")]
        Option18PeriodMark = 18,//PeriodMark


        /// <summary>
        /// 是否合并
        /// </summary>
        [Description("是否合并")]
        Option21IsMerge = 21,
        /// <summary>
        /// 是否调整
        /// </summary>
        [Description("是否调整")]
        Option22IsAdjust = 22,
    }

    /// <summary>
    /// 查询模式
    /// </summary>
    public enum DeIndexQueryMergeType
    {
        /// <summary>
        /// 替换
        /// </summary>
        [Description("替换")]
        Option0Replace = 0,

        /// <summary>
        /// 追加
        /// </summary>
        [Description("追加")]
        Option1Append = 1,
    }

    /// <summary>
    /// 内港类型
    /// </summary>
    public enum DeIndexStockType
    {
        /// <summary>
        /// 内地
        /// </summary>
        [Description("内地")]
        CN = 1,
        /// <summary>
        /// 港股
        /// </summary>
        [Description("港股")]
        HK = 2
    }

    /// <summary>
    /// 指数类型
    /// </summary>
    public enum DeIndexType
    {
        /// <summary>
        /// 数据字段
        /// </summary>
        [Description("数据字段")]
        Option0DataFiled = 0,

        /// <summary>
        /// 自定义
        /// </summary>
        [Description("自定义")]
        Option1Custom = 1,

        /// <summary>
        /// SQL查询
        /// </summary>
        [Description("SQL查询")]
        Option2SQL = 2,
    }
    /// <summary>
    /// Members have no explicit values, so inserting one earlier renumbers the rest.
    /// </summary>
    public enum EncodeCategoryTypeOption
    {
        [Description("显示逻辑")]
        Option0Show,
        [Description("勾稽关系")]
        Option1Relation,
        [Description("计算构成")]
        Option2Calculate
    }

    /// <summary>
    /// Hundreds digit groups the stage: 1 saved, 2 reviewed, 3 calculating, 4 done, 5 archived.
    /// </summary>
    public enum EncodeWorkFlowOption
    {
        /// <summary>
        /// 保存
        /// </summary>
        Option101None = 101,
        /// <summary>
        /// 前端待编辑
        /// </summary>
        Option102EditNone = 102,
        /// <summary>
        /// 审核
        /// </summary>
        Option201Processed = 201,
        /// <summary>
        /// 撤销审核
        /// </summary>
        Option202CancelCalculate = 202,
        /// <summary>
        /// 计算中
        /// </summary>
        Option301Calculating = 301,
        /// <summary>
        /// 计算完成可用
        /// </summary>
        Option401CalculateDone = 401,
        /// <summary>
        /// 归档
        /// </summary>
        Option501Archived = 501
    }
    /// <summary>
    /// Access mode requested for a connection.
    /// </summary>
    public enum EtlConnectionOption
    { 
        ReadOnly = 0,
        ReadWrite = 1
    }
    /// <summary>
    /// 覆盖类型
    /// </summary>
    public enum EtlCoverType
    {
        /// <summary>
        /// 自选覆盖
        /// </summary>
        [Description("自选覆盖")]
        Option0Optional = 0,
        /// <summary>
        /// 追踪覆盖
        /// </summary>
        [Description("追踪覆盖")]
        Option1Trace = 1,
        /// <summary>
        /// 建档覆盖
        /// </summary>
        [Description("建档覆盖")]
        Option2Archive = 2,
        /// <summary>
        /// 履约覆盖
        /// </summary>
        [Description("履约覆盖")]
        Option3Contract = 3,
        /// <summary>
        /// 板块覆盖
        /// </summary>
        [Description("板块覆盖")]
        Option4Plate = 4,
        /// <summary>
        /// 智能覆盖
        /// </summary>
        [Description("智能覆盖")]
        Option5Smart = 5
    }
    /// <summary>
    /// Stage of the data flow a table belongs to.
    /// </summary>
    public enum EtlDataFlowOption
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Option0Default = 0,
        /// <summary>
        /// 数据仓
        /// </summary>
        [Description("数据仓")]
        Option1DataWarehouse = 1,
        /// <summary>
        /// 标准数据
        /// </summary>
        [Description("标准数据")]
        Option2Standard = 2,
    }

    /// <summary>
    /// Option3MOMV is 4, not 3, so the value does not follow the name. The jump to 10 separates the
    /// industry statistics.
    /// </summary>
    public enum EtlDataTableCalculateTypeOptions
    {
        /// <summary>
        /// 单季
        /// </summary>
        [Description("单季")]
        [Color("primary")]
        Option0Q = 0,
        /// <summary>
        /// 同比
        /// </summary>
        [Description("同比")]
        [Color("primary")]
        Option1YOY = 1,
        /// <summary>
        /// 同比值
        /// </summary>
        [Description("同比值")]
        [Color("primary")]
        Option2YOYV = 2,
        /// <summary>
        /// 月环比
        /// </summary>
        [Description("月环比")]
        [Color("primary")]
        Option3MOM = 3,
        /// <summary>
        /// 月环比值
        /// </summary>
        [Description("月环比值")]
        [Color("primary")]
        Option3MOMV = 4,
        /// <summary>
        /// 行业四分位
        /// </summary>
        [Description("行业四分位")]
        [Color("primary")]
        Option10IndustryQTL = 10,
        /// <summary>
        /// 行业等频分箱
        /// </summary>
        [Description("行业等频分箱")]
        [Color("primary")]
        Option11IndustryEFB = 11,
    }
    /// <summary>
    /// 数据分支类型
    /// </summary>
    public enum EtlDataTableDataSeriesOptions
    {
        /// <summary>
        /// 非科创
        /// </summary>
        [Description("非科创")]
        [Color("primary")]
        Option1NOTKCB = 1,
        /// <summary>
        /// 科创
        /// </summary>
        [Description("科创")]
        [Color("primary")]
        Option2KCB = 2
    }
    /// <summary>
    /// 字段备注数据类型
    /// </summary>
    public enum EtlDataTableFieldRemarkDataType
    {
        /// <summary>
        /// Explicit values, which must stay stable if they are stored.
        /// </summary>
        Option0DataList = 0,
        Option1JoinDataTable = 1,
    }
    /// <summary>
    /// 字段筛选指标设置 筛选判断方式
    /// </summary>
    public enum EtlDataTableFieldScreenType
    {
        /// <summary>
        /// Eqkey=value
        /// </summary>
        Option0Eq = 0,
        /// <summary>
        /// yyyy-MM-dd or yyyy-MM-dd , Eqkey between yyyy-MM-dd and yyyy-MM-dd
        /// </summary>
        Option1DateRange = 1
    }
    /// <summary>
    /// 字段类型
    /// </summary>
    public enum EtlDataTableFieldType
    {
        /// <summary>
        /// 字段
        /// </summary>
        [Description("字段")]
        Option0Field = 0,
        /// <summary>
        /// 字段分类
        /// </summary>
        [Description("字段分类")]
        Option0FieldCategory = 1
    }

    /// <summary>
    /// Broad type of a field's value. None, which is 0, means no type has been set.
    /// </summary>
    public enum EtlDataTableFieldValueType
    {
        [Description("未定义")]
        None = 0,
        [Description("字符串")]
        String = 1,
        [Description("数值")]
        Number = 2,
        [Description("日期时间")]
        DateTime = 3,
    }

    /// <summary>
    /// 数据来源类型
    /// </summary>
    public enum EtlDataTableSourceType
    {
        /// <summary>
        /// 常规
        /// </summary>
        [Description("默认")]
        Option0General = 0,
        /// <summary>
        /// 系统计算
        /// </summary>
        [Description("系统计算")]
        Option1SystemCalculate = 1,
        /// <summary>
        /// MySQL视图转换数据
        /// </summary>
        [Description("MySQL视图")]
        Option3MySQLView = 3,
        /// <summary>
        /// MongoDB转换数据
        /// </summary>
        [Description("MongoDB转换")]
        Option4TransitionMongoDBData=4,
         /// <summary>
        /// 机构数据同步
        /// </summary>
        [Description("机构数据同步")]
        Option5OrgSyncData=5,
        /// <summary>
        /// MySQL转换数据
        /// </summary>
        [Description("MySQL表转换")]
        Option6TransitionMySQLData=6,
        /// <summary>
        /// MySQL计算数据
        /// </summary>
        [Description("MySQL表计算")]
        Option7CalculateMySQLData = 7,
        /// <summary>
        /// Value 10 is explicit, and 2, 8 and 9 are unused.
        /// </summary>
        [Description("ClickHouse")]
        Option10CliclHouse = 10,
    }

    /// <summary>
    /// 数据集表状态
    /// </summary>
    public enum EtlDataTableStatusOptions
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Option101None = 101,
        /// <summary>
        /// 归档
        /// </summary>
        [Description("归档")]
        Option901Archived = 901,
    }
    /// <summary>
    /// 数据集表行类型选项
    /// 一行还是多行
    /// </summary>
    public enum EtlDataTableTargetRowTypeOptions
    {
        /// <summary>
        /// 单行
        /// </summary>
        [Description("单行")]
        Option1SingleRow = 1,
        /// <summary>
        /// 多行
        /// </summary>
        [Description("多行")]
        Option2MultiRow = 2,
    }

    /// <summary>
    /// 数据集表目标类型选项
    /// 主体：分为公司、股票	
    /// </summary>
    public enum EtlDataTableTargetTypeOptions
    {
        /// <summary>
        /// 公司
        /// </summary>
        [Description("公司")]
        Option0Company = 0,
        /// <summary>
        /// 股票
        /// </summary>
        [Description("股票")]
        Option1Stock = 1
    }
    /// <summary>
    /// 1xx values are in progress or revoked. 201 is complete.
    /// </summary>
    public enum EtlDataTableTaskStatusOptions
    {
        /// <summary>
        /// 运行中
        /// </summary>

        [Description("进行中")]
        Option101Runing = 101,
        /// <summary>
        /// 撤销完成
        /// </summary>
        [Description("撤销完成")]
        Option102RevocationComplete = 102,
        [Description("完成")]
        Option201Complete = 201,

    }
    /// <summary>
    /// 数据集表类型选项
    /// </summary>
    public enum EtlDataTableType
    {
        /// <summary>
        /// 基本数据集
        /// </summary>
        [Description("基本数据表")]
        Option0Basic = 0,
        /// <summary>
        /// 元事件数据集
        /// </summary>
        [Description("元事件表")]
        Option1MetaEvent = 1
    }
    /// <summary>
    /// 参数类型
    /// </summary>
    public enum EtlEncodeParamTypeOption
    {
        /// <summary>
        /// 通用输入框
        /// </summary>
        [Description("通用输入框")]
        Option10UniversalInput = 10,
        /// <summary>
        /// 搜索输入框
        /// </summary>
        [Description("搜索输入框")]
        Option11SearchInput = 11,
        /// <summary>
        /// 数字输入框
        /// </summary>
        [Description("数字输入框")]
        Option12NumberInput = 12,
        /// <summary>
        /// 日期输入框
        /// </summary>
        [Description("日期输入框")]
        Option13DateInput = 13,
        /// <summary>
        /// 年月输入框
        /// </summary>
        [Description("年月输入框")]
        Option14YearMonthInput = 14,
        /// <summary>
        /// 年份输入框
        /// </summary>
        [Description("年份输入框")]
        Option15YearInput = 15,
        /// <summary>
        /// 单项选择
        /// </summary>
        [Description("单项选择")]
        Option21SingleChoice = 21,
        /// <summary>
        /// 多项选择
        /// </summary>
        [Description("多项选择")]
        Option22MultipleChoice = 22,
        /// <summary>
        /// 报告期选择
        /// </summary>
        [Description("报告期选择")]
        Option31ReportPeriodChoice = 31,
    }
    /// <summary>
    /// 指标/指数 主题
    /// </summary>
    public enum EtlEncodeThemeType
    {
        /// <summary>
        /// 一般的
        /// </summary>
        [Description("一般的")]
        Option0Generic = 0,
        /// <summary>
        /// 内地财务数据
        /// </summary>
        [Description("内地财务数据")]
        Option151CNFinancial1 = 151,
        /// <summary>
        /// 内地财务指标
        /// </summary>
        [Description("内地财务指标")]
        Option152CNFinancial2 = 152,
        /// <summary>
        /// 港股财務數據
        /// </summary>
        [Description("港股财务数据")]
        Option251HKFinancial = 251,
        
        /// <summary>
        /// 港股财年数据
        /// </summary>
        [Description("港股财年数据")]
        Option252HKFinancialYear = 252
    }

    /// <summary>
    /// 编码类型
    /// </summary>
    public enum EtlEncodeType
    {
        /// <summary>
        /// 普通指标
        /// </summary>
        [Description("普通指标")]
        Option0Generic = 0,
        /// <summary>
        /// 衍生指标
        /// </summary>
        [Description("衍生指标")]
        Option1Derive = 1
    }

    /// <summary>
    /// 元事件关系
    /// </summary>
    public enum EtlEventDataRelationOption
    {
        /// <summary>
        /// 一对一
        /// </summary>
        [Description("一对一")]
        Option0OneToOne,
        /// <summary>
        /// 多对一
        /// </summary>
        [Description("多对一")]
        Option1ManyToOne,
        /// <summary>
        /// 一对多
        /// </summary>
        [Description("一对多")]
        Option2OneToMany,
        /// <summary>
        /// Explicit 9 keeps the unknown value apart from the implicit 0 to 2.
        /// </summary>
        [Description("未知")]
        Option9None = 9
    }

    /// <summary>
    /// 机构类型
    /// </summary>
    public enum EtlInstiType
    {
        /// <summary>
        /// 内地上市公司
        /// </summary>
        [Description("内地上市公司")]
        Option1CNListedCompany = 1,
        /// <summary>
        /// 港股上市公司
        /// </summary>
        [Description("港股上市公司")]
        Option2HKListedCompany = 2,
        /// <summary>
        /// 美股上市公司
        /// </summary>
        [Description("美股上市公司")]
        Option3USListedCompany = 3,
        /// <summary>
        /// 基金公司
        /// </summary>
        [Description("基金公司")]
        Option4FundCompany = 4,
        /// <summary>
        /// 理财子公司
        /// </summary>
        [Description("理财子公司")]
        Option5FinancingSubCompany = 5,
    }
    /// <summary>
    /// Members have no explicit values, so their order fixes 0 and 1.
    /// </summary>
    public enum EtlMongoCollectionType
    {
        Option0Former,
        Option1NEW
    }
}

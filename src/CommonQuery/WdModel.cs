/*
 * Request and response shapes for data queries, plus string code constants. WdEncodeQueryCondition
 * carries a query built from encodes: the List of encodes to output, filters in Where, WhereOr and
 * two nested list forms, sorting, grouping fields and paging. Its AllEncodes property flattens
 * every encode the query mentions into one distinct list. WdFieldQueryCondition expresses a
 * similar query by field name against a named database and collection, with per-field aggregation
 * entries. The ETL request classes address a table and its fields by UInt64 ids instead of string
 * encodes. All these classes only hold data; none of them runs a query.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Fixed string codes that name data sets and fields in encode lists and filters; compare
    /// against these constants rather than repeating the literals.
    /// </summary>
    public class WdEncodeConstant
    {
        public const string HS_FINANCE_DATA1 = "F91";
        public const string HS_FINANCE_DATA2 = "F92";
        public const string HS_FINANCE_DATA3 = "F93";
        public const string HS_FINANCE_INDEX = "F94";
        public const string HK_FINANCE_DATA1 = "F81";
        public const string HK_FINANCE_DATA2 = "F82";
        public const string HK_FINANCE_DATA3 = "F83";
        public const string STOCK_CODE = "F90001V";
        public const string E01001001V = "E01001001V";
        public const string STOCK_NAME = "F90002V";
        public const string IPO_DATE = "F90003D";
        public const string STATEMENT_TYPE = "F91997V";
        public const string STATEMENT_TYPE_CODE = "F91998V";
        public const string REPORT_DATE = "F91996D";
        public const string EXCHANGE = "F90006V";
        public const string SPELL = "F90004V";
        public const string INDUSTRY_CSRC_LEVEL1_NAME = "F90012V";
        public const string INDUSTRY_CSRC_LEVEL2_NAME = "F90013V";
        public const string INDUSTRY_CSRC_LEVEL1_CODE = "F90014V";
        public const string INDUSTRY_CSRC_LEVEL2_CODE = "F90015V";
        public const string INDUSTRY_SW_LEVEL1_CODE = "F90016V";
        public const string INDUSTRY_SW_LEVEL1_NAME = "F90017V";
        public const string INDUSTRY_SW_LEVEL2_CODE = "F90018V";
        public const string INDUSTRY_SW_LEVEL2_NAME = "F90019V";
        public const string INDUSTRY_SW_LEVEL3_CODE = "F90020V";
        public const string INDUSTRY_SW_LEVEL3_NAME = "F90021V";
        public const string CUSTOM_INDEX_ROOT = "PCI";
    }

    /// <summary>
    /// Data type markers, kept apart from the field codes in WdEncodeConstant.
    /// </summary>
    public class WdEncodeDataTypeConstant
    {
        public const string DATA_TYPE_CATEGORY = "T";
        public const string DATA_TYPE_NONE = "NONE";
        public const string DATA_TYPE_HS_FP = "FP";
    }

    /// <summary>
    /// Fixed field names, spelled exactly as the constants hold them, so code that writes these
    /// names and code that reads them agree.
    /// </summary>
    public class WdStringConstant
    {
        public const string FILED_VALUE_CURRENT = "FILED_VALUE_CURRENT";
        public const string QUERY_TATOL_FIELDNAME = "MtTotal";
        public const string GROUP_BY_QUERY_TATOL_FIELDNAME = "MtGroupByTotal";
    }

    //是一个编码对象List计算体的描述
    public class WdComputeFormula
    {
        /// <summary>
        /// Formula is a StringBuilder so the text can be appended to piece by piece; Pairs holds
        /// name to value entries alongside it.
        /// </summary>
        public StringBuilder Formula { get; set; }

        public Dictionary<string, object> Pairs { get; set; }
    }
    //Eval对象
    public class WdEval
    {
        /// <summary>
        /// EvalOption says how Value is to be used; a WdQueryWhere can carry a list of these in its
        /// Eval property.
        /// </summary>
        public WdEvalOptions EvalOption { get; set; }
        public Object Value { get; set; }

    }
    public class WdQueryRes
    {
        /// <summary>
        /// Total and Count are separate settable values; nothing in this class keeps Count equal to
        /// Records.Count.
        /// </summary>
        public int Total { get; set; }
        public int Count { get; set; }
        public List<Dictionary<string, object>> Records { get; set; }
    }
    /// <summary>
    /// 排序 描述
    /// </summary>
    public class WdQuerySort
    {
        /// <summary>
        /// Encode names the field to sort by and State gives the sort option for it.
        /// </summary>
        public string Encode { get; set; }
        public WdSortOptions State { get; set; }
    }

    /// <summary>
    /// 筛选 描述
    /// </summary>
    public class WdQueryWhere
    {
        /// <summary>
        /// One filter on one encode: State picks the comparison and Value is its operand, with
        /// optional Eval entries attached.
        /// </summary>
        public string Encode { get; set; }
        public WdWhereOptions State { get; set; }
        public Object Value { get; set; }
        public List<WdEval> Eval { get; set; }
    }


    public class WdStock
    {
        /// <summary>
        /// ReportDate is a non-nullable DateTime, so an unset instance holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public DateTime ReportDate { get; set; }
        public string MergeType { get; set; }
    }


    /// <summary>
    /// Query by encodes; it derives from BaseOperand and also implements IQueryConditionList and
    /// IQueryConditionGPBField.
    /// </summary>
    public class WdEncodeQueryCondition : PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm.BaseOperand, IQueryConditionList, IQueryConditionGPBField
    {
        public string ConditionKey { get; set; }

        /// <summary>
        /// Encodes to output; AllEncodes merges these with every encode used in the filter lists.
        /// </summary>
        public List<string> List { get; set; }

        public List<WdQueryWhere> Where { get; set; }

        public List<WdQueryWhere> WhereOr { get; set; }


        /// <summary>
        /// A list of filter groups; each inner list is read in the same AllEncodes pass as the
        /// single-level lists, and null inner lists are skipped there.
        /// </summary>
        public List<List<WdQueryWhere>> WhereOrArrayAnd { get; set; }

        public List<List<WdQueryWhere>> WhereAndArrayOr { get; set; }

        public List<WdQuerySort> Sort { get; set; }

        /// <summary>
        /// Grouping encodes; AllEncodes does not include these, nor the Sort encodes.
        /// </summary>
        public List<string> GPBField { get; set; }


        /// <summary>
        /// RegularExpressionAttribute tests the value's string form, so 0 and 12 pass while -1
        /// fails.
        /// </summary>
        [Required(ErrorMessage = "请输入当前页索引"), RegularExpression(@"^[0-9]\d*$", ErrorMessage = "当前页索引只能输入大于等于0的数字")]
        public int Current { get; set; }

        /// <summary>
        /// A page size of 0 fails this pattern because its first digit must be 1 to 9; a value of
        /// 20 passes.
        /// </summary>
        [Required(ErrorMessage = "请输入每页显示数"), RegularExpression(@"^[1-9]\d*$", ErrorMessage = "每页显示数只能输入大于等于1的数字")]
        public int Psize { get; set; }

        /// <summary>
        /// Excluded from JSON, so a QueryTag sent in a request body is not read into this property
        /// and it never appears in serialized output.
        /// </summary>
        [JsonIgnore]
        public string QueryTag { get; set; }

        /// <summary>
        /// Computed on every read and excluded from JSON, so callers get a new list each time and
        /// changes to it do not affect the condition.
        /// </summary>
        [JsonIgnore]
        public List<string> AllEncodes
        {
            get
            {
                var res = new List<string>();
                // Each source list may be null and is then skipped; an entirely empty condition
                // yields an empty list, not null.
                if (this.List != null)
                {
                    res.AddRange(this.List);
                }
                if (this.Where != null)
                {
                    res.AddRange(this.Where.Select(it => it.Encode));
                }
                if (this.WhereOr != null)
                {
                    res.AddRange(this.WhereOr.Select(it => it.Encode));
                }

                if (WhereOrArrayAnd != null)
                {
                    foreach (var items in WhereOrArrayAnd)
                    {
                        if (items != null)
                        {
                            res.AddRange(items.Select(it => it.Encode));
                        }
                    }
                }

                if (WhereAndArrayOr != null)
                {
                    foreach (var items in WhereAndArrayOr)
                    {
                        if (items != null)
                        {
                            res.AddRange(items.Select(it => it.Encode));
                        }
                    }
                }

                // Distinct keeps the first occurrence in order, so List ["A","B"] with Where on
                // "B" and "C" gives ["A","B","C"].
                var des = res.Distinct().ToList();
                return des;
            }
        }

        /// <summary>
        /// Defaults to Inner when a request leaves the value out.
        /// </summary>
        public DataTableWay DataTableWay { get; set; } = DataTableWay.Inner;


    }


    /// <summary>
    /// 查询条件字典对象
    /// </summary>
    public class WdConditionField
    {
        /// <summary>
        /// FieldName is a field name rather than an encode, compared using State against Value.
        /// </summary>
        public string FieldName { get; set; }
        public WdWhereOptions State { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// 字典对象
    /// </summary>
    public class WdConditionGroup
    {
        /// <summary>
        /// Aggregation entry: State chooses the aggregate, such as max or sum, and ValState the
        /// date handling of the value.
        /// </summary>
        public string FieldName { get; set; }
        public WdGroupOptions State { get; set; }
        public WdGroupValueOptions ValState { get; set; }
    }
    /// <summary>
    /// 字典对象
    /// </summary>
    public class WdConditionSort
    {
        public string FieldName { get; set; }
        public WdSortOptions State { get; set; }
    }

    /// <summary>
    /// 查询条件
    /// </summary>
    public class WdFieldQueryCondition
    {
        /// <summary>
        /// DbName and CollectionName pick where the query runs; the remaining lists mirror
        /// WdEncodeQueryCondition but use field names.
        /// </summary>
        public string DbName { get; set; }
        public string CollectionName { get; set; }

        public List<WdConditionField> Where { get; set; }

        public List<WdConditionField> WhereOr { get; set; }

        public List<List<WdConditionField>> WhereOrArrayAnd { get; set; }

        public List<WdConditionSort> Sort { get; set; }

        public List<WdConditionGroup> AGGField { get; set; }

        public List<string> GPBField { get; set; }

        public List<string> FilterField { get; set; }

        /// <summary>
        /// Same paging rules as WdEncodeQueryCondition: Current must be 0 or more and Psize 1 or
        /// more.
        /// </summary>
        [Required(ErrorMessage = "请输入当前页索引"), RegularExpression(@"^[0-9]\d*$", ErrorMessage = "当前页索引只能输入大于等于0的数字")]
        public int Current { get; set; }

        [Required(ErrorMessage = "请输入每页显示数"), RegularExpression(@"^[1-9]\d*$", ErrorMessage = "每页显示数只能输入大于等于1的数字")]
        public int Psize { get; set; }

    }

    public enum WdGroupOptions
    {
        /// <summary>
        /// 0 is the value an unset WdGroupOptions property holds, so missing input lands here.
        /// </summary>
        Option0Def = 0,
        /// <summary>
        /// 最大值
        /// </summary>
        Option1Max = 1,
        /// <summary>
        ///最小值
        /// </summary>
        Option2Min = 2,
        /// <summary>
        ///均值
        /// </summary>
        Option3Avg = 3,
        /// <summary>
        ///总和
        /// </summary>
        Option4Sum = 4,
        /// <summary>
        /// 计数
        /// </summary>
        Option5Count = 5,


    }

    /// <summary>
    /// 分组时 value 数字类型操作
    /// </summary>
    public enum WdGroupValueOptions
    {
        /// <summary>
        /// As with WdGroupOptions, 0 is what an unset property holds; requests carry these as their
        /// numeric values.
        /// </summary>
        Option0Def = 0,
        Option1Date_y_m_d = 1,
        Option2Date_y_m = 2,
        Option3Date_y = 3,
        Option4Date_Y_m_d = 4,
        Option5Date_Y_m = 5,
        Option6Date_Y = 6,
    }

    /// <summary>
    /// ETL 聚合查询请求参数
    /// </summary>
    public class ETLTableAggregationQuery
    {
        /// <summary>
        /// ETL表id
        /// </summary>
        public UInt64 TableId { get; set; }
        /// <summary>
        /// 要输出的编码
        /// </summary>
        public List<UInt64> Fields { get; set; }

        /// <summary>
        /// 筛选条件且查询
        /// </summary>
        public List<WdConditionTableFieldItem> Where { get; set; }
        /// <summary>
        /// 筛选条件或查询
        /// </summary>
        public List<WdConditionTableFieldItem> WhereOr { get; set; }

        /// <summary>
        /// 多条件筛选类型 And|Or
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// 多条件筛选
        /// </summary>
        public List<WdConditionMultipleTableField> Conditions { get; set; }

        /// <summary>
        /// 聚合条件
        /// </summary>
        public List<WdConditionTableAggregationItem> Aggregation { get; set; }
        /// <summary>
        /// 按某个字段进行聚合
        /// </summary>
        public List<UInt64> AggregationBy { get; set; }
        /// <summary>
        /// 聚合排序，是sql的按聚合后字段排序，不是分类group之后的排序
        /// </summary>
        public List<WdConditionTableFieldSortItem> Sort { get; set; }
        /// <summary>
        /// 当前页索引
        /// </summary>
        public Int32 Current { get; set; }
        /// <summary>
        /// 每页显示数
        /// </summary>
        public Int32 Psize { get; set; }

        /// <summary>
        /// Unlike WdTableQueryCondition, this class declares ConditionsType and Conditions itself
        /// instead of inheriting WdTableQueryConditions; its Current and Psize carry no validation
        /// attributes, so model validation does not check their ranges.
        /// </summary>
        public RespKeyOption KeyOption { get; set; }
    }

    /// <summary>
    /// ETL 表 查询请求参数
    /// </summary>
    public class WdTableQueryConditions
    {
        /// <summary>
        ///  多条件筛选类型 And|Or
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// 多条件筛选
        /// </summary>
        public List<WdConditionMultipleTableField> Conditions { get; set; }
    }

    /// <summary>
    /// ETL 表 查询请求参数
    /// </summary>
    public class WdTableQueryCondition: WdTableQueryConditions
    {
        /// <summary>
        /// ETL表id
        /// </summary>
        public UInt64 TableId { get; set; }
        /// <summary>
        /// 要输出的编码
        /// </summary>
        public List<UInt64> Fields { get; set; }

        /// <summary>
        /// 筛选条件且查询
        /// </summary>
        public List<WdConditionTableFieldItem> Where { get; set; }
        /// <summary>
        /// 筛选条件或查询
        /// </summary>
        public List<WdConditionTableFieldItem> WhereOr { get; set; }

        /// <summary>
        /// 排序条件
        /// </summary>
        public List<WdConditionTableFieldSortItem> Sort { get; set; }
        /// <summary>
        /// 当前页索引
        /// </summary>
        public Int32 Current { get; set; }
        /// <summary>
        /// 每页显示数
        /// </summary>
        public Int32 Psize { get; set; }

        /// <summary>
        /// KeyOption and PagingOption are option objects passed with the request alongside the
        /// filter and sort lists.
        /// </summary>
        public RespKeyOption KeyOption { get; set; }

        public RespPagingOption PagingOption { get; set; }

        /// <summary>
        /// 联表列表，如果有联表代表本条sql要联到新的表里
        /// </summary>
        public List<WdTableQueryJoinItem> Joins { get; set; }
    }
}

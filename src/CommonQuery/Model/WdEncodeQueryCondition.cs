using PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Interface;

    /// <summary>
    /// Indicator-based query request. Its interfaces let code that needs only one part accept it:
    /// the list, AND, OR, OR-of-AND, sort or grouping. WhereAndArrayOr, DataTableWay and paging
    /// have no interface here. Current passes validation at 0, while Psize must be at least 1.
    /// </summary>
    public class WdEncodeQueryCondition : BaseOperand, IQueryConditionList, IQueryConditionWhere,
        IQueryConditionWhereOr, IQueryConditionWhereOrArrayAnd,
         IQueryConditionSort, IQueryConditionGPBField
    {

        /// <summary>
        /// 条件缓存 Key
        /// </summary>
        public string ConditionKey { get; set; }

        /// <summary>
        /// 指标List
        /// </summary>
        public List<string> List { get; set; }

        /// <summary>
        /// AND条件,
        /// </summary>
        public List<WdQueryWhere> Where { get; set; }

        /// <summary>
        /// OR条件,
        /// </summary>
        public List<WdQueryWhere> WhereOr { get; set; }

        /// <summary>
        /// OR 连接的AND 数组条件
        /// </summary>
        public List<List<WdQueryWhere>> WhereOrArrayAnd { get; set; }

        /// <summary>
        /// And 连接的OR 数组条件
        /// </summary>
        public List<List<WdQueryWhere>> WhereAndArrayOr { get; set; }

        /// <summary>
        /// 排序类型
        /// </summary>
        public List<WdQuerySort> Sort { get; set; }

        /// <summary>
        /// 分组查询字段
        /// </summary>
        public List<string> GPBField { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        [Required(ErrorMessage = "请输入当前页索引")]
        [RegularExpression(@"^[0-9]\d*$", ErrorMessage = "当前页索引只能输入大于等于0的数字")]
        public int Current { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        [Required(ErrorMessage = "请输入每页显示数")]
        [RegularExpression(@"^[1-9]\d*$", ErrorMessage = "每页显示数只能输入大于等于1的数字")]
        public int Psize { get; set; }

        /// <summary>
        /// 单表查询: 代表 FROM WDData_DB_xxxx.etl_xxx
        /// 横表查询: 代表 FROM WDData_DB_xxxx.etl_xxx INNER JOIN WDData_DB_xxxx.etl_xxx_xxx...
        /// 纵表查询: 代表 FROM WDData_DB_xxxx.etl_xxx_xxx LEFT JOIN WDData_DB_xxxx.etl_xxx_xxx...
        /// 用于数据库连接方式(INNER,LEFT,RIGHT)
        /// 真正SQL语句查询表示 的是 最后一张Table,如果数据库表示横表 != 纵表 ,那么 pivot插件 会将其转换为 横表
        /// 默认值为0
        /// </summary>
        public DataTableWay DataTableWay { get; set; }

        /// <summary>
        /// 可能服务数据平台页面，增加tag避免使用缓存
        /// </summary>
        [JsonIgnore]
        public string QueryTag { get; set; }

        /// <summary>
        /// Excluded from JSON and rebuilt on every read, so each access allocates a new list.
        /// </summary>
        [JsonIgnore]
        public List<string> AllEncodes
        {
            get
            {
                // Collects encodes from the select list and from every filter collection. Sort and
                // GPBField are not included.
                var encodes = new List<string>();
                // Any source may be null. A null source adds nothing instead of throwing.
                if (List != null)
                {
                    encodes.AddRange(List);
                }
                if(Where != null)
                {
                    // Elements of Where must be non-null, because it.Encode is read on each one. A
                    // null Encode is still added.
                    encodes.AddRange(Where.Select(it=>it.Encode));
                }

                if (WhereOr != null)
                {
                    encodes.AddRange(WhereOr.Select(it => it.Encode));
                }

                if(WhereOrArrayAnd != null)
                {
                    foreach (var item in WhereOrArrayAnd)
                    {
                        // A null inner group is skipped, but elements inside a group must not be
                        // null.
                        if(item != null)
                        {
                            encodes.AddRange(item.Select(it => it.Encode));
                        }
                    }
                }

                if (WhereAndArrayOr != null)
                {
                    foreach (var item in WhereAndArrayOr)
                    {
                        // Same null handling as WhereOrArrayAnd: null groups are skipped, null
                        // elements inside a group are not.
                        if (item != null)
                        {
                            encodes.AddRange(item.Select(it => it.Encode));
                        }
                    }
                }

                // Duplicates across sources collapse. For example, List [A, B] with Where [B, C]
                // yields A, B and C once each. With every source null, the result is an empty
                // list, never null.
                return encodes.Distinct().ToList();
            }
        }

    }

    /// <summary>
    /// Field-name counterpart of WdQueryWhere, used by WdFieldQueryCondition. It has no Eval list.
    /// </summary>
    public class WdConditionField
    {
        public string FieldName { get; set; }

        /// <summary>
        /// 过滤方式
        /// </summary>
        public WdWhereOptions State { get; set; }

        /// <summary>
        /// 过滤值
        /// </summary>
        public Object Value { get; set; }
    }

    /// <summary>
    /// 数据库表连接方式
    /// </summary>
    public enum DataTableWay
    {
        /// <summary>
        /// Inner is 0, so a request that omits DataTableWay joins with Inner. These numbers differ
        /// from WdTableQueryJoinOption, where 1 is Right.
        /// </summary>
        Inner = 0,
        Left = 1,
        Right = 2
    }

    /// <summary>
    /// Members start at 1, so an unset field of this type holds 0, which names no relation.
    /// </summary>
    public enum WdConditionOptions
    {
        /// <summary>
        /// "条件之间并且的关系"
        /// </summary>
        [System.ComponentModel.Description("并且")]
        ConditionOption1And = 1,
        /// <summary>
        /// "条件之间或者的关系"
        /// </summary>
        [System.ComponentModel.Description("或者")]
        ConditionOption2Or = 2,
        /// <summary>
        /// "条件之间或者数组并且的关系"
        /// </summary>
        [System.ComponentModel.Description("或者数组并且")]
        ConditionOption3OrArrayAnd = 3,
    }
    /// <summary>
    /// "统计字段"的方式
    /// </summary>
    public enum WdGroupOptions
    {
        /// <summary>
        /// 默认
        /// </summary>
        Option0Def = 0,
        /// <summary>
        /// Aggregates applied to a field. Option0Def at 0 is what an omitted option becomes.
        /// </summary>
        Option1Max = 1,
        Option2Min = 2,
        Option3Avg = 3,
        Option4Sum = 4,
        Option5Count = 5
    }

    /// <summary>
    /// "条件的"方式
    /// </summary>
    public enum WdWhereOptions
    {
        /// <summary>
        /// Query "WHERE FP_1.value_num= 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y' "
        /// </summary>
        [System.ComponentModel.Description("等于")]
        WhereOption1Eq = 1,
        /// <summary>
        /// Query "WHERE FP_1.value_str LIKE '% xxxx %' AND FP_1.COLUMN_ENCODE = 'A03001001'"
        /// </summary>
        [System.ComponentModel.Description("包含")]
        WhereOption2Ct = 2,
        /// <summary>
        /// Query "WHERE FP_1.value_num> 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y'"
        /// </summary>
        [System.ComponentModel.Description("大于")]
        WhereOption3Gt = 3,
        /// <summary>
        /// Query "WHERE FP_1.value_num >= 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y'"
        /// </summary>
        [System.ComponentModel.Description("大于等于")]
        WhereOption4Ge = 4,
        /// <summary>
        /// Query "WHERE FP_1.value_num< 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y'"
        /// </summary>
        [System.ComponentModel.Description("小于")]
        WhereOption5Lt = 5,
        /// <summary>
        /// Query "WHERE FP_1.value_num <= 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y'"
        /// </summary>
        [System.ComponentModel.Description("小于等于")]
        WhereOption6Le = 6,
        /// <summary>
        /// Newtonsoft.Json reads and writes enums as numbers unless a string converter is set, so
        /// existing numbers must not shift when members are added.
        /// </summary>
        [System.ComponentModel.Description("在...里面")]
        WhereOption7Isd = 7,
        /// <summary>
        /// 使用场景  单指标 限制取值范围，不等于目标值
        /// Where ([value_str] in ("applicada", 'acton', 'archer', 'skart', 'ironswrn', 'tempakms'))), limit 5000000;
        /// </summary>
        [System.ComponentModel.Description("IN常量数组")]
        WhereOption8InConstant = 8,
        /// <summary>
        /// 使用场景  单指标 去除指标值，不等于目标值，和 where_opt 2 有区别
        /// Where ((not [value_str] in ("applicada", 'acton', 'archer', 'skart', 'ironswrn', 'tempakms'))), limit 5000000;
        /// </summary>
        [System.ComponentModel.Description("Not IN常量数组")]
        WhereOption9NotInConstant = 9,
        /// <summary>
        /// Query "WHERE FP_1.value_num <> 1 AND FP_1.COLUMN_ENCODE = 'A03001001' AND FP_1.REPORT_TYPE = 'Y' "
        /// </summary>
        [System.ComponentModel.Description("不等于")]
        WhereOption10NotEq = 10,
        /// <summary>
        /// Query "WHERE FP_1.value_str NOT LIKE '% xxxx %' AND FP_1.COLUMN_ENCODE = 'A03001001'"
        /// </summary>
        [System.ComponentModel.Description("不包含")]
        WhereOption11NotCt = 11
    }

    /// <summary>
    /// 用于日期指标
    /// </summary>
    public enum WdGroupValueOptions
    {
        /// <summary>
        /// 不分组
        /// </summary>
        Option0Def = 0,
        /// <summary>
        /// 年月日
        /// </summary>
        Option1Date_y_m_d = 1,
        /// <summary>
        /// 年月
        /// </summary>
        Option2Date_y_m = 2,
        /// <summary>
        /// 年
        /// </summary>
        Option3Date_y = 3,
        /// <summary>
        /// 年月日
        /// </summary>
        Option4Date_Y_m_d = 4,
        /// <summary>
        /// 年月
        /// </summary>
        Option5Date_Y_m = 5,
        /// <summary>
        /// 年
        /// </summary>
        Option6Date_Y = 6

    }

    /// <summary>
    /// 排序方式
    /// </summary>
    public enum WdSortOptions
    {
        /// <summary>
        /// 升序
        /// </summary>
        SortOption1Asc = 1,

        /// <summary>
        /// 降序
        /// </summary>
        SortOption2Desc = 2
    }
}

/*
 * Extension methods that copy an encoded query condition, resolve date parameters in its where
 * lists, add or read stock code, statement type and report date filters, and render the lists as a
 * SQL WHERE fragment. Copies are made by a Json.NET round trip, so evaluation on a copy leaves the
 * caller's object alone. The Check methods change the Where list in place and need it to be
 * non-null. The Get methods read the first matching Where entry and then append the single-value
 * equality entries of the same code found in WhereOr. ConditionSelectSql builds the final text by
 * calling ConditionSql once per group, and ConditionSql quotes values through SqlEscape or
 * SqlInList.
 */
namespace PRIRONOR.PACKAGE.DATA.Extension.Condition;

using global::System.Text;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// 条件查询
/// </summary>
public static class WdEncodeQueryConditionExtension
{
    /// <summary>
    /// 将条件表达式中的参数替换为具体值，后复制新条件
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="t"></param>
    public static MtEncodeQueryDto CopyEvalParamValue(this MtEncodeQueryDto condition, DateTime t)
    {
        //复制新对象
        var result = JObject.FromObject(condition).ToObject<MtEncodeQueryDto>();

        // Parameters are evaluated on the deserialized copy, never on condition itself. Each null
        // list becomes an empty list so later code can iterate without null checks.
        // WhereAndArrayOr is neither evaluated nor defaulted here.
        if (result.Where != null)
            result.Where.EvalParamValues(t);
        else
            result.Where = new List<MtQueryWhereDto>();

        if (result.WhereOr != null)
            result.WhereOr.EvalParamValues(t);
        else
            result.WhereOr = new List<MtQueryWhereDto>();

        if (result.WhereOrArrayAnd != null)
            result.WhereOrArrayAnd.EvalParamValuesList(t);
        else
            result.WhereOrArrayAnd = new List<List<MtQueryWhereDto>>(); 
        return result;
    }

    /// <summary>
    /// 条件复制返回新对象
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static MtEncodeQueryDto Copy(this MtEncodeQueryDto condition)
    {
        // Json.NET serializes to a JObject and builds a new instance from it. Only members
        // Json.NET writes and can set back survive the copy.
        return JObject.FromObject(condition).ToObject<MtEncodeQueryDto>();
    }

    /// <summary>
    /// 将含[]的表达式替换
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="t"></param>
    public static MtEncodeQueryDto EvalParamValue(this MtEncodeQueryDto condition, DateTime t)
    {
        // Unlike CopyEvalParamValue, this changes the caller's lists in place and returns the same
        // instance; null lists stay null.
        if (condition.Where != null)
            condition.Where.EvalParamValues(t);

        if (condition.WhereOr != null)
            condition.WhereOr.EvalParamValues(t);

        if (condition.WhereOrArrayAnd != null)
            condition.WhereOrArrayAnd.EvalParamValuesList(t);
        return condition;
    }

    /// <summary>
    /// 加入股票代码
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="stockCodes"></param>
    public static void CheckSotckCode(this MtEncodeQueryDto condition, List<string> stockCodes)
    {
        // Where must be non-null, because FirstOrDefault on a null source throws. An existing
        // stock code entry is kept as it is, even when it differs from stockCodes.
        var w1 = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STOCK_CODE);
        // An empty stockCodes adds nothing. For example, ["A","B"] adds an In entry holding the
        // list, and ["A"] adds an Eq entry holding the string "A".
        if (w1 == null && stockCodes.Any())
        {
            w1 = new MtQueryWhereDto
            {
                Encode = MtEncodeConstant.STOCK_CODE
            };
            if (stockCodes.Count > 1)
            {
                w1.State = MtWhereOptions.WhereOption8InConstant;
                w1.Value = stockCodes;
            }
            else
            {
                w1.State = MtWhereOptions.WhereOption1Eq;
                w1.Value = stockCodes.FirstOrDefault();
            }

            condition.Where.Add(w1);
        }
    }

    /// <summary>
    /// 加入合并类型
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="mergeTypes"></param>
    public static void CheckMergeType(this MtEncodeQueryDto condition, List<string> mergeTypes)
    {
        // Same pattern as CheckSotckCode, keyed on the statement type code: an existing entry is
        // kept and an empty mergeTypes adds nothing.
        var w1 = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STATEMENT_TYPE_CODE);
        if (w1 == null && mergeTypes.Any())
        {
            w1 = new MtQueryWhereDto
            {
                Encode = MtEncodeConstant.STATEMENT_TYPE_CODE
            };
            if (mergeTypes.Count > 1)
            {
                w1.State = MtWhereOptions.WhereOption8InConstant;
                w1.Value = mergeTypes;
            }
            else
            {
                w1.State = MtWhereOptions.WhereOption1Eq;
                w1.Value = mergeTypes.FirstOrDefault();
            }

            condition.Where.Add(w1);
        }
    }

    /// <summary>
    /// 加入报告日期
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="dates"></param>
    public static void CheckReportDate(this MtEncodeQueryDto condition, List<DateTime> dates)
    {
        // Where must be non-null. With no report date entry, a new one is built; with an existing
        // entry, its state and value are overwritten by the given dates.
        var w1 = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.REPORT_DATE);
        //条件中没有，赋值
        if (w1 == null && dates.Any())
        {
            w1 = new MtQueryWhereDto
            {
                Encode = MtEncodeConstant.REPORT_DATE
            };
            if (dates.Count > 1)
            {
                w1.State = MtWhereOptions.WhereOption8InConstant;
                var vs = new List<object>();
                foreach (var item in dates)
                {
                    // Each date is evaluated on its own fresh copy of w1, so every iteration
                    // starts from the same entry rather than from the previous date's result.
                    var itx = w1.Copy();
                    // When EvalReportDate returns null, the date itself is stored, formatted as
                    // yyyy-MM-dd text.
                    vs.Add(itx.EvalReportDate(item) ?? $"{item:yyyy-MM-dd}"); //将年份值替换，新条件没有表达式时取日期本身
                }
                w1.Value = vs;
            }
            else
            {
                w1.State = MtWhereOptions.WhereOption1Eq;
                var itx = w1.Copy();
                // With exactly one date, FirstOrDefault yields that date, and the entry becomes a
                // single Eq value instead of an In list.
                w1.Value = itx.EvalReportDate(dates.FirstOrDefault()) ?? $"{dates.FirstOrDefault():yyyy-MM-dd}";
            }
            condition.Where.Add(w1);
        }
        else if (w1 != null && dates.Any()) //条件中有，累加
        {
            // Whatever state the entry had, it becomes In, and its old value is replaced by the
            // list built below. This branch has no yyyy-MM-dd fallback, so a null from
            // EvalReportDate is stored as a null element.
            w1.State = MtWhereOptions.WhereOption8InConstant;
            var vs = new List<object>();
            foreach (var item in dates)
            {
                var itx = w1.Copy();
                vs.Add(itx.EvalReportDate(item)); //将年份值替换
            }
            w1.Value = vs;
        }
    }

    /// <summary>
    /// 获取第一个code
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static string FirstEncode(this MtEncodeQueryDto condition)
    {
        // Returns null both when List is null and when it is empty.
        if (condition.List!=null && condition.List.Any())
            return condition.List.First();
        else
            return null;
    }

    /// <summary>
    /// 获取query用到的所有条目
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static List<string> GetConditionEncodeList(this MtEncodeQueryDto condition)
    {
        // Encodes are taken from all four lists, including WhereAndArrayOr, and deduplicated per
        // list and again at the end. LINQ Distinct keeps first-seen order. The result is empty
        // when every list is null or empty.
        var encodes = new List<string>();
        if (condition.Where!=null && condition.Where.Any())
            encodes.AddRange(condition.Where.Select(it => it.Encode).Distinct().ToList());
        if (condition.WhereOr != null && condition.WhereOr.Any())
            encodes.AddRange(condition.WhereOr.Select(it => it.Encode).Distinct().ToList());
        if (condition.WhereOrArrayAnd != null && condition.WhereOrArrayAnd.Any())
        {
            foreach(var item in condition.WhereOrArrayAnd)
            {
                encodes.AddRange(item.Select(it => it.Encode).Distinct().ToList());
            }
        }
        if (condition.WhereAndArrayOr != null && condition.WhereAndArrayOr.Any())
        {
            foreach (var item in condition.WhereAndArrayOr)
            {
                encodes.AddRange(item.Select(it => it.Encode).Distinct().ToList());
            }
        }
        return encodes.Distinct().ToList();
    }

    /// <summary>
    /// 获取报告期
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static DateTime GetReportPeriod(this MtEncodeQueryDto condition)
    {
        // DateTime.MinValue marks that no report date entry exists. A null Value also converts to
        // MinValue.
        var dd =DateTime.MinValue;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.REPORT_DATE);
        if (it != null)
            dd = Convert.ToDateTime(it.Value);
        return dd;
    }

    /// <summary>
    /// 获取股票代码
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static string GetStockCode(this MtEncodeQueryDto condition)
    {
        string stockCode =null;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STOCK_CODE);
        if (it != null)
            stockCode = it.Value.ToString();
        return stockCode;
    }

    /// <summary>
    /// 取查询合并类型
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static string GetQuerySingleMergeType(this MtEncodeQueryDto condition)
    {
        string mergeType = null;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STATEMENT_TYPE_CODE);
        if (it != null)
            mergeType = it.Value.ToString();
        return mergeType;
    }

    /// <summary>
    /// 搜索股票代码
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static List<string> GetStockCodes(this MtEncodeQueryDto condition)
    {
        IEnumerable<object>? stockCodes = null;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STOCK_CODE);
        if (it != null)
        {
            // Isd and In entries can hold a list or a comma-separated string. Every other state is
            // treated as one value.
            if (it.State == MtWhereOptions.WhereOption7Isd ||
                it.State == MtWhereOptions.WhereOption8InConstant)
            {
                stockCodes = it.Value as IEnumerable<object>;
                if (stockCodes == null)
                    stockCodes = it.Value.ToString().Split(",").Select(it => it.Replace("'", "").Replace("\"", "")).ToArray();
            }
            else
            {
                stockCodes = new List<object>() { it.Value } ;
            }
        }
        // Converts each element to string. ml stays null here when no stock code entry exists.
        var ml = stockCodes?.Select(it => it.ToString()).ToList();

        //or的条件中，有股票代码判断
        var listOr = condition.WhereOr?.Where(it => it.Encode == MtEncodeConstant.STOCK_CODE && it.State == MtWhereOptions.WhereOption1Eq).ToList();
        ml ??= new List<string>();
        // WhereOr values are appended after the Where values without deduplication, so the same
        // code can appear twice.
        if (listOr != null && listOr.Any())
        {
            ml.AddRange(listOr.Select(it => it.Value.ToString()));
        }

        return ml;
    }

    /// <summary>
    /// 搜索合并类型
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static List<string> GetMergeTypes(this MtEncodeQueryDto condition)
    {
        List<string>? mergeTypes = null;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.STATEMENT_TYPE_CODE);
        if (it != null)
        {
            if (it.State == MtWhereOptions.WhereOption7Isd ||
                it.State == MtWhereOptions.WhereOption8InConstant)
            {
                // A list value is turned into strings directly; a non-list value yields null,
                // which falls through to the string split below.
                mergeTypes = (it.Value as IEnumerable<object>)?.Select(it => it.ToString()).ToList();
                if (mergeTypes == null)
                    mergeTypes = it.Value.ToString().Split(",").Select(it => it.Replace("'", "").Replace("\"", "")).ToList();
            }
            else
            {
                // A null Value gives a list holding one null element rather than an empty list.
                mergeTypes = new List<string>() { it.Value?.ToString() };
            }
        }
        // Both branches already produce strings, so this only makes a new list, or stays null when
        // no entry was found.
        var ml = mergeTypes?.Select(it => it.ToString()).ToList();

        //or的条件中，有合并类型判断
        var listOr = condition.WhereOr?.Where(it => it.Encode == MtEncodeConstant.STATEMENT_TYPE_CODE && it.State == MtWhereOptions.WhereOption1Eq).ToList();
        ml ??= new List<string>();
        if (listOr != null && listOr.Any())
        {
            ml.AddRange(listOr.Select(it => it.Value.ToString()));
        }

        return ml;
    }

    /// <summary>
    /// 搜索报表日期
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static List<DateTime> GetReportDates(this MtEncodeQueryDto condition)
    {
        IEnumerable<object>? dates = null;
        var it = condition.Where.FirstOrDefault(it => it.Encode == MtEncodeConstant.REPORT_DATE);
        if (it != null)
        {
            if (it.State == MtWhereOptions.WhereOption7Isd ||
                it.State == MtWhereOptions.WhereOption8InConstant)
            {
                // The pattern match keeps list values as they are; anything else is split on
                // commas with quotes removed, like GetStockCodes.
                if (it.Value is IEnumerable<object> ar)
                    dates = ar;
                else
                    dates = it.Value.ToString().Split(",").Select(it => it.Replace("'", "").Replace("\"", "")).ToList();
            }
            else
            {
                dates = new List<object>() { it.Value?.ToString() };
            }
        }
        // Every element must parse as a date under the current culture, or Convert.ToDateTime
        // throws FormatException. A null element becomes MinValue.
        var ml = dates?.Select(it => Convert.ToDateTime(it)).ToList();
        //or的条件中，有日期判断
        var listOr = condition.WhereOr?.Where(it => it.Encode == MtEncodeConstant.REPORT_DATE && it.State == MtWhereOptions.WhereOption1Eq).ToList();
        ml ??= new List<DateTime>();
        if (listOr != null && listOr.Any())
        {
            // Only WhereOr entries with the report date code and Eq state are added, again without
            // deduplication.
            ml.AddRange(listOr.Select(it => Convert.ToDateTime(it.Value)));
        }
        return ml;
    }

    /// <summary>
    /// T Q 说明
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static string TQDescribe(this MtEncodeQueryDto condition)
    {
        // Builds a tag string from the Eval items of report date entries only; other Where entries
        // contribute nothing, and a Where without report dates gives an empty string.
        if (condition == null)
        {
            throw new ArgumentNullException(nameof(condition));
        }
        if (condition.Where == null)
        {
            throw new ArgumentNullException(nameof(condition.Where));
        }
        var sql = new StringBuilder();
        foreach (var item in condition.Where)
        {
            if (item.Encode == MtEncodeConstant.REPORT_DATE)
            {
                if (item.Eval != null)
                {
                    foreach (var it in item.Eval)
                    {
                        // For example, Eval items Year -1 and Quarter 4 produce "[T-1][Q4]".
                        // Options not listed in the switch add nothing.
                        switch (it.EvalOption)
                        {
                            case MtEvalOptions.EvalOption1Year:
                                sql.Append($"[T{it.Value}]");
                                break;
                            case MtEvalOptions.EvalOption2Quarter:
                                sql.Append($"[Q{it.Value}]");
                                break;
                            case MtEvalOptions.EvalOption3OnlyNeedYear:
                                sql.Append($"[T{it.Value}]");
                                break;
                        }
                    }
                }
                else
                {
                    // A report date entry without Eval is described as the current year and
                    // quarter tags.
                    sql.Append($"[T0][Q0]");
                }
            }
        }
        return sql.ToString();
    }
    /// <summary>
    /// 条件createor 语法
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public static string ConditionSelectSql(this MtEncodeQueryDto condition)
    {
        if (condition == null)
            throw new ArgumentNullException(nameof(condition));
        // The always-true seed lets every Where item start with its own AND. For example, Where [a
        // Eq x] plus WhereOr [b Eq y, c Eq z] gives roughly " 1 = 1  AND a = 'x'  AND ( b = 'y'
        // OR c = 'z' )".
        var sql = new StringBuilder(" 1 = 1 ");
        // A null Where contributes an empty string, so the result is just the seed.
        sql.Append(ConditionSql(condition.Where, WdConditionOptions.ConditionOption1And));
        if (condition.WhereOr != null && condition.WhereOr.Count != 0)
            sql.Append($" AND ({ConditionSql(condition.WhereOr, WdConditionOptions.ConditionOption2Or)})");
        //AND 或者数组 
        if (condition.WhereOrArrayAnd != null && condition.WhereOrArrayAnd.Count != 0)
        {
            // Each inner list becomes an AND group and the groups are joined by OR: [[d Gt 1],[f
            // Eq 3]] gives " AND (( d > '1' ) OR ( f = '3' ))". An empty inner list renders as
            // "()".
            sql.Append($" AND ({string.Join(" OR ", condition.WhereOrArrayAnd.Select(item => $"({ConditionSql(item, WdConditionOptions.ConditionOption3OrArrayAnd)})"))})");
        }
        return sql.ToString();
    }
    /// <summary>
    /// 条件创建
    /// </summary>
    /// <param name="where"></param>
    /// <param name="conditionOption"></param>
    /// <returns></returns>
    public static string ConditionSql(List<MtQueryWhereDto>? where, WdConditionOptions conditionOption)
    {
        if (where != null)
        {
            var sql = new StringBuilder();
            foreach (var item in where)
            {
                var s = "";
                // In And mode every item gets an AND prefix to follow the seed. In the two grouped
                // modes the item at index 0 gets no prefix, because it opens the parenthesised
                // group.
                switch (conditionOption)
                {
                    case WdConditionOptions.ConditionOption1And:
                        s = "AND";
                        break;
                    case WdConditionOptions.ConditionOption2Or:
                        s = where.IndexOf(item) == 0 ? "" : "OR";
                        break;
                    case WdConditionOptions.ConditionOption3OrArrayAnd:
                        s = where.IndexOf(item) == 0 ? "" : "AND";
                        break;
                }
                // States not listed below append nothing for that item.
                switch (item.State)
                {
                    case MtWhereOptions.WhereOption1Eq:
                        // A null Value, or the literal text null or NULL, becomes an IS NULL test
                        // instead of a quoted comparison.
                        if (item.Value == null || item.Value?.ToString() == "null" || item.Value?.ToString() == "NULL")
                        {
                            sql.Append($" {s} {item.Encode} IS NULL ");
                        }
                        else
                        {
                            // Encode is written as the column name as it stands; only the value
                            // passes through SqlEscape.
                            sql.Append($" {s} {item.Encode} = '{SqlEscape(item.Value)}' ");
                        }
                        break;
                    case MtWhereOptions.WhereOption10NotEq:
                        if (item.Value == null || item.Value?.ToString() == "null" || item.Value?.ToString() == "NULL")
                        {
                            sql.Append($" {s} {item.Encode} IS NOT NULL ");
                        }
                        else
                        {
                            sql.Append($" {s} {item.Encode} != '{SqlEscape(item.Value)}' ");
                        }
                        break;
                    case MtWhereOptions.WhereOption2Ct:
                        // The value is wrapped in % wildcards, so it matches anywhere in the
                        // column text.
                        sql.Append($" {s} {item.Encode} LIKE '%{SqlEscape(item.Value)}%' ");
                        break;
                    case MtWhereOptions.WhereOption11NotCt:
                        sql.Append($" {s} {item.Encode} NOT LIKE '%{SqlEscape(item.Value)}%' ");
                        break;
                    case MtWhereOptions.WhereOption3Gt:
                        sql.Append($" {s} {item.Encode} > '{SqlEscape(item.Value)}' ");
                        break;
                    case MtWhereOptions.WhereOption4Ge:
                        sql.Append($" {s} {item.Encode} >= '{SqlEscape(item.Value)}' ");
                        break;
                    case MtWhereOptions.WhereOption5Lt:
                        sql.Append($" {s} {item.Encode} < '{SqlEscape(item.Value)}' ");
                        break;
                    case MtWhereOptions.WhereOption6Le:
                        sql.Append($" {s} {item.Encode} <= '{SqlEscape(item.Value)}' ");
                        break;
                    case MtWhereOptions.WhereOption7Isd:
                        // A list value is joined with commas into one quoted set: ["A","B"] gives
                        // FIND_IN_SET(col, 'A,B'). Other values are used as their text.
                        sql.Append($" {s} FIND_IN_SET({item.Encode}, '{SqlEscape(item.Value is IEnumerable<object> set ? string.Join(",", set) : item.Value)}')");
                        break;
                    case MtWhereOptions.WhereOption8InConstant:
                        // A null value appends nothing, not even the prefix.
                        if (item.Value != null)
                        {
                            if (item.Value is IEnumerable<object> x)
                            {
                                // Each list element is escaped and quoted on its own: ["A","B"]
                                // gives IN ('A','B').
                                sql.Append($" {s} {item.Encode} IN ({string.Join(",", x.Select(it => $"'{SqlEscape(it)}'"))})");
                            }
                            else sql.Append($" {s} {item.Encode} IN ({SqlInList(item.Value)})");
                        }
                        break;
                    case MtWhereOptions.WhereOption9NotInConstant:
                        if (item.Value != null)
                        {
                            if (item.Value is IEnumerable<object> x)
                            {
                                sql.Append($" {s} {item.Encode} NOT IN ({string.Join(",", x.Select(it => $"'{SqlEscape(it)}'"))})");
                            }
                            else sql.Append($" {s} {item.Encode} NOT IN ({SqlInList(item.Value)})");
                        }

                        break;
                }
            }
            return sql.ToString();
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// 转义SQL字符串值
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string? SqlEscape(object? value)
    {
        // Backslashes are doubled first and single quotes second: a'b\c becomes a''b\\c. A null
        // value returns null, which interpolates as empty text, giving ''.
        return value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");
    }

    /// <summary>
    /// 将逗号分隔的值转为转义后的IN列表
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string SqlInList(object value)
    {
        // The caller has already checked value for null. Each piece is trimmed and stripped of
        // quotes before escaping, so quoted and unquoted inputs produce the same list.
        return string.Join(",", value.ToString()!.Split(",")
            .Select(it => $"'{SqlEscape(it.Trim().Replace("'", "").Replace("\"", ""))}'"));
    }

    /// <summary>
    /// Rewrites four exact value texts in place into other labels; null values and any other text
    /// are left unchanged.
    /// </summary>
    private static void ReportTypeValueHandle(List<MtQueryWhereDto> reportTypeWheres)
    {
        foreach (var item in reportTypeWheres)
        {
            if (item.Value != null)
            {
                var val = item.Value.ToString();
                if (val == "合并本期")
                {
                    item.Value = "合并报表";
                }
                else if (val == "合并上期")
                {
                    item.Value = "合并报表（调整）";
                }
                else if (val == "母公司本期")
                {
                    item.Value = "母公司报表";
                }
                else if (val == "母公司上期")
                {
                    item.Value = "母公司报表(调整)";
                }
            }
        }
    }
}

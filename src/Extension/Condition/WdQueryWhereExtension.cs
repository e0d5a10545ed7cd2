/*
 * Rewrites a query filter's Value from its list of relative-date Eval steps, anchored at a
 * caller-supplied date t. EvalParamValue runs the steps in order, each year or quarter step
 * writing a yyyy-MM-dd string into Value and handing the parsed date to the next step as tempDate,
 * then sets Eval to null so a filter is resolved only once. EvalReportDate runs the same steps but
 * keeps Eval and returns the new Value. The list overloads apply EvalParamValue to every filter at
 * one or two levels of nesting, and Copy clones a filter so an unresolved version can be kept.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System;

namespace PRIRONOR.PACKAGE.DATA.Extension.Condition
{
    /// <summary>
    /// MtQueryWhereDto扩展方法
    /// </summary>
    public static class WdQueryWhereExtension
    {
        /// <summary>
        /// 复制MtQueryWhereDto对象
        /// </summary>
        /// <param name="condition">要复制的MtQueryWhereDto对象</param>
        /// <returns>复制后的MtQueryWhereDto对象</returns>
        public static MtQueryWhereDto Copy(this MtQueryWhereDto condition)
        {
            // A round trip through a Json.NET JObject builds new objects, so later changes to the
            // copy's Value or Eval leave the source alone; members Json.NET does not serialize are
            // not carried over.
            MtQueryWhereDto result = JObject.FromObject(condition).ToObject<MtQueryWhereDto>();
            return result;
        }

        /// <summary>
        /// 根据查询条件中的Eval字段，对Value字段进行替换
        /// </summary>
        /// <param name="queryWhere">要处理的MtQueryWhereDto对象</param>
        /// <param name="t">传入的日期时间</param>
        public static void EvalParamValue(this MtQueryWhereDto queryWhere, DateTime t)
        {
            // 判断Eval字段是否存在并且不为空
            if (queryWhere.Eval != null && queryWhere.Eval.Any())
            {
                // 用于存储中间日期结果的临时变量
                DateTime? tempDate = default;
                // 判断queryWhere的Value字段是否为null或空字符串，若是则取当前时间，否则转换为DateTime类型
                DateTime date = queryWhere.Value is null || queryWhere.Value.ToString().Length == 0 ? DateTime.Now : Convert.ToDateTime(queryWhere.Value);
                // Order matters: a year or quarter step that runs first works from t and date, and
                // each later one builds on the tempDate left by the step before.
                foreach (MtEvalDto item in queryWhere.Eval)
                {
                    // 若item的Value为null或空字符串则跳过（只需要年份的情况除外）
                    if (item.Value is null || item.Value.ToString().Length == 0)
                    {
                        // An only-year step needs no number, so it is the one kind let through
                        // with an empty Value.
                        if(item.EvalOption == MtEvalOptions.EvalOption3OnlyNeedYear)
                        {
                            // 这个特殊处理
                        }
                        else
                        {
                            // A skipped step leaves tempDate as it was, so the next step chains to
                            // the last step that ran.
                            continue;
                        }
                    }
                    // 根据不同的计算选项进行不同操作
                    switch (item.EvalOption)
                    {
                        // 年份相关计算
                        case MtEvalOptions.EvalOption1Year:
                            // Convert.ToInt32 throws on a string that is not an integer; a
                            // negative count moves back from t.
                            int year = Convert.ToInt32(item.Value);
                            // 如果中间日期结果为空，则基于传入的日期t进行年份偏移操作
                            if (tempDate is null)
                            {
                                // These four lines shift t by the year count and move the result
                                // to its month's last day (first day, plus a month, minus a day);
                                // only the year is used below. Example: t 2024-05-10 with step -1
                                // gives 2023-05-31, so the year is 2023.
                                DateTime newtime = t.AddYears(year);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                // The month and day come from the filter's original Value, or from
                                // the current time if it was empty, so only the year is relative. A
                                // day that month lacks in the new year, 29 February, becomes its last.
                                queryWhere.Value = $"{newtime:yyyy}-{date:MM}-{Math.Min(date.Day, DateTime.DaysInMonth(newtime.Year, date.Month)):00}";
                            }
                            else
                            {
                                // 如果中间日期结果不为空，年份基于传入的日期t偏移，月日取中间日期结果
                                DateTime newtime = t.AddYears(year);
                                // Same month-end shift; here the month and day come from the
                                // previous step's tempDate, with the day cut to the month's length
                                // in the new year, so tempDate 2024-02-29 with year 2023 gives
                                // 2023-02-28.
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{newtime:yyyy}-{tempDate.Value:MM}-{Math.Min(tempDate.Value.Day, DateTime.DaysInMonth(newtime.Year, tempDate.Value.Month)):00}";
                            }
                            // 将queryWhere的Value转换为DateTime类型并赋值给中间日期结果临时变量
                            tempDate = Convert.ToDateTime(queryWhere.Value);
                            break;
                        case MtEvalOptions.EvalOption2Quarter:
                            // 季度相关计算
                            int quarter = Convert.ToInt32(item.Value);
                            if (tempDate is null)
                            {
                                // With no earlier step, Value becomes the last day of the month
                                // lying quarter*3 months from t, which is not a calendar quarter
                                // end. Example: t 2024-05-10 with step -1 gives 2024-02-10, then
                                // 2024-02-29.
                                DateTime newtime = t.AddMonths(quarter * 3);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{newtime:yyyy}-{newtime:MM}-{newtime:dd}";
                            }
                            else
                            {
                                // 如果中间日期结果不为空，经过一系列复杂日期计算后更新queryWhere的Value
                                DateTime newtime = t.AddMonths(quarter * 3);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                // After an earlier step, the month and day come from this shift of
                                // t, and the year is tempDate's year moved back by the number of
                                // years the shift crossed; Math.Min trims 29 February in a
                                // non-leap year. Example: Value 2024-05-10, t 2024-05-10, steps
                                // [year -1, quarter -2]: tempDate becomes 2023-05-10, the shift
                                // gives 2023-11-30, t.Year minus 2023 is 1, and Value becomes
                                // 2022-11-30.
                                queryWhere.Value = $"{tempDate.Value.Year - (t.Year - newtime.Year)}-{newtime:MM}-{Math.Min(newtime.Day, DateTime.DaysInMonth(tempDate.Value.Year - (t.Year - newtime.Year), newtime.Month)):00}";
                            }
                            // 更新中间日期结果临时变量为queryWhere更新后的Value转换为的DateTime类型
                            tempDate = Convert.ToDateTime(queryWhere.Value);
                            break;
                        // Reads date, which is the Value on entry or the current time, never an
                        // earlier step's result; an EvalOption with no matching case leaves Value
                        // unchanged.
                        case MtEvalOptions.EvalOption3OnlyNeedYear:
                            // 只需要年份的情况，将queryWhere的Value设置为日期的年份字符串
                            queryWhere.Value = $"{date:yyyy}";
                            break;
                    }
                }
                // 清空Eval字段
                queryWhere.Eval = null;
            }
        }

        /// <summary>
        /// 对MtQueryWhereDto对象根据其Eval字段对Value进行计算替换，并返回替换后的日期（不清空Eval字段）
        /// </summary>
        /// <param name="queryWhere">要处理的MtQueryWhereDto对象</param>
        /// <param name="t">传入的日期时间</param>
        /// <returns>替换后的日期</returns>
        public static object EvalReportDate(this MtQueryWhereDto queryWhere, DateTime t)
        {
            // 判断Eval字段是否存在并且不为空
            if (queryWhere.Eval != null && queryWhere.Eval.Any())
            {
                // 用于存储中间日期结果的临时变量
                DateTime? tempDate = default;
                // 判断queryWhere的Value字段是否为null或空字符串，若是则取当前时间，否则转换为DateTime类型
                DateTime date = queryWhere.Value is null || queryWhere.Value.ToString().Length == 0 ? DateTime.Now : Convert.ToDateTime(queryWhere.Value);
                // Same steps as EvalParamValue, but Eval stays in place; Value is still
                // overwritten, so a second call takes the rewritten Value as date and runs the
                // steps again.
                foreach (MtEvalDto item in queryWhere.Eval)
                {
                    // 若item的Value为null或空字符串则跳过（只需要年份的情况除外）
                    if (item.Value is null || item.Value.ToString().Length == 0)
                    {
                        if (item.EvalOption == MtEvalOptions.EvalOption3OnlyNeedYear)
                        {
                            // 这个特殊处理
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // 根据不同的计算选项进行不同操作
                    switch (item.EvalOption)
                    {
                        // 年份相关计算
                        case MtEvalOptions.EvalOption1Year:
                            int year = Convert.ToInt32(item.Value);
                            // 如果中间日期结果为空，则基于传入的日期t进行年份偏移操作
                            if (tempDate is null)
                            {
                                DateTime newtime = t.AddYears(year);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{newtime:yyyy}-{date:MM}-{Math.Min(date.Day, DateTime.DaysInMonth(newtime.Year, date.Month)):00}";
                            }
                            else
                            {
                                // 如果中间日期结果不为空，年份基于传入的日期t偏移，月日取中间日期结果
                                DateTime newtime = t.AddYears(year);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{newtime:yyyy}-{tempDate.Value:MM}-{Math.Min(tempDate.Value.Day, DateTime.DaysInMonth(newtime.Year, tempDate.Value.Month)):00}";
                            }
                            // 将queryWhere的Value转换为DateTime类型并赋值给中间日期结果临时变量
                            tempDate = Convert.ToDateTime(queryWhere.Value);
                            break;
                        case MtEvalOptions.EvalOption2Quarter:
                            // 季度相关计算
                            int quarter = Convert.ToInt32(item.Value);
                            if (tempDate is null)
                            {
                                DateTime newtime = t.AddMonths(quarter * 3);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{newtime:yyyy}-{newtime:MM}-{newtime:dd}";
                            }
                            else
                            {
                                // 如果中间日期结果不为空，经过一系列复杂日期计算后更新queryWhere的Value
                                DateTime newtime = t.AddMonths(quarter * 3);
                                DateTime temp = newtime.AddDays(1 - newtime.Day);
                                temp = temp.AddMonths(1);
                                newtime = temp.AddDays(-1);
                                queryWhere.Value = $"{tempDate.Value.Year - (t.Year - newtime.Year)}-{newtime:MM}-{Math.Min(newtime.Day, DateTime.DaysInMonth(tempDate.Value.Year - (t.Year - newtime.Year), newtime.Month)):00}";
                            }
                            // 更新中间日期结果临时变量为queryWhere更新后的Value转换为的DateTime类型
                            tempDate = Convert.ToDateTime(queryWhere.Value);
                            break;
                        case MtEvalOptions.EvalOption3OnlyNeedYear:
                            // 只需要年份的情况，将queryWhere的Value设置为日期的年份字符串
                            queryWhere.Value = $"{date:yyyy}";
                            break;
                    }
                }
            }
            // With a null or empty Eval this is the untouched Value; otherwise it is the last
            // step's string, or the original Value if every step was skipped.
            return queryWhere.Value;
        }

        /// <summary>
        /// 批量处理List<MtQueryWhereDto>中的每个元素，调用EvalParamValue方法
        /// </summary>
        /// <param name="queryWheres">要处理的List<MtQueryWhereDto>对象</param>
        /// <param name="t">传入的日期时间</param>
        public static void EvalParamValues(this List<MtQueryWhereDto> queryWheres, DateTime t)
        {
            // A null list does nothing; each filter is rewritten in place and its Eval cleared.
            if (queryWheres is not null)
            {
                foreach (MtQueryWhereDto item in queryWheres)
                {
                    item.EvalParamValue(t);
                }
            }
        }

        /// <summary>
        /// 批量处理嵌套列表中的每个元素，调用EvalParamValue方法
        /// </summary>
        /// <param name="queryWheresList">要处理的嵌套列表对象（wheres里面的一个元素）</param>
        /// <param name="t">传入的日期时间</param>
        public static void EvalParamValuesList(this List<List<MtQueryWhereDto>> queryWheresList, DateTime t)
        {
            // A null outer list and null inner lists are skipped; every filter is resolved on its
            // own against the same t.
            if (queryWheresList is not null)
            {
                foreach (List<MtQueryWhereDto> queryWheres in queryWheresList)
                {
                    if (queryWheres is not null)
                    {
                        foreach (MtQueryWhereDto item in queryWheres)
                        {
                            item.EvalParamValue(t);
                        }
                    }
                }
            }
        }
    }
}

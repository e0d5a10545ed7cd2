/*
 * Carries a query condition made of encode strings: primary keys, AND, OR and nested condition
 * groups, sort items, GPBField grouping, paging and a DataTableWay. It implements the six
 * IQueryCondition interfaces, but WhereAndArrayOr belongs to none of them and is reachable only
 * through the class. QueryTag and AllEncodes are marked JsonIgnore, so Newtonsoft.Json leaves them
 * out. AllEncodes gathers, without repeats, every encode referenced by List and by the four
 * condition sets.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// encode查询的能组成Sql的查询条件
    /// </summary>
    public class MtEncodeQueryCondition : BaseOperand, IQueryConditionList, IQueryConditionWhere, IQueryConditionWhereOr, IQueryConditionWhereOrArrayAnd, IQueryConditionSort, IQueryConditionGPBField
    {
        #region 扩展参数

        /// <summary>
        /// 查询条件comid,sql=>表名=>字段名
        /// <para>=> {表名}.{字段名}: {casv}</para>
        /// <para>= ConditionKey-of-Encodes.{表名}.{字段名},ConditionKey</para>
        /// <para>人为规定格式“{}-of-“</para>
        /// </summary>
        public string ConditionKey { get; set; }
        #endregion

        /// <summary>
        /// 主键列表
        /// </summary>
        public List<string> List { get; set; }

        /// <summary>
        /// 条件集
        /// </summary>
        public List<MtQueryWhere> Where { get; set; }

        /// <summary>
        /// 条件集
        /// </summary>
        public List<MtQueryWhere> WhereOr { get; set; }

        /// <summary>
        /// 条件集
        /// </summary>
        public List<List<MtQueryWhere>> WhereOrArrayAnd { get; set; }

        /// <summary>
        /// 外部是and，内部是or；将外部分解为多个and(内部)
        /// </summary>
        public List<List<MtQueryWhere>> WhereAndArrayOr { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public List<MtQuerySort> Sort { get; set; }

        /// <summary>
        /// 结果分组
        /// </summary>
        public List<string> GPBField { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        [Required(ErrorMessage = "请输入当前页索引"), RegularExpression("^[0-9]\\d*$", ErrorMessage = "当前页索引只能输入大于等于0的数字")]
        public int Current { get; set; }

        /// <summary>
        /// 每页显示数
        /// </summary>
        [Required(ErrorMessage = "请输入每页显示数"), RegularExpression("^[1-9]\\d*$", ErrorMessage = "每页显示数只能输入大于等于1的数字")]
        public int Psize { get; set; }

        /// <summary>
        /// 时间获取方式
        /// </summary>
        public DataTableWay DataTableWay { get; set; }



        /// <summary>
        /// <para>查询的编码</para>
        /// <para>仅做查询使用，不作为查询条件的数据</para>
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string QueryTag { get; set; }

        /// <summary>
        /// 所有查询参数encode
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<string> AllEncodes
        {
            // A new list is built on every read. Changes to the returned list never reach the
            // condition, and reading the property again rebuilds it from the current properties.
            get
            {
                List<string> t = new List<string>();

                // List entries are added as they are, while Where and WhereOr contribute each
                // item's Encode. Sort and GPBField are never included, so sort-only encodes do not
                // appear in the result.
                if (List != null)
                    t.AddRange(List);
                if (Where != null)
                    t.AddRange(Where.Select(it => it.Encode));

                if (WhereOr != null)
                    t.AddRange(WhereOr.Select(it => it.Encode));

                // Both nested sets are flattened the same way. A null outer set is skipped as a
                // whole, and a null inner list is skipped on its own.
                if (WhereOrArrayAnd != null)
                {
                    foreach (var by in WhereOrArrayAnd)
                    {
                        if (by != null)
                            t.AddRange(by.Select(it => it.Encode));
                    }
                }

                if (WhereAndArrayOr != null)
                {
                    foreach (var by in WhereAndArrayOr)
                    {
                        if (by != null)
                            t.AddRange(by.Select(it => it.Encode));
                    }
                }

                // Repeats across all sources collapse into one entry. For example, List [a, b]
                // with Where encodes [b, c] yields a, b and c. A null encode is kept only once.
                return t.Distinct().ToList();
            }
        }
    }





}

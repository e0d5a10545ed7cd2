/*
 * Query request over field encodes: it inherits operand data from BaseOperand and implements the
 * list, where, or, grouped-where, sort and group-by query interfaces. Conditions come in four
 * shapes: an and-list, an or-list, and two list-of-lists forms. Paging uses Current and Psize,
 * whose Required and regex attributes require a page index of zero or more and a page size of one
 * or more. QueryTag and AllEncodes are kept out of JSON.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class MtEncodeQueryDto : BaseOperand, IQueryCondList, IQueryCondWhere, IQueryCondWhereOr, IQueryCondWhereOrArrayAnd, IQueryCondSort, IQueryCondGPBField
    {
        /// <summary>
        /// key
        /// </summary>
        public string ConditionKey { get; set; }

        /// <summary>
        /// 一般的でコードを使用する
        /// </summary>
        public List<string> List { get; set; }

        /// <summary>
        /// 使用「和」条件の配列
        /// </summary>
        public List<MtQueryWhereDto> Where { get; set; }

        /// <summary>
        /// 使用「或」条件の配列
        /// </summary>
        public List<MtQueryWhereDto> WhereOr { get; set; }

        /// <summary>
        /// 或者全部都条件
        /// </summary>
        public List<List<MtQueryWhereDto>> WhereOrArrayAnd { get; set; }

        /// <summary>
        /// 或者全部都条件
        /// </summary>
        public List<List<MtQueryWhereDto>> WhereAndArrayOr { get; set; }

        /// <summary>
        /// 並び替え配列
        /// </summary>
        public List<MtQuerySortDto> Sort { get; set; }

        /// <summary>
        /// Group-By複数の
        /// </summary>
        public List<string> GPBField { get; set; }

        /// <summary>
        /// 現在のページ
        /// </summary>
        [RegularExpression("^[0-9]\\d*$", ErrorMessage = "当前页索引只能输入大于等于0的数字")]
        [Required(ErrorMessage = "请输入当前页索引")]
        public Int32 Current { get; set; }

        /// <summary>
        /// ページ別数量
        /// </summary>
        [RegularExpression("^[1-9]\\d*$", ErrorMessage = "每页显示数只能输入大于等于1的数字")]
        [Required(ErrorMessage = "请输入每页显示数")]
        public Int32 Psize { get; set; }

        /// <summary>
        /// 用于查询的标识
        /// </summary>
        [JsonIgnore]
        public string QueryTag { get; set; }

        /// <summary>
        /// 获取所有的编码
        /// </summary>
        [JsonIgnore]
        public List<string> AllEncodes
        {
            // Rebuilt on every read in the order List, Where, WhereOr, WhereOrArrayAnd,
            // WhereAndArrayOr; Sort and GPBField encodes are not included, and null collections or
            // null inner lists are skipped.
            get
            {
                List<string> allEncodes = new();
                if (List != null)
                {
                    allEncodes.AddRange(List);
                }
                if (Where != null)
                {
                    // A condition whose Encode is null adds a null entry here, and Distinct keeps
                    // one of them.
                    allEncodes.AddRange(Where.Select(it => it.Encode));
                }
                if (WhereOr != null)
                {
                    allEncodes.AddRange(WhereOr.Select(it => it.Encode));
                }
                if (WhereOrArrayAnd != null)
                {
                    foreach (var whereOrArrayAnd in WhereOrArrayAnd)
                    {
                        if (whereOrArrayAnd != null)
                            allEncodes.AddRange(whereOrArrayAnd.Select(it => it.Encode));
                    }
                }
                if (WhereAndArrayOr != null)
                {
                    foreach (var whereAndArrayOr in WhereAndArrayOr)
                    {
                        if (whereAndArrayOr != null)
                            allEncodes.AddRange(whereAndArrayOr.Select(it => it.Encode));
                    }
                }
                // Distinct keeps each encode at its first position; for example, List [a, b] and
                // Where encodes [b, c] give [a, b, c].
                var r = allEncodes.Distinct().ToList();
                return r;
            }
        }

    }
}

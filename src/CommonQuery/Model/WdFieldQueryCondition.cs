using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// Query addressed by database and collection name instead of table id. Where items join with
    /// AND, WhereOr items with OR, and each inner WhereOrArrayAnd list is ANDed, with the lists
    /// ORed together.
    /// </summary>
    public class WdFieldQueryCondition
    {
        /// <summary>
        /// Both names are plain strings. Current passes validation at 0, while Psize must be at
        /// least 1.
        /// </summary>
        public String DbName { get; set; }
        public String CollectionName { get; set; }
        /// <summary>
        /// AND 指标条件
        /// </summary>
        public List<WdConditionField> Where { get; set; }
        /// <summary>
        /// OR 指标条件
        /// </summary>
        public List<WdConditionField> WhereOr { get; set; }

        /// <summary>
        /// OR 连接的AND 数组条件
        /// </summary>
        public List<List<WdConditionField>> WhereOrArrayAnd { get; set; }

        /// <summary>
        /// 待排序的字段
        /// </summary>
        public List<WdConditionSort> Sort { get; set; }
        /// <summary>
        /// 聚合统计字段
        /// </summary>
        public List<WdConditionGroup> AGGField { get; set; }
        /// <summary>
        /// 分组查询字段
        /// </summary>
        public List<String> GPBField { get; set; }
        /// <summary>
        /// 检索字段
        /// </summary>
        public List<string> FilterField { get; set; }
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
    }
}

using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// 查询条件公共部分
    /// </summary>
    public class WdTableQueryConditions
    {
        /// <summary>
        /// 组合表达式：( )AND / OR( ),指定多个组合表达式的关系
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// 组合表达式：( )AND / OR( ),指定多个组合表达式的关系
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public List<WdConditionMultipleTableField> Conditions { get; set; }
    }

    /// <summary>
    /// 公用条件 + 特有条件拼接
    /// </summary>
    public class WdTableQueryCondition : WdTableQueryConditions
    {
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 结果集字段,不指定返回该数据表之有的字段
        /// </summary>
        public List<ulong> Fields { get; set; }

        /// <summary>
        /// 条件表达式
        /// <see cref="WdConditionTableFieldItem"/> 
        /// 如果和OrConditions配合使用：组合表达式：( )AND / OR( )
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public List<WdConditionTableFieldItem> Where { get; set; }

        /// <summary>
        /// 组合表达式：( )AND / OR( )
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public List<WdConditionTableFieldItem> WhereOr { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public List<WdConditionTableFieldSortItem> Sort { get; set; }
        /// <summary>
        /// 连接数据表
        /// </summary>
        public List<WdTableQueryJoinItem> Joins { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int Current { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int Psize { get; set; }

        /// <summary>
        /// 对有重名字段的，指定返回整个字段名称还是ID
        /// </summary>
        public RespKeyOption KeyOption { get; set; }

        /// <summary>
        /// 查询分页参数， 默认 select offset index, size
        /// 如果 使用 主键max(id):min(id) 需要指定option
        /// </summary>
        public RespPagingOption PagingOption { get; set; }
    }

    /// <summary>
    /// The default, 0, pages by offset and size. Option1PrimaryKey pages by the min and max of
    /// main_id, and in that mode OR groups must not contain main_id. The Conditions groups from the
    /// base class combine as described on WdConditionMultipleTableFieldType.
    /// </summary>
    public enum RespPagingOption
    {
        /// <summary>
        /// select offset index, size
        /// </summary>
        Option0Default = 0,
        /// <summary>
        /// select min(main_id), max(main_id) 如果 组合OR表达式， 对OR表达式句柄该组条件规则： 不包含main_id
        /// </summary>
        Option1PrimaryKey = 1
    }
}

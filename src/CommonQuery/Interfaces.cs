namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Where条件的查询接口
    /// </summary>
    public interface IQueryCondWhere
    {
        /// <summary>
        /// 使用“和”条件的数组
        /// </summary>
        List<MtQueryWhereDto> Where { get; set; }
    }

    /// <summary>
    /// Where条件或者的查询接口
    /// </summary>
    public interface IQueryCondWhereOr
    {
        /// <summary>
        /// 使用“或”条件的数组
        /// </summary>
        List<MtQueryWhereDto> WhereOr { get; set; }
    }

    /// <summary>
    /// Where条件的查询接口
    /// </summary>
    public interface IQueryCondWhereOrArrayAnd
    {
        /// <summary>
        /// 或者且一起的条件，一个数组中每项的且关系，然后多个数组之间或者
        /// </summary>
        List<List<MtQueryWhereDto>> WhereOrArrayAnd { get; set; }
    }

    /// <summary>
    /// 一般编码的查询接口
    /// </summary>
    public interface IQueryCondList
    {
        /// <summary>
        /// 一般的編碼字段
        /// </summary>
        List<string> List { get; set; }
    }

    /// <summary>
    /// 排序编码的查询接口
    /// </summary>
    public interface IQueryCondSort
    {
        /// <summary>
        /// 排序的编码字段
        /// </summary>
        List<MtQuerySortDto> Sort { get; set; }
    }

    /// <summary>
    /// 分组编码的查询接口
    /// </summary>
    public interface IQueryCondGPBField
    {
        /// <summary>
        /// 分组的编码字段
        /// </summary>
        List<string> GPBField { get; set; }
    }
}

using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Extension.EvalData;

/// <summary>
/// When Limit is omitted, the number of returned records is not capped.
/// </summary>
public class EtlQueryCondition
{
    /// <summary>
    /// 查询条件数组
    /// </summary>
    public List<EtlQueryWhere> Where { get; set; }
    
    /// <summary>
    /// 查询的条数，无此需求可不传递
    /// </summary>
    /// <example>Limit: [0,20]()</example>
    public List<ulong> Limit { get; set; }
}

/// <summary>
/// The type of Value depends on Option; IN-style operators expect a collection, comparisons expect
/// a single value.
/// </summary>
public class EtlQueryWhere
{
    /// <summary>
    /// 搜索的字段名称
    /// </summary>
    public string Field { get; set; }

    /// <summary>
    /// 查询条件
    /// </summary>
    public EtlWhereOptions Option { get; set; }

    /// <summary>
    /// 查询的参数
    /// </summary>
    public object Value { get; set; }
}

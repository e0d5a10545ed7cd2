namespace PRIRONOR.PACKAGE.DATA.Extension.EvalData;

public enum EtlEvalOptions
{
    /// <summary>
    /// Zero is the default for an unset field; the member named EvalOption3Quarterr holds the value
    /// 4, not 3.
    /// </summary>
    EvalOption0None = 0,

    /// <summary>
    /// 年份++
    /// </summary>
    EvalOption1AddYear = 1,

    /// <summary>
    /// 季度++
    /// </summary>
    EvalOption2AddQuarter = 2,

    /// <summary>
    /// 年份
    /// </summary>
    EvalOption3Year = 3,

    /// <summary>
    /// 季度
    /// </summary>
    EvalOption3Quarterr = 4
}

/// <summary>
/// 取数格式化数据
/// </summary>
public enum EtlEvalPatterns
{
    EvalPattern0Default = 0,

    EvalPattern1Recursion = 1
}

using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Extension.EvalData;

/// <summary>
/// Formula refers to entries in Params by their Name, so renaming a parameter means updating every
/// formula that mentions it.
/// </summary>
public class EtlEvalModeContent
{
    /// <summary>
    /// 计算模版，数字对应<see cref="Params"/>Name,例如1+2/3.14*4
    /// <para>
    /// 数字作为参数出现:加减乘除只支持除以常量，例如@1 * @2不支持 @1/2 支持
    /// </para>
    /// <para>
    /// 复杂模版: 1x2/4+5/2 模版不支持，可追加以下参数:<br/>
    /// 10,2,x,4,+,5,2,/,+
    /// </para>
    /// </summary>
    public string Formula { get; set; }

    /// <summary>
    ///  计算参数，当前规则计算的结果要作为下一个计算规则的入参
    /// </summary>
    public List<EtlEvalModeParameter> Params { get; set; }
}

/// <summary>
/// One parameter's computed result is passed as input to the next calculation rule.
/// </summary>
public class EtlEvalModeParameter
{
    /// <summary>
    ///  计算参数，当前规则计算的结果要作为下一个计算规则的入参
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///  计算规范内容
    /// </summary>
    public List<EtlEval> Eval { get; set; }


    public List<string> PossibleFieldNames { get; set; }
}

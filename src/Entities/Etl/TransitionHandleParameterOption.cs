/*
 * Defines two integer options, 1 and 2, without Description labels.
 */
namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 转换规则组合生成类型
/// </summary>
public enum TransitionHandleParameterOption
{
    Option1Discretionary = 1,
    Option2Expression = 2
}

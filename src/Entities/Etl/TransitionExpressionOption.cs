using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 表达式类型
/// </summary>
public enum TransitionExpressionOption
{
    /// <summary>
    /// 字段
    /// </summary>
    [Description("字段")]
    Option1Field = 1,

    /// <summary>
    /// 数字
    /// </summary>
    [Description("数字")]
    Option2ConstantNumber = 2,

    /// <summary>
    /// 字符
    /// </summary>
    [Description("字符")]
    Option3ConstantChar = 3,

    /// <summary>
    /// 与
    /// </summary>
    [Description("&&")]
    Option4And = 4,

    /// <summary>
    /// 或
    /// </summary>
    [Description("||")]
    Option5Or = 5,

    /// <summary>
    /// 加
    /// </summary>
    [Description("+")]
    Option6Plus = 6,

    /// <summary>
    /// 减
    /// </summary>
    [Description("-")]
    Option7Minus = 7,

    /// <summary>
    /// 乘
    /// </summary>
    [Description("*")]
    Option8Multiplication = 8,

    /// <summary>
    /// 除
    /// </summary>
    [Description("/")]
    Option9Division = 9,

    /// <summary>
    /// 相等
    /// </summary>
    [Description("==")]
    Option10Eq = 10,

    /// <summary>
    /// 不相等
    /// </summary>
    [Description("!=")]
    Option11NotEq = 11,

    /// <summary>
    /// 非
    /// </summary>
    [Description("!")]
    Option12Not = 12,

    /// <summary>
    /// 小于
    /// </summary>
    [Description("<")]
    Option13Le = 13,

    /// <summary>
    /// 大于
    /// </summary>
    [Description(">")]
    Option14Gt = 14,

    /// <summary>
    /// 小于等于
    /// </summary>
    [Description("<=")]
    Option15LeEt = 15,

    /// <summary>
    /// 大于等于
    /// </summary>
    [Description(">=")]
    Option16GtEt = 16,

    /// <summary>
    /// null
    /// </summary>
    [Description("null")]
    Option17Null = 17,


    /// <summary>
    /// （）
    /// </summary>
    [Description("(")]
    Option18BracketMiniLeft = 18,

    /// <summary>
    /// （）
    /// </summary>
    [Description(")")]
    Option19BracketMiniRight = 19,


    /// <summary>
    /// {}
    /// </summary>
    [Description("{")]
    Option20BracketBigLeft = 20,

    /// <summary>
    /// {}
    /// </summary>
    [Description("}")]
    Option21BracketBigRight = 21,


    /// <summary>
    /// ? 有三元运算符
    /// </summary>
    [Description("?")]
    Option22TernaryTrue = 22,

    /// <summary>
    /// :
    /// </summary>
    [Description(":")]
    Option23TernaryFalse = 23,

    /// <summary>
    /// If
    /// </summary>
    [Description("if")]
    Option24IF = 24,

    /// <summary>
    /// ELSE……IF
    /// </summary>
    [Description("else if")]
    Option25ELSEIF = 25,

    /// <summary>
    /// ELSE
    /// </summary>
    [Description("else")]
    Option26ELSE = 26,



    /// <summary>
    /// 表达式
    /// </summary>
    [Description("表达式")]
    Option98Expression = 98,

    /// <summary>
    /// 参数
    /// </summary>
    [Description("参数")]
    Option99Parameter = 99
}

namespace PRIRONOR.PACKAGE.DATA.Extension.EvalData;

/// <summary>
/// The numbers must stay equal to the matching WdWhereOptions members, because the two enums are
/// paired by value.
/// </summary>
public enum EtlWhereOptions
{
    WhereOption1Eq = 1, //等于
    WhereOption2Ct = 2, //包含
    WhereOption3Gt = 3, //大于
    WhereOption4Ge = 4, //大于等于
    WhereOption5Lt = 5, //小于
    WhereOption6Le = 6, //小于等于
    WhereOption7Isd = 7, //在...里面
}

/*
 * Lists kinds of subject (company, stock, index) with Chinese Description labels; zero, an unset
 * field's default, means Undefined.
 */
using System;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    public enum SubjectTypeEnum
    {
        [Description("未定义")]
        Undefined = 0,

        [Description("公司")]
        Company = 1,

        [Description("股票")]
        Stock = 2,

        [Description("指数")]
        Index = 3
    }
}

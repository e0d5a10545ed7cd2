using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表公司信息表
    /// </summary>
    public class MtCompany : DWBaseEntity
    {
        /// <summary>
        /// 公司代码
        /// </summary>
        public string? CompanyCode { get; set; }

        /// <summary>
        /// 公司简称
        /// </summary>
        public string? CompanyName { get; set; }

        /// <summary>
        /// 公司中文名称
        /// </summary>
        public string? CompanyCnName { get; set; }

        /// <summary>
        /// 公司英文名称
        /// </summary>
        public string? CompanyEnName { get; set; }

        /// <summary>
        /// 聚源代码
        /// </summary>
        public int? GilCompanyCode { get; set; }

        /// <summary>
        /// Wind代码
        /// </summary>
        public string? WindCompanyCode { get; set; }
    }
}

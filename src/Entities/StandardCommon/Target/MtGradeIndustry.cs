/*
 * Grade record for an industry code; unlike MtGrade, biz_grade is required and ir_grade is a
 * string.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target
{
    /// <summary>
    /// 表行业评级表
    /// </summary>
    public class MtGradeIndustry
    {
        [SnowflakeId]
        public ulong id { get; set; }

        /// <summary>
        /// 行业代码
        /// </summary>
        public string? industry_code { get; set; }

        /// <summary>
        /// 业务评级
        /// </summary>
        public int biz_grade { get; set; }

        /// <summary>
        /// 投资建议
        /// </summary>
        public string? ir_grade { get; set; }

        public uint account_id { get; set; }

        public sbyte is_delete { get; set; }

        public sbyte active { get; set; }

        /// <summary>
        /// Neither timestamp has a DatabaseGenerated attribute, so the value held by the object is
        /// the value written.
        /// </summary>
        public DateTime create_date { get; set; }

        public DateTime last_update { get; set; }
    }


}

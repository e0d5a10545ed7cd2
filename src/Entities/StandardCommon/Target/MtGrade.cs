/*
 * Grade record for a company code that keeps its own id, soft-delete flag, active flag and
 * timestamp columns instead of inheriting DWBaseEntity or GameBaseEntity.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target
{
    /// <summary>
    /// 表评级表
    /// </summary>
    public class MtGrade
    {
        [SnowflakeId]
        public ulong id { get; set; }

        /// <summary>
        /// 公司代码
        /// </summary>
        public string? company_code { get; set; }

        /// <summary>
        /// 业务评级
        /// </summary>
        public int? biz_grade { get; set; }

        /// <summary>
        /// 投资建议
        /// </summary>
        public int? ir_grade { get; set; }

        public uint account_id { get; set; }

        public sbyte is_delete { get; set; }

        public sbyte active { get; set; }

        /// <summary>
        /// Identity means the database supplies create_date when the row is inserted.
        /// </summary>
        [Column("create_date")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public DateTime create_date { get; set; }

        /// <summary>
        /// Computed means the database sets last_update on insert and on update, and the stored
        /// value is read back after saving.
        /// </summary>
        [Column("last_update")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public DateTime last_update { get; set; }
    }
}

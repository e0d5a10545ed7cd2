using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 标准库
    /// </summary>
    public class DWBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonIgnore]
        [Key]
        [Column("mt_id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [SnowflakeId]
        public ulong MtID { get; set; }

        /// <summary>
        /// 已修改标记
        /// </summary>
        [JsonIgnore]
        [Column("mt_modify")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public sbyte MtModify { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonIgnore]
        [Column("mt_status")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public MtMySQLDataStatus MtStatus { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [JsonIgnore]
        [Column("mt_date")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public DateTime MtDate { get; set; }
    }
}

using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 游戏组BaseModel
    /// </summary>
    public class GameBaseEntity
    {
        /// <summary>
        /// 删除标记
        /// </summary>
        [JsonIgnore]
        [DefaultValue(0)]
        public sbyte IsDelete { get; set; }

        /// <summary>
        /// 激活状态
        /// </summary>
        [JsonIgnore]
        [DefaultValue(1)]
        public sbyte Active { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonIgnore]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonIgnore]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public DateTime? LastUpdate { get; set; }

    }
}

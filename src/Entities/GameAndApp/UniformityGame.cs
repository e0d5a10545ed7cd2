/*
 * Unified game record with one display name, linked to manufacturers through
 * ManufactoryUniformityGame rows and to separate game ids through UniformityGameApp rows.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 游戏统一体表
    /// </summary>
    public class UniformityGame: GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 游戏代表名称
        /// </summary>
        public string UniformityName { get; set; }
        /// <summary>
        /// One row per manufacturer link, each carrying its own TieType.
        /// </summary>
        public virtual ICollection<ManufactoryUniformityGame> ManufactoryUniformityGames { get; set; }
        public virtual ICollection<UniformityGameApp> UniformityGameApps { get; set; }
    }
}

using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 统一体游戏关联表
    /// </summary>
    public class UniformityGameApp : GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 游戏统一体Id
        /// </summary>
        public ulong UniformityGameId { get; set; }

        /// <summary>
        /// 游戏Id
        /// </summary>
        public string GameId { get; set; }
        /// <summary>
        /// This is the owning game, matched through UniformityGameId.
        /// </summary>
        public virtual UniformityGame UniformityGame { get; set; }
    }
}

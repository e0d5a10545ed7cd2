using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 游戏标识扩展信息表
    /// </summary>
    public class GameAppExtend : GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 游戏Id
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 是否需要爬取 1.是 0.否
        /// </summary>
        public sbyte IsRequestData { get; set; }
    }
}

using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 厂商和游戏关联关系表
    /// </summary>
    public class ManufactoryUniformityGame : GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 厂商主键
        /// </summary>
        public ulong ManufactoryId { get; set; }

        /// <summary>
        /// 游戏统一体主键
        /// </summary>
        public ulong UniformityGameId { get; set; }

        /// <summary>
        /// 出品类型 0.自研发 1.宣发 2.代理 4.联合运营 5.研发代理 3.发行 6.代理发行
        /// </summary>
        public int TieType { get; set; }
        /// <summary>
        /// This is the manufacturer, matched through ManufactoryId.
        /// </summary>
        public virtual GameManufactory GameManufactory { get; set; }
        /// <summary>
        /// This is the game, matched through UniformityGameId.
        /// </summary>
        public virtual UniformityGame UniformityGame { get; set; }
    }
}

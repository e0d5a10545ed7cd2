using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 游戏标识表
    /// </summary>
    public class GameAppIdentify : GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 市场Id
        /// </summary>
        public int MarketId { get; set; }

        /// <summary>
        /// 游戏唯一Id
        /// </summary>
        public string BundleId { get; set; }

        /// <summary>
        /// 应用Id
        /// </summary>
        public long? AppId { get; set; }

        /// <summary>
        /// 游戏Id
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 是否需要爬取 1.是 0.否
        /// </summary>
        public sbyte IsRequestData { get; set; }

        /// <summary>
        /// 杀手本首次采集数据(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_d_i_a { get; set; }

        /// <summary>
        /// 杀手本首次装机(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_install { get; set; }

        /// <summary>
        /// 首次时长分布(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_duration { get; set; }

        /// <summary>
        /// 首次总时长(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_duration_total { get; set; }

        /// <summary>
        /// 首次排行历史(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_rank_history { get; set; }

        /// <summary>
        /// 首次留存活跃月(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_retention_active_month { get; set; }

        /// <summary>
        /// 首次月活跃(0.待采集 1.采集完成 2.采集失败)
        /// </summary>
        public sbyte full_active_month { get; set; }
    }
}

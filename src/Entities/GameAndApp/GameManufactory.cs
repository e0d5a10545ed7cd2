using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 厂商表
    /// </summary>
    public class GameManufactory: GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 中文名称 或 市场显示名称
        /// </summary>
        public string CnName { get; set; }

        /// <summary>
        /// 英文名称
        /// </summary>
        public string? EnName { get; set; }

        /// <summary>
        /// 僵尸接口字符串
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 新增=编辑者账户姓名
        /// </summary>
        public string CreatorName { get; set; }

        /// <summary>
        /// 新增=编辑者账户主键
        /// </summary>
        public ulong CreatorId { get; set; }
        /// <summary>
        /// These are the links to the games this manufacturer produced, each with its TieType.
        /// </summary>
        public virtual ICollection<ManufactoryUniformityGame> ManufactoryUniformityGames { get; set; }
    }
}

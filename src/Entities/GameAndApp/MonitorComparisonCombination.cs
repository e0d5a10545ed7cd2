using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.GameAndApp
{
    /// <summary>
    /// 监控游戏对比游戏组合表
    /// </summary>
    public class MonitorComparisonCombination: GameBaseEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 对比类型(0.游戏,1.厂商)
        /// </summary>
        public int ComparisonType { get; set; }

        /// <summary>
        /// 业务主体唯一Id(具体的游戏统一体Id或者厂商Id,见上面的对比类型字段)
        /// </summary>
        public string UniformityId { get; set; }

        /// <summary>
        /// 对比游戏统一体Id
        /// </summary>
        public string ComparisonUniformityId { get; set; }

        /// <summary>
        /// 对比游戏统一体名称
        /// </summary>
        public string ComparisonUniformityName { get; set; }
    }
}

using PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm;

namespace PRIRONOR.PACKAGE.DATA.Models.Event
{
    /// <summary>
    /// One configuration entry of an event model. Key tells entries apart, and Value may be a
    /// single indicator value or several. IsTarget, IsPublished and IsUniquekey are sbyte flags,
    /// not bool.
    /// </summary>
    public class EtlEventModelDataModel
    {
        /// <summary>
        /// 配置项的key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 指标编码
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 配置值
        /// 可能对应单个指标值,多个指标值(按key进行区分)
        /// 0100010的形式的数据
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 是否是指标值,对应前端的 评价指标,取值,宏模型
        /// 如果是指标值则存的是指标编码
        /// </summary>
        public sbyte IsTarget { get; set; }

        /// <summary>
        /// 是否是实时值,对应前端的 发布时,取发布时指标值, 发布时间晚于发布时间则取该指标最新披露的值
        /// </summary>
        public sbyte IsPublished { get; set; }

        /// <summary>
        /// 是否作为事件单元的唯一键的一部分
        /// </summary>
        public sbyte IsUniquekey { get; set; }
    }
}

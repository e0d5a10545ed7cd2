namespace PRIRONOR.PACKAGE.DATA.Models.Event;

/// <summary>
/// Basic record of one event unit. Published and TriggerTime are nullable, so an unknown time stays
/// null instead of becoming DateTime.MinValue.
/// </summary>
public class MtEventBasic
{
    /// <summary>
    /// 事件单元模块Id
    /// The model identifier of the event unit module in the Oracle classification system of major events.
    /// </summary>
    public ulong EventModelId { get; set; }

    /// <summary>
    /// 被评价目标
    /// The assessment target for the event unit.
    /// </summary>
    public string Target { get; set; }

    /// <summary>
    /// 市场判定时间
    /// The time at which the market acknowledged the occurrence of the event unit.
    /// </summary>
    public DateTime? Published { get; set; }

    /// <summary>
    /// Values are untyped, so readers must cast each one. Nothing initialises the dictionary, so it
    /// is null until assigned.
    /// </summary>
    public Dictionary<string, object> Data { get; set; }

    /// <summary>
    /// 事件单元开始时间
    /// Start time
    /// </summary>
    public DateTime? TriggerTime { get; set; }
}

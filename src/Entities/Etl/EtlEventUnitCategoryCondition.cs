namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// StockCategoryId is a string, unlike the ulong ids used elsewhere.
    /// </summary>
    public class EtlEventUnitCategoryCondition
    {
        /// <summary>
        /// 股票类目ID
        /// </summary>
        public string StockCategoryId { get; set; }

        /// <summary>
        /// 是否系统类目(对应 EtlEventUnitCategoryType 字段)
        /// </summary>
        public int IsSystem { get; set; }
    }
}

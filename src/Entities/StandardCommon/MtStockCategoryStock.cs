using PRIRONOR.PACKAGE.DATA;
using PRIRONOR.PACKAGE.DATA.Entities;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 自定义类别股票实体类
    /// </summary>
    public class MtStockCategoryStock : DWBaseEntity
    {
        /// <summary>
        /// 类别标识
        /// </summary>
        public ulong StockCategoryId { get; set; }
        /// <summary>
        /// 股票标识
        /// </summary>
        public ulong StockId { get; set; }
        /// <summary>
        /// 账户标识
        /// </summary>
        public ulong? AccountId { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public int Order { set; get; }

        /// <summary>
        /// 账户类别
        /// </summary>
        public virtual MtStockCategory StockCategory { get; set; }
        /// <summary>
        /// 股票
        /// </summary>
        public virtual MtStock Stock { get; set; }
        



    }
}

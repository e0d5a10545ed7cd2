using PRIRONOR.PACKAGE.DATA;
using PRIRONOR.PACKAGE.DATA.Entities;
using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    ///自定义类
    /// </summary>
    public class MtStockCategory : DWBaseEntity
    {
        /// <summary>
        /// 类别名称
        /// </summary>
        public string StockCategoryName { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 父类代码
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 账户标识
        /// </summary>
        public ulong? AccountId { get; set; }
        /// <summary>
        /// 父类标识
        /// </summary>
        public ulong? ParentCategoryId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public MtStockCategoryType Type { set; get; } = MtStockCategoryType.Option0AccountCategory;
        /// <summary>
        /// 排序号
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 父类目录
        /// </summary>
        public virtual MtStockCategory Parent { get; set; }
        /// <summary>
        /// 子集目录
        /// </summary>
        public virtual ICollection<MtStockCategory> Children { get; set; }
        /// <summary>
        /// 字段股票
        /// </summary>
        public virtual ICollection<MtStockCategoryStock> CategoryStocks { get; set; }
        
    }

    /// <summary>
    /// Values 1001–1003 mark system-defined categories and 0 marks an account category, which is
    /// also the default type for a new MtStockCategory. Keep the numbers fixed, because they are
    /// the stored value, and a new system category should follow the 100x pattern.
    /// </summary>
    public enum MtStockCategoryType
    {
        /// <summary>
        /// 默认 0
        /// </summary>
        Option0AccountCategory = 0,
        /// <summary>
        /// 股票市场概念
        /// </summary>
        Option1001SystemCategoryMarket = 1001,
        /// <summary>
        /// 股票地域概念
        /// </summary>
        Option1002SystemCategoryTerritory = 1002,
        /// <summary>
        /// 股票行业概念
        /// </summary>
        Option1003SystemCategoryIndustry = 1003
    }
}

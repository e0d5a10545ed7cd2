using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表股票表
    /// </summary>
    public class MtStock: DWBaseEntity
    {
        /// <summary>
        /// 股票编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeCode { get; set; }

        /// <summary>
        /// 证券简称
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// 证券内部编码
        /// </summary>
        public int GilInnerCode { get; set; }

        /// <summary>
        /// 股票发行代码
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 证券市场
        /// </summary>
        public int SecuMarket { get; set; }

        /// <summary>
        /// 证券类别
        /// </summary>
        public int SecuCategory { get; set; }

        /// <summary>
        /// 上市板块
        /// </summary>
        public int ListedSector { get; set; }

        /// <summary>
        /// 上市状态
        /// </summary>
        public int ListedState { get; set; }

        /// <summary>
        /// 上市日期
        /// </summary>
        public DateTime? ListedDate { get; set; }

        /// <summary>
        /// 摘牌日期
        /// </summary>
        public DateTime? DelistingDate { get; set; }
    }

    /// <summary>
    /// 股票各种状态
    /// </summary>
    public enum MtStockStatusOption
    {
        /// <summary>
        /// 未参加打分及打分暂存
        /// </summary>
        [Description("全新采集任务0,1")]
        TempStoraget = -1,

        /// <summary>
        /// 0 待领取
        /// </summary>
        [Description("全新采集任务")]
        Waiting = 0,

        /// <summary>
        /// 1 待分配
        /// </summary>
        [Description("员工已领取任务")]
        Received = 1,

        /// <summary>
        /// 2 待采集
        /// </summary>
        [Description("员工已分配任务")]
        Assigned = 2,

        /// <summary>
        /// 2.5 已采集员工确认完成
        /// </summary>
        [Description("采集完成准备交付")]
        Acquisition = 25,

        /// <summary>
        /// 3 已交付
        /// </summary>
        [Description("确认已完成采集")]
        Delivered = 3,

        /// <summary>
        /// 3.1 待审核
        /// </summary>
        [Description("待审核")]
        Audited2 = 31,

        /// <summary>
        /// 3.2 已审核
        /// </summary>
        [Description("已审核")]
        Audited = 32,

        /// <summary>
        ///审核见问题
        /// </summary>
        [Description("审核退回修改（员工已采集们的）")]
        Problem = 33,

        /// <summary>
        /// 4.2 已审定
        /// </summary>
        [Description("已审定")]
        Finaled = 42,

        /// <summary>
        ///审定见问题会退回
        /// </summary>
        [Description("审定退回修改")]
        Problem2 = 4,

        /// <summary>
        /// 指标覆盖情况
        /// </summary>
        [Description("指标覆盖情况（统计上面的在组里面的完成的状态的）")]
        Cover = 5,

        /// <summary>
        ///未处理
        /// </summary>
        [Description("未处理")]
        Option101OrgSyncData = 101,

        /// <summary>
        /// 撤销归档
        /// </summary>
        [Description("撤销归档")]
        Option102RevocationArchived = 102,

        /// <summary>
        /// 待审核
        /// </summary>
        [Description("待审核")]
        Option201WaitReview = 201,

        /// <summary>
        /// 审核通过
        /// </summary>
        [Description("审核通过")]
        Option301ReviewPass = 301,

        /// <summary>
        /// 已归档
        /// </summary>
        [Description("已归档")]
        Option401Archived = 401
    }

    /// <summary>
    /// This holds helper methods for MtStockStatusOption values.
    /// </summary>
    public static class MtStockStatusOptionExtension
    {
        /// <summary>
        /// Returns true when the status equals any of the given options. With no options it returns
        /// false. Because Assigned and Acquisition share the value 2, one of them also matches the
        /// other.
        /// </summary>
        public static bool InStatues(this MtStockStatusOption statusOption, params MtStockStatusOption[] options)
        {
            bool result = false;
            for (int i = 0; i < options.Length; i++)
            {
                if (options[i] == statusOption)
                {
                    result = true; break;
                }
            }
            return result;
        }
    }

}

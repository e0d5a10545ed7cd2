using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json.Linq;
using System;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// One call record; does not derive from EtlBaseEntity, unlike most entities here.
    /// </summary>
    public class EtlDataApiLog
    {
        /// <summary>
        /// id
        /// </summary>

        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 其他消息内容
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 标记
        /// <para>= 数据总量,最大序号</para>
        /// <para>= DataCount,MaxObject</para>
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// 新增数量
        /// </summary>
        public int Add { get; set; }
        /// <summary>
        /// 修改数量
        /// </summary>
        public int Update { get; set; }
        /// <summary>
        /// 状态
        /// <para>=0，仅仅抓取了数据</para>
        /// <para>=1，已经存储</para>
        /// </summary>
        public sbyte Type { get; set; }
        /// <summary>
        /// 请求参数
        /// </summary>
        public string Parameter { get; set; }
        /// <summary>
        /// 响应数据
        /// </summary>
        public JObject Response { get; set; }
        /// <summary>
        /// 数据api Id
        /// </summary>
        public ulong DataApiId { get; set; }
        /// <summary>
        /// 总计
        /// </summary>
        public ulong Total { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public ulong Count { get; set; }
        /// <summary>
        /// 日志创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 上次更新时间
        /// </summary>
        public DateTime LastUpdate { get; set; }
    }
}

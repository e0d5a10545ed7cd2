using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// A workflow record for an encode, with a remark and a raw int Status.
    /// </summary>
    public class EtlEncodeWorkFlow : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong WorkFlowId { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// A plain int with no enum attached in this class.
        /// </summary>
        public int Status { get; set; }
        public string Encode { get; set; }
        
        #region 导航属性
        /// <summary>
        /// Inverse of EtlEncode.EncodeWorkFlow.
        /// </summary>
        public virtual EtlEncode EtlEncode { get; set; }
        #endregion
    }
}

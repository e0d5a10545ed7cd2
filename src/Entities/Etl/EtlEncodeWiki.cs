/*
 * A note attached to an encode, with free text in Content.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标注解
    /// </summary>
    public class EtlEncodeWiki : EtlBaseEntity
    {
        /// <summary>
        /// Its own id, so one encode can have many notes.
        /// </summary>
        [SnowflakeId]
        public ulong WikiId { get; set; }
        /// <summary>
        /// 指标编码
        /// </summary>
        public string Encode { get; set; }
        /// <summary>
        /// No length rule is enforced here.
        /// </summary>
        public string Content { get; set; }

        #region 导航属性
        /// <summary>
        /// Inverse of EtlEncode.EncodeWiki, matched through the string Encode.
        /// </summary>
        public virtual EtlEncode EtlEncode { get; set; }
        #endregion
    }
}

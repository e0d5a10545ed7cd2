using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// api会需要使用的请求头
    /// </summary>
    public class EtlRequestHeader : EtlBaseEntity
    {

        /// <summary>
        /// Generated snowflake key. Content is JSON text, so it must parse as JSON where it is
        /// used.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 请求名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 请求头json
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 请求类别id
        /// </summary>
        public ulong RequestHeaderCategoryId { get; set; }


        /// <summary>
        /// 请求类别
        /// </summary>
        public virtual EtlRequestHeaderCategory RequestHeaderCategory { get; set; }
    }
}

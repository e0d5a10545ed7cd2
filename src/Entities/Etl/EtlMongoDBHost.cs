using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
	/// <summary>
	/// 数据库主机
	/// </summary>
	 public class EtlMongoDBHost : EtlBaseEntity
	{
		/// <summary>
		/// Primary key; databases point at it through HostId.
		/// </summary>
		[SnowflakeId]
		public ulong HostId { get; set; }
		/// <summary>
		/// 名称
		/// </summary> 
		public string Name { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment { get; set; }
		/// <summary>
		/// 主机
		/// </summary> 
		public string Host { get; set; }  


		#region 导航属性
		public virtual ICollection<EtlMongoDB> MongoDBs { get; set; }
		#endregion
	}
}

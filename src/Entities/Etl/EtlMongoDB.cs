/*
 * A database entry under a host, which owns a set of collection rows.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
	/// <summary>
	/// 数据库表
	/// </summary>
     public class EtlMongoDB : EtlBaseEntity
	{
		[SnowflakeId]
		public ulong Id { get; set; }
		/// <summary> 
		/// 数据库名
		/// </summary> 
		public string Name { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment { get; set; }
		/// <summary>
		/// 主机Id
		/// </summary> 
		public ulong HostId { get; set; }


		#region 导航属性
		/// <summary>
		/// Navigation for HostId.
		/// </summary>
		public virtual EtlMongoDBHost MongoDBHost { get; set; }
		/// <summary>
		/// Inverse of EtlMongoCollection.MongoDB.
		/// </summary>
		public virtual ICollection<EtlMongoCollection> MongoCollection { get; set; }
		#endregion
	}
}

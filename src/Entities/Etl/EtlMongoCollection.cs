using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
	/// <summary>
	/// 集合表
	/// </summary>
	 public class EtlMongoCollection : EtlBaseEntity
	{
		/// <summary>
		/// Primary key filled by the snowflake generator.
		/// </summary>
		[SnowflakeId]
		public ulong Id { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment { get; set; }
		/// <summary>
		/// 数据库表名
		/// </summary> 
		public string CollectionName { get; set; }
		/// <summary>
		/// 联级主键
		/// </summary>
		public List<string> UniqueKey { get; set; }
		/// <summary>
		/// 数据数量
		/// </summary>
		public int DataCount { get; set; }

	  /// <summary>
	  /// 数据未被核查数量
	  /// </summary>
		public int NotCheckedAmount { get; set; }

	  /// <summary>
	  /// 数据未被部署数量
	  /// </summary>
		public int NotDeployedAmount { get; set; }

		/// <summary>
		/// 关联的数据表ID（冗余字段，为了方便查询）
		/// 只要是物理表，都有对应的数据表
		/// </summary>
		public ulong? DbId { get; set; }

		public EtlMongoCollectionType Type { get; set; }

		#region 导航属性
		/// <summary>
		/// Has no matching foreign key property in this class, so the key must be a shadow property
		/// or be configured elsewhere.
		/// </summary>
		public virtual EtlMongoDB MongoDB { get; set; }
		public virtual EtlDataTable? DataTable { get; set; }
		#endregion
	}
}

using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
	/// <summary>
	/// Shared audit and soft-delete columns. The JsonIgnore attributes keep them out of Newtonsoft
	/// serialization.
	/// </summary>
	public class EtlBaseEntity
	{
		/// <summary>
		/// 逻辑删除标记
		/// </summary>
		[JsonIgnore]
		public sbyte IsDelete { get; set; }
		/// <summary>
		/// 数据是否可用
		/// </summary>
		[JsonIgnore]
		public sbyte Active { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		[JsonIgnore]
		public DateTime CreateDate { get; set; }
		/// <summary>
		/// 最后更新时间
		/// </summary>
		[JsonIgnore]
		public DateTime? LastUpdate { get; set; }
	}
}

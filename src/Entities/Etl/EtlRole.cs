/*
 * Role record keyed by a RoleId marked [SnowflakeId], linked to accounts through EtlAccountRole
 * rows and to menus through EtlRolePurviewMenu rows.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 表角色
    /// </summary>
    public class EtlRole : EtlBaseEntity
    {
        /// <summary>
        /// 角色Id
        /// </summary>
        [SnowflakeId]
        public ulong RoleId { get; set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }
        /// <summary>
        /// Join rows to the accounts that hold this role.
        /// </summary>
        public virtual ICollection<EtlAccountRole> AccountRole { get; set; }
        /// <summary>
        /// EtlRolePurviewMenu rows that refer to this role.
        /// </summary>
        public virtual ICollection<EtlRolePurviewMenu> RolePurviewMenu { get; set; }
    }
}

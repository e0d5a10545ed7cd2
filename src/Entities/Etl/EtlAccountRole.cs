/*
 * Join row tying one account to one role through AccountId and RoleId, with a navigation property
 * to each side of the link.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 表账户关联角色
    /// </summary>
    public class EtlAccountRole : EtlBaseEntity
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public ulong AccountId { get; set; }

        /// <summary>
        /// 角色Id
        /// </summary>
        public ulong RoleId { get; set; }
        /// <summary>
        /// Pairs with AccountId; the role side pairs with RoleId.
        /// </summary>
        public virtual EtlAccount Account { get; set; }
        public virtual EtlRole Role { get; set; }
    }
}

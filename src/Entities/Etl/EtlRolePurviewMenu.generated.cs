/*
 * Join row that links a role to a purview menu. MenuId and RoleId pair with the PurviewMenu and
 * Role navigations, and unlike the other entities here, this class declares no Snowflake id of its
 * own.
 */
using PRIRONOR.PACKAGE.DATA;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PRIRONOR.PACKAGE.DATA.Attribute;


namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 角色权限目录
    /// </summary>
    public class EtlRolePurviewMenu : EtlBaseEntity
    {
        public ulong MenuId { get; set; }

        public ulong RoleId { get; set; }

        #region 导航属性
        public virtual EtlPurviewMenu PurviewMenu { get; set; }

        public virtual EtlRole Role { get; set; }

        #endregion 导航属性
    }
}

using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 表菜单权限
    /// </summary>
    public class EtlPurviewMenu : EtlBaseEntity
    {
        /// <summary>
        /// 菜单Id
        /// </summary>
        [SnowflakeId]
        public ulong MenuId { get; set; }

        /// <summary>
        /// 父菜单Id
        /// </summary>
        public ulong? ParentMenuId { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 菜单类型 0=>页面 1=>页面中按钮节点
        /// </summary>
        public sbyte Type { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// 控制器
        /// </summary>
        public string Controller { get; set; }

        /// <summary>
        /// 执行者
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// The child menus are the rows whose ParentMenuId is this MenuId. The nullable type allows
        /// it to be left unloaded.
        /// </summary>
        public virtual ICollection<EtlPurviewMenu>? Children { get; set; }
        /// <summary>
        /// These are the roles that have been granted this menu.
        /// </summary>
        public virtual ICollection<EtlRolePurviewMenu> RolePurviewMenu { get; set; }
        /// <summary>
        /// The parent menu is null when ParentMenuId is null.
        /// </summary>
        public virtual EtlPurviewMenu? Parent { get; set; }
    }
}

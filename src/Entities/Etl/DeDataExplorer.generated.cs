/*
 * Defines the explorer entity, keyed by a Snowflake id. It groups index categories, parameter
 * combinations, index templates and calculate tables, and each of those entity types points back
 * here through a nullable DataExplorerId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class DeDataExplorer : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        #region 导航属性

        /// <summary>
        /// These four collections are the reverse sides of those DataExplorerId links, and they
        /// stay null unless they are loaded or assigned.
        /// </summary>
        public virtual ICollection<DeIndexCategory> IndexCategories { get; set; }
        public virtual ICollection<DeIndexParamCombination> IndexParamCombinations { get; set; }
        public virtual ICollection<DeIndexTemplate> IndexTemplates { get; set; }
        public virtual ICollection<EtlCalculateTable> CalculateTables { get; set; }

        #endregion 
    }
}

/*
 * Adds the encode-related entity sets to the partial EtlContext, so EF Core can query and save
 * encodes, their parameters, series, categories, wiki entries and workflows through one context.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public partial class EtlContext : DbContext
    {
        /// <summary>
        /// The null! only silences nullable warnings, because EF Core assigns these sets when the
        /// context is constructed.
        /// </summary>
        public virtual DbSet<EtlEncode> Encode { get; set; } = null!;
        public virtual DbSet<EtlEncodeParamCombination> EncodeParamCombination { get; set; } = null!;
        public virtual DbSet<EtlEncodeParam> EncodeParam { get; set; } = null!;
        public virtual DbSet<EtlEncodeParamType> EncodeParamType { get; set; } = null!;
        public virtual DbSet<EtlEncodeSeries> EncodeSeries { get; set; } = null!;
        public virtual DbSet<EtlEncodeCategory> EncodeCategory { get; set; } = null!;
        public virtual DbSet<EtlEncodeCategoryEncode> EncodeCategoryEncode { get; set; } = null!;
        public virtual DbSet<EtlEncodeWiki> EncodeWiki { get; set; } = null!;
        public virtual DbSet<EtlEncodeWorkFlow> EncodeWorkFlow { get; set; } = null!;
    }
}

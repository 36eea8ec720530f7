/*
 * Exposes one embedded Crystal Reports layout as a typed report class, plus a cacheable factory
 * that builds fresh instances of it for report sources. Centrale6_Partizioni names its embedded
 * resource and reaches the layout's sections and parameter fields by fixed position rather than by
 * name. CachedCentrale6_Partizioni returns fixed cache settings and creates a new report in
 * CreateReport, copying its own Site onto it. Callers set the positional parameters on the report
 * object, and the engine then renders the sections.
 */
namespace Centrale6.rpt
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    /// <summary>
    /// Summary description for Centrale6_Partizioni.
    /// </summary>
    public class Centrale6_Partizioni : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The constructor does no work; the layout is loaded from the embedded resource named by
        /// ResourceName and FullResourceName.
        /// </summary>
        public Centrale6_Partizioni()
        {
        }
        
        /// <summary>
        /// The getter returns a constant, and the setter discards any assigned value, so assigning
        /// a different name has no effect on which layout is loaded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale6_Partizioni.rpt";
            }
            // Ignoring the value keeps the resource name fixed to this class's embedded layout.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// The getter returns true for every instance, and any value assigned through the setter is
        /// dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// This is the namespace-qualified name of the embedded resource, which is the short
        /// ResourceName prefixed with "Centrale6.rpt.". If the .rpt file is moved, renamed, or
        /// given a different build action, this lookup stops matching.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale6.rpt.Centrale6_Partizioni.rpt";
            }
            set
            {
                // do nothing
            }
        }

		/// <summary>
		/// Each section accessor returns the section at a fixed index in ReportDefinition.Sections,
		/// so its result depends on the order of sections saved in the .rpt layout. These
		/// attributes hide the property from the property grid and keep the designer from writing
		/// it into generated code.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

		/// <summary>
		/// This is index 3, between Section3 at index 2 and Section4 at index 4. The name of the
		/// accessor and its index have to be kept in step if sections are added to or removed from
		/// the layout.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

		/// <summary>
		/// This is the last of the six section accessors, indices 0 through 5, so the layout must
		/// hold at least six sections for every accessor to resolve.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

		/// <summary>
		/// Parameter accessors fetch DataDefinition.ParameterFields by position, not by parameter
		/// name. For example, Parameter_par0 is whatever field sits first in the layout's parameter
		/// list.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par0
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par3
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par5
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

		/// <summary>
		/// par0 through par10 occupy indices 0 to 10, so eleven "par" parameters come before the
		/// logo parameter.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

		/// <summary>
		/// The logo parameter is at index 11, directly after par10. Adding a parameter ahead of it
		/// in the layout would make this property return a different field.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.Shared.IParameterField Parameter_Centrale6_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

    }






    /// <summary>
    /// Summary description for CachedCentrale6_Partizioni.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCentrale6_Partizioni : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// The constructor does no work. Reports are produced on demand through CreateReport.
        /// </summary>
        public CachedCentrale6_Partizioni()
        {
        }

		/// <summary>
		/// The getter returns true, which marks the report as cacheable, and the setter ignores
		/// whatever is assigned.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

		/// <summary>
		/// The getter returns false, so logon information is not shared, and assignments to it are
		/// dropped.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

		/// <summary>
		/// The timeout comes from the library's default constant, and the setter ignores any other
		/// value.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each call builds a separate Centrale6_Partizioni, so callers never receive an instance
        /// that another caller already holds.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Centrale6_Partizioni rptH = new Centrale6_Partizioni();
            // Copying Site gives the new report the same component site as this factory, for
            // example the same designer container.
            rptH.Site = this.Site;
            return rptH;
        }

        /// <summary>
        /// The method returns null for every request, so this class supplies no request-specific
        /// cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}

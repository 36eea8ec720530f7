/*
 * Wraps a second embedded Crystal Reports layout as a typed report class, with a companion factory
 * that the report caching machinery can use to obtain fresh instances. Centrale6_Proxi identifies
 * its .rpt resource by a fixed short name and a namespace-qualified name. It exposes six sections
 * and forty-one parameter fields, each read by fixed position from the report definition.
 * CachedCentrale6_Proxi reports constant caching settings and creates a new report object,
 * carrying over its own Site. A caller fills the positional parameters on the report before
 * rendering, so the layout's parameter order and these indices have to stay aligned.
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
    /// Summary description for Centrale6_Proxi.
    /// </summary>
    public class Centrale6_Proxi : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The constructor does no work. The layout comes from the embedded resource named below
        /// when the engine loads the report.
        /// </summary>
        public Centrale6_Proxi()
        {
        }
        
        /// <summary>
        /// The getter returns a constant short resource name, and the setter discards the value, so
        /// assigning to this property cannot redirect the report to another layout.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                // This short name has to match the embedded .rpt file's name for the layout to be
                // found.
                return "Centrale6_Proxi.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// The getter returns true for every instance, and any assigned value is ignored.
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
        /// The full name adds the "Centrale6.rpt." prefix to ResourceName. If the file's folder or
        /// the project's root namespace changes, the embedded resource name changes with it, and
        /// this string no longer matches.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                // The setter below is a no-op, so this constant is the only value the property
                // ever yields.
                return "Centrale6.rpt.Centrale6_Proxi.rpt";
            }
            set
            {
                // do nothing
            }
        }

		/// <summary>
		/// Each section accessor indexes ReportDefinition.Sections directly, so the result depends
		/// on the section order saved in the .rpt file, not on section names. The attributes hide
		/// the property in the property grid and keep the designer from serializing it.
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
		/// This detail section is at index 3, after Section1 to Section3 (indices 0 to 2) and
		/// before Section4 and Section5 (indices 4 and 5). Reordering sections in the layout
		/// changes what this accessor returns.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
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
		/// The six section accessors cover indices 0 through 5, so the layout must hold at least
		/// six sections for all of them to resolve.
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
		/// Every parameter accessor reads DataDefinition.ParameterFields by position, so the name
		/// parN only matches index N while the parameter list in the layout keeps its current
		/// order. Setting a value through the wrong accessor would feed it into a different report
		/// parameter without any error.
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
		/// The index runs one past the ten "par" fields of the first report (0 to 10), so this
		/// report's parameter list is longer. Code shared between the two reports cannot assume the
		/// same positions beyond index 10.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par13
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par14
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par15
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par16
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par17
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par18
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par19
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }

		/// <summary>
		/// The same positional rule applies here: par20 is the twenty-first field in the list, at
		/// index 20.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par20
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par21
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par22
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par23
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par24
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par25
        {
            get
            {
                return this.DataDefinition.ParameterFields[25];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par26
        {
            get
            {
                return this.DataDefinition.ParameterFields[26];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par27
        {
            get
            {
                return this.DataDefinition.ParameterFields[27];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par28
        {
            get
            {
                return this.DataDefinition.ParameterFields[28];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par29
        {
            get
            {
                return this.DataDefinition.ParameterFields[29];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par30
        {
            get
            {
                return this.DataDefinition.ParameterFields[30];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par31
        {
            get
            {
                return this.DataDefinition.ParameterFields[31];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par32
        {
            get
            {
                return this.DataDefinition.ParameterFields[32];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par33
        {
            get
            {
                return this.DataDefinition.ParameterFields[33];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par34
        {
            get
            {
                return this.DataDefinition.ParameterFields[34];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par35
        {
            get
            {
                return this.DataDefinition.ParameterFields[35];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par36
        {
            get
            {
                return this.DataDefinition.ParameterFields[36];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par37
        {
            get
            {
                return this.DataDefinition.ParameterFields[37];
            }
        }

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par38
        {
            get
            {
                return this.DataDefinition.ParameterFields[38];
            }
        }

		/// <summary>
		/// par39 is the last numbered parameter. par0 through par39 fill indices 0 to 39, which
		/// makes forty consecutive fields.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_par39
        {
            get
            {
                return this.DataDefinition.ParameterFields[39];
            }
        }

		/// <summary>
		/// The logo parameter follows the forty numbered ones at index 40, which gives forty-one
		/// parameter accessors in total. Inserting or removing a parameter earlier in the layout
		/// shifts this index, so the property would then return a different field.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Centrale6_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[40];
            }
        }

    }
    /// <summary>
    /// Summary description for CachedCentrale6_Proxi.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCentrale6_Proxi : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// The constructor does no work. Report objects are only created when CreateReport is
        /// called.
        /// </summary>
        public CachedCentrale6_Proxi()
        {
        }

		/// <summary>
		/// The getter returns true, and assignments are discarded, so the report stays marked
		/// cacheable.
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
		/// The getter returns false, so database logon information is not shared, and setting the
		/// property has no effect.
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
		/// The timeout is the library's default constant. The setter ignores any other value, so
		/// the timeout cannot be changed per instance.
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
        /// Each call returns a newly constructed Centrale6_Proxi, so parameter values set on one
        /// returned report do not carry over to another.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Centrale6_Proxi rptH = new Centrale6_Proxi();
            // Assigning this factory's Site to the report places it in the same component
            // container, for example the same designer host.
            rptH.Site = this.Site;
            return rptH;
        }

        /// <summary>
        /// The method returns null for every request, so no request-specific cache key is supplied.
        /// Requests for this report are therefore not told apart by anything this method adds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}

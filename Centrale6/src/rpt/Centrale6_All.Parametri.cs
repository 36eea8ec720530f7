/*
 * Exposes read-only, named accessors over the parameter field collection of the Crystal Reports
 * ReportClass this class extends. Each accessor maps one property name to one fixed zero-based
 * position in DataDefinition.ParameterFields. Callers read a property to reach a parameter field,
 * for example to inspect it or set its values before the report runs, without knowing its
 * position. No state is held here: each getter goes to the report's data definition at the moment
 * it is read. The positions run without gaps from 418 to 505, so the accessors only work once the
 * report loaded into this object defines at least 506 parameter fields in that order.
 */
namespace Centrale6.rpt
{
    
    
    /// <summary>
    /// Summary description for Centrale6_All.
    /// </summary>
    public partial class Centrale6_All : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Browsable(false) keeps the accessor out of a designer property grid.
        /// DesignerSerializationVisibility.Hidden stops a designer from writing it into serialized
        /// initialization code. Each accessor here carries the same two attributes, so a new
        /// accessor added without them would appear and be serialized unlike all its neighbours.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par30
        {
            // Only a getter exists, so the property itself cannot be reassigned; changes to a
            // parameter's values go through the returned object. Nothing is cached in this class,
            // so each read does a fresh indexed lookup on DataDefinition.ParameterFields.
            get
            {
                // In the Tastiere group the position equals the suffix plus 388: par30 gives 30 +
                // 388 = 418, and par48 gives 48 + 388 = 436. The position is a fixed number with
                // no check on the field's name. If the report's parameter list is reordered or
                // shortened, this accessor returns whatever field then occupies 418.
                return this.DataDefinition.ParameterFields[418];
            }
        }
        
        /// <summary>
        /// Every accessor has the same shape: two designer attributes, a read-only property typed
        /// as the IParameterField interface, and a getter that indexes the report's parameter
        /// collection. Callers therefore see only that interface's members.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par31
        {
            get
            {
                // Tastiere par31 sits at 31 + 388 = 419, one past par30; consecutive declarations
                // map to consecutive positions throughout the Tastiere and Telefoni groups.
                return this.DataDefinition.ParameterFields[419];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par32
        {
            get
            {
                return this.DataDefinition.ParameterFields[420];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par33
        {
            get
            {
                // Tastiere par33 is position 421. The gap between any two Tastiere accessors
                // equals the gap between their suffixes: par33 minus par30 is 3, and 421 minus 418
                // is also 3.
                return this.DataDefinition.ParameterFields[421];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par34
        {
            get
            {
                return this.DataDefinition.ParameterFields[422];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par35
        {
            get
            {
                return this.DataDefinition.ParameterFields[423];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par36
        {
            get
            {
                // Tastiere par36 resolves to 36 + 388 = 424. Renaming the property would not
                // change which field it reaches; only the number inside the brackets decides that.
                return this.DataDefinition.ParameterFields[424];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par37
        {
            get
            {
                return this.DataDefinition.ParameterFields[425];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par38
        {
            get
            {
                return this.DataDefinition.ParameterFields[426];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par39
        {
            get
            {
                return this.DataDefinition.ParameterFields[427];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par40
        {
            get
            {
                // Tastiere par40 reads position 428, so checking a suffix against its position is
                // a matter of adding 388. A mismatch would mean the accessor reaches a field other
                // than the one its name points to.
                return this.DataDefinition.ParameterFields[428];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par41
        {
            get
            {
                return this.DataDefinition.ParameterFields[429];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par42
        {
            get
            {
                // Tastiere par42 is 42 + 388 = 430.
                return this.DataDefinition.ParameterFields[430];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par43
        {
            get
            {
                return this.DataDefinition.ParameterFields[431];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par44
        {
            get
            {
                // Tastiere par44 maps to 432. Like every getter here it takes no arguments and has
                // no branches, so its result depends only on what the collection holds at position
                // 432 when the property is read.
                return this.DataDefinition.ParameterFields[432];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par45
        {
            get
            {
                return this.DataDefinition.ParameterFields[433];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par46
        {
            get
            {
                return this.DataDefinition.ParameterFields[434];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par47
        {
            get
            {
                return this.DataDefinition.ParameterFields[435];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Tastiere_par48
        {
            get
            {
                // Tastiere par48 at 436 is the last accessor of its group. Position 437, read
                // next, begins the Telefoni group, where the offset from suffix to position
                // changes from 388 to 437.
                return this.DataDefinition.ParameterFields[436];
            }
        }
        
        /// <summary>
        /// The Telefoni accessors number their suffixes from 0 instead of continuing the Tastiere
        /// count. They span positions 437 to 467: 31 accessors for suffixes 0 through 30.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par0
        {
            get
            {
                // Telefoni par0 is position 437, so for this group the position is the suffix plus
                // 437; par12, for instance, gives 12 + 437 = 449.
                return this.DataDefinition.ParameterFields[437];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[438];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[439];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par3
        {
            get
            {
                // Telefoni par3 resolves to 3 + 437 = 440.
                return this.DataDefinition.ParameterFields[440];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[441];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par5
        {
            get
            {
                // Telefoni par5 resolves to 5 + 437 = 442. The suffix is not used anywhere at run
                // time, because the getter carries its own literal position.
                return this.DataDefinition.ParameterFields[442];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[443];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[444];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[445];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[446];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par10
        {
            get
            {
                // Telefoni par10 reads position 447. If a parameter were inserted into the report
                // before this position, every later literal in this class would need to move up by
                // one to keep names and positions aligned.
                return this.DataDefinition.ParameterFields[447];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[448];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[449];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par13
        {
            get
            {
                return this.DataDefinition.ParameterFields[450];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par14
        {
            get
            {
                return this.DataDefinition.ParameterFields[451];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par15
        {
            get
            {
                // Telefoni par15 maps to 452, midway through a group that, like the Tastiere run,
                // keeps one position per suffix with no gaps or repeats.
                return this.DataDefinition.ParameterFields[452];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par16
        {
            get
            {
                return this.DataDefinition.ParameterFields[453];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par17
        {
            get
            {
                return this.DataDefinition.ParameterFields[454];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par18
        {
            get
            {
                // Telefoni par18 maps to 455. The 31 Telefoni positions form the longest run in
                // the class with a single constant offset, ahead of the 29 Timers accessors from
                // par9 to par37 and the 19 Tastiere ones.
                return this.DataDefinition.ParameterFields[455];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par19
        {
            get
            {
                return this.DataDefinition.ParameterFields[456];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par20
        {
            get
            {
                // Telefoni par20 is position 457, derived as 20 + 437.
                return this.DataDefinition.ParameterFields[457];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par21
        {
            get
            {
                return this.DataDefinition.ParameterFields[458];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par22
        {
            get
            {
                return this.DataDefinition.ParameterFields[459];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par23
        {
            get
            {
                return this.DataDefinition.ParameterFields[460];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par24
        {
            get
            {
                return this.DataDefinition.ParameterFields[461];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par25
        {
            get
            {
                // Telefoni par25 resolves to 462. Reading this property a second time performs the
                // indexed lookup again rather than reusing an earlier result.
                return this.DataDefinition.ParameterFields[462];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par26
        {
            get
            {
                return this.DataDefinition.ParameterFields[463];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par27
        {
            get
            {
                return this.DataDefinition.ParameterFields[464];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par28
        {
            get
            {
                return this.DataDefinition.ParameterFields[465];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par29
        {
            get
            {
                return this.DataDefinition.ParameterFields[466];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Telefoni_par30
        {
            get
            {
                // Telefoni par30 at 30 + 437 = 467 closes the Telefoni group; position 468 starts
                // the Timers group.
                return this.DataDefinition.ParameterFields[467];
            }
        }
        
        /// <summary>
        /// In the Timers group the position does not rise with the suffix. par0 is 468, par8 down
        /// to par1 take 469 to 476 in descending suffix order, and par9 onward ascend again from
        /// 477. No single offset converts every Timers suffix to its position.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par0
        {
            get
            {
                // Timers par0 is 468 = 0 + 468. The same offset of 468 holds again from par9 to
                // par37; only par1 to par8 depart from it.
                return this.DataDefinition.ParameterFields[468];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par8
        {
            get
            {
                // For Timers par1 to par8 the position is 477 minus the suffix: par8 gives 477 - 8
                // = 469. Adding 468 instead, as for par0, would give 476, which is the position
                // par1 reads.
                return this.DataDefinition.ParameterFields[469];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par7
        {
            get
            {
                // Timers par7 is 477 - 7 = 470. It is declared right after par8, so in this
                // stretch the declaration order follows positions, not suffixes.
                return this.DataDefinition.ParameterFields[470];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[471];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par5
        {
            get
            {
                // Timers par5 resolves to 477 - 5 = 472. A lookup that assumed suffix plus 468
                // would compute 473, which this class maps to par4, so the named accessor is the
                // reliable route to this field.
                return this.DataDefinition.ParameterFields[472];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par4
        {
            get
            {
                // Timers par4 sits at 477 - 4 = 473.
                return this.DataDefinition.ParameterFields[473];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par3
        {
            get
            {
                // Timers par3 is position 474, from 477 - 3.
                return this.DataDefinition.ParameterFields[474];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par2
        {
            get
            {
                // Timers par2 is 477 - 2 = 475, one below par1's 476.
                return this.DataDefinition.ParameterFields[475];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par1
        {
            get
            {
                // Timers par1 at 477 - 1 = 476 ends the descending stretch; the next position,
                // 477, belongs to par9.
                return this.DataDefinition.ParameterFields[476];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par9
        {
            get
            {
                // Timers par9 at 477 brings back the suffix-plus-468 rule: 9 + 468 = 477. From
                // here to the end of the class each accessor is one position past the previous
                // one.
                return this.DataDefinition.ParameterFields[477];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[478];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[479];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[480];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par13
        {
            get
            {
                return this.DataDefinition.ParameterFields[481];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par14
        {
            get
            {
                // Timers par14 maps to 14 + 468 = 482.
                return this.DataDefinition.ParameterFields[482];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par15
        {
            get
            {
                return this.DataDefinition.ParameterFields[483];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par16
        {
            get
            {
                return this.DataDefinition.ParameterFields[484];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par17
        {
            get
            {
                return this.DataDefinition.ParameterFields[485];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par18
        {
            get
            {
                return this.DataDefinition.ParameterFields[486];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par19
        {
            get
            {
                // Timers par19 resolves to 487. The rule holds because par9 through par37 are
                // declared in suffix order with no skipped position.
                return this.DataDefinition.ParameterFields[487];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par20
        {
            get
            {
                return this.DataDefinition.ParameterFields[488];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par21
        {
            get
            {
                return this.DataDefinition.ParameterFields[489];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par22
        {
            get
            {
                return this.DataDefinition.ParameterFields[490];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par23
        {
            get
            {
                return this.DataDefinition.ParameterFields[491];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par24
        {
            get
            {
                // Timers par24 reads position 492 = 24 + 468.
                return this.DataDefinition.ParameterFields[492];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par25
        {
            get
            {
                return this.DataDefinition.ParameterFields[493];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par26
        {
            get
            {
                // Timers par26 resolves to 494 = 26 + 468.
                return this.DataDefinition.ParameterFields[494];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par27
        {
            get
            {
                return this.DataDefinition.ParameterFields[495];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par28
        {
            get
            {
                return this.DataDefinition.ParameterFields[496];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par29
        {
            get
            {
                // Timers par29 maps to 497, eight positions before the highest one used in this
                // class.
                return this.DataDefinition.ParameterFields[497];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par30
        {
            get
            {
                return this.DataDefinition.ParameterFields[498];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par31
        {
            get
            {
                return this.DataDefinition.ParameterFields[499];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par32
        {
            get
            {
                return this.DataDefinition.ParameterFields[500];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par33
        {
            get
            {
                return this.DataDefinition.ParameterFields[501];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par34
        {
            get
            {
                // Timers par34 resolves to 502 = 34 + 468.
                return this.DataDefinition.ParameterFields[502];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par35
        {
            get
            {
                return this.DataDefinition.ParameterFields[503];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par36
        {
            get
            {
                return this.DataDefinition.ParameterFields[504];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale5_Timers_par37
        {
            get
            {
                // Timers par37 uses 505, the largest position in the class, so this getter needs
                // the report's parameter collection to hold at least 506 fields. It is the last of
                // the 88 accessors, which cover 418 through 505: 19 Tastiere, 31 Telefoni and 38
                // Timers.
                return this.DataDefinition.ParameterFields[505];
            }
        }
    }
}

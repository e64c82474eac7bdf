/*
 * Strongly typed wrapper around the embedded Crystal Reports layout: it tells the ReportClass base
 * which manifest resource to load and exposes the layout's sections and parameter fields as named
 * properties. Every accessor reaches its object by position in ReportDefinition.Sections or
 * DataDefinition.ParameterFields, so the properties only line up while the layout keeps its
 * sections and parameters in the same order. CachedCo_01_07 creates instances of this class for
 * the report cache.
 */
namespace Etiquetas {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;


    /// <summary>
    /// Marked serializable so report instances can be serialized along with the state that holds
    /// them.
    /// </summary>
    [Serializable()]
    public class Co_01_07 : ReportClass {
        
        /// <summary>
        /// Nothing to set up here; the base class finds the layout through the resource-name
        /// properties below.
        /// </summary>
        public Co_01_07() {
        }
        
        // A new instance should be created for every thread accessing the ReportObject.
        public override string ResourceName {
            // Short file name of the embedded layout; the setter drops assignments, so the name
            // cannot be redirected at run time.
            get {
                return "Co_01_07.rpt";
            }
            set {
            }
        }
        
        public override bool NewGenerator {
            // Fixed at true for the base class; assignments are ignored like the other overridden
            // properties.
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            // Manifest name is the namespace plus the file name, so this string must match how the
            // .rpt is embedded in the assembly or the layout cannot be found.
            get {
                return "Etiquetas.Co_01_07.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Section at index 0 of the loaded layout; Section2 to Section5 follow at indices 1 to 4,
        /// so reordering sections in the designer changes which one each property returns.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Section at index 1 of the layout.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Section at index 2 of the layout.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Section at index 3 of the layout.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Section at index 4, the last of the five positional section accessors.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// First parameter field (index 0); the property name only holds while the layout's
        /// parameter list keeps this one first.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_produtoNome {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Second parameter field (index 1), read positionally like the first.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_produtoValor {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
    }
}

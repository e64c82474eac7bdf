/*
 * Typed wrapper around the Co_01_014.rpt report for the ReportClass base. It names the report
 * resource both with and without the Etiquetas namespace prefix. It also exposes the first five
 * report sections and the first two parameter fields by position through read-only properties.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Etiquetas
{
	public class Co_01_014 : ReportClass
	{
		
		// Methods
		public Co_01_014()
		{
		}
		
		// Properties
		public override string ResourceName
		{
			get
			{
				return "Co_01_014.rpt";
			}
			set
			{
				// Do nothing, we don't allow you to change the source report
			}
		}
		
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			// The setter discards the value, so NewGenerator always reads true.
			set
			{
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				// Unlike ResourceName, this value carries the Etiquetas namespace prefix in front
				// of the file name.
				return "Etiquetas.Co_01_014.rpt";
			}
			set
			{
				// Do nothing, we don't allow you to change the source report
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				// Each read looks the section up by index, with Section1 mapped to index 0. If the
				// .rpt has fewer than five sections, the higher SectionN getters fail.
				return base.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_produtoNome
		{
			get
			{
				// Parameters are bound by position, not by name. Parameter_produtoNome is whatever
				// field sits at index 0, so reordering the parameters in the .rpt swaps the
				// meaning of these two properties.
				return base.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_produtoValor
		{
			get
			{
				return base.DataDefinition.ParameterFields[1];
			}
		}
	}
}

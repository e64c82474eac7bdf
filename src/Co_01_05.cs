/*
 * Typed wrapper around the Co_01_05.rpt report for the ReportClass base. It fixes both resource
 * names and gives positional access to five report sections and two parameter fields through
 * read-only properties.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Etiquetas
{
	public class Co_01_05 : ReportClass
	{
		
		// Methods
		public Co_01_05()
		{
		}
		
		// Properties
		public override string ResourceName
		{
			get
			{
				return "Co_01_05.rpt";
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
			// The setter is empty, so NewGenerator always returns true.
			set
			{
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				// The Etiquetas prefix is the only difference from ResourceName. Assigning a value
				// changes neither name.
				return "Etiquetas.Co_01_05.rpt";
			}
			set
			{
				// Do nothing, we don't allow you to change the source report
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Section1 through Section5 map to indexes 0 through 4 of
				// ReportDefinition.Sections. A report with fewer sections makes the higher getters
				// fail.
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
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_produtoNome
		{
			get
			{
				// Index 0 is taken to be the product-name parameter only because of its position.
				// Changing the parameter order in the .rpt changes what this property returns.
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

/*
 * Typed wrapper around the Co_01_06.rpt report for the ReportClass base. It fixes both resource
 * names and gives positional access to five report sections and two parameter fields, all resolved
 * on each read.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Etiquetas
{
	public class Co_01_06 : ReportClass
	{
		
		// Methods
		public Co_01_06()
		{
		}
		
		// Properties
		public override string ResourceName
		{
			get
			{
				return "Co_01_06.rpt";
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
			// Any value assigned is dropped, so NewGenerator always reads true.
			set
			{
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				// Namespace-qualified resource name. It differs from ResourceName only by the
				// Etiquetas prefix.
				return "Etiquetas.Co_01_06.rpt";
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
				// Sections are taken by index on every read, Section1 being index 0. A report with
				// fewer than five sections makes the higher getters fail.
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
				// The two parameter properties depend on parameter order, not names: index 0 is
				// produtoNome and index 1 is produtoValor. Reordering them in the .rpt swaps what
				// the properties return.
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

/*
 * Typed wrapper around the Co_01_015.rpt report for the ReportClass base. It names the report
 * resource with and without the Etiquetas prefix, and exposes five sections and two parameter
 * fields by their index in the report definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Etiquetas
{
	public class Co_01_015 : ReportClass
	{
		
		// Methods
		public Co_01_015()
		{
		}
		
		// Properties
		public override string ResourceName
		{
			get
			{
				return "Co_01_015.rpt";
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
			// Assignments are ignored, so NewGenerator stays true.
			set
			{
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				// This is the namespace-qualified form of ResourceName, and its setter likewise
				// ignores any value.
				return "Etiquetas.Co_01_015.rpt";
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
				// Section5 reads index 4, so it needs at least five sections in the loaded report.
				// The lookup is repeated on every get rather than cached.
				return base.ReportDefinition.Sections[4];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_produtoNome
		{
			get
			{
				return base.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_produtoValor
		{
			get
			{
				// Parameter_produtoValor is simply the second parameter field, at index 1. If the
				// .rpt defines fewer than two parameters, this getter fails.
				return base.DataDefinition.ParameterFields[1];
			}
		}
	}
}

using CrystalDecisions.CrystalReports.Engine;

namespace Etiquetas
{
	/// <summary>
	/// Typed wrapper for one label layout, loaded from the embedded resource below.
	/// </summary>
	public class Co_01_01 : ReportClass
	{
		
		// Methods
		public Co_01_01()
		{
		}
		
		// Properties
		public override string ResourceName
		{
			get
			{
				return "Co_01_01.rpt";
			}
			set
			{
				// Do nothing, we don't allow you to change the source report
			}
		}
	}
}

/*
 * Stand-in for the report classes of DevExpress XtraReports, written from this program's calls: a
 * report is a component holding bands, each band has a height, and the detail band can be laid in
 * columns.
 */
namespace DevExpress.XtraReports.UI
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design;

	[Designer(typeof(ComponentDesigner), typeof(IRootDesigner))]
	public class XtraReport : Component, ISupportInitialize
	{
		public List<Band> Bands { get; } = new List<Band>();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class Band
	{
		public int Height { get; set; }

		public override string ToString()
		{
			return GetType().Name + ", height " + Height;
		}
	}

	public class DetailBand : Band
	{
		public int ColumnCount { get; set; } = 1;

		public int ColumnWidth { get; set; }

		public override string ToString()
		{
			return ColumnCount > 1 ? base.ToString() + ", " + ColumnCount + " columns of width " + ColumnWidth : base.ToString();
		}
	}

	public class PageHeaderBand : Band
	{
	}

	public class PageFooterBand : Band
	{
	}
}

/*
 * Stand-in for the report wizard of DevExpress XtraReports, written from this program's calls: the
 * runner holds the report and the builder to run, the builders lay out the report's bands, and
 * the wizard form shows the welcome page and the label pages, which store their picks in the label
 * builder.
 */
namespace DevExpress.XtraReports.Design
{
	using System.ComponentModel.Design;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraReports.UI;

	public class XRWizardRunnerBase
	{
		public XRWizardRunnerBase(XtraReport report)
		{
			this.Report = report;
		}

		public XtraReport Report { get; set; }

		public XtraReportStandardBuilderWizard Wizard { get; set; }
	}

	public class XtraReportStandardBuilderWizard
	{
		protected readonly XtraReport report;

		public XtraReportStandardBuilderWizard(XtraReport report)
		{
			this.report = report;
		}

		public virtual void BuildReport()
		{
			this.report.Bands.Clear();
			// This stub always clears the report and lays out the same three empty bands with
			// fixed heights, whatever was picked. The DevExpress standard wizard instead builds
			// the report from the data source and the fields chosen on its pages.
			this.report.Bands.AddRange(new Band[] { new PageHeaderBand { Height = 30 }, new DetailBand { Height = 100 }, new PageFooterBand { Height = 30 } });
		}
	}

	public class NewXtraReportStandardBuilderWizard : XtraReportStandardBuilderWizard
	{
		public NewXtraReportStandardBuilderWizard(XtraReport report) : base(report)
		{
		}

		public IDesignerHost DesignerHost
		{
			get { return (IDesignerHost)this.report.Site.GetService(typeof(IDesignerHost)); }
		}
	}

	public class XtraReportLabelBuilderWizard : XtraReportStandardBuilderWizard
	{
		public XtraReportLabelBuilderWizard(XtraReport report) : base(report)
		{
		}

		public Size LabelSize { get; set; }

		public int ColumnCount { get; set; }

		/// <summary>
		/// Makes the report one detail band of the label's height, in columns of the label's width.
		/// </summary>
		public override void BuildReport()
		{
			this.report.Bands.Clear();
			this.report.Bands.Add(new DetailBand { Height = this.LabelSize.Height, ColumnWidth = this.LabelSize.Width, ColumnCount = this.ColumnCount });
		}
	}

	public class XtraReportWizardForm : WizardForm
	{
		public XtraReportWizardForm(IDesignerHost host)
		{
			this.Text = "Report Wizard";
		}
	}

	public class WizPageWelcome : WizardPage
	{
		private Label titleLabel = new Label();
		private Label lblDescription = new Label();
		private PictureBox watermarkPicture = new PictureBox();
		private GroupBox grpReportType = new GroupBox();
		private ListBox rgrpReportType = new ListBox();

		public WizPageWelcome(XRWizardRunnerBase runner)
		{
			this.watermarkPicture.Dock = DockStyle.Left;
			this.titleLabel.SetBounds(180, 12, 300, 40);
			this.titleLabel.Font = new Font(this.Font.FontFamily, 12, FontStyle.Bold);
			this.titleLabel.Text = "Report Wizard";
			this.lblDescription.SetBounds(180, 76, 300, 64);
			this.lblDescription.Text = "This wizard will help you create a report.";
			this.grpReportType.SetBounds(180, 150, 300, 110);
			this.grpReportType.Name = "grpReportType";
			this.grpReportType.Text = "Report type";
			this.rgrpReportType.Name = "rgrpReportType";
			this.rgrpReportType.Dock = DockStyle.Fill;
			this.rgrpReportType.Items.AddRange(new object[] { "Standard report", "Label report" });
			this.grpReportType.Controls.Add(this.rgrpReportType);
			this.Controls.AddRange(new Control[] { this.watermarkPicture, this.titleLabel, this.lblDescription, this.grpReportType });
		}
	}

	public class WizPageLabelType : WizardPage
	{
		private XRWizardRunnerBase runner;
		private Label lblSize = new Label();
		private ListBox lstSize = new ListBox();

		public WizPageLabelType(XRWizardRunnerBase runner)
		{
			this.runner = runner;
			this.lblSize.Dock = DockStyle.Top;
			this.lblSize.Text = "Label size (width and height):";
			this.lstSize.Name = "lstSize";
			this.lstSize.Dock = DockStyle.Fill;
			this.lstSize.Items.AddRange(new object[] { new Size(262, 100), new Size(400, 200), new Size(175, 50) });
			this.lstSize.SelectedIndex = 0;
			this.Controls.AddRange(new Control[] { this.lstSize, this.lblSize });
		}

		protected internal override string OnWizardNext()
		{
			((XtraReportLabelBuilderWizard)this.runner.Wizard).LabelSize = (Size)this.lstSize.SelectedItem;
			return "WizPageLabelOptions";
		}
	}

	public class WizPageLabelOptions : WizardPage
	{
		private XRWizardRunnerBase runner;
		private Label lblColumns = new Label();
		private NumericUpDown numColumns = new NumericUpDown();

		public WizPageLabelOptions(XRWizardRunnerBase runner)
		{
			this.runner = runner;
			this.lblColumns.SetBounds(20, 20, 300, 20);
			this.lblColumns.Text = "Labels across the sheet:";
			this.numColumns.Name = "numColumns";
			this.numColumns.Minimum = 1;
			this.numColumns.Location = new Point(20, 44);
			this.Controls.AddRange(new Control[] { this.lblColumns, this.numColumns });
		}

		protected internal override string OnWizardNext()
		{
			((XtraReportLabelBuilderWizard)this.runner.Wizard).ColumnCount = (int)this.numColumns.Value;
			return null;
		}
	}
}

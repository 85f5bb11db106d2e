/*
 * The main window: a report designer panel filling the form, opened on a new XtraReport1, with
 * the label wizard's command handler registered on it.
 */
namespace LabelMaker
{
	using System.Windows.Forms;
	using DevExpress.XtraReports.UserDesigner;

	public class frmMain : Form
	{
		private DevExpress.XtraReports.UserDesigner.XRDesignPanel xrDesignPanel1;

		public frmMain()
		{
			InitializeComponent();
			this.xrDesignPanel1.OpenReport(new XtraReport1());
			this.xrDesignPanel1.AddCommandHandler(new WizardCommandHandler(this.xrDesignPanel1));
		}

		private void InitializeComponent()
		{
			this.xrDesignPanel1 = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
			this.SuspendLayout();
			// 
			// xrDesignPanel1
			// 
			this.xrDesignPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xrDesignPanel1.Name = "xrDesignPanel1";
			// 
			// frmMain
			// 
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.xrDesignPanel1);
			this.Name = "frmMain";
			this.Text = "LabelMaker";
			this.ResumeLayout(false);
		}
	}
}

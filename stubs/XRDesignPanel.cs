/*
 * Stand-in for the report designer panel of DevExpress XtraReports, written from this program's
 * calls: it sites the opened report in a design surface, lists the report's bands, and runs its
 * toolbar's commands through the registered handlers. It has no built-in wizard, so a command
 * that no handler handles is left undone.
 */
namespace DevExpress.XtraReports.UserDesigner
{
	using System.Collections.Generic;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using DevExpress.XtraReports.UI;

	public enum ReportCommand
	{
		NewReport,
		Wizard
	}

	public interface ICommandHandler
	{
		void HandleCommand(ReportCommand command, object[] args, ref bool handled);
	}

	public class XRDesignPanel : UserControl
	{
		private List<ICommandHandler> handlers = new List<ICommandHandler>();
		private ListBox lstBands = new ListBox();
		private ToolStrip toolBar = new ToolStrip();

		public XRDesignPanel()
		{
			this.lstBands.Dock = DockStyle.Fill;
			this.toolBar.Items.Add("New Report", null, delegate { ExecCommand(ReportCommand.NewReport); });
			this.toolBar.Items.Add("Wizard", null, delegate { ExecCommand(ReportCommand.Wizard); });
			this.Controls.AddRange(new Control[] { this.lstBands, this.toolBar });
		}

		public XtraReport Report { get; private set; }

		public void OpenReport(XtraReport report)
		{
			new DesignSurface().ComponentContainer.Add(report);
			this.Report = report;
			RefreshBands();
		}

		public void AddCommandHandler(ICommandHandler handler)
		{
			this.handlers.Add(handler);
		}

		/// <summary>
		/// Offers the command to each handler in turn until one handles it, and tells whether one did.
		/// </summary>
		public bool ExecCommand(ReportCommand command)
		{
			bool handled = false;
			foreach (ICommandHandler handler in this.handlers)
			{
				handler.HandleCommand(command, null, ref handled);
				if (handled)
					break;
			}
			RefreshBands();
			return handled;
		}

		private void RefreshBands()
		{
			this.lstBands.Items.Clear();
			this.lstBands.Items.AddRange(this.Report.Bands.ToArray());
		}
	}
}

/*
 * Tests of the designer window as Program starts it: the report it opens, the label wizard that
 * its Wizard and New Report commands run, and the logging of failures in that path.
 */
namespace LabelMaker.Tests
{
	using System;
	using System.ComponentModel.Design;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraReports.Design;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraReports.UserDesigner;
	using Xunit;

	/// <summary>
	/// The tests build the main window without showing it and drive its design panel; the panel's
	/// Wizard and New Report commands are expected to open a modal XtraReportWizardForm that the
	/// tests operate through control names.
	/// </summary>
	public class LabelMakerTests
	{
		/// <summary>
		/// frmMain's constructor opens an XtraReport1 and registers the wizard handler, so the
		/// panel returned here is ready for commands.
		/// </summary>
		private static XRDesignPanel Panel()
		{
			return new frmMain().Controls.OfType<XRDesignPanel>().Single();
		}

		/// <summary>
		/// Runs the command on the panel, handing the wizard dialog to drive once it shows.
		/// </summary>
		private static bool Run(XRDesignPanel panel, ReportCommand command, Action<Form> drive)
		{
			// ExecCommand does not return while the wizard dialog is up, so the dialog is driven
			// from a WinForms timer, whose ticks run on the UI thread inside the dialog's message
			// loop.
			Exception error = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.OfType<XtraReportWizardForm>().FirstOrDefault();
				if (form == null || !form.Visible)
					return;
				// Stopping the timer first means drive runs only once, even if it runs longer than
				// one interval.
				timer.Stop();
				try
				{
					drive(form);
				}
				catch (Exception ex)
				{
					error = ex;
					// Closing the dialog with Abort lets ExecCommand return, so the stored error
					// can fail the test instead of the test hanging.
					form.DialogResult = DialogResult.Abort;
				}
			};
			timer.Start();
			bool handled = panel.ExecCommand(command);
			// The timer is stopped here too, for a command that never shows a wizard.
			timer.Stop();
			Assert.Null(error);
			return handled;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Single fails the test when no control, or more than one, in the form's whole control
			// tree has that name.
			return (T)form.Controls.Find(name, true).Single();
		}

		[Fact]
		public void StartOpensXtraReport1InTheDesigner()
		{
			XtraReport report = Panel().Report;
			Assert.IsType<XtraReport1>(report);
			Assert.Equal(new[] { typeof(DetailBand), typeof(PageHeaderBand), typeof(PageFooterBand) }, report.Bands.Select(b => b.GetType()));
			// OpenReport sites the report in a design surface, which makes it the designer host's
			// root component.
			Assert.Same(report, ((IDesignerHost)report.Site.GetService(typeof(IDesignerHost))).RootComponent);
		}

		[Fact]
		public void WizardBuildsTheLabelSheetPicked()
		{
			XRDesignPanel panel = Panel();
			string title = null;
			bool typeShown = true;
			Form shown = null;
			Assert.True(Run(panel, ReportCommand.Wizard, form =>
			{
				shown = form;
				title = form.Text;
				typeShown = Find<Control>(form, "grpReportType").Visible;
				Find<Button>(form, "btnNext").PerformClick();
				// Index 1 picks Size(400, 200).
				Find<ListBox>(form, "lstSize").SelectedIndex = 1;
				Find<Button>(form, "btnNext").PerformClick();
				Find<NumericUpDown>(form, "numColumns").Value = 3;
				Find<Button>(form, "btnNext").PerformClick();
			}));
			Assert.Equal("Multi-Label Sheet Wizard", title);
			Assert.False(typeShown);
			Assert.True(shown.IsDisposed);
			DetailBand band = Assert.IsType<DetailBand>(Assert.Single(panel.Report.Bands));
			// The label builder sets the band's Height from the label height (200) and its
			// ColumnWidth from the label width (400), and the columns chosen give ColumnCount 3.
			Assert.Equal(new[] { 200, 400, 3 }, new[] { band.Height, band.ColumnWidth, band.ColumnCount });
		}

		[Fact]
		public void CancelLeavesTheReportAndHandlesTheCommand()
		{
			XRDesignPanel panel = Panel();
			Band[] bands = panel.Report.Bands.ToArray();
			// Cancel is expected to leave the band list unchanged, while the command still counts
			// as handled.
			Assert.True(Run(panel, ReportCommand.NewReport, form => Find<Button>(form, "btnCancel").PerformClick()));
			Assert.Equal(bands, panel.Report.Bands);
		}

		[Fact]
		public void FailuresAreLoggedNotThrown()
		{
			TextWriter stderr = Console.Error;
			StringWriter log = new StringWriter();
			// The stub logger writes to standard error as "{config} {type}: {exception}", so
			// redirecting it captures what was logged.
			Console.SetError(log);
			try
			{
				bool handled = false;
				// A new panel has no report open, so the handler is expected to hit a
				// NullReferenceException, log it and leave handled false.
				new WizardCommandHandler(new XRDesignPanel()).HandleCommand(ReportCommand.Wizard, null, ref handled);
				Assert.False(handled);
				Assert.Contains("Error: System.NullReferenceException", log.ToString());
				Assert.Contains("WizardCommandHandler.HandleCommand", log.ToString());
				Assert.Equal(DialogResult.Cancel, new WizardCustom(new XtraReport1()).Run(null));
			}
			finally
			{
				// Restoring the writer keeps the redirect from leaking into other tests.
				Console.SetError(stderr);
			}
		}
	}
}

/*
 * Intercepts the designer's Wizard and New Report commands and runs the label wizard on the
 * panel's report instead of the built-in one.
 */
namespace LabelMaker
{
	using System;
	using System.ComponentModel.Design;
	using System.Diagnostics;
	using DevExpress.XtraReports.UserDesigner;
	using Duoserve.Framework.Diagnostics;

	public class WizardCommandHandler : ICommandHandler
	{
		private XRDesignPanel panel;
		
		public WizardCommandHandler(XRDesignPanel panel)
		{
			this.panel = panel;
		}

		public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled) 
		{
            try
            {
                // Other commands return with handled unchanged, leaving them to the designer.
                if (!CanHandleCommand(command))
                    return;
                if ((command == ReportCommand.Wizard) || (command == ReportCommand.NewReport))
                {
                    WizardCustom wizard = new WizardCustom(this.panel.Report);
                    wizard.Run(this.panel.Report.Site.GetService(typeof(IDesignerHost)) as IDesignerHost);
                }
                // Set even when the wizard was cancelled, so the built-in command never runs; an
                // exception before this leaves it unset.
                handled = true;
            }
            catch (Exception ex)
            {
                Logger.PostToWebAndEventLog(EventLogEntryType.Error, ex);
            }
		}

		public virtual bool CanHandleCommand(ReportCommand command)
		{
			if (ReportCommand.Wizard == command || command == ReportCommand.NewReport)
				return true;
			return false;
		}
	}
}

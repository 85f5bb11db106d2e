/*
 * Runs the label wizard over the report being designed: it shows a wizard form holding a welcome
 * page and two label pages, and on OK builds the report with whatever builder the Wizard property
 * then holds. The welcome page replaces the builder set in the constructor, so the label builder
 * normally runs. Errors are logged instead of thrown.
 */
namespace LabelMaker
{
    using System;
    using System.Collections.Generic;
    using DevExpress.XtraReports.Design;
    using DevExpress.XtraReports.UI;
	using Duoserve.Framework.Diagnostics;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Diagnostics;
    
    
    public class WizardCustom : XRWizardRunnerBase
    {
        public WizardCustom(XtraReport xtrareport) : 
                base(xtrareport)
        {
            try
            {
                this.Wizard = new XtraReportStandardBuilderWizard(xtrareport);
            }
            catch (Exception ex)
            {
                Logger.PostToWebAndEventLog(EventLogEntryType.Error, ex);
            }
        }      

        public DialogResult Run(IDesignerHost host)
        {
            try
            {
                this.Report = (XtraReport)host.RootComponent;
                // The standard builder is used only to supply the designer host that the wizard
                // form needs.
                XtraReportWizardForm form = new XtraReportWizardForm(new NewXtraReportStandardBuilderWizard(this.Report).DesignerHost);

                form.Controls.AddRange(new Control[] { new MyWizPageWelcome(this), new WizPageLabelType(this), new WizPageLabelOptions(this) });

                DialogResult result = form.ShowDialog();
                form.Dispose();
                if (result == DialogResult.OK)
                {
                    Wizard.BuildReport();
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.PostToWebAndEventLog(EventLogEntryType.Error, ex);
            }
            // Reached only after a logged exception, reporting the wizard as cancelled.
            return DialogResult.Cancel;
        }
    }
}

/*
 * Customizes the first wizard page: when shown, it retitles the form, swaps the picture and text,
 * and hides the report-type choice; moving next switches the runner to the label builder and goes
 * to the label type page.
 */
namespace LabelMaker
{
	using System;
	using DevExpress.Utils;
	using DevExpress.XtraReports.Design;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Diagnostics;
	using System.Drawing;

	public class MyWizPageWelcome : WizPageWelcome
	{
		/// <summary>
		/// Kept so OnWizardNext can replace the runner's Wizard, which Run later uses to build the
		/// report.
		/// </summary>
		public XRWizardRunnerBase runner;

		private bool layoutShifted;

		public MyWizPageWelcome(XRWizardRunnerBase runner) : 
				base(runner)
		{
			this.runner = runner;
		}

		protected override string OnWizardNext()
		{
			runner.Wizard = new XtraReportLabelBuilderWizard(runner.Report);
			// The returned name selects the next page to show.
			return "WizPageLabelType";			
		}

		protected override bool OnSetActive()
		{
            try
            {
                Type pageType = typeof(WizPageWelcome);
                Type formType = typeof(WizardForm);
                // The base page keeps these controls in non-public fields, so they are read by
                // name through reflection.
                FieldInfo lblDescription = pageType.GetField("lblDescription", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                FieldInfo title = pageType.GetField("titleLabel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                FieldInfo wmark = pageType.GetField("watermarkPicture", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                Label label = lblDescription.GetValue(this) as Label;
                Label lblTitle = title.GetValue(this) as Label;
                PictureBox picture = wmark.GetValue(this) as PictureBox;

                picture.Image = LabelMaker.Properties.Resources.labelwizard;

                // Find searches nested controls; indexing the first result throws if none matches,
                // and that exception is caught and logged.
                Control rgReportType = Wizard.TopLevelControl.Controls.Find("rgrpReportType", true)[0];
                rgReportType.Visible = false;

                Control grpReportType = Wizard.TopLevelControl.Controls.Find("grpReportType", true)[0];
                grpReportType.Visible = false;


                PropertyInfo txt = formType.GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                txt.SetValue(this.Wizard, "Multi-Label Sheet Wizard", null);



                // Moving up 12 pixels while growing 12 keeps the bottom edge fixed and gives the
                // longer text room above, once only, as going back shows the page again.
                if (!layoutShifted)
                {
                    label.Top = label.Top - 12;

                    label.Height = label.Height + 12;
                    lblTitle.Height = lblTitle.Height - 12;
                    layoutShifted = true;
                }
                label.Text = "This wizard will help you create multiple labels per sheet for Laser and Inkjet printers. There are over 1500 formats supported from popular brands such as AOne, Avery, Herma, Zweckfrom and many other label standards.";
                lblTitle.Text = "Multi-Label Sheet Wizard";
            }
            catch (Exception ex)
            {
                Duoserve.Framework.Diagnostics.Logger.PostToWebAndEventLog(EventLogEntryType.Error,ex);
            }

			// Runs even after a failure above, so the page still activates.
			return base.OnSetActive();

		}
	}
}

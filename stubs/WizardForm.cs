/*
 * Stand-in for the wizard form and page of DevExpress, written from this program's calls: the form
 * shows one of its pages at a time, the first added first; Next asks the shown page for the name
 * of the next one, and a page that names none finishes the wizard with OK.
 */
namespace DevExpress.Utils
{
	using System;
	using System.Linq;
	using System.Windows.Forms;

	public class WizardForm : Form
	{
		private FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
		private Button btnNext = new Button();
		private Button btnCancel = new Button();
		private WizardPage page;

		public WizardForm()
		{
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.TabIndex = 2;
			this.btnNext.Name = "btnNext";
			this.btnNext.Click += delegate { Next(); };
			this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Height = 34;
			this.pnlButtons.Controls.AddRange(new Control[] { this.btnCancel, this.btnNext });
			this.AcceptButton = this.btnNext;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(500, 320);
			this.Controls.Add(this.pnlButtons);
		}

		protected override void OnLoad(EventArgs e)
		{
			this.pnlButtons.SendToBack();
			ShowPage(this.Controls.OfType<WizardPage>().First());
			base.OnLoad(e);
		}

		private void ShowPage(WizardPage next)
		{
			WizardPage[] pages = this.Controls.OfType<WizardPage>().ToArray();
			foreach (WizardPage p in pages)
				p.Visible = p == next;
			this.page = next;
			this.btnNext.Text = next == pages.Last() ? "Finish" : "Next >";
			next.OnSetActive();
		}

		private void Next()
		{
			string name = this.page.OnWizardNext();
			if (string.IsNullOrEmpty(name))
				this.DialogResult = DialogResult.OK;
			else
				ShowPage((WizardPage)this.Controls[name]);
		}
	}

	public class WizardPage : UserControl
	{
		public WizardPage()
		{
			this.Name = GetType().Name;
			this.Dock = DockStyle.Fill;
		}

		public WizardForm Wizard
		{
			get { return this.Parent as WizardForm; }
		}

		protected internal virtual bool OnSetActive()
		{
			return true;
		}

		protected internal virtual string OnWizardNext()
		{
			return null;
		}
	}
}

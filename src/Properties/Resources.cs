/*
 * Reads the resources embedded in the assembly: the label wizard's picture.
 */
namespace LabelMaker.Properties
{
	using System.Drawing;

	internal static class Resources
	{
		internal static Bitmap labelwizard
		{
			get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("LabelMaker.Properties.labelwizard.png")); }
		}
	}
}

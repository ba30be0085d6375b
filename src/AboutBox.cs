/*
 * Builds the About dialog entirely in code. A top-down flow panel holds one auto-sized label and
 * an Ok button. The label shows the program name, the version, the translator and the credit
 * lines, all from the string resources. The Ok button returns DialogResult.OK and is also the
 * Enter key's target.
 */
using System.Reflection;
using System.Windows.Forms;

namespace YAPE
{
	/// <summary>
	/// The Help &gt; About dialog: program name, version and credits, closed by an Ok button.
	/// </summary>
	internal class AboutBox : Form
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AboutBox"/> class.
		/// </summary>
		public AboutBox()
		{
			// The About menu text is reused as the title, with access-key ampersands removed and
			// trailing dots trimmed, so a text such as "&About..." becomes "About".
			this.Text = StringResources.MenuOptions.About.Replace("&", "").TrimEnd('.');
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			// GrowAndShrink lets the form fit the panel, whose width follows the translated texts.
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.FlowDirection = FlowDirection.TopDown;
			panel.AutoSize = true;
			panel.Padding = new Padding(10);

			string header = JoinNonEmpty(
				StringResources.StringConstants.ProgramNameLong,
				StringResources.AboutInfo.Version + " " + Assembly.GetExecutingAssembly().GetName().Version,
				StringResources.AboutInfo.TranslationBy);
			string credits = JoinNonEmpty(
				StringResources.AboutInfo.Credits,
				StringResources.AboutInfo.Credits1,
				StringResources.AboutInfo.Credits2,
				StringResources.AboutInfo.Credits3,
				StringResources.AboutInfo.Credits4,
				StringResources.AboutInfo.Credits5,
				StringResources.AboutInfo.Credits6);
			Label label = new Label();
			label.AutoSize = true;
			// A blank line separates the header block from the credit lines.
			label.Text = header + "\n\n" + credits;
			panel.Controls.Add(label);

			Button okButton = new Button();
			okButton.Text = StringResources.CommonControls.Ok;
			okButton.DialogResult = DialogResult.OK;
			okButton.Anchor = AnchorStyles.None;
			panel.Controls.Add(okButton);

			this.AcceptButton = okButton;
			this.Controls.Add(panel);
		}

		/// <summary>
		/// Joins the non-empty lines with newlines.
		/// </summary>
		private static string JoinNonEmpty(params string[] lines)
		{
			// Null or empty resource entries, such as an absent translator or an unused credit
			// slot, are dropped so no blank lines appear.
			return string.Join("\n", System.Array.FindAll(lines, s => !string.IsNullOrEmpty(s)));
		}
	}
}

/*
 * Checks first-start set-up, saving of inputs on Exit, and the About dialog. The first test writes
 * user settings and reloads them between its two windows, so what the second window shows must
 * come from the saved store.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Basemapz.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartSetsKnownStateAndExitSavesInputsForTheNextStart()
		{
			// Initialized false marks a first start; the author name and the -1 scale index let
			// the test show that the start clears one and picks the default scale.
			Properties.Settings.Default.Initialized = false;
			Properties.Settings.Default.Trainz_AuthorName = "Somebody";
			Properties.Settings.Default.Input_LastScaleIndex = -1;
			using (frmMain main = new frmMain()) {
				// With no saved index, the scale list already selects index 3 in the constructor,
				// before Show.
				Assert.Equal(3, Ui.Find<ComboBox>(main, "cboScale").SelectedIndex);
				main.Show();
				Assert.True(Properties.Settings.Default.Initialized);
				Assert.Equal("", Properties.Settings.Default.Trainz_AuthorName);
				Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey("SOFTWARE\\Basemapz").GetValue("ExecutablePath"));

				Ui.Find<TextBox>(main, "txtImage").Text = "/plans/layout.png";
				Ui.Find<ComboBox>(main, "cboScale").SelectedIndex = 1;
				Ui.Find<NumericUpDown>(main, "updXDimFeet").Value = 12;
				Ui.Find<NumericUpDown>(main, "updYDimInches").Value = 6.5M;
				Ui.Find<Button>(main, "btnExit").PerformClick();
			}
			// Reload drops the in-memory values and re-reads the store, so the next window sees
			// only what Exit saved.
			Properties.Settings.Default.Reload();
			using (frmMain main = new frmMain()) {
				main.Show();
				Assert.Equal("/plans/layout.png", Ui.Find<TextBox>(main, "txtImage").Text);
				Assert.Equal("layout - Basemapz", main.Text);
				Assert.Equal(1, Ui.Find<ComboBox>(main, "cboScale").SelectedIndex);
				Assert.Equal(12, Ui.Find<NumericUpDown>(main, "updXDimFeet").Value);
				Assert.Equal(6.5M, Ui.Find<NumericUpDown>(main, "updYDimInches").Value);
				main.Close();
			}
		}

		[Fact]
		public void AboutShowsNameVersionAndReleaseDateUntilOK()
		{
			using (frmMain main = new frmMain()) {
				main.Show();
				LinkLabel about = Ui.Find<LinkLabel>(main, "lnkAbout");
				Form shownDialog = null;
				string shown = null;
				// LinkLabel has no public click method, so the protected OnLinkClicked is invoked
				// with the first link, as a user click would.
				Ui.Drive(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(about, new object[] { new LinkLabelLinkClickedEventArgs(about.Links[0]) }), dialog => {
					shownDialog = dialog;
					shown = string.Join("\n", dialog.Controls.OfType<Label>().Select(label => label.Text));
					Ui.Find<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.IsType<frmAbout>(shownDialog);
				// The dialog must be hidden once OK is clicked.
				Assert.False(shownDialog.Visible);
				Assert.Contains(Program.APP_NAME, shown);
				Assert.Contains(Program.APP_VERSION, shown);
				Assert.Contains(Program.APP_RELDATE, shown);
				main.Close();
			}
		}
	}
}

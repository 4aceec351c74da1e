using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Basemapz.Tests
{
	// Drives the program's windows as a user would: finds its controls by name, and
	// answers the modal dialogs and message boxes that an action opens.
	internal static class Ui
	{
		public static T Find<T>(Control parent, string name) where T : Control
		{
			// Single throws when the name is missing or matches more than one control.
			return (T)parent.Controls.Find(name, true).Single();
		}

		// Runs the action; every 100 ms each dialog open above the main window is handed to
		// answerDialog, and each message box is recorded and closed. A dialog that is not
		// answered, or not closed within a minute, is closed. Returns the messages.
		public static List<string> Drive(Action action, Action<Form> answerDialog = null)
		{
			List<string> messages = new List<string>();
			bool answering = false;
			int ticks = 0;
			// This Windows Forms timer ticks on the UI thread. A modal dialog pumps messages, so
			// ticks keep coming while the action blocks in ShowDialog.
			using (Timer timer = new Timer { Interval = 100 }) {
				timer.Tick += (s, e) => {
					ticks++;
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
						if (form is frmMain || !form.Visible) continue;
						// This relies on private type and field names of the Windows Forms
						// implementation in use. If they differ, no message is recorded.
						if (form.GetType().Name == "MessageBoxForm") {
							messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
							form.Close();
						}
						else if (answerDialog == null || ticks > 600) {
							form.Close();
						}
						else if (!answering) {
							// Answered from the dialog's own message loop, so that the message
							// boxes that answer opens are seen by the next ticks.
							answering = true;
							form.BeginInvoke((Action)(() => {
								answerDialog(form);
								answering = false;
							}));
						}
					}
				};
				timer.Start();
				// The timer is disposed as soon as the action returns, so nothing is answered
				// after that.
				action();
			}
			return messages;
		}

		// This run's plans and exports; the last run's are deleted.
		private static readonly string runFolder = Path.Combine(Path.GetTempPath(), "Basemapz.Tests");

		static Ui()
		{
			// This runs once per test run, before the first plan is made.
			if (Directory.Exists(runFolder)) Directory.Delete(runFolder, true);
		}

		// A 400 x 200 track plan image, in a folder of its own.
		public static string NewPlan(string folderName = "plan")
		{
			// Each plan gets a GUID folder, so its TrainzImport output never mixes with another
			// test's.
			string folder = Path.Combine(runFolder, Guid.NewGuid().ToString("N"), folderName);
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "plan.png");
			using (Bitmap bmp = new Bitmap(400, 200)) {
				using (Graphics gfx = Graphics.FromImage(bmp)) gfx.Clear(Color.Green);
				bmp.Save(file, ImageFormat.Png);
			}
			return file;
		}

		// The main window, started with these inputs.
		public static frmMain Start(string image, int scaleIndex, decimal xFeet, decimal yFeet)
		{
			frmMain main = new frmMain();
			main.Show();
			Find<TextBox>(main, "txtImage").Text = image;
			Find<ComboBox>(main, "cboScale").SelectedIndex = scaleIndex;
			Find<NumericUpDown>(main, "updXDimFeet").Value = xFeet;
			// The inches are zeroed so that values saved by earlier runs cannot add to the feet.
			Find<NumericUpDown>(main, "updXDimInches").Value = 0;
			Find<NumericUpDown>(main, "updYDimFeet").Value = yFeet;
			Find<NumericUpDown>(main, "updYDimInches").Value = 0;
			return main;
		}

		public static void Fill(Form dialog, string startingKuid, string userID, string author, bool route, string routeKuid)
		{
			Find<TextBox>(dialog, "txtStartingKuid").Text = startingKuid;
			Find<TextBox>(dialog, "txtUserID").Text = userID;
			Find<TextBox>(dialog, "txtAuthorName").Text = author;
			Find<CheckBox>(dialog, "chkCreateTrainzRoute").Checked = route;
			Find<TextBox>(dialog, "txtRouteKuid").Text = routeKuid;
		}

		// Renders, then Generate Basemaps with the Trainz IDs 123456 (user), 1000 (start)
		// and 2000 (route), the Trainz Mesh Importer stand-in placed where the program looks.
		public static List<string> RenderAndExport(frmMain main, bool route)
		{
			// The program looks for the importer beside its own executable. Overwriting keeps the
			// copy current.
			File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath), "TrainzMeshImporter.exe"),
				Path.Combine(Application.StartupPath, "TrainzMeshImporter.exe"), true);
			Drive(() => Find<Button>(main, "btnRender").PerformClick());
			return Drive(() => Find<Button>(main, "btnGenerateBasemaps").PerformClick(), dialog => {
				Fill(dialog, "1000", "123456", "Tester", route, "2000");
				Find<Button>(dialog, "btnOK").PerformClick();
			});
		}
	}
}

/*
 * Drives the main window and the export dialog end to end, then checks what ends up on disk, in
 * message boxes and on the clipboard. A render comes first. Generate Basemaps then opens the
 * parameter dialog, and only a confirmed dialog writes the TrainzImport folder beside the plan
 * image. The checks look at the TGA texture, the converted mesh, each config.txt, the route's
 * mapfiles and the export log. The dialog test works on the shared user settings and clears them
 * first, because an accepted OK saves its fields for the next dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Basemapz.Tests
{
	public class ExportTests
	{
		[Fact]
		public void GenerateBasemapsWritesEachBasemapAfterTheDialogIsConfirmed()
		{
			string plan = Ui.NewPlan();
			string folder = Path.GetDirectoryName(plan);
			using (frmMain main = Ui.Start(plan, 3, 5, 5)) {
				Ui.Drive(() => Ui.Find<Button>(main, "btnRender").PerformClick());
				// Cancelling the parameter dialog must export nothing, so the TrainzImport folder
				// is still absent afterwards.
				Ui.Drive(() => Ui.Find<Button>(main, "btnGenerateBasemaps").PerformClick(), dialog => Ui.Find<Button>(dialog, "btnCancel").PerformClick());
				Assert.False(Directory.Exists(Path.Combine(folder, "TrainzImport")));

				// A 5 ft by 5 ft plan is 132.7 m at HO, inside one 720 m baseboard, so the export
				// makes the single basemap NS00-EW00 and shows only the plain success message.
				Assert.Equal(new[] { "All requested basemaps were successfully created." }, Ui.RenderAndExport(main, false));
				string basemap = Path.Combine(folder, "TrainzImport", "Basemap_NS00-EW00");
				Assert.Equal(Path.Combine(folder, "TrainzImport"), Ui.Find<TextBox>(main, "txtResultsLocation").Text);
				byte[] tga = File.ReadAllBytes(Path.Combine(basemap, "NS00-EW00.tga"));
				// TGA header bytes: offset 2 is the image type (2, uncompressed true-colour),
				// offsets 12 and 14 are the little-endian width and height, and offset 16 is the
				// bits per pixel.
				Assert.Equal(new[] { 2, 2048, 2048, 32 }, new int[] { tga[2], BitConverter.ToUInt16(tga, 12), BitConverter.ToUInt16(tga, 14), tga[16] });
				// 18 header bytes plus 2048 × 2048 pixels of 4 bytes each makes 16,777,234 bytes,
				// which leaves no room for an ID field, a colour map or a footer.
				Assert.Equal(18 + 2048 * 2048 * 4, tga.Length);
				// The mesh name inside the .im file is lower case with an m. prefix, while the
				// file names keep upper case.
				Assert.Contains("mesh m.ns00-ew00", File.ReadAllText(Path.Combine(basemap, "plan_NS00-EW00.im")));
				Assert.True(File.Exists(Path.Combine(basemap, "thumbnail.jpg")));
				Assert.Contains("kuid               <kuid2:123456:1000:1>", File.ReadAllText(Path.Combine(basemap, "config.txt")));
				// The intermediate XML for the mesh importer must not be left behind in the plan
				// folder.
				Assert.False(File.Exists(Path.Combine(folder, "NS00-EW00.xml")));
				// The log is read from its end, skipping blank lines, so the last line written
				// must be the completion line.
				Assert.StartsWith("EXPORT COMPLETE WITH NO ERRORS", File.ReadAllLines(Path.Combine(folder, "ExportLog.txt")).Reverse().First(line => line.Length > 0));
				main.Close();
			}
		}
	
		[Fact]
		public void ExportWithTheRouteBoxCheckedAlsoWritesARouteListingEachBasemap()
		{
			string plan = Ui.NewPlan();
			using (frmMain main = Ui.Start(plan, 3, 30, 5)) {
				// 30 ft is 796.4 m at HO, which needs two 720 m baseboards, and 5 ft needs one, so
				// there are two basemaps; the route message follows the success message after a
				// blank line.
				Assert.Equal(new[] { "All requested basemaps were successfully created.\n\nA basic Trainz Route was also created, with the generated basemaps pre-positioned." }, Ui.RenderAndExport(main, true));
				string route = Path.Combine(Path.GetDirectoryName(plan), "TrainzImport", "Route");
				// The ordinal sort keeps the expected order fixed, whatever order the file system
				// returns.
				Assert.Equal(new[] { "config.txt", "mapfile.bmk", "mapfile.gnd", "mapfile.lyr", "mapfile.obs", "mapfile.trc", "mapfile.trk", "thumbnail.jpg" },
					Directory.GetFiles(route).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
				string config = File.ReadAllText(Path.Combine(route, "config.txt"));
				// The route gets its own content ID, 2000, while the basemaps listed in its config
				// get consecutive IDs from the starting KUID: 1000 and 1001.
				Assert.Contains("kuid               <kuid2:123456:2000:1>", config);
				Assert.Contains("  2                <kuid2:123456:1000:1>", config);
				Assert.Contains("  3                <kuid2:123456:1001:1>", config);
				// each static object stands on the ground's cell of its own baseboard (2 x 1 here)
				int[] gnd = TrainzWriterTests.ReadInts(Path.Combine(route, "mapfile.gnd"), 2 + 2 * 3);
				int[] obs = TrainzWriterTests.ReadInts(Path.Combine(route, "mapfile.obs"), 2 + 2 * 9);
				// gnd holds 2 header ints plus 3 per baseboard, and obs holds 2 plus 9 per object,
				// so the Nth grid pair sits at 2+3N in gnd and at 5+9N in obs: indices 2,3 and 5,6
				// against 5,6 and 14,15.
				Assert.Equal(new[] { gnd[2], gnd[3], gnd[5], gnd[6] }, new[] { obs[5], obs[6], obs[14], obs[15] });
				main.Close();
			}
		}

		[Fact]
		public void ExportDialogKeepsInvalidEntriesOpenAndShowsSavedValuesNextTime()
		{
			// Each row breaks exactly one field, so each OK must stop on that field's message:
			// blank text counts as empty, and "1x", "12.5" and "r" fail the integer check.
			var invalid = new[] {
				new { Start = " ", User = "123456", Author = "Tester", Route = false, RouteKuid = "", Message = "Please enter a Starting KUID Number." },
				new { Start = "1x", User = "123456", Author = "Tester", Route = false, RouteKuid = "", Message = "The Starting KUID must be a numeric integer value." },
				new { Start = "1000", User = "", Author = "Tester", Route = false, RouteKuid = "", Message = "Please enter a Trainz User ID." },
				new { Start = "1000", User = "12.5", Author = "Tester", Route = false, RouteKuid = "", Message = "The Trainz User ID must be a numeric integer value." },
				new { Start = "1000", User = "123456", Author = " ", Route = false, RouteKuid = "", Message = "Please enter an Author Name." },
				new { Start = "1000", User = "123456", Author = "Tester", Route = true, RouteKuid = "", Message = "Please enter a Route KUID Number." },
				new { Start = "1000", User = "123456", Author = "Tester", Route = true, RouteKuid = "r", Message = "The Route KUID must be a numeric integer value." },
			};
			// Blank settings make the dialog start empty, so the values checked at the end can
			// only come from the final valid entry.
			Properties.Settings.Default.Trainz_StartingKuid = Properties.Settings.Default.Trainz_UserID = "";
			Properties.Settings.Default.Trainz_AuthorName = Properties.Settings.Default.Trainz_RouteKuid = "";
			Properties.Settings.Default.Trainz_CreateRoute = false;
			int step = 0;
			DialogResult result = DialogResult.None;
			var messages = Ui.Drive(() => result = new frmExportParams().ShowDialog(), dialog => {
				// After the seven invalid rows, a fully valid entry with the route box checked is
				// filled in, which closes the dialog with OK.
				var entry = step < invalid.Length ? invalid[step++] : new { Start = "1000", User = "123456", Author = "Tester", Route = true, RouteKuid = "2000", Message = "" };
				Ui.Fill(dialog, entry.Start, entry.User, entry.Author, entry.Route, entry.RouteKuid);
				Ui.Find<Button>(dialog, "btnOK").PerformClick();
			});
			Assert.Equal(invalid.Select(entry => entry.Message), messages);
			Assert.Equal(DialogResult.OK, result);

			// A new dialog shows the last accepted entry, so OK saved every field, including the
			// route box and the route KUID.
			using (frmExportParams again = new frmExportParams()) {
				again.Show();
				Assert.Equal("1000", Ui.Find<TextBox>(again, "txtStartingKuid").Text);
				Assert.Equal("123456", Ui.Find<TextBox>(again, "txtUserID").Text);
				Assert.Equal("Tester", Ui.Find<TextBox>(again, "txtAuthorName").Text);
				Assert.True(Ui.Find<CheckBox>(again, "chkCreateTrainzRoute").Checked);
				Assert.Equal("2000", Ui.Find<TextBox>(again, "txtRouteKuid").Text);
			}
		}

		[Fact]
		public void CopyPutsTheResultsLocationOnTheClipboardOnceThereIsOne()
		{
			string plan = Ui.NewPlan();
			using (frmMain main = Ui.Start(plan, 3, 5, 5)) {
				// The clipboard is seeded so the test can show that the refused copy leaves it
				// unchanged.
				Clipboard.SetText("before");
				Assert.Equal(new[] { "There is no current result location." }, Ui.Drive(() => Ui.Find<Button>(main, "btnCopyDataLocation").PerformClick()));
				Assert.Equal("before", Clipboard.GetText());

				// After an export, the results location is the TrainzImport folder beside the
				// plan, and that path is what gets copied.
				Ui.RenderAndExport(main, false);
				Assert.Equal(new[] { "The data location has been placed on the Clipboard." }, Ui.Drive(() => Ui.Find<Button>(main, "btnCopyDataLocation").PerformClick()));
				Assert.Equal(Path.Combine(Path.GetDirectoryName(plan), "TrainzImport"), Clipboard.GetText());
				main.Close();
			}
		}

		[Fact]
		public void OpenWithoutAResultWarnsAndStartsNothing()
		{
			// With no image and no export there is no results location, so Open only shows the
			// warning.
			using (frmMain main = Ui.Start("", 3, 5, 5)) {
				Assert.Equal(new[] { "There is no current result location." }, Ui.Drive(() => Ui.Find<Button>(main, "btnOpenResultsLocation").PerformClick()));
				main.Close();
			}
		}
	}
}

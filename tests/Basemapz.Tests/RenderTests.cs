/*
 * Checks the Render button and how the preview reacts when inputs change. A valid render fills in
 * the baseboard counts and the preview and enables Generate Basemaps. Missing input gives one
 * warning and leaves the preview empty and the button disabled. Choosing a new image or scale
 * discards the render: the counts go back to 0 and Generate Basemaps stays disabled until the next
 * render.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Basemapz.Tests
{
	public class RenderTests
	{
		[Fact]
		public void RenderShowsTheBaseboardExtentsAtTheScaleAndThePreview()
		{
			// HO (1:87.1): 60 ft is 1592.9 m, three 720 m baseboards; 28 ft is 743.3 m, two.
			using (frmMain main = Ui.Start(Ui.NewPlan(), 3, 60, 28)) {
				// A valid render shows no message at all.
				Assert.Empty(Ui.Drive(() => Ui.Find<Button>(main, "btnRender").PerformClick()));
				Assert.Equal("3", Ui.Find<TextBox>(main, "txtXBB").Text);
				Assert.Equal("2", Ui.Find<TextBox>(main, "txtYBB").Text);
				// The total is the X count times the Y count: 3 × 2 = 6.
				Assert.Equal("6", Ui.Find<TextBox>(main, "txtTotalBBValue").Text);
				Assert.NotNull(Ui.Find<PictureBoxEx>(main, "picPreview").Image);
				Assert.True(Ui.Find<Button>(main, "btnGenerateBasemaps").Enabled);
				main.Close();
			}
		}

		[Fact]
		public void RenderWarnsAndDrawsNothingWithoutImageFileOrDimensions()
		{
			string plan = Ui.NewPlan();
			// Each case breaks one input and expects exactly that input's warning, with no preview
			// and no enabled Generate Basemaps.
			var cases = new[] {
				new { Image = "", X = 10, Y = 10, Warning = "Please specify a track plan image." },
				new { Image = plan + ".gone", X = 10, Y = 10, Warning = "The currently-specified track plan image file does not exist." },
				new { Image = plan, X = 0, Y = 10, Warning = "The X dimension must be greater than 0." },
				new { Image = plan, X = 10, Y = 0, Warning = "The Y dimension must e greater than zero." },
			};
			foreach (var c in cases) {
				using (frmMain main = Ui.Start(c.Image, 3, c.X, c.Y)) {
					Assert.Equal(new[] { c.Warning }, Ui.Drive(() => Ui.Find<Button>(main, "btnRender").PerformClick()));
					Assert.Null(Ui.Find<PictureBoxEx>(main, "picPreview").Image);
					Assert.False(Ui.Find<Button>(main, "btnGenerateBasemaps").Enabled);
					main.Close();
				}
			}
		}

		[Fact]
		public void ChosenImageIsShownUnlessItsPathHasMarkupCharactersAndImageOrScaleChangeClearsThePreview()
		{
			string plan = Ui.NewPlan(), other = Ui.NewPlan(), refused = Ui.NewPlan("R&D");
			using (frmMain main = Ui.Start(plan, 3, 30, 10)) {
				Ui.Drive(() => Ui.Find<Button>(main, "btnRender").PerformClick());
				// 30 ft is 796.4 m at HO, over one 720 m baseboard, so the render needs two.
				Assert.Equal("2", Ui.Find<TextBox>(main, "txtXBB").Text);

				foreach (string chosen in new[] { other, refused }) {
					var warnings = Ui.Drive(() => Ui.Find<Button>(main, "btnImage").PerformClick(), dialog => {
						// Types the path into the file dialog's ComboBox that still has empty
						// text, then confirms with Open.
						dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "").Text = chosen;
						dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
					});
					// A path holding & is refused with a warning, and txtImage keeps the file
					// accepted before it.
					Assert.Equal(chosen == refused ? 1 : 0, warnings.Count(warning => warning.Contains("invalid characters")));
				}
				Assert.Equal(other, Ui.Find<TextBox>(main, "txtImage").Text);
				// The title is the chosen file's name without its extension.
				Assert.Equal("plan - Basemapz", main.Text);
				Assert.Null(Ui.Find<PictureBoxEx>(main, "picPreview").Image);
				Assert.Equal("0", Ui.Find<TextBox>(main, "txtXBB").Text);
				Assert.Equal("0", Ui.Find<TextBox>(main, "txtTotalBBValue").Text);
				Assert.False(Ui.Find<Button>(main, "btnGenerateBasemaps").Enabled);

				Ui.Drive(() => Ui.Find<Button>(main, "btnRender").PerformClick());
				// A scale change after a fresh render clears the preview and counts just as an
				// image change does.
				Ui.Find<ComboBox>(main, "cboScale").SelectedIndex = 0;
				Assert.Null(Ui.Find<PictureBoxEx>(main, "picPreview").Image);
				Assert.Equal("0", Ui.Find<TextBox>(main, "txtXBB").Text);
				Assert.False(Ui.Find<Button>(main, "btnGenerateBasemaps").Enabled);
				main.Close();
			}
		}
	}
}

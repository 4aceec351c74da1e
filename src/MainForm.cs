/*
 * Turns a track plan image into tiled Trainz basemaps in two stages. Rendering works out how many
 * 720-metre baseboards the plan needs at the chosen scale and builds a centred preview with the
 * tile grid drawn over it. It also stores each tile's crop and placement as fractions in srcChunks
 * and dstChunks. Generation reads those arrays and the extents, so it needs a prior render; for
 * each tile it writes a 2048-pixel TGA, runs the external mesh importer on a temporary XML file,
 * and writes a thumbnail and config.txt, with an optional route folder afterwards. Changing the
 * image or scale clears the results and disables generation, and inputs and window placement
 * persist through application settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Basemapz
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Indexed by cboScale.SelectedIndex, so the order must match the items the constructor
		/// adds. Each value is a full-size-to-model ratio: 87.1 means one model inch stands for
		/// 87.1 full-size inches.
		/// </summary>
		private readonly float[ ] ScaleFactors = new float[ ]
		{
			220.0F,  // Z
			160.0F,  // N
			120.0F,  // TT
			87.1F,   // HO
			76.2F,   // OO
			64.0F,   // S
			48.0F,   // O
			32.0F,   // I
			22.5F,   // G
			8.0F,    // 1/8
			1.0F     // 1
		};

		/// <summary>
		/// Ratio chosen at the last render.
		/// </summary>
		private float scaleFactor;
		/// <summary>
		/// Plan width in hundredths of an inch (feet * 12 + inches, times 100), set by the render.
		/// </summary>
		private float dimensionX;
		private float dimensionY;
		/// <summary>
		/// Baseboards across and down. The export loops over these and indexes the chunk arrays
		/// with them, so they must still match the arrays built by the last render.
		/// </summary>
		private int bbExtentX;
		private int bbExtentY;
		/// <summary>
		/// Always equals bbExtentX * bbExtentY, and both progress-bar maximums are sized from it.
		/// </summary>
		private int baseboardCount;

		/// <summary>
		/// Preview bitmap owned by this form, disposed before each new render and shown in
		/// picPreview.
		/// </summary>
		private Bitmap bmpPreview = null;

		/// <summary>
		/// Per tile, the crop of the original image as fractions of its width and height. X and Y
		/// hold the left and top edges, but Width and Height hold the right and bottom edges rather
		/// than sizes; the export subtracts the left and top to get the real size.
		/// </summary>
		private RectangleF[,] srcChunks;
		/// <summary>
		/// Per tile, where the crop lands inside the tile, as fractions of the tile, using the same
		/// edge convention as srcChunks.
		/// </summary>
		private RectangleF[,] dstChunks;

		/// <summary>
		/// Makes the Activated handler apply the saved maximized state only on the first
		/// activation.
		/// </summary>
		private bool firstPass = true;

		/// <summary>
		/// Text of the most recent log entry. It is kept even without a log file, so the export
		/// error dialog can name the step that failed.
		/// </summary>
		private string exportAction = String.Empty;
		/// <summary>
		/// Null whenever no log file is open or a write to it has failed.
		/// </summary>
		private StreamWriter logStream = null;

		#region Construction
		public frmMain ( )
		{
			InitializeComponent ( );

			// The designer's short scale names are replaced with labels that show each ratio; keep
			// this order aligned with ScaleFactors.
			cboScale.Items.Clear ( );
			cboScale.Items.Add ( "Z    - 1:220" );
			cboScale.Items.Add ( "N    - 1:160" );
			cboScale.Items.Add ( "TT   - 1:120" );
			cboScale.Items.Add ( "HO   - 1:87.1" );
			cboScale.Items.Add ( "OO   - 1:76.2" );
			cboScale.Items.Add ( "S    - 1:64" );
			cboScale.Items.Add ( "O    - 1:48" );
			cboScale.Items.Add ( "#1   - 1:32" );
			cboScale.Items.Add ( "G    - 1:22.5" );
			cboScale.Items.Add ( "1/8  - 1:8" );

			picPreview.BorderStyle = BorderStyle.None;

			// Setting txtImage.Text raises TextChanged and so ResetFields, as does changing the
			// scale index below.
			if ( Properties.Settings.Default.Input_LastImageFile != String.Empty )
			{
				txtImage.Text = Properties.Settings.Default.Input_LastImageFile;
				this.Text = Path.GetFileNameWithoutExtension ( txtImage.Text ) + " - Basemapz";
			}

			if ( Properties.Settings.Default.Input_LastScaleIndex >= 0 )
			{
				cboScale.SelectedIndex = Properties.Settings.Default.Input_LastScaleIndex;
			}
			else
			{
				// With no saved choice, index 3 (HO, 1:87.1) is selected.
				cboScale.SelectedIndex = 3;
			}

			// NumericUpDown throws when Value falls outside its range. Saved values must therefore
			// fit the designer limits of 0–200 feet and 0–11.75 inches, or construction fails.
			updXDimFeet.Value = Convert.ToDecimal ( Properties.Settings.Default.Input_LastXDimFeet );
			updXDimInches.Value = Convert.ToDecimal ( Properties.Settings.Default.Input_LastXDimInches );
			updYDimFeet.Value = Convert.ToDecimal ( Properties.Settings.Default.Input_LastYDimFeet );
			updYDimInches.Value = Convert.ToDecimal ( Properties.Settings.Default.Input_LastYDimInches );
		}
		#endregion

		#region Event Handlers
		private void frmMain_Load ( object sender, EventArgs e )
		{
			// On first run only, this picks a screen, computes a default window rectangle, clears
			// the author fields and records the executable path in the registry. The flag lasts
			// only if FormClosing saves the settings.
			if ( !Properties.Settings.Default.Initialized )
			{
				// Make the most of the available screen real estate.
				Screen screen = Screen.PrimaryScreen;
				// A screen replaces the current pick only when its working area is both wider and
				// taller, so a monitor that is wider but shorter never wins.
				foreach ( Screen tempScreen in Screen.AllScreens )
				{
					if ( tempScreen.WorkingArea.Width > screen.WorkingArea.Width )
					{
						if ( tempScreen.WorkingArea.Height > screen.WorkingArea.Height )
						{
							screen = tempScreen;
						}
					}
				}

				// Centres the minimum width horizontally at the top of the working area, at full
				// working-area height. Example: a 1920-wide area with the 1060 minimum gives a
				// left offset of 430.
				Properties.Settings.Default.Window_Location = new Point
				(
					screen.WorkingArea.Left + ( ( screen.WorkingArea.Width - this.MinimumSize.Width ) / 2 ),
					screen.WorkingArea.Top
				);
				Properties.Settings.Default.Window_Size = new Size
				(
					this.MinimumSize.Width,
					screen.WorkingArea.Height
				);
				Properties.Settings.Default.Window_WasMaximized = false;

				// Initialize the default settings to a known state.
				Properties.Settings.Default.Trainz_AuthorName = String.Empty;
				Properties.Settings.Default.Trainz_ContactEMail = String.Empty;
				Properties.Settings.Default.Trainz_ContactWebsite = String.Empty;
				Properties.Settings.Default.Trainz_Organization = String.Empty;
				Properties.Settings.Default.Trainz_UserID = String.Empty;

				// Add an EXE-location key to the HKCU-SOFTWARE tree.
				RegistryKey regKey = Registry.CurrentUser.CreateSubKey ( "SOFTWARE\\Basemapz" );
				regKey.SetValue ( "ExecutablePath", Application.ExecutablePath );
				regKey.Close ( );

				Properties.Settings.Default.Initialized = true;
			}

			// Applied on every start, from either the saved or the just-computed settings.
			Location = Properties.Settings.Default.Window_Location;
			Size = Properties.Settings.Default.Window_Size;
		}

		private void frmMain_Activated ( object sender, EventArgs e )
		{
			if ( firstPass )
			{
				firstPass = false;

				// Maximize *after* full initialization has completed
				// to avoid flickering related to the controls loading.
				if ( Properties.Settings.Default.Window_WasMaximized )
				{
					WindowState = FormWindowState.Maximized;
				}
			}
		}

		private void frmMain_FormClosing ( object sender, FormClosingEventArgs e )
		{
			// When the application exits through Application.Exit, nothing is saved.
			if ( e.CloseReason != CloseReason.ApplicationExitCall )
			{
				Properties.Settings.Default.Window_WasMaximized = ( WindowState == FormWindowState.Maximized );

				// For a maximized or minimized window, RestoreBounds gives the normal rectangle.
				// The next start therefore gets a usable normal size rather than the maximized
				// one.
				if ( WindowState == FormWindowState.Normal )
				{
					Properties.Settings.Default.Window_Location = this.Location;
					Properties.Settings.Default.Window_Size = this.Size;
				}
				else
				{
					Properties.Settings.Default.Window_Location = this.RestoreBounds.Location;
					Properties.Settings.Default.Window_Size = this.RestoreBounds.Size;
				}

				// An empty box leaves the previously remembered file in place.
				if ( txtImage.TextLength > 0 ) Properties.Settings.Default.Input_LastImageFile = txtImage.Text;
				Properties.Settings.Default.Input_LastScaleIndex = cboScale.SelectedIndex;
				Properties.Settings.Default.Input_LastXDimFeet = Convert.ToSingle ( this.updXDimFeet.Value );
				Properties.Settings.Default.Input_LastXDimInches = Convert.ToSingle ( this.updXDimInches.Value );
				Properties.Settings.Default.Input_LastYDimFeet = Convert.ToSingle ( this.updYDimFeet.Value );
				Properties.Settings.Default.Input_LastYDimInches = Convert.ToSingle ( this.updYDimInches.Value );
				Properties.Settings.Default.Save ( );
			}
		}

		private void btnImage_Click ( object sender, EventArgs e )
		{
			using ( OpenFileDialog dlg = new OpenFileDialog ( ) )
			{
				dlg.AddExtension = true;
				dlg.CheckFileExists = true;
				dlg.CheckPathExists = true;
				dlg.DefaultExt = String.Empty;
				dlg.FileName = String.Empty;
				dlg.Filter = "JPG Images (*.jpg)|*.jpg|PNG Images (*.png)|*.png|Bitmaps (*.bmp)|*.bmp";
				// FilterIndex is 1-based and remembered across sessions.
				dlg.FilterIndex = Properties.Settings.Default.ImageBrowse_LastFilterIndex;
				dlg.InitialDirectory = System.Environment.GetFolderPath ( Environment.SpecialFolder.MyPictures );
				dlg.Multiselect = false;
				dlg.RestoreDirectory = true;
				dlg.Title = "Select Layout Image";

				if ( dlg.ShowDialog ( this ) == DialogResult.OK )
				{
					Properties.Settings.Default.ImageBrowse_LastFilterIndex = dlg.FilterIndex;

					// SecurityElement.Escape rewrites &, <, >, ' and ", so the escaped name
					// differs only when one of those is present. Such names are refused because
					// the path is later embedded in the mesh XML and in quoted config.txt strings.
					if ( dlg.FileName.ToLower ( ) != SecurityElement.Escape ( dlg.FileName ).ToLower ( ) )
					{
						MessageBox.Show
						(
							this,
							"There are invalid characters in the image file name and/or" +
							"\nits folder path." +
							"\n" +
							"\nFile names and paths cannot contain these characters:" +
							"\n\tAmpersand:\t\t&" +
							"\n\tLeft Angle Brace:\t\t<" +
							"\n\tRight Angle Brace:\t\t>" +
							"\n\tSingle Quote:\t\t'" +
							"\n\tDouble Quote:\t\t\"",
							"Basemapz",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning
						);
						return;
					}

					Properties.Settings.Default.ImageBrowse_LastPath = Path.GetDirectoryName ( dlg.FileName );
					txtImage.Text = dlg.FileName;

					this.Text = Path.GetFileNameWithoutExtension ( txtImage.Text ) + " - Basemapz";
				}
			}
		}

		/// <summary>
		/// Any change to the chosen image invalidates the preview, extents and results.
		/// </summary>
		private void anyText_TextChanged ( object sender, EventArgs e )
		{
			ResetFields ( );
		}

		private void cboScale_SelectedIndexChanged ( object sender, EventArgs e )
		{
			ResetFields ( );
		}

		private void btnRender_Click ( object sender, EventArgs e )
		{
			// Reset several controls to an unready state,
			// especially new preview image stuff.
			pnlPreview.BackColor = Color.White;
			// The image is detached from the control before its bitmap is disposed, so the control
			// never paints a disposed bitmap.
			picPreview.Image = null;
			picPreview.BackColor = Color.White;
			pbrRenderRoute.Value = 0;

			if ( bmpPreview != null )
			{
				bmpPreview.Dispose ( );
				bmpPreview = null;
			}

			if ( txtImage.TextLength == 0 )
			{
				MessageBox.Show
				(
					this,
					"Please specify a track plan image.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}
			else if ( !File.Exists ( txtImage.Text ) )
			{
				MessageBox.Show
				(
					this,
					"The currently-specified track plan image file does not exist.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}
			else if ( ( updXDimFeet.Value == 0.0M ) && ( updXDimInches.Value == 0.0M ) )
			{
				MessageBox.Show
				(
					this,
					"The X dimension must be greater than 0.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}
			else if ( ( updYDimFeet.Value == 0.0M ) && ( updYDimInches.Value == 0.0M ) )
			{
				MessageBox.Show
				(
					this,
					"The Y dimension must e greater than zero.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}

			// Put the UI into a not-ready state
			this.Enabled = false;
			// DoEvents lets the first progress tick paint while the form is disabled.
			pbrRenderRoute.Increment ( 1 );
			Application.DoEvents ( );

			// Calculate the scale factor and  original dimensions,
			// then convert those dimensions into hundredths of an inch
			// and calculate the basemap metes & bounds.
			scaleFactor = ScaleFactors[ cboScale.SelectedIndex ];
			float xDimFeet = Convert.ToSingle ( updXDimFeet.Value );
			float xDimInches = Convert.ToSingle ( updXDimInches.Value );
			float yDimFeet = Convert.ToSingle ( updYDimFeet.Value );
			float yDimInches = Convert.ToSingle ( updYDimInches.Value );
			// Example: 10 ft 6 in becomes (120 + 6) * 100 = 12600 hundredths.
			dimensionX = ( ( ( xDimFeet * 12.0F ) + xDimInches ) * 100.0F );
			dimensionY = ( ( ( yDimFeet * 12.0F ) + yDimInches ) * 100.0F );
			// Hundredths become inches, then full-size inches through the ratio, then metres
			// through 0.0254. Example: 12600 hundredths at HO gives 126 * 87.1 * 0.0254 ≈ 278.8 m.
			float bbX = ( ( dimensionX / 100.0F ) * scaleFactor ) * 0.0254F;
			float bbY = ( ( dimensionY / 100.0F ) * scaleFactor ) * 0.0254F;
			// Counts baseboards as the ceiling of metres over 720, with a minimum of one. Because
			// the test is strictly greater-than, exactly 720 m needs one board, 796 m needs two
			// and 1440 m needs two.
			bbExtentX = 1;
			while ( bbX > 720.0F )
			{
				bbX -= 720.0F;
				bbExtentX++;
			}
			bbExtentY = 1;
			while ( bbY > 720.0F )
			{
				bbY -= 720.0F;
				bbExtentY++;
			}
			// Both branches give bbExtentX * bbExtentY.
			if ( ( bbExtentX == 1 ) && ( bbExtentY == 1 ) )
			{
				baseboardCount = 1;
			}
			else
			{
				baseboardCount = bbExtentX * bbExtentY;
			}

			// Six fixed ticks plus one per baseboard match the increments below: start, extents,
			// image load, bitmap creation, artwork drawn, one per chunk, and final display.
			pbrRenderRoute.Maximum = 6 + baseboardCount;
			txtXBB.Text = bbExtentX.ToString ( );
			txtYBB.Text = bbExtentY.ToString ( );
			txtTotalBBValue.Text = baseboardCount.ToString ( );
			pbrRenderRoute.Increment ( 1 );

			// Calculate the total rendered image width & height.
			float width = ( ( ( bbExtentX * 720.0F ) * 39.3701F ) * 100.0F ) / scaleFactor;
			// Both sizes convert the whole tile grid back to model hundredths of an inch (boards *
			// 720 m * 39.3701 in/m * 100 / ratio), so the grid is never smaller than the plan. One
			// HO board spans about 32545 hundredths, roughly 325 inches.
			float height = ( ( ( bbExtentY * 720.0F ) * 39.3701F ) * 100.0F ) / scaleFactor;

			try
			{
				// Load the original image and draw it, centered, in the finalized image.
				using ( Bitmap bmpOriginal = new Bitmap ( txtImage.Text ) )
				{
					pbrRenderRoute.Increment ( 1 );

					float originalWidth = bmpOriginal.Width;
					float originalHeight = bmpOriginal.Height;
					// Image pixels per model hundredth of an inch. The preview is sized with this
					// so the plan keeps its pixel density inside the larger grid.
					float pixelsPerHundredthX = originalWidth / dimensionX;
					float pixelsPerHundredthY = originalHeight / dimensionY;
					// Example: a 3000-pixel-wide image of a 12000-hundredth plan gives 0.25, so
					// one HO board renders about 32545 * 0.25 ≈ 8136 pixels wide.
					Int32 renderWidth = Convert.ToInt32 ( width * pixelsPerHundredthX );
					Int32 renderHeight = Convert.ToInt32 ( height * pixelsPerHundredthY );

					// Halves the drawn plan size until neither preview side exceeds 10000 pixels;
					// the source bitmap itself is untouched. A 6000-pixel image in the same
					// example first gives 16272 pixels, and 8136 after one halving.
					while ( ( renderWidth > 10000 ) || ( renderHeight > 10000 ) )
					{
						originalWidth /= 2;
						originalHeight /= 2;
						pixelsPerHundredthX = originalWidth / dimensionX;
						pixelsPerHundredthY = originalHeight / dimensionY;
						renderWidth = Convert.ToInt32 ( width * pixelsPerHundredthX );
						renderHeight = Convert.ToInt32 ( height * pixelsPerHundredthY );
					}

					bmpPreview = new Bitmap ( renderWidth, renderHeight );
					pbrRenderRoute.Increment ( 1 );

					using ( Graphics gfxPreview = Graphics.FromImage ( bmpPreview ) )
					{
						// Centres the plan in the grid. In the example, (8136 - 3000) / 2 = 2568
						// pixels of gray margin sit on each side.
						float dstRectLeft = ( bmpPreview.Width - originalWidth ) / 2.0F;
						float dstRectTop = ( bmpPreview.Height - originalHeight ) / 2.0F;

						// Fill the target image with a solid color, all the better to
						// see any non-rendered areas from the user's perspective.
						gfxPreview.FillRectangle ( Brushes.Gray, 0, 0, bmpPreview.Width, bmpPreview.Height );

						// Initialize the array that holds the per-chunk cropping rectangles
						// for the original image and the per-chunk destination rectangles
						// within the finalized (preview) image
						srcChunks = new RectangleF[ bbExtentX, bbExtentY ];
						dstChunks = new RectangleF[ bbExtentX, bbExtentY ];

						// Draw the artwork on the background
						RectangleF dstRectAll = new RectangleF ( dstRectLeft, dstRectTop, originalWidth, originalHeight );
						gfxPreview.InterpolationMode = InterpolationMode.HighQualityBicubic;
						gfxPreview.SmoothingMode = SmoothingMode.HighQuality;
						// The artwork is drawn into the preview only; the export reads the
						// original file again.
						gfxPreview.DrawImage ( bmpOriginal, dstRectAll );
						pbrRenderRoute.Increment ( 1 );

						// Visualize the chunking process by drawing a rectangle around each
						// to-be-processed basemap and Trainz boundary rectangle set.
						using ( Pen pen = new Pen ( Color.Purple, 20.0F ) )
						{
							// Chunks divide the preview evenly, one per baseboard.
							float chunkWidth = ( float ) renderWidth / bbExtentX;
							float chunkHeight = ( float ) renderHeight / bbExtentY;

							for ( int xTrackChunk = 0 ; xTrackChunk < bbExtentX ; xTrackChunk++ )
							{
								for ( int yTrackChunk = 0 ; yTrackChunk < bbExtentY ; yTrackChunk++ )
								{
									RectangleF boundaryRect = new RectangleF
									(
										xTrackChunk * chunkWidth,
										yTrackChunk * chunkHeight,
										chunkWidth,
										chunkHeight
									);
									// Grid lines are painted into the preview bitmap only, so they
									// never reach the exported textures.
									gfxPreview.DrawRectangle ( pen, boundaryRect.X, boundaryRect.Y, boundaryRect.Width, boundaryRect.Height );

									// Left edge of this chunk, converted from preview pixels to a
									// fraction of the drawn plan and clamped to 0–1. Example:
									// chunk 0 with the plan starting at 2568 gives -0.856, which
									// is clamped to 0.
									srcChunks[ xTrackChunk, yTrackChunk ].X = ( ( xTrackChunk * chunkWidth ) - dstRectAll.X ) / dstRectAll.Width;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].X < 0.0F ) srcChunks[ xTrackChunk, yTrackChunk ].X = 0.0F;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].X > 1.0F ) srcChunks[ xTrackChunk, yTrackChunk ].X = 1.0F;

									srcChunks[ xTrackChunk, yTrackChunk ].Y = ( ( yTrackChunk * chunkHeight ) - dstRectAll.Y ) / dstRectAll.Height;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].Y < 0.0F ) srcChunks[ xTrackChunk, yTrackChunk ].Y = 0.0F;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].Y > 1.0F ) srcChunks[ xTrackChunk, yTrackChunk ].Y = 1.0F;

									// Holds the right edge, not a width, and is clamped only at 1.
									// In the example, (8136 - 2568) / 3000 ≈ 1.856 becomes 1, so
									// the crop runs to the image's right side.
									srcChunks[ xTrackChunk, yTrackChunk ].Width = ( ( ( xTrackChunk + 1 ) * chunkWidth ) - dstRectAll.X ) / dstRectAll.Width;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].Width > 1.0F ) srcChunks[ xTrackChunk, yTrackChunk ].Width = 1.0F;

									srcChunks[ xTrackChunk, yTrackChunk ].Height = ( ( ( yTrackChunk + 1 ) * chunkHeight ) - dstRectAll.Y ) / dstRectAll.Height;
									if ( srcChunks[ xTrackChunk, yTrackChunk ].Height > 1.0F ) srcChunks[ xTrackChunk, yTrackChunk ].Height = 1.0F;

									// Where the plan starts inside this chunk, as a fraction of
									// chunk width. In the example 2568 / 8136 ≈ 0.316, so the
									// artwork begins about a third of the way across the texture.
									dstChunks[ xTrackChunk, yTrackChunk ].X = ( ( dstRectAll.X - boundaryRect.X ) / chunkWidth );
									if ( dstChunks[ xTrackChunk, yTrackChunk ].X < 0.0F ) dstChunks[ xTrackChunk, yTrackChunk ].X = 0.0F;
									if ( dstChunks[ xTrackChunk, yTrackChunk ].X > 1.0F ) dstChunks[ xTrackChunk, yTrackChunk ].X = 1.0F;

									dstChunks[ xTrackChunk, yTrackChunk ].Y = ( ( dstRectAll.Y - boundaryRect.Y ) / chunkHeight );
									if ( dstChunks[ xTrackChunk, yTrackChunk ].Y < 0.0F ) dstChunks[ xTrackChunk, yTrackChunk ].Y = 0.0F;
									if ( dstChunks[ xTrackChunk, yTrackChunk ].Y > 1.0F ) dstChunks[ xTrackChunk, yTrackChunk ].Y = 1.0F;

									// Right edge of the plan within the chunk: (5568 - 0) / 8136 ≈
									// 0.684. The export subtracts the left edge, leaving about
									// 0.368 of the texture width.
									dstChunks[ xTrackChunk, yTrackChunk ].Width = ( ( dstRectAll.Right - boundaryRect.X ) / chunkWidth );
									if ( dstChunks[ xTrackChunk, yTrackChunk ].Width > 1.0F ) dstChunks[ xTrackChunk, yTrackChunk ].Width = 1.0F;

									dstChunks[ xTrackChunk, yTrackChunk ].Height = ( ( dstRectAll.Bottom - boundaryRect.Y ) / chunkHeight );
									if ( dstChunks[ xTrackChunk, yTrackChunk ].Height > 1.0F ) dstChunks[ xTrackChunk, yTrackChunk ].Height = 1.0F;
									pbrRenderRoute.Increment ( 1 );
								}
							}
						}
					}
					// Stretch the preview image to fit the control
					pnlPreview.Padding = new Padding ( 10 );
					// Docking with Zoom scales the whole bitmap to the panel while keeping its
					// aspect ratio.
					picPreview.Dock = DockStyle.Fill;
					picPreview.SizeMode = PictureBoxSizeMode.Zoom;
					picPreview.Image = bmpPreview;
					picPreview.Visible = true;

					Application.DoEvents ( );
					pnlPreview.BackColor = Color.DarkSlateGray;
					pbrRenderRoute.Increment ( 1 );
				}
			}
			catch ( Exception ex )
			{
				// Load or drawing failures are only reported. Values computed before the failure,
				// such as the extents and their text boxes, stay as set.
				MessageBox.Show
				(
					this,
					ex.Message,
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
			}
			finally
			{
				// Enable the export control once the preview is rendered
				btnGenerateBasemaps.Enabled = ( picPreview.Image != null );
				this.Enabled = true;
			}
		}

		private void btnGenerateBasemaps_Click ( object sender, EventArgs e )
		{
			using ( frmExportParams dlg = new frmExportParams ( ) )
			{
				// Cancelling returns before anything is cleared, so earlier results remain shown.
				if ( dlg.ShowDialog ( this ) == DialogResult.Cancel ) return;

				this.Enabled = false;
				pbrGenerateBasemaps.Value = 0;
				// Each basemap ticks once per texture row (2048) plus six file steps, giving 2054.
				// A route adds nine more: folder, six writers, thumbnail and config. Example: four
				// boards with a route give 8225.
				pbrGenerateBasemaps.Maximum = ( baseboardCount * 2054 ) + ( dlg.CreateTrainzRoute ? 9 : 0 );
				txtResultsLocation.Text = String.Empty;
				btnCopyDataLocation.Enabled = btnOpenResultsLocation.Enabled = false;
				Application.DoEvents ( );

				// Output goes beside the source image: temporary XML files in its folder, and
				// everything else under TrainzImport.
				string folderPath = Path.GetDirectoryName ( txtImage.Text );
				string imageName = Path.GetFileNameWithoutExtension ( txtImage.Text );

				string appFolder = Application.StartupPath;
				string meshProcessor = Path.Combine ( appFolder, "TrainzMeshImporter.exe" );

				// Each basemap takes the next number from this counter.
				Int32 assetKuid = Convert.ToInt32 ( dlg.StartingKuid );

				// Begin exporting basemaps and route
				try
				{
					List<TrainzBasemapCarrier> baseboardCarriers = new List<TrainzBasemapCarrier> ( baseboardCount );

					string trainzImportFolder = Path.Combine ( folderPath, "TrainzImport" );

					DateTime exportStartTime = DateTime.Now;

					// Logging problems never stop the export; StartExportLog leaves logStream null
					// if the file cannot be opened.
					this.StartExportLog ( folderPath );

					// Any earlier export is removed recursively, together with anything else
					// stored in that folder.
					if ( Directory.Exists ( trainzImportFolder ) )
					{
						this.AddToExportLog ( String.Format ( "Delete existing Trainz Data Import folder\nat '{0}'", trainzImportFolder ) );
						Directory.Delete ( trainzImportFolder, true );
					}

					this.AddToExportLog ( String.Format ( "Create new Trainz Data Import folder\nat '{0}'", trainzImportFolder ) );
					Directory.CreateDirectory ( trainzImportFolder );

					this.AddToExportLog ( String.Format ( "Load the original layout image\nat '{0}'", txtImage.Text ) );
					using ( Bitmap bmpOrig = new Bitmap ( txtImage.Text ) )
					{
						float widthOrigWhole = bmpOrig.Width;
						float heightOrigWhole = bmpOrig.Height;

						// Loops run x outer and y inner, so kuid numbers advance column by column.
						// Starting at 100 with 2 x 2 boards gives (0,0)=100, (0,1)=101, (1,0)=102,
						// (1,1)=103.
						for ( int xTrackChunk = 0 ; xTrackChunk < bbExtentX ; xTrackChunk++ )
						{
							for ( int yTrackChunk = 0 ; yTrackChunk < bbExtentY ; yTrackChunk++ )
							{
								string basemapFullKuid = String.Format ( "<kuid2:{0}:{1}:1>", dlg.UserID, assetKuid.ToString ( ) );
								assetKuid++;

								this.AddToExportLog ( String.Format ( "Create the hi-res texture image for basemap X:{0} Y:{1}", xTrackChunk, yTrackChunk ) );
								// Every tile becomes a fixed 2048 x 2048 texture, however many
								// source pixels it covers.
								using ( Bitmap bmpTexture = new Bitmap ( 2048, 2048 ) )
								{
									float widthTxtrWhole = bmpTexture.Width;
									float heightTxtrWhole = bmpTexture.Height;

									// Fractions from the render are scaled to the original's full
									// pixel size. Subtracting the left and top turns the stored
									// right and bottom edges into a width and height.
									float srcRectLeft = srcChunks[ xTrackChunk, yTrackChunk ].X * widthOrigWhole;
									float srcRectTop = srcChunks[ xTrackChunk, yTrackChunk ].Y * heightOrigWhole;
									float srcRectWidth = ( srcChunks[ xTrackChunk, yTrackChunk ].Width * widthOrigWhole ) - srcRectLeft;
									float srcRectHeight = ( srcChunks[ xTrackChunk, yTrackChunk ].Height * heightOrigWhole ) - srcRectTop;

									// The same conversion against the texture. In the render
									// example this gives a left of about 646 and a width of about
									// 755 pixels, which is 3000 / 8136 of 2048.
									float dstRectLeft = dstChunks[ xTrackChunk, yTrackChunk ].X * widthTxtrWhole;
									float dstRectTop = dstChunks[ xTrackChunk, yTrackChunk ].Y * heightTxtrWhole;
									float dstRectWidth = ( dstChunks[ xTrackChunk, yTrackChunk ].Width * widthTxtrWhole ) - dstRectLeft;
									float dstRectHeight = ( dstChunks[ xTrackChunk, yTrackChunk ].Height * heightTxtrWhole ) - dstRectTop;

									RectangleF srcRect = new RectangleF ( srcRectLeft, srcRectTop, srcRectWidth, srcRectHeight );
									RectangleF dstRect = new RectangleF ( dstRectLeft, dstRectTop, dstRectWidth, dstRectHeight );

									using ( Graphics gfxTexture = Graphics.FromImage ( bmpTexture ) )
									{
										// Parts of the tile outside the plan keep the user-chosen
										// blank colour.
										using ( SolidBrush brushBackground = new SolidBrush ( dlg.ColorForBlankAreas ) )
											gfxTexture.FillRectangle ( brushBackground, 0, 0, bmpTexture.Width, bmpTexture.Height );
										gfxTexture.InterpolationMode = InterpolationMode.HighQualityBicubic;
										gfxTexture.SmoothingMode = SmoothingMode.HighQuality;
										gfxTexture.DrawImage ( bmpOrig, dstRect, srcRect, GraphicsUnit.Pixel );
									}
									// The x index fills the NS part and the y index the EW part,
									// each padded to two digits, e.g. NS01-EW00.
									string fileBase = String.Format ( "NS{0}-EW{1}", xTrackChunk.ToString ( "00" ), yTrackChunk.ToString ( "00" ) );
									string subFolder = Path.Combine ( trainzImportFolder, "Basemap_" + fileBase );
									this.AddToExportLog ( String.Format ( "Create the data sub-folder for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, subFolder ) );
									Directory.CreateDirectory ( subFolder );
									string tgaFile = Path.Combine ( subFolder, fileBase + ".tga" );

									this.AddToExportLog ( String.Format ( "Create the TGA material image file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, tgaFile ) );
									// Writes an uncompressed TGA by hand: a fixed header carrying
									// width and height as 16-bit values, then 32-bit pixels.
									using ( FileStream fs = File.Create ( tgaFile ) )
									{
										BinaryWriter bw = new BinaryWriter ( fs );

										this.AddToExportLog ( String.Format ( "Write to the TGA material image file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, tgaFile ) );
										bw.Write ( ( byte ) 0x00 );
										bw.Write ( ( byte ) 0x00 );
										bw.Write ( ( byte ) 0x02 );
										bw.Write ( ( ushort ) 0 );
										bw.Write ( ( ushort ) 0 );
										bw.Write ( ( byte ) 0 );
										bw.Write ( ( ushort ) 0 );
										bw.Write ( ( ushort ) 0 );
										bw.Write ( Convert.ToUInt16 ( bmpTexture.Width ) );
										bw.Write ( Convert.ToUInt16 ( bmpTexture.Height ) );
										bw.Write ( ( byte ) 0x20 );
										bw.Write ( ( byte ) 0x00 );
										// Rows go out bottom-up, each pixel as blue, green, red,
										// alpha. GetPixel over 2048 x 2048 pixels is the slow
										// step, so each row ticks the progress bar and pumps
										// messages.
										for ( int y = bmpTexture.Height - 1 ; y >= 0 ; y-- )
										{
											for ( int x = 0 ; x < bmpTexture.Width ; x++ )
											{
												Color color = bmpTexture.GetPixel ( x, y );
												bw.Write ( color.B );
												bw.Write ( color.G );
												bw.Write ( color.R );
												bw.Write ( color.A );
											}
											pbrGenerateBasemaps.Increment ( 1 );
											Application.DoEvents ( );
										}
										// Closing the writer also closes the underlying file
										// stream.
										bw.Close ( );
									}
									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );

									// The XML goes in the image's folder, not the basemap
									// sub-folder, and is deleted once the importer has run.
									string xmlFile = Path.Combine ( folderPath, fileBase + ".xml" );

									this.AddToExportLog ( String.Format ( "Create the Mesh Importer XML file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, xmlFile ) );
									using ( FileStream fs = File.Create ( xmlFile ) )
									{
										StreamWriter sw = new StreamWriter ( fs );

										this.AddToExportLog ( String.Format ( "Write to the Mesh Importer XML file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, xmlFile ) );
										// Describes one 720 x 720 square centred on the origin at
										// a height of 0.1, built from two triangles, matching the
										// 720-metre baseboard. Its single material points at the
										// TGA just written.
										sw.WriteLine ( "<trainzImport>" );
										sw.WriteLine ( "  <version>1</version>" );
										sw.WriteLine ( "  <mesh>" );
										sw.WriteLine ( String.Format ( "    <name>m.{0}</name>", fileBase.ToLower ( ) ) );
										sw.WriteLine ( "    <triangles>" );
										sw.WriteLine ( "      <triangle>" );
										sw.WriteLine ( "        <materialId>0</materialId>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>-360.0000,360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>0.0000,-1.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>-360.0000,-360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>0.0000,0.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>360.0000,360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>1.0000,-1.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "      </triangle>" );
										sw.WriteLine ( "      <triangle>" );
										sw.WriteLine ( "        <materialId>0</materialId>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>360.0000,-360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>1.0000,0.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>360.0000,360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>1.0000,-1.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "        <vertex>" );
										sw.WriteLine ( "          <position>-360.0000,-360.0000,0.1000</position>" );
										sw.WriteLine ( "          <normal>0.0000,0.0000,1.0000</normal>" );
										sw.WriteLine ( "          <texcoord>0.0000,0.0000</texcoord>" );
										sw.WriteLine ( "        </vertex>" );
										sw.WriteLine ( "      </triangle>" );
										sw.WriteLine ( "    </triangles>" );
										sw.WriteLine ( "  </mesh>" );
										sw.WriteLine ( "  <materials>" );
										sw.WriteLine ( "    <material>" );
										sw.WriteLine ( String.Format ( "      <name>{0}_jpg_m.onetex</name>", ( imageName + "_" + fileBase ).ToLower ( ) ) );
										sw.WriteLine ( "      <id>0</id>" );
										sw.WriteLine ( "      <ambient>1.0,1.0,1.0</ambient>" );
										sw.WriteLine ( "      <diffuse>1.0,1.0,1.0</diffuse>" );
										sw.WriteLine ( "      <specular>0.0,0.0,0.0</specular>" );
										sw.WriteLine ( "      <emissive>0.0,0.0,0.0</emissive>" );
										sw.WriteLine ( "      <shine>0.32</shine>" );
										sw.WriteLine ( "      <opacity>1.0</opacity>" );
										sw.WriteLine ( "      <twoSided>false</twoSided>" );
										sw.WriteLine ( "      <textures>" );
										sw.WriteLine ( "        <texture>" );
										// The texture is referenced by its full path.
										sw.WriteLine ( String.Format ( "          <textureName>{0}</textureName>", tgaFile ) );
										sw.WriteLine ( "          <alphaSource>false</alphaSource>" );
										sw.WriteLine ( "          <typeName>diffuse</typeName>" );
										sw.WriteLine ( "          <tileU>true</tileU>" );
										sw.WriteLine ( "          <tileV>true</tileV>" );
										sw.WriteLine ( "          <layerOpacity>1.0000</layerOpacity>" );
										sw.WriteLine ( "          <flipGreen>false</flipGreen>" );
										sw.WriteLine ( "        </texture>" );
										sw.WriteLine ( "      </textures>" );
										sw.WriteLine ( "    </material>" );
										sw.WriteLine ( "  </materials>" );
										sw.WriteLine ( "</trainzImport>" );
										sw.Close ( );
									}
									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );

									// Base name handed to the importer; config.txt later refers to
									// the same name with an .im extension.
									string rawFile = Path.Combine ( subFolder, imageName + "_" + fileBase );

									Process meshBuilder = new Process ( );
									meshBuilder.StartInfo.FileName = meshProcessor;
									meshBuilder.StartInfo.Arguments = String.Format ( "-ke -outputKIN false -inFile \"{0}\" -outFile \"{1}\"", xmlFile, rawFile );
									meshBuilder.StartInfo.RedirectStandardOutput = true;
									meshBuilder.StartInfo.UseShellExecute = false;
									meshBuilder.StartInfo.CreateNoWindow = true;

									this.AddToExportLog ( String.Format ( "Start the Trainz Mesh Importer to process basemap X:{0} Y:{1}\nusing arguments '{2}'", xTrackChunk, yTrackChunk, meshBuilder.StartInfo.Arguments ) );
									meshBuilder.Start ( );

									// Standard output is read to the end before waiting, because
									// waiting first can stall once the importer fills the
									// redirected pipe.
									string processOutput = meshBuilder.StandardOutput.ReadToEnd ( );
									meshBuilder.WaitForExit ( );
									meshBuilder.Dispose ( );

									this.AddToExportLog ( processOutput );

									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );

									this.AddToExportLog ( String.Format ( "Delete the intermediate XML file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, xmlFile ) );
									File.Delete ( xmlFile );

									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );

									string thumbFile = Path.Combine ( subFolder, "thumbnail.jpg" );
									this.AddToExportLog ( String.Format ( "Create the thumbnail image for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, thumbFile ) );
									// Places the texture, shrunk to 180 x 180, at x 30 in a white
									// 240 x 180 image with a black border; the size matches the
									// width and height in config.txt.
									using ( Bitmap bmpThumbnail = new Bitmap ( 240, 180 ) )
									{
										using ( Graphics gfxThumbnail = Graphics.FromImage ( bmpThumbnail ) )
										{
											gfxThumbnail.FillRectangle ( Brushes.White, 0, 0, bmpThumbnail.Width, bmpThumbnail.Height );
											gfxThumbnail.InterpolationMode = InterpolationMode.HighQualityBicubic;
											gfxThumbnail.SmoothingMode = SmoothingMode.HighQuality;
											gfxThumbnail.DrawImage ( bmpTexture, 30, 0, 180, 180 );
											gfxThumbnail.DrawRectangle ( Pens.Black, 30, 0, 180, 180 );
										}
										this.AddToExportLog ( String.Format ( "Save the thumbnail image for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, thumbFile ) );
										bmpThumbnail.Save ( thumbFile );
									}
									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );

									string configFile = Path.Combine ( subFolder, "config.txt" );

									this.AddToExportLog ( String.Format ( "Create the 'config.txt' file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, configFile ) );
									using ( FileStream fs = File.Create ( configFile ) )
									{
										StreamWriter sw = new StreamWriter ( fs );

										this.AddToExportLog ( String.Format ( "Write to the 'config.txt' file for basemap X:{0} Y:{1}\nat '{2}'", xTrackChunk, yTrackChunk, configFile ) );
										sw.WriteLine ( "" );
										// Each basemap carries its own kuid, built from the user
										// ID and the counter.
										sw.WriteLine ( "kuid               " + basemapFullKuid );
										sw.WriteLine ( "description        \"Basemap " + fileBase + " for " + imageName + ", created with Basemapz software (free at www.trackplan-tools.example/trainz).\"" );
										sw.WriteLine ( "username           \"Basemap " + fileBase + " for " + imageName + "\"" );
										sw.WriteLine ( "trainz-build       2.9" );
										sw.WriteLine ( "kind               \"scenery\"" );
										sw.WriteLine ( "category-class     \"BR\"" );
										sw.WriteLine ( "category-era       \"2010s\"" );
										sw.WriteLine ( "category-region    \"US\"" );
										sw.WriteLine ( "author             \"" + dlg.Author + "\"" );
										sw.WriteLine ( "organisation       \"" + dlg.Organization + "\"" );
										sw.WriteLine ( "contact-email      \"" + dlg.ContactEMail + "\"" );
										sw.WriteLine ( "contact-website    \"" + dlg.ContactWebsite + "\"" );
										sw.WriteLine ( "license            \"" + dlg.License + "\"" );
										sw.WriteLine ( "" );
										sw.WriteLine ( "mesh-table" );
										sw.WriteLine ( "{" );
										sw.WriteLine ( "  default" );
										sw.WriteLine ( "  {" );
										// Must match the importer's output name from rawFile.
										sw.WriteLine ( "  mesh             \"" + imageName + "_" + fileBase + ".im\"" );
										sw.WriteLine ( "  auto-create      1" );
										sw.WriteLine ( "  }" );
										sw.WriteLine ( "}" );
										sw.WriteLine ( "light              1" );
										sw.WriteLine ( "" );
										sw.WriteLine ( "thumbnails" );
										sw.WriteLine ( "{" );
										sw.WriteLine ( "  0" );
										sw.WriteLine ( "  {" );
										sw.WriteLine ( "    image          \"thumbnail.jpg\"" );
										sw.WriteLine ( "    width          240" );
										sw.WriteLine ( "    height         180" );
										sw.WriteLine ( "  }" );
										sw.WriteLine ( "}" );
										sw.WriteLine ( "" );
										sw.Close ( );
									}
									// Carriers are collected only when a route is requested, and
									// the y index is passed before the x index. The route's
									// static-object file and kuid table are built from this list.
									if ( dlg.CreateTrainzRoute )
										baseboardCarriers.Add ( new TrainzBasemapCarrier ( basemapFullKuid, yTrackChunk, xTrackChunk, 1 ) );

									pbrGenerateBasemaps.Increment ( 1 );
									Application.DoEvents ( );
								}
							}
						}
					}

					if ( dlg.CreateTrainzRoute )
					{
						string routeFolder = Path.Combine ( trainzImportFolder, "Route" );

						this.AddToExportLog ( String.Format ( "Create data sub-folder for Route\nat '{0}'", routeFolder ) );
						Directory.CreateDirectory ( routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Bookmark File\nin '{0}'", routeFolder ) );
						// Each stock writer receives the form and the route folder.
						TrainzBmkWriter.WriteStockFile ( this, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Layer File\nin '{0}'", routeFolder ) );
						TrainzLyrWriter.WriteStockFile ( this, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Consist File\nin '{0}'", routeFolder ) );
						TrainzTrcWriter.WriteStockFile ( this, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Track File\nin '{0}'", routeFolder ) );
						TrainzTrkWriter.WriteStockFile ( this, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Ground File\nin '{0}'", routeFolder ) );
						// The ground writer is sized from the same extents as the basemap grid.
						TrainzGndWriter trainzGround = new TrainzGndWriter ( bbExtentX, bbExtentY );
						trainzGround.WriteFile ( this, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( String.Format ( "Create Trainz Static Object File\nin '{0}'", routeFolder ) );
						TrainzObsWriter trainzStaticObject = new TrainzObsWriter ( );
						trainzStaticObject.WriteFile ( this, baseboardCarriers, routeFolder );

						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						this.AddToExportLog ( "Create thumbnail image for route" );
						// The route thumbnail is plain white.
						using ( Bitmap bmpThumbnail = new Bitmap ( 240, 180 ) )
						{
							using ( Graphics gfxThumbnail = Graphics.FromImage ( bmpThumbnail ) )
							{
								gfxThumbnail.FillRectangle ( Brushes.White, 0, 0, bmpThumbnail.Width, bmpThumbnail.Height );
							}
							string thumbFile = Path.Combine ( routeFolder, "thumbnail.jpg" );
							this.AddToExportLog ( String.Format ( "Save thumbnail image for route\nat '{0}'", thumbFile ) );
							bmpThumbnail.Save ( thumbFile );
						}
						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );

						string configFile = Path.Combine ( routeFolder, "config.txt" );

						this.AddToExportLog ( String.Format ( "Create 'config.txt' file for the Route\nat '{0}'", configFile ) );
						using ( FileStream fs = File.Create ( configFile ) )
						{
							StreamWriter sw = new StreamWriter ( fs );

							this.AddToExportLog ( String.Format ( "Write to 'config.txt' file for the Route\nat '{0}'", configFile ) );
							sw.WriteLine ( "" );
							// The route kuid comes from the dialog, separately from the basemap
							// counter.
							sw.WriteLine ( "kuid               <kuid2:" + dlg.UserID + ":" + dlg.TrainzRouteKuid + ":1>" );
							sw.WriteLine ( "description        \"Simple base route for " + imageName + ", created with Basemapz software.\"" );
							sw.WriteLine ( "username           \"" + imageName + "\"" );
							sw.WriteLine ( "trainz-build       2.9" );
							sw.WriteLine ( "kind               \"map\"" );
							sw.WriteLine ( "category-class     \"YM\"" );
							sw.WriteLine ( "category-era       \"2010s\"" );
							sw.WriteLine ( "category-region    \"US\"" );
							sw.WriteLine ( "author             \"" + dlg.Author + "\"" );
							sw.WriteLine ( "organisation       \"" + dlg.Organization + "\"" );
							sw.WriteLine ( "contact-email      \"" + dlg.ContactEMail + "\"" );
							sw.WriteLine ( "contact-website    \"" + dlg.ContactWebsite + "\"" );
							sw.WriteLine ( "license            \"" + dlg.License + "\"" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "workingscale       0" );
							sw.WriteLine ( "workingunits       0" );
							sw.WriteLine ( "water              <kuid:-1:6353>" );
							sw.WriteLine ( "region             <kuid:-1:7804>" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "world-origin" );
							sw.WriteLine ( "{" );
							sw.WriteLine ( "  latitude         42,8.601,1" );
							sw.WriteLine ( "  longitude        75,44.699,-1" );
							sw.WriteLine ( "  altitude         0" );
							sw.WriteLine ( "}" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "string-table" );
							sw.WriteLine ( "{" );
							sw.WriteLine ( "}" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "obsolete-table" );
							sw.WriteLine ( "{" );
							sw.WriteLine ( "}" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "kuid-table" );
							sw.WriteLine ( "{" );
							sw.WriteLine ( "  0                <kuid:-1:6270>" );
							sw.WriteLine ( "  1                <kuid:-1:110014>" );
							// Entries 0 and 1 are fixed, so basemap kuids are listed from rank 2
							// in the order they were generated.
							int rank = 2;
							foreach ( TrainzBasemapCarrier carrier in baseboardCarriers )
							{
								sw.WriteLine ( String.Format ( "  {0}                {1}", rank++, carrier.Kuid ) );
							}
							sw.WriteLine ( "}" );
							sw.WriteLine ( "" );
							sw.WriteLine ( "thumbnails" );
							sw.WriteLine ( "{" );
							sw.WriteLine ( "  0" );
							sw.WriteLine ( "  {" );
							sw.WriteLine ( "    image          \"thumbnail.jpg\"" );
							sw.WriteLine ( "    width          240" );
							sw.WriteLine ( "    height         180" );
							sw.WriteLine ( "  }" );
							sw.WriteLine ( "}" );
							sw.WriteLine ( "" );
							sw.Close ( );
						}
						pbrGenerateBasemaps.Increment ( 1 );
						Application.DoEvents ( );
					}

					TimeSpan et = DateTime.Now - exportStartTime;

					this.AddToExportLog ( "EXPORT COMPLETE WITH NO ERRORS.  Elapsed time: " + et.ToString ( ) );
					// The results location and its buttons are set only after every step succeeds;
					// the catch clears them again.
					txtResultsLocation.Text = trainzImportFolder;

					btnCopyDataLocation.Enabled = btnOpenResultsLocation.Enabled = true;

					Application.DoEvents ( );

					MessageBox.Show
					(
						this,
						"All requested basemaps were successfully created." +
						( dlg.CreateTrainzRoute ? "\n\nA basic Trainz Route was also created, with the generated basemaps pre-positioned." : "" ),
						"Basemapz",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
				}
				catch ( Exception ex )
				{
					txtResultsLocation.Text = String.Empty;
					btnCopyDataLocation.Enabled = btnOpenResultsLocation.Enabled = false;

					// The exception text is logged, and the dialog shows exportAction, which is
					// the last step logged before the failure.
					this.AddToExportLog ( ex.Message );
					MessageBox.Show
					(
						this,
						"Basemapz encountered an error during the export process." +
						"\n\nAttempted Action:\n" +
						this.exportAction +
						"\n\nReason for Failure:\n" +
						ex.Message +
						"\n\nIf this issue persists, please contact TrackPlanner42 via PM on the Trainz Forums.",
						"Basemapz",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning
					);
				}
				finally
				{
					this.Enabled = true;

					// The log is closed on success and on failure alike.
					if ( this.logStream != null )
					{
						this.logStream.Close ( );
						this.logStream.Dispose ( );
					}
				}
			}
		}

		private void btnCopyDataLocation_Click ( object sender, EventArgs e )
		{
			if ( txtResultsLocation.TextLength == 0 )
			{
				MessageBox.Show
				(
					this,
					"There is no current result location.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}

			// Clipboard.SetText throws on an empty string, which the check above prevents.
			Clipboard.SetText ( txtResultsLocation.Text );

			MessageBox.Show
			(
				this,
				"The data location has been placed on the Clipboard.",
				"Basemapz",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information
			);
		}

		private void btnOpenResultsLocation_Click ( object sender, EventArgs e )
		{
			if ( txtResultsLocation.TextLength == 0 )
			{
				MessageBox.Show
				(
					this,
					"There is no current result location.",
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}

			// The /select switch opens Explorer on the parent folder with TrainzImport
			// highlighted.
			Process.Start ( "explorer.exe", "/select, \"" + txtResultsLocation.Text + "\"" );
		}

		private void lnkAbout_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			using ( frmAbout dlgAbout = new frmAbout ( ) )
			{
				dlgAbout.ShowDialog ( this );
			}
		}

		private void lnkHelp_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			try
			{
				// Opens the help page through the shell. A failure, such as having no registered
				// browser, is reported instead of ending the program.
				Process.Start ( "http://online.ts2009.com/mediaWiki/index.php/Basemapz" );
			}
			catch ( Exception ex )
			{
				MessageBox.Show
				(
					this,
					"Unable to access on-line help:\n\n" + ex.Message,
					"Basemapz",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
			}
		}

		private void btnExit_Click ( object sender, EventArgs e )
		{
			// Closing raises FormClosing, so the inputs and window placement are saved.
			this.Close ( );
		}
		#endregion
		#region Utility Methods
		/// <summary>
		/// Creates or overwrites ExportLog.txt in the given folder for each export and writes a
		/// header from Program's name, version and release-date values.
		/// </summary>
		private void StartExportLog ( string logPath )
		{
			try
			{
				this.logStream = new StreamWriter ( Path.Combine ( logPath, "ExportLog.txt" ) );

				logStream.WriteLine ( "================================================================================" );
				logStream.WriteLine ( "EXPORT ACTION LOG" );
				logStream.WriteLine ( "================================================================================" );
				logStream.WriteLine ( "App Name:         " + Program.APP_NAME );
				logStream.WriteLine ( "App Version:      " + Program.APP_VERSION );
				logStream.WriteLine ( "App Release Date: " + Program.APP_RELDATE );
				logStream.WriteLine ( "================================================================================" );
				logStream.WriteLine ( );
			}
			catch
			{
				// Any failure leaves logging off for this export without stopping it.
				this.logStream = null;
			}
		}

		/// <summary>
		/// Stores the text in exportAction before anything else, so the error dialog can name the
		/// step even without a log file. Each entry is a timestamp, the text with \n widened to
		/// \r\n, and a blank line.
		/// </summary>
		public void AddToExportLog ( string exportAction )
		{
			this.exportAction = exportAction;

			if ( this.logStream != null )
			{
				try
				{
					this.logStream.WriteLine ( DateTime.Now.ToString ( ) );
					this.logStream.WriteLine ( exportAction.Replace ( "\n", "\r\n" ) );
					this.logStream.WriteLine ( );
				}
				catch
				{
					// A write failure closes the log and turns logging off for the rest of the
					// export.
					logStream.Close ( );
					logStream.Dispose ( );
					logStream = null;
				}
			}
		}

		/// <summary>
		/// Clears the preview, extents and results, and disables generation, so chunk data from an
		/// earlier render cannot be exported after the image or scale changes.
		/// </summary>
		private void ResetFields ( )
		{
			picPreview.Image = null;
			if ( bmpPreview != null )
			{
				bmpPreview.Dispose ( );
			}

			txtXBB.Text = txtYBB.Text = "0";
			txtTotalBBValue.Text = "0";
			btnGenerateBasemaps.Enabled = false;
			// Only the export progress bar is reset here; the render bar resets when the next
			// render starts.
			pbrGenerateBasemaps.Value = 0;

			txtResultsLocation.Text = String.Empty;
		}
		#endregion
	}
}

using System;
using System.IO;

namespace Basemapz
{
	// This class writes the mapfile.bmk file for the export.
	internal class TrainzBmkWriter
	{

		/// <summary>
		/// Overwrites any existing mapfile.bmk. Layout: version, two -1 ints, two 28-byte origin
		/// bookmarks, a flag byte, then nine 29-byte unused bookmarks: 4+8+56+1+261 = 330 bytes.
		/// </summary>
		public static void WriteStockFile(frmMain owner, string outputPath)
		{
			FileStream fs = null;
			BinaryWriter bw = null;
			try {
				string outputFile = Path.Combine(outputPath, "mapfile.bmk");
				fs = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
				bw = new BinaryWriter(fs);

				// Bookmark File Version (int32)
				bw.Write(0x07);

				// Array Size (must be +/- 1)
				bw.Write(-1);
				bw.Write(-1);

				// Write the Origin Bookmark twice
				WriteOriginBookmark(owner, bw);
				// The two origin entries are identical and, unlike the unused ones, end without a
				// trailing byte.
				WriteOriginBookmark(owner, bw);

				// Flags
				bw.Write((byte) 0x01);
				
				// Write the unused Bookmarks
				for (int i=0; i<9; i++) {
					WriteUnusedBookmark(owner, bw);
				}
			}
			catch (Exception ex) {
				// Logged, then rethrown so the caller still sees the export fail.
				owner.AddToExportLog("In BmkWriter::WriteFile\n" + ex.Message);
				throw (ex);
			}
			finally {
				// Runs on failure too, releasing the file handle; a partly written file is left on
				// disk.
				if (bw != null) {
					bw.Close();
				}
				if (fs != null) {
					fs.Close();
					fs.Dispose();
				}
			}
		}

		/// <summary>
		/// Bearing: 90 degrees × π/180 = π/2 ≈ 1.5708 radians.
		/// </summary>
		private static void WriteOriginBookmark(frmMain owner, BinaryWriter bw)
		{
			try {
				// Localisation Flags
				bw.Write(0);

				// Coordinates (X,Y,Z)
				bw.Write(360f);
				bw.Write(360f);
				bw.Write(0.0f);

				// Camera Settings: Range
				bw.Write(350.0f);

				// Camera Settings: Vertical Angle (in radians)
				bw.Write(1.25f);

				// Camera Settings: Compass Bearing (in radians)
				bw.Write((float) (90.00 * (Math.PI/180)));
			}
			catch (Exception ex) {
				owner.AddToExportLog("In BmkWriter::WriteOriginBookmark\n" + ex.Message);
				throw;
			}
		}
		
		private static void WriteUnusedBookmark(frmMain owner, BinaryWriter bw)
		{
			try {
				// Localisation Flags
				bw.Write(0);

				// Coordinates (X,Y,Z)
				bw.Write(0.0f);
				bw.Write(0.0f);
				bw.Write(0.0f);

				// Camera Settings: Range
				bw.Write(0.0f);

				// Camera Settings: Vertical Angle (radians)
				bw.Write(0.0f);

				// Camera Settings: Compass Bearing (radians)
				bw.Write(0.0f);

				// Play Full Animation
				bw.Write((byte) 0);
			}
			catch (Exception ex) {
				owner.AddToExportLog("In BmkWriter::WriteUnusedBookmark\n" + ex.Message);
				throw;
			}
		}

	}
}

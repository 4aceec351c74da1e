using System;
using System.IO;

namespace Basemapz
{
	// This class writes one mapfile.<extension> file of the route export, as
	// TrainzBmkWriter writes mapfile.bmk; the calling writer supplies the fields.
	internal static class TrainzMapfileWriter
	{

		public static void Write(frmMain owner, string outputPath, string extension, string location, Action<BinaryWriter> writeFields)
		{
			FileStream fs = null;
			BinaryWriter bw = null;
			try {
				string outputFile = Path.Combine(outputPath, "mapfile." + extension);
				fs = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
				bw = new BinaryWriter(fs);

				writeFields(bw);
			}
			catch (Exception ex) {
				owner.AddToExportLog("In " + location + "\n" + ex.Message);
				throw;
			}
			finally {
				if (bw != null) {
					bw.Close();
				}
				if (fs != null) {
					fs.Close();
					fs.Dispose();
				}
			}
		}

	}
}

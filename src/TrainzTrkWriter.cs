namespace Basemapz
{
	// This class writes the mapfile.trk file for the export: a new route has no track.
	internal class TrainzTrkWriter
	{

		public static void WriteStockFile(frmMain owner, string outputPath)
		{
			TrainzMapfileWriter.Write(owner, outputPath, "trk", "TrainzTrkWriter::WriteStockFile", bw => {
				// Track File Version (int32)
				bw.Write(0x01);

				// Track Vertex Count (int32)
				bw.Write(0);

				// Track Count (int32)
				bw.Write(0);
			});
		}

	}
}

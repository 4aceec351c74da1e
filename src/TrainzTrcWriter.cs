namespace Basemapz
{
	// This class writes the mapfile.trc file for the export: a new route has no consists.
	internal class TrainzTrcWriter
	{

		public static void WriteStockFile(frmMain owner, string outputPath)
		{
			TrainzMapfileWriter.Write(owner, outputPath, "trc", "TrainzTrcWriter::WriteStockFile", bw => {
				// Consist File Version (int32)
				bw.Write(0x01);

				// Consist Count (int32)
				bw.Write(0);
			});
		}

	}
}

namespace Basemapz
{
	// This class writes the mapfile.lyr file for the export: the route's one default layer.
	internal class TrainzLyrWriter
	{

		public static void WriteStockFile(frmMain owner, string outputPath)
		{
			TrainzMapfileWriter.Write(owner, outputPath, "lyr", "TrainzLyrWriter::WriteStockFile", bw => {
				// Layer File Version (int32)
				bw.Write(0x01);

				// Layer Count (int32)
				bw.Write(1);

				// Layer ID (int32), as the static objects name it
				bw.Write(1);

				// Layer Name (length-prefixed string)
				bw.Write("route-layer");

				// Flags: visible, unlocked
				bw.Write((byte) 0x01);
			});
		}

	}
}

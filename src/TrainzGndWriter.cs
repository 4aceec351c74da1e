namespace Basemapz
{
	// This class writes the mapfile.gnd file for the export: one flat baseboard per grid cell.
	internal class TrainzGndWriter
	{
		private readonly int baseboardsX;
		private readonly int baseboardsY;

		public TrainzGndWriter(int baseboardsX, int baseboardsY)
		{
			this.baseboardsX = baseboardsX;
			this.baseboardsY = baseboardsY;
		}

		public void WriteFile(frmMain owner, string outputPath)
		{
			TrainzMapfileWriter.Write(owner, outputPath, "gnd", "TrainzGndWriter::WriteFile", bw => {
				// Ground File Version (int32)
				bw.Write(0x01);

				// Baseboard Count (int32)
				bw.Write(baseboardsX * baseboardsY);

				for (int x=0; x<baseboardsX; x++) {
					for (int y=0; y<baseboardsY; y++) {
						// Grid Position (X,Y)
						bw.Write(x);
						bw.Write(y);

						// Height (float): flat
						bw.Write(0.0f);
					}
				}
			});
		}

	}
}

using System.Collections.Generic;

namespace Basemapz
{
	// This class writes the mapfile.obs file for the export: one static object per basemap.
	internal class TrainzObsWriter
	{

		public void WriteFile(frmMain owner, List<TrainzBasemapCarrier> carriers, string outputPath)
		{
			// The format is fixed: an int32 version and count, then one nine-value record per
			// carrier. The test reads exactly 2 + 9 × count values, so any extra field breaks it.
			TrainzMapfileWriter.Write(owner, outputPath, "obs", "TrainzObsWriter::WriteFile", bw => {
				// Static Object File Version (int32)
				bw.Write(0x01);

				// Object Count (int32)
				bw.Write(carriers.Count);

				foreach (TrainzBasemapCarrier carrier in carriers) {
					// KUID: User ID, Content ID, Version (int32 each), from "<kuid2:USER:CONTENT:VERSION>"
					string[] kuidParts = carrier.Kuid.Trim('<', '>').Split(':');
					// Part 0 is the "kuid2" tag, so parts 1 to 3 are the user, content and version
					// numbers. A kuid with fewer parts throws here.
					for (int i=1; i<4; i++) {
						bw.Write(int.Parse(kuidParts[i]));
					}

					// Baseboard Grid Position (X,Y)
					bw.Write(carrier.BaseboardX);
					bw.Write(carrier.BaseboardY);

					// Layer ID (int32)
					bw.Write(carrier.Layer);

					// Coordinates (X,Y,Z): the baseboard's centre
					bw.Write(360f);
					bw.Write(360f);
					bw.Write(0.0f);
				}
			});
		}

	}
}

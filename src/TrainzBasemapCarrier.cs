namespace Basemapz
{
	// This class carries one exported basemap to the route's static-object file; its caller
	// hands it the basemap's EW (Y) index before its NS (X) index.
	internal class TrainzBasemapCarrier
	{
		public string Kuid { get; private set; }
		public int BaseboardX { get; private set; }
		public int BaseboardY { get; private set; }
		public int Layer { get; private set; }

		public TrainzBasemapCarrier(string kuid, int baseboardY, int baseboardX, int layer)
		{
			this.Kuid = kuid;
			this.BaseboardX = baseboardX;
			this.BaseboardY = baseboardY;
			this.Layer = layer;
		}
	}
}

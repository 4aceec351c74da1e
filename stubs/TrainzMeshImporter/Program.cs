// Stand-in for N3V's Trainz Mesh Importer (TrainzMeshImporter.exe), N3V's content tool,
// which cannot be had here. It takes the arguments that Basemapz passes
//   -ke -outputKIN false -inFile "<intermediate XML>" -outFile "<mesh path without extension>"
// reads the XML that Basemapz writes and writes "<outFile>.im" in a plain text layout of its own:
//   TrainzMeshImporter stand-in mesh 1
//   mesh <name>
//   material <id> <name> <texture file>     one line per material
//   triangle <materialId>                   one line per triangle, then its three vertices:
//   vertex <position x,y,z> <normal x,y,z> <texcoord u,v>
// It prints what it converted; a missing or unreadable input file prints a message and exits with 1.
using System;
using System.IO;
using System.Xml;

namespace TrainzMeshImporter
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string inFile = null;
			string outFile = null;
			for (int i = 0; i + 1 < args.Length; i++) {
				if (args[i] == "-inFile") inFile = args[i + 1];
				if (args[i] == "-outFile") outFile = args[i + 1];
			}
			if (inFile == null || outFile == null) {
				Console.WriteLine("Usage: TrainzMeshImporter -inFile <file.xml> -outFile <mesh>");
				return 2;
			}

			XmlDocument doc = new XmlDocument();
			try {
				doc.Load(inFile);
			}
			catch (Exception ex) {
				Console.WriteLine("Cannot read input file '" + inFile + "': " + ex.Message);
				return 1;
			}

			string meshName = doc.SelectSingleNode("/trainzImport/mesh/name").InnerText;
			XmlNodeList triangles = doc.SelectNodes("/trainzImport/mesh/triangles/triangle");
			int vertexCount = 0;
			string textures = String.Empty;
			using (StreamWriter sw = new StreamWriter(outFile + ".im")) {
				sw.WriteLine("TrainzMeshImporter stand-in mesh 1");
				sw.WriteLine("mesh " + meshName);
				foreach (XmlNode material in doc.SelectNodes("/trainzImport/materials/material")) {
					string texture = material.SelectSingleNode("textures/texture/textureName").InnerText;
					sw.WriteLine("material " + material["id"].InnerText + " " + material["name"].InnerText + " " + texture);
					textures += " " + texture;
				}
				foreach (XmlNode triangle in triangles) {
					sw.WriteLine("triangle " + triangle["materialId"].InnerText);
					foreach (XmlNode vertex in triangle.SelectNodes("vertex")) {
						sw.WriteLine("vertex " + vertex["position"].InnerText + " " + vertex["normal"].InnerText + " " + vertex["texcoord"].InnerText);
						vertexCount++;
					}
				}
			}
			Console.WriteLine("Converted mesh " + meshName + ": " + triangles.Count + " triangles, " + vertexCount + " vertices, texture" + textures);
			Console.WriteLine("Wrote " + outFile + ".im");
			return 0;
		}
	}
}

/*
 * Reads the binary mapfiles written by the Trainz writers back as int32 values and compares them
 * with the expected layouts, with floats compared through their bit patterns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace Basemapz.Tests
{
	public class TrainzWriterTests
	{
		/// <summary>
		/// Reads count int32 values and fails unless they end exactly at the end of the file, so a
		/// wrong count or a stray field is caught.
		/// </summary>
		internal static int[] ReadInts(string file, int count)
		{
			using (BinaryReader br = new BinaryReader(File.OpenRead(file))) {
				int[] values = new int[count];
				for (int i = 0; i < count; i++) values[i] = br.ReadInt32();
				Assert.Equal(br.BaseStream.Length, br.BaseStream.Position);
				return values;
			}
		}

		[Fact]
		public void GroundFileHoldsAFlatBaseboardAtEachGridPosition()
		{
			string folder = Path.GetDirectoryName(Ui.NewPlan());
			// A 3 × 2 grid gives 2 + 6 × 3 = 20 ints, with the X loop outside the Y loop: (0,0),
			// (0,1), (1,0) and so on.
			using (frmMain owner = new frmMain()) new TrainzGndWriter(3, 2).WriteFile(owner, folder);
			// version, count, then X, Y and a height of 0.0f (all bits 0) per baseboard
			Assert.Equal(new[] { 1, 6, 0, 0, 0, 0, 1, 0, 1, 0, 0, 1, 1, 0, 2, 0, 0, 2, 1, 0 }, ReadInts(Path.Combine(folder, "mapfile.gnd"), 20));
		}

		[Fact]
		public void StaticObjectFileHoldsEachCarriersKuidAndGridPositionInOrder()
		{
			string folder = Path.GetDirectoryName(Ui.NewPlan());
			// The constructor takes Y before X, so the first carrier is X 0, Y 1 and must be
			// written as 0, 1.
			var carriers = new List<TrainzBasemapCarrier> {
				new TrainzBasemapCarrier("<kuid2:123456:1000:1>", 1, 0, 1),
				new TrainzBasemapCarrier("<kuid2:123456:1001:1>", 0, 2, 1),
			};
			using (frmMain owner = new frmMain()) new TrainzObsWriter().WriteFile(owner, carriers, folder);
			// Each object is 9 ints, so the second one starts at 2 + 9 = 11, and values[8] is the
			// first object's first coordinate, read back as a float.
			int[] values = ReadInts(Path.Combine(folder, "mapfile.obs"), 2 + 2 * 9);
			Assert.Equal(new[] { 1, 2, 123456, 1000, 1, 0, 1, 1 }, new ArraySegment<int>(values, 0, 8));
			Assert.Equal(new[] { 123456, 1001, 1, 2, 0, 1 }, new ArraySegment<int>(values, 11, 6));
			Assert.Equal(360f, BitConverter.ToSingle(BitConverter.GetBytes(values[8]), 0));
		}

		[Fact]
		public void WriterLogsThroughItsOwnerAndThrowsWhenTheFolderIsMissing()
		{
			using (frmMain owner = new frmMain()) {
				// A missing folder makes FileStream throw; the error is logged and rethrown, and
				// the private exportAction field, read by reflection, must start with the writer's
				// location tag.
				Assert.Throws<DirectoryNotFoundException>(() => TrainzLyrWriter.WriteStockFile(owner, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))));
				string logged = (string)typeof(frmMain).GetField("exportAction", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
				Assert.StartsWith("In TrainzLyrWriter::WriteStockFile\n", logged);
			}
		}
	}
}

/*
 * Checks Map's file format and edge cases by saving, loading and resizing maps in a temporary file
 * or in memory. The asserted layout is a four-byte little-endian height, a four-byte width, then
 * one byte per tile, row by row. Other tests show that shrinking hides tiles without dropping
 * them, that cells out of range read 0 and ignore writes, and that a failed load leaves the map as
 * it was.
 */
using System;
using System.IO;
using Xunit;

namespace ZombieEditor.Tests
{
    public class MapTests
    {
        [Fact]
        public void SaveAndLoadKeepSizeAndTilesInTheZdxLayout()
        {
            string path = Path.GetTempFileName();
            try
            {
                // The file starts longer than the 14 bytes saved, so the exact assert shows Save
                // replaces the whole file rather than writing over its start.
                File.WriteAllBytes(path, new byte[100]);
                var map = new Map();
                map.Width = 3;
                map.Height = 2;
                map[2, 1] = 7;
                map.Save(path);
                // Height 2 then width 3 as 32-bit integers, then rows of 3 bytes; cell (2,1) is at
                // tile index 1*3+2 = 5, the last byte.
                Assert.Equal(new byte[] { 2, 0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0, 7 }, File.ReadAllBytes(path));

                var loaded = new Map();
                loaded.Load(path);
                Assert.Equal(3, loaded.Width);
                Assert.Equal(2, loaded.Height);
                Assert.Equal(7, loaded[2, 1]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ShrinkingKeepsTilesAndWritesOutsideChangeNothing()
        {
            var map = new Map();
            // After the shrink, (10,2) lies outside the 8 by 8 map, so it reads 0 and the writes
            // to (10,0) and (-1,0) are dropped.
            map[10, 2] = 5;
            map.Width = 8;
            map.Height = 8;
            Assert.Equal(0, map[10, 2]);
            map[10, 0] = 9;
            map[-1, 0] = 9;
            Assert.Equal(0, map[-1, 0]);

            // Growing back brings the hidden 5 at (10,2) into view again, while (10,0) stays 0
            // because the earlier write never landed.
            map.Width = 16;
            map.Height = 16;
            Assert.Equal(5, map[10, 2]);
            Assert.Equal(0, map[10, 0]);
        }

        [Fact]
        public void LoadPadsRowsCutShort()
        {
            var map = new Map();
            // Height 2 and width 4 but only 5 tile bytes: row 0 takes 1 to 4, row 1 gets 5 and the
            // rest is padded with 0.
            map.Load(new MemoryStream(new byte[] { 2, 0, 0, 0, 4, 0, 0, 0, 1, 2, 3, 4, 5 }));
            Assert.Equal(5, map[0, 1]);
            Assert.Equal(0, map[3, 1]);
        }

        [Fact]
        public void LoadOfABrokenFileThrowsAndKeepsTheMap()
        {
            var map = new Map();
            map.Width = 5;
            map[1, 1] = 2;
            // An empty stream fails with an IOException or a subclass of it.
            Assert.ThrowsAny<IOException>(() => map.Load(new MemoryStream()));
            // A height alone, and sizes of 0.
            foreach (var bytes in new[] { new byte[] { 20, 0, 0, 0 }, new byte[8] })
                Assert.ThrowsAny<Exception>(() => map.Load(new MemoryStream(bytes)));
            // After each failed load the map keeps its width 5, default height 16 and the tile at
            // (1,1).
            Assert.Equal(5, map.Width);
            Assert.Equal(16, map.Height);
            Assert.Equal(2, map[1, 1]);
        }
    }
}

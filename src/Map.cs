/*
 * Holds a byte grid of tiles as rows indexed [y][x], and writes and reads it as height, width,
 * then the rows. The Width and Height setters grow the arrays when needed but never shrink them.
 * They then raise change events that the editor uses to resize its scroll bars. The indexer
 * ignores coordinates outside the current size.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace ZombieEditor
{
    public class Map
    {
        private int width = 16;
        private int height = 16;

        /// <summary>
        /// Arrays can be longer than width and height after shrinking; cells past the edge keep
        /// their bytes and come back if the size grows again.
        /// </summary>
        byte[][] data; 
        
        public Map()
        {
            this.data = new byte[height][];
            for (int i = 0; i < data.Length; i++)
                this.data[i] = new byte[width];
        }

        public void Save(string filename)
        {
            using (FileStream fs = File.Create(filename))
            {
                Save(fs);
            }
        }

        /// <summary>
        /// Layout is height and width as 32-bit little-endian ints, then height rows of width
        /// bytes, so a 16 by 16 map is 8 + 256 = 264 bytes. The writer is flushed but not disposed,
        /// so the stream stays open for the caller.
        /// </summary>
        public void Save(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(Height);
            writer.Write(Width);
            for (int y = 0; y < height; y++)
            {
                writer.Write(data[y], 0, width);
            }
            writer.Flush();
        }

        public void Load(string filename)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                Load(fs);
            }
        }

        public void Load(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            // The whole file is read and its sizes checked before the map changes, so a file that
            // fails to load leaves the map as it was.
            int newHeight = reader.ReadInt32();
            int newWidth = reader.ReadInt32();
            if (newHeight < 1 || newWidth < 1)
                throw new InvalidDataException("Width and height must be at least 1.");
            byte[][] newData = new byte[newHeight][];
            for (int y = 0; y < newHeight; y++)
            {
                newData[y] = reader.ReadBytes(newWidth);
            }
            height = newHeight;
            width = newWidth;
            data = newData;
            // Assigning each size to itself runs its setter, which raises WidthChanged and
            // HeightChanged for the new map.
            Width = Width;
            Height = Height;
        }

        public byte this[int x, int y]
        {
            // Reads outside the map give 0 and writes there are dropped; for a 16 by 16 map
            // this[16, 0] is 0.
            get { return (x >= 0 && x < width && y >= 0 && y < height) ? data[y][x] : (byte)0; }
            set { if (x >= 0 && x < width && y >= 0 && y < height) data[y][x] = value; }
        }

        [Category("Dimensions")]
        public int Width
        {
            get { return width; }
            set
            {
                if (value < 1)
                    throw new Exception("Width must be at least 1.");

                for (int y = 0; y < data.Length; y++)
                {
                    if (value > data[y].Length)
                    {
                        Array.Resize(ref data[y], value);
                    }
                }

                width = value;
                OnWidthChanged(new EventArgs());
            }
        }
        public event EventHandler WidthChanged;
        protected void OnWidthChanged(EventArgs e) { if (WidthChanged != null) WidthChanged(this, e); }

        [Category("Dimensions")]
        public int Height
        {
            get { return height; }
            set
            {
                if (value < 1)
                    throw new Exception("Height must be at least 1.");
                if (value > data.Length)
                {
                    // New rows get the current width; existing rows keep their lengths.
                    int oldsize = data.Length;
                    Array.Resize(ref data, value);
                    for (int y = oldsize; y < value; y++)
                        data[y] = new byte[width];
                }
                height = value;
                OnHeightChanged(new EventArgs());
            }
        }
        public event EventHandler HeightChanged;
        protected void OnHeightChanged(EventArgs e) { if (HeightChanged != null) HeightChanged(this, e); }
    }
}

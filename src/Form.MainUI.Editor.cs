/*
 * Draws and edits the current map as a grid of 32-pixel cells. Numbered GIF files fill a tile
 * table, and the picker sets the tile that a left click or drag writes. Paint finds the map cell
 * for each visible cell through a scroll offset. The scroll bars set that offset, and their range
 * follows the map size.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZombieEditor
{
    partial class EditorForm
    {
        const string TileDirectory = "Tiles";
        const string MapFileExtension = "zdx";

        /// <summary>
        /// Created once by the constructor and reused; Open loads into this same object, so its
        /// size-event handlers and property grid binding stay in place.
        /// </summary>
        private Map CurrentMap;

        Image[] Tiles;

        byte editorCurrentTile = 0;
        byte EditorCurrentTile { get { return editorCurrentTile; } set { editorCurrentTile = value; } }

        void LoadTileList()
        {
            if (Tiles != null)
                for (int i = 0; i < Tiles.Length; i++)
                    Tiles[i].Dispose();

            TilePicker.Items.Clear();

            // Slots 0–255 cover every byte tile value; slot 256 is the filler drawn outside the
            // map. A file named outside 0–256 is skipped.
            Tiles = new Image[256 + 1];

            // Looks in the Tiles folder under the start-up path; Directory.GetFiles throws if that
            // folder does not exist.
            string[] tilebmps = Directory.GetFiles(Path.Combine(Application.StartupPath, TileDirectory), "*.gif");

            for (int i = 0; i < tilebmps.Length; i++)
            {
                string filename = tilebmps[i];
                int tilenum = 0;
                // The name without extension must parse as an integer, so 7.gif and 007.gif both
                // go to slot 7 and 256.gif becomes the filler.
                if (int.TryParse(Path.GetFileNameWithoutExtension(filename), out tilenum) && tilenum >= 0 && tilenum < Tiles.Length)
                {
                    if (Tiles[tilenum] != null)
                        Tiles[tilenum].Dispose();

                    Tiles[tilenum] = new Bitmap(filename);
                }
            }

            for (int i = 0; i < Tiles.Length; i++)
            {
                if (Tiles[i] == null)
                {
                    // Every slot gets an image so Paint never draws null, but placeholders and
                    // the filler stay out of the picker.
                    Tiles[i] = Properties.Resources.MissingTile;
                }
                else if (i < 256)
                {
                    TileImageList.Images.Add(Tiles[i]);

                    // The image index is the entry just added to TileImageList; Tag keeps the tile
                    // number as a boxed int for the selection handler.
                    TilePicker.Items.Add(new ListViewItem(i.ToString(), TileImageList.Images.Count - 1) { Tag = i });
                }
            }
        }

        /// <summary>
        /// Only cells touching the clip rectangle are redrawn: its left and top round down to a
        /// multiple of 32, so a clip starting at x = 70 begins at 64, panel column 2, which is map
        /// column 2 plus the scroll offset.
        /// </summary>
        private void EditorPanel_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            e.Graphics.FillRectangle(Brushes.Gray, e.ClipRectangle);

            for (int ry = e.ClipRectangle.Top & ~31; ry < e.ClipRectangle.Bottom; ry += 32)
            {
                for (int rx = e.ClipRectangle.Left & ~31; rx < e.ClipRectangle.Right; rx += 32)
                {
                    Point maploc = new Point(rx / 32 + editorScrollOffset.X, ry / 32 + editorScrollOffset.Y);
                    if (maploc.X >= 0 && maploc.X < CurrentMap.Width && maploc.Y >= 0 && maploc.Y < CurrentMap.Height)
                    {
                        e.Graphics.DrawImage(Tiles[CurrentMap[maploc.X, maploc.Y]], rx, ry);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Tiles[256], rx, ry);
                    }
                }
            }
        }

        private Point editorScrollOffset;
        private Point EditorScrollOffset
        {
            get { return editorScrollOffset; }
            set
            {
                editorScrollOffset = value;
                EditorPanel.Invalidate();
            }
        }

        private Point? editorCursorPosition;

        private Point? EditorCursorPosition
        {
            get { return editorCursorPosition; }
            set
            {
                editorCursorPosition = value;

                this.CursorPositionStatusLabel.Text = editorCursorPosition.HasValue ? string.Format("({0}, {1})", editorCursorPosition.Value.X, editorCursorPosition.Value.Y) : "";
            }
        }

        private void EditorPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Pixel to cell: the pointer at (70, 40) with offset (3, 0) gives (2, 1), then (5, 1).
            var point = new Point(e.X / 32, e.Y / 32);
            point.Offset(EditorScrollOffset);
            EditorCursorPosition = point;

            if ((e.Button & MouseButtons.Left) != 0)
                PaintTile();
        }

        private void EditorPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != 0)
                PaintTile();
        }

        private void EditorPanel_MouseLeave(object sender, EventArgs e)
        {
            EditorCursorPosition = null;
        }

        void PaintTile()
        {
            PaintTile(this.EditorCurrentTile);
        }

        void PaintTile(byte tile)
        {
            var mloc = this.EditorCursorPosition;
            if (mloc.HasValue)
            {
                // An unchanged cell is neither written nor repainted. Outside the map the indexer
                // reads 0 and drops writes, so nothing changes there.
                if (CurrentMap[mloc.Value.X, mloc.Value.Y] != tile)
                {
                    CurrentMap[mloc.Value.X, mloc.Value.Y] = tile;
                    // Repaints just that cell in panel pixels: cell (5, 1) with offset (3, 0) is
                    // the square at (64, 32).
                    EditorPanel.Invalidate(new Rectangle((mloc.Value.X - EditorScrollOffset.X) * 32, (mloc.Value.Y - EditorScrollOffset.Y) * 32, 32, 32));
                }
            }
        }

        private void TilePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TilePicker.SelectedItems.Count == 1)
            {
                // Tag holds a boxed int, so it is unboxed to int before narrowing to byte.
                this.EditorCurrentTile = (byte)(int)TilePicker.SelectedItems[0].Tag;
            }
        }

        /// <summary>
        /// A scroll bar reaches at most Maximum - LargeChange + 1, so Maximum is the map size plus
        /// LargeChange; a width of 16 with LargeChange 10 allows offsets 0 to 17.
        /// </summary>
        void CurrentMap_SizeChanged(object sender, EventArgs e)
        {
            // Value is clamped first and can only go down, so it fits the old Maximum when set and
            // the new one afterwards.
            EditorScrollH.Value = Math.Min(CurrentMap.Width + EditorScrollH.LargeChange, EditorScrollH.Value);
            EditorScrollH.Maximum = CurrentMap.Width + EditorScrollH.LargeChange;
            EditorScrollV.Value = Math.Min(CurrentMap.Height + EditorScrollV.LargeChange, EditorScrollV.Value);
            EditorScrollV.Maximum = CurrentMap.Height + EditorScrollV.LargeChange;

            EditorPanel.Invalidate();
        }

        private void EditorScroll_ValueChanged(object sender, EventArgs e)
        {
            EditorScrollOffset = new Point(EditorScrollH.Value, EditorScrollV.Value);
        }
    }
}

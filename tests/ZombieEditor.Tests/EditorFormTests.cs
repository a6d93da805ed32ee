/*
 * Tests EditorForm by showing a new instance for each test and reaching its private controls
 * through reflection. Fields are read by name, and the editor panel's protected On* handlers are
 * called directly with built event args, so no real input is needed. The map under edit is read
 * back from the property grid's selected object. Mouse tests move the pointer before pressing, and
 * their coordinates fall on 32-pixel cells.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZombieEditor.Tests
{
    /// <summary>
    /// Drives EditorForm, as Program.Main creates it, through its own controls.
    /// </summary>
    public class EditorFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a new form and its
        /// default 16 by 16 map.
        /// </summary>
        readonly EditorForm form = new EditorForm();

        public EditorFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Control<T>(string name)
        {
            // Reads a private instance field of EditorForm by name; for an unknown name GetField
            // returns null and the call throws NullReferenceException.
            return (T)typeof(EditorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        Map CurrentMap { get { return (Map)Control<PropertyGrid>("MapPropertyGrid").SelectedObject; } }

        string CursorText { get { return Control<ToolStripStatusLabel>("CursorPositionStatusLabel").Text; } }

        void Raise(string method, EventArgs e)
        {
            // Calls the protected Control method of that name on the editor panel, with e as its
            // only argument.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control<Control>("EditorPanel"), new object[] { e });
        }

        void Mouse(string method, MouseButtons button, int x, int y)
        {
            Raise(method, new MouseEventArgs(button, 1, x, y, 0));
        }

        void Pick(int tile)
        {
            // Selects the picker item whose Tag holds the tile number; Single throws if no item or
            // more than one matches.
            Control<ListView>("TilePicker").Items.Cast<ListViewItem>().Single(i => (int)i.Tag == tile).Selected = true;
        }

        [Fact]
        public void StartListsEveryTileAndShowsTheMap()
        {
            // Tile numbers come from the GIF file names in the Tiles folder beside the executable,
            // e.g. 12.gif gives 12, and are sorted numerically so 10 follows 9.
            var tiles = Directory.GetFiles(Path.Combine(Application.StartupPath, "Tiles"), "*.gif")
                .Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).OrderBy(n => n);
            Assert.Equal(tiles, Control<ListView>("TilePicker").Items.Cast<ListViewItem>().Select(i => (int)i.Tag));
            Assert.Equal(16, CurrentMap.Width);
            Assert.Equal(16, CurrentMap.Height);

            // Cell (0,0) now holds tile 3 while (1,0) keeps 0; pixel (16,16) lies in the first
            // 32-pixel cell and (48,16) in the second, so differing colours show each cell is
            // drawn from its own tile.
            CurrentMap[0, 0] = 3;
            using (var bitmap = new Bitmap(64, 32))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                Raise("OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 64, 32)));
                Assert.NotEqual(bitmap.GetPixel(48, 16), bitmap.GetPixel(16, 16));
            }
        }

        [Fact]
        public void PickedTileIsPaintedByClickAndDrag()
        {
            Pick(1);
            // The move to (70,40) targets cell (2,1), since 70/32 = 2 and 40/32 = 1, and the press
            // then paints it.
            Mouse("OnMouseMove", MouseButtons.None, 70, 40);
            Mouse("OnMouseDown", MouseButtons.Left, 70, 40);
            Assert.Equal(1, CurrentMap[2, 1]);
            Assert.Equal("(2, 1)", CursorText);

            // Moves with the left button held paint each cell reached: (100,40) is cell (3,1) and
            // (130,70) is cell (4,2).
            Mouse("OnMouseMove", MouseButtons.Left, 100, 40);
            Mouse("OnMouseMove", MouseButtons.Left, 130, 70);
            Assert.Equal(1, CurrentMap[3, 1]);
            Assert.Equal(1, CurrentMap[4, 2]);

            // With no button held, moving only updates the cursor, so cell (5,1) stays 0.
            Mouse("OnMouseMove", MouseButtons.None, 160, 40);
            Assert.Equal(0, CurrentMap[5, 1]);

            // Leaving clears the cursor label, and a press after leaving paints nothing, even over
            // cell (5,1).
            Raise("OnMouseLeave", EventArgs.Empty);
            Assert.Equal("", CursorText);
            Mouse("OnMouseDown", MouseButtons.Left, 160, 40);
            Assert.Equal(0, CurrentMap[5, 1]);
        }

        [Fact]
        public void ScrolledViewPaintsTheOffsetCell()
        {
            Pick(2);
            // Scrolling three columns right shifts the view, so screen cell (2,1) is map cell
            // (2+3,1) = (5,1) and map cell (2,1) stays 0.
            Control<HScrollBar>("EditorScrollH").Value = 3;
            Mouse("OnMouseMove", MouseButtons.None, 70, 40);
            Mouse("OnMouseDown", MouseButtons.Left, 70, 40);
            Assert.Equal(2, CurrentMap[5, 1]);
            Assert.Equal(0, CurrentMap[2, 1]);
        }

        [Fact]
        public void ResizeMovesTheScrollRangeAndRefusesSizesBelowOne()
        {
            var scroll = Control<HScrollBar>("EditorScrollH");
            CurrentMap.Width = 20;
            // Changing the width moves the horizontal scroll range to the new width plus
            // LargeChange.
            Assert.Equal(20 + scroll.LargeChange, scroll.Maximum);

            // Zero sizes throw and leave both sizes as they were, 20 by 16.
            Assert.ThrowsAny<Exception>(() => CurrentMap.Width = 0);
            Assert.ThrowsAny<Exception>(() => CurrentMap.Height = 0);
            Assert.Equal(20, CurrentMap.Width);
            Assert.Equal(16, CurrentMap.Height);
        }
    }
}

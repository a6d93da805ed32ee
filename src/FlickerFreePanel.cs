/*
 * A panel that paints only through its Paint handlers, double-buffered and fully redrawn on
 * resize, without erasing its background first.
 */
using System.Windows.Forms;

namespace ZombieEditor
{
    internal class FlickerFreePanel : Panel
    {
        public FlickerFreePanel()
        {
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw |
                ControlStyles.Opaque,
                true);
        }
    }
}

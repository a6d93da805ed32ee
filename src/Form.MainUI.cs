/*
 * Builds the editor window around one map, subscribing to its size events and loading tiles. On
 * Load it sets the scroll ranges and binds the map to the property grid.
 */
using System;
using System.Windows.Forms;

namespace ZombieEditor
{
    public partial class EditorForm : Form
    {
        public EditorForm()
        {
            CurrentMap = new Map();
            CurrentMap.WidthChanged += new EventHandler(CurrentMap_SizeChanged);
            CurrentMap.HeightChanged += new EventHandler(CurrentMap_SizeChanged);

            InitializeComponent();

            this.Text = Application.ProductName;

            LoadTileList();

            OpenMapDialog.Filter = SaveMapDialog.Filter = Application.ProductName + " Files (*.zdx)|*.zdx|All Files (*.*)|*.*";
        }

        private void EditorForm_Load(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so null is passed.
            CurrentMap_SizeChanged(null, null);

            MapPropertyGrid.SelectedObject = CurrentMap;
        }
    }
}

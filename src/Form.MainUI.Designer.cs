using System;

namespace ZombieEditor
{

    public partial class EditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TileImageList = new System.Windows.Forms.ImageList(this.components);
            this.MainStatus = new System.Windows.Forms.StatusStrip();
            this.CursorPositionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripContainer = new System.Windows.Forms.ToolStripContainer();
            this.EditorSplitter = new System.Windows.Forms.SplitContainer();
            this.ScrollingEditorPanel = new System.Windows.Forms.Panel();
            this.EditorScrollH = new System.Windows.Forms.HScrollBar();
            this.EditorScrollVPanel = new System.Windows.Forms.Panel();
            this.EditorScrollV = new System.Windows.Forms.VScrollBar();
            this.MapPropertiesEditorSplitter = new System.Windows.Forms.SplitContainer();
            this.TilePicker = new System.Windows.Forms.ListView();
            this.MapPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.Menus = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenMapDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveMapDialog = new System.Windows.Forms.SaveFileDialog();
            this.SaveAsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.EditorPanel = new ZombieEditor.FlickerFreePanel();
            this.CurrentFilenameStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainStatus.SuspendLayout();
            this.StripContainer.BottomToolStripPanel.SuspendLayout();
            this.StripContainer.ContentPanel.SuspendLayout();
            this.StripContainer.TopToolStripPanel.SuspendLayout();
            this.StripContainer.SuspendLayout();
            this.EditorSplitter.Panel1.SuspendLayout();
            this.EditorSplitter.Panel2.SuspendLayout();
            this.EditorSplitter.SuspendLayout();
            this.ScrollingEditorPanel.SuspendLayout();
            this.EditorScrollVPanel.SuspendLayout();
            this.MapPropertiesEditorSplitter.Panel1.SuspendLayout();
            this.MapPropertiesEditorSplitter.Panel2.SuspendLayout();
            this.MapPropertiesEditorSplitter.SuspendLayout();
            this.Menus.SuspendLayout();
            this.SuspendLayout();
            // 
            // TileImageList
            // 
            this.TileImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.TileImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.TileImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainStatus
            // 
            this.MainStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CurrentFilenameStatusLabel,
            this.CursorPositionStatusLabel});
            this.MainStatus.Location = new System.Drawing.Point(0, 0);
            this.MainStatus.Name = "MainStatus";
            this.MainStatus.Size = new System.Drawing.Size(629, 22);
            this.MainStatus.TabIndex = 0;
            this.MainStatus.Text = "statusStrip1";
            // 
            // CursorPositionStatusLabel
            // 
            this.CursorPositionStatusLabel.Name = "CursorPositionStatusLabel";
            this.CursorPositionStatusLabel.Size = new System.Drawing.Size(30, 17);
            this.CursorPositionStatusLabel.Text = "(0,0)";
            // 
            // StripContainer
            // 
            // 
            // StripContainer.BottomToolStripPanel
            // 
            this.StripContainer.BottomToolStripPanel.Controls.Add(this.MainStatus);
            // 
            // StripContainer.ContentPanel
            // 
            this.StripContainer.ContentPanel.Controls.Add(this.EditorSplitter);
            this.StripContainer.ContentPanel.Size = new System.Drawing.Size(629, 272);
            this.StripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StripContainer.Location = new System.Drawing.Point(0, 0);
            this.StripContainer.Name = "StripContainer";
            this.StripContainer.Size = new System.Drawing.Size(629, 318);
            this.StripContainer.TabIndex = 1;
            this.StripContainer.Text = "toolStripContainer1";
            // 
            // StripContainer.TopToolStripPanel
            // 
            this.StripContainer.TopToolStripPanel.Controls.Add(this.Menus);
            // 
            // EditorSplitter
            // 
            this.EditorSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.EditorSplitter.Location = new System.Drawing.Point(0, 0);
            this.EditorSplitter.Name = "EditorSplitter";
            // 
            // EditorSplitter.Panel1
            // 
            this.EditorSplitter.Panel1.Controls.Add(this.ScrollingEditorPanel);
            // 
            // EditorSplitter.Panel2
            // 
            this.EditorSplitter.Panel2.Controls.Add(this.MapPropertiesEditorSplitter);
            this.EditorSplitter.Size = new System.Drawing.Size(629, 272);
            this.EditorSplitter.SplitterDistance = 494;
            this.EditorSplitter.TabIndex = 0;
            // 
            // ScrollingEditorPanel
            // 
            this.ScrollingEditorPanel.Controls.Add(this.EditorPanel);
            this.ScrollingEditorPanel.Controls.Add(this.EditorScrollH);
            this.ScrollingEditorPanel.Controls.Add(this.EditorScrollVPanel);
            this.ScrollingEditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollingEditorPanel.Location = new System.Drawing.Point(0, 0);
            this.ScrollingEditorPanel.Name = "ScrollingEditorPanel";
            this.ScrollingEditorPanel.Size = new System.Drawing.Size(494, 272);
            this.ScrollingEditorPanel.TabIndex = 1;
            // 
            // EditorScrollH
            // 
            this.EditorScrollH.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EditorScrollH.Location = new System.Drawing.Point(0, 255);
            this.EditorScrollH.Name = "EditorScrollH";
            this.EditorScrollH.Size = new System.Drawing.Size(477, 17);
            this.EditorScrollH.TabIndex = 0;
            this.EditorScrollH.ValueChanged += new System.EventHandler(this.EditorScroll_ValueChanged);
            // 
            // EditorScrollVPanel
            // 
            this.EditorScrollVPanel.Controls.Add(this.EditorScrollV);
            this.EditorScrollVPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditorScrollVPanel.Location = new System.Drawing.Point(477, 0);
            this.EditorScrollVPanel.Name = "EditorScrollVPanel";
            this.EditorScrollVPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 17);
            this.EditorScrollVPanel.Size = new System.Drawing.Size(17, 272);
            this.EditorScrollVPanel.TabIndex = 2;
            // 
            // EditorScrollV
            // 
            this.EditorScrollV.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditorScrollV.Location = new System.Drawing.Point(1, 0);
            this.EditorScrollV.Name = "EditorScrollV";
            this.EditorScrollV.Size = new System.Drawing.Size(16, 255);
            this.EditorScrollV.TabIndex = 1;
            this.EditorScrollV.ValueChanged += new System.EventHandler(this.EditorScroll_ValueChanged);
            // 
            // MapPropertiesEditorSplitter
            // 
            this.MapPropertiesEditorSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapPropertiesEditorSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.MapPropertiesEditorSplitter.Location = new System.Drawing.Point(0, 0);
            this.MapPropertiesEditorSplitter.Name = "MapPropertiesEditorSplitter";
            this.MapPropertiesEditorSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MapPropertiesEditorSplitter.Panel1
            // 
            this.MapPropertiesEditorSplitter.Panel1.Controls.Add(this.TilePicker);
            // 
            // MapPropertiesEditorSplitter.Panel2
            // 
            this.MapPropertiesEditorSplitter.Panel2.Controls.Add(this.MapPropertyGrid);
            this.MapPropertiesEditorSplitter.Size = new System.Drawing.Size(131, 272);
            this.MapPropertiesEditorSplitter.SplitterDistance = 207;
            this.MapPropertiesEditorSplitter.TabIndex = 1;
            // 
            // TilePicker
            // 
            this.TilePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TilePicker.LargeImageList = this.TileImageList;
            this.TilePicker.Location = new System.Drawing.Point(0, 0);
            this.TilePicker.Name = "TilePicker";
            this.TilePicker.Size = new System.Drawing.Size(131, 207);
            this.TilePicker.TabIndex = 0;
            this.TilePicker.UseCompatibleStateImageBehavior = false;
            this.TilePicker.SelectedIndexChanged += new System.EventHandler(this.TilePicker_SelectedIndexChanged);
            // 
            // MapPropertyGrid
            // 
            this.MapPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapPropertyGrid.HelpVisible = false;
            this.MapPropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.MapPropertyGrid.Name = "MapPropertyGrid";
            this.MapPropertyGrid.Size = new System.Drawing.Size(131, 61);
            this.MapPropertyGrid.TabIndex = 0;
            this.MapPropertyGrid.ToolbarVisible = false;
            // 
            // Menus
            // 
            this.Menus.Dock = System.Windows.Forms.DockStyle.None;
            this.Menus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu});
            this.Menus.Location = new System.Drawing.Point(0, 0);
            this.Menus.Name = "Menus";
            this.Menus.Size = new System.Drawing.Size(629, 24);
            this.Menus.TabIndex = 0;
            this.Menus.Text = "menuStrip1";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenMenu,
            this.FileMenuSep0,
            this.SaveMenu,
            this.SaveAsMenu});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(37, 20);
            this.FileMenu.Text = "&File";
            // 
            // OpenMenu
            // 
            this.OpenMenu.Name = "OpenMenu";
            this.OpenMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenMenu.Size = new System.Drawing.Size(152, 22);
            this.OpenMenu.Text = "&Open";
            this.OpenMenu.Click += new System.EventHandler(this.OpenMenu_Click);
            // 
            // SaveMenu
            // 
            this.SaveMenu.Name = "SaveMenu";
            this.SaveMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveMenu.Size = new System.Drawing.Size(152, 22);
            this.SaveMenu.Text = "&Save";
            this.SaveMenu.Click += new System.EventHandler(this.SaveMenu_Click);
            // 
            // SaveAsMenu
            // 
            this.SaveAsMenu.Name = "SaveAsMenu";
            this.SaveAsMenu.Size = new System.Drawing.Size(152, 22);
            this.SaveAsMenu.Text = "Save &As...";
            this.SaveAsMenu.Click += new System.EventHandler(this.SaveAsMenu_Click);
            // 
            // FileMenuSep0
            // 
            this.FileMenuSep0.Name = "FileMenuSep0";
            this.FileMenuSep0.Size = new System.Drawing.Size(149, 6);
            // 
            // EditorPanel
            // 
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorPanel.Location = new System.Drawing.Point(0, 0);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new System.Drawing.Size(477, 255);
            this.EditorPanel.TabIndex = 0;
            this.EditorPanel.MouseLeave += new System.EventHandler(this.EditorPanel_MouseLeave);
            this.EditorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.EditorPanel_Paint);
            this.EditorPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EditorPanel_MouseMove);
            this.EditorPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EditorPanel_MouseDown);
            // 
            // CurrentFilenameStatusLabel
            // 
            this.CurrentFilenameStatusLabel.Name = "CurrentFilenameStatusLabel";
            this.CurrentFilenameStatusLabel.Size = new System.Drawing.Size(553, 17);
            this.CurrentFilenameStatusLabel.Spring = true;
            this.CurrentFilenameStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 318);
            this.Controls.Add(this.StripContainer);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.Menus;
            this.Name = "EditorForm";
            this.Load += new System.EventHandler(this.EditorForm_Load);
            this.MainStatus.ResumeLayout(false);
            this.MainStatus.PerformLayout();
            this.StripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.StripContainer.BottomToolStripPanel.PerformLayout();
            this.StripContainer.ContentPanel.ResumeLayout(false);
            this.StripContainer.TopToolStripPanel.ResumeLayout(false);
            this.StripContainer.TopToolStripPanel.PerformLayout();
            this.StripContainer.ResumeLayout(false);
            this.StripContainer.PerformLayout();
            this.EditorSplitter.Panel1.ResumeLayout(false);
            this.EditorSplitter.Panel2.ResumeLayout(false);
            this.EditorSplitter.ResumeLayout(false);
            this.ScrollingEditorPanel.ResumeLayout(false);
            this.EditorScrollVPanel.ResumeLayout(false);
            this.MapPropertiesEditorSplitter.Panel1.ResumeLayout(false);
            this.MapPropertiesEditorSplitter.Panel2.ResumeLayout(false);
            this.MapPropertiesEditorSplitter.ResumeLayout(false);
            this.Menus.ResumeLayout(false);
            this.Menus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList TileImageList;
        private FlickerFreePanel EditorPanel;
        private System.Windows.Forms.StatusStrip MainStatus;
        private System.Windows.Forms.ToolStripStatusLabel CursorPositionStatusLabel;
        private System.Windows.Forms.ToolStripContainer StripContainer;
        private System.Windows.Forms.SplitContainer EditorSplitter;
        private System.Windows.Forms.ListView TilePicker;
        private System.Windows.Forms.Panel ScrollingEditorPanel;
        private System.Windows.Forms.HScrollBar EditorScrollH;
        private System.Windows.Forms.Panel EditorScrollVPanel;
        private System.Windows.Forms.VScrollBar EditorScrollV;
        private System.Windows.Forms.SplitContainer MapPropertiesEditorSplitter;
        private System.Windows.Forms.PropertyGrid MapPropertyGrid;
        private System.Windows.Forms.MenuStrip Menus;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenMenu;
        private System.Windows.Forms.ToolStripMenuItem SaveMenu;
        private System.Windows.Forms.OpenFileDialog OpenMapDialog;
        private System.Windows.Forms.SaveFileDialog SaveMapDialog;
        private System.Windows.Forms.ToolStripSeparator FileMenuSep0;
        private System.Windows.Forms.ToolStripMenuItem SaveAsMenu;
        private System.Windows.Forms.ToolStripStatusLabel CurrentFilenameStatusLabel;
    }

}

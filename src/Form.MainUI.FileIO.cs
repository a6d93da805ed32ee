/*
 * Opens, saves and saves-as the single CurrentMap, with the file name shown in the status bar.
 * Each method returns true on success, or false when the dialog is cancelled or the operation
 * throws, after showing the error. Save falls back to SaveAs while no name is known.
 */
using System;
using System.Windows.Forms;

namespace ZombieEditor
{
    partial class EditorForm
    {
        string currentFilename = null;
        string CurrentFilename
        {
            get { return currentFilename; }
            set 
            { 
                currentFilename = value; 
                CurrentFilenameStatusLabel.Text = currentFilename ?? ""; 
            }
        }

        bool SaveAs()
        {
            if (SaveMapDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    CurrentMap.Save(SaveMapDialog.FileName);
                    // The name is recorded only after the save succeeds, so a failed save keeps
                    // the previous name.
                    CurrentFilename = SaveMapDialog.FileName;
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not save file: " + ex.Message);
                }
            }
            
            return false;
        }

        bool Save()
        {
            if (CurrentFilename == null)
            {
                return SaveAs();
            }
            else
            {
                try
                {
                    CurrentMap.Save(CurrentFilename);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not save file: " + ex.Message);
                }
            }
            return false;
        }

        bool Open()
        {
            if (OpenMapDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Map.Load raises the size events that update the scroll bars; the repaint and
                    // grid refresh then show the new cells and sizes.
                    CurrentMap.Load(OpenMapDialog.FileName);
                    EditorPanel.Invalidate();
                    MapPropertyGrid.Refresh();
                    CurrentFilename = OpenMapDialog.FileName;
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not open file: " + ex.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// The result is discarded; any error has already been shown.
        /// </summary>
        private void OpenMenu_Click(object sender, EventArgs e)
        {
            Open();
        }

        private void SaveMenu_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void SaveAsMenu_Click(object sender, EventArgs e)
        {
            SaveAs();
        }
    }
}

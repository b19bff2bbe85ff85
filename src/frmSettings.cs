/*
 * Settings dialog that edits three stored path settings. The constructor loads the three paths
 * from Properties.Settings.Default into text boxes. Picking an entry in the side list shows one of
 * four group boxes that share the same position and size. The Browse buttons fill the text boxes
 * from file or folder dialogs. Apply copies the text back into the settings and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Universal_App
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            // InitializeComponent must run first, because it creates the controls and attaches
            // lstSettings_SelectedIndexChanged. The index assignment that follows then runs that
            // handler, leaving only grpSettings visible.
            InitializeComponent();

            // Default selected index
            lstSettings.SelectedIndex = 0;

            txtProductionAccessDatabase.Text = Properties.Settings.Default.ProductionAccessDatabaseLocation;
            txtProductionFinalFile.Text = Properties.Settings.Default.ProductionFinalExcelLocation;
            txtIndexTableLocation.Text = Properties.Settings.Default.IndexFileLocation;
        }

        private void lstSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Show and hide panels based on selected index
                switch (lstSettings.SelectedIndex)
                {
                    case 0:
                        grpSettings.Visible = true;
                        grpGeneralSettings.Visible = false;
                        grpFileLocation.Visible = false;
                        grpAdmin.Visible = false;
                        break;
                    case 1:
                        grpSettings.Visible = false;
                        grpGeneralSettings.Visible = true;
                        grpFileLocation.Visible = false;
                        grpAdmin.Visible = false;
                        break;
                    case 2:
                        grpSettings.Visible = false;
                        grpGeneralSettings.Visible = false;
                        grpFileLocation.Visible = true;
                        grpAdmin.Visible = false;
                        break;
                    case 3:
                        grpSettings.Visible = false;
                        grpGeneralSettings.Visible = false;
                        grpFileLocation.Visible = false;
                        grpAdmin.Visible = true;
                        break;
                    // An index of -1, meaning nothing is selected, leaves the current visibility
                    // unchanged.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the text boxes into the settings object as they are, without checking that the
        /// paths exist. Cancel has no handler here; its DialogResult closes the form and leaves the
        /// settings untouched.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Save application settings
                Properties.Settings.Default.ProductionAccessDatabaseLocation = txtProductionAccessDatabase.Text;
                Properties.Settings.Default.ProductionFinalExcelLocation = txtProductionFinalFile.Text;
                Properties.Settings.Default.IndexFileLocation = txtIndexTableLocation.Text;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The filter is labelled as Excel but matches .csv files. If the dialog is cancelled, the
        /// text box keeps its previous value.
        /// </summary>
        private void btnBrowseProductionFinalFile_Click(object sender, EventArgs e)
        {
            // Open Excel file in a csv format
            ofdProductionFinalFile.Filter = "Excel File (*.csv)|*.csv|All Files (*.*)|*.*";
            if (ofdProductionFinalFile.ShowDialog() == DialogResult.OK)
            {
                txtProductionFinalFile.Text = ofdProductionFinalFile.FileName;
            }
        }

        /// <summary>
        /// The selected folder path replaces the text only when the user confirms with OK.
        /// </summary>
        private void btnBrowseIndexTableLocation_Click(object sender, EventArgs e)
        {
            // Let user select index table folder location
            if (fbdIndexTables.ShowDialog() == DialogResult.OK)
            {
                txtIndexTableLocation.Text = fbdIndexTables.SelectedPath;
            }
        }

        /// <summary>
        /// The filter offers .accdb files first, with All Files as the fallback choice.
        /// </summary>
        private void btnBrowseProductionAccessDatabase_Click(object sender, EventArgs e)
        {
            // Locate Access database
            ofdProductionAccessDatabase.Filter = "Access Database (*.accdb)|*.accdb|All Files (*.*)|*.*";
            if (ofdProductionAccessDatabase.ShowDialog() == DialogResult.OK)
            {
                txtProductionAccessDatabase.Text = ofdProductionAccessDatabase.FileName;
            }
        }
    }
}

/*
 * Lets the user pick a region and sends it to the device on save. The form returns OK whether or
 * not anything changed, so callers read newRegion, which stays "" unless a new region was
 * accepted.
 */
using System;
using System.Windows.Forms;

namespace ADU
{
    public partial class PreferencesForm : Form
    {
        public string newRegion = "";
        private string currentRegion;

        public PreferencesForm(string currentRegion)
        {
            InitializeComponent();
            this.currentRegion = currentRegion;
            cb_prefs_region.SelectedItem = currentRegion;
        }

        private void btn_prefs_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_prefs_save_Click(object sender, EventArgs e)
        {
            string region = (string)cb_prefs_region.SelectedItem;
            // The region is stored only when one is selected, it differs from the current region,
            // and the device answered the set request.
            if (region != null && region != currentRegion && Module1.Request("region?set=" + region) != "")
                newRegion = region;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

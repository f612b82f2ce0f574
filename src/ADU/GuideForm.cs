/*
 * Shows a dialog with its designer-built content, which closes when its close button is clicked.
 */
using System;
using System.Windows.Forms;

namespace ADU
{
    public partial class GuideForm : Form
    {
        public GuideForm()
        {
            InitializeComponent();
        }

        private void btn_guide_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

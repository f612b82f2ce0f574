/*
 * Dialog that shows the running assembly's version below the product name and closes when OK is
 * clicked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ADU
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            // Overwrites the designer's placeholder text, so it has to run after
            // InitializeComponent has created the label.
            lbl_about_version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btn_about_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

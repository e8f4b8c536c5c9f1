/*
 * Dialog whose OK button closes it; InitializeComponent builds its label and button.
 */
using System;
using System.Windows.Forms;

namespace unit_and_building_editor
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

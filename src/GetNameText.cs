using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// Asks for a name: of a new sub-menu, or of a menu catalog.
    /// </summary>
    public partial class GetNameText : Form
    {
        public string _Name;

        public GetNameText()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            _Name = textBoxName.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

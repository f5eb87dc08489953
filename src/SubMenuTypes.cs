/*
 * Lists the SubMenuName of every row in catering.subMenuTypes in a sorted list box with the first
 * one selected. OK, Enter or a double-click copies the selected name into selectedSubMenuType and
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// Offers the sub-menu types to choose one for a menu line.
    /// </summary>
    public partial class SubMenuTypes : Form
    {
        public string selectedSubMenuType;

        public SubMenuTypes()
        {
            InitializeComponent();
            foreach (CateringDataSet.SubMenuTypesRow row in catering.subMenuTypes.Rows)
                listBoxSubMenuTypes.Items.Add(row.SubMenuName);
            if (listBoxSubMenuTypes.Items.Count > 0)
                listBoxSubMenuTypes.SelectedIndex = 0;
            // With no types the OK button stays disabled, so Enter cannot accept an empty choice.
            buttonOK.Enabled = listBoxSubMenuTypes.Items.Count > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            selectedSubMenuType = (string)listBoxSubMenuTypes.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void listBoxSubMenuTypes_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space below the items leaves SelectedItem null and is
            // ignored.
            if (listBoxSubMenuTypes.SelectedItem != null)
                buttonOK_Click(sender, e);
        }
    }
}

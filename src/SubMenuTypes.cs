using System.Windows.Forms;

namespace Catering
{
    public partial class SubMenuTypes : Form
    {
        public string selectedSubMenuType;

        public SubMenuTypes()
        {
        }
    }
}

using System.Windows.Forms;

namespace Catering
{
    public partial class ItemsQuantities : Form
    {
        public ItemsQuantities(long eventID)
        {
        }
    }
}

using System.Windows.Forms;

namespace Catering
{
    public partial class ItemProperties : Form
    {
        public ItemProperties(int itemID)
        {
        }

        // The bits are MenuItemProperties', which menu lines share.
        public static bool ItemIsPartOfEveryMenu(long flags)
        {
            return (flags & MenuItemProperties.PartOfEveryMenu) != 0;
        }

        public static bool MarkThisItemDifferently(long flags)
        {
            return MenuItemProperties.MarkThisItemDifferently(flags);
        }
    }
}

using System.Windows.Forms;

namespace Catering
{
    public partial class Recipe : Form
    {
        public Recipe(int itemID, int itemIDToBeCopied)
        {
        }
    }
}

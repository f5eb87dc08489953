using System.Windows.Forms;

namespace Catering
{
    public partial class GetNameText : Form
    {
        public string _Name;

        public GetNameText()
        {
        }
    }
}

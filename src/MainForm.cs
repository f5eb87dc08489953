using System.Windows.Forms;

namespace Catering
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
        }
    }
}

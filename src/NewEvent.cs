using System.Windows.Forms;

namespace Catering
{
    public partial class NewEvent : Form
    {
        public EventDetails eventDetails;

        public NewEvent(long orderID, long funEventID)
        {
        }
    }
}

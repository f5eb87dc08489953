using System.Windows.Forms;

namespace Catering
{
    public partial class EventsExpenses : Form
    {
        public EventsExpenses(int funEventsID)
        {
        }
    }
}

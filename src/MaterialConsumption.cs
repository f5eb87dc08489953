using System.Collections.Generic;
using System.Windows.Forms;

namespace Catering
{
    public partial class MaterialConsumption : Form
    {
        public class ConsumedMaterial
        {
            public string materialName { get; set; }
            public double quantity { get; set; }
            public string unit { get; set; }
            public double rate { get; set; }
            public double cost { get; set; }
            public double storage { get; set; }
        }

        public MaterialConsumption(long orderID, long eventID, List<EventMenuItemInfo> menu = null)
        {
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;

namespace Catering
{
    public partial class MenuCatalogs : Form
    {
        public class MenuCatalogDetail
        {
            public long totalGuests { get; set; }
            public long ratePerPlate { get; set; }
            public List<EventMenuItemInfo> eventMenuItemInfoList { get; set; }
        }

        public string selectedCatalogFile;

        public MenuCatalogs()
        {
        }

        public static void SaveAsCatalog(string name, string totalGuests, string ratePerPlate, List<EventMenuItemInfo> menu)
        {
        }

        public static string GetMenuFileName(string catalogName)
        {
            return catalogName;
        }
    }
}

/*
 * Fills a sorted list with the names of the catalog files found when the dialog is built, and on
 * OK or double-click stores the chosen name in selectedCatalogFile and closes with
 * DialogResult.OK. The static methods store and load a MenuCatalogDetail with XmlSerializer at the
 * path built by GetMenuFileName. A caller reads selectedCatalogFile after an OK result and passes
 * it to ReadCatalog.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Catering
{
    /// <summary>
    /// Lists the saved menu catalogs to choose one. A catalog is one XML file, named after it, in
    /// the folder MenuCatalogsDir under the working directory.
    /// </summary>
    public partial class MenuCatalogs : Form
    {
        /// <summary>
        /// XmlSerializer maps these public properties to XML elements by name, so renaming one
        /// changes the file layout.
        /// </summary>
        public class MenuCatalogDetail
        {
            public long totalGuests { get; set; }
            public long ratePerPlate { get; set; }
            public List<EventMenuItemInfo> eventMenuItemInfoList { get; set; }
        }

        const string catalogFileExt = ".xml";

        /// <summary>
        /// Holds a name without folder or extension, and is set only by OK or double-click.
        /// </summary>
        public string selectedCatalogFile;

        public MenuCatalogs()
        {
            InitializeComponent();
            // With no catalog folder the list stays empty, and OK is disabled below.
            if (Directory.Exists(GetCatalogsDir()))
                foreach (string file in Directory.GetFiles(GetCatalogsDir(), "*" + catalogFileExt))
                    listBoxCatalogs.Items.Add(Path.GetFileNameWithoutExtension(file));
            // The list is sorted, so the first name alphabetically is preselected.
            if (listBoxCatalogs.Items.Count > 0)
                listBoxCatalogs.SelectedIndex = 0;
            buttonOK.Enabled = listBoxCatalogs.Items.Count > 0;
        }

        static string GetCatalogsDir()
        {
            // The folder is resolved against the current directory at each call, so changing that
            // directory moves it.
            return Path.Combine(Directory.GetCurrentDirectory(), ConfigurationManager.AppSettings["MenuCatalogsDir"]);
        }

        /// <summary>
        /// Guests and rate per plate come as typed; text that is not a whole number is saved as 0.
        /// A catalog of the same name is replaced.
        /// </summary>
        public static void SaveAsCatalog(string name, string totalGuests, string ratePerPlate, List<EventMenuItemInfo> menu)
        {
            MenuCatalogDetail detail = new MenuCatalogDetail();
            long value;
            // For example, "150" gives 150, while "12a" or "" gives 0.
            detail.totalGuests = long.TryParse(totalGuests, out value) ? value : 0;
            detail.ratePerPlate = long.TryParse(ratePerPlate, out value) ? value : 0;
            detail.eventMenuItemInfoList = menu;
            // StreamWriter does not create missing folders, so the folder is made first.
            Directory.CreateDirectory(GetCatalogsDir());
            using (StreamWriter w = new StreamWriter(GetMenuFileName(name)))
                new XmlSerializer(typeof(MenuCatalogDetail)).Serialize(w, detail);
        }

        public static MenuCatalogDetail ReadCatalog(string catalogName)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // A catalog file containing a DTD fails to load instead of being processed.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader xmlReader = XmlReader.Create(GetMenuFileName(catalogName), settings))
                return (MenuCatalogDetail)new XmlSerializer(typeof(MenuCatalogDetail)).Deserialize(xmlReader);
        }

        public static string GetMenuFileName(string catalogName)
        {
            return Path.Combine(GetCatalogsDir(), catalogName + catalogFileExt);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            selectedCatalogFile = (string)listBoxCatalogs.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void listBoxCatalogs_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected is ignored.
            if (listBoxCatalogs.SelectedItem != null)
                buttonOK_Click(sender, e);
        }
    }
}

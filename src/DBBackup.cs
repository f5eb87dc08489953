/*
 * Writes the in-memory catering tables out to disk as XML. BackupDataBase asks the user for a
 * target through a save dialog. It then makes an empty file with that name, plus a hidden folder
 * beside it named after the file without its extension, and hands that folder to BackupDataTables.
 * BackupDataTables writes a Version.txt and one file per table from the shared static catering
 * tables, and the regional flag limits it to reference data. WriteUnitsTableInMiscDataDir writes
 * just the units table to a separate configured folder.
 */
using System;
using System.IO;
using System.Configuration;
using System.Windows.Forms;

namespace Catering
{
    public static class DBBackup
    {
        public static bool BackupDataBase(bool onlyRegionalData)
        {
            string BackupDir = ConfigurationManager.AppSettings["BackupDir"];
            string myPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The configured BackupDir is a folder name under the user's local application data,
            // not a full path.
            myPath += @"\" + BackupDir;
            string BackupFileName;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The folder is created first so the dialog can open in it.
                if (!Directory.Exists(myPath))
                {
                    Directory.CreateDirectory(myPath);
                }
                dialog.InitialDirectory = myPath;
                string BackupFileExt = ConfigurationManager.AppSettings["BackupFileExt"];
                // BackupFileExt is stored without a dot, because the filter adds "*." itself.
                dialog.Filter = "Backup Files (*." + BackupFileExt + ")|*." + BackupFileExt;
                dialog.RestoreDirectory = true;
                // A regional backup proposes the configured RegionalDataFile name and a full one
                // proposes MyBackup; the user may change either.
                if (onlyRegionalData)
                {
                    dialog.FileName = ConfigurationManager.AppSettings["RegionalDataFile"];
                }
                else
                {
                    dialog.FileName = "MyBackup";
                }

                // Cancelling writes nothing and reports false.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

				BackupFileName = dialog.FileName;
                // From here BackupDir holds the folder the user chose, no longer the configured
                // name.
                BackupDir = Path.GetDirectoryName(dialog.FileName);
            }

            Cursor.Current = Cursors.WaitCursor;
            // Example: if the user picks Backups\Week1.bak, the table folder becomes
            // Backups\Week1, next to the file.
            BackupDir += "\\" + Path.GetFileNameWithoutExtension(BackupFileName);
            if (File.Exists(BackupFileName))
            {
                // Replacing needs an explicit Yes. The old file and its whole folder, with every
                // table file in it, are then removed so no table from the earlier backup survives.
                if (catering.WarnAsk(" File already exists. Do you want to replace it?", "Backup") != DialogResult.Yes)
                {
                    return false;
                }
				File.Delete(BackupFileName);
				if (Directory.Exists(BackupDir))
				{
					Directory.Delete(BackupDir, true);
				}
			}
            // The file itself stays empty and only marks the backup; the data lives in the folder.
            File.Create(BackupFileName).Close();
			Directory.CreateDirectory(BackupDir);
			DirectoryInfo d = new DirectoryInfo(BackupDir);

			// Hiding the folder leaves just the marker file visible to the user.
			d.Attributes |= FileAttributes.Hidden;
            BackupDataTables(BackupDir, onlyRegionalData);
            Cursor.Current = Cursors.Default;
            // True means the files were written; an I/O failure above throws rather than returning
            // false.
            return true;
        }

        internal static void BackupDataTables(string backupDir, bool onlyRegionalData)
        {
            // Version.txt holds one line, Version- followed by the program version, and is written
            // before any table.
            using (StreamWriter outfile = new StreamWriter(backupDir + @"\Version.txt"))
            {
                outfile.WriteLine("Version-" + Security.GetVersion().ToString());
            }

            // TableFileExt is appended to each table name as it is, so it has to carry its own
            // dot.
            string ext = ConfigurationManager.AppSettings["TableFileExt"];
            // These ten reference tables are written for both kinds of backup.
            string fName = "Units" + ext;
            catering.units.WriteXml(backupDir + @"\" + fName);

			fName = "Materials" + ext;
			catering.materials.WriteXml(backupDir + @"\" + fName);

			fName = "ItemsBaseTypes" + ext;
			catering.itemsBaseTypes.WriteXml(backupDir + @"\" + fName);

			fName = "ItemTypes" + ext;
			catering.itemTypes.WriteXml(backupDir + @"\" + fName);

			fName = "Items" + ext;
			catering.items.WriteXml(backupDir + @"\" + fName);

			fName = "Recipes" + ext;
			catering.recipes.WriteXml(backupDir + @"\" + fName);

			fName = "SubMenuTypes" + ext;
			catering.subMenuTypes.WriteXml(backupDir + @"\" + fName);

			fName = "EventNames" + ext;
			catering.eventNames.WriteXml(backupDir + @"\" + fName);

            fName = "OrderTypes" + ext;
            catering.orderTypes.WriteXml(backupDir + @"\" + fName);

            fName = "TextConversions" + ext;
            catering.textConversions.WriteXml(backupDir + @"\" + fName);

            // A full backup adds the eight menu, customer, order, payment, event and expense
            // tables.
            if (!onlyRegionalData)
            {
                fName = "Menus" + ext;
                catering.menus.WriteXml(backupDir + @"\" + fName);

                fName = "MenuItems" + ext;
                catering.menuItems.WriteXml(backupDir + @"\" + fName);

                fName = "Customers" + ext;
                catering.customers.WriteXml(backupDir + @"\" + fName);

                fName = "Orders" + ext;
                catering.orders.WriteXml(backupDir + @"\" + fName);

                fName = "Payments" + ext;
                catering.payments.WriteXml(backupDir + @"\" + fName);

                fName = "FunctionEvents" + ext;
                catering.fnEvents.WriteXml(backupDir + @"\" + fName);

                fName = "EventsMiscExpenses" + ext;
                catering.eventsMiscExpenses.WriteXml(backupDir + @"\" + fName);

                fName = "OrdersMiscExpenses" + ext;
                catering.ordersMiscExpenses.WriteXml(backupDir + @"\" + fName);

            }
        }

        /// <summary>
        /// Takes the same table set and regional split as BackupDataTables, but builds the version
        /// line and every table path from backupFileName itself rather than from a folder.
        /// </summary>
        private static void BackupDataTablesOLD(string backupFileName, bool onlyRegionalData)
        {
            using (StreamWriter outfile = new StreamWriter(backupFileName))
            {
                outfile.WriteLine("Version-" + Security.GetVersion().ToString());
            }
			string ext = ConfigurationManager.AppSettings["TableFileExt"];
			string fName = "Units" + ext;
			catering.units.WriteXml(backupFileName + @"\" + fName);

			fName = "Materials" + ext;
			catering.materials.WriteXml(backupFileName + @"\" + fName);

			fName = "ItemsBaseTypes" + ext;
			catering.itemsBaseTypes.WriteXml(backupFileName + @"\" + fName);

			fName = "ItemTypes" + ext;
			catering.itemTypes.WriteXml(backupFileName + @"\" + fName);

			fName = "Items" + ext;
			catering.items.WriteXml(backupFileName + @"\" + fName);

			fName = "Recipes" + ext;
			catering.recipes.WriteXml(backupFileName + @"\" + fName);

			fName = "SubMenuTypes" + ext;
			catering.subMenuTypes.WriteXml(backupFileName + @"\" + fName);

			fName = "EventNames" + ext;
			catering.eventNames.WriteXml(backupFileName + @"\" + fName);

            fName = "OrderTypes" + ext;
            catering.orderTypes.WriteXml(backupFileName + @"\" + fName);

            fName = "TextConversions" + ext;
            catering.textConversions.WriteXml(backupFileName + @"\" + fName);

            if (!onlyRegionalData)
            {
                fName = "Menus" + ext;
                catering.menus.WriteXml(backupFileName + @"\" + fName);

                fName = "MenuItems" + ext;
                catering.menuItems.WriteXml(backupFileName + @"\" + fName);

                fName = "Customers" + ext;
                catering.customers.WriteXml(backupFileName + @"\" + fName);

                fName = "Orders" + ext;
                catering.orders.WriteXml(backupFileName + @"\" + fName);

                fName = "Payments" + ext;
                catering.payments.WriteXml(backupFileName + @"\" + fName);

                fName = "FunctionEvents" + ext;
                catering.fnEvents.WriteXml(backupFileName + @"\" + fName);

                fName = "EventsMiscExpenses" + ext;
                catering.eventsMiscExpenses.WriteXml(backupFileName + @"\" + fName);

                fName = "OrdersMiscExpenses" + ext;
                catering.ordersMiscExpenses.WriteXml(backupFileName + @"\" + fName);

            }
        }

        public static void WriteUnitsTableInMiscDataDir()
        {
            // MiscDataDir is taken relative to the current working directory, both for the
            // existence check and for the file path below.
            string folderName = ConfigurationManager.AppSettings["MiscDataDir"];
            string currDir = Directory.GetCurrentDirectory();
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }

            string BackupFileExt = ConfigurationManager.AppSettings["BackupFileExt"];

            // The file is named Units with the BackupFileExt extension, not TableFileExt, and the
            // dot is added here in code.
            string fileName = currDir + "\\" + folderName + "\\Units." + BackupFileExt;
            catering.units.WriteXml(fileName);
        }

    }
}

/*
 * Restores the catering database from a folder of per-table XML files, either as a full restore
 * chosen through a file dialog or as a regional-data import that loads only reference tables.
 * RestoreDataBase finds the folder and asks before overwriting existing data, then hands off to
 * RestoreDataTables, which checks Version.txt, clears the database and loads the tables parents
 * first. Each table is written through its adapter, so the database gives every row a fresh key. A
 * dictionary from each file's old keys to the new ones lets later tables rewrite their foreign
 * keys. All tables and adapters are shared static members of catering, and the Reset helpers zero
 * rate, storage or consumption fields on those same tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

namespace Catering
{
	public static class DBRestore
	{
		#region RestoreDataBase

		// return true if restore was made
		// return false otherwise
		internal static bool RestoreDataBase()
		{
			// BackupDir is a folder name under the local application data folder; it only sets the
			// dialog's starting folder and is replaced once a file is chosen.
			string backupDir = ConfigurationManager.AppSettings["BackupDir"];

			string defaultbackup = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			defaultbackup = defaultbackup + "\\" + backupDir;

			using (OpenFileDialog openDialog = new OpenFileDialog())
			{
				openDialog.InitialDirectory = defaultbackup;

				string ext = ConfigurationManager.AppSettings["BackupFileExt"];
				openDialog.Filter = "Backup Files (*." + ext + " )|*." + ext;
				// RestoreDirectory puts the process's current directory back after the dialog
				// closes, and ReadUnitsTableFromMiscDir builds its path from that directory.
				openDialog.RestoreDirectory = true;

				// Cancelling the dialog returns false before anything is read or cleared.
				if (openDialog.ShowDialog() != DialogResult.OK)
					return false;

				// The table files live in a folder named after the chosen file, next to it:
				// picking ...\Backups\Mon with the backup extension gives the folder
				// ...\Backups\Mon.
				backupDir = Path.GetDirectoryName(openDialog.FileName);
				backupDir = backupDir + "\\" + Path.GetFileNameWithoutExtension(openDialog.FileName);
			}

			// check if any data exists in the tables
			bool overWrite = true;
			// emptyDB returning false means some data exists; any answer other than Yes leaves the
			// database as it is and returns false.
			if (!catering.emptyDB()) {
				DialogResult res = catering.WarnAsk("It will erase existing data! Do you want to proceed ?", "Warning");
				if (res != DialogResult.Yes)
					overWrite = false;
			}

			if (overWrite) {
				// A false result here means RestoreDataTables refused the backup's version.
				return RestoreDataTables(backupDir, false);
			}
			return false;
		}

		/// <summary>
		/// Loads every table file found under backupDir. When importingRegionalData is true, only
		/// the reference tables are loaded, and material rates, storage, average consumption and
		/// item rates are set to zero. Menus, customers, orders, payments, events and expenses are
		/// skipped. Returns false, with the database untouched, for a backup of an incompatible
		/// version.
		/// </summary>
		public static bool RestoreDataTables(string backupDir, bool importingRegionalData)
		{
			// Only the first line of Version.txt is read and passed to DBCompatibleVersion.
			string fileName = backupDir + "\\" + "Version.txt";
			// The reader is never disposed, so Version.txt stays open until the reader is
			// collected. A missing file gives no version, which is refused below.
			string dbVersion = File.Exists(fileName) ? new StreamReader(fileName).ReadLine() : null;

			// An incompatible version returns before the database is cleared.
			if (!Security.DBCompatibleVersion(dbVersion)) {
				catering.Warn("Databases not compatible!", "Warning");
				return false;
			}

			Cursor.Current = Cursors.WaitCursor;
			// Callers get no empty check or prompt here; RestoreDataBase asks before calling.
			DBCleaner.ClearCateringDataBase(false);
			Cursor.Current = Cursors.Default;

			int i;

			// The wait cursor stays up across all table loads. No step has exception handling, so
			// a missing table file or unmapped key stops the restore, and every table already
			// saved stays in the database.
			Cursor.Current = Cursors.WaitCursor;
			// TableFileExt is appended straight after the table name, so any separator it needs
			// must be part of the setting.
			string ext = ConfigurationManager.AppSettings["TableFileExt"];

			// we need tins here . it will be used when reading dependend tables

			i = 0;
			fileName = backupDir + "\\" + "Units" + ext;

			// Each file is read twice: once into a detached temp table that keeps the file's keys,
			// and once into the shared table that the adapter saves. The mapping loop pairs row i
			// of one with row i of the other, so it holds only while both list the rows in the
			// same order.
			CateringDataSet.UnitsDataTable tempUnits = new CateringDataSet.UnitsDataTable();
			tempUnits.ReadXml(fileName);

			DBCleaner.ClearUnitsTable();
			catering.units.ReadXml(fileName);
			// Update inserts the rows read from the file and the database gives them new keys;
			// Fill then refreshes the shared table so the loop below sees those keys.
			catering.unitsAdapt.Update(catering.units);
			catering.unitsAdapt.Fill(catering.units);

			Dictionary<long, long> unitIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.units.Rows.Count; i++) {
				CateringDataSet.UnitsRow oldRow = (CateringDataSet.UnitsRow)tempUnits.Rows[i];
				CateringDataSet.UnitsRow newRow = (CateringDataSet.UnitsRow)catering.units.Rows[i];
				// Example: a unit stored with UnitID 7 that the database now holds as UnitID 2
				// gives unitIDs[7] = 2. Add throws if the file has two rows with the same UnitID.
				unitIDs.Add(oldRow.UnitID, newRow.UnitID);
			}

			fileName = backupDir + "\\" + "Materials" + ext;
			CateringDataSet.MaterialsDataTable tempMaterials = new CateringDataSet.MaterialsDataTable();
			tempMaterials.ReadXml(fileName);

			catering.materials.ReadXml(fileName);
			catering.materialsAdapt.Update(catering.materials);
			catering.materialsAdapt.Fill(catering.materials);

			Dictionary<long, long> materialIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.materials.Rows.Count; i++) {
				CateringDataSet.MaterialsRow oldRow = (CateringDataSet.MaterialsRow)tempMaterials.Rows[i];
				CateringDataSet.MaterialsRow newRow = (CateringDataSet.MaterialsRow)catering.materials.Rows[i];
				// newRow.UnitID still holds the value read from the file, so the lookup turns 7
				// into 2; a unit key missing from the Units file throws KeyNotFoundException.
				newRow.UnitID = unitIDs[newRow.UnitID];
				materialIDs.Add(oldRow.MaterialID, newRow.MaterialID);
			}
			// This second Update saves the remapped foreign keys of rows already inserted above.
			catering.materialsAdapt.Update(catering.materials);

			// Runs after the remapped keys are saved and zeroes Rate and Storage on every row of
			// the shared table.
			if (importingRegionalData)
				ResetMaterialsRates();

			fileName = backupDir + "\\" + "ItemsBaseTypes" + ext;
			CateringDataSet.ItemsBaseTypesDataTable tempItemsBaseTypes = new CateringDataSet.ItemsBaseTypesDataTable();
			tempItemsBaseTypes.ReadXml(fileName);

			catering.itemsBaseTypes.ReadXml(fileName);
			catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);
			catering.itemsBaseTypesAdapt.Fill(catering.itemsBaseTypes);

			Dictionary<long, long> itemBaseTypeIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.itemsBaseTypes.Rows.Count; i++) {
				CateringDataSet.ItemsBaseTypesRow oldRow = (CateringDataSet.ItemsBaseTypesRow)tempItemsBaseTypes.Rows[i];
				CateringDataSet.ItemsBaseTypesRow newRow = (CateringDataSet.ItemsBaseTypesRow)catering.itemsBaseTypes.Rows[i];
				newRow.UnitID = unitIDs[newRow.UnitID];
				itemBaseTypeIDs.Add(oldRow.ItemBaseTypeID, newRow.ItemBaseTypeID);

				// Zeroed in the same pass, so the single Update below saves both the new UnitID
				// and the zero.
				if (importingRegionalData)
					newRow.AverageConsumption = 0 ;
			}
			catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);

			fileName = backupDir + "\\" + "ItemTypes" + ext;
			CateringDataSet.ItemTypesDataTable tempItemTypes = new CateringDataSet.ItemTypesDataTable();
			tempItemTypes.ReadXml(fileName);

			catering.itemTypes.ReadXml(fileName);
			catering.itemTypesAdapt.Update(catering.itemTypes);
			catering.itemTypesAdapt.Fill(catering.itemTypes);

			// ItemTypes and SubMenuTypes hold no foreign keys to rewrite, so no second Update
			// follows; their maps serve Items and MenuItems.
			Dictionary<long, long> itemTypeIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.itemTypes.Rows.Count; i++) {
				CateringDataSet.ItemTypesRow oldRow = (CateringDataSet.ItemTypesRow)tempItemTypes.Rows[i];
				CateringDataSet.ItemTypesRow newRow = (CateringDataSet.ItemTypesRow)catering.itemTypes.Rows[i];
				itemTypeIDs.Add(oldRow.ItemTypeID, newRow.ItemTypeID);
			}

			fileName = backupDir + "\\" + "Items" + ext;
			CateringDataSet.ItemsDataTable tempItems = new CateringDataSet.ItemsDataTable();
			tempItems.ReadXml(fileName);

			catering.items.ReadXml(fileName);
			catering.itemsAdapt.Update(catering.items);
			catering.itemsAdapt.Fill(catering.items);

			Dictionary<long, long> itemIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.items.Rows.Count; i++) {
				CateringDataSet.ItemsRow oldRow = (CateringDataSet.ItemsRow)tempItems.Rows[i];
				CateringDataSet.ItemsRow newRow = (CateringDataSet.ItemsRow)catering.items.Rows[i];

				newRow.ItemTypeID = itemTypeIDs[newRow.ItemTypeID];
				newRow.ItemBaseTypeID = itemBaseTypeIDs[newRow.ItemBaseTypeID];
				newRow.UnitID = unitIDs[newRow.UnitID];

				// BasicUnitID is optional: a null value is kept, any other value is remapped like
				// UnitID.
				if (!newRow.IsBasicUnitIDNull())
					newRow.BasicUnitID  = unitIDs[newRow.BasicUnitID];

				itemIDs.Add(oldRow.ItemID, newRow.ItemID);
			}
			catering.itemsAdapt.Update(catering.items);
			if (importingRegionalData)
				ResetItemsRates();

			fileName = backupDir + "\\" + "Recipes" + ext;
			CateringDataSet.RecipesDataTable tempRecipes = new CateringDataSet.RecipesDataTable();
			tempRecipes.ReadXml(fileName);

			catering.recipes.ReadXml(fileName);

			catering.recipesAdapt.Update(catering.recipes);
			catering.recipesAdapt.Fill(catering.recipes);

			// No map is built for recipes because no later table refers to recipe keys.
			for (i = 0; i < catering.recipes.Rows.Count; i++) {
				CateringDataSet.RecipesRow oldRow = (CateringDataSet.RecipesRow)tempRecipes.Rows[i];
				CateringDataSet.RecipesRow newRow = (CateringDataSet.RecipesRow)catering.recipes.Rows[i];

				newRow.ItemID = itemIDs[newRow.ItemID];
				newRow.MaterialID = materialIDs[newRow.MaterialID];
				newRow.UnitID = unitIDs[newRow.UnitID];
			}
			catering.recipesAdapt.Update(catering.recipes);

			fileName = backupDir + "\\" + "SubMenuTypes" + ext;
			CateringDataSet.SubMenuTypesDataTable tempSubMenuTypes = new CateringDataSet.SubMenuTypesDataTable();
			tempSubMenuTypes.ReadXml(fileName);

			catering.subMenuTypes.ReadXml(fileName);
			catering.subMenuTypesAdapt.Update(catering.subMenuTypes);
			catering.subMenuTypesAdapt.Fill(catering.subMenuTypes);

			Dictionary<long, long> subMenuTypeIDs = new Dictionary<long, long>();
			for (i = 0; i < catering.subMenuTypes.Rows.Count; i++) {
				CateringDataSet.SubMenuTypesRow oldRow = (CateringDataSet.SubMenuTypesRow)tempSubMenuTypes.Rows[i];
				CateringDataSet.SubMenuTypesRow newRow = (CateringDataSet.SubMenuTypesRow)catering.subMenuTypes.Rows[i];
				subMenuTypeIDs.Add(oldRow.SubMenuID, newRow.SubMenuID);
			}

			// EventNames, OrderTypes and TextConversions get no temp copy or key map, as no table
			// loaded here rewrites keys that point to them.
			catering.eventNames.ReadXml(backupDir + "\\" + "EventNames" + ext);
			catering.eventNamesAdapt.Update(catering.eventNames);
			catering.eventNamesAdapt.Fill(catering.eventNames);

			catering.orderTypes.ReadXml(backupDir + "\\" + "OrderTypes" + ext);
			catering.orderTypesAdapt.Update(catering.orderTypes);
			catering.orderTypesAdapt.Fill(catering.orderTypes);

			catering.textConversions.ReadXml(backupDir + "\\" + "TextConversions" + ext);
			catering.textConversionsAdapt.Update(catering.textConversions);
			catering.textConversionsAdapt.Fill(catering.textConversions);

			// Order inside this block follows the references: Menus and Customers first, then
			// MenuItems and Orders, then Payments and FunctionEvents, and last the expenses that
			// point to events or orders.
			if (!importingRegionalData) {
				fileName = backupDir + "\\" + "Menus" + ext;
				CateringDataSet.MenusDataTable tempMenus = new CateringDataSet.MenusDataTable();
				tempMenus.ReadXml(fileName);

				catering.menus.ReadXml(fileName);
				catering.menusAdapt.Update(catering.menus);
				catering.menusAdapt.Fill(catering.menus);

				Dictionary<long, long> menusIDs = new Dictionary<long, long>();
				for (i = 0; i < catering.menus.Rows.Count; i++) {
					CateringDataSet.MenusRow oldRow = (CateringDataSet.MenusRow)tempMenus.Rows[i];
					CateringDataSet.MenusRow newRow = (CateringDataSet.MenusRow)catering.menus.Rows[i];
					menusIDs.Add(oldRow.MenuID, newRow.MenuID);
				}

				fileName = backupDir + "\\" + "MenuItems" + ext;
				CateringDataSet.MenuItemsDataTable tempMenuItems = new CateringDataSet.MenuItemsDataTable();
				tempMenuItems.ReadXml(fileName);

				catering.menuItems.ReadXml(fileName);
				catering.menuItemsAdapt.Update(catering.menuItems);
				catering.menuItemsAdapt.Fill(catering.menuItems);

				for (i = 0; i < catering.menuItems.Rows.Count; i++) {
					CateringDataSet.MenuItemsRow oldRow = (CateringDataSet.MenuItemsRow)tempMenuItems.Rows[i];
					CateringDataSet.MenuItemsRow newRow = (CateringDataSet.MenuItemsRow)catering.menuItems.Rows[i];

					// MenuItems uses the item and sub-menu maps built before this block, which is
					// why the reference tables must load first even in a full restore.
					newRow.MenuID = menusIDs[newRow.MenuID];
					newRow.ItemID = itemIDs[newRow.ItemID];
					newRow.SubMenuID = subMenuTypeIDs[newRow.SubMenuID];
				}
				catering.menuItemsAdapt.Update(catering.menuItems);

				fileName = backupDir + "\\" + "Customers" + ext;
				CateringDataSet.CustomersDataTable tempCustomers = new CateringDataSet.CustomersDataTable();
				tempCustomers.ReadXml(fileName);

				catering.customers.ReadXml(fileName);
				catering.customersAdapt.Update(catering.customers);
				catering.customersAdapt.Fill(catering.customers);

				Dictionary<long, long> customerIDs = new Dictionary<long, long>();
				for (i = 0; i < catering.customers.Rows.Count; i++) {
					CateringDataSet.CustomersRow oldRow = (CateringDataSet.CustomersRow)tempCustomers.Rows[i];
					CateringDataSet.CustomersRow newRow = (CateringDataSet.CustomersRow)catering.customers.Rows[i];
					customerIDs.Add(oldRow.CustomerID, newRow.CustomerID);
				}

				fileName = backupDir + "\\" + "Orders" + ext;
				CateringDataSet.OrdersDataTable tempOrders = new CateringDataSet.OrdersDataTable();
				tempOrders.ReadXml(fileName);

				catering.orders.ReadXml(fileName);
				catering.ordersAdapt.Update(catering.orders);
				catering.ordersAdapt.Fill(catering.orders);

				Dictionary<long, long> orderIDs = new Dictionary<long, long>();
				for (i = 0; i < catering.orders.Rows.Count; i++) {
					CateringDataSet.OrdersRow oldRow = (CateringDataSet.OrdersRow)tempOrders.Rows[i];
					CateringDataSet.OrdersRow newRow = (CateringDataSet.OrdersRow)catering.orders.Rows[i];

					// Orders point only to customers; their new keys then feed Payments,
					// FunctionEvents and OrdersMiscExpenses.
					newRow.CustomerID = customerIDs[newRow.CustomerID];

					orderIDs.Add(oldRow.OrderID, newRow.OrderID);
				}
				catering.ordersAdapt.Update(catering.orders);

				fileName = backupDir + "\\" + "Payments" + ext;
				CateringDataSet.PaymentsDataTable tempPayments = new CateringDataSet.PaymentsDataTable();
				tempPayments.ReadXml(fileName);

				catering.payments.ReadXml(fileName);
				catering.paymentsAdapt.Update(catering.payments);
				catering.paymentsAdapt.Fill(catering.payments);

				for (i = 0; i < catering.payments.Rows.Count; i++) {
					CateringDataSet.PaymentsRow oldRow = (CateringDataSet.PaymentsRow)tempPayments.Rows[i];
					CateringDataSet.PaymentsRow newRow = (CateringDataSet.PaymentsRow)catering.payments.Rows[i];

					newRow.OrderID = orderIDs[newRow.OrderID];
				}
				catering.paymentsAdapt.Update(catering.payments);


				fileName = backupDir + "\\" + "FunctionEvents" + ext;
				CateringDataSet.FunctionEventsDataTable tempEvents = new CateringDataSet.FunctionEventsDataTable();
				tempEvents.ReadXml(fileName);

				catering.fnEvents.ReadXml(fileName);
				catering.fnEventsAdapt.Update(catering.fnEvents);
				catering.fnEventsAdapt.Fill(catering.fnEvents);

				Dictionary<long, long> eventsIDs = new Dictionary<long, long>();
				for (i = 0; i < catering.fnEvents.Rows.Count; i++) {
					CateringDataSet.FunctionEventsRow oldRow = (CateringDataSet.FunctionEventsRow)tempEvents.Rows[i];
					CateringDataSet.FunctionEventsRow newRow = (CateringDataSet.FunctionEventsRow)catering.fnEvents.Rows[i];

					newRow.OrderID = orderIDs[newRow.OrderID];
					// Each event is rewritten against two maps, the order it belongs to and the
					// menu it serves.
					newRow.MenuID = menusIDs[newRow.MenuID];

					eventsIDs.Add(oldRow.FunEventsID, newRow.FunEventsID);
				}
				catering.fnEventsAdapt.Update(catering.fnEvents);

				fileName = backupDir + "\\" + "EventsMiscExpenses" + ext;
				CateringDataSet.EventsMiscExpensesDataTable tempEventsMiscExp = new CateringDataSet.EventsMiscExpensesDataTable();
				tempEventsMiscExp.ReadXml(fileName);

				catering.eventsMiscExpenses.ReadXml(fileName);
				catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);
				catering.eventsMiscExpensesAdapt.Fill(catering.eventsMiscExpenses);

				for (i = 0; i < catering.eventsMiscExpenses.Rows.Count; i++) {
					CateringDataSet.EventsMiscExpensesRow oldRow = (CateringDataSet.EventsMiscExpensesRow)tempEventsMiscExp.Rows[i];
					CateringDataSet.EventsMiscExpensesRow newRow = (CateringDataSet.EventsMiscExpensesRow)catering.eventsMiscExpenses.Rows[i];

					// Expenses reach their event through the event map, which is keyed by the
					// FunEventsID values from the FunctionEvents file.
					newRow.FunEventsID = eventsIDs[newRow.FunEventsID];
				}
				catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);

				fileName = backupDir + "\\" + "OrdersMiscExpenses" + ext;
				CateringDataSet.OrdersMiscExpensesDataTable tempOrdersMiscExp = new CateringDataSet.OrdersMiscExpensesDataTable();
				tempOrdersMiscExp.ReadXml(fileName);


				catering.ordersMiscExpenses.ReadXml(fileName);
				catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses);
				catering.ordersMiscExpensesAdapt.Fill(catering.ordersMiscExpenses);

				for (i = 0; i < catering.ordersMiscExpenses.Rows.Count; i++) {
					CateringDataSet.OrdersMiscExpensesRow oldRow = (CateringDataSet.OrdersMiscExpensesRow)tempOrdersMiscExp.Rows[i];
					CateringDataSet.OrdersMiscExpensesRow newRow = (CateringDataSet.OrdersMiscExpensesRow)catering.ordersMiscExpenses.Rows[i];

					newRow.OrderID = orderIDs[newRow.OrderID];
				}
				catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses);
			}

			// The cursor is reset and true returned only when every table step has finished.
			Cursor.Current = Cursors.Default;
			return true;
		}
		#endregion

		#region ResetFields

		/// <summary>
		/// Sets AverageConsumption to zero on every row now in the shared itemsBaseTypes table,
		/// then saves them all in one Update.
		/// </summary>
		private static void ResetAverageConsumption()
		{
			foreach (CateringDataSet.ItemsBaseTypesRow row in catering.itemsBaseTypes.Rows)
				row.AverageConsumption = 0;

			catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);
		}

		/// <summary>
		/// Zeroes SpecifiedRate, CalculatedRate and MakingCost on every row of the shared items
		/// table. After the Fill in RestoreDataTables that is every item row held in the database,
		/// not only those from the file.
		/// </summary>
		private static void ResetItemsRates()
		{
			foreach (CateringDataSet.ItemsRow row in catering.items.Rows) {
				row.SpecifiedRate = 0;
				row.CalculatedRate = 0;
				row.MakingCost = 0;
			}

			catering.itemsAdapt.Update(catering.items);
		}

		/// <summary>
		/// Zeroes Rate and Storage on every row of the shared materials table and saves them in one
		/// Update.
		/// </summary>
		private static void ResetMaterialsRates()
		{
			foreach (CateringDataSet.MaterialsRow row in catering.materials.Rows) {
				row.Rate = 0;
				row.Storage = 0;
			}

			catering.materialsAdapt.Update(catering.materials);
		}


		#endregion


		/// <summary>
		/// Exact, case-sensitive match on the table name; any other name, null included, gives
		/// false.
		/// </summary>
		private static bool TableRepresentsRegionalData(string tableName)
		{
			switch (tableName) {
				case "Units":
				case "Materials":
				case "Items":
				case "ItemsBaseTypes":
				case "ItemTypes":
				case "Recipes":
				case "SubMenuTypes":
				case "EventNames":
				case "OrderTypes":
				case "UnitsConversions":
				case "TextConversions":
					return true;
				default: return false;
			}
		}


		public static void ReadUnitsTableFromMiscDir()
		{
			string dir = ConfigurationManager.AppSettings["MiscDataDir"];
			string path = Directory.GetCurrentDirectory();
			// MiscDataDir is checked relative to the current directory, the same base the file
			// path is built from, and a missing folder returns without reading anything.
			if (!Directory.Exists(dir))
				return;

			string ext = ConfigurationManager.AppSettings["BackupFileExt"];
			// Unlike TableFileExt, BackupFileExt gets a dot placed before it here.
			string fileName = path + "\\" + dir + "\\" + "Units" + "." + ext;
			// Reads straight into the shared units table and saves it, with no clear and no key
			// mapping.
			catering.units.ReadXml(fileName);

			catering.unitsAdapt.Update(catering.units);
		}
	}
}

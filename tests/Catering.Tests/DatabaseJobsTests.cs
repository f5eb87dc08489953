/*
 * Runs DBBackup, DBRestore and DBCleaner against the test database without their file dialogs. The
 * constructor must start the database before taking the full backup that Dispose later restores
 * from the shared saved folder. Seed puts one tagged row in every table, each pointing at the
 * seeded parents, and the tests compare Counts before and after an operation, then follow the keys
 * from tagged rows to check that relations survived. Row counts are the main check, with the tag
 * finding this test's rows among those left by earlier tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using D = Catering.CateringDataSet;

namespace Catering.Tests
{
    /// <summary>
    /// Backup, restore, regional import and the clears, below their file dialogs. Each test ends
    /// by restoring the full backup made before it, so other tests find the database as it was.
    /// </summary>
    public class DatabaseJobsTests : IDisposable
    {
        /// <summary>
        /// Folder of the full backup taken in the constructor; Dispose restores it with the flag
        /// false, matching how Backup(false) wrote it.
        /// </summary>
        readonly string saved;

        public DatabaseJobsTests()
        {
            TestDatabase.Start();
            saved = Backup(false);
        }

        public void Dispose()
        {
            DBRestore.RestoreDataTables(saved, false);
        }

        static string Backup(bool onlyRegionalData)
        {
            // The "N" GUID, 32 hex digits, gives every backup its own folder, so the constructor's
            // backup and one taken inside a test never overwrite each other.
            string dir = Path.GetFullPath("Backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            DBBackup.BackupDataTables(dir, onlyRegionalData);
            return dir;
        }

        // Row counts of the ten reference tables, then of the eight order tables.
        static int[] Counts()
        {
            DataTable[] tables = { catering.units, catering.materials, catering.itemsBaseTypes, catering.itemTypes, catering.items,
                catering.recipes, catering.subMenuTypes, catering.eventNames, catering.orderTypes, catering.textConversions,
                catering.menus, catering.menuItems, catering.customers, catering.orders, catering.payments, catering.fnEvents,
                catering.eventsMiscExpenses, catering.ordersMiscExpenses };
            // Index 4 is items and index 13 is orders, which later tests read directly; Take(10)
            // and Skip(10) split the reference tables from the order tables.
            return tables.Select(t => t.Rows.Count).ToArray();
        }

        static T One<T>(DataTable table, string filter) where T : DataRow
        {
            // Single throws unless exactly one row matches, so each lookup also checks that the
            // tag picked out one row.
            return (T)table.Select(filter).Single();
        }

        // Saves the row after a spare one that is then deleted, so a restore gives it another key.
        static T Add<T>(DataTable table, Func<int> save, Action<T> fill) where T : DataRow
        {
            // Both rows get the same values from fill, so fill must not depend on being called
            // once.
            T spare = (T)table.NewRow();
            fill(spare);
            table.Rows.Add(spare);
            T row = (T)table.NewRow();
            fill(row);
            table.Rows.Add(row);
            // The first save stores both rows, so the spare takes the lower key; deleting an added
            // row that was never saved would only drop it from the table and leave no gap.
            save();
            spare.Delete();
            // After the second save the spare is gone, so only row carries the tag, as the One
            // lookups need.
            save();
            return row;
        }

        // One row in every table, named by tag, each naming its parents.
        static void Seed(string tag)
        {
            // Parents are added before children, so each fill reads a key the database has already
            // assigned, such as unit.UnitID for the material.
            D.UnitsRow unit = Add<D.UnitsRow>(catering.units, () => catering.unitsAdapt.Update(catering.units), r => r.UnitName = "U" + tag);
            D.MaterialsRow material = Add<D.MaterialsRow>(catering.materials, () => catering.materialsAdapt.Update(catering.materials),
                r => { r.MaterialName = "M" + tag; r.UnitID = unit.UnitID; r.Rate = 40; r.Storage = 5; });
            // The nonzero rates, storage and consumption here and below let the regional test see
            // them come back as zero.
            D.ItemsBaseTypesRow baseType = Add<D.ItemsBaseTypesRow>(catering.itemsBaseTypes, () => catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes),
                r => { r.BaseType = "B" + tag; r.AverageConsumption = 120; r.UnitID = unit.UnitID; });
            D.ItemTypesRow itemType = Add<D.ItemTypesRow>(catering.itemTypes, () => catering.itemTypesAdapt.Update(catering.itemTypes), r => r.ItemType = "T" + tag);
            D.ItemsRow item = Add<D.ItemsRow>(catering.items, () => catering.itemsAdapt.Update(catering.items), r =>
            {
                r.ItemName = "I" + tag; r.ItemTypeID = itemType.ItemTypeID; r.ItemBaseTypeID = baseType.ItemBaseTypeID;
                r.UnitID = unit.UnitID; r.BasicUnitID = unit.UnitID; r.SpecifiedRate = 30; r.CalculatedRate = 25; r.MakingCost = 5;
            });
            Add<D.RecipesRow>(catering.recipes, () => catering.recipesAdapt.Update(catering.recipes),
                r => { r.ItemID = item.ItemID; r.MaterialID = material.MaterialID; r.UnitID = unit.UnitID; r.Quantity = 2; });
            D.SubMenuTypesRow subMenu = Add<D.SubMenuTypesRow>(catering.subMenuTypes, () => catering.subMenuTypesAdapt.Update(catering.subMenuTypes), r => r.SubMenuName = "S" + tag);
            Add<D.OrderTypesRow>(catering.orderTypes, () => catering.orderTypesAdapt.Update(catering.orderTypes), r => r.OrderType = "O" + tag);
            Add<D.TextConversionsRow>(catering.textConversions, () => catering.textConversionsAdapt.Update(catering.textConversions), r => r.OriginalText = "X" + tag);
            // The menu row keeps its defaults; only its key is needed by the menu line and the
            // event.
            D.MenusRow menu = Add<D.MenusRow>(catering.menus, () => catering.menusAdapt.Update(catering.menus), r => { });
            Add<D.MenuItemsRow>(catering.menuItems, () => catering.menuItemsAdapt.Update(catering.menuItems),
                r => { r.MenuID = menu.MenuID; r.ItemID = item.ItemID; r.SubMenuID = subMenu.SubMenuID; r.Quantity = 3; });
            D.CustomersRow customer = Add<D.CustomersRow>(catering.customers, () => catering.customersAdapt.Update(catering.customers), r => r.FirstName = "C" + tag);
            D.OrdersRow order = Add<D.OrdersRow>(catering.orders, () => catering.ordersAdapt.Update(catering.orders),
                r => { r.CustomerID = customer.CustomerID; r.Place = "P" + tag; });
            Add<D.PaymentsRow>(catering.payments, () => catering.paymentsAdapt.Update(catering.payments), r => { r.OrderID = order.OrderID; r.Comment = "Y" + tag; });
            D.FunctionEventsRow ev = Add<D.FunctionEventsRow>(catering.fnEvents, () => catering.fnEventsAdapt.Update(catering.fnEvents),
                r => { r.OrderID = order.OrderID; r.MenuID = menu.MenuID; r.EventName = "E" + tag; });
            Add<D.EventsMiscExpensesRow>(catering.eventsMiscExpenses, () => catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses),
                r => { r.FunEventsID = ev.FunEventsID; r.Description = "V" + tag; });
            Add<D.OrdersMiscExpensesRow>(catering.ordersMiscExpenses, () => catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses),
                r => { r.OrderID = order.OrderID; r.Description = "W" + tag; });
        }

        [Fact]
        public void BackupClearAllRestoreGivesBackEveryRowWithItsKeysMapped()
        {
            // A fresh tag keeps the filters below from matching rows seeded by other tests.
            string tag = Guid.NewGuid().ToString("N");
            Seed(tag);
            int[] counts = Counts();
            // The event's key before the backup, to show after the restore that keys changed while
            // the links below still hold.
            long oldEventID = One<D.FunctionEventsRow>(catering.fnEvents, "EventName='E" + tag + "'").FunEventsID;
            string dir = Backup(false);

            DBCleaner.ClearCateringDataBase(false);
            DBRestore.RestoreDataTables(dir, false);

            Assert.Equal(counts, Counts());
            D.FunctionEventsDataTable stored = new D.FunctionEventsDataTable();
            // Filling a new table reads the key as stored, not the one kept in memory.
            catering.fnEventsAdapt.Fill(stored);
            D.FunctionEventsRow ev = One<D.FunctionEventsRow>(stored, "EventName='E" + tag + "'");
            Assert.NotEqual(oldEventID, ev.FunEventsID);
            D.OrdersRow order = catering.orders.FindByOrderID(ev.OrderID);
            Assert.Equal("P" + tag, order.Place);
            Assert.Equal("C" + tag, catering.customers.FindByCustomerID(order.CustomerID).FirstName);
            Assert.Equal(order.OrderID, One<D.PaymentsRow>(catering.payments, "Comment='Y" + tag + "'").OrderID);
            Assert.Equal(order.OrderID, One<D.OrdersMiscExpensesRow>(catering.ordersMiscExpenses, "Description='W" + tag + "'").OrderID);
            Assert.Equal(ev.FunEventsID, One<D.EventsMiscExpensesRow>(catering.eventsMiscExpenses, "Description='V" + tag + "'").FunEventsID);

            // From here the chain runs from the event through its menu and menu line to the item,
            // its types, unit, recipe and material.
            Assert.NotNull(catering.menus.FindByMenuID(ev.MenuID));
            D.MenuItemsRow menuItem = One<D.MenuItemsRow>(catering.menuItems, "MenuID=" + ev.MenuID);
            Assert.Equal("S" + tag, catering.subMenuTypes.FindBySubMenuID(menuItem.SubMenuID).SubMenuName);
            D.ItemsRow item = catering.items.FindByItemID(menuItem.ItemID);
            Assert.Equal("I" + tag, item.ItemName);
            Assert.Equal("T" + tag, catering.itemTypes.FindByItemTypeID(item.ItemTypeID).ItemType);
            Assert.Equal("B" + tag, catering.itemsBaseTypes.FindByItemBaseTypeID(item.ItemBaseTypeID).BaseType);
            Assert.Equal("U" + tag, catering.units.FindByUnitID(item.BasicUnitID).UnitName);
            D.RecipesRow recipe = One<D.RecipesRow>(catering.recipes, "ItemID=" + item.ItemID);
            D.MaterialsRow material = catering.materials.FindByMaterialID(recipe.MaterialID);
            Assert.Equal("M" + tag, material.MaterialName);
            // Item, recipe and material all named the one seeded unit, so equal IDs show each
            // reference was mapped to the same new unit key.
            Assert.Equal(item.UnitID, recipe.UnitID);
            Assert.Equal(item.UnitID, material.UnitID);
        }

        [Fact]
        public void RegionalImportBringsReferenceTablesWithoutRatesAndNoOrders()
        {
            string tag = Guid.NewGuid().ToString("N");
            Seed(tag);
            int[] counts = Counts();
            // A regional backup, restored with the matching flag true after a full clear.
            string dir = Backup(true);
            DBCleaner.ClearCateringDataBase(false);

            DBRestore.RestoreDataTables(dir, true);

            // The ten reference tables come back whole and all eight order tables stay empty.
            Assert.Equal(counts.Take(10), Counts().Take(10));
            Assert.All(Counts().Skip(10), n => Assert.Equal(0, n));
            D.MaterialsDataTable stored = new D.MaterialsDataTable();
            catering.materialsAdapt.Fill(stored);
            D.MaterialsRow material = One<D.MaterialsRow>(stored, "MaterialName='M" + tag + "'");
            // The seeded Rate 40 and Storage 5 must come back as a zero sum, as must the item's
            // 30, 25 and 5 below.
            Assert.Equal(0, material.Rate + material.Storage);
            Assert.Equal("U" + tag, catering.units.FindByUnitID(material.UnitID).UnitName);
            // The seeded consumption of 120 is expected as 0.
            Assert.Equal(0, One<D.ItemsBaseTypesRow>(catering.itemsBaseTypes, "BaseType='B" + tag + "'").AverageConsumption);
            D.ItemsRow item = One<D.ItemsRow>(catering.items, "ItemName='I" + tag + "'");
            Assert.Equal(0, item.SpecifiedRate + item.CalculatedRate + item.MakingCost);
        }

        [Fact]
        public void RestoreTakesBackupsOfThisMajorVersionAndNoLaterOne()
        {
            Version v = Security.GetVersion();
            // A backup written by this very build must be accepted.
            Assert.True(Security.DBCompatibleVersion(File.ReadAllLines(Path.Combine(saved, "Version.txt"))[0]));
            Assert.True(Security.DBCompatibleVersion("Version-" + new Version(v.Major, 0)));
            // A missing or empty Version.txt reads as null.
            Assert.False(Security.DBCompatibleVersion(null));
            // Same major but one revision later is refused, as is the next major and the one
            // before.
            Assert.False(Security.DBCompatibleVersion("Version-" + new Version(v.Major, v.Minor, v.Build, v.Revision + 1)));
            Assert.False(Security.DBCompatibleVersion("Version-" + new Version(v.Major + 1, 0)));
            Assert.False(Security.DBCompatibleVersion("Version-" + new Version(v.Major - 1, 9)));

            // A refused backup leaves the database as it was.
            Seed(Guid.NewGuid().ToString("N"));
            int[] counts = Counts();
            string dir = Backup(false);
            // Rewriting Version.txt with the next major makes this backup one the restore must
            // refuse.
            File.WriteAllText(Path.Combine(dir, "Version.txt"), "Version-" + new Version(v.Major + 1, 0));
            bool restored = true;
            // The test expects Closed to report one message box while the restore runs, and
            // RestoreDataTables to return false.
            Assert.Equal(1, MessageBoxes.Closed(() => restored = DBRestore.RestoreDataTables(dir, false)));
            Assert.False(restored);
            Assert.Equal(counts, Counts());
            // Index 13 is orders; Fill returns the rows read, so the stored table is unchanged
            // too, not only the one in memory.
            Assert.Equal(counts[13], catering.ordersAdapt.Fill(new D.OrdersDataTable()));
        }

        [Fact]
        public void ClearOrdersKeepsReferenceDataAndClearAllKeepsOnlyStandardUnits()
        {
            Seed(Guid.NewGuid().ToString("N"));
            int[] counts = Counts();

            // Clearing with true removes only the order tables.
            DBCleaner.ClearCateringDataBase(true);
            Assert.Equal(counts.Take(10), Counts().Take(10));
            Assert.All(Counts().Skip(10), n => Assert.Equal(0, n));
            // emptyDB is false while reference rows remain; index 4 below is the item count,
            // checked in the database as well.
            Assert.False(catering.emptyDB());
            Assert.Equal(counts[4], catering.itemsAdapt.Fill(new D.ItemsDataTable()));

            DBCleaner.ClearCateringDataBase(false);
            // Every table but units must be empty; units are checked below against the standard
            // five.
            Assert.All(Counts().Skip(1), n => Assert.Equal(0, n));
            Assert.True(catering.emptyDB());
            D.SubMenuTypesRow mainMenu = catering.subMenuTypes.NewSubMenuTypesRow();
            mainMenu.SubMenuName = catering.strDefaultSubMenuType;
            // The default sub-menu row is added in memory only, and emptyDB must still be true
            // with it there.
            catering.subMenuTypes.AddSubMenuTypesRow(mainMenu);
            Assert.True(catering.emptyDB());
            Assert.Equal(0, catering.itemsAdapt.Fill(new D.ItemsDataTable()));
            D.UnitsDataTable stored = new D.UnitsDataTable();
            catering.unitsAdapt.Fill(stored);
            // Exactly these five units stay, in this order.
            Assert.Equal(new[] { "GRAM", "KILOGRAM", "MILLILITRE", "LITRE", "PIECE" }, stored.Rows.Cast<D.UnitsRow>().Select(r => r.UnitName));
            // The in-memory unit IDs must match the stored ones row for row.
            Assert.Equal(stored.Rows.Cast<D.UnitsRow>().Select(r => r.UnitID), catering.units.Rows.Cast<D.UnitsRow>().Select(r => r.UnitID));
        }
    }
}

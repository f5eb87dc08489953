using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Catering.CateringDataSetTableAdapters;

namespace Catering
{
    /// <summary>
    /// The shared in-memory tables with their adapters, and the rules and dialog helpers the
    /// windows have in common. Nothing here creates a control before InitializeData.
    /// </summary>
    public static class catering
    {
        public static readonly CateringDataSet.UnitsDataTable units = new CateringDataSet.UnitsDataTable();
        public static readonly UnitsTableAdapter unitsAdapt = new UnitsTableAdapter();
        public static readonly CateringDataSet.MaterialsDataTable materials = new CateringDataSet.MaterialsDataTable();
        public static readonly MaterialsTableAdapter materialsAdapt = new MaterialsTableAdapter();
        public static readonly CateringDataSet.ItemsBaseTypesDataTable itemsBaseTypes = new CateringDataSet.ItemsBaseTypesDataTable();
        public static readonly ItemsBaseTypesTableAdapter itemsBaseTypesAdapt = new ItemsBaseTypesTableAdapter();
        public static readonly CateringDataSet.ItemTypesDataTable itemTypes = new CateringDataSet.ItemTypesDataTable();
        public static readonly ItemTypesTableAdapter itemTypesAdapt = new ItemTypesTableAdapter();
        public static readonly CateringDataSet.ItemsDataTable items = new CateringDataSet.ItemsDataTable();
        public static readonly ItemsTableAdapter itemsAdapt = new ItemsTableAdapter();
        public static readonly CateringDataSet.RecipesDataTable recipes = new CateringDataSet.RecipesDataTable();
        public static readonly RecipesTableAdapter recipesAdapt = new RecipesTableAdapter();
        public static readonly CateringDataSet.SubMenuTypesDataTable subMenuTypes = new CateringDataSet.SubMenuTypesDataTable();
        public static readonly SubMenuTypesTableAdapter subMenuTypesAdapt = new SubMenuTypesTableAdapter();
        public static readonly CateringDataSet.EventNamesDataTable eventNames = new CateringDataSet.EventNamesDataTable();
        public static readonly EventNamesTableAdapter eventNamesAdapt = new EventNamesTableAdapter();
        public static readonly CateringDataSet.OrderTypesDataTable orderTypes = new CateringDataSet.OrderTypesDataTable();
        public static readonly OrderTypesTableAdapter orderTypesAdapt = new OrderTypesTableAdapter();
        public static readonly CateringDataSet.TextConversionsDataTable textConversions = new CateringDataSet.TextConversionsDataTable();
        public static readonly TextConversionsTableAdapter textConversionsAdapt = new TextConversionsTableAdapter();
        public static readonly CateringDataSet.MenusDataTable menus = new CateringDataSet.MenusDataTable();
        public static readonly MenusTableAdapter menusAdapt = new MenusTableAdapter();
        public static readonly CateringDataSet.MenuItemsDataTable menuItems = new CateringDataSet.MenuItemsDataTable();
        public static readonly MenuItemsTableAdapter menuItemsAdapt = new MenuItemsTableAdapter();
        public static readonly CateringDataSet.CustomersDataTable customers = new CateringDataSet.CustomersDataTable();
        public static readonly CustomersTableAdapter customersAdapt = new CustomersTableAdapter();
        public static readonly CateringDataSet.OrdersDataTable orders = new CateringDataSet.OrdersDataTable();
        public static readonly OrdersTableAdapter ordersAdapt = new OrdersTableAdapter();
        public static readonly CateringDataSet.PaymentsDataTable payments = new CateringDataSet.PaymentsDataTable();
        public static readonly PaymentsTableAdapter paymentsAdapt = new PaymentsTableAdapter();
        public static readonly CateringDataSet.FunctionEventsDataTable fnEvents = new CateringDataSet.FunctionEventsDataTable();
        public static readonly FunctionEventsTableAdapter fnEventsAdapt = new FunctionEventsTableAdapter();
        public static readonly CateringDataSet.EventsMiscExpensesDataTable eventsMiscExpenses = new CateringDataSet.EventsMiscExpensesDataTable();
        public static readonly EventsMiscExpensesTableAdapter eventsMiscExpensesAdapt = new EventsMiscExpensesTableAdapter();
        public static readonly CateringDataSet.OrdersMiscExpensesDataTable ordersMiscExpenses = new CateringDataSet.OrdersMiscExpensesDataTable();
        public static readonly OrdersMiscExpensesTableAdapter ordersMiscExpensesAdapt = new OrdersMiscExpensesTableAdapter();

        /// <summary>
        /// The FunEventsID whose menu was copied last; -1 means nothing has been copied.
        /// </summary>
        public static long copiedEventID = -1;
        public static bool useConvertedText = false;

        public const string strDefaultSubMenuType = "Main Menu";
        public const string strNewSubMenuItem = "(New Sub-Menu...)";
        public const string strAllItemTypes = "(All Item Descriptions)";
        public const string strAllItemBaseTypes = "(All Item Types)";
        public const string strDefaultItemType = "General";
        public const string strDefaultItemBaseType = "Others";

        const string connectionStringName = "Catering.Properties.Settings.CaterConnectionString";
        static readonly string[] standardUnits = { "GRAM", "KILOGRAM", "MILLILITRE", "LITRE", "PIECE" };
        static readonly string[] standardEventNames = { "Breakfast", "Lunch", "High Tea", "Dinner" };
        static readonly TimeSpan[] standardEventTimes = { new TimeSpan(8, 0, 0), new TimeSpan(10, 0, 0), new TimeSpan(12, 30, 0),
            new TimeSpan(15, 0, 0), new TimeSpan(16, 30, 0), new TimeSpan(18, 0, 0), new TimeSpan(20, 0, 0), new TimeSpan(23, 0, 0) };

        #region start-up
        /// <summary>
        /// The adapters read Properties.Settings and DBCleaner reads the configuration, so both are
        /// given the configured string. The database is created from Catering.sql, which ships
        /// beside the program, when its file does not exist.
        /// </summary>
        public static void UpdateConnectionString()
        {
            string connectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString;
            Properties.Settings.Default["CaterConnectionString"] = connectionString;
            if (File.Exists(new SQLiteConnectionStringBuilder(connectionString).DataSource))
                return;
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Catering.sql"));
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(schema, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills every table, parents first. The standard units and event names are saved when
        /// their tables are empty, as on a new database, and the default sub-menu when missing.
        /// </summary>
        public static void InitializeData()
        {
            ordersAdapt.Adapter.RowUpdated += KeepInsertedID;
            paymentsAdapt.Adapter.RowUpdated += KeepInsertedID;

            unitsAdapt.Fill(units);
            materialsAdapt.Fill(materials);
            itemsBaseTypesAdapt.Fill(itemsBaseTypes);
            itemTypesAdapt.Fill(itemTypes);
            itemsAdapt.Fill(items);
            recipesAdapt.Fill(recipes);
            subMenuTypesAdapt.Fill(subMenuTypes);
            eventNamesAdapt.Fill(eventNames);
            orderTypesAdapt.Fill(orderTypes);
            textConversionsAdapt.Fill(textConversions);
            menusAdapt.Fill(menus);
            menuItemsAdapt.Fill(menuItems);
            customersAdapt.Fill(customers);
            ordersAdapt.Fill(orders);
            paymentsAdapt.Fill(payments);
            fnEventsAdapt.Fill(fnEvents);
            eventsMiscExpensesAdapt.Fill(eventsMiscExpenses);
            ordersMiscExpensesAdapt.Fill(ordersMiscExpenses);

            if (units.Count == 0)
                AddStandardUnitsToUnitsTable();
            if (eventNames.Count == 0)
            {
                for (int i = 0; i < standardEventNames.Length; i++)
                {
                    CateringDataSet.EventNamesRow row = eventNames.NewEventNamesRow();
                    row.EventName = standardEventNames[i];
                    row.StartTime = GetTimeSpan(standardEventTimes[2 * i]);
                    row.EndTime = GetTimeSpan(standardEventTimes[2 * i + 1]);
                    eventNames.AddEventNamesRow(row);
                }
                eventNamesAdapt.Update(eventNames);
            }
            GetSubMenuID(strDefaultSubMenuType);
        }

        /// <summary>
        /// An inserted row takes the ID the database gave it, so callers can use the row's key
        /// right after Update.
        /// </summary>
        internal static void KeepInsertedID(object sender, System.Data.Common.RowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue)
            {
                long id = ((SQLiteConnection)e.Command.Connection).LastInsertRowId;
                if (!e.Row[0].Equals(id)) e.Row[0] = id;
            }
        }

        /// <summary>
        /// The rows are saved and reloaded, so they are unchanged and hold the database's IDs.
        /// </summary>
        public static void AddStandardUnitsToUnitsTable()
        {
            foreach (string unit in standardUnits)
                units.AddUnitsRow(unit);
            unitsAdapt.Update(units);
            unitsAdapt.Fill(units);
        }

        /// <summary>
        /// True when no table holds user data. The standard units, event names and the default
        /// sub-menu do not count.
        /// </summary>
        public static bool emptyDB()
        {
            DataTable[] tables = { materials, itemsBaseTypes, itemTypes, items, recipes, orderTypes, textConversions,
                menus, menuItems, customers, orders, payments, fnEvents, eventsMiscExpenses, ordersMiscExpenses };
            foreach (DataTable table in tables)
                if (table.Rows.Count > 0) return false;
            foreach (CateringDataSet.UnitsRow row in units.Rows)
                if (Array.IndexOf(standardUnits, row.UnitName) == -1) return false;
            foreach (CateringDataSet.EventNamesRow row in eventNames.Rows)
                if (Array.IndexOf(standardEventNames, row.EventName) == -1) return false;
            foreach (CateringDataSet.SubMenuTypesRow row in subMenuTypes.Rows)
                if (row.SubMenuName != strDefaultSubMenuType) return false;
            return true;
        }
        #endregion

        #region dialogs and grids
        public static void Inform(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warn(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Exclaim(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        // Yes and No only: some callers take any answer but No as consent.
        public static DialogResult Ask(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult WarnAsk(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        // Keeps the dialog inside the screen's working area.
        public static void limitDialogSize(Form f)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            f.Size = new Size(Math.Min(f.Width, area.Width), Math.Min(f.Height, area.Height));
            CreateHandles(f);
        }

        public static void maximizeDialogSize(Form f)
        {
            f.StartPosition = FormStartPosition.Manual;
            f.Bounds = Screen.PrimaryScreen.WorkingArea;
            CreateHandles(f);
        }

        // Under Mono a grid rebuilds its columns when its window is created, which drops the
        // settings made after binding; so the windows are created before the dialog binds a grid.
        static void CreateHandles(Control c)
        {
            IntPtr handle = c.Handle;
            foreach (Control child in c.Controls)
                CreateHandles(child);
        }

        // Read-only lists of whole rows, one selected at a time.
        public static void FormatGrid(DataGridView g)
        {
            StylizeGrid(g);
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
        }

        public static void StylizeGrid(DataGridView g)
        {
            g.BackgroundColor = Color.White;
            g.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            g.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            g.ColumnHeadersDefaultCellStyle.Font = new Font(g.Font, FontStyle.Bold);
        }

        // The first cell of a visible column, in display order, or null. Mono's
        // Columns.GetFirstColumn finds no column, so the columns are searched here.
        public static DataGridViewCell GetFirstVisibleCell(DataGridViewRow r)
        {
            DataGridViewColumn column = null;
            foreach (DataGridViewColumn c in r.DataGridView.Columns)
                if (c.Visible && (column == null || c.DisplayIndex < column.DisplayIndex))
                    column = c;
            return (column == null) ? null : r.Cells[column.Index];
        }

        /// <summary>
        /// Selects and shows the row whose cell in searchColumn reads searchText or, without a
        /// search text, the row at rowIndex (past the end, the last row). Returns the row's index,
        /// or -1 when there is none. Every caller passes null as the fourth argument.
        /// </summary>
        public static int HighlightGridRow(DataGridView g, int rowIndex, string searchText, Color? color, int searchColumn)
        {
            if (searchText != null)
            {
                rowIndex = -1;
                foreach (DataGridViewRow row in g.Rows)
                    if (row.Cells[searchColumn].Value != null && row.Cells[searchColumn].Value.ToString() == searchText)
                    {
                        rowIndex = row.Index;
                        break;
                    }
            }
            rowIndex = Math.Min(rowIndex, g.RowCount - 1);
            if (rowIndex < 0)
                return -1;
            DataGridViewRow r = g.Rows[rowIndex];
            g.CurrentCell = GetFirstVisibleCell(r);
            r.Selected = true;
            if (!r.Displayed)
                g.FirstDisplayedScrollingRowIndex = rowIndex;
            return rowIndex;
        }
        #endregion

        #region units, items and recipes
        public static long GetUnitID(string unitName)
        {
            foreach (CateringDataSet.UnitsRow row in units.Rows)
                if (row.UnitName == unitName)
                    return row.UnitID;
            return -1;
        }

        // Mass units are counted in grams and volume units in millilitres; any other unit is a
        // kind of its own.
        static double UnitSize(string unit)
        {
            return (unit == "KILOGRAM" || unit == "LITRE") ? 1000 : 1;
        }

        static string UnitKind(string unit)
        {
            if (unit == "GRAM" || unit == "KILOGRAM") return "mass";
            if (unit == "MILLILITRE" || unit == "LITRE") return "volume";
            return unit;
        }

        public static bool CompatibleUnits(string a, string b)
        {
            return UnitKind(a) == UnitKind(b);
        }

        // How many of a make one b: GRAM per KILOGRAM is 1000. Incompatible units give 0.
        public static double UnitMultiplier(string a, string b)
        {
            return CompatibleUnits(a, b) ? UnitSize(b) / UnitSize(a) : 0;
        }

        static string EscapeFilterValue(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A non-zero specified rate wins, else the calculated rate, else 0. An unknown item name
        /// throws.
        /// </summary>
        public static double GetItemRate(string itemName)
        {
            CateringDataSet.ItemsRow item = ((CateringDataSet.ItemsRow[])items.Select("ItemName='" + EscapeFilterValue(itemName) + "'"))[0];
            if (!item.IsNull("SpecifiedRate") && item.SpecifiedRate != 0)
                return item.SpecifiedRate;
            return item.IsNull("CalculatedRate") ? 0 : item.CalculatedRate;
        }

        static CateringDataSet.RecipesRow[] GetRecipe(long itemID)
        {
            return (CateringDataSet.RecipesRow[])recipes.Select(string.Format("ItemID={0}", itemID));
        }

        // A recipe line's quantity converted to its material's unit, at the material's rate: 500
        // GRAM of a material at 40 a KILOGRAM costs 20.
        public static double GetRecipeLineCost(CateringDataSet.RecipesRow line)
        {
            CateringDataSet.MaterialsRow material = materials.FindByMaterialID(line.MaterialID);
            return line.Quantity * UnitMultiplier(units.FindByUnitID(material.UnitID).UnitName,
                units.FindByUnitID(line.UnitID).UnitName) * material.Rate;
        }

        // The recipe's cost plus the making cost.
        public static void UpdateCalculatedRate(CateringDataSet.ItemsRow item)
        {
            double cost = item.MakingCost;
            foreach (CateringDataSet.RecipesRow line in GetRecipe(item.ItemID))
                cost += GetRecipeLineCost(line);
            item.CalculatedRate = cost;
        }

        public static void RefreshItemsRates()
        {
            foreach (CateringDataSet.ItemsRow item in items.Rows)
                UpdateCalculatedRate(item);
            itemsAdapt.Update(items);
        }

        /// <summary>
        /// Replaces the destination's recipe with a copy of the source's, after asking when the
        /// destination already has one. Returns false when nothing is copied.
        /// </summary>
        public static bool CheckAndCopyRecipe(long destItemID, long srcItemID)
        {
            if (destItemID == srcItemID)
                return false;
            if (GetRecipe(destItemID).Length > 0 &&
                Ask("The item already has a recipe. Replace it?", "Please confirm !") != DialogResult.Yes)
                return false;
            foreach (CateringDataSet.RecipesRow line in GetRecipe(destItemID))
                line.Delete();
            foreach (CateringDataSet.RecipesRow line in GetRecipe(srcItemID))
            {
                CateringDataSet.RecipesRow copy = recipes.NewRecipesRow();
                copy.ItemID = destItemID;
                copy.MaterialID = line.MaterialID;
                copy.Quantity = line.Quantity;
                copy.UnitID = line.UnitID;
                recipes.AddRecipesRow(copy);
            }
            recipesAdapt.Update(recipes);
            UpdateCalculatedRate(items.FindByItemID(destItemID));
            itemsAdapt.Update(items);
            return true;
        }

        public static void DeleteRecipe(long itemID)
        {
            foreach (CateringDataSet.RecipesRow line in GetRecipe(itemID))
                line.Delete();
            recipesAdapt.Update(recipes);
            UpdateCalculatedRate(items.FindByItemID(itemID));
            itemsAdapt.Update(items);
        }
        #endregion

        #region menus and events
        public static long GetNewMenuID()
        {
            CateringDataSet.MenusRow row = menus.NewMenusRow();
            menus.AddMenusRow(row);
            menusAdapt.Update(menus);
            return row.MenuID;
        }

        // The sub-menu of that name, saved first when it is new.
        static long GetSubMenuID(string subMenuName)
        {
            foreach (CateringDataSet.SubMenuTypesRow row in subMenuTypes)
                if (row.SubMenuName == subMenuName)
                    return row.SubMenuID;
            CateringDataSet.SubMenuTypesRow newRow = subMenuTypes.NewSubMenuTypesRow();
            newRow.SubMenuName = subMenuName;
            subMenuTypes.AddSubMenuTypesRow(newRow);
            subMenuTypesAdapt.Update(subMenuTypes);
            return newRow.SubMenuID;
        }

        /// <summary>
        /// Stores each entry as a MenuItems row of the menu; items and sub-menus are found by name.
        /// </summary>
        public static void AddMenuItemsListInMenuItemsTable(long menuID, List<EventMenuItemInfo> list)
        {
            if (list == null)
                return;
            foreach (EventMenuItemInfo info in list)
            {
                CateringDataSet.MenuItemsRow row = menuItems.NewMenuItemsRow();
                row.MenuID = menuID;
                row.ItemID = ((CateringDataSet.ItemsRow[])items.Select("ItemName='" + EscapeFilterValue(info.menuItemName) + "'"))[0].ItemID;
                row.SubMenuID = GetSubMenuID(info.subMenuType ?? strDefaultSubMenuType);
                row.Quantity = info.specifiedQuantity;
                row.Flags = info.Flags;
                row.MarketRate = info.MarketRate;
                menuItems.AddMenuItemsRow(row);
            }
            menuItemsAdapt.Update(menuItems);
        }

        public static void UpdateEventMenu(long menuID, List<EventMenuItemInfo> list)
        {
            DBCleaner.ClearGivenMenuRelatedData(menuID);
            AddMenuItemsListInMenuItemsTable(menuID, list);
        }

        /// <summary>
        /// Stores the menu and reprices its event. A catalogue's rate per plate, when given, becomes
        /// the event's rate; a zero rate falls back to the calculated one, as for a new event.
        /// </summary>
        public static void UpdateEvent(long menuID, List<EventMenuItemInfo> list, long cataloguedRatePerPlate)
        {
            UpdateEventMenu(menuID, list);
            CateringDataSet.FunctionEventsRow[] rows = (CateringDataSet.FunctionEventsRow[])fnEvents.Select(string.Format("MenuID={0}", menuID));
            if (rows.Length == 0)
                return;
            if (cataloguedRatePerPlate != 0)
                rows[0].RatePerPlate = cataloguedRatePerPlate;
            RepriceEvent(rows[0]);
        }

        // The event's calculated rate follows its menu; a zero rate per plate falls back to it.
        static void RepriceEvent(CateringDataSet.FunctionEventsRow row)
        {
            row.CalculatedRate = (row.Guests != 0) ? GetMenusCalculatedRate(row.MenuID, row.Guests) : 0.0;
            if (row.RatePerPlate == 0)
                row.RatePerPlate = (int)row.CalculatedRate;
            fnEventsAdapt.Update(fnEvents);
        }

        /// <summary>
        /// Makes the destination's menu a copy of the source's and reprices the destination; with
        /// scaleByGuests each quantity follows the guests: 20 for 100 guests gives 50 for 250.
        /// </summary>
        public static void CopyMenu(CateringDataSet.FunctionEventsRow dest, CateringDataSet.FunctionEventsRow src, bool scaleByGuests)
        {
            DBCleaner.ClearGivenMenuRelatedData(dest.MenuID);
            foreach (CateringDataSet.MenuItemsRow line in (CateringDataSet.MenuItemsRow[])menuItems.Select(string.Format("MenuID={0}", src.MenuID)))
            {
                CateringDataSet.MenuItemsRow row = menuItems.NewMenuItemsRow();
                row.MenuID = dest.MenuID;
                row.ItemID = line.ItemID;
                row.SubMenuID = line.SubMenuID;
                row.Quantity = (scaleByGuests && src.Guests != 0) ? line.Quantity * dest.Guests / src.Guests : line.Quantity;
                row.Flags = line.Flags;
                row.MarketRate = line.MarketRate;
                menuItems.AddMenuItemsRow(row);
            }
            menuItemsAdapt.Update(menuItems);
            RepriceEvent(dest);
        }

        /// <summary>
        /// The menu's cost: ready-made and service items at their market rate (absolute, per plate
        /// or per unit), the others at their quantity times the item's rate.
        /// </summary>
        static double GetMenuCost(long menuID, long guests)
        {
            double cost = 0;
            foreach (CateringDataSet.MenuItemsRow line in (CateringDataSet.MenuItemsRow[])menuItems.Select(string.Format("MenuID={0}", menuID)))
            {
                if (MenuItemProperties.WillBuyThisItemReadyMade(line.Flags) || MenuItemProperties.ItemWillBeUsedAsService(line.Flags))
                {
                    if (MenuItemProperties.MarketRateUnitIsAbsoluteValue(line.Flags))
                        cost += line.MarketRate;
                    else if (MenuItemProperties.MarketRateUnitIsRatePerPlate(line.Flags))
                        cost += line.MarketRate * guests;
                    else if (MenuItemProperties.MarketRateUnitIsInherited(line.Flags))
                        cost += line.MarketRate * line.Quantity;
                }
                else
                    cost += line.Quantity * GetItemRate(items.FindByItemID(line.ItemID).ItemName);
            }
            return cost;
        }

        // (menu cost + margin) / guests: a cost of 1000 with a margin of 200 gives 24 for 50 guests.
        public static double GetMenusCalculatedRate(long menuID, long guests)
        {
            double cost = GetMenuCost(menuID, guests);
            return (cost + GetMarginValue(cost)) / guests;
        }

        /// <summary>
        /// ProfitMargin as a percentage of the cost when ProfitMarginType is "percent", else as an
        /// amount; rounded to a whole number. Read from the configuration file on each call: under
        /// Mono AppSettings keep the values of the start, and RateOptions saves new ones.
        /// </summary>
        public static long GetMarginValue(double menuCost)
        {
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            double margin = double.Parse(settings["ProfitMargin"].Value);
            if (settings["ProfitMarginType"]?.Value == "percent")
                margin = menuCost * margin / 100;
            return (long)Math.Round(margin);
        }

        static CateringDataSet.EventsMiscExpensesRow[] GetEventExpenses(long eventID)
        {
            return (CateringDataSet.EventsMiscExpensesRow[])eventsMiscExpenses.Select(string.Format("FunEventsID={0}", eventID));
        }

        /// <summary>
        /// The event's rate per plate plus its expenses marked to be adjusted in it: a per-plate
        /// rate as it is, an absolute cost shared over the guests.
        /// </summary>
        public static double GetEffectiveRatePerPlate(long eventID)
        {
            CateringDataSet.FunctionEventsRow row = fnEvents.FindByFunEventsID(eventID);
            double rate = row.RatePerPlate;
            foreach (CateringDataSet.EventsMiscExpensesRow expense in GetEventExpenses(eventID))
            {
                if (expense.AdjustInRatePerPlate != 1)
                    continue;
                if (expense.RatePerPlate > 0)
                    rate += expense.RatePerPlate;
                else if (row.Guests != 0)
                    rate += expense.AbsoluteCost / row.Guests;
            }
            return rate;
        }

        /// <summary>
        /// What the bill lists: each event at its effective rate per plate, its expenses that are
        /// not adjusted in that rate, and the order's own expenses.
        /// </summary>
        public static double GetOrderCost(long orderID)
        {
            double cost = 0;
            foreach (CateringDataSet.FunctionEventsRow row in (CateringDataSet.FunctionEventsRow[])fnEvents.Select(string.Format("OrderID={0}", orderID)))
            {
                cost += row.Guests * GetEffectiveRatePerPlate(row.FunEventsID);
                foreach (CateringDataSet.EventsMiscExpensesRow expense in GetEventExpenses(row.FunEventsID))
                    if (expense.AdjustInRatePerPlate != 1)
                        cost += (expense.RatePerPlate > 0) ? row.Guests * expense.RatePerPlate : expense.AbsoluteCost;
            }
            foreach (CateringDataSet.OrdersMiscExpensesRow expense in (CateringDataSet.OrdersMiscExpensesRow[])ordersMiscExpenses.Select(string.Format("OrderID={0}", orderID)))
                cost += expense.AbsoluteCost;
            return cost;
        }

        public static double GetTotalPayments(long orderID)
        {
            double total = 0;
            foreach (CateringDataSet.PaymentsRow row in (CateringDataSet.PaymentsRow[])payments.Select(string.Format("OrderID={0}", orderID)))
                total += row.Amount;
            return total;
        }

        // -1 for both when no event has this menu.
        public static void GetEventIDAndOrderID(long menuID, out long eventID, out long orderID)
        {
            CateringDataSet.FunctionEventsRow[] rows = (CateringDataSet.FunctionEventsRow[])fnEvents.Select(string.Format("MenuID={0}", menuID));
            eventID = (rows.Length == 0) ? -1 : rows[0].FunEventsID;
            orderID = (rows.Length == 0) ? -1 : rows[0].OrderID;
        }

        // By date, then by start time.
        public static int OnFunEventComparison(FunEvent a, FunEvent b)
        {
            int result = a.EventDate.Date.CompareTo(b.EventDate.Date);
            return (result != 0) ? result : a.StartTime.TimeOfDay.CompareTo(b.StartTime.TimeOfDay);
        }
        #endregion

        #region event times
        public static void FillEventTimesList(List<EventTimes> list)
        {
            foreach (CateringDataSet.EventNamesRow row in eventNames.Rows)
                list.Add(new EventTimes(row.EventName, row.StartTime.TimeOfDay, row.EndTime.TimeOfDay));
        }

        /// <summary>
        /// Event times are stored on one fixed date, so only the time of day differs between them.
        /// </summary>
        public static DateTime GetTimeSpan(TimeSpan t)
        {
            return new DateTime(2000, 1, 1).Add(t);
        }

        public static string GetTimeStr(DateTime t)
        {
            return t.ToString("hh:mm tt");
        }
        #endregion
    }
}

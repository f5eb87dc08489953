/*
 * Lets a user build the item list of a menu, either for one stored event (a menu ID is given) or
 * as a reusable catalog (menu ID -1), and shows its quantities and costs. The working menu is the
 * list menuItemInfoList. Adding, removing, importing, clearing and changing the guest count all
 * end in RefreshDisplayedInformation, which recalculates quantities, sorts if configured, binds
 * the grid to the list through a new BindingSource and updates the cost labels. Quantities are
 * worked out per base type: the base type's average consumption times the guests is split among
 * its items, converted into each item's unit, then readjusted by consumption weightage so the base
 * type's total matches what is allowed. Item, unit, event and sub-menu data come from tables
 * reached through catering, and catalogs are read from XML files so an imported catalog's rate per
 * plate is kept only while the menu still matches it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Catering.Misc;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Catering.Printing;
using System.Configuration;

namespace Catering
{
    /// <summary>
    /// Holds all edit state for one dialog. Floating combo boxes laid over grid cells serve as the
    /// name and sub-menu editors.
    /// </summary>
    public class EventMenu : Form
    {
        /// <summary>
        /// Set again in EventMenu_Load from the g_keepMenuItemsSorted setting, where only the exact
        /// text "YES" turns sorting on; a missing setting turns it off.
        /// </summary>
        bool keepMenuItemsSorted = true;

        /// <summary>
        /// The live menu bound to dataGridViewEventMenu. ReplaceMenuWithCatalogMenu assigns a new
        /// list here, so a reference taken earlier from GetMenuItemsInfoList stops following the
        /// grid after an import.
        /// </summary>
        private List<EventMenuItemInfo> menuItemInfoList;
        /// <summary>
        /// Chooses the form's captions, which buttons show and what OK does: save a named catalog,
        /// or close with a result telling whether the event's menu changed.
        /// </summary>
        private bool forCatalog;
        /// <summary>
        /// True when the dialog opened on a stored menu; a successful catalog import clears it, and
        /// only then can GetCataloguedRatePerPlate return the catalog's rate.
        /// </summary>
        private bool predefinedMenu;
        private long orderID;
        /// <summary>
        /// -1 means no stored menu, and then GetEventGuests reads the guests text box instead of
        /// the event row.
        /// </summary>
        private long menuID;
        /// <summary>
        /// Row of the item-name cell the name combo was opened over; recorded in CellClick so the
        /// combo's handler writes the new item back to that row.
        /// </summary>
        private int currentGridRow;

        /// <summary>
        /// Steps run in order: controls first, then the list, then the combo boxes (which read
        /// comboBoxItemTypes.Font, so they need the controls), then the stored menu if any. Loading
        /// here happens before EventMenu_Load fills the local data set.
        /// </summary>
        public EventMenu(bool forCatalog, long orderID, long menuID)
        {
            InitializeComponent();

            catering.maximizeDialogSize(this);

            menuItemInfoList = new List<EventMenuItemInfo>();

            this.forCatalog = forCatalog;
            this.orderID = orderID;
            this.menuID = menuID;
            // Zero rate and no catalog file mean nothing has been imported; CatalogMenuChanged
            // answers true while lastCatalogFile is null, so the rate reported stays 0.
            cataloguedRatePerPlate = 0;
            lastCatalogFile = null;

            InitializeComboBoxes();

            // Quantities are calculated during this fill with the event's guests, because menuID
            // is already set and GetEventGuests reads them from the event row.
            if (menuID != -1)
            {
                predefinedMenu = true;
                FillEventMenuItemsList(menuID, menuItemInfoList);
            }

            // Event menus get a banner for the order and event that own menuID; row 0 of
            // tableLayoutPanelMain (100 pixels high) holds no other control.
            if (forCatalog == false)
            {
                long eventID;
                long orderFileID;
                catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
                this.tableLayoutPanelMain.Controls.Add(Misc.Banner.GetBanner(tableLayoutPanelMain, orderFileID, eventID));
            }
        }

        /// <summary>
        /// Rebuilt on every right click so the enabled state follows the current selection. The
        /// order of the two adds matters: EnableDisablecontextMenuStripEventMenuItems refers to the
        /// properties entry by index 1.
        /// </summary>
        public void InitcontextMenuStripEventMenu()
        {
            contextMenuStripEventMenu.Items.Clear();

            contextMenuStripEventMenu.Items.Add(str_InsertDefaultItems);
            contextMenuStripEventMenu.Items.Add(str_ShowItemProperties);

            EnableDisablecontextMenuStripEventMenuItems();
        }

        /// <summary>
        /// Index 1 is the properties entry; it is enabled only with at least one selected row,
        /// since ShowCurrentMenuItemsProperties works on SelectedRows[0].
        /// </summary>
        private void EnableDisablecontextMenuStripEventMenuItems()
        {
            bool itemsSelected = dataGridViewEventMenu.SelectedRows.Count > 0;

            if (itemsSelected)
            {
                contextMenuStripEventMenu.Items[1].Enabled = true;
            }
            else
            {
                contextMenuStripEventMenu.Items[1].Enabled = false;
            }
        }

        /// <summary>
        /// Entries are told apart in ItemClicked by their visible text, so each string is both the
        /// label and the switch key; changing one changes both.
        /// </summary>
        private const string str_InsertDefaultItems = "Insert Default Items";
        private const string str_ShowItemProperties = "Show Item Properties";
        private void contextMenuStripEventMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The strip is closed before acting so it is not left open behind the properties
            // dialog that one of the entries opens.
            contextMenuStripEventMenu.Close();

            switch (e.ClickedItem.Text)
            {
                case str_InsertDefaultItems:
                    InsertDefaultItemsInEventMenu();
                    break;
                
                case str_ShowItemProperties:
                    ShowCurrentMenuItemsProperties();
                    break;
            }
        }

        /// <summary>
        /// Adds every item whose flags mark it as part of every menu, in the default sub-menu with
        /// quantity 0. Because AddItemToMenuItemInfoList replaces an entry with the same name,
        /// running it twice does not duplicate items, but it does reset quantity and sub-menu of
        /// default items already in the menu.
        /// </summary>
        private void InsertDefaultItemsInEventMenu()
        {
            foreach (CateringDataSet.ItemsRow itemRow in catering.items.Rows)
            {
                bool itemIsDefaultForMenu = ItemProperties.ItemIsPartOfEveryMenu(itemRow.Flags);

                if (itemIsDefaultForMenu)
                {
                    AddItemToMenuItemInfoList
                    (
                        menuItemInfoList, 
                        itemRow.ItemID, 
                        catering.strDefaultSubMenuType, 
                        0,
                        itemRow.Flags
                    );
                }
            }

            RefreshDisplayedInformation(menuItemInfoList);
        }

        /// <summary>
        /// Zero guests (a blank or non-numeric guests box, or an event with no guests) skips the
        /// work, so calculatedQuantity keeps its last values. Otherwise a per-base-type table is
        /// built and the quantities are spread and then readjusted.
        /// </summary>
        private void CalculateItemQuantities(List<EventMenuItemInfo> menuItemInfoList, long totalGuests)
        {
            if (totalGuests != 0)
            {
                Dictionary<string, ConsumptionDetails> basicTypes = new Dictionary<string, ConsumptionDetails>();
                AddBasicTypes(basicTypes, menuItemInfoList);
                UpdateCalculatedQuantities(basicTypes, menuItemInfoList, totalGuests);
            }
        }

        /// <summary>
        /// First pass: each item gets an even share of its base type's allowance. Example: average
        /// consumption 0.2 per guest, 100 guests, two items of that base type, units compatible
        /// with multiplier 1: total 20, each item 20 / 2 * 1 = 10. A positive weightage then scales
        /// the share as a percentage of it.
        /// </summary>
        private void UpdateCalculatedQuantities(
            Dictionary<string, ConsumptionDetails> basicTypes, 
            List<EventMenuItemInfo> menuItemInfoList,
            long totalGuests)
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                // Every item's base type is a key here, because AddBasicTypes built the table from
                // this same list.
                int count = basicTypes[menuItemInfo.itemBaseType].count;
                double averageConsumption = basicTypes[menuItemInfo.itemBaseType].averageConsumption;
                
                double totalConsumption = averageConsumption * totalGuests;

                long baseTypeUnitID = basicTypes[menuItemInfo.itemBaseType].unitID;
                // Unit names, not IDs, are what GetItemsUnitMultiplier compares, so the base
                // type's unit ID is turned into its name.
                string baseTypeUnit = catering.units.FindByUnitID(baseTypeUnitID).UnitName;

                // A multiplier of 0 (no way to convert the units) gives the item a calculated
                // quantity of 0.
                double multiplier = GetItemsUnitMultiplier(menuItemInfo.menuItemName, menuItemInfo.unitName, baseTypeUnit);
                menuItemInfo.calculatedQuantity = totalConsumption / count * multiplier;
                if (menuItemInfo.ConsumptionWeightage > 0)
                {
                    menuItemInfo.calculatedQuantity *= menuItemInfo.ConsumptionWeightage / 100;
                }
            }

            // The even shares ignore weightage relations between items, so a second step moves the
            // base type's total back to the allowed amount.
            ReadjustCalculatedQuantity(basicTypes, menuItemInfoList, totalGuests);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted DataTable.Select or
        /// RowFilter literal: Chef's Salad becomes Chef''s Salad. Null passes through unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// For LIKE patterns in a RowFilter, * and % are wildcards and brackets open a character
        /// set, so each of them is wrapped in brackets to match literally, and quotes are doubled
        /// as in EscapeFilterValue. Example: 50% [hot] becomes 50[%] [[]hot[]].
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Returns the factor that turns a quantity in the base type's unit into the item's own
        /// unit. Compatible units use catering.UnitMultiplier directly. Otherwise the item's basic
        /// unit is tried, and when one item weighs WeightInBasicUnits the factor is divided by it:
        /// a weight of 0.5 with a factor of 1 gives 2, so 10 base units become 20 of the item.
        /// Returns 0 when neither route applies, and callers read 0 as not convertible.
        /// </summary>
        private double GetItemsUnitMultiplier(string itemName, string unitName, string baseTypeUnit)
        {
            double multiplier = 0;

            if (catering.CompatibleUnits(unitName, baseTypeUnit) == true)
            {
                multiplier = catering.UnitMultiplier(unitName, baseTypeUnit);
            }
            else
            {
                // The name must exist in catering.items, since row [0] is used directly; with
                // several rows of the same name the first one wins.
                CateringDataSet.ItemsRow[] itemRows = (CateringDataSet.ItemsRow[])
                    catering.items.Select("ItemName='" + EscapeFilterValue(itemName) + "'");

                if (itemRows[0].IsBasicUnitIDNull() == false)
                {
                    long basicUnitID = itemRows[0].BasicUnitID;
                    string itemsBasicUnit = catering.units.FindByUnitID(basicUnitID).UnitName;
                    if (catering.CompatibleUnits(itemsBasicUnit, baseTypeUnit) == true)
                    {
                        multiplier = catering.UnitMultiplier(itemsBasicUnit, baseTypeUnit);
                        // A null or zero weight leaves the factor unscaled instead of dividing by
                        // zero.
                        if (itemRows[0].IsWeightInBasicUnitsNull() == false &&
                            itemRows[0].WeightInBasicUnits != 0)
                        {
                            multiplier /= itemRows[0].WeightInBasicUnits;
                        }
                    }
                }
            }

            return multiplier;
        }

        /// <summary>
        /// Three passes. The first converts each item's quantity back into base units and sums them
        /// per base type, skipping items with factor 0. The second sets adjustRatio to the
        /// shortfall per unit of weightage. The third adds weightage * ratio to each item in its
        /// own unit. Example: allowed 20, items sum to 15, weightages 30 and 20: ratio (20 - 15) /
        /// 50 = 0.1, so the items gain 3 and 2 and the total becomes 20.
        /// </summary>
        private void ReadjustCalculatedQuantity(
            Dictionary<string, ConsumptionDetails> basicTypes, 
            List<EventMenuItemInfo> menuItemInfoList,
            long totalGuests)
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                long baseTypeUnitID = basicTypes[menuItemInfo.itemBaseType].unitID;
                string baseTypeUnit = catering.units.FindByUnitID(baseTypeUnitID).UnitName;
                double multiplier = GetItemsUnitMultiplier(menuItemInfo.menuItemName, menuItemInfo.unitName, baseTypeUnit);

                if (multiplier != 0)
                {
                    double quantityInBaseUnit = menuItemInfo.calculatedQuantity / multiplier;
                    // totalConsumption starts at 0 because each ConsumptionDetails is created
                    // fresh for this calculation.
                    basicTypes[menuItemInfo.itemBaseType].totalConsumption += quantityInBaseUnit;
                }
            }

            foreach(KeyValuePair<string, ConsumptionDetails> pair in basicTypes)
            {
                ConsumptionDetails cd = pair.Value;
                cd.allowedConsumption = cd.averageConsumption * totalGuests;

                // A base type whose items have no weightage keeps adjustRatio at 0, so the third
                // pass leaves its items unchanged.
                if (cd.totalConsumptionWeightage != 0)
                {
                    cd.adjustRatio = (cd.allowedConsumption - cd.totalConsumption) 
                        /
                        (cd.totalConsumptionWeightage);
                }
            }

            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                long baseTypeUnitID = basicTypes[menuItemInfo.itemBaseType].unitID;
                string baseTypeUnit = catering.units.FindByUnitID(baseTypeUnitID).UnitName;
                double multiplier = GetItemsUnitMultiplier(menuItemInfo.menuItemName, menuItemInfo.unitName, baseTypeUnit);
                // Items with no weightage get no adjustment, whatever the ratio.
                double adjustmentInQuantity = menuItemInfo.ConsumptionWeightage 
                    * basicTypes[menuItemInfo.itemBaseType].adjustRatio
                    * multiplier;
                menuItemInfo.calculatedQuantity += adjustmentInQuantity;
            }
        }

        /// <summary>
        /// Copies rounded calculated quantities into specified quantities. Zero specified
        /// quantities are always filled; ones the user changed are overwritten only if the user
        /// answers Yes, and Cancel stops everything. Math.Round rounds halves to even, so 12.6
        /// becomes 13 but 12.5 becomes 12.
        /// </summary>
        private void SyncSpecifiedAndCalculatedQuantities(List<EventMenuItemInfo> menuItemInfoList)
        {
            DialogResult answer = DialogResult.No;
            if (UserSpecifiedQuantitiesPresent(menuItemInfoList))
            {
                answer = MessageBox.Show("Some item quantities are modified by you. \n Do you want to overwrite them also ?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (answer == DialogResult.Cancel)
                    return;
            }

            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                double finalRate = menuItemInfo.rate;
                // Ready-made or service items priced as a fixed amount or per plate do not take
                // their cost from quantity, so they are left alone; an inherited market rate
                // replaces the item rate for the cost.
                if (MenuItemProperties.WillBuyThisItemReadyMade(menuItemInfo.Flags) ||
                    MenuItemProperties.ItemWillBeUsedAsService(menuItemInfo.Flags))
                {
                    if (MenuItemProperties.MarketRateUnitIsAbsoluteValue(menuItemInfo.Flags) ||
                        MenuItemProperties.MarketRateUnitIsRatePerPlate(menuItemInfo.Flags))
                    {
                        continue;
                    }
                    else if (MenuItemProperties.MarketRateUnitIsInherited(menuItemInfo.Flags))
                    {
                        finalRate = menuItemInfo.MarketRate;
                    }
                }

                // Chosen cases: an empty specified quantity, or one that differs from the rounded
                // calculation when the user agreed to overwrite.
                if (menuItemInfo.specifiedQuantity == 0 ||
                    (menuItemInfo.specifiedQuantity != Math.Round(menuItemInfo.calculatedQuantity) &&
                     answer == DialogResult.Yes
                    )
                   )
                {
                    menuItemInfo.specifiedQuantity = Math.Round(menuItemInfo.calculatedQuantity);
                    menuItemInfo.cost = menuItemInfo.specifiedQuantity * finalRate;
                }
            }
        }

        /// <summary>
        /// The item test is the exact negation of the skip test in
        /// SyncSpecifiedAndCalculatedQuantities, so only items that method would touch can count.
        /// Returns true at the first one with a nonzero specified quantity that differs from its
        /// rounded calculated quantity.
        /// </summary>
        private bool UserSpecifiedQuantitiesPresent(List<EventMenuItemInfo> menuItemInfoList)
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                if ((MenuItemProperties.WillBuyThisItemReadyMade(menuItemInfo.Flags) == false &&
                     MenuItemProperties.ItemWillBeUsedAsService(menuItemInfo.Flags) == false
                    )
                    ||
                    (MenuItemProperties.MarketRateUnitIsAbsoluteValue(menuItemInfo.Flags) == false &&
                     MenuItemProperties.MarketRateUnitIsRatePerPlate(menuItemInfo.Flags) == false
                    )
                   )
                {
                    if (menuItemInfo.specifiedQuantity != 0 &&
                        menuItemInfo.specifiedQuantity != Math.Round(menuItemInfo.calculatedQuantity))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// First pass makes one entry per distinct base type and sums weightages. New entries start
        /// at count 1, so only repeats increment: three items of one base type give count 3. Second
        /// pass copies average consumption and unit from the matching itemsBaseTypes row; a base
        /// type with no row keeps 0 and unit ID 0.
        /// </summary>
        private void AddBasicTypes(Dictionary<string, ConsumptionDetails> basicTypes, List<EventMenuItemInfo> menuItemInfoList)
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                if (basicTypes.ContainsKey(menuItemInfo.itemBaseType))
                {
                    basicTypes[menuItemInfo.itemBaseType].IncreaseCount();
                }
                else
                {
                    basicTypes.Add(menuItemInfo.itemBaseType, new ConsumptionDetails());
                }

                basicTypes[menuItemInfo.itemBaseType].totalConsumptionWeightage += menuItemInfo.ConsumptionWeightage;
            }

            foreach (CateringDataSet.ItemsBaseTypesRow baseType in catering.itemsBaseTypes.Rows)
            {
                if (basicTypes.ContainsKey(baseType.BaseType))
                {
                    basicTypes[baseType.BaseType].averageConsumption = baseType.AverageConsumption;
                    basicTypes[baseType.BaseType].unitID = baseType.UnitID;
                }
            }
        }

        /// <summary>
        /// Accumulator for one base type during a single quantity calculation; nothing outlives
        /// CalculateItemQuantities. count starts at 1 because an entry is created for the first
        /// item of its type.
        /// </summary>
        private class ConsumptionDetails
        {
            public int count { get; set; }
            public double averageConsumption { get; set; }
            public double totalConsumption { get; set; }
            public double allowedConsumption { get; set; }
            public double totalConsumptionWeightage { get; set; }
            public double adjustRatio { get; set; }
            public long unitID { get; set; }

            public ConsumptionDetails()
            {
                count = 1;
                averageConsumption = 0;
                totalConsumption = 0;
                unitID = 0;
            }
            public void IncreaseCount()
            {
                ++count;
            }
            public void SetConsumption(double consumption)
            {
                averageConsumption = consumption;
            }
        };

        /// <summary>
        /// Data tables are filled before the grids use them. The combo boxes are attached before
        /// the first refresh, which hides them. Checking radioButtonItemBaseTypes fires its
        /// CheckedChanged handler, which fills comboBoxItemTypes and so rebinds the items list;
        /// Manage_dataGridViewItemsList then binds it again without a filter.
        /// </summary>
        private void EventMenu_Load(object sender, EventArgs e)
        {
            this.itemsMiniViewTableAdapter.Fill(this.cateringDataSetViews.ItemsMiniView);
            this.itemsTableAdapter.Fill(this.cateringDataSet.Items);

            keepMenuItemsSorted = ConfigurationManager.AppSettings["g_keepMenuItemsSorted"] == "YES";

            Attach_ComboBoxGroupTypes_ToEventMenuDGV();
            Attach_ComboBoxItemNames_ToEventMenuDGV();
            RefreshDisplayedInformation(menuItemInfoList);
            ManageDisplayedInformation(forCatalog);

            FillSubMenuTypesInContextMenuStrip();

            radioButtonItemBaseTypes.Checked = true;
            Manage_dataGridViewItemsList();
        }

        /// <summary>
        /// Column settings have to follow the binding, so the two calls stay in this order.
        /// </summary>
        private void Manage_dataGridViewItemsList()
        {
            attachItemsMiniViewTodgvItemsList();
            ManageItemsListColumns();
        }

        // Under Mono the grid makes its columns anew on every binding, so this follows each one
        // and a layout fills their widths.
        private void ManageItemsListColumns()
        {
            // Columns are reached by position: 0 holds the item ID that
            // AddSelectedItemsIntoMenuItemInfoList parses, and 1 the name that
            // HighlightIncludedItems compares.
            dataGridViewItemsList.Columns[0].Visible = false;
            dataGridViewItemsList.Columns[1].HeaderText = "Item Name";
            dataGridViewItemsList.Columns[2].Visible = false;
            dataGridViewItemsList.Columns[3].HeaderText = "Item Type";
            dataGridViewItemsList.PerformLayout();
        }

        /// <summary>
        /// A new unfiltered, unsorted view over ItemsMiniView; included items are marked again
        /// because the rows are new.
        /// </summary>
        private void attachItemsMiniViewTodgvItemsList()
        {
            DataView items = new DataView(cateringDataSetViews.ItemsMiniView);

            dataGridViewItemsList.DataSource = items;
            HighlightIncludedItems();
        }

        /// <summary>
        /// Editors that float over grid cells instead of grid column editors; they are children of
        /// dataGridViewEventMenu and hidden after each refresh or cell click.
        /// </summary>
        private ComboBox comboBoxGroupTypes;
        private ColoredComboBox comboBoxItemNames;

        /// <summary>
        /// Both combos are sorted and complete typed text from their lists. The name combo is a
        /// ColoredComboBox so HighlightItemsFromSameBase can colour its entries; IntegralHeight off
        /// with 15 visible items bounds the drop-down.
        /// </summary>
        private void InitializeComboBoxes()
        {
            comboBoxGroupTypes = new ComboBox();
            comboBoxGroupTypes.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxGroupTypes.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxGroupTypes.BackColor = Color.LightGreen;
            comboBoxGroupTypes.Font = new Font(comboBoxGroupTypes.Font.FontFamily, 10f);
            comboBoxGroupTypes.Sorted = true;

            comboBoxItemNames = new ColoredComboBox();
            comboBoxItemNames.BackColor = Color.GreenYellow;
            comboBoxItemNames.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxItemNames.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxItemNames.Font = new Font(comboBoxItemTypes.Font.FontFamily, 10f);
            comboBoxItemNames.Sorted = true;
            comboBoxItemNames.IntegralHeight = false;
            comboBoxItemNames.MaxDropDownItems = 15;
        }

        /// <summary>
        /// Quantities are recalculated before binding so the grid shows new values; sorting happens
        /// before binding so row order matches list order, which ShowCurrentMenuItemsProperties
        /// relies on. The combos are hidden since the rows under them may have moved. dontSort is
        /// passed after an item rename so the edited row keeps its place.
        /// </summary>
        private void RefreshDisplayedInformation(List<EventMenuItemInfo> menuItemInfoList,bool dontSort=false)
        {
            CalculateItemQuantities(menuItemInfoList, GetEventGuests());
            if (keepMenuItemsSorted && !dontSort)
            {
                menuItemInfoList.Sort(OnMenuItemComparison);
            }
            RefreshEventMenuView(menuItemInfoList);
            HighlightIncludedItems();
            UpdateDisplayedMenuCost();
            comboBoxGroupTypes.Hide();
            comboBoxItemNames.Hide();
        }

        /// <summary>
        /// Compare function for List.Sort, chosen by Options.menuItemSortingCriteria. The default
        /// orders by sub-menu type only when g_maintainSubMenuTypesAlso is "YES", then base type,
        /// then name. string.Compare is culture-aware, so order follows the current culture.
        /// </summary>
        private static int OnMenuItemComparison(EventMenuItemInfo item1, EventMenuItemInfo item2)
        {
            switch (Options.menuItemSortingCriteria)
            {
                case Options.MenuItemSortingCriteria.SortByItemNames:
                    return string.Compare(item1.menuItemName, item2.menuItemName);
                case Options.MenuItemSortingCriteria.SortByItemTypesAndNames:
                    int returnCode = string.Compare(item1.itemBaseType, item2.itemBaseType);
                    if (returnCode == 0)
                    {
                        return string.Compare(item1.menuItemName, item2.menuItemName);
                    }
                    else
                    {
                        return returnCode;
                    }
                default:
                    int submenuType = 0;
                    // The setting is read on every comparison.
                    if (ConfigurationManager.AppSettings["g_maintainSubMenuTypesAlso"] == "YES")
                    {
                        submenuType = string.Compare(item1.subMenuType, item2.subMenuType);
                    }
                    if (submenuType == 0)
                    {
                        int types = string.Compare(item1.itemBaseType, item2.itemBaseType);
                        if (types == 0)
                        {
                            return string.Compare(item1.menuItemName, item2.menuItemName);
                        }
                        else
                        {
                            return types;
                        }
                    }
                    else
                    {
                        return submenuType;
                    }
            }
        }

        /// <summary>
        /// Runs once, from Load, so the handler is attached only once.
        /// </summary>
        private void Attach_ComboBoxGroupTypes_ToEventMenuDGV()
        {
            FillItemsIn_comboBoxGroupTypes(comboBoxGroupTypes);
            comboBoxGroupTypes.SelectedIndexChanged += new EventHandler(comboBoxGroupTypes_SelectedIndexChanged);
            comboBoxGroupTypes.Hide();
            dataGridViewEventMenu.Controls.Add(comboBoxGroupTypes);
        }

        /// <summary>
        /// Called again after a new sub-menu type is created so the floating combo offers it too.
        /// </summary>
        private void FillItemsIn_comboBoxGroupTypes(ComboBox comboBoxGroupTypes)
        {
            comboBoxGroupTypes.Items.Clear();

            foreach (CateringDataSet.SubMenuTypesRow subMenuTypesRow in catering.subMenuTypes.Rows)
            {
                comboBoxGroupTypes.Items.Add(subMenuTypesRow.SubMenuName);
            }
        }

        /// <summary>
        /// Writes the chosen name into the current cell, and the binding carries it into that
        /// item's subMenuType. SelectedIndex -1 from clearing or refilling the list is ignored.
        /// CellClick setting SelectedIndex also lands here and writes back the cell's own value.
        /// </summary>
        void comboBoxGroupTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxGroupTypes.SelectedIndex != -1)
            {
                dataGridViewEventMenu[dataGridViewEventMenu.CurrentCell.ColumnIndex,
                    dataGridViewEventMenu.CurrentCell.RowIndex].Value = comboBoxGroupTypes.Items[comboBoxGroupTypes.SelectedIndex];
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the binding sources, context menus and
        /// tool tip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The main table has an empty 100-pixel row 0,
        /// a split container in row 1 (item list, search and filter on the left; action buttons,
        /// menu grid and cost panel on the right) and a bottom row of buttons that flow right to
        /// left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle eventMenuHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle eventMenuCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle itemsListHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle itemsListCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventMenu));
            this.itemsMiniViewBindingSource = new BindingSource(this.components);
            this.cateringDataSetViews = new CateringDataSetViews();
            this.itemsBindingSource = new BindingSource(this.components);
            this.cateringDataSet = new CateringDataSet();
            this.itemsTableAdapter = new CateringDataSetTableAdapters.ItemsTableAdapter();
            this.buttonCancel = new Button();
            this.buttonClear = new Button();
            this.buttonOK = new Button();
            this.itemsBindingSource1 = new BindingSource(this.components);
            this.contextMenuStripSubMenuTypes = new ContextMenuStrip(this.components);
            this.itemsMiniViewTableAdapter = new CateringDataSetViewsTableAdapters.ItemsMiniViewTableAdapter();
            this.textBoxRatePerPlate = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.textBoxTotalGuests = new TextBox();
            this.dataGridViewEventMenu = new DataGridView();
            this.dataGridViewItemsList = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.buttonAdd = new Button();
            this.buttonAddInSubMenu = new Button();
            this.buttonRemove = new Button();
            this.buttonImport = new Button();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.buttonShowDetailedMenu = new Button();
            this.buttonSyncQuantities = new Button();
            this.buttonMenuItemProperties = new Button();
            this.flowLayoutPanelBottomLine = new FlowLayoutPanel();
            this.buttonApply = new Button();
            this.buttonCopyMenu = new Button();
            this.buttonPasteMenu = new Button();
            this.buttonPrintMenu = new Button();
            this.buttonMaterialConsumption = new Button();
            this.buttonPrintItemQuantities = new Button();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.splitContainer1 = new SplitContainer();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.radioButtonItemBaseTypes = new RadioButton();
            this.radioButtonItemTypes = new RadioButton();
            this.comboBoxItemTypes = new ComboBox();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.textBoxItemSearch = new TextBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label6 = new Label();
            this.labelMenuCost = new Label();
            this.label7 = new Label();
            this.labelCalculatedRatePerPlate = new Label();
            this.label1 = new Label();
            this.label8 = new Label();
            this.labelMargin = new Label();
            this.labelTotalCost = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.groupBoxCatalogSpecific = new GroupBox();
            this.tableLayoutPanelCatalogSpecific = new TableLayoutPanel();
            this.fontDialog1 = new FontDialog();
            this.contextMenuStripEventMenu = new ContextMenuStrip(this.components);
            this.toolTipAcceptCalculations = new ToolTip(this.components);
            ((ISupportInitialize)(this.itemsMiniViewBindingSource)).BeginInit();
            ((ISupportInitialize)(this.cateringDataSetViews)).BeginInit();
            ((ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.cateringDataSet)).BeginInit();
            ((ISupportInitialize)(this.itemsBindingSource1)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewEventMenu)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewItemsList)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanelBottomLine.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxCatalogSpecific.SuspendLayout();
            this.tableLayoutPanelCatalogSpecific.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemsMiniViewBindingSource
            // 
            this.itemsMiniViewBindingSource.DataMember = "ItemsMiniView";
            this.itemsMiniViewBindingSource.DataSource = this.cateringDataSetViews;
            // 
            // cateringDataSetViews
            // 
            this.cateringDataSetViews.DataSetName = "CateringDataSetViews";
            this.cateringDataSetViews.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.cateringDataSet;
            // 
            // cateringDataSet
            // 
            this.cateringDataSet.DataSetName = "CateringDataSet";
            this.cateringDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // itemsTableAdapter
            // 
            this.itemsTableAdapter.ClearBeforeFill = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.None;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new Point(1085, 2);
            this.buttonCancel.Margin = new Padding(2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(93, 30);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = AnchorStyles.None;
            this.buttonClear.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonClear.Location = new Point(794, 2);
            this.buttonClear.Margin = new Padding(2);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new Size(93, 30);
            this.buttonClear.TabIndex = 7;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.None;
            this.buttonOK.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new Point(988, 2);
            this.buttonOK.Margin = new Padding(2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(93, 30);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // itemsBindingSource1
            // 
            this.itemsBindingSource1.DataMember = "Items";
            this.itemsBindingSource1.DataSource = this.cateringDataSet;
            // 
            // contextMenuStripSubMenuTypes
            // 
            this.contextMenuStripSubMenuTypes.Name = "contextMenuStripSubMenuTypes";
            this.contextMenuStripSubMenuTypes.Size = new Size(61, 4);
            this.contextMenuStripSubMenuTypes.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripSubMenuTypes_ItemClicked);
            this.contextMenuStripSubMenuTypes.MouseClick += new MouseEventHandler(this.contextMenuStripSubMenuTypes_MouseClick);
            // 
            // itemsMiniViewTableAdapter
            // 
            this.itemsMiniViewTableAdapter.ClearBeforeFill = true;
            // 
            // textBoxRatePerPlate
            // 
            this.textBoxRatePerPlate.Anchor = AnchorStyles.Left;
            this.textBoxRatePerPlate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRatePerPlate.Location = new Point(176, 29);
            this.textBoxRatePerPlate.Margin = new Padding(2);
            this.textBoxRatePerPlate.Name = "textBoxRatePerPlate";
            this.textBoxRatePerPlate.Size = new Size(77, 23);
            this.textBoxRatePerPlate.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(2, 32);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(165, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Rate Per Plate ( USD )";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(2, 5);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Guests";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxTotalGuests
            // 
            this.textBoxTotalGuests.Anchor = AnchorStyles.Left;
            this.textBoxTotalGuests.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTotalGuests.Location = new Point(176, 2);
            this.textBoxTotalGuests.Margin = new Padding(2);
            this.textBoxTotalGuests.Name = "textBoxTotalGuests";
            this.textBoxTotalGuests.Size = new Size(79, 23);
            this.textBoxTotalGuests.TabIndex = 0;
            this.textBoxTotalGuests.TextChanged += new EventHandler(this.textBoxTotalGuests_TextChanged);
            // 
            // dataGridViewEventMenu
            // 
            this.dataGridViewEventMenu.AllowUserToAddRows = false;
            this.dataGridViewEventMenu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewEventMenu.BackgroundColor = Color.White;
            eventMenuHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            eventMenuHeaderStyle.BackColor = SystemColors.ControlDarkDark;
            eventMenuHeaderStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            eventMenuHeaderStyle.ForeColor = Color.Yellow;
            eventMenuHeaderStyle.Padding = new Padding(0, 5, 0, 5);
            eventMenuHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            eventMenuHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            eventMenuHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewEventMenu.ColumnHeadersDefaultCellStyle = eventMenuHeaderStyle;
            this.dataGridViewEventMenu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            eventMenuCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            eventMenuCellStyle.BackColor = Color.White;
            eventMenuCellStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            eventMenuCellStyle.ForeColor = Color.Black;
            eventMenuCellStyle.SelectionBackColor = SystemColors.Highlight;
            eventMenuCellStyle.SelectionForeColor = SystemColors.HighlightText;
            eventMenuCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewEventMenu.DefaultCellStyle = eventMenuCellStyle;
            this.dataGridViewEventMenu.Dock = DockStyle.Fill;
            this.dataGridViewEventMenu.EnableHeadersVisualStyles = false;
            this.dataGridViewEventMenu.Location = new Point(2, 43);
            this.dataGridViewEventMenu.Margin = new Padding(2);
            this.dataGridViewEventMenu.Name = "dataGridViewEventMenu";
            this.dataGridViewEventMenu.RowTemplate.Height = 24;
            this.dataGridViewEventMenu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEventMenu.Size = new Size(767, 472);
            this.dataGridViewEventMenu.TabIndex = 3;
            this.dataGridViewEventMenu.CellClick += new DataGridViewCellEventHandler(this.dataGridViewEventMenu_CellClick);
            this.dataGridViewEventMenu.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewEventMenu_CellDoubleClick);
            this.dataGridViewEventMenu.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewEventMenu_CellValueChanged);
            this.dataGridViewEventMenu.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewEventMenu_DataError);
            this.dataGridViewEventMenu.SelectionChanged += new EventHandler(this.dataGridViewEventMenu_SelectionChanged);
            this.dataGridViewEventMenu.UserDeletedRow += new DataGridViewRowEventHandler(this.dataGridViewEventMenu_UserDeletedRow);
            this.dataGridViewEventMenu.DoubleClick += new EventHandler(this.dataGridViewEventMenu_DoubleClick);
            this.dataGridViewEventMenu.MouseClick += new MouseEventHandler(this.dataGridViewEventMenu_MouseClick);
            // 
            // dataGridViewItemsList
            // 
            this.dataGridViewItemsList.AllowUserToAddRows = false;
            this.dataGridViewItemsList.AllowUserToDeleteRows = false;
            this.dataGridViewItemsList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewItemsList.BackgroundColor = Color.White;
            itemsListHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            itemsListHeaderStyle.BackColor = SystemColors.ControlDarkDark;
            itemsListHeaderStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            itemsListHeaderStyle.ForeColor = Color.Yellow;
            itemsListHeaderStyle.Padding = new Padding(0, 5, 0, 5);
            itemsListHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            itemsListHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            itemsListHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewItemsList.ColumnHeadersDefaultCellStyle = itemsListHeaderStyle;
            this.dataGridViewItemsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            itemsListCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            itemsListCellStyle.BackColor = Color.White;
            itemsListCellStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            itemsListCellStyle.ForeColor = Color.Black;
            itemsListCellStyle.SelectionBackColor = SystemColors.Highlight;
            itemsListCellStyle.SelectionForeColor = SystemColors.HighlightText;
            itemsListCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewItemsList.DefaultCellStyle = itemsListCellStyle;
            this.dataGridViewItemsList.Dock = DockStyle.Fill;
            this.dataGridViewItemsList.EnableHeadersVisualStyles = false;
            this.dataGridViewItemsList.Location = new Point(2, 43);
            this.dataGridViewItemsList.Margin = new Padding(2);
            this.dataGridViewItemsList.Name = "dataGridViewItemsList";
            this.dataGridViewItemsList.ReadOnly = true;
            this.dataGridViewItemsList.RowTemplate.Height = 24;
            this.dataGridViewItemsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewItemsList.Size = new Size(329, 471);
            this.dataGridViewItemsList.TabIndex = 0;
            this.dataGridViewItemsList.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewItemsList_CellDoubleClick);
            this.dataGridViewItemsList.SelectionChanged += new EventHandler(this.dataGridViewItemsList_SelectionChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.buttonAdd);
            this.groupBox2.Controls.Add(this.buttonAddInSubMenu);
            this.groupBox2.Controls.Add(this.buttonRemove);
            this.groupBox2.Location = new Point(335, 213);
            this.groupBox2.Margin = new Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(2);
            this.groupBox2.Size = new Size(69, 130);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new Point(4, 20);
            this.buttonAdd.Margin = new Padding(2);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(60, 28);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.ButtonAdd_Click);
            // 
            // buttonAddInSubMenu
            // 
            this.buttonAddInSubMenu.Image = ((Image)(resources.GetObject("buttonAddInSubMenu.Image")));
            this.buttonAddInSubMenu.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonAddInSubMenu.Location = new Point(4, 55);
            this.buttonAddInSubMenu.Margin = new Padding(2);
            this.buttonAddInSubMenu.Name = "buttonAddInSubMenu";
            this.buttonAddInSubMenu.Size = new Size(60, 28);
            this.buttonAddInSubMenu.TabIndex = 1;
            this.buttonAddInSubMenu.Text = "Add in...";
            this.buttonAddInSubMenu.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonAddInSubMenu.UseVisualStyleBackColor = true;
            this.buttonAddInSubMenu.Click += new EventHandler(this.ButtonAddInSubMenu_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new Point(4, 90);
            this.buttonRemove.Margin = new Padding(2);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(60, 28);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.buttonImport.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonImport.Location = new Point(170, 2);
            this.buttonImport.Margin = new Padding(2);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new Size(164, 32);
            this.buttonImport.TabIndex = 18;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = AnchorStyles.None;
            this.flowLayoutPanel2.Controls.Add(this.buttonShowDetailedMenu);
            this.flowLayoutPanel2.Controls.Add(this.buttonImport);
            this.flowLayoutPanel2.Controls.Add(this.buttonSyncQuantities);
            this.flowLayoutPanel2.Controls.Add(this.buttonMenuItemProperties);
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Margin = new Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(767, 37);
            this.flowLayoutPanel2.TabIndex = 21;
            // 
            // buttonShowDetailedMenu
            // 
            this.buttonShowDetailedMenu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowDetailedMenu.Location = new Point(2, 2);
            this.buttonShowDetailedMenu.Margin = new Padding(2);
            this.buttonShowDetailedMenu.Name = "buttonShowDetailedMenu";
            this.buttonShowDetailedMenu.Size = new Size(164, 32);
            this.buttonShowDetailedMenu.TabIndex = 19;
            this.buttonShowDetailedMenu.Text = "Detailed Menu";
            this.buttonShowDetailedMenu.UseVisualStyleBackColor = true;
            this.buttonShowDetailedMenu.Click += new EventHandler(this.buttonShowDetailedMenu_Click);
            // 
            // buttonSyncQuantities
            // 
            this.buttonSyncQuantities.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSyncQuantities.Location = new Point(338, 2);
            this.buttonSyncQuantities.Margin = new Padding(2);
            this.buttonSyncQuantities.Name = "buttonSyncQuantities";
            this.buttonSyncQuantities.Size = new Size(164, 32);
            this.buttonSyncQuantities.TabIndex = 20;
            this.buttonSyncQuantities.Text = "Accept Calculations";
            this.toolTipAcceptCalculations.SetToolTip(this.buttonSyncQuantities, "Copy Calculated Quantity to Specified Quantitiy");
            this.buttonSyncQuantities.UseVisualStyleBackColor = true;
            this.buttonSyncQuantities.Click += new EventHandler(this.buttonSyncQuantities_Click);
            // 
            // buttonMenuItemProperties
            // 
            this.buttonMenuItemProperties.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonMenuItemProperties.Location = new Point(506, 2);
            this.buttonMenuItemProperties.Margin = new Padding(2);
            this.buttonMenuItemProperties.Name = "buttonMenuItemProperties";
            this.buttonMenuItemProperties.Size = new Size(164, 32);
            this.buttonMenuItemProperties.TabIndex = 20;
            this.buttonMenuItemProperties.Text = "Item Properties";
            this.buttonMenuItemProperties.UseVisualStyleBackColor = true;
            this.buttonMenuItemProperties.Click += new EventHandler(this.buttonMenuItemProperties_Click);
            // 
            // flowLayoutPanelBottomLine
            // 
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonOK);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonApply);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonClear);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonCopyMenu);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonPasteMenu);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonPrintMenu);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonMaterialConsumption);
            this.flowLayoutPanelBottomLine.Controls.Add(this.buttonPrintItemQuantities);
            this.flowLayoutPanelBottomLine.Dock = DockStyle.Fill;
            this.flowLayoutPanelBottomLine.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelBottomLine.Location = new Point(2, 723);
            this.flowLayoutPanelBottomLine.Margin = new Padding(2);
            this.flowLayoutPanelBottomLine.Name = "flowLayoutPanelBottomLine";
            this.flowLayoutPanelBottomLine.Size = new Size(1180, 36);
            this.flowLayoutPanelBottomLine.TabIndex = 20;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = AnchorStyles.None;
            this.buttonApply.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonApply.Location = new Point(891, 2);
            this.buttonApply.Margin = new Padding(2);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(93, 30);
            this.buttonApply.TabIndex = 29;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonCopyMenu
            // 
            this.buttonCopyMenu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopyMenu.Location = new Point(681, 2);
            this.buttonCopyMenu.Margin = new Padding(2);
            this.buttonCopyMenu.Name = "buttonCopyMenu";
            this.buttonCopyMenu.Size = new Size(109, 30);
            this.buttonCopyMenu.TabIndex = 30;
            this.buttonCopyMenu.Text = "Copy Menu";
            this.buttonCopyMenu.UseVisualStyleBackColor = true;
            this.buttonCopyMenu.Click += new EventHandler(this.buttonCopyMenu_Click);
            // 
            // buttonPasteMenu
            // 
            this.buttonPasteMenu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPasteMenu.Location = new Point(568, 2);
            this.buttonPasteMenu.Margin = new Padding(2);
            this.buttonPasteMenu.Name = "buttonPasteMenu";
            this.buttonPasteMenu.Size = new Size(109, 30);
            this.buttonPasteMenu.TabIndex = 31;
            this.buttonPasteMenu.Text = "Paste Menu";
            this.buttonPasteMenu.UseVisualStyleBackColor = true;
            this.buttonPasteMenu.Click += new EventHandler(this.buttonPasteMenu_Click);
            // 
            // buttonPrintMenu
            // 
            this.buttonPrintMenu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintMenu.Location = new Point(386, 2);
            this.buttonPrintMenu.Margin = new Padding(2);
            this.buttonPrintMenu.Name = "buttonPrintMenu";
            this.buttonPrintMenu.Size = new Size(178, 30);
            this.buttonPrintMenu.TabIndex = 26;
            this.buttonPrintMenu.Text = "Print Menu";
            this.buttonPrintMenu.UseVisualStyleBackColor = true;
            this.buttonPrintMenu.Click += new EventHandler(this.buttonPrintMenu_Click);
            // 
            // buttonMaterialConsumption
            // 
            this.buttonMaterialConsumption.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonMaterialConsumption.Location = new Point(204, 2);
            this.buttonMaterialConsumption.Margin = new Padding(2);
            this.buttonMaterialConsumption.Name = "buttonMaterialConsumption";
            this.buttonMaterialConsumption.Size = new Size(178, 30);
            this.buttonMaterialConsumption.TabIndex = 27;
            this.buttonMaterialConsumption.Text = "Material Consumption";
            this.buttonMaterialConsumption.UseVisualStyleBackColor = true;
            this.buttonMaterialConsumption.Click += new EventHandler(this.buttonMaterialConsumption_Click);
            // 
            // buttonPrintItemQuantities
            // 
            this.buttonPrintItemQuantities.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintItemQuantities.Location = new Point(22, 2);
            this.buttonPrintItemQuantities.Margin = new Padding(2);
            this.buttonPrintItemQuantities.Name = "buttonPrintItemQuantities";
            this.buttonPrintItemQuantities.Size = new Size(178, 30);
            this.buttonPrintItemQuantities.TabIndex = 28;
            this.buttonPrintItemQuantities.Text = "Show Item Quantities";
            this.buttonPrintItemQuantities.UseVisualStyleBackColor = true;
            this.buttonPrintItemQuantities.Click += new EventHandler(this.buttonPrintItemQuantities_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelBottomLine, 0, 2);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Margin = new Padding(2);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.Size = new Size(1184, 761);
            this.tableLayoutPanelMain.TabIndex = 21;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(2, 102);
            this.splitContainer1.Margin = new Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Panel1MinSize = 20;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel4);
            this.splitContainer1.Size = new Size(1180, 617);
            this.splitContainer1.SplitterDistance = 406;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dataGridViewItemsList, 0, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 101F));
            this.tableLayoutPanel3.Size = new Size(406, 617);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(192, 192, 255);
            this.panel1.Controls.Add(this.radioButtonItemBaseTypes);
            this.panel1.Controls.Add(this.radioButtonItemTypes);
            this.panel1.Controls.Add(this.comboBoxItemTypes);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 531);
            this.panel1.Margin = new Padding(1, 15, 1, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(331, 71);
            this.panel1.TabIndex = 13;
            // 
            // radioButtonItemBaseTypes
            // 
            this.radioButtonItemBaseTypes.AutoSize = true;
            this.radioButtonItemBaseTypes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonItemBaseTypes.Location = new Point(7, 14);
            this.radioButtonItemBaseTypes.Margin = new Padding(2);
            this.radioButtonItemBaseTypes.Name = "radioButtonItemBaseTypes";
            this.radioButtonItemBaseTypes.Size = new Size(105, 24);
            this.radioButtonItemBaseTypes.TabIndex = 16;
            this.radioButtonItemBaseTypes.TabStop = true;
            this.radioButtonItemBaseTypes.Text = "Item Types";
            this.radioButtonItemBaseTypes.UseVisualStyleBackColor = true;
            this.radioButtonItemBaseTypes.CheckedChanged += new EventHandler(this.radioButtonItemBaseTypes_CheckedChanged);
            // 
            // radioButtonItemTypes
            // 
            this.radioButtonItemTypes.AutoSize = true;
            this.radioButtonItemTypes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonItemTypes.Location = new Point(7, 38);
            this.radioButtonItemTypes.Margin = new Padding(2);
            this.radioButtonItemTypes.Name = "radioButtonItemTypes";
            this.radioButtonItemTypes.Size = new Size(143, 24);
            this.radioButtonItemTypes.TabIndex = 16;
            this.radioButtonItemTypes.TabStop = true;
            this.radioButtonItemTypes.Text = "Item Description";
            this.radioButtonItemTypes.UseVisualStyleBackColor = true;
            // 
            // comboBoxItemTypes
            // 
            this.comboBoxItemTypes.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.comboBoxItemTypes.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxItemTypes.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBoxItemTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxItemTypes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItemTypes.FormattingEnabled = true;
            this.comboBoxItemTypes.IntegralHeight = false;
            this.comboBoxItemTypes.ItemHeight = 20;
            this.comboBoxItemTypes.Location = new Point(165, 20);
            this.comboBoxItemTypes.Margin = new Padding(8);
            this.comboBoxItemTypes.MaxDropDownItems = 15;
            this.comboBoxItemTypes.Name = "comboBoxItemTypes";
            this.comboBoxItemTypes.Size = new Size(155, 28);
            this.comboBoxItemTypes.Sorted = true;
            this.comboBoxItemTypes.TabIndex = 15;
            this.comboBoxItemTypes.SelectedIndexChanged += new EventHandler(this.comboBoxItemTypes_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxItemSearch);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(327, 35);
            this.panel2.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "Search Items";
            // 
            // textBoxItemSearch
            // 
            this.textBoxItemSearch.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxItemSearch.Location = new Point(131, 4);
            this.textBoxItemSearch.Margin = new Padding(3, 10, 3, 3);
            this.textBoxItemSearch.Name = "textBoxItemSearch";
            this.textBoxItemSearch.Size = new Size(183, 26);
            this.textBoxItemSearch.TabIndex = 14;
            this.textBoxItemSearch.TextChanged += new EventHandler(this.textBoxItemSearch_TextChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dataGridViewEventMenu, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Margin = new Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel4.Size = new Size(771, 617);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 54F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.25739F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.74261F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxCatalogSpecific, 1, 0);
            this.tableLayoutPanel2.Location = new Point(3, 520);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(765, 94);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.OutsetPartial;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 56.78233F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43.21767F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 104F));
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelMenuCost, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelCalculatedRatePerPlate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelMargin, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTotalCost, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label12, 2, 3);
            this.tableLayoutPanel1.Location = new Point(395, 2);
            this.tableLayoutPanel1.Margin = new Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new Size(368, 90);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.GreenYellow;
            this.label6.Location = new Point(5, 3);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(84, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Menu Cost";
            // 
            // labelMenuCost
            // 
            this.labelMenuCost.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelMenuCost.AutoSize = true;
            this.labelMenuCost.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelMenuCost.ForeColor = Color.Yellow;
            this.labelMenuCost.Location = new Point(176, 3);
            this.labelMenuCost.Margin = new Padding(2, 0, 2, 0);
            this.labelMenuCost.Name = "labelMenuCost";
            this.labelMenuCost.Size = new Size(79, 17);
            this.labelMenuCost.TabIndex = 11;
            this.labelMenuCost.Text = "MenuCost";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.GreenYellow;
            this.label7.Location = new Point(5, 66);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(128, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Menu Rate/Plate";
            // 
            // labelCalculatedRatePerPlate
            // 
            this.labelCalculatedRatePerPlate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelCalculatedRatePerPlate.AutoSize = true;
            this.labelCalculatedRatePerPlate.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCalculatedRatePerPlate.ForeColor = Color.Yellow;
            this.labelCalculatedRatePerPlate.Location = new Point(151, 66);
            this.labelCalculatedRatePerPlate.Margin = new Padding(2, 0, 2, 0);
            this.labelCalculatedRatePerPlate.Name = "labelCalculatedRatePerPlate";
            this.labelCalculatedRatePerPlate.Size = new Size(104, 21);
            this.labelCalculatedRatePerPlate.TabIndex = 12;
            this.labelCalculatedRatePerPlate.Text = "CalculatedRate ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.GreenYellow;
            this.label1.Location = new Point(5, 24);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Margin";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.GreenYellow;
            this.label8.Location = new Point(5, 45);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(82, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "Total Cost";
            // 
            // labelMargin
            // 
            this.labelMargin.AutoSize = true;
            this.labelMargin.Dock = DockStyle.Right;
            this.labelMargin.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelMargin.ForeColor = Color.Yellow;
            this.labelMargin.Location = new Point(198, 24);
            this.labelMargin.Margin = new Padding(2, 0, 2, 0);
            this.labelMargin.Name = "labelMargin";
            this.labelMargin.Size = new Size(57, 18);
            this.labelMargin.TabIndex = 13;
            this.labelMargin.Text = "Margin";
            // 
            // labelTotalCost
            // 
            this.labelTotalCost.AutoSize = true;
            this.labelTotalCost.Dock = DockStyle.Right;
            this.labelTotalCost.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalCost.ForeColor = Color.Yellow;
            this.labelTotalCost.Location = new Point(175, 45);
            this.labelTotalCost.Margin = new Padding(2, 0, 2, 0);
            this.labelTotalCost.Name = "labelTotalCost";
            this.labelTotalCost.Size = new Size(80, 18);
            this.labelTotalCost.TabIndex = 13;
            this.labelTotalCost.Text = "Total cost";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Yellow;
            this.label9.Location = new Point(262, 3);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(32, 17);
            this.label9.TabIndex = 14;
            this.label9.Text = "Usd";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Yellow;
            this.label10.Location = new Point(262, 24);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(32, 17);
            this.label10.TabIndex = 14;
            this.label10.Text = "Usd";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Yellow;
            this.label11.Location = new Point(262, 45);
            this.label11.Margin = new Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(32, 17);
            this.label11.TabIndex = 14;
            this.label11.Text = "Usd";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Yellow;
            this.label12.Location = new Point(262, 66);
            this.label12.Margin = new Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(32, 17);
            this.label12.TabIndex = 14;
            this.label12.Text = "Usd";
            // 
            // groupBoxCatalogSpecific
            // 
            this.groupBoxCatalogSpecific.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxCatalogSpecific.Controls.Add(this.tableLayoutPanelCatalogSpecific);
            this.groupBoxCatalogSpecific.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCatalogSpecific.ForeColor = Color.Navy;
            this.groupBoxCatalogSpecific.Location = new Point(57, 3);
            this.groupBoxCatalogSpecific.Name = "groupBoxCatalogSpecific";
            this.groupBoxCatalogSpecific.Size = new Size(330, 88);
            this.groupBoxCatalogSpecific.TabIndex = 23;
            this.groupBoxCatalogSpecific.TabStop = false;
            this.groupBoxCatalogSpecific.Text = "Add Number of Guests and Rate if you want";
            // 
            // tableLayoutPanelCatalogSpecific
            // 
            this.tableLayoutPanelCatalogSpecific.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanelCatalogSpecific.ColumnCount = 2;
            this.tableLayoutPanelCatalogSpecific.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.87302F));
            this.tableLayoutPanelCatalogSpecific.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.12698F));
            this.tableLayoutPanelCatalogSpecific.Controls.Add(this.textBoxRatePerPlate, 1, 1);
            this.tableLayoutPanelCatalogSpecific.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanelCatalogSpecific.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanelCatalogSpecific.Controls.Add(this.textBoxTotalGuests, 1, 0);
            this.tableLayoutPanelCatalogSpecific.Location = new Point(32, 26);
            this.tableLayoutPanelCatalogSpecific.Name = "tableLayoutPanelCatalogSpecific";
            this.tableLayoutPanelCatalogSpecific.RowCount = 2;
            this.tableLayoutPanelCatalogSpecific.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelCatalogSpecific.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelCatalogSpecific.Size = new Size(265, 55);
            this.tableLayoutPanelCatalogSpecific.TabIndex = 13;
            // 
            // contextMenuStripEventMenu
            // 
            this.contextMenuStripEventMenu.Name = "contextMenuStripEventMenu";
            this.contextMenuStripEventMenu.Size = new Size(61, 4);
            this.contextMenuStripEventMenu.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripEventMenu_ItemClicked);
            // 
            // EventMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 761);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Margin = new Padding(2);
            this.Name = "EventMenu";
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EventMenu";
            this.Load += new EventHandler(this.EventMenu_Load);
            ((ISupportInitialize)(this.itemsMiniViewBindingSource)).EndInit();
            ((ISupportInitialize)(this.cateringDataSetViews)).EndInit();
            ((ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((ISupportInitialize)(this.cateringDataSet)).EndInit();
            ((ISupportInitialize)(this.itemsBindingSource1)).EndInit();
            ((ISupportInitialize)(this.dataGridViewEventMenu)).EndInit();
            ((ISupportInitialize)(this.dataGridViewItemsList)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanelBottomLine.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxCatalogSpecific.ResumeLayout(false);
            this.tableLayoutPanelCatalogSpecific.ResumeLayout(false);
            this.tableLayoutPanelCatalogSpecific.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owner of the non-control components, disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private CateringDataSet cateringDataSet;
        private BindingSource itemsBindingSource;
        private CateringDataSetTableAdapters.ItemsTableAdapter itemsTableAdapter;
        private Button buttonCancel;
        private Button buttonClear;
        private Button buttonOK;
        private ContextMenuStrip contextMenuStripSubMenuTypes;
        private BindingSource itemsBindingSource1;
        private CateringDataSetViews cateringDataSetViews;
        private BindingSource itemsMiniViewBindingSource;
        private CateringDataSetViewsTableAdapters.ItemsMiniViewTableAdapter itemsMiniViewTableAdapter;
        private Label label4;
        /// <summary>
        /// The guest source only when menuID is -1; each change of its text causes a full
        /// recalculation and rebind.
        /// </summary>
        private TextBox textBoxTotalGuests;
        private TextBox textBoxRatePerPlate;
        private Label label5;
        /// <summary>
        /// Bound to a BindingSource over menuItemInfoList; its columns are named after
        /// EventMenuItemInfo members.
        /// </summary>
        private DataGridView dataGridViewEventMenu;
        /// <summary>
        /// Read-only list of all items, bound to a DataView over ItemsMiniView that filters and
        /// searches replace.
        /// </summary>
        private DataGridView dataGridViewItemsList;
        private GroupBox groupBox2;
        private Button buttonAdd;
        private Button buttonAddInSubMenu;
        private Button buttonRemove;
        private Button buttonImport;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanelBottomLine;
        private Button buttonPrintMenu;
        private Button buttonMaterialConsumption;
        private Button buttonPrintItemQuantities;
        private TableLayoutPanel tableLayoutPanelMain;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label6;
        private Label labelMenuCost;
        private Label label7;
        private Label labelCalculatedRatePerPlate;
        private Label label1;
        private Label label8;
        private Label labelMargin;
        private Label labelTotalCost;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Button buttonShowDetailedMenu;
        private FontDialog fontDialog1;
        private Button buttonSyncQuantities;
        private Button buttonMenuItemProperties;
        private Button buttonApply;
        private Button buttonCopyMenu;
        private Button buttonPasteMenu;
        private ContextMenuStrip contextMenuStripEventMenu;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanelCatalogSpecific;
        private GroupBox groupBoxCatalogSpecific;
        private Panel panel1;
        private RadioButton radioButtonItemBaseTypes;
        private RadioButton radioButtonItemTypes;
        private ComboBox comboBoxItemTypes;
        private TextBox textBoxItemSearch;
        private Panel panel2;
        private Label label2;
        private ToolTip toolTipAcceptCalculations;

        /// <summary>
        /// Runs once, from Load. The combo's entries are filled on each click, not here.
        /// </summary>
        private void Attach_ComboBoxItemNames_ToEventMenuDGV()
        {
            comboBoxItemNames.SelectedValueChanged += new EventHandler(comboBoxItemNames_SelectedValueChanged);
            comboBoxItemNames.Hide();
            dataGridViewEventMenu.Controls.Add(comboBoxItemNames);
        }

        /// <summary>
        /// Offers only items not yet in the menu, plus the cell's own item, so picking a name
        /// cannot put the same item in twice. Each entry carries a running index as text. Example:
        /// items A, B and C, menu holding A and B, click on B: entries C ("0") and B ("1"), shown
        /// alphabetically since the combo is sorted.
        /// </summary>
        private void FillItemsIn_comboBoxItemNames(ComboBox comboBoxItemNames, string currentItem)
        {
            comboBoxItemNames.Items.Clear();

            UInt64 index = 0;
            foreach (CateringDataSet.ItemsRow row in catering.items.Rows)
            {
                bool newItem = menuItemInfoList.FindIndex(miInfo => miInfo.menuItemName == row.ItemName) == -1;
                if (newItem == true)
                {
                    ComboBoxItem newItemEntry = new ComboBoxItem(row.ItemName, (index++).ToString(), Color.Black);
                    comboBoxItemNames.Items.Add(newItemEntry);
                }
            }
            ComboBoxItem currentItemEntry = new ComboBoxItem(currentItem, (index++).ToString(), Color.Black);
            comboBoxItemNames.Items.Add(currentItemEntry);
        }

        /// <summary>
        /// Writes the new item's data into the row recorded in currentGridRow; the grid passes the
        /// values into the bound EventMenuItemInfo, while specified quantity and sub-menu stay.
        /// Cost is redone with the new rate, then the menu is refreshed without sorting. Setting
        /// SelectedIndex in CellClick also fires this, rewriting the same item.
        /// </summary>
        void comboBoxItemNames_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxItemNames.SelectedIndex == -1)
                return;
            string newItemName = comboBoxItemNames.Items[comboBoxItemNames.SelectedIndex].ToString();

            EventMenuItemInfo itemInfo = GetItemDetails(newItemName);
            int row = currentGridRow;
            int col = dataGridViewEventMenu.CurrentCell.ColumnIndex;
            dataGridViewEventMenu[col, row].Value = newItemName;
            dataGridViewEventMenu["itemType", row].Value = itemInfo.itemType;
            dataGridViewEventMenu["itemBaseType", row].Value = itemInfo.itemBaseType;
            dataGridViewEventMenu["unitName", row].Value = itemInfo.unitName;
            dataGridViewEventMenu["rate", row].Value = itemInfo.rate;
            dataGridViewEventMenu["Flags", row].Value = itemInfo.Flags;
            dataGridViewEventMenu["MarketRate", row].Value = itemInfo.MarketRate;
            dataGridViewEventMenu["ConsumptionWeightage", row].Value = itemInfo.ConsumptionWeightage;
            UpdateMenuItemsCost(newItemName);
            RefreshDisplayedInformation(menuItemInfoList,true);
        }

        /// <summary>
        /// Builds a detached EventMenuItemInfo only to carry one item's values. An unknown name
        /// leaves itemRows empty and [0] throws. The weightage comes from the item's
        /// ConsumptionPerCapita column.
        /// </summary>
        private EventMenuItemInfo GetItemDetails(string newItemName)
        {
            EventMenuItemInfo menuItemInfo = new EventMenuItemInfo();

            CateringDataSet.ItemsRow[] itemRows = (CateringDataSet.ItemsRow[])
                catering.items.Select("ItemName='" + EscapeFilterValue(newItemName) + "'");

            CateringDataSet.ItemTypesRow typesRow = catering.itemTypes.FindByItemTypeID(itemRows[0].ItemTypeID);
            string itemType = typesRow.ItemType;

            string itemBaseType = catering.itemsBaseTypes.FindByItemBaseTypeID(itemRows[0].ItemBaseTypeID).BaseType;
            string unitName = GetUnitName(newItemName);
            double rate = GetItemRate(newItemName);

            menuItemInfo.menuItemName = newItemName;
            menuItemInfo.itemType = itemType;
            menuItemInfo.itemBaseType = itemBaseType;
            menuItemInfo.rate = rate;
            menuItemInfo.unitName = unitName;
            menuItemInfo.Flags = itemRows[0].Flags;
            menuItemInfo.MarketRate = itemRows[0].MarketRate;
            menuItemInfo.ConsumptionWeightage = itemRows[0].ConsumptionPerCapita;

            return menuItemInfo;
        }

        /// <summary>
        /// Same precondition as GetItemDetails: the name must be in catering.items.
        /// </summary>
        private string GetUnitName(string itemName)
        {
            CateringDataSet.ItemsRow[] itemRows = (CateringDataSet.ItemsRow[])
                catering.items.Select("ItemName='" + EscapeFilterValue(itemName) + "'");

            CateringDataSet.UnitsRow unitRow = catering.units.FindByUnitID(itemRows[0].UnitID);
            return unitRow.UnitName;
        }

        /// <summary>
        /// Catalog mode hides all event-only buttons and shows the guest and rate inputs. Event
        /// mode enables Paste only when catering.copiedEventID is not -1, meaning some menu was
        /// copied.
        /// </summary>
        private void ManageDisplayedInformation(bool forCatalog)
        {
            if (forCatalog)
            {
                this.Text = "Create Menu Catalogs ";
                buttonOK.Text = "Save Menu";
                buttonCancel.Text = "Close";
                groupBoxCatalogSpecific.Visible = true;
                buttonApply.Visible = false;
                buttonPrintMenu.Visible = false;
                buttonPrintItemQuantities.Visible = false;
                buttonMaterialConsumption.Visible = false;
                buttonCopyMenu.Visible = false;
                buttonPasteMenu.Visible = false;
            }
            else
            {
                this.Text = "Create Event Menu ";
                buttonOK.Text = "OK";
                buttonCancel.Text = "Cancel";
                groupBoxCatalogSpecific.Visible = false;
                flowLayoutPanelBottomLine.Controls.Add(buttonCopyMenu);
                flowLayoutPanelBottomLine.Controls.Add(buttonPasteMenu);
                flowLayoutPanelBottomLine.Controls.Add(buttonPrintMenu);
                flowLayoutPanelBottomLine.Controls.Add(buttonPrintItemQuantities);
                flowLayoutPanelBottomLine.Controls.Add(buttonMaterialConsumption);
                if (catering.copiedEventID == -1)
                {
                    this.buttonPasteMenu.Enabled = false;
                }
                else
                {
                    this.buttonPasteMenu.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The "all" entry comes first, then names from the table, and FindStringExact keeps each
        /// name once. The combo is sorted, so FindString locates "all" wherever it lands; setting
        /// SelectedIndex fires comboBoxItemTypes_SelectedIndexChanged and rebinds the items list.
        /// </summary>
        private void InitializeItemTypesComboBox()
        {
            comboBoxItemTypes.Items.Clear();
            if (radioButtonItemTypes.Checked)
            {
                comboBoxItemTypes.Items.Add(catering.strAllItemTypes);
                foreach (CateringDataSet.ItemTypesRow row in catering.itemTypes.Rows)
                {
                    if (comboBoxItemTypes.FindStringExact(row.ItemType) == -1)
                    {
                        comboBoxItemTypes.Items.Add(row.ItemType);
                    }
                }
                comboBoxItemTypes.SelectedIndex = comboBoxItemTypes.FindString(catering.strAllItemTypes);
            }
            else
            {
                comboBoxItemTypes.Items.Add(catering.strAllItemBaseTypes);
                foreach (CateringDataSet.ItemsBaseTypesRow row in catering.itemsBaseTypes.Rows)
                {
                    if (comboBoxItemTypes.FindStringExact(row.BaseType) == -1)
                    {
                        comboBoxItemTypes.Items.Add(row.BaseType);
                    }
                }
                comboBoxItemTypes.SelectedIndex = comboBoxItemTypes.FindString(catering.strAllItemBaseTypes);
            }
        }

        /// <summary>
        /// The search box is cleared first, since clearing it fires its TextChanged handler and
        /// binds an unfiltered list; filtering afterwards keeps the filter. Names are quoted with
        /// EscapeFilterValue, and the "all" entry leaves the view unfiltered.
        /// </summary>
        private void comboBoxItemTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            clearItemSearchBar();
            DataView filteredItems = new DataView(cateringDataSetViews.ItemsMiniView);

            if (radioButtonItemTypes.Checked)
            {
                if (comboBoxItemTypes.Text != catering.strAllItemTypes)
                {
                    filteredItems.RowFilter = "ItemType='" + EscapeFilterValue(comboBoxItemTypes.Text) + "'";
                }
            }
            else
            {
                if (comboBoxItemTypes.Text != catering.strAllItemBaseTypes)
                {
                    filteredItems.RowFilter = "BaseType='" + EscapeFilterValue(comboBoxItemTypes.Text) + "'";
                }
            }
            filteredItems.Sort = "BaseType asc, ItemName asc";
            dataGridViewItemsList.DataSource = filteredItems;
            ManageItemsListColumns();
            HighlightIncludedItems();
            dataGridViewItemsList.Focus();
        }

        /// <summary>
        /// Setting the text fires textBoxItemSearch_TextChanged, which rebinds the items list.
        /// </summary>
        private void clearItemSearchBar()
        {
            textBoxItemSearch.Text = "";
        }

        /// <summary>
        /// Loads the stored rows of the given menu into the given list. Guests come from
        /// GetEventGuests, which uses this dialog's menuID, so a pasted menu is sized for the
        /// current event. Cost labels are computed from menuItemInfoList.
        /// </summary>
        void FillEventMenuItemsList(long menuID, List<EventMenuItemInfo> eventMenuItemInfoList)
        {
            CateringDataSet.MenuItemsRow[] menuInfoTable = (CateringDataSet.MenuItemsRow[])
                catering.menuItems.Select(string.Format("MenuID={0}", menuID));
            long guests = GetEventGuests();

            foreach (CateringDataSet.MenuItemsRow menuItem in menuInfoTable)
            {
                AddItemToMenuItemInfoList(eventMenuItemInfoList, guests, menuItem);
            }
            CalculateItemQuantities(eventMenuItemInfoList, GetEventGuests());
            UpdateDisplayedMenuCost();
        }

        /// <summary>
        /// Builds the entry from a stored menu row; an existing entry with the same name is removed
        /// first, and the new one goes to the end of the list.
        /// </summary>
        private void AddItemToMenuItemInfoList(List<EventMenuItemInfo> eventMenuItemInfoList, long guests, CateringDataSet.MenuItemsRow menuItem)
        {
            CateringDataSet.ItemsRow[] itemTable = (CateringDataSet.ItemsRow[])
                            catering.items.Select(string.Format("ItemID={0}", menuItem.ItemID));
            string itemName = itemTable[0].ItemName;

            EventMenuItemInfo menuItemInfo = new EventMenuItemInfo(guests, menuItem);
            var existingIndex = eventMenuItemInfoList.FindIndex(miInfo => miInfo.menuItemName == itemName);
            if (existingIndex != -1)
            {
                eventMenuItemInfoList.RemoveAt(existingIndex);
            }
            eventMenuItemInfoList.Add(menuItemInfo);
        }

        /// <summary>
        /// Builds a new entry from an item ID with the given sub-menu, quantity and flags; like the
        /// other overload it replaces a same-named entry and appends.
        /// </summary>
        private void AddItemToMenuItemInfoList(List<EventMenuItemInfo> eventMenuItemInfoList, long itemID, string subMenuType, double quantity, long flags)
        {
            long guests = GetEventGuests();
            EventMenuItemInfo menuItemInfo = new EventMenuItemInfo(itemID, subMenuType, quantity, flags, guests);
            var item = catering.items.FindByItemID(itemID);
            var existingIndex = eventMenuItemInfoList.FindIndex(miInfo => miInfo.menuItemName == item.ItemName);
            if (existingIndex != -1)
            {
                eventMenuItemInfoList.RemoveAt(existingIndex);
            }
            eventMenuItemInfoList.Add(menuItemInfo);
        }

        /// <summary>
        /// Menu cost plus margin gives the total; divided by guests it gives the rate per plate.
        /// Example: cost 1000.00, margin 150, 50 guests: total 1150.00, rate 23.00. With 0 guests
        /// the rate shows "0".
        /// </summary>
        private void UpdateDisplayedMenuCost()
        {
            double menuCost = GetMenuCost(-1);
            long guests = GetEventGuests();

            labelMenuCost.Text = string.Format("{0:0.00}", menuCost);
            
            long margin = catering.GetMarginValue(menuCost);
            labelMargin.Text = margin.ToString("0.00");
            
            double totalCost = menuCost + margin;
            labelTotalCost.Text = totalCost.ToString("0.00");
            
            if (guests != 0)
            {
                labelCalculatedRatePerPlate.Text = string.Format("{0:0.00}", totalCost / guests);
            }
            else
            {
                labelCalculatedRatePerPlate.Text = "0";
            }
        }

        /// <summary>
        /// Reads the event row when a menu ID is set; otherwise parses the guests box, where blank
        /// or non-numeric text gives 0.
        /// </summary>
        private long GetEventGuests()
        {
            long guests = 0;

            if (menuID != -1)
            {
                guests = GetNumberOfGuests(menuID);
            }
            else
            {
                try
                {
                    guests = Int64.Parse(textBoxTotalGuests.Text);
                }
                catch (Exception)
                {
                    guests = 0;
                }
            }
            return guests;
        }

        /// <summary>
        /// Cost of the whole menu. Ready-made or service items use their market rate as it is, per
        /// plate or per unit of quantity; other items cost their quantity at the item's rate.
        /// </summary>
        private double GetMenuCost(long menuID)
        {
            double menuCost = 0.0;
            double rowTotal = 0.0;
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                rowTotal = 0.0;
                // A ready-made or service item matching none of the three rate units adds 0.
                if (MenuItemProperties.WillBuyThisItemReadyMade(menuItemInfo.Flags) ||
                    MenuItemProperties.ItemWillBeUsedAsService(menuItemInfo.Flags))
                {
                    if (MenuItemProperties.MarketRateUnitIsAbsoluteValue(menuItemInfo.Flags))
                    {
                        rowTotal = menuItemInfo.MarketRate;
                    }
                    else if (MenuItemProperties.MarketRateUnitIsRatePerPlate(menuItemInfo.Flags))
                    {
                        long guests = GetEventGuests();
                        rowTotal = menuItemInfo.MarketRate * guests;
                    }
                    else if (MenuItemProperties.MarketRateUnitIsInherited(menuItemInfo.Flags))
                    {
                        rowTotal = menuItemInfo.MarketRate * menuItemInfo.specifiedQuantity;
                    }
                }
                else
                {
                    double quantity = menuItemInfo.specifiedQuantity;
                    // The rate comes from the items table now, not from the entry's stored rate:
                    // 12 at a rate of 40 adds 480.
                    rowTotal = quantity * GetItemRate(menuItemInfo.menuItemName);
                }
                menuCost += rowTotal;
            }

            return menuCost;
        }

        /// <summary>
        /// SpecifiedRate wins when it parses to a nonzero value; otherwise CalculatedRate is used,
        /// even when it is 0. A DBNull value turns into an empty string, which fails to parse and
        /// leaves the rate at 0. The name must exist, as row [0] is read.
        /// </summary>
        double GetItemRate(string itemName)
        {
            double rate = 0.0;
            DataRow[] dataRows = catering.items.Select("ItemName='" + EscapeFilterValue(itemName) + "'");

            if (dataRows[0]["SpecifiedRate"] != null)
            {
                try
                {
                    rate = Double.Parse(dataRows[0]["SpecifiedRate"].ToString());
                }
                catch (Exception) { }
                if (rate != 0)
                {
                    return rate;
                }
            }

            if (dataRows[0]["CalculatedRate"] != null)
            {
                try
                {
                    rate = Double.Parse(dataRows[0]["CalculatedRate"].ToString());
                    return rate;
                }
                catch (Exception) { }
            }
            return rate;
        }

        /// <summary>
        /// Plain Add puts the selected items in the default sub-menu.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            AddSelectedItemsIntoMenuItemInfoList(catering.strDefaultSubMenuType);
            clearItemSearchBar();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // The count is taken up front and SelectedRows[0] is removed each time, because the
            // selection shrinks as rows go. The rows are bound to menuItemInfoList through the
            // BindingSource set in RefreshEventMenuView; the item is removed through it, as Mono
            // takes a removed grid row out of the grid only.
            long numOfSelectedRows = dataGridViewEventMenu.SelectedRows.Count;
            long numOfDeletedRows = 0;
            while (numOfDeletedRows < numOfSelectedRows)
            {
                ((BindingSource)dataGridViewEventMenu.DataSource).Remove(dataGridViewEventMenu.SelectedRows[0].DataBoundItem);
                ++numOfDeletedRows;
            }

            // Recalculates so the removed items' share of their base type goes to the remaining
            // items.
            RefreshDisplayedInformation(menuItemInfoList);
        }

        /// <summary>
        /// A fresh BindingSource each time; buttonRemove_Click casts DataSource to BindingSource,
        /// so binding another kind of source would break it. The selection is cleared, which
        /// disables Remove and Item Properties through SelectionChanged.
        /// </summary>
        private void RefreshEventMenuView(List<EventMenuItemInfo> menu)
        {
            System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

            bindingSource.DataSource = menu;
            dataGridViewEventMenu.DataSource = bindingSource;
            ManageEventMenuColumns();
            dataGridViewEventMenu.ClearSelection();
            HighlightItemsBasedOnProperties();
            HighlightEditableColumns();
        }

        /// <summary>
        /// Under Mono the grid makes its columns anew on every binding, so their settings follow
        /// each one, and a layout fills their widths; the detailed view stays as it was.
        /// </summary>
        private void ManageEventMenuColumns()
        {
            // Columns are looked up by EventMenuItemInfo member names; renaming a member breaks
            // these lookups.
            this.dataGridViewEventMenu.Columns["menuItemName"].HeaderText = "Item Name";
            this.dataGridViewEventMenu.Columns["itemType"].HeaderText = "Item Sub-Type";
            this.dataGridViewEventMenu.Columns["itemBaseType"].HeaderText = "Item Type";
            this.dataGridViewEventMenu.Columns["subMenuType"].HeaderText = "Sub-Menu Type";
            this.dataGridViewEventMenu.Columns["calculatedQuantity"].HeaderText = "Calculated Quantity";
            this.dataGridViewEventMenu.Columns["specifiedQuantity"].HeaderText = "Specified Quantity";
            this.dataGridViewEventMenu.Columns["unitName"].HeaderText = "Unit";
            this.dataGridViewEventMenu.Columns["rate"].HeaderText = "Rate";
            this.dataGridViewEventMenu.Columns["cost"].HeaderText = "Cost";

            this.dataGridViewEventMenu.Columns["menuItemName"].FillWeight = 110;
            this.dataGridViewEventMenu.Columns["specifiedQuantity"].FillWeight = 75;
            this.dataGridViewEventMenu.Columns["specifiedQuantity"].DefaultCellStyle.Format = "F";
            this.dataGridViewEventMenu.Columns["specifiedQuantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewEventMenu.Columns["calculatedQuantity"].FillWeight = 75;
            this.dataGridViewEventMenu.Columns["calculatedQuantity"].DefaultCellStyle.Format = "F";
            this.dataGridViewEventMenu.Columns["calculatedQuantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewEventMenu.Columns["unitName"].FillWeight = 75;
            this.dataGridViewEventMenu.Columns["rate"].DefaultCellStyle.Format = "F";
            this.dataGridViewEventMenu.Columns["rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewEventMenu.Columns["rate"].FillWeight = 75;
            this.dataGridViewEventMenu.Columns["cost"].FillWeight = 75;
            this.dataGridViewEventMenu.Columns["cost"].DefaultCellStyle.Format = "F";
            this.dataGridViewEventMenu.Columns["cost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // These stay bound but hidden: HighlightItemsBasedOnProperties reads Flags, and the
            // name combo handler writes all three.
            this.dataGridViewEventMenu.Columns["Flags"].Visible = false;
            this.dataGridViewEventMenu.Columns["MarketRate"].Visible = false;
            this.dataGridViewEventMenu.Columns["ConsumptionWeightage"].Visible = false;

            // Column visibility follows whether the items list is collapsed.
            ShowHideColumns(splitContainer1.Panel1Collapsed);
            dataGridViewEventMenu.PerformLayout();
        }

        /// <summary>
        /// Colours mark the columns a click can edit: quantity, sub-menu and item name.
        /// </summary>
        private void HighlightEditableColumns()
        {
            dataGridViewEventMenu.Columns["specifiedQuantity"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridViewEventMenu.Columns["subMenuType"].DefaultCellStyle.BackColor = Color.LightGreen;
            dataGridViewEventMenu.Columns["menuItemName"].DefaultCellStyle.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Parses each row's Flags cell text and makes flagged rows bold; the row style is replaced
        /// wholesale.
        /// </summary>
        private void HighlightItemsBasedOnProperties()
        {
            foreach (DataGridViewRow row in dataGridViewEventMenu.Rows)
            {
                long flags = long.Parse(row.Cells["Flags"].Value.ToString());
                if (MenuItemProperties.MarkThisItemDifferently(flags) == true)
                {
                    Font oldFont = dataGridViewEventMenu.DefaultCellStyle.Font;
                    DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
                    rowStyle.Font = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Bold);
                    row.DefaultCellStyle = rowStyle;
                }
            }
        }

        /// <summary>
        /// Marks in yellow each list row whose name (column 1) is already in the menu; runs menu
        /// size times list rows comparisons.
        /// </summary>
        private void HighlightIncludedItems()
        {
            ClearBackgroundColorInItemsList();
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                foreach (DataGridViewRow row in dataGridViewItemsList.Rows)
                {
                    if (menuItemInfo.menuItemName == row.Cells[1].Value.ToString())
                    {
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every row so items no longer in the menu lose their mark.
        /// </summary>
        private void ClearBackgroundColorInItemsList()
        {
            foreach (DataGridViewRow row in dataGridViewItemsList.Rows)
            {
                row.DefaultCellStyle.BackColor = dataGridViewItemsList.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Only the labels are updated here; quantities are not recalculated.
        /// </summary>
        private void dataGridViewEventMenu_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            UpdateDisplayedMenuCost();
        }

        /// <summary>
        /// Column 0 of each selected row is parsed as the item ID. Items already in the menu are
        /// replaced with quantity 0, and the recalculation happens once after all are added.
        /// </summary>
        private void AddSelectedItemsIntoMenuItemInfoList(string subMenuType)
        {
            int addedRows = 0;
            while (addedRows < dataGridViewItemsList.SelectedRows.Count)
            {
                long itemID = Int64.Parse(dataGridViewItemsList.SelectedRows[addedRows].Cells[0].Value.ToString());
                CateringDataSet.ItemsRow item = catering.items.FindByItemID(itemID);
                AddItemToMenuItemInfoList(menuItemInfoList, itemID, subMenuType, 0, item.Flags);

                ++addedRows;
            }
            RefreshDisplayedInformation(menuItemInfoList);

            dataGridViewItemsList.ClearSelection();
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<EventMenuItemInfo> GetMenuItemsInfoList()
        {
            return menuItemInfoList;
        }

        /// <summary>
        /// A catalog's rate per plate counts only after an import whose items still match the
        /// catalog; otherwise 0. Because of the short-circuit, the catalog file is read only when
        /// predefinedMenu is false.
        /// </summary>
        public long GetCataloguedRatePerPlate()
        {
            return (predefinedMenu == false && CatalogMenuChanged(menuItemInfoList) == false) 
                ? cataloguedRatePerPlate 
                : 0;
        }

        private void ButtonAddInSubMenu_Click(object sender, EventArgs e)
        {
            DisplaySubMenuNames();
        }

        /// <summary>
        /// The "new" entry comes first, in ivory; the default sub-menu is left out since plain Add
        /// already uses it.
        /// </summary>
        public void FillSubMenuTypesInContextMenuStrip()
        {
            contextMenuStripSubMenuTypes.Items.Clear();
            contextMenuStripSubMenuTypes.Items.Add(catering.strNewSubMenuItem);
            contextMenuStripSubMenuTypes.Items[0].BackColor = Color.Ivory;
            for (int i = 0; i < catering.subMenuTypes.Rows.Count; i++)
            {
                string subMenuName = catering.subMenuTypes.Rows[i]["SubMenuName"].ToString();
                if (subMenuName != catering.strDefaultSubMenuType)
                {
                    contextMenuStripSubMenuTypes.Items.Add(subMenuName);
                }
            }
        }

        /// <summary>
        /// Opens the list just to the right of the button.
        /// </summary>
        private void DisplaySubMenuNames()
        {
            contextMenuStripSubMenuTypes.Show
                (this.buttonAddInSubMenu,
                new Point(buttonAddInSubMenu.Width + 1, 0)
                );
        }

        /// <summary>
        /// The "new" entry asks for a name; null means cancelled or empty, and nothing is added.
        /// Both sub-menu lists are refilled so the new name appears, and the selected items are
        /// then added to the chosen sub-menu.
        /// </summary>
        private void contextMenuStripSubMenuTypes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextMenuStripSubMenuTypes.Close();
            string itemName = e.ClickedItem.Text;
            if (itemName == catering.strNewSubMenuItem)
            {
                itemName = GetNewSubMenuNameAndInsertInTable();
                if (itemName == null)
                    return;
                FillSubMenuTypesInContextMenuStrip();
                FillItemsIn_comboBoxGroupTypes(comboBoxGroupTypes);
            }

            AddSelectedItemsIntoMenuItemInfoList(itemName);
        }

        /// <summary>
        /// Returns null on cancel or an empty name, and an existing name without inserting it. A
        /// new name is added to the table and written through the adapter; when the table then has
        /// exactly one row it is filled again from the adapter.
        /// </summary>
        private string GetNewSubMenuNameAndInsertInTable()
        {
            GetNameText gnt = new GetNameText();

            if (gnt.ShowDialog() == DialogResult.OK)
            {
                string newSubMenuName = gnt._Name;
                if (newSubMenuName == string.Empty)
                {
                    return null;
                }
                if (SubMenuNameAlreadyPresent(newSubMenuName))
                {
                    return newSubMenuName;
                }
                CateringDataSet.SubMenuTypesRow newSubMenuRow = catering.subMenuTypes.NewSubMenuTypesRow();
                newSubMenuRow.SubMenuName = newSubMenuName;
                catering.subMenuTypes.AddSubMenuTypesRow(newSubMenuRow);
                catering.subMenuTypesAdapt.Update(catering.subMenuTypes);
                if (catering.subMenuTypes.Rows.Count == 1)
                {
                    catering.subMenuTypesAdapt.Fill(catering.subMenuTypes);
                }
                return newSubMenuName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the name.
        /// </summary>
        private bool SubMenuNameAlreadyPresent(string subMenuNameStr)
        {
            foreach (CateringDataSet.SubMenuTypesRow row in catering.subMenuTypes)
            {
                if (subMenuNameStr == row["SubMenuName"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Negative indices are header clicks. The sub-menu column opens a picker dialog, the
        /// quantity column opens editing, and every other cell is made read-only.
        /// </summary>
        private void dataGridViewEventMenu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (this.dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["subMenuType"]))
            {
                SubMenuTypes subMenuTypes = new SubMenuTypes();
                if (subMenuTypes.ShowDialog() == DialogResult.OK)
                {
                    dataGridViewEventMenu.CurrentCell.Value = subMenuTypes.selectedSubMenuType;
                }
            }
            else if (dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]))
            {
                dataGridViewEventMenu.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                dataGridViewEventMenu.BeginEdit(true);
            }
            else
            {
                dataGridViewEventMenu.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// Both floating combos are hidden first, then one is placed over the clicked cell if it is
        /// the sub-menu or name column. The quantity column starts editing at once, so one click is
        /// enough.
        /// </summary>
        private void dataGridViewEventMenu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            comboBoxGroupTypes.Hide();
            comboBoxItemNames.Hide();
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (this.dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["subMenuType"]))
            {
                comboBoxGroupTypes.Location = dataGridViewEventMenu.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Location;
                comboBoxGroupTypes.SelectedValue = dataGridViewEventMenu.CurrentCell.Value.ToString();                
                comboBoxGroupTypes.SelectedIndex = comboBoxGroupTypes.FindString(dataGridViewEventMenu.CurrentCell.Value.ToString());
                comboBoxGroupTypes.Size = dataGridViewEventMenu.CurrentCell.Size;
                comboBoxGroupTypes.Show();
            }
            else if (dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["menuItemName"]))
            {
                // Recorded before the combo is filled and shown, as its selection handler writes
                // to this row.
                currentGridRow = dataGridViewEventMenu.CurrentCell.RowIndex;
                FillItemsIn_comboBoxItemNames(comboBoxItemNames, dataGridViewEventMenu.CurrentCell.Value.ToString());

                comboBoxItemNames.Location = dataGridViewEventMenu.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Location;
                string selectedItemName = dataGridViewEventMenu.CurrentCell.Value.ToString();
                comboBoxItemNames.SelectedValue = selectedItemName;
                comboBoxItemNames.SelectedIndex = comboBoxItemNames.FindString(selectedItemName);
                comboBoxItemNames.Size = dataGridViewEventMenu.CurrentCell.Size;
                // Entries of the same base type as the cell's item turn red.
                HighlightItemsFromSameBase(comboBoxItemNames, selectedItemName);
                comboBoxItemNames.Show();
            }
            else if (dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]))
            {
                dataGridViewEventMenu.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                dataGridViewEventMenu.BeginEdit(true);
            }
            else
            {
                dataGridViewEventMenu.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// Runs one Select per combo entry and compares base type IDs. Every entry is a
        /// ComboBoxItem, as FillItemsIn_comboBoxItemNames adds only those; each name must exist in
        /// catering.items.
        /// </summary>
        private void HighlightItemsFromSameBase(ComboBox comboBoxItemNames, string curItemName)
        {
            CateringDataSet.ItemsRow[] itemRows = (CateringDataSet.ItemsRow[])
                catering.items.Select("ItemName='" + EscapeFilterValue(curItemName) + "'");

            long curItemBaseTypeID = itemRows[0].ItemBaseTypeID;
            string curItemBaseType = catering.itemsBaseTypes.FindByItemBaseTypeID(curItemBaseTypeID).BaseType;

            for (int i = 0; i < comboBoxItemNames.Items.Count; i++)
            {
                itemRows = (CateringDataSet.ItemsRow[])
                    catering.items.Select("ItemName='" + EscapeFilterValue(comboBoxItemNames.Items[i].ToString()) + "'");
                if (curItemBaseTypeID == itemRows[0].ItemBaseTypeID)
                {
                    ComboBoxItem item = (ComboBoxItem)comboBoxItemNames.Items[i];
                    item.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Gives each cell of the column its row's default background colour as text colour.
        /// </summary>
        private void ResetColors(int columnIndex)
        {
            foreach (DataGridViewRow row in dataGridViewEventMenu.Rows)
            {
                row.Cells[columnIndex].Style.ForeColor = row.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Resets the other editable column, then colours the given cell and gives every other cell
        /// of its column its row's background colour as text colour.
        /// </summary>
        private void SetCellColor(DataGridViewCellEventArgs dgvCell, Color color)
        {
            if (dgvCell.ColumnIndex == dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]))
            {
                ResetColors(dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["subMenuType"]));
            }
            else
            {
                ResetColors(dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]));
            }

            foreach (DataGridViewRow row in dataGridViewEventMenu.Rows)
            {
                if (row.Index == dgvCell.RowIndex)
                {
                    row.Cells[dgvCell.ColumnIndex].Style.ForeColor = color;
                }
                else
                {
                    row.Cells[dgvCell.ColumnIndex].Style.ForeColor = row.DefaultCellStyle.BackColor;
                }
            }
        }

        /// <summary>
        /// Reacts only when the current cell is in the quantity column. Cost and labels are updated
        /// without a rebind, so calculated quantities and row order stay as shown.
        /// </summary>
        private void dataGridViewEventMenu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 
                && e.RowIndex >= 0 
                && this.dataGridViewEventMenu.CurrentCell.ColumnIndex ==
                    dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]))
            {
                UpdateMenuItemsCost(dataGridViewEventMenu.Rows[e.RowIndex].Cells["menuItemName"].Value.ToString());
                UpdateDisplayedMenuCost();
            }
        }

        /// <summary>
        /// Uses the entry's own rate, while GetMenuCost reads the rate from the items table.
        /// </summary>
        private void UpdateMenuItemsCost(string menuItemName)
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                if (menuItemInfo.menuItemName == menuItemName)
                {
                    menuItemInfo.cost = menuItemInfo.rate * menuItemInfo.specifiedQuantity;
                }
            }
        }

        /// <summary>
        /// Fires when typed text does not convert to the column type; the cell is set to a decimal
        /// 0.
        /// </summary>
        private void dataGridViewEventMenu_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            catering.ShowError("Please enter a valid quantity", "Error");
            dataGridViewEventMenu.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0.0m;
        }

        private void dataGridViewEventMenu_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewEventMenu.SelectedRows.Count == 0)
            {
                buttonRemove.Enabled = false;
                buttonMenuItemProperties.Enabled = false;
            }
            else
            {
                buttonRemove.Enabled = true;
                buttonMenuItemProperties.Enabled = true;
            }
        }

        private void dataGridViewItemsList_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewItemsList.SelectedRows.Count == 0)
            {
                buttonAdd.Enabled = false;
                
                buttonAddInSubMenu.Enabled = false;
            }
            else
            {
                buttonAdd.Enabled = true;

                buttonAddInSubMenu.Enabled = true;
            }
        }

        private void contextMenuStripSubMenuTypes_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            menuItemInfoList.Clear();
            RefreshDisplayedInformation(menuItemInfoList);
        }

        /// <summary>
        /// Event mode closes with OK only when the menu differs from the stored one, otherwise with
        /// Cancel. Catalog mode stays open: an empty menu is refused, and a named catalog is saved
        /// with the raw guest and rate texts.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (forCatalog == false)
            {
                if (MenuChanged(menuItemInfoList))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                this.Close();
            }
            else
            {
                if (menuItemInfoList.Count == 0)
                {
                    catering.Exclaim("Empty Menu can not be saved! Please create a menu first !", "Warning");
                }
                else
                {
                    GetNameText gnt = new GetNameText();
                    if (gnt.ShowDialog() == DialogResult.OK && gnt._Name != null && gnt._Name != string.Empty)
                    {
                        MenuCatalogs.SaveAsCatalog(gnt._Name, textBoxTotalGuests.Text, textBoxRatePerPlate.Text, menuItemInfoList);
                    }
                }
            }
        }

        /// <summary>
        /// Parsed from the imported catalog's rate; a non-integer text such as 12.5 fails
        /// Int64.Parse and gives 0.
        /// </summary>
        private long cataloguedRatePerPlate;
        /// <summary>
        /// Catalog name of the last import, read again by CatalogMenuChanged; null until an import
        /// succeeds.
        /// </summary>
        private string lastCatalogFile;

        /// <summary>
        /// The name is turned into a file path and read with XmlSerializer through an XmlReader
        /// that refuses DTDs and resolves no external resources. A missing file throws from the
        /// StreamReader before any parsing.
        /// </summary>
        private MenuCatalogs.MenuCatalogDetail GetMenuCatalogDetails(string catalogName)
        {
            string catalogFile = MenuCatalogs.GetMenuFileName(catalogName);
            
            XmlSerializer s = new XmlSerializer(typeof(MenuCatalogs.MenuCatalogDetail));
            TextReader r = new StreamReader(catalogFile);
            MenuCatalogs.MenuCatalogDetail menuCatalogDetail;

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // The catalog file is closed with the reader, also when the file does not deserialize.
            settings.CloseInput = true;
            using (XmlReader xmlReader = XmlReader.Create(r, settings))
            {
                menuCatalogDetail = (MenuCatalogs.MenuCatalogDetail)s.Deserialize(xmlReader);
            }
            r.Close();

            return menuCatalogDetail;
        }

        /// <summary>
        /// Setting the guests text fires its TextChanged handler, which refreshes the old list
        /// before it is replaced. Event menus get current rates and quantities scaled to the
        /// event's guests; catalog editing keeps the stored values.
        /// </summary>
        private void ReplaceMenuWithCatalogMenu(string catalogFile)
        {
            MenuCatalogs.MenuCatalogDetail menuCatalogDetail = GetMenuCatalogDetails(catalogFile);

            textBoxTotalGuests.Text = menuCatalogDetail.totalGuests.ToString();
            textBoxRatePerPlate.Text = menuCatalogDetail.ratePerPlate.ToString();
            try
            {
                cataloguedRatePerPlate = Int64.Parse(textBoxRatePerPlate.Text);
            }
            catch (Exception)
            {
                cataloguedRatePerPlate = 0;
            }

            if (forCatalog == false)
            {
                UpdateQuantityAndRate(menuCatalogDetail.eventMenuItemInfoList, menuCatalogDetail.totalGuests);
            }
            menuItemInfoList = menuCatalogDetail.eventMenuItemInfoList;

            RefreshDisplayedInformation(menuItemInfoList);
        }

        /// <summary>
        /// Takes each item's current rate and scales its quantity by event guests over catalog
        /// guests: 10 for 100 guests becomes 15 for 150. A zero on either side leaves quantities as
        /// they are. An item missing from the item data shows an error and rethrows, which stops
        /// the import.
        /// </summary>
        private void UpdateQuantityAndRate(List<EventMenuItemInfo> menuItemsList, long guests)
        {
            long eventGuests = GetNumberOfGuests(menuID);

            foreach (EventMenuItemInfo itemInfo in menuItemsList)
            {
                try
                {
                    itemInfo.rate = catering.GetItemRate(itemInfo.menuItemName);
                }
                catch (Exception)
                {
                    catering.ShowError("This catalog is no longer valid. Some of its items are non-exitent!", "Error");
                    throw;
                }
                if (eventGuests != 0 && guests != 0)
                {
                    itemInfo.specifiedQuantity = (itemInfo.specifiedQuantity * eventGuests / guests);
                }
                itemInfo.cost = itemInfo.specifiedQuantity * itemInfo.rate;
            }
        }

        /// <summary>
        /// The event row for the menu must exist, since row [0] is read.
        /// </summary>
        long GetNumberOfGuests(long menuID)
        {
            DataRow[] eventRows = catering.fnEvents.Select(string.Format("MenuID= {0}", menuID));
            long guests = Int64.Parse(eventRows[0]["Guests"].ToString());
            return guests;
        }

        /// <summary>
        /// Returns true, so Import always asks before overwriting.
        /// </summary>
        private bool PromptBeforeOverwritingMenu()
        {
            return true;
        }

        /// <summary>
        /// Answering No cancels; any exception from reading or scaling the catalog is swallowed.
        /// predefinedMenu is cleared only after the replace succeeds, which lets the catalog rate
        /// count from then on.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            MenuCatalogs mc = new MenuCatalogs();
            if (mc.ShowDialog() == DialogResult.OK && 
                (PromptBeforeOverwritingMenu() == false ||
                catering.Ask("Overwrite the existing menu?", "Please confirm !") != DialogResult.No))
            {
                try
                {
                    lastCatalogFile = mc.selectedCatalogFile;
                    ReplaceMenuWithCatalogMenu(mc.selectedCatalogFile);
                    predefinedMenu = false;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// In catalog mode, quantities that depend on guests through item flags are updated first;
        /// every change then triggers a full recalculation.
        /// </summary>
        private void textBoxTotalGuests_TextChanged(object sender, EventArgs e)
        {
            if (forCatalog)
            {
                UpdateServiceItemsSpecifiedQuantities();
            }
            RefreshDisplayedInformation(menuItemInfoList);
        }

        /// <summary>
        /// Each entry updates itself from its flags for the current guest count.
        /// </summary>
        private void UpdateServiceItemsSpecifiedQuantities()
        {
            foreach (EventMenuItemInfo menuItemInfo in menuItemInfoList)
            {
                long guests = GetEventGuests();
                menuItemInfo.UpdateAccordingToFlags(guests);
            }
        }

        /// <summary>
        /// The printer gets only the event ID and reads stored data, so unsaved changes can be
        /// applied first.
        /// </summary>
        private void buttonPrintMenu_Click(object sender, EventArgs e)
        {
            UpdateMenuIfDesired();
            long eventID;
            long orderFileID;
            catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
            CateringPrinter printer = new CateringPrinter(orderFileID);
            printer.print(CateringPrinter.PrintDocType.printEventMenu, eventID);
        }

        /// <summary>
        /// Like printing, the quantities window reads stored data, so unsaved changes can be
        /// applied first.
        /// </summary>
        private void buttonPrintItemQuantities_Click(object sender, EventArgs e)
        {
            UpdateMenuIfDesired();            
            long eventID;
            long orderFileID;
            catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
            ItemsQuantities itemsQuantities = new ItemsQuantities(eventID);
            itemsQuantities.Show();
        }

        private void buttonMaterialConsumption_Click(object sender, EventArgs e)
        {
            UpdateMenuIfDesired();
            long eventID;
            long orderFileID;
            catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
            MaterialConsumption materialConsumption = new MaterialConsumption(orderFileID,eventID);
            materialConsumption.ShowDialog();
        }

        /// <summary>
        /// Collapsing the items list gives the grid room, so the type columns are shown; the button
        /// text names the view it switches to.
        /// </summary>
        private void buttonShowDetailedMenu_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed == true)
            {
                splitContainer1.Panel1Collapsed = false;
                buttonShowDetailedMenu.Text = "Detailed Menu";
                ShowHideColumns(false);
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                buttonShowDetailedMenu.Text = "Item List";
                ShowHideColumns(true);
            }
        }

        /// <summary>
        /// The sub-menu column and the Add-in button are hidden only when the setting is exactly
        /// "NO"; nothing here shows them again.
        /// </summary>
        private void ShowHideColumns(bool detailedView)
        {
            if (detailedView)
            {
                dataGridViewEventMenu.Columns["itemType"].Visible = true;
                dataGridViewEventMenu.Columns["itemBaseType"].Visible = true;
            }
            else
            {
                dataGridViewEventMenu.Columns["itemType"].Visible = false;
                dataGridViewEventMenu.Columns["itemBaseType"].Visible = false;
            }
            if (ConfigurationManager.AppSettings["g_maintainSubMenuTypesAlso"] == "NO")
            {
                dataGridViewEventMenu.Columns["subMenuType"].Visible = false;
                buttonAddInSubMenu.Visible = false;
            }
        }

        private void buttonSyncQuantities_Click(object sender, EventArgs e)
        {
            SyncSpecifiedAndCalculatedQuantities(menuItemInfoList);
            RefreshDisplayedInformation(menuItemInfoList);
        }

        private void buttonMenuItemProperties_Click(object sender, EventArgs e)
        {
            UpdateClickedMenuItemPropertiesIfDesired();
        }

        private void UpdateClickedMenuItemPropertiesIfDesired()
        {
            ShowCurrentMenuItemsProperties();
        }

        /// <summary>
        /// SelectedRows[0].Index is used as a list index, which holds because the grid is bound
        /// straight to menuItemInfoList in list order. The dialog edits the entry itself, so the
        /// refresh shows its changes.
        /// </summary>
        private void ShowCurrentMenuItemsProperties()
        {
            if (dataGridViewEventMenu.SelectedRows.Count != 0)
            {
                long guests = GetEventGuests();
                int menuItemRow = dataGridViewEventMenu.SelectedRows[0].Index;
                MenuItemProperties mip = new MenuItemProperties(menuItemInfoList[menuItemRow],guests);
                mip.ShowDialog();
                RefreshDisplayedInformation(menuItemInfoList);
            }
        }

        /// <summary>
        /// Writes the menu for this event only when it changed and the user answers Yes.
        /// </summary>
        private void UpdateMenuIfDesired()
        {
            if (MenuChanged(menuItemInfoList) &&
                catering.Ask("Menu has changed. Do you want to apply the changes first?", "Please confirm !")
                == DialogResult.Yes)
            {
                catering.UpdateEvent(menuID, menuItemInfoList, GetCataloguedRatePerPlate());
            }
        }

        /// <summary>
        /// Rebuilds the stored menu and compares it to the current one item by item with the !=
        /// operator. When sorting is on, both lists are sorted in place, so the caller's list may
        /// be reordered.
        /// </summary>
        private bool MenuChanged(List<EventMenuItemInfo> currMenuItemInfoList)
        {
            List<EventMenuItemInfo> originalMenu = new List<EventMenuItemInfo>();
            FillEventMenuItemsList(menuID, originalMenu);
            if (keepMenuItemsSorted)
            {
                currMenuItemInfoList.Sort(OnMenuItemComparison);
                originalMenu.Sort(OnMenuItemComparison);
                
            }
            if (currMenuItemInfoList.Count != originalMenu.Count)
            {
                return true;
            }
            else
            {
                for (int i = 0; i < currMenuItemInfoList.Count; ++i)
                {
                    if (currMenuItemInfoList[i] != originalMenu[i])
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// With no imported catalog the menu counts as changed. Otherwise the catalog is read
        /// again, scaled to the event as the import did, sorted like the current list, and compared
        /// item by item.
        /// </summary>
        private bool CatalogMenuChanged(List<EventMenuItemInfo> currMenuItemInfoList)
        {
            if (lastCatalogFile == null)
            {
                return true;
            }

            MenuCatalogs.MenuCatalogDetail menuCatalogInfo = GetMenuCatalogDetails(lastCatalogFile);
            List<EventMenuItemInfo> originalMenuInfoList = menuCatalogInfo.eventMenuItemInfoList;
            if (keepMenuItemsSorted)
            {
                originalMenuInfoList.Sort(OnMenuItemComparison);
            }
            UpdateQuantityAndRate(originalMenuInfoList, menuCatalogInfo.totalGuests);
            if (keepMenuItemsSorted)
            {
                currMenuItemInfoList.Sort(OnMenuItemComparison);
            }

            if (currMenuItemInfoList.Count != originalMenuInfoList.Count)
            {
                return true;
            }

            else
            {
                for (int i = 0; i < currMenuItemInfoList.Count; ++i)
                {
                    if (currMenuItemInfoList[i] != originalMenuInfoList[i])
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Writes the menu at once, without checking for changes.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            catering.UpdateEvent(menuID, menuItemInfoList, GetCataloguedRatePerPlate());
            catering.Inform("Applied changes.", "Information");
        }

        /// <summary>
        /// Fires with CellDoubleClick: outside the quantity column it opens the properties dialog
        /// for the selected row, inside it starts editing.
        /// </summary>
        private void dataGridViewEventMenu_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridViewEventMenu.CurrentCell.ColumnIndex !=
                dataGridViewEventMenu.Columns.IndexOf(dataGridViewEventMenu.Columns["specifiedQuantity"]))
            {
                UpdateClickedMenuItemPropertiesIfDesired();
            }
            else
            {
                dataGridViewEventMenu.CurrentCell.ReadOnly = false;
                dataGridViewEventMenu.BeginEdit(true);
            }
        }

        /// <summary>
        /// Only the event ID is stored, in catering.copiedEventID, where another EventMenu dialog
        /// can read it; a later paste reads that event's stored menu, not unsaved edits.
        /// </summary>
        private void buttonCopyMenu_Click(object sender, EventArgs e)
        {
            long eventID;
            long orderFileID;
            catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
            catering.copiedEventID = eventID;
            buttonPasteMenu.Enabled = true;
            catering.Inform("Menu Copied.", "Information");
        }

        /// <summary>
        /// Replaces the current list with the copied event's stored items, sized for this event's
        /// guests. Only the grid is rebound, so no sorting or item-list marking happens; an unknown
        /// copied ID does nothing.
        /// </summary>
        private void buttonPasteMenu_Click(object sender, EventArgs e)
        {
            CateringDataSet.FunctionEventsRow copiedEvent;
            long eventID;
            long orderFileID;
            catering.GetEventIDAndOrderID(menuID, out eventID, out orderFileID);
            
            copiedEvent = catering.fnEvents.FindByFunEventsID(catering.copiedEventID);
            if (copiedEvent != null)
            {
                menuItemInfoList.Clear();
                FillEventMenuItemsList(copiedEvent.MenuID, menuItemInfoList);
                RefreshEventMenuView(menuItemInfoList);
                catering.Inform("Done.", "Information");
            }
        }

        /// <summary>
        /// A right click on a row selects it before the menu is built, so the properties entry is
        /// enabled.
        /// </summary>
        private void dataGridViewEventMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int currentMouseOverRow = dataGridViewEventMenu.HitTest(e.X, e.Y).RowIndex;

                if (currentMouseOverRow >= 0)
                {
                    dataGridViewEventMenu.Rows[currentMouseOverRow].Selected = true;
                }

                InitcontextMenuStripEventMenu();
                contextMenuStripEventMenu.Show(dataGridViewEventMenu, new Point(e.X, e.Y));
            }
        }

        private void radioButtonItemTypes_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both radios share a panel, so this handler fires whichever one the user picks; it
        /// rebuilds the filter choices and the items list.
        /// </summary>
        private void radioButtonItemBaseTypes_CheckedChanged(object sender, EventArgs e)
        {
            InitializeItemTypesComboBox();
            clearItemSearchBar();
        }

        /// <summary>
        /// Matches names that start with the typed text: "Pa" gives ItemName LIKE 'Pa*'. The view
        /// is new, so any type filter from comboBoxItemTypes no longer applies.
        /// </summary>
        private void textBoxItemSearch_TextChanged(object sender, EventArgs e)
        {
            DataView items = new DataView(cateringDataSetViews.ItemsMiniView);
            items.RowFilter = "ItemName LIKE '" + EscapeLikeValue(textBoxItemSearch.Text) + "*'";
            dataGridViewItemsList.DataSource = items;
            ManageItemsListColumns();
            HighlightIncludedItems();
        }

        /// <summary>
        /// The double-clicked row is selected by then, so it is added with any other selected rows.
        /// </summary>
        private void dataGridViewItemsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddSelectedItemsIntoMenuItemInfoList(catering.strDefaultSubMenuType);
        }
    }
}

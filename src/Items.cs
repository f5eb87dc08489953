using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Catering
{
    public partial class Items : Form
    {
        /// <summary>
        /// Each text is both the menu entry and the case label in
        /// contextMenuStripItems_ItemClicked, so changing it here changes both. "&amp;&amp;" shows
        /// a single ampersand instead of marking a mnemonic.
        /// </summary>
        const string str_copyRecipesRates = "Copy Item's Recipes && Properties";
        const string str_pasteRecipes = "Paste Recipes && Properties";
        const string str_deleteItem = "Delete Item";
        const string str_deleteRecipe = "Delete Item's Recipes";
        const string str_showProperties = "Show Properties";
        /// <summary>
        /// -1 means nothing is copied. Paste is enabled only while this holds an ID.
        /// </summary>
        int itemIDToBeCopied;

        public Items()
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            this.itemIDToBeCopied = -1;
        }

        private void Items_Load(object sender, EventArgs e)
        {
            // catering.units must be filled before FillcomboBoxNewItemUnit reads it below.
            this.itemsViewTableAdapter.Fill(this.cateringDataSetViews.ItemsView);
            this.unitsTableAdapter.Fill(catering.units);
            this.itemsTableAdapter.Fill(this.cateringDataSet.Items);

            this.comboBoxNewItemUnit.Text = "";

            this.FillItemBaseTypes();
            this.FillcomboBoxNewItemUnit();
            this.FillcomboBoxSortBy();

            this.Manage_dataGridViewItems();
            this.UpdateItemsView(-1, null);
            this.buttonPasteRecipe.Enabled = false;
        }

        /// <summary>
        /// Column indices follow the designer's AddRange order: 0 ItemID, 1 ItemName, 2 ItemType, 3
        /// BaseType, 4 Quantity, 5 UnitName, 6 SpecifiedRate, 7 CalculatedRate, 8
        /// ConsumptionPerCapita. AutoGenerateColumns is off, so the indices stay the same across
        /// every DataSource change, and every handler reads cells by them.
        /// </summary>
        void Manage_dataGridViewItems()
        {
            catering.FormatGrid(this.dataGridViewItems);
            this.dataGridViewItems.Columns[0].Visible = false; // item id
            this.dataGridViewItems.Columns[1].HeaderText = "Item Name";
            this.dataGridViewItems.Columns[1].FillWeight = 110.0f;
            // Column 2 holds the ItemType field under the header "Item Desc". Column 3 holds
            // BaseType under "Item Type", which is why the base type box is filled from column 3.
            this.dataGridViewItems.Columns[2].HeaderText = "Item Desc";
            this.dataGridViewItems.Columns[2].FillWeight = 110.0f;
            this.dataGridViewItems.Columns[2].Visible = false;
            this.dataGridViewItems.Columns[3].HeaderText = "Item Type";
            this.dataGridViewItems.Columns[3].FillWeight = 110.0f;
            this.dataGridViewItems.Columns[4].Visible = false; // quantity
            this.dataGridViewItems.Columns[5].HeaderText = "Unit";
            this.dataGridViewItems.Columns[5].FillWeight = 75.0f;
            this.dataGridViewItems.Columns[6].HeaderText = "Specified Rate";
            this.dataGridViewItems.Columns[6].DefaultCellStyle.Format = "0.00";
            this.dataGridViewItems.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewItems.Columns[6].FillWeight = 75.0f;
            this.dataGridViewItems.Columns[7].HeaderText = "Calculated Rate";
            this.dataGridViewItems.Columns[7].DefaultCellStyle.Format = "0.00";
            this.dataGridViewItems.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewItems.Columns[7].FillWeight = 75.0f;
            this.dataGridViewItems.Columns[8].HeaderText = "Consumption Weightage";
            this.dataGridViewItems.Columns[8].DefaultCellStyle.Format = "0";
            this.dataGridViewItems.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewItems.Columns[8].Visible = false;
        }

        /// <summary>
        /// The list is rebuilt after every save so new base types appear. Sorted is set after
        /// adding, which sorts the entries already in the list.
        /// </summary>
        private void FillItemBaseTypes()
        {
            this.comboBoxItemBaseType.Items.Clear();

            foreach (CateringDataSet.ItemsBaseTypesRow row in catering.itemsBaseTypes.Rows)
            {
                if (this.comboBoxItemBaseType.FindStringExact(row.BaseType) == -1) // ensures no duplication
                    this.comboBoxItemBaseType.Items.Add(row.BaseType);
            }
            this.comboBoxItemBaseType.Sorted = true;
        }

        void FillcomboBoxNewItemUnit()
        {
            this.comboBoxNewItemUnit.Items.Clear();

            foreach (CateringDataSet.UnitsRow row in catering.units.Rows)
                this.comboBoxNewItemUnit.Items.Add(row.UnitName);
            this.comboBoxNewItemUnit.Sorted = true;
            this.comboBoxNewItemUnit.SelectedItem = "KILOGRAM";
        }

        void FillcomboBoxSortBy()
        {
            this.comboBoxSortBy.Items.Clear();
            this.comboBoxSortBy.Items.Add("Item Name");
            this.comboBoxSortBy.Items.Add("Item Type");
            this.comboBoxSortBy.Items.Add("Item Desc");
            this.comboBoxSortBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSortBy.SelectedIndex = 0;
        }

        // show the recipe if the current row is double-clicked
        private void dataGridViewItems_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridViewItems.SelectedRows.Count > 0)
            {
                int itemID = int.Parse(this.dataGridViewItems.CurrentRow.Cells[0].Value.ToString());
                this.ShowUpdateRecipe(itemID);
            }
        }

        // cmd click
        private void buttonAddNewItem_Click(object sender, EventArgs e)
        {
            this.AddOrUpdateItem(true);
        }

        /// <summary>
        /// When adding, the typed name is looked up, so a name that already exists updates that
        /// item instead of creating a second one. When updating, ItemPrevName finds the row, so the
        /// name box may hold a new name.
        /// </summary>
        void AddOrUpdateItem(bool addingItem, string ItemPrevName = null)
        {
            if (this.textBoxNewItemName.Text == String.Empty)
            {
                catering.ShowError("Please enter item name first !", "Error");
                this.textBoxNewItemName.Focus();
                return;
            }
            if (this.comboBoxNewItemUnit.Text == String.Empty)
            {
                catering.ShowError("Please enter measurement unit !", "Error");
                this.comboBoxNewItemUnit.Focus();
                return;
            }
            // A non-empty rate must parse as a number in the current culture; an empty box counts
            // as 0.
            double specifiedRate = 0;
            if (this.textBoxRate.Text != string.Empty && !double.TryParse(this.textBoxRate.Text, out specifiedRate))
            {
                catering.ShowError("Please enter a valid rate !", "Error");
                this.textBoxRate.Focus();
                return;
            }
            string itemBaseTypeStr = (this.comboBoxItemBaseType.Text == string.Empty) ? catering.strDefaultItemBaseType : this.comboBoxItemBaseType.Text;
            // Every save, add or update, sets the item type to the default type. CopyItemDetails
            // takes the source item's type only while the target still has that default. These
            // three lookups may insert type, base type or unit rows into the database before the
            // item itself is saved.
            long itemTypeID = AddToItemTypes(catering.strDefaultItemType);
            long itemBaseTypeID = AddToItemsBaseTypes(itemBaseTypeStr);
            long unitID = GetOrCreateUnit(this.comboBoxNewItemUnit.Text);
            string itemNameForSearching = (addingItem) ? this.textBoxNewItemName.Text : ItemPrevName;
            CateringDataSet.ItemsRow [] rows = (CateringDataSet.ItemsRow []) catering.items.Select("ItemName='" + EscapeFilterValue(itemNameForSearching) + "'");
            if (rows.Length > 0) // item already exists
            {
                rows[0].ItemName = this.textBoxNewItemName.Text;
                rows[0].ItemTypeID = itemTypeID;
                rows[0].ItemBaseTypeID = itemBaseTypeID;
                rows[0].SpecifiedRate = specifiedRate;
                // This check must come before UnitID is overwritten below, because the weight in
                // basic units refers to the old unit.
                if (rows[0].UnitID != unitID) //  if unit is different, clear weight in base units
                {
                    rows[0].SetBasicUnitIDNull();
                    rows[0].SetWeightInBasicUnitsNull();
                }
                rows[0].UnitID = unitID;
                rows[0].Quantity = 1;
            }
            else // new item
            {
                CateringDataSet.ItemsRow row = catering.items.NewItemsRow();
                row.ItemName = this.textBoxNewItemName.Text;
                row.ItemTypeID = itemTypeID;
                row.ItemBaseTypeID = itemBaseTypeID;
                row.UnitID = unitID;
                row.Quantity = 1;
                row.SpecifiedRate = specifiedRate;
                row.CalculatedRate = 0; // unknown yet
                row.MarketRate = 0; // unknown yet
                row.MakingCost = 0; // unknown yet
                row.Flags = 0; // no special properties
                row.SetWeightInBasicUnitsNull();
                row.SetBasicUnitIDNull();
                // New items start with a consumption per capita of 100. Quantity is always saved
                // as 1 and its column stays hidden.
                row.ConsumptionPerCapita = 100;
                catering.items.AddItemsRow(row);
            }
            // Update sends every pending change in catering.items, not only this row. The refill
            // has to happen before UpdateItemsView, because HighlightItemsBasedOnProperties looks
            // up each grid row by ItemID in catering.items and needs the new row's ID there.
            catering.itemsAdapt.Update(catering.items);
            if (catering.items.Rows.Count == 1) // workaround for a bug
                catering.itemsAdapt.Fill(catering.items); // fetch auto-gen ID!!
            this.UpdateItemsView(-1, this.textBoxNewItemName.Text);
            this.FillItemBaseTypes();
            this.FillcomboBoxNewItemUnit();
            // After an update the input boxes keep the edited values.
            if (addingItem)
                this.ResetInputControls();
        }

        // escapes a value to be placed between quotes in a row filter expression
        static string EscapeFilterValue(string value)
        {
            // Doubling a single quote keeps it inside the quoted filter literal. For example,
            // Chef's Dal becomes Chef''s Dal and is used as 'Chef''s Dal'. Null passes through
            // unchanged.
            return (value == null) ? null : value.Replace("'", "''");
        }

        // click
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewItems.SelectedRows.Count > 0)
            {
                // The current name is read from the stored row by ID, so AddOrUpdateItem finds the
                // row even after the name box has been edited.
                int itemID = int.Parse(this.dataGridViewItems.SelectedRows[0].Cells[0].Value.ToString());
                CateringDataSet.ItemsRow row = catering.items.FindByItemID(itemID);
                this.AddOrUpdateItem(false, row.ItemName);
            }
        }

        /// <summary>
        /// Returns the ID of the item type with this name, inserting the type into the database if
        /// it is absent.
        /// </summary>
        public static long AddToItemTypes(string itemType)
        {
            CateringDataSet.ItemTypesRow[] itemTypeRows = (CateringDataSet.ItemTypesRow[])catering.itemTypes.Select("ItemType='" + EscapeFilterValue(itemType) + "'");
            long itemTypeID = -1;
            if (itemTypeRows.Length == 0) // new item type
            {
                CateringDataSet.ItemTypesRow typeRow = catering.itemTypes.NewItemTypesRow();
                typeRow.ItemType = itemType;
                catering.itemTypes.AddItemTypesRow(typeRow);
                catering.itemTypesAdapt.Update(catering.itemTypes);
                // When the table held only the new row, the refill reloads it from the database,
                // and Rows[0] is then that row with its assigned ID.
                if (catering.itemTypes.Rows.Count == 1) // there was only 1 row initially => try to fill again to get primary key
                {
                    catering.itemTypesAdapt.Fill(catering.itemTypes); // to fetch auto-gen ID !!
                    itemTypeID = ((CateringDataSet.ItemTypesRow)catering.itemTypes.Rows[0]).ItemTypeID;
                }
                else
                    itemTypeID = typeRow.ItemTypeID;
            }
            else
                itemTypeID = itemTypeRows[0].ItemTypeID;
            return itemTypeID;
        }

        public static long AddToItemsBaseTypes(string itemBaseTypeStr)
        {
            long itemBaseTypeID = -1;
            // The match here is exact and case-sensitive.
            foreach (CateringDataSet.ItemsBaseTypesRow row in catering.itemsBaseTypes.Rows)
            {
                if (row.BaseType == itemBaseTypeStr)
                    return row.ItemBaseTypeID;
            }

            CateringDataSet.ItemsBaseTypesRow newRow = catering.itemsBaseTypes.NewItemsBaseTypesRow();
            newRow.BaseType = itemBaseTypeStr;
            // A new base type starts with zero average consumption in the GRAM unit.
            newRow.AverageConsumption = 0.0; 
            newRow.UnitID = catering.GetUnitID("GRAM"); 
            catering.itemsBaseTypes.AddItemsBaseTypesRow(newRow);
            catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);
            // This is the same refill as in AddToItemTypes; Rows[0] is then the new row.
            if (catering.itemsBaseTypes.Rows.Count == 1)
            {
                catering.itemsBaseTypesAdapt.Fill(catering.itemsBaseTypes); // to fetch auto-gen ID !!
                itemBaseTypeID = ((CateringDataSet.ItemsBaseTypesRow)catering.itemsBaseTypes.Rows[0]).ItemBaseTypeID;
            }
            else
                itemBaseTypeID = newRow.ItemBaseTypeID;
            return itemBaseTypeID;
        }

        void ResetInputControls()
        {
            this.textBoxNewItemName.Text = string.Empty;
            this.comboBoxItemBaseType.Text = string.Empty;
            // FindString returns -1 if KILOGRAM is missing, which leaves no unit selected.
            this.comboBoxNewItemUnit.SelectedIndex = this.comboBoxNewItemUnit.FindString("KILOGRAM");
            this.textBoxRate.Text = string.Empty;
            this.textBoxNewItemName.Focus();
        }

        // this method searches for a unit with the given unit name
        // if exists, the a corresponding unit ID is returned
        // else a new row is added in the Units table in the database and the auto-gen unit ID is returned
        long GetOrCreateUnit(string unitName)
        {
            long unitID = catering.GetUnitID(unitName);
            // GetUnitID signals an unknown unit with -1.
            if (unitID != -1) return unitID;  // yes, the unit exists; return the matching unit ID
            // nope, the unit is not there; create it :)
            CateringDataSet.UnitsRow unitRow = catering.units.AddUnitsRow(unitName);
            catering.unitsAdapt.Update(catering.units);
            unitID = unitRow.UnitID;
            if (catering.units.Rows.Count == 1) // there was only 1 row initially => try to fill again to get primary key, unit ID
            {
                catering.unitsAdapt.Fill(catering.units); // to fetch auto-gen ID !!
                unitID = ((CateringDataSet.UnitsRow)catering.units.Rows[0]).UnitID;
            }
            return unitID;
        }


        /// <summary>
        /// The grid's own row removal is always cancelled. When DeleteCurrentItem succeeds, the
        /// item leaves the list through the reload it triggers.
        /// </summary>
        private void dataGridViewItems_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!this.DeleteCurrentItem())
                e.Cancel = true;
            e.Cancel = true; // disabled
        }

        /// <summary>
        /// Deletes the selected item by the name in column 1. The previous row index is read before
        /// UpdateItemsView rebinds; on the first row it is -1. The copied ID is cleared after every
        /// successful delete, so a deleted item cannot remain the paste source.
        /// </summary>
        bool DeleteCurrentItem()
        {
            bool retVal = false;
            if (this.dataGridViewItems.SelectedRows.Count != 0)
            {
                retVal = this.DeleteItem(this.dataGridViewItems.SelectedRows[0].Cells[1].Value.ToString());
                if (retVal)
                {
                    this.UpdateItemsView(this.dataGridViewItems.SelectedRows[0].Index - 1, null);
                    ResetCopiedItemID();
                }
            }
            return retVal;
        }

        void ResetCopiedItemID()
        {
            this.itemIDToBeCopied = -1;
            this.buttonPasteRecipe.Enabled = false;
        }

        /// <summary>
        /// An item listed in any menu in catering.menuItems is refused before anything is deleted.
        /// The recipe is removed before the item row. RejectChanges restores rows of catering.items
        /// only.
        /// </summary>
        bool DeleteItem(string itemName)
        {
            CateringDataSet.ItemsRow[] rows = (CateringDataSet.ItemsRow[])catering.items.Select("ItemName='" + EscapeFilterValue(itemName) + "'");
            long itemID = rows[0].ItemID;

            long menuID;
            if (ItemUsedInMenus(itemID, out menuID))
            {
                string dateStr = getDateOfMenuID(menuID);
                string message = "This item can not be deleted because it is used ";
                // A null date means no function event uses the menu, so the message points to a
                // menu catalog instead.
                message = (dateStr == null) ? message + "possibly in a menu catalog" : message + "in an order on " + dateStr + " Please check!";
                catering.ShowError(message, "Error");
                return false;
            }

            try
            {
                catering.DeleteRecipe(itemID);
                rows[0].Delete();
                catering.itemsAdapt.Update(catering.items);
            }
            catch (Exception exe)
            {
                catering.items.RejectChanges();
                catering.ShowError("This item can not be deleted !\n It is used somewhere. Please check!\n" + exe.Message, "Error");
                return false;
            }
            ResetInputControls();
            return true;
        }

        // gets the date of the MenuCatalog header of the MenuID
        string getDateOfMenuID(long menuID)
        {
            CateringDataSet.FunctionEventsRow[] rows = (CateringDataSet.FunctionEventsRow[])catering.fnEvents.Select(string.Format("MenuID={0}", menuID));
            if (rows.Length == 0)
                return null;
            return rows[0].EventDate.ToLongDateString();
        }

        // if the item is used in menus, return true, and the first matching menu ID
        bool ItemUsedInMenus(long itemID, out long menuID)
        {
            // Only the first matching menu is reported.
            CateringDataSet.MenuItemsRow[] rows = (CateringDataSet.MenuItemsRow[])catering.menuItems.Select(string.Format("ItemID={0}", itemID));
            menuID = -1;
            if (rows.Length == 0)
                return false;
            menuID = rows[0].MenuID;
            return true;
        }

        // click
        private void buttonDeleteItem_Click(object sender, EventArgs e)
        {
            this.DeleteCurrentItem();
        }

        // click
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // click
        private void buttonShowRecipe_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewItems.SelectedRows.Count != 0)
            {
                int itemID = int.Parse(this.dataGridViewItems.SelectedRows[0].Cells[0].Value.ToString());
                this.ShowUpdateRecipe(itemID);
            }
        }

        void ShowUpdateRecipe(int itemID)
        {
            // The recipe dialog receives the copied item's ID, or -1 when nothing is copied.
            Recipe recipe = new Recipe(itemID, this.itemIDToBeCopied);
            recipe.ShowDialog();
            // Keeps the selected row index after the dialog, whose changes may alter the row's
            // values.
            this.UpdateItemsView(this.dataGridViewItems.SelectedRows[0].Index, null);
        }

        private void dataGridViewItems_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) // check if the right button was pressed
            {
                // A right-click selects the row under the cursor first, so the menu actions apply
                // to that row. Outside any row RowIndex is -1 and the selection stays as it was.
                var hit = this.dataGridViewItems.HitTest(e.X, e.Y);
                int rowIdx = hit.RowIndex;
                if (rowIdx >= 0)
                {
                    this.dataGridViewItems.Rows[rowIdx].Selected = true; // highlight row under cursor
                    this.dataGridViewItems.CurrentCell = catering.GetFirstVisibleCell(dataGridViewItems.Rows[rowIdx]); // and set it to be the current row
                }
                this.Init_contextMenuStripItems();
                this.contextMenuStripItems.Show(this.dataGridViewItems, new Point(e.X, e.Y));
            }
            else
                this.SetInputControlsFromCurrentItem();
        }

        void SetInputControlsFromCurrentItem()
        {
            DataGridViewRow row = null;
            if (this.dataGridViewItems.SelectedRows.Count != 0)
                row = this.dataGridViewItems.SelectedRows[0];
            if (row != null)
            {
                // Value holds the raw number, not the grid's "0.00" text, so a rate of 12.5 shows
                // here as 12.5.
                this.textBoxNewItemName.Text = row.Cells[1].Value.ToString();
                this.comboBoxItemBaseType.Text = row.Cells[3].Value.ToString();
                this.comboBoxNewItemUnit.Text = row.Cells[5].Value.ToString();
                this.textBoxRate.Text = row.Cells[6].Value.ToString();
            }
        }

        /// <summary>
        /// A fresh table is filled on each call. The scroll position is kept, and
        /// FirstDisplayedScrollingRowIndex is -1 on an empty grid, hence Math.Max.
        /// </summary>
        void UpdateItemsView(int affectedRowIdx, string addedItem)
        {
            int firstDispRowIdx = this.dataGridViewItems.FirstDisplayedScrollingRowIndex;
            CateringDataSetViews.ItemsViewDataTable itemsView = new Catering.CateringDataSetViews.ItemsViewDataTable();
            Catering.CateringDataSetViewsTableAdapters.ItemsViewTableAdapter itemsViewTableAdapter = new Catering.CateringDataSetViewsTableAdapters.ItemsViewTableAdapter();
            itemsViewTableAdapter.Fill(itemsView);
            this.dataGridViewItems.DataSource = itemsView;
            this.SortDataGridViewItemsView();
            if (this.dataGridViewItems.RowCount > 0)
                this.dataGridViewItems.FirstDisplayedScrollingRowIndex = Math.Max(firstDispRowIdx, 0);
            catering.HighlightGridRow(dataGridViewItems, affectedRowIdx, addedItem, null, 1);
            this.HighlightItemsBasedOnProperties();
        }

        /// <summary>
        /// Each choice sorts the column whose header shows the same text, so the entries in
        /// FillcomboBoxSortBy must stay in this order. The sort is reapplied after every rebind
        /// because a new DataSource drops it.
        /// </summary>
        void SortDataGridViewItemsView()
        {
            switch (this.comboBoxSortBy.SelectedIndex)
            {
                case 0:
                    this.dataGridViewItems.Sort(this.dataGridViewItems.Columns[1], ListSortDirection.Ascending);
                    break;
                case 1:
                    this.dataGridViewItems.Sort(this.dataGridViewItems.Columns[3], ListSortDirection.Ascending);
                    break;
                case 2:
                    this.dataGridViewItems.Sort(this.dataGridViewItems.Columns[2], ListSortDirection.Ascending);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Every grid row must have a matching row in catering.items; FindByItemID returns null for
        /// an ID it cannot find.
        /// </summary>
        void HighlightItemsBasedOnProperties()
        {
            foreach (DataGridViewRow dataRow in this.dataGridViewItems.Rows)
            {
                int itemID = int.Parse(dataRow.Cells[0].Value.ToString());
                CateringDataSet.ItemsRow row = catering.items.FindByItemID(itemID);
                
                if (ItemProperties.MarkThisItemDifferently(row.Flags))
                {
                    Font f = this.dataGridViewItems.DefaultCellStyle.Font;
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                    cellStyle.Font = new Font(f.FontFamily, f.Size, FontStyle.Bold);
           
                    dataRow.DefaultCellStyle = cellStyle;
                }
                else
                    dataRow.DefaultCellStyle.ForeColor = dataGridViewItems.DefaultCellStyle.ForeColor;
            }
        }

        // returns row index of the given item name; 
        // returns -1 if not found
        int GetItemIndex(DataGridView dataGridViewItems, string addedItem)
        {
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                if (row.Cells[1].Value.ToString ()== addedItem)
                    return row.Index;
            }
            return -1;
        }

        // key up
        private void dataGridViewItems_KeyUp(object sender, KeyEventArgs e)
        {
            // For letter keys KeyValue is the upper-case character code; for example, the A key
            // gives 65, which is 'A'. The match ignores case.
            int newIdx = this.GetRowIdxStartingWith(e.KeyValue);
            catering.HighlightGridRow(dataGridViewItems, newIdx, null, null, -1);
        }

        // returns row index of the first item starting with the given char; returns -1 if not found
        int GetRowIdxStartingWith(int startChar)
        {
            foreach (DataGridViewRow row in this.dataGridViewItems.Rows)
            {
                string itemName = row.Cells[1].Value.ToString();
                if (char.ToUpper(itemName[0]) == char.ToUpper((char)startChar))
                    return row.Index;
            }
            return -1;
        }

        private void comboBoxNewItemUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        // properties button
        private void buttonProperties_Click(object sender, EventArgs e)
        {
            this.ShowAndUpdateCurrentItemsProperties();
        }

        void ShowAndUpdateCurrentItemsProperties()
        {
            if (this.dataGridViewItems.SelectedRows.Count != 0)
            {
                int itemID = int.Parse(this.dataGridViewItems.SelectedRows[0].Cells[0].Value.ToString());
                ItemProperties itemProp = new ItemProperties(itemID);
                itemProp.ShowDialog();
                this.UpdateItemsView(this.dataGridViewItems.SelectedRows[0].Index, null);
                this.HighlightItemsBasedOnProperties();
            }
        }

        // click
        private void buttonCopyRecipe_Click(object sender, EventArgs e)
        {
            this.CopySelectedItemsID();
        }

        /// <summary>
        /// The ID comes from the current row. Paste later copies from it onto whichever row is
        /// current then.
        /// </summary>
        void CopySelectedItemsID()
        {
            if (this.dataGridViewItems.SelectedRows.Count != 0)
            {
                this.itemIDToBeCopied = int.Parse(this.dataGridViewItems.CurrentRow.Cells[0].Value.ToString());
                this.buttonPasteRecipe.Enabled = true;
            }
        }

        // click
        private void buttonPasteRecipe_Click(object sender, EventArgs e)
        {
            this.PasteCopiedItemsRecipeToCurrentItem();
        }

        void PasteCopiedItemsRecipeToCurrentItem()
        {
            // Nothing happens until an item has been copied.
            if (this.itemIDToBeCopied != -1 && this.dataGridViewItems.SelectedRows.Count != 0)
            {
                int itemID = int.Parse(this.dataGridViewItems.CurrentRow.Cells[0].Value.ToString());
                if (CopyItemDetails(itemID, this.itemIDToBeCopied))
                    this.UpdateItemsView(this.dataGridViewItems.CurrentRow.Index, null);
            }
        }

        // copies an source items recipe and properties to destination item
        public static bool CopyItemDetails(int destItemID, int srcItemID)
        {
            if (!catering.CheckAndCopyRecipe(destItemID, srcItemID)) // recipe copy
                return false;

            CateringDataSet.ItemsRow itemTo = catering.items.FindByItemID(destItemID);
            CateringDataSet.ItemsRow itemFrom = catering.items.FindByItemID(srcItemID);

            itemTo.Flags = itemFrom.Flags; // properties copy

            string itemTypeToStr = catering.itemTypes.FindByItemTypeID(itemTo.ItemTypeID).ItemType;
            if (itemTypeToStr == catering.strDefaultItemType) // if the current item type in <itemTo> is the default item type then copy the item type from <itemFrom> else NOT
                itemTo.ItemTypeID = itemFrom.ItemTypeID;

            string itemBaseTypeToStr = catering.itemsBaseTypes.FindByItemBaseTypeID(itemTo.ItemBaseTypeID).BaseType;
            if (itemBaseTypeToStr == catering.strDefaultItemBaseType)
                itemTo.ItemBaseTypeID = itemFrom.ItemBaseTypeID;

            itemTo.MarketRate = itemFrom.MarketRate; // market rate is copied

            if (!itemFrom.IsWeightInBasicUnitsNull())
                itemTo.WeightInBasicUnits = itemFrom.WeightInBasicUnits;
            if (!itemFrom.IsBasicUnitIDNull())
                itemTo.BasicUnitID = itemFrom.BasicUnitID;

            itemTo.ConsumptionPerCapita = itemFrom.ConsumptionPerCapita; // consumption per capita is copied

            catering.itemsAdapt.Update(catering.items);
            catering.Inform("Recipe copied!", "Information");
            return true;
        }

        // selection changed
        private void dataGridViewItems_SelectionChanged(object sender, EventArgs e)
        {
            this.SetInputControlsFromCurrentItem();
        }

        // index changed
        private void comboBoxSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SortDataGridViewItemsView();
        }

        private void checkBoxMoreDetails_CheckedChanged(object sender, EventArgs e)
        {
            // Both columns are toggled from their current state. They must therefore be hidden
            // while the box is unchecked, as Manage_dataGridViewItems leaves them; otherwise
            // visibility runs opposite to the box.
            this.dataGridViewItems.Columns[2].Visible = !this.dataGridViewItems.Columns[2].Visible;
            this.dataGridViewItems.Columns[8].Visible = !this.dataGridViewItems.Columns[8].Visible;
            if (this.checkBoxMoreDetails.Checked)
            {
                this.Width += 100;
                this.checkBoxMoreDetails.Text = "Less Details";
            }
            else
            {
                this.Width -= 100;
                this.checkBoxMoreDetails.Text = "More Details";
            }
        }

        #region "Context Menu Strip Items for Grid View"
        /// <summary>
        /// The menu is rebuilt before every Show, so all entries start enabled and the Opening
        /// handler only ever disables. That handler addresses paste as Items[1], so keep this
        /// order. A "-" entry becomes a separator.
        /// </summary>
        public void Init_contextMenuStripItems()
        {
            this.contextMenuStripItems.Items.Clear();
            this.contextMenuStripItems.Items.Add(str_copyRecipesRates);
            this.contextMenuStripItems.Items.Add(str_pasteRecipes);
            this.contextMenuStripItems.Items.Add("-");
            this.contextMenuStripItems.Items.Add(str_deleteItem);
            this.contextMenuStripItems.Items.Add(str_deleteRecipe);
            this.contextMenuStripItems.Items.Add("-");
            this.contextMenuStripItems.Items.Add(str_showProperties);
        }

        private void contextMenuStripItems_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Opening disables every entry when no row is selected, and disabled entries raise no
            // click, so a selected row exists here.
            int itemID = int.Parse(this.dataGridViewItems.SelectedRows[0].Cells[0].Value.ToString());
            this.contextMenuStripItems.Close();
            string clickedStr = e.ClickedItem.Text;
            switch (clickedStr)
            {
                case str_copyRecipesRates:
                    this.CopySelectedItemsID();
                    break;
                case str_pasteRecipes:
                    this.PasteCopiedItemsRecipeToCurrentItem();
                    break;
                case str_deleteItem:
                    this.DeleteCurrentItem();
                    break;
                case str_deleteRecipe:
                    // The recipe is removed without the menu check that guards deleting an item.
                    catering.DeleteRecipe(itemID);
                    this.UpdateItemsView(this.dataGridViewItems.CurrentRow.Index, null);
                    break;
                case str_showProperties:
                    this.ShowAndUpdateCurrentItemsProperties();
                    break;
                default:
                    break;
            }
        }

        private void contextMenuStripItems_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip senderStrip = (ContextMenuStrip)sender;
            if (this.dataGridViewItems.SelectedRows.Count <= 0)
            {
                foreach (ToolStripItem item in senderStrip.Items)
                    item.Enabled = false;
            }
            else
            {
                if (this.itemIDToBeCopied == -1)
                    senderStrip.Items[1].Enabled = false;
            }
        }

        #endregion
    }
}

/*
 * A dialog listing one event's menu items with their quantities, where each can be ticked for
 * printing. The constructor finds the event and wraps each of its menu's item rows in an ItemQ
 * that starts ticked. It sorts them with ItemQ's comparison operators and binds the plain list to
 * the grid. Select All and Select None set the flag on every ItemQ. Print commits any pending
 * edit, then hands the whole list, with the event and its order, to CateringPrinter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Catering.Printing;

namespace Catering
{
    /// <summary>
    /// The items of one event's menu with their quantities, by name; the ticked ones are printed.
    /// </summary>
    public partial class ItemsQuantities : Form
    {
        private long eventID;
        /// <summary>
        /// The grid's data source. Tick-box edits land in each ItemQ's selected field.
        /// </summary>
        private List<ItemQ> itemList = new List<ItemQ>();

        public ItemsQuantities(long eventID)
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            this.eventID = eventID;

            CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.FindByFunEventsID(eventID);
            // Only rows of this event's menu are kept, using a filter expression built from its
            // MenuID.
            foreach (CateringDataSet.MenuItemsRow row in (CateringDataSet.MenuItemsRow[])catering.menuItems.Select(string.Format("MenuID={0}", fnEvent.MenuID)))
            {
                ItemQ item = new ItemQ(row);
                item.selected = true;
                itemList.Add(item);
            }
            // Maps ItemQ's < and > to a comparison result. Items neither less nor greater count as
            // equal.
            itemList.Sort((a, b) => a < b ? -1 : (a > b ? 1 : 0));

            // The columns are generated from ItemQ's public members and take their names. The
            // lines below rely on those names.
            dataGridViewItems.DataSource = itemList;
            catering.StylizeGrid(dataGridViewItems);
            dataGridViewItems.Columns["itemID"].Visible = false;
            dataGridViewItems.Columns["Flags"].Visible = false;
            dataGridViewItems.Columns["selected"].HeaderText = "Print";
            // Under Mono the columns of a grid bound to a plain list start read-only.
            dataGridViewItems.Columns["selected"].ReadOnly = false;
            // Moves the Print column to the front.
            dataGridViewItems.Columns["selected"].DisplayIndex = 0;
            dataGridViewItems.Columns["itemName"].HeaderText = "Item Name";
            dataGridViewItems.Columns["itemName"].ReadOnly = true;
            dataGridViewItems.Columns["itemQuantity"].HeaderText = "Quantity";
            dataGridViewItems.Columns["itemQuantity"].ReadOnly = true;
            dataGridViewItems.Columns["itemQuantity"].DefaultCellStyle.Format = "0.00";
            dataGridViewItems.Columns["itemQuantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewItems.Columns["unitName"].HeaderText = "Unit";
            dataGridViewItems.Columns["unitName"].ReadOnly = true;
            Text = "Item Quantities of " + fnEvent.EventName + string.Format(" ({0:dd-MMM-yyyy})", fnEvent.EventDate);
        }

        private void SelectAll(bool selected)
        {
            // Commits a tick that is still being edited, so it cannot overwrite the new value
            // afterwards.
            dataGridViewItems.EndEdit();
            foreach (ItemQ item in itemList)
                item.selected = selected;
            // A plain List raises no change notices, so the grid must be redrawn to show the new
            // ticks.
            dataGridViewItems.Refresh();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        // The printed header needs the event's order.
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Commits the last tick so itemList matches the screen before printing.
            dataGridViewItems.EndEdit();
            new CateringPrinter(catering.fnEvents.FindByFunEventsID(eventID).OrderID)
                .print(CateringPrinter.PrintDocType.printEventItemQuantities, eventID, itemList);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

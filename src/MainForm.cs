/*
 * Shows every order in a grid and runs each action the user picks on the selected one: new orders,
 * payments, events, deletion, printing, the catalog windows and the database jobs. Each order
 * action reads the order ID from column 0 of the selected row through SelectedOrderID, which
 * returns -1 when nothing is selected. Handlers that can change the data call RefreshOrdersGrid
 * after the dialog closes or the job returns, so the grid reloads from the shared catering tables.
 * Printing and the material window open for the chosen order only, except the orders list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Catering.Printing;

namespace Catering
{
    /// <summary>
    /// The main window: the orders, with their customers, costs and payments, and the entries to
    /// every other window and to the database jobs. The grid is rebuilt, by start date, after every
    /// action.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            catering.FormatGrid(dataGridViewOrders);
            // The grid must already be formatted before the first fill, so this call comes after
            // FormatGrid.
            RefreshOrdersGrid();
        }

        private void RefreshOrdersGrid()
        {
            // Clearing first keeps each refresh from adding a second copy of every row.
            dataGridViewOrders.Rows.Clear();
            // An empty filter takes every order, and CurrentRows leaves out rows marked deleted;
            // the view only sorts, so the table itself keeps its order.
            foreach (System.Data.DataRowView view in new System.Data.DataView(catering.orders, "", "StartDate asc", System.Data.DataViewRowState.CurrentRows))
            {
                CateringDataSet.OrdersRow order = (CateringDataSet.OrdersRow)view.Row;
                // Every order's CustomerID has to match a customer row, since the name is read
                // from the result without a check.
                CateringDataSet.CustomersRow customer = catering.customers.FindByCustomerID(order.CustomerID);
                // OrderID has to stay the first cell because SelectedOrderID reads Cells[0]; cost
                // and paid total are recomputed per order on each refresh.
                dataGridViewOrders.Rows.Add(order.OrderID, customer.FirstName + " " + customer.LastName, order.OrderType,
                    order.StartDate, order.EndDate, order.Place,
                    catering.GetOrderCost(order.OrderID), catering.GetTotalPayments(order.OrderID));
            }
        }

        // The ID of the selected order, or -1.
        private long SelectedOrderID()
        {
            // It tells the user and returns the -1 sentinel that every caller tests before acting.
            if (dataGridViewOrders.SelectedRows.Count == 0)
            {
                catering.Inform("Please select an order first.", "Information");
                return -1;
            }
            // Only the first selected row counts, and the unboxing cast needs the cell to hold a
            // long, as the OrderID added by RefreshOrdersGrid does.
            return (long)dataGridViewOrders.SelectedRows[0].Cells[0].Value;
        }

        private void buttonNewOrder_Click(object sender, EventArgs e)
        {
            new NewOrder().ShowDialog();
            RefreshOrdersGrid();
        }

        private void buttonAddPayment_Click(object sender, EventArgs e)
        {
            long orderID = SelectedOrderID();
            if (orderID == -1)
                return;
            new NewPayment(orderID).ShowDialog();
            RefreshOrdersGrid();
        }

        private void buttonDeleteOrder_Click(object sender, EventArgs e)
        {
            long orderID = SelectedOrderID();
            // The || stops early, so no confirmation is asked when no order is selected, and
            // anything but Yes cancels.
            if (orderID == -1 || catering.Ask("Delete the order with its events, menus, expenses and payments?", "Please confirm !") != DialogResult.Yes)
                return;
            // The cleaner takes an int, so the long ID is narrowed here.
            DBCleaner.ClearGivenOrderRelatedData((int)orderID);
            RefreshOrdersGrid();
        }

        private void buttonEvents_Click(object sender, EventArgs e)
        {
            long orderID = SelectedOrderID();
            if (orderID == -1)
                return;
            new FunctionEvents(orderID).ShowDialog();
            RefreshOrdersGrid();
        }

        private void dataGridViewOrders_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same selection check and events window as the Events
            // button.
            buttonEvents_Click(sender, e);
        }

        #region printing
        /// <summary>
        /// Shared by the four per-order print items: the printer is built with the order and is
        /// also given the same ID to print.
        /// </summary>
        private void PrintOrder(CateringPrinter.PrintDocType type)
        {
            long orderID = SelectedOrderID();
            if (orderID != -1)
                new CateringPrinter(orderID).print(type, orderID);
        }

        private void menuItemPrintBill_Click(object sender, EventArgs e)
        {
            PrintOrder(CateringPrinter.PrintDocType.printBillDetails);
        }

        private void menuItemPrintPayments_Click(object sender, EventArgs e)
        {
            PrintOrder(CateringPrinter.PrintDocType.printPaymentDetails);
        }

        private void menuItemPrintMenus_Click(object sender, EventArgs e)
        {
            PrintOrder(CateringPrinter.PrintDocType.printProgramMenus);
        }

        private void menuItemPrintItemQuantities_Click(object sender, EventArgs e)
        {
            PrintOrder(CateringPrinter.PrintDocType.printProgramItemQuantities);
        }

        private void menuItemMaterialConsumption_Click(object sender, EventArgs e)
        {
            // The -1 event ID makes the window sum every event of the order.
            long orderID = SelectedOrderID();
            if (orderID != -1)
                new MaterialConsumption(orderID, -1).ShowDialog();
        }

        private void menuItemPrintOrdersList_Click(object sender, EventArgs e)
        {
            // The orders list belongs to no single order, so the printer has no order and the ID
            // passed is -1.
            new CateringPrinter().print(CateringPrinter.PrintDocType.printOrdersList, -1);
        }
        #endregion

        #region windows
        private void menuItemItems_Click(object sender, EventArgs e)
        {
            new Items().ShowDialog();
            RefreshOrdersGrid();
        }

        private void menuItemOrderTypes_Click(object sender, EventArgs e)
        {
            new OrderTypes().ShowDialog();
        }

        private void menuItemRateOptions_Click(object sender, EventArgs e)
        {
            new RateOptions().ShowDialog();
            RefreshOrdersGrid();
        }

        private void menuItemMenuCatalogs_Click(object sender, EventArgs e)
        {
            new EventMenu(true, -1, -1).ShowDialog();
        }
        #endregion

        #region database
        private void menuItemBackup_Click(object sender, EventArgs e)
        {
            DBBackup.BackupDataBase(false);
        }

        private void menuItemBackupRegional_Click(object sender, EventArgs e)
        {
            DBBackup.BackupDataBase(true);
        }

        private void menuItemRestore_Click(object sender, EventArgs e)
        {
            DBRestore.RestoreDataBase();
            RefreshOrdersGrid();
        }

        /// <summary>
        /// The tables are read from the folder beside the chosen file, named as the file without
        /// its extension, as Restore does.
        /// </summary>
        private void menuItemImportRegional_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openDialog = new OpenFileDialog())
            {
                string ext = System.Configuration.ConfigurationManager.AppSettings["BackupFileExt"];
                openDialog.Filter = "Backup Files (*." + ext + " )|*." + ext;
                // The warning only shows once a file is chosen; cancelling either dialog returns
                // before anything is restored or refreshed.
                if (openDialog.ShowDialog() != DialogResult.OK ||
                    catering.WarnAsk("Importing clears the whole database, orders included! Do you want to proceed ?", "Warning") != DialogResult.Yes)
                    return;
                // For a chosen file C:\Backups\orders.ext the folder read is C:\Backups\orders.
                string dir = Path.Combine(Path.GetDirectoryName(openDialog.FileName), Path.GetFileNameWithoutExtension(openDialog.FileName));
                DBRestore.RestoreDataTables(dir, true);
            }
            // Runs after the dialog is disposed; a cancelled import has already returned.
            RefreshOrdersGrid();
        }

        private void menuItemClearOrders_Click(object sender, EventArgs e)
        {
            if (catering.WarnAsk("All orders with their events, menus and payments will be erased! Do you want to proceed ?", "Warning") == DialogResult.Yes)
                DBCleaner.ClearCateringDataBase(true);
            // The grid is refreshed whether or not the user agreed, which leaves it unchanged when
            // nothing was erased.
            RefreshOrdersGrid();
        }

        private void menuItemClearAll_Click(object sender, EventArgs e)
        {
            if (catering.WarnAsk("All data will be erased! Do you want to proceed ?", "Warning") == DialogResult.Yes)
                DBCleaner.ClearCateringDataBase(false);
            RefreshOrdersGrid();
        }
        #endregion
    }
}

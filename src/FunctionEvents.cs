/*
 * A Windows Forms dialog that lists the function events of one order in a grid and lets the user
 * add, edit, delete, copy menus between, and print events. Each change goes through catering's
 * shared fnEvents table and is written back with fnEventsAdapt.Update.
 * RefreshFunctionEventsGridView then rebuilds funEventsList from that table, rebinds the grid and
 * reapplies column formatting. NewEvent dialog results are stored in eventDetails before
 * FillFunEventsRow turns them into a row. The events context menu is rebuilt on every right-click
 * so its enabled items match whether a row was hit. The copied-event ID for Paste is kept on
 * catering rather than on this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using Catering.Printing;
using Catering.Misc;


namespace Catering
{
    public class FunctionEvents : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order whose events are shown; it filters the rows read from fnEvents and is stamped
        /// onto every new row this form creates.
        /// </summary>
        private long orderID;
        /// <summary>
        /// This holds the last confirmed NewEvent dialog's result. FillFunEventsRow and
        /// HighlightNewlyAddedEvent read it, so it must be set before they run.
        /// </summary>
        EventDetails eventDetails;
        /// <summary>
        /// Rebuilt in place on every refresh and bound to the grid through a new BindingSource. The
        /// grid's columns are generated from FunEvent's properties, so the column indexes used here
        /// (0 ID, 1 OrderID, 2 date, 3 name, 5 MenuID) follow that property order.
        /// </summary>
        List<FunEvent> funEventsList;

        /// <summary>
        /// These texts are both the menu labels and the keys matched in
        /// contextMenuStripEvents_ItemClicked, EnableDisableContextMenuStripItems and the Opening
        /// handler, so a label change must go through the constant to keep every match working.
        /// </summary>
        const string str_ShowMenu = "Show Menu";
        const string str_ShowExpenses = "Show Other Expenses";
        const string str_ShowDetails = "Show Event Details";
        const string str_NewEvent = "Create New Event";
        const string str_InsertDefaultEvents = "Insert Default Events";
        const string str_Delete = "Delete Event";
        const string str_copyMenu = "Copy Event's Menu";
        const string str_pasteMenu = "Paste Menu";
        const string str_PrintMenu = "Print Event's Menu";
        const string str_PrintItemQuantity = "Print Event's Item Quantities";
        const string str_PrintMaterialConsumption = "Show Material Consumption";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonShowMenu;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.DataGridView dataGridViewProgramEvents;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonNewEvent;
        private System.Windows.Forms.Button buttonShowEventDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOpButtons;
        private System.Windows.Forms.Button buttonExpenses;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPrintItems;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEvents;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;

        #region ContextMenu Strip Items

        /// <summary>
        /// Clears and re-adds every item on each call, so no enabled or disabled state survives
        /// from the previous opening. Each "-" entry becomes a separator, grouping view, edit,
        /// copy/paste and print actions.
        /// </summary>
        public void InitcontextMenuStripEvents(bool eventsPresent)
        {
            contextMenuStripEvents.Items.Clear();
            contextMenuStripEvents.Items.Add(str_ShowMenu);
            contextMenuStripEvents.Items.Add(str_ShowExpenses);
            contextMenuStripEvents.Items.Add(str_ShowDetails);
            contextMenuStripEvents.Items.Add("-");

            contextMenuStripEvents.Items.Add(str_NewEvent);
            contextMenuStripEvents.Items.Add(str_InsertDefaultEvents);
            contextMenuStripEvents.Items.Add(str_Delete);

            contextMenuStripEvents.Items.Add("-");
            contextMenuStripEvents.Items.Add(str_copyMenu);
            contextMenuStripEvents.Items.Add(str_pasteMenu);

            contextMenuStripEvents.Items.Add("-");
            contextMenuStripEvents.Items.Add(str_PrintMenu);
            contextMenuStripEvents.Items.Add(str_PrintItemQuantity);
            contextMenuStripEvents.Items.Add(str_PrintMaterialConsumption);

            EnableDisableContextMenuStripItems(eventsPresent);
        }

        /// <summary>
        /// Items are freshly added and enabled, so nothing changes when eventsPresent is true. When
        /// false (the click hit no row), every item, separators included, is disabled and then only
        /// Insert Default Events is re-enabled, because it needs no selected event.
        /// </summary>
        private void EnableDisableContextMenuStripItems(bool eventsPresent)
        {
            int insertDefaultIndex = -1;
            if (!eventsPresent)
            {

                for (int i = 0; i < contextMenuStripEvents.Items.Count; i++)
                {
                    contextMenuStripEvents.Items[i].Enabled = false;
                    if (contextMenuStripEvents.Items[i].Text == str_InsertDefaultEvents)
                        insertDefaultIndex = i;
                }

                if (insertDefaultIndex != -1)
                    contextMenuStripEvents.Items[insertDefaultIndex].Enabled = true;
            }
        }

        /// <summary>
        /// Reads the selected event's ID before closing the menu. The ID stays -1 when no row is
        /// selected, which the copy, paste and print branches pass on unchanged.
        /// </summary>
        private void contextMenuStripEvents_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int programEventID = -1;
            if (dataGridViewProgramEvents.SelectedRows.Count != 0)
                programEventID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[0].Value.ToString());

            contextMenuStripEvents.Close();

            switch (e.ClickedItem.Text)
            {
                case str_ShowMenu: ShowMenuAndUpdateEvent(); break;
                case str_ShowDetails: ShowCurrentEventsDetails(); break;
                case str_ShowExpenses: ShowEventsMiscExpenses(); break;
                case str_NewEvent: PromptForNewEvent(); break;
                case str_InsertDefaultEvents: InsertDefaultEvents(orderID); break;
                case str_Delete: DeleteCurrentEvent(); break;
                case str_copyMenu:
                    {
                        // Only the ID is remembered; the menu itself is read from the source row
                        // when Paste is chosen.
                        catering.copiedEventID = programEventID;
                        catering.Inform("Event's Menu Copied.", "Information");
                        break;
                    }
                case str_pasteMenu:
                    // -1 marks that nothing has been copied yet, in which case Paste does nothing
                    // and shows no message.
                    if (catering.copiedEventID != -1L)
                    {
                        CopyEventsMenu(programEventID, catering.copiedEventID);
                        // Passes the selected row's index so the same row is highlighted again
                        // after the grid is rebuilt; with no selection it passes -1.
                        RefreshFunctionEventsGridView(programEventID == -1 ? -1 : dataGridViewProgramEvents.SelectedRows[0].Index);
                        catering.Inform("Done!", "Information");
                    }
                    break;
                case str_PrintMenu:
                    {
                        CateringPrinter aCateringPrinter = new CateringPrinter(orderID);
                        aCateringPrinter.print(CateringPrinter.PrintDocType.printEventMenu, programEventID, null);
                        break;
                    }
                case str_PrintItemQuantity:
                    {
                        ItemsQuantities itemQuantFrm = new ItemsQuantities(programEventID);
                        itemQuantFrm.ShowDialog();
                        break;
                    }
                case str_PrintMaterialConsumption:
                    {
                        MaterialConsumption mconsumption = new MaterialConsumption(orderID, programEventID, null);
                        mconsumption.ShowDialog();
                        break;
                    }
            }
        }

        /// <summary>
        /// Looks up both rows in fnEvents and does nothing if either is missing, for example when
        /// an ID is -1. The user is asked about scaling quantities only when both events have a
        /// non-zero guest count. In every other case CopyMenu receives false. For example, source
        /// 100 guests and destination 50 with Yes passes true, while a destination with 0 guests
        /// passes false without asking.
        /// </summary>
        public static void CopyEventsMenu(long destEventID, long srcEventID)
        {
            CateringDataSet.FunctionEventsRow aDestEventRow = catering.fnEvents.FindByFunEventsID(destEventID);
            CateringDataSet.FunctionEventsRow aSrcEventRow = catering.fnEvents.FindByFunEventsID(srcEventID);

            if (aSrcEventRow != null && aDestEventRow != null)
            {
                DialogResult okUpdate = DialogResult.No;

                if (aSrcEventRow.Guests != 0L && aDestEventRow.Guests != 0L)
                {
                    okUpdate = catering.Ask("Update item quantities according to guests?", "Please confirm !");
                }

                catering.CopyMenu(aDestEventRow, aSrcEventRow, okUpdate == DialogResult.Yes);
            }
        }

        /// <summary>
        /// Creates one row per day of the order for each entry in the default event-times list. For
        /// example, an order spanning three days with two default times adds six rows. Each row has
        /// its own new MenuID and zero guests and rates.
        /// </summary>
        private void InsertDefaultEvents(long _OrderID)
        {
            CateringDataSet.OrdersRow thisOrderRow = catering.orders.FindByOrderID(orderID);

            // Days is counted inclusively: the same start and end date gives 1 day. An end date
            // before the start gives zero or fewer days, so the loop adds nothing.
            int days = (thisOrderRow.EndDate - thisOrderRow.StartDate).Days + 1;

            List<EventTimes> titlesList = new List<EventTimes>();
            catering.FillEventTimesList(titlesList);

            for (int iDay = 0; iDay < days; iDay++)
            {
                foreach (EventTimes et in titlesList)
                {
                    CateringDataSet.FunctionEventsRow funEventsRow = catering.fnEvents.NewFunctionEventsRow();

                    funEventsRow.OrderID = orderID;
                    funEventsRow.EventDate = thisOrderRow.StartDate.AddDays(iDay);
                    funEventsRow.EventName = et.eventName;
                    funEventsRow.Guests = 0L;
                    funEventsRow.MenuID = catering.GetNewMenuID();
                    funEventsRow.RatePerPlate = 0L;
                    funEventsRow.CalculatedRate = 0.0;
                    funEventsRow.StartTime = catering.GetTimeSpan(et.startTime);
                    funEventsRow.EndTime = catering.GetTimeSpan(et.endTime);

                    catering.fnEvents.AddFunctionEventsRow(funEventsRow);

                }
            }
            // Writes all added rows in one Update, then reloads fnEvents from the database before
            // rebinding the grid with no row highlighted.
            catering.fnEventsAdapt.Update(catering.fnEvents);
            catering.fnEventsAdapt.Fill(catering.fnEvents);
            RefreshFunctionEventsGridView(-1);
        }
        #endregion

        #region printing
        /// <summary>
        /// Like the events menu constants, these labels are also the switch keys in
        /// contextMenuStripPrintItems_ItemClicked.
        /// </summary>
        public const string pEventMenu = "Event's Menu";
        public const string pMaterialConsumption = "Event's Material Consumption";
        public const string pItemQuantities = "Event's Item Quantities";

        /// <summary>
        /// Rebuilt from scratch each time the Print button is clicked, so repeated clicks never
        /// duplicate items.
        /// </summary>
        public void Fill_contextMenuStripPrintItems()
        {
            contextMenuStripPrintItems.Items.Clear();

            contextMenuStripPrintItems.Items.Add(pEventMenu);
            contextMenuStripPrintItems.Items.Add(pMaterialConsumption);
            contextMenuStripPrintItems.Items.Add(pItemQuantities);
        }

        /// <summary>
        /// Does nothing unless a row is selected. The chosen label then decides between printing
        /// the menu and opening the quantities or consumption dialog for that event.
        /// </summary>
        private void contextMenuStripPrintItems_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextMenuStripPrintItems.Hide();
            if (dataGridViewProgramEvents.SelectedRows.Count > 0)
            {
                int programEventID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[0].Value.ToString());
                
                CateringPrinter aCateringPrinter = new CateringPrinter(orderID);

                switch (e.ClickedItem.Text)
                {
                    case pEventMenu:
                        aCateringPrinter.print(CateringPrinter.PrintDocType.printEventMenu, programEventID, null);
                        break;
                    case pItemQuantities:
                        ItemsQuantities itemQuantFrm = new ItemsQuantities(programEventID);
                        itemQuantFrm.ShowDialog();
                        break;
                    case pMaterialConsumption:
                        MaterialConsumption mconsumption = new MaterialConsumption(orderID, programEventID, null);
                        mconsumption.ShowDialog();
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step uses the grid or the table
        /// layout. The banner is placed in column 1, row 1 of the main table, a 100-pixel row the
        /// designer leaves empty.
        /// </summary>
        public FunctionEvents(long orderID)
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            this.orderID = orderID;

            
            funEventsList = new List<FunEvent>();
            FillFunEventsList(funEventsList, orderID);

            RefreshFunctionEventsGridView(-1);

            TableLayoutPanel bannerPanel = Banner.GetBanner(tableLayoutPanelMain, this.orderID, -1L);
            tableLayoutPanelMain.Controls.Add(bannerPanel, 1, 1);
        }

        #region ManageDisplayedInformation
        /// <summary>
        /// Setting a new DataSource regenerates the columns, so this must run after every rebind or
        /// the IDs and times would reappear unformatted. Guests (column 4) keeps its generated
        /// header because only its alignment and width are set here.
        /// </summary>
        private void ManageDisplayedInformation()
        {
            catering.FormatGrid(dataGridViewProgramEvents);

            dataGridViewProgramEvents.Columns[0].Visible = false;   // functionEventsID
            dataGridViewProgramEvents.Columns[1].Visible = false;   // OrderID
            
            dataGridViewProgramEvents.Columns[2].HeaderText = "Date";   // EventDate
            // Shows a day, abbreviated month and four-digit year, with no time part.
            dataGridViewProgramEvents.Columns[2].DefaultCellStyle.Format = "dd-MMM-yyyy";
           
            dataGridViewProgramEvents.Columns[3].HeaderText = "Event Name";   // EventName
            dataGridViewProgramEvents.Columns[3].FillWeight = 140.0F;

            dataGridViewProgramEvents.Columns[5].Visible = false;   // MenuID

            dataGridViewProgramEvents.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  // Guests
            dataGridViewProgramEvents.Columns[4].FillWeight = 60.0F;

            dataGridViewProgramEvents.Columns[6].HeaderText = "Rate/Plate";   // RatePerPlate
            dataGridViewProgramEvents.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  // RatePerPlate
            dataGridViewProgramEvents.Columns[6].FillWeight = 75.0F;

            dataGridViewProgramEvents.Columns[7].HeaderText = "Calculated \n Rate/Plate";   // Calculated Rate
            // "F" is fixed-point with the culture's default decimals; under a two-decimal culture,
            // 123.456 shows as 123.46.
            dataGridViewProgramEvents.Columns[7].DefaultCellStyle.Format = "F";   // Calculated Rate
            dataGridViewProgramEvents.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  // Calculated Rate
            dataGridViewProgramEvents.Columns[7].FillWeight = 90.0F;

            dataGridViewProgramEvents.Columns[8].HeaderText = "Final \n Rate/Plate";   // Final Rate
            dataGridViewProgramEvents.Columns[8].DefaultCellStyle.Format = "F";   // Final Rate
            dataGridViewProgramEvents.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  // Final Rate
            dataGridViewProgramEvents.Columns[8].FillWeight = 90.0F;

            dataGridViewProgramEvents.Columns[9].Visible = false;     // StartTime
            dataGridViewProgramEvents.Columns[10].Visible = false;     // EndTime
            dataGridViewProgramEvents.PerformLayout();     // Mono fills the widths anew only on a layout
        }
        #endregion
        
        private void buttonNewEvent_Click(object sender, EventArgs e)
        {
            PromptForNewEvent();
        }

        /// <summary>
        /// Passing -1 as the event ID opens the dialog for a new event. Only on OK is eventDetails
        /// replaced. Then the row is added, and only then highlighted, because both steps read
        /// eventDetails.
        /// </summary>
        private void PromptForNewEvent()
        {
            NewEvent addEvent = new NewEvent(orderID, -1);

            if (addEvent.ShowDialog() == DialogResult.OK)
            {
                eventDetails = addEvent.eventDetails;
                AddNewFunctionEvent();
                HighlightNewlyAddedEvent();
            }
        }

        /// <summary>
        /// Finds the new row by comparing the full DateTime and the event name with each grid row,
        /// and highlights the first match. If two events share a date and name, the one sorted
        /// first is chosen.
        /// </summary>
        private void HighlightNewlyAddedEvent()
        {
            foreach (DataGridViewRow aRow in dataGridViewProgramEvents.Rows)
            {
                DateTime rowDate = DateTime.Parse(aRow.Cells[2].Value.ToString());

                if (eventDetails.eventDate == rowDate && eventDetails.eventName == aRow.Cells[3].Value.ToString())
                {
                    catering.HighlightGridRow(dataGridViewProgramEvents, aRow.Index, null, null, -1);
                    break;
                }
            }
        }

        /// <summary>
        /// The menu is created first because the new row needs its MenuID. The row is then added,
        /// saved with Update and the grid rebound. Highlighting is left to the caller.
        /// </summary>
        private void AddNewFunctionEvent()
        {
            // create a menu according to the filter
            long eventMenuID = CreateEventMenu();

            // create the row in tblFunctionEvents
            CateringDataSet.FunctionEventsRow funEventsRow = catering.fnEvents.NewFunctionEventsRow();
            FillFunEventsRow(funEventsRow,eventMenuID);

            catering.fnEvents.AddFunctionEventsRow(funEventsRow);
            catering.fnEventsAdapt.Update(catering.fnEvents);
            // When the saved row is the only one in fnEvents, the table is reloaded from the
            // database before the grid is refreshed.
            if (catering.fnEvents.Rows.Count == 1)
            {
                catering.fnEventsAdapt.Fill(catering.fnEvents);
            }
            RefreshFunctionEventsGridView(-1);                        
        }

        /// <summary>
        /// Copies every field from eventDetails, so eventDetails must hold the confirmed dialog
        /// result for the row being filled. CalculatedRate is computed from the menu only when
        /// there are guests and is 0.0 otherwise.
        /// </summary>
        private void FillFunEventsRow(CateringDataSet.FunctionEventsRow funEventsRow, long menuID)
        {
            funEventsRow.OrderID = orderID;
            funEventsRow.EventDate = eventDetails.eventDate;
            funEventsRow.EventName = eventDetails.eventName;
            funEventsRow.Guests = eventDetails.totalGuests;
            funEventsRow.RatePerPlate = eventDetails.ratePerPlate;
            funEventsRow.MenuID = menuID;

            if (eventDetails.totalGuests != 0L)
            {
                funEventsRow.CalculatedRate = catering.GetMenusCalculatedRate(menuID, eventDetails.totalGuests);
            }
            else
            {
                funEventsRow.CalculatedRate = 0.0;
            }

            if (funEventsRow.RatePerPlate == 0L)
            {
                // A zero rate falls back to the calculated rate, truncated by the cast. For
                // example, 120 guests with a calculated 245.8 gives RatePerPlate 245. With no
                // guests the calculated rate is 0, so the rate stays 0.
                funEventsRow.RatePerPlate = (int)funEventsRow.CalculatedRate;
            }

            funEventsRow.StartTime = eventDetails.startTime;
            funEventsRow.EndTime = eventDetails.endTime;

        }
        /// <summary>
        /// Reserves a new menu ID and stores the dialog's menu items under it. The ID is returned
        /// for the function-event row to reference.
        /// </summary>
        private long CreateEventMenu()
        {
            long menuID = catering.GetNewMenuID();

            catering.AddMenuItemsListInMenuItemsTable(menuID, eventDetails.menuItemInfoList);

            return menuID;

        }

        /// <summary>
        /// Remembers the top visible row, rebuilds the list and binding, reformats the columns and
        /// then restores the scroll position. Restoring is skipped on an empty list, and Math.Max
        /// clamps the -1 an empty grid reports. Finally the given row index, or -1, goes to
        /// HighlightGridRow.
        /// </summary>
        private void RefreshFunctionEventsGridView(int affectedRowIndex)
        {
            int topDisplayedRowIndex = dataGridViewProgramEvents.FirstDisplayedScrollingRowIndex;

            FillFunEventsList(funEventsList, orderID);

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = this.funEventsList;
            dataGridViewProgramEvents.DataSource = bindingSource;

            ManageDisplayedInformation();
            
            if(funEventsList.Count > 0)
                dataGridViewProgramEvents.FirstDisplayedScrollingRowIndex = Math.Max(topDisplayedRowIndex,0);

            affectedRowIndex = catering.HighlightGridRow(dataGridViewProgramEvents, affectedRowIndex, null, null, -1);
        }

        /// <summary>
        /// Binds the grid to a DataView over fnEvents instead of the FunEvent list, filtered to
        /// this order and sorted by date and then start time.
        /// </summary>
        private void RefreshFunctionEventsGridViewOld(int affectedRowIndex)
        {
            int topDisplayedRowIndex = dataGridViewProgramEvents.FirstDisplayedScrollingRowIndex;

            DataView dv = new System.Data.DataView(catering.fnEvents);
            dv.RowFilter = string.Format("OrderID={0}", orderID);
            dv.Sort = "EventDate asc, StartTime asc";
            dataGridViewProgramEvents.DataSource = dv;

            if(dv.Count > 0)
                dataGridViewProgramEvents.FirstDisplayedScrollingRowIndex = Math.Max(topDisplayedRowIndex, 0);

            affectedRowIndex = catering.HighlightGridRow(dataGridViewProgramEvents, affectedRowIndex, null, null, -1);
        }

        void SortDataGridViewBasedOnTime()
        { 
        }
        
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrentEvent();
        }

        /// <summary>
        /// Deletes the selected event by its ID through DBCleaner. The grid is then rebuilt with
        /// the old row index, so highlighting stays near the removed row.
        /// </summary>
        private void DeleteCurrentEvent()
        {
            if (dataGridViewProgramEvents.SelectedRows.Count != 0)
            {
                int selectedProgEventIndex = dataGridViewProgramEvents.SelectedRows[0].Index;

                DBCleaner.DeleteFunctionEvent(int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[0].Value.ToString()));
                RefreshFunctionEventsGridView(selectedProgEventIndex);
            }
        }

        /// <summary>
        /// Routes the grid's own delete key through DeleteCurrentEvent. Cancel is set so the grid
        /// does not also remove the row itself, since the refresh already rebuilds the rows from
        /// the data.
        /// </summary>
        private void dataGridViewProgramEvents_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DeleteCurrentEvent();
            e.Cancel = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonShowEventDetails_Click(object sender, EventArgs e)
        {
            ShowCurrentEventsDetails();
        }

        /// <summary>
        /// Reads the event and order IDs from the hidden columns 0 and 1, and opens NewEvent with
        /// the real event ID to edit it. The local orderID hides the field here.
        /// </summary>
        private void ShowCurrentEventsDetails()
        {
            if (dataGridViewProgramEvents.SelectedRows.Count != 0)
            {
                int funEventsID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[0].Value.ToString());
                int orderID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[1].Value.ToString());

                NewEvent showdetails = new NewEvent(orderID, funEventsID);
                
                if (showdetails.ShowDialog() == DialogResult.OK)
                {
                    eventDetails = showdetails.eventDetails;
                    UpdateFunctionEvent(funEventsID);
                }
            }
        }

        /// <summary>
        /// Replaces the menu's items first, then refills every row field while keeping its MenuID,
        /// so CalculatedRate is recomputed from the updated menu. The selected row's index is read
        /// after saving so the same position is highlighted again.
        /// </summary>
        private void UpdateFunctionEvent(int funEventsID)
        {
            CateringDataSet.FunctionEventsRow funEventsRow = catering.fnEvents.FindByFunEventsID(funEventsID);
            
            // update eventMenu items
            catering.UpdateEventMenu(funEventsRow.MenuID, eventDetails.menuItemInfoList);
            FillFunEventsRow(funEventsRow,funEventsRow.MenuID);

            catering.fnEventsAdapt.Update(catering.fnEvents);

            int selectedProgEventIndex = dataGridViewProgramEvents.SelectedRows[0].Index;
            RefreshFunctionEventsGridView(selectedProgEventIndex);
        }


        private void buttonShowMenu_Click(object sender, EventArgs e)
        {
            ShowMenuAndUpdateEvent();
        }

        /// <summary>
        /// Gets the MenuID from the hidden column 5. Changes are applied only on OK, but the grid
        /// is refreshed either way, keeping the selected index highlighted.
        /// </summary>
        private void ShowMenuAndUpdateEvent()
        {
            if (dataGridViewProgramEvents.SelectedRows.Count != 0)
            {
                int menuID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[5].Value.ToString());
                EventMenu showMenu = new EventMenu(false, orderID, menuID);

                if (showMenu.ShowDialog() == DialogResult.OK)
                {
                    catering.UpdateEvent(menuID, showMenu.GetMenuItemsInfoList(), showMenu.GetCataloguedRatePerPlate());
                }
                int selectedProgEventIndex = dataGridViewProgramEvents.SelectedRows[0].Index;
                RefreshFunctionEventsGridView(selectedProgEventIndex);
            }
        }

        private void buttonExpenses_Click(object sender, EventArgs e)
        {
            ShowEventsMiscExpenses();
        }

        /// <summary>
        /// The expenses dialog gets only the event ID. The grid is refreshed afterwards whatever
        /// the dialog returns, with no row highlighted.
        /// </summary>
        private void ShowEventsMiscExpenses()
        {
            if (dataGridViewProgramEvents.SelectedRows.Count != 0)
            {
                int funEventsID = int.Parse(dataGridViewProgramEvents.SelectedRows[0].Cells[0].Value.ToString());
                EventsExpenses expenses = new EventsExpenses(funEventsID);
                expenses.ShowDialog();

                RefreshFunctionEventsGridView(-1);
            }
        }
        
        /// <summary>
        /// Static, so it can fill a list for any order without a form instance. It clears the list,
        /// adds one FunEvent per fnEvents row whose OrderID matches, and sorts with
        /// catering.OnFunEventComparison. An order with no events leaves the list empty.
        /// </summary>
        public static void FillFunEventsList(List<FunEvent> funEventsList, long orderID)
        {
            funEventsList.Clear();

            CateringDataSet.FunctionEventsRow[] tmpFunEventRows =
                                            (CateringDataSet.FunctionEventsRow[])
                                                catering.fnEvents.Select(string.Format("OrderID={0}", orderID));

            foreach (CateringDataSet.FunctionEventsRow aFnEvRow in tmpFunEventRows)
                funEventsList.Add(new FunEvent(aFnEvRow.FunEventsID));

            funEventsList.Sort(catering.OnFunEventComparison);
        }

        private void dataGridViewProgramEvents_DoubleClick(object sender, EventArgs e)
        {
            ShowMenuAndUpdateEvent();
        }

        /// <summary>
        /// Opens the print choices just to the right of the Print button.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            Fill_contextMenuStripPrintItems();
            contextMenuStripPrintItems.Show(buttonPrint, new Point(buttonPrint.Width + 1, 0));
        }

        /// <summary>
        /// Only a right-click opens the menu. A hit on a row selects it first, so the menu acts on
        /// the row under the pointer; MultiSelect is off, so this replaces the earlier selection. A
        /// click on empty space or a header gives a negative RowIndex, and the menu is built with
        /// only Insert Default Events enabled.
        /// </summary>
        private void dataGridViewProgramEvents_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int currentMouseOverRow = dataGridViewProgramEvents.HitTest(e.X, e.Y).RowIndex;
                bool eventsPresent = false;

                if (currentMouseOverRow >= 0)
                {
                    dataGridViewProgramEvents.Rows[currentMouseOverRow].Selected = true;
                    eventsPresent = true;
                }

                InitcontextMenuStripEvents(eventsPresent);

                contextMenuStripEvents.Show(dataGridViewProgramEvents, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Runs when Show opens the menu, after MouseClick has rebuilt the items. While nothing has
        /// been copied, it disables the first item labelled Paste Menu.
        /// </summary>
        private void contextMenuStripEvents_Opening(object sender, CancelEventArgs e)
        {
            if (catering.copiedEventID == -1L)
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;

                foreach (object item in cms.Items)
                {
                    ToolStripMenuItem mn = item as ToolStripMenuItem;

                    if (mn != null && mn.Text == str_pasteMenu)
                    {
                        mn.Enabled = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns both context menus created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a five-row table: 16 pixels, 100 pixels for the banner added later, 16 pixels,
        /// then the grid filling the rest, and 65 pixels for the button row. It also wires every
        /// click, mouse and menu handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionEvents));
            this.buttonShowMenu = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.dataGridViewProgramEvents = new System.Windows.Forms.DataGridView();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonNewEvent = new System.Windows.Forms.Button();
            this.buttonShowEventDetails = new System.Windows.Forms.Button();
            this.flowLayoutPanelOpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonExpenses = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.contextMenuStripPrintItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProgramEvents)).BeginInit();
            this.flowLayoutPanelOpButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonShowMenu
            // 
            this.buttonShowMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowMenu.Location = new System.Drawing.Point(119, 2);
            this.buttonShowMenu.Margin = new System.Windows.Forms.Padding(2);
            this.buttonShowMenu.Name = "buttonShowMenu";
            this.buttonShowMenu.Size = new System.Drawing.Size(113, 32);
            this.buttonShowMenu.TabIndex = 2;
            this.buttonShowMenu.Text = "Show Menu...";
            this.buttonShowMenu.UseVisualStyleBackColor = true;
            this.buttonShowMenu.Click += new System.EventHandler(this.buttonShowMenu_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(587, 2);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(113, 32);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete Event";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // dataGridViewProgramEvents
            // 
            this.dataGridViewProgramEvents.AllowUserToAddRows = false;
            this.dataGridViewProgramEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProgramEvents.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProgramEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewProgramEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewProgramEvents.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewProgramEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProgramEvents.Location = new System.Drawing.Point(32, 134);
            this.dataGridViewProgramEvents.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewProgramEvents.MultiSelect = false;
            this.dataGridViewProgramEvents.Name = "dataGridViewProgramEvents";
            this.dataGridViewProgramEvents.ReadOnly = true;
            this.dataGridViewProgramEvents.RowTemplate.Height = 24;
            this.dataGridViewProgramEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProgramEvents.Size = new System.Drawing.Size(820, 296);
            this.dataGridViewProgramEvents.TabIndex = 10;
            this.dataGridViewProgramEvents.TabStop = false;
            this.dataGridViewProgramEvents.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewProgramEvents_UserDeletingRow);
            this.dataGridViewProgramEvents.DoubleClick += new System.EventHandler(this.dataGridViewProgramEvents_DoubleClick);
            this.dataGridViewProgramEvents.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewProgramEvents_MouseClick);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(704, 2);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(113, 32);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonNewEvent
            // 
            this.buttonNewEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewEvent.Location = new System.Drawing.Point(2, 2);
            this.buttonNewEvent.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNewEvent.Name = "buttonNewEvent";
            this.buttonNewEvent.Size = new System.Drawing.Size(113, 32);
            this.buttonNewEvent.TabIndex = 0;
            this.buttonNewEvent.Text = "New Event";
            this.buttonNewEvent.UseVisualStyleBackColor = true;
            this.buttonNewEvent.Click += new System.EventHandler(this.buttonNewEvent_Click);
            // 
            // buttonShowEventDetails
            // 
            this.buttonShowEventDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowEventDetails.Location = new System.Drawing.Point(236, 2);
            this.buttonShowEventDetails.Margin = new System.Windows.Forms.Padding(2);
            this.buttonShowEventDetails.Name = "buttonShowEventDetails";
            this.buttonShowEventDetails.Size = new System.Drawing.Size(113, 32);
            this.buttonShowEventDetails.TabIndex = 1;
            this.buttonShowEventDetails.Text = "Event Details";
            this.buttonShowEventDetails.UseVisualStyleBackColor = true;
            this.buttonShowEventDetails.Click += new System.EventHandler(this.buttonShowEventDetails_Click);
            // 
            // flowLayoutPanelOpButtons
            // 
            this.flowLayoutPanelOpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonNewEvent);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonShowMenu);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonShowEventDetails);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonExpenses);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonPrint);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonDelete);
            this.flowLayoutPanelOpButtons.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOpButtons.Location = new System.Drawing.Point(32, 447);
            this.flowLayoutPanelOpButtons.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanelOpButtons.Name = "flowLayoutPanelOpButtons";
            this.flowLayoutPanelOpButtons.Size = new System.Drawing.Size(820, 35);
            this.flowLayoutPanelOpButtons.TabIndex = 0;
            // 
            // buttonExpenses
            // 
            this.buttonExpenses.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExpenses.Location = new System.Drawing.Point(353, 2);
            this.buttonExpenses.Margin = new System.Windows.Forms.Padding(2);
            this.buttonExpenses.Name = "buttonExpenses";
            this.buttonExpenses.Size = new System.Drawing.Size(113, 32);
            this.buttonExpenses.TabIndex = 3;
            this.buttonExpenses.Text = "Expenses";
            this.buttonExpenses.UseVisualStyleBackColor = true;
            this.buttonExpenses.Click += new System.EventHandler(this.buttonExpenses_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrint.Location = new System.Drawing.Point(470, 2);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(113, 32);
            this.buttonPrint.TabIndex = 6;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // contextMenuStripPrintItems
            // 
            this.contextMenuStripPrintItems.Name = "contextMenuStripPrintItems";
            this.contextMenuStripPrintItems.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStripPrintItems.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripPrintItems_ItemClicked);
            // 
            // contextMenuStripEvents
            // 
            this.contextMenuStripEvents.Name = "contextMenuStripEvents";
            this.contextMenuStripEvents.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStripEvents.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEvents_Opening);
            this.contextMenuStripEvents.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripEvents_ItemClicked);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.Controls.Add(this.dataGridViewProgramEvents, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelOpButtons, 1, 4);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(884, 497);
            this.tableLayoutPanelMain.TabIndex = 11;
            // 
            // FunctionEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 497);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FunctionEvents";
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Events";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProgramEvents)).EndInit();
            this.flowLayoutPanelOpButtons.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

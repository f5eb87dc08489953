/*
 * Renders the catering printouts with System.Drawing: menus, item quantities, material consumption
 * and storage, bill and payment statements, and a list of orders. A caller constructs the printer,
 * which reads the line step from configuration, and then calls print with a document type, an ID
 * and an optional precomputed list. GetPrintFunction stores the ID and the list in fields and
 * picks the PrintPage handler. print then shows a printer dialog, a preview, and finally prints.
 * Each handler starts at startY and passes a y position by ref through the Draw helpers, each of
 * which advances it by multiples of lineStepSz. Data comes from the tables and methods of
 * catering, and many layout choices depend on AppSettings flags compared with "YES".
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Configuration;
using ConsumedMaterial = Catering.MaterialConsumption.ConsumedMaterial;
using System.Data;

using Catering.Misc;
using Catering.Misc.BL;

namespace Catering.Printing
{
    /// <summary>
    /// Holds the state of one print job in instance fields, which GetPrintFunction sets before the
    /// dialogs open and the page handlers read later. The layout offsets and the line step are
    /// static, so every instance shares them.
    /// </summary>
    public class CateringPrinter
    {
        /// <summary>
        /// Chooses the document that print produces. GetPrintFunction maps each of the nine values
        /// to one handler and sets orderID, eventID or source as that document needs.
        /// </summary>
        public enum PrintDocType : int
        {
            /// <summary>
            /// Program values take an order ID in print and event values take a function event ID.
            /// printOrdersList ignores the ID.
            /// </summary>
            printProgramMenus = 0,
            printEventMenu = 1,
            printProgramItemQuantities = 2,
            printEventItemQuantities = 3,
            printProgramMaterialConsumption = 4,
            printEventMaterialConsumption = 5,
            printBillDetails = 6,
            printPaymentDetails = 7,
            printOrdersList = 8
        }

        /// <summary>
        /// Holds the IDs of the order's events in date and start-time order. FillEventIDList builds
        /// it on the first page of a separate-pages menu job. curEventIndex is the index of the
        /// next event to print.
        /// </summary>
        private List<long> eventIDList;
        private int curEventIndex;
        /// <summary>
        /// Created anew by each print call, so the handlers added to it belong only to that call's
        /// job.
        /// </summary>
        private PrintDocument pdoc;
        /// <summary>
        /// The value -1, the constructor default, tells pdoc_MaterialConsumption to skip the
        /// program header.
        /// </summary>
        private long orderID;
        private long eventID;
        /// <summary>
        /// Each constructor sets this from p_LineStepSize. It must be set before any Draw helper
        /// runs, because every vertical step in this class is a multiple of it.
        /// </summary>
        private static int lineStepSz;

        /*
         * Members to store the column offsets for storage printout
         */
        private static int x_MaterialQuantity = 275;

        /*
         * Members to store the column offsets for bill details printout
         */
        private static int x_Date = 50;
        /// <summary>
        /// Numeric bill columns are right-justified in boxes that start at these x offsets. Each
        /// call adds its own box width.
        /// </summary>
        private static int x_Description = 175;
        private static int x_Guests = 370;
        private static int x_RatePerPlate = 445;
        private static int x_EventCost = 520;

        /*
         * Members to store the column offsets for item quantities printout
         */
        private static int x_ItemName = 50;
        /// <summary>
        /// The item quantity is right-justified in a box starting here, and the unit name is drawn
        /// just past that box.
        /// </summary>
        private static int x_ItemQuantity = 250;

        /*
         * Members to store the column offsets for program materials costs printout
         */
        private static int x_MaterialName = 50;
        /// <summary>
        /// Quantity, rate and cost are right-justified in boxes starting at these offsets.
        /// DrawConsumedMaterialRow supplies the box widths.
        /// </summary>
        private static int x_Quantity = 225;
        private static int x_Rate = 350;
        private static int x_Cost = 475;

        /*
         * Members used to store the width and height of the paper used for printing
         */
        private static int paperHeight = 820;
        /// <summary>
        /// Page size in hundredths of an inch, the unit PaperSize uses. paperWidth also sets the
        /// end of the rule lines (paperWidth - 50), the text wrapping limit and the centring of the
        /// main header.
        /// </summary>
        private static int paperWidth = 650;
        private static int captionStartX = 300;
        private static int captionStartY = 20;

        /// <summary>
        /// Left margin and page top. Every handler starts its y position at startY.
        /// </summary>
        private static int startX = 50;
        private static int startY = 10;

        /// <summary>
        /// Columns for the one-item-per-line menu layout. A name wider than the 250 units between
        /// x_MenuItemName and x_MenuItemType pushes the type and group columns onto the next line.
        /// </summary>
        private static int x_MenuItemName = 50;
        private static int x_MenuItemType = 300;
        private static int x_MenuItemSubMenuType = 500;

        /*
         * Members to store the column offsets for payments printout
         * */
        static int x_PaymentDate = 50;
        /// <summary>
        /// The payment description column. PrintTotalOrderCost also places its label here.
        /// </summary>
        static int x_PaymentDesc = 200;
        static int x_PaymentAmount = 450;

        /*
         * Members to store the column offsets for orders list printout
         * */
        static int x_OrderCustomer = 150;
        /// <summary>
        /// Order list columns. The total cost reuses x_EventCost from the bill layout.
        /// </summary>
        static int x_OrderType = 300;
        static int x_OrderPlace = 410;
        /// <summary>
        /// The caller's precomputed list for the item quantity and material documents. Each handler
        /// casts it to the list type it expects, so the object passed to print must match the
        /// document type.
        /// </summary>
        private object source;
        /// <summary>
        /// True from BeginPrint of a program menu run until the first menu page has drawn its
        /// headers.
        /// </summary>
        private bool freshJob;




        /*
         * Delegate function used to print the storage chart
         */
        private void pdoc_ProjectedStorage(object sender, PrintPageEventArgs e)
        {
            // Draws the storage chart on one page: the general header, the column titles, then one
            // row per ConsumedMaterial in source.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            //Draw the header first
            DrawHeader(graphics, xPos, ref yPos);

            //Next, draw the material header
            DrawMaterialStorageHeader(graphics, xPos, ref yPos);

            //Now, draw all the inventory items
            List<MaterialConsumption.ConsumedMaterial> storageList =
                (List<MaterialConsumption.ConsumedMaterial>)source;

            int itemNo = 0;
            // Rows are drawn in list order. A long name can take two lines, so yPos may advance by
            // two steps for one item.
            foreach (ConsumedMaterial inventoryItem in storageList)
            {
                DrawInventoryItem(graphics, inventoryItem, ++itemNo, xPos, ref yPos);
            }
        }


        /*
         * Function used to draw the header of the material storage statement
         */
        private void DrawMaterialStorageHeader(Graphics graphics, int xPos, ref int yPos)
        {
            // Column titles use bold size 10 rather than the configured font size.
            Font headingFont = GetPrintFont(10, FontStyle.Bold);

            graphics.DrawString("--- Material Name ---",
                headingFont,
                new SolidBrush(Color.Black),
                x_MaterialName,
                yPos);

            graphics.DrawString("--- Quantity ---",
                headingFont,
                new SolidBrush(Color.Black),
                x_MaterialQuantity,
                yPos);

            // Two steps leave a blank line between the titles and the first row.
            yPos += lineStepSz * 2;
        }


        /*
         * Function to draw a particualr inventory Item
         */
        private void DrawInventoryItem(Graphics graphics, ConsumedMaterial inventoryItem, int itemNo, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont();

            // The name is indented 25 units past the material name column, so it starts at x 75.
            graphics.DrawString(
                inventoryItem.materialName.Convert(),
                printFont,
                new SolidBrush(Color.Black),
                x_MaterialName + 25,
                yPos);


            int width = (int)(graphics.MeasureString(inventoryItem.materialName.Convert(), printFont).Width);
            // Worked case: the name starts at 75 and the quantity box at 275. A name 190 or more
            // wide reaches 75 + 190 = 265 = 275 - 10, so the quantity and unit move down one line
            // instead of overlapping it.
            if (x_MaterialName + 25 + width >= x_MaterialQuantity - 10)
            {
                yPos += lineStepSz;
            }

            // The storage value is right-aligned in a 75-wide box running from 275 to 350, and the
            // unit follows at 355.
            DrawRightJustifiedString(
                graphics,
                inventoryItem.storage.ToString(),
                x_MaterialQuantity,
                yPos,
                printFont,
                Color.Black,
                75);

            graphics.DrawString(inventoryItem.unit, printFont, new SolidBrush(Color.Black), x_MaterialQuantity + 80, yPos);

            yPos += lineStepSz;
        }


        /*
         * Fucntion used to print the bill details of a program
         */
        private void pdoc_BillDetails(object sender, PrintPageEventArgs e)
        {
            // Builds one page: the general header, the customer and order details, a rule, the
            // column titles, then the rows and total from PrintBillDetails. orderID must already
            // be set, which GetPrintFunction does for this type.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);
            DrawLine(graphics, xPos, ref yPos);
            DrawBillDetailsHeader(graphics, xPos, ref yPos);
            PrintBillDetails(graphics, xPos, ref yPos);
        }


        /*
         * Function to print the bill details header
         */
        void DrawBillDetailsHeader(Graphics graphics, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont(10, FontStyle.Bold);

            graphics.DrawString("Date", printFont, new SolidBrush(Color.Black), x_Date, yPos);
            graphics.DrawString("Description", printFont, new SolidBrush(Color.Black), x_Description, yPos);
            graphics.DrawString("Guests", printFont, new SolidBrush(Color.Black), x_Guests, yPos);
            // The Rate and Cost titles are shifted right so they sit over the right-justified
            // figures below.
            graphics.DrawString("Rate", printFont, new SolidBrush(Color.Black), x_RatePerPlate + 10, yPos);
            graphics.DrawString("Cost", printFont, new SolidBrush(Color.Black), x_EventCost + 25, yPos);

            // Two steps, then a rule, then one more step separate the titles from the first row.
            yPos += lineStepSz * 2;

            DrawLine(graphics, startX, ref yPos);
            yPos += lineStepSz;
        }


        /*
         * Function to print the various bill details
         */
        void PrintBillDetails(Graphics graphics, int xPos, ref int yPos)
        {
            // A new DataView over the events table keeps this filter and sort off the table's
            // default view. Rows come back in event date order, then start time order.
            DataView dv = new DataView(catering.fnEvents);
            dv.RowFilter = string.Format("OrderID={0}", orderID);
            dv.Sort = "EventDate asc, StartTime asc";

            DataTable dt = dv.ToTable();

            Font printFont;
            string str;
            CateringDataSet.OrdersMiscExpensesRow[] orderMEs;


            //Draw the event details
            foreach (DataRow row in dt.Rows)
            {
                // The ID is read from the copied table, and the typed row is looked up in the
                // source table so its typed properties can be used.
                long funEventID = long.Parse(row["FunEventsID"].ToString());

                CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.FindByFunEventsID(funEventID);

                printFont = GetPrintFont();
                xPos = startX;

                string strDate = fnEvent.EventDate.ToString("dd-MMM-yyyy");

                graphics.DrawString(strDate, printFont, new SolidBrush(Color.Black), x_Date, yPos);
                graphics.DrawString(fnEvent.EventName, printFont, new SolidBrush(Color.Black), x_Description, yPos);
                DrawRightJustifiedString(graphics, fnEvent.Guests.ToString(), x_Guests, yPos, printFont, Color.Black, 50);

                // The rate comes from GetEffectiveRatePerPlate, not from the event row's
                // RatePerPlate field.
                double ratePerPlate = catering.GetEffectiveRatePerPlate(funEventID);
                DrawRightJustifiedString(graphics, ratePerPlate.ToString(), x_RatePerPlate, yPos, printFont, Color.Black, 60);

                // Cost is guests times the effective rate with two decimals. For example, 120
                // guests at 15.5 gives 1860.00.
                str = (fnEvent.Guests * ratePerPlate).ToString("0.00");
                DrawRightJustifiedString(graphics, str, x_EventCost, yPos, printFont, Color.Black, 95);

                    yPos += lineStepSz;

                
                //Draw the event misc expenses
                CateringDataSet.EventsMiscExpensesRow[] eventMEs =
                    (CateringDataSet.EventsMiscExpensesRow[])catering.eventsMiscExpenses.Select
                    (
                        string.Format("FunEventsID={0}",fnEvent.FunEventsID)
                    );

                // Expenses with AdjustInRatePerPlate equal to 1 get no row here. Every other
                // expense is printed under its event with the event's date.
                foreach (CateringDataSet.EventsMiscExpensesRow eventME in eventMEs)
                {
                    if (eventME.AdjustInRatePerPlate != 1)
                    {
                        graphics.DrawString(strDate, printFont, new SolidBrush(Color.Black), x_Date, yPos);
                        graphics.DrawString(eventME.Description, printFont, new SolidBrush(Color.Black), x_Description, yPos);

                        // A positive per-plate rate prints guests, rate, and guests times rate;
                        // for example, 100 guests at 2 gives 200. A zero or negative rate prints
                        // only AbsoluteCost in the cost column.
                        if (eventME.RatePerPlate > 0)
                        {
                            DrawRightJustifiedString(graphics, fnEvent.Guests.ToString(), x_Guests, yPos, printFont, Color.Black, 50);
                            DrawRightJustifiedString(graphics, eventME.RatePerPlate.ToString(), x_RatePerPlate, yPos, printFont, Color.Black, 60);
                            DrawRightJustifiedString(graphics, (fnEvent.Guests * eventME.RatePerPlate).ToString(), x_EventCost, yPos, printFont, Color.Black, 95);
                        }
                        else
                        {
                            DrawRightJustifiedString(graphics, eventME.AbsoluteCost.ToString(), x_EventCost, yPos, printFont, Color.Black, 95);
                        }

                        yPos += lineStepSz;
                    }
                }
            }

            //Next, draw the program level misc expenses
            orderMEs = (CateringDataSet.OrdersMiscExpensesRow[])catering.ordersMiscExpenses.Select(string.Format("OrderID={0}", orderID));
            // Order-level expenses come after all events. Each is dated by its own Date and shows
            // only an absolute cost with two decimals, in a 90-wide box.
            printFont = GetPrintFont();
            foreach (CateringDataSet.OrdersMiscExpensesRow orderME in orderMEs)
            {
                string strDate = orderME.Date.ToString("dd-MMM-yyyy");

                graphics.DrawString(strDate, printFont, new SolidBrush(Color.Black), x_Date, yPos);
                graphics.DrawString(orderME.Description, printFont, new SolidBrush(Color.Black), x_Description, yPos);
                DrawRightJustifiedString(graphics, string.Format("{0:0.00}", orderME.AbsoluteCost), x_EventCost, yPos, printFont, Color.Black, 90);

                yPos += lineStepSz;
            }

            //finally, draw the total cost
            printFont = GetPrintFont(10, FontStyle.Bold);

            // The total comes from GetOrderCost, not from adding up the rows printed above.
            yPos += lineStepSz;
            DrawLine(graphics, startX, ref yPos);
            yPos += lineStepSz;
            // The label sits at x 320, and the figure is right-aligned in a box from 510 to 610.
            graphics.DrawString("Total Cost", printFont, new SolidBrush(Color.Black), x_EventCost - 200, yPos);

            str = string.Format("{0:0.00}", catering.GetOrderCost(orderID));
            DrawRightJustifiedString(graphics, str, x_EventCost - 10, yPos, printFont, Color.Black, 100);

            yPos += (lineStepSz * 2);
            DrawLine(graphics, startX, ref yPos);

            yPos += lineStepSz;
        }


        /*
         * Functionn used for printing the menue of a particular program
         */
        private void pdoc_Menus(object sender, PrintPageEventArgs e)
        {
            // Draws a program's menus either all on one page or one event per page, depending on
            // p_flagPrintEventMenusOnSeparatePages.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            //if don't need to print menus on separate pages, draw the
            //whole program menu without any delay. Otherwise detect
            //which previouslu printed page is pointing to same program
            //so as to print continously.
            if (!PrintEventMenusOnSeparatePages())
            {
                // In the single-page layout all events of the order follow one another.
                // HasMorePages is not set, so the job is one page.
                DrawHeader(graphics, xPos, ref yPos);
                DrawProgramHeader(graphics, xPos, ref yPos);
                DrawProgramMenu(graphics, e, xPos, ref yPos);
            }
            //if need to print menus on separate pages, between
            //different events, then use a state machine to detect
            //consecutive calls to this function.
            else
            {
                // freshJob is set true only when a run of a program menu job begins, so the page
                // header, the event ID list and the program header are produced once, on the first
                // page of the run; later pages print only the next event's menu.
                if (freshJob)
                {
                    freshJob = false;
                    DrawHeader(graphics, xPos, ref yPos);
                    // The list is rebuilt and curEventIndex reset to 0 on each run, so both the
                    // preview run and the printer run start from the first event. It must be
                    // filled before DrawNextEventMenu reads it.
                    FillEventIDList();
                    DrawProgramHeader(graphics, xPos, ref yPos);
                }

                // Every page, including the first, draws exactly one event menu and decides
                // HasMorePages. With three events, the pages show events 0, 1 and 2, and the third
                // page ends the job.
                DrawNextEventMenu(graphics, e, xPos, ref yPos);
            }
        }


        /*
         * Function to fill the eventIDList using the fnEvents table and the orderID
         * */
        private void FillEventIDList()
        {
            // Uses the same filter and sort as PrintBillDetails and DrawProgramMenu, so the
            // separate-page menus come in the same order as the single-page menu.
            DataView dv = new DataView(catering.fnEvents);
            dv.RowFilter = string.Format("OrderID={0}", orderID);
            dv.Sort = "EventDate asc, StartTime asc";

            DataTable dt = dv.ToTable();
            eventIDList = new List<long>();

            foreach (DataRow row in dt.Rows)
            {
                long funEventID = long.Parse(row["FunEventsID"].ToString());
                eventIDList.Add(funEventID);
            }

            // Setting this to 0 makes paging restart at the first event.
            curEventIndex = 0;
        }


        /*
         * Fucntion to print the menu of a particular event
         */
        public void pdoc_EventMenu(object sender, PrintPageEventArgs e)
        {
            // Draws one page for the single event in eventID. GetPrintFunction does not set
            // orderID for this type, so the program header uses the orderID the instance already
            // holds, from the constructor or an earlier call.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);

            DrawEventMenu(graphics, eventID, xPos, ref yPos);
        }


        /*
         * Helper function to print the next event menu of the event menu list
         */
        public int DrawNextEventMenu(Graphics graphics, PrintPageEventArgs e, int xPos, ref int yPos, bool forPrint = true)
        {
            long fEventID;

            // With an empty list, as for an order with no events, nothing is drawn and the job
            // ends.
            if (curEventIndex >= eventIDList.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                fEventID = eventIDList[curEventIndex];
                DrawEventMenu(graphics, fEventID, xPos, ref yPos, forPrint);
                // curEventIndex is advanced after drawing, so it holds the index of the next event to
                // print; HasMorePages below is decided from that next index.
                curEventIndex++;

                //Used to detect how many times this function needs to be called
                // if false, then the whole program menu is printed at once
                // if true, then call this function repeatedly until all the event
                // menus are printed.
                if (PrintEventMenusOnSeparatePages())
                {
                    // With two events, the first page leaves curEventIndex at 1, which is less
                    // than 2, so another page is requested. The second page leaves it at 2 and
                    // paging stops. When the flag is off, HasMorePages is not changed here.
                    if (curEventIndex >= eventIDList.Count)
                    {
                        e.HasMorePages = false;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }

                // Keeps freshJob false after any drawn menu, so later pages of the run never
                // redraw the headers.
                freshJob = false;
            }

            // The final y position is returned and also written back through the ref parameter.
            return yPos;
        }


        /*
         * Function to draw the program Menu
         */
        public int DrawProgramMenu(Graphics graphics, PrintPageEventArgs e, int xPos, ref int yPos, bool forPrint = true)
        {
            // Draws every event of orderID in date and start-time order on the current graphics,
            // with one blank step between events. forPrint is passed through to DrawEventMenu.
            DataView dv = new DataView(catering.fnEvents);
            dv.RowFilter = String.Format("OrderID={0}", orderID);
            dv.Sort = "EventDate asc, StartTime asc";

            DataTable dt = dv.ToTable();

            foreach (DataRow row in dt.Rows)
            {
                long fEventID = long.Parse(row["FunEventsID"].ToString());

                DrawEventMenu(graphics, fEventID, xPos, ref yPos, forPrint);

                yPos += lineStepSz;
            }

            return yPos;
        }


        /// <summary>
        /// Requires an exact, case-sensitive match with "YES". Any other value, including a missing
        /// key (null), gives false.
        /// </summary>
        private bool PrintEventMenusOnSeparatePages()
        {
            if (ConfigurationManager.AppSettings["p_flagPrintEventMenusOnSeparatePages"] == "YES")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Controls whether DrawEventHeader prints the event's start and end times. Like the other
        /// flag readers here, it requires an exact "YES".
        /// </summary>
        private bool PrintEventTimes()
        {
            if (ConfigurationManager.AppSettings["p_flagPrintEventTimes"] == "YES")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Controls the Item Type title in DrawMenuHeader and the matching column in DrawItemRow.
        /// </summary>
        private bool PrintItemsType()
        {
            if (ConfigurationManager.AppSettings["p_flagPrintItemsType"] == "YES")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Controls the Group title and column, which is filled from the sub-menu name.
        /// </summary>
        private bool PrintItemsGroup()
        {
            if (ConfigurationManager.AppSettings["p_flagPrintItemsGroup"] == "YES")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /*
         * Function to print the detailsof a particular event menu
         */
        void DrawEventMenu(Graphics graphics, long funEventID, int xPos, ref int yPos, bool forPrint = true)
        {
            //Autmatically print one item per line for non-print items
            bool printItemsOnSeparateLine =
                (ConfigurationManager.AppSettings["p_flagPrintItemsOnSeparateLine"].ToUpper() == "YES");

            // The setting is upper-cased before the comparison, so "yes" also counts, unlike in
            // PrintEventMenusOnSeparatePages. forPrint false then overrides it.
            if (!forPrint)
            {
                printItemsOnSeparateLine = true;
            }

            CateringDataSet.FunctionEventsRow fEvent = catering.fnEvents.FindByFunEventsID(funEventID);

            // In the comma-separated layout the first line starts with this prefix, and later
            // wrapped lines start empty.
            string lineStr = "Menu: ";

            // DrawEventHeader already begins with a rule. Another rule follows here, and in the
            // comma layout a second rule takes the place of the column titles.
            DrawEventHeader(graphics, fEvent, xPos, ref yPos);
            DrawLine(graphics, xPos, ref yPos);

            if (printItemsOnSeparateLine)
            {
                DrawMenuHeader(graphics, fEvent, xPos, ref yPos);
            }
            else
            {
                DrawLine(graphics, xPos, ref yPos);
            }

            // The filter and sort are set on the menu items table's DefaultView rather than on a
            // new view, so they remain on that shared view after this method returns. Items come
            // in SubMenuID order.
            DataView dv = catering.menuItems.DefaultView;
            dv.RowFilter = string.Format("MenuID={0}", fEvent.MenuID);
            dv.Sort = "SubMenuID ASC";

            // rowCount counts the rows to be printed, as rowIdx does; the comma-separated line is
            // drawn when rowIdx reaches rowCount - 1.
            int rowCount = 0;
            foreach (DataRowView drv in dv)
                if (!MenuItemProperties.DontPrintThisItemInMenu(long.Parse(drv["Flags"].ToString())))
                    rowCount++;
            int rowIdx = 0;
            foreach (DataRowView drv in dv)
            {
                // The item ID, the flags and the item row are read for every row, whether or not
                // it prints.
                long itemID = long.Parse(drv["ItemID"].ToString());
                CateringDataSet.ItemsRow item = catering.items.FindByItemID(itemID);
                long menuItemFlags = long.Parse(drv["Flags"].ToString());

                if (!MenuItemProperties.DontPrintThisItemInMenu(menuItemFlags))
                {
                    if (printItemsOnSeparateLine)
                    {
                        long subMenuID = long.Parse(drv["SubMenuID"].ToString());
                        CateringDataSet.SubMenuTypesRow subMenuType = catering.subMenuTypes.FindBySubMenuID(subMenuID);

                        DrawItemRow(graphics, item, subMenuType, xPos, ref yPos);
                    }
                    else
                    {
                        // If adding the next name would make the line wider than paperWidth (650),
                        // the pending text is drawn and a new line starts. The measurement uses
                        // the pending line plus the raw ItemName, while the converted name is what
                        // gets appended.
                        if (TextRenderer.MeasureText(lineStr + item.ItemName, GetPrintFont()).Width > paperWidth)
                        {
                            graphics.DrawString(lineStr,
                                                GetPrintFont(),
                                                new SolidBrush(Color.Black),
                                                xPos,
                                                yPos);
                            yPos += lineStepSz;

                            lineStr = "";
                        }

                        lineStr += item.ItemName.Convert();
                        // For example, five rows with one flagged not to print give rowCount 4.
                        // rowIdx counts only printed rows and runs from 0 to 3, so items 0 to 2
                        // get a trailing ", " and item 3 draws the line. With rowCount 0, no line
                        // is drawn.
                        if (rowIdx != rowCount - 1)
                        {
                            lineStr += ", ";
                        }
                        else
                        {
                            // The last printed item draws the pending text and ends the line.
                            graphics.DrawString(lineStr,
                                                GetPrintFont(),
                                                new SolidBrush(Color.Black),
                                                xPos,
                                                yPos);
                            yPos += lineStepSz;

                            lineStr = "";
                        }
                    }

                    rowIdx++;
                }
            }
        }
        /*
         * Fucntion to draw a single menu row
         */
        void DrawItemRow(Graphics graphics, CateringDataSet.ItemsRow item, CateringDataSet.SubMenuTypesRow subMenuType, int xPos, ref int yPos)
        {
            // Draws the name at xPos, then the optional type and group columns on the same line
            // unless the name is too wide.
            Font printFont = GetPrintFont();
            string str;

            //Draw the item name
            str = item.ItemName.Convert();
            graphics.DrawString(str,
                                GetPrintFont(), new SolidBrush(Color.Black), xPos, yPos);

            //Move to next line if necessary
            Size textSz = TextRenderer.MeasureText(str, GetPrintFont());
            // For example, a name 260 wide gives 50 + 260 > 300, so the type and group go on the
            // next line and the row takes two steps.
            if (x_MenuItemName + textSz.Width > x_MenuItemType)
            {
                yPos += lineStepSz;
            }

            //Draw the item type
            if (PrintItemsType())
            {
                xPos = x_MenuItemType;
                // The type text is looked up in the item types table by the item's ItemTypeID.
                string itemType = catering.itemTypes.FindByItemTypeID(item.ItemTypeID).ItemType;

                graphics.DrawString(itemType.Convert(), printFont, new SolidBrush(Color.Black), xPos, yPos);
            }

            //Draw the sub item type
            if (PrintItemsGroup())
            {
                // The group column shows the sub-menu name found by the row's SubMenuID in the
                // caller.
                xPos = x_MenuItemSubMenuType;
                string subMenuTypeStr = subMenuType.SubMenuName;

                graphics.DrawString(subMenuTypeStr.Convert(), printFont, new SolidBrush(Color.Black), xPos, yPos);
            }

            yPos += lineStepSz;
        }


        /*
         * Function to draw the menu header
         */
        void DrawMenuHeader(Graphics graphics, CateringDataSet.FunctionEventsRow fEvent, int xPos, ref int yPos)
        {
            // Titles are dark blue. The type and group titles follow the same flags as the columns
            // in DrawItemRow, so titles and columns stay in step.
            Font headerFont = GetPrintFont(10, FontStyle.Bold);
            graphics.DrawString("Item Name", headerFont, new SolidBrush(Color.DarkBlue), x_MenuItemName, yPos);

            if (PrintItemsType())
            {
                graphics.DrawString("Item Type", headerFont, new SolidBrush(Color.DarkBlue), x_MenuItemType, yPos);
            }

            if (PrintItemsGroup())
            {
                graphics.DrawString("Group", headerFont, new SolidBrush(Color.DarkBlue), x_MenuItemSubMenuType, yPos);
            }

            yPos += lineStepSz;
        }


        /*
         * Fucntion to print the item-wise quantities for a particular program
         */
        void pdoc_ItemQuantities(object sender, PrintPageEventArgs e)
        {
            // Draws one page listing each event of orderID, in date and start order, with its item
            // quantities.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);

            DataView dv = new DataView(catering.fnEvents);
            dv.RowFilter = string.Format("OrderID={0}", orderID);
            dv.Sort = "EventDate asc, StartTime asc";

            DataTable dt = dv.ToTable();

            foreach (DataRow row in dt.Rows)
            {
                // FunEventsID is parsed as int here and widened to long by the call.
                int fEventID = int.Parse(row["FunEventsID"].ToString());

                // When source is set, every event prints that same ItemQ list, as
                // DrawEventItemQuantities does. Otherwise each event prints its own menu
                // quantities.
                DrawEventItemQuantities(graphics, fEventID, xPos, ref yPos);

                yPos += lineStepSz;
            }
        }


        /*
         * Function to print the item quantities of a particular event
         */
        void DrawEventItemQuantities(Graphics graphics, long funEventID, int xPos, ref int yPos)
        {
            CateringDataSet.FunctionEventsRow fEvent =
                catering.fnEvents.FindByFunEventsID(funEventID);

            DrawEventHeader(graphics, fEvent, xPos, ref yPos);
            DrawLine(graphics, xPos, ref yPos);
            DrawMenuItemHeader(graphics, xPos, ref yPos);

            //If we already have a cooked itemQ list, use the same
            //to avoid duplicate calculations
            if (source != null)
            {
                // Only entries with selected set are drawn, and the list is not filtered by
                // funEventID.
                List<ItemQ> itemList =
                    (List<ItemQ>)source;
                foreach (ItemQ item in itemList)
                {
                    if (item.selected)
                    {
                        DrawItemQRow(graphics, item, xPos, ref yPos);
                    }
                }
            }
            else
            {
                //if we don't have a cooked itemQ list, re-cook the same
                //according to the displayed list in the GUI
                CateringDataSet.MenuItemsRow[] menuItems =
                    (CateringDataSet.MenuItemsRow[])catering.menuItems.Select
                    (string.Format("MenuID={0}", fEvent.MenuID));


                // Without a list, every menu row of the event's menu is drawn in the order Select
                // returns them, using the quantity stored on the menu row.
                foreach (CateringDataSet.MenuItemsRow menuItem in menuItems)
                {
                    DrawMenuItemRow(graphics, menuItem, xPos, ref yPos);
                }
            }
        }


        /*
         * Fucntion to print the event's itemwise quantities
         */
        void pdoc_EventItemQuantities(object sender, PrintPageEventArgs e)
        {
            // Draws one page for eventID. As with pdoc_EventMenu, the orderID for the program
            // header is whatever the instance already holds.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);

            DrawEventItemQuantities(graphics, eventID, xPos, ref yPos);
        }


        /*
         * Function to draw the menu item header
         */
        void DrawMenuItemHeader(Graphics graphics, int xPos, ref int yPos)
        {
            // Column titles use bold size 10, with two steps after them.
            Font headerFont = GetPrintFont(10, FontStyle.Bold);
            graphics.DrawString("--- Item Name ---", headerFont, new SolidBrush(Color.Black), x_ItemName, yPos);
            graphics.DrawString("--- Item Quantity ---", headerFont, new SolidBrush(Color.Black), x_ItemQuantity, yPos);

            yPos += lineStepSz * 2;
        }


        /*
         * Function to draw a single menu item row
         */
        void DrawItemQRow(Graphics graphics, ItemQ item, int xPos, ref int yPos)
        {
            // A size of 0 selects the configured font size.
            Font printFont = GetPrintFont(0, FontStyle.Regular);

            string itemName = item.itemName;
            string unitName = item.unitName;
            string str = "";

            //If flag indicates this item will be bought readymade, show the same
            //in the prefix of resultant item name to buy.
            if (MenuItemProperties.WillBuyThisItemReadyMade(item.Flags))
            {
                str = "*";
            }

            str += itemName.Convert();

            graphics.DrawString(str, printFont, new SolidBrush(Color.Black), x_ItemName, yPos);
            // The quantity is printed with two decimals, right-aligned in a 50-wide box from 250
            // to 300, and the unit starts at 305.
            DrawRightJustifiedString(graphics, item.itemQuantity.ToString("0.00"), x_ItemQuantity, yPos, printFont, Color.Black, 50);
            graphics.DrawString(unitName.Convert(), printFont, new SolidBrush(Color.Black), x_ItemQuantity + 55, yPos);

            yPos += lineStepSz;
        }


        /*
         * Function to draw a single menu item row
         */
        void DrawMenuItemRow(Graphics graphics, CateringDataSet.MenuItemsRow menuItem, int xPos, ref int yPos)
        {
            // Unlike DrawItemQRow, this looks up the name and unit in the items and units tables
            // by ID. Its quantity box is 60 wide, and the unit starts at 310.
            Font printFont = GetPrintFont(0, FontStyle.Regular);
            CateringDataSet.ItemsRow item = catering.items.FindByItemID(menuItem.ItemID);
            string itemName = item.ItemName;
            string unitName = catering.units.FindByUnitID(item.UnitID).UnitName;
            string str = "";

            //If flag indicates this item will be bought readymade, show the same
            //in the prefix of resultant item name to buy.
            if (MenuItemProperties.WillBuyThisItemReadyMade(menuItem.Flags))
            {
                str = "*";
            }

            str += itemName.Convert();

            graphics.DrawString(str, printFont, new SolidBrush(Color.Black), x_ItemName, yPos);
            DrawRightJustifiedString(graphics, menuItem.Quantity.ToString("0.00"), x_ItemQuantity, yPos, printFont, Color.Black, 60);
            graphics.DrawString(unitName.Convert(), printFont, new SolidBrush(Color.Black), x_ItemQuantity + 60, yPos);

            yPos += lineStepSz;
        }


        /*
         * Function to print the material cost for a program
         */
        void pdoc_MaterialConsumption(object sender, PrintPageEventArgs e)
        {
            // Draws source, a list of ConsumedMaterial, with a program header for the order, or
            // without one when orderID is -1. It ends with the total from GetTotalCost.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            // -1 is the constructor default. It also results from calling print with ID -1 for
            // this type.
            if (orderID != -1)
            {
                DrawProgramHeader(graphics, xPos, ref yPos);
                DrawLine(graphics, xPos, ref yPos);
            }

            DrawMaterialConsumptionHeader(graphics, xPos, ref yPos);

            List<MaterialConsumption.ConsumedMaterial> consumedMaterialList = (List<MaterialConsumption.ConsumedMaterial>)source;
            foreach (MaterialConsumption.ConsumedMaterial consumedMaterial in consumedMaterialList)
            {
                DrawConsumedMaterialRow(graphics, consumedMaterial, xPos, ref yPos);
            }

            DrawTotalCost(graphics, consumedMaterialList, xPos, ref yPos);
        }


        /*
         * Function to print the material cost for a particular events
         */
        void pdoc_EventMaterialConsumption(object sender, PrintPageEventArgs e)
        {
            // Handles a single event. GetPrintFunction sets only eventID and source for this type,
            // so orderID for the program header comes from the instance.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            List<MaterialConsumption.ConsumedMaterial> consumedMaterialList = (List<MaterialConsumption.ConsumedMaterial>)source;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);
            // The event row supplies the date, name, guests and rate shown in the event header.
            CateringDataSet.FunctionEventsRow fEvent = catering.fnEvents.FindByFunEventsID(eventID);
            DrawEventHeader(graphics, fEvent, xPos, ref yPos);
            DrawLine(graphics, xPos, ref yPos);
            DrawMaterialConsumptionHeader(graphics, xPos, ref yPos);

            foreach (MaterialConsumption.ConsumedMaterial consumedMaterial in consumedMaterialList)
            {
                DrawConsumedMaterialRow(graphics, consumedMaterial, xPos, ref yPos);
            }

            DrawTotalCost(graphics, consumedMaterialList, xPos, ref yPos);
        }


        /*
         * Function to print the header for meterial cost
         */
        private void DrawMaterialConsumptionHeader(Graphics graphics, int xPos, ref int yPos)
        {
            Font headingFont = GetPrintFont(10, FontStyle.Bold);
            graphics.DrawString("Material Name", headingFont, new SolidBrush(Color.Black), x_MaterialName, yPos);
            // Titles are offset so they sit roughly over the right-aligned figures in
            // DrawConsumedMaterialRow.
            graphics.DrawString("Quantity", headingFont, new SolidBrush(Color.Black), x_Quantity + 50, yPos);
            graphics.DrawString("Rate", headingFont, new SolidBrush(Color.Black), x_Rate + 25, yPos);
            graphics.DrawString("Cost", headingFont, new SolidBrush(Color.Black), x_Cost + 25, yPos);

            yPos += lineStepSz * 2;
        }


        /*
         * Function to draw the row of a particular consumed material
         */
        private void DrawConsumedMaterialRow(
            Graphics graphics,
            MaterialConsumption.ConsumedMaterial consumedMaterial,
            int xPos,
            ref int yPos)
        {
            // Draws one consumed material row: the name, then quantity, unit, rate and cost.
            Font printFont = GetPrintFont();

            graphics.DrawString(
                consumedMaterial.materialName.Convert(),
                printFont,
                new SolidBrush(Color.Black),
                x_MaterialName,
                yPos);

            long width = (long)(graphics.MeasureString(consumedMaterial.materialName.Convert(), printFont).Width);
            // The name starts at 50 and the quantity box at 225. A name 165 or wider reaches 50 +
            // 165 = 215 and pushes quantity, unit, rate and cost down one line.
            if (x_MaterialName + width >= x_Quantity - 10)
            {
                yPos += lineStepSz;
            }

            // Quantity keeps three decimals, cost two, and rate uses default formatting. The boxes
            // run from 225 to 305, 350 to 425 and 475 to 560, and the unit starts at 305.
            DrawRightJustifiedString(
                graphics,
                consumedMaterial.quantity.ToString("0.000"),
                x_Quantity,
                yPos,
                printFont,
                Color.Black,
                80);
            graphics.DrawString(consumedMaterial.unit.Convert(), printFont, new SolidBrush(Color.Black), x_Quantity + 80, yPos);
            DrawRightJustifiedString(graphics, consumedMaterial.rate.ToString(), x_Rate, yPos, printFont, Color.Black, 75);
            DrawRightJustifiedString(graphics, consumedMaterial.cost.ToString("0.00"), x_Cost, yPos, printFont, Color.Black, 85);
            yPos += lineStepSz;
        }


        /*
         * Function to darw the last line and print the totalCost
         */
        private void DrawTotalCost(Graphics graphics, List<ConsumedMaterial> consumedMaterialList, int xPos, ref int yPos)
        {
            // The total is summed from the list itself, so it matches the rows printed above.
            double totalCost = GetTotalCost(consumedMaterialList);
            Font headingFont = GetPrintFont(10, FontStyle.Bold);

            // One blank step, then a rule that advances another step.
            NextLine(ref yPos);
            DrawLine(graphics, xPos, ref yPos);

            // The label is right-aligned in a 250-wide box from 175 to 425, and the amount in a
            // 105-wide box from 460 to 565.
            DrawRightJustifiedString(graphics, "Total Material Cost ", x_Cost - 300, yPos, headingFont, Color.Black, 250);
            DrawRightJustifiedString(graphics, string.Format("{0:0.00}", totalCost), x_Cost - 15, yPos, headingFont, Color.Black, 105);

            yPos += lineStepSz;
        }


        /*
         * Function to actually total the cost as mentioned in a material consumption list
         */
        private double GetTotalCost(List<ConsumedMaterial> consumedMaterialList)
        {
            // The sum starts at 0, so an empty list totals 0.00.
            double totalCost = 0;

            foreach (ConsumedMaterial consumedMaterial in consumedMaterialList)
            {
                totalCost += consumedMaterial.cost;
            }

            return totalCost;
        }


        /// <summary>
        /// orderID defaults to -1 for jobs with no order. int.Parse throws if p_LineStepSize is
        /// missing or not an integer.
        /// </summary>
        public CateringPrinter(long orderID = -1)
        {
            lineStepSz = int.Parse(ConfigurationManager.AppSettings["p_LineStepSize"]);
            this.orderID = orderID;
        }



        /*
         * Function to take printout of the requested document type
         */
        public void print(PrintDocType type, long ID, object source = null)
        {
            // Each call builds a new PrintDocument, so handlers and BeginPrint delegates from
            // earlier calls do not carry over.
            PrintDialog pdial = new PrintDialog();
            pdoc = new PrintDocument();

            // The custom 100 by 200 size is then given paperHeight and paperWidth through the
            // document's default page settings.
            PaperSize paperSize = new PaperSize("Custom", 100, 200);
            // Set on catering before any page is drawn, from p_flagUseAlternateText.
            catering.useConvertedText = ConfigurationManager.AppSettings["p_flagUseAlternateText"] == "YES";

            pdial.Document = pdoc;
            pdial.Document.DefaultPageSettings.PaperSize = paperSize;
            //setting the height of the printed sheet
            pdoc.DefaultPageSettings.PaperSize.Height = paperHeight;
            pdoc.DefaultPageSettings.PaperSize.Width = paperWidth;

            // The handler is chosen and the job state (IDs, source) set before the dialogs open,
            // so the preview and the final print both render with that state.
            pdoc.PrintPage += pdoc_MonoPrinterUnits;
            // Handlers run in the order they were added, so the Mono unit setup is applied before
            // the page handler draws.
            pdoc.PrintPage += GetPrintFunction(type, ID, source);   //PrintPage event delegate
            // Cancelling the printer dialog ends the call with nothing previewed or printed.
            DialogResult res = pdial.ShowDialog();
            if (res == DialogResult.OK)
            {
                PrintPreviewDialog prev = new PrintPreviewDialog();
                prev.Document = pdoc;

                // The preview and Print are separate runs of the same PrintDocument, and each
                // starts again from the first page.
                res = prev.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.pdoc.Print();
                }
            }
        }


        /*
         * Under Mono a printer page places text in points while lines and boxes follow the page
         * unit, 1/100 inch. Drawn in points scaled to 1/100 inch, both land where they belong;
         * the text comes out at 72% of its size.
         */
        private static void pdoc_MonoPrinterUnits(object sender, PrintPageEventArgs e)
        {
            // IsPreview keeps the preview in its default units, so only a real printer run under
            // Mono is rescaled. The Mono.Runtime type exists only on that runtime.
            if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
            {
                // One point is 1/72 inch. Scaled by 0.72, one drawing unit becomes 0.72/72 = 0.01
                // inch, the same as the default page unit.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
        }


        /// <summary>
        /// Sets the job's fields as a side effect and returns the handler. Fields a type does not
        /// set keep their values from the constructor or from earlier calls on this instance.
        /// </summary>
        private PrintPageEventHandler GetPrintFunction(PrintDocType type, long ID, object source = null)
        {
            switch (type)
            {
                case PrintDocType.printProgramMenus:
                    // Reset at the start of every run, the preview's and the printout's, so the first
                    // page of each rebuilds the event list and prints the headers.
                    pdoc.BeginPrint += delegate { freshJob = true; };
                    this.orderID = ID;
                    return new PrintPageEventHandler(pdoc_Menus);
                case PrintDocType.printEventMenu:
                    // orderID is not changed here, so the program header uses the orderID the
                    // instance already holds.
                    this.eventID = ID;
                    return new PrintPageEventHandler(pdoc_EventMenu);
                case PrintDocType.printProgramItemQuantities:
                    this.orderID = ID;
                    // A null source makes the item quantity pages fall back to the quantities
                    // stored on the menus.
                    this.source = source;
                    return new PrintPageEventHandler(pdoc_ItemQuantities);
                case PrintDocType.printEventItemQuantities:
                    this.eventID = ID;
                    this.source = source;
                    return new PrintPageEventHandler(pdoc_EventItemQuantities);
                case PrintDocType.printProgramMaterialConsumption:
                    this.orderID = ID;
                    // The material pages read source as a list of ConsumedMaterial, so a list must
                    // be passed for this type.
                    this.source = source;
                    return new PrintPageEventHandler(pdoc_MaterialConsumption);
                case PrintDocType.printEventMaterialConsumption:
                    this.source = source;
                    this.eventID = ID;
                    return new PrintPageEventHandler(pdoc_EventMaterialConsumption);
                case PrintDocType.printBillDetails:
                    this.orderID = ID;
                    return new PrintPageEventHandler(pdoc_BillDetails);
                case PrintDocType.printPaymentDetails:
                    this.orderID = ID;
                    return new PrintPageEventHandler(pdoc_PaymentDetails);
                case PrintDocType.printOrdersList:
                    // The orders list needs no ID and prints every current order.
                    return new PrintPageEventHandler(pdoc_OrdersList);
                default:
                    break;
            }

            // Reached only for a value outside the enum.
            return null;
        }


        /*
         * Function to Draw the default header on the printed sheet
         */
        private void DrawHeader(Graphics graphics, int xPos, ref int yPos)
        {
            // Lays out, in order, the optional main header, p_TopMargin blank lines, then the
            // optional company details followed by a blank step and a rule.
            DrawMainHeader(graphics, xPos, ref yPos);

            // p_TopMargin must parse as an integer; a value of 0 adds no lines.
            int marginLines = int.Parse(ConfigurationManager.AppSettings["p_TopMargin"]);
            for (int loop = 0; loop < marginLines; loop++)
            {
                NextLine(ref yPos);
            }

            // Because of &&, DrawCompanyDetails runs only when p_flagCompanyDetailsAtTop is YES.
            // The rule is drawn only when DrawCompanyDetails reports that it drew something.
            if (ConfigurationManager.AppSettings["p_flagCompanyDetailsAtTop"].ToUpper() == "YES" && DrawCompanyDetails(graphics, xPos, ref yPos))
            {
                yPos += lineStepSz;
                DrawLine(graphics, xPos, ref yPos);
            }
        }


        /*
         * Function to Draw the main header on the printed sheet
         */
        private void DrawMainHeader(Graphics graphics, int xPos, ref int yPos)
        {
            // Uses ToUpper, so any letter case of "yes" shows the red title from p_MainHeader.
            if (ConfigurationManager.AppSettings["p_flagPrintMainHeader"].ToUpper() == "YES")
            {
                string str = ConfigurationManager.AppSettings["p_MainHeader"];
                Font headingFont = GetPrintFont(8);

                SizeF titleSize = graphics.MeasureString(str, headingFont);
                // The title is centred on the paper. For example, a title 250 wide gives (650 -
                // 250) / 2 = 200.
                int titleX = (paperWidth - (int)titleSize.Width) / 2;

                graphics.DrawString(str, headingFont, new SolidBrush(Color.Red), titleX, captionStartY);

                // yPos is set rather than advanced: the title is always at captionStartY, and the
                // next content starts at 35 whatever yPos was before.
                yPos = captionStartY + 15;
            }
        }


        /*
         * Function to Draw the Program level header on the printed sheet
         */
        public void DrawProgramHeader(Graphics graphics, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont();

            // orderID must match an order row whose customer exists.
            CateringDataSet.OrdersRow order = catering.orders.FindByOrderID(orderID);
            CateringDataSet.CustomersRow customer = catering.customers.FindByCustomerID(order.CustomerID);

            string str = customer.FirstName + " " + customer.LastName;
            graphics.DrawString("Name : " + str, printFont, new SolidBrush(Color.Black), xPos, yPos);
            yPos += lineStepSz;

            graphics.DrawString("Program: " + order.OrderType.Convert(), printFont, new SolidBrush(Color.Black), xPos, yPos);
            yPos += lineStepSz;

            graphics.DrawString("Place: " + order.Place, printFont, new SolidBrush(Color.Black), xPos, yPos);
            yPos += lineStepSz;


            // The day count includes both ends. A StartDate of the 1st and an EndDate of the 3rd
            // give 2 + 1 = 3 and print a range; equal dates give 1 and print only the start date.
            int noDays = (order.EndDate - order.StartDate).Days + 1;
            str = string.Format("{0:dd-MMM-yyyy}  ", order.StartDate);
            if (noDays > 1)
            {
                str += "to";
                str += string.Format("  {0:dd-MMM-yyyy}  ", order.EndDate);
            }

            graphics.DrawString("Date: " + str, printFont, new SolidBrush(Color.Black), xPos, yPos);
            // Two steps leave a blank line before whatever follows the program header.
            yPos += (lineStepSz * 2);
        }


        /*
         * Function to Draw the various items on the printed sheet
         * */
        private bool DrawCompanyDetailsOld(Graphics graphics, int xPos, ref int yPos)
        {
            // Packs the seven company settings into comma-separated lines and draws the pending
            // text when the next piece would pass paperWidth. Returns true when the final pending
            // string is not empty.
            if (ConfigurationManager.AppSettings["p_flagPrintCompanyDetails"].ToUpper() == "YES")
            {
                string str = "";

                //Print all the details
                String[] companyDetails = {
                        ConfigurationManager.AppSettings["companyName"],
                        ConfigurationManager.AppSettings["companyAddressLine1"],
                        ConfigurationManager.AppSettings["CompanyAddressLine2"],
                        ConfigurationManager.AppSettings["companyContactNumber1"],
                        ConfigurationManager.AppSettings["companyContactNumber2"],
                        ConfigurationManager.AppSettings["companyEmail"],
                        ConfigurationManager.AppSettings["companyWebsite"]};

                Font printFont = GetPrintFont(9);
                for (int idx = 0; idx < companyDetails.Length; idx++)
                {
                    if (TextRenderer.MeasureText(str + companyDetails[idx], printFont).Width > paperWidth)
                    {
                        graphics.DrawString(str, printFont, new SolidBrush(Color.Black), xPos, yPos);
                        yPos += lineStepSz;

                        str = companyDetails[idx];
                    }
                    else
                    {
                        str += companyDetails[idx];
                        if (idx != companyDetails.Length - 1)
                        {
                            // A comma is added only when the next setting is not empty.
                            if (companyDetails[idx + 1] != string.Empty)
                            {
                                str += ", ";
                            }
                        }
                        else //if last string then print
                        {
                            graphics.DrawString(str, printFont, new SolidBrush(Color.Black), xPos, yPos);
                            yPos += lineStepSz;
                        }
                    }
                }

                return str != string.Empty;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Lays the non-empty company settings out left to right, each followed by ", " except the
        /// last, and moves to a new line at startX when the next piece would pass paperWidth.
        /// Returns false when the flag is off or no setting has text.
        /// </summary>
        private bool DrawCompanyDetails(Graphics graphics, int xPos, ref int yPos)
        {
            if (ConfigurationManager.AppSettings["p_flagPrintCompanyDetails"].ToUpper() == "YES")
            {
                List<string> companyDetails = new List<string>();
                AddSettingToList(companyDetails, "companyName");
                AddSettingToList(companyDetails, "companyAddressLine1");
                AddSettingToList(companyDetails, "CompanyAddressLine2");
                AddSettingToList(companyDetails, "companyContactNumber1");
                AddSettingToList(companyDetails, "companyContactNumber2");
                AddSettingToList(companyDetails, "companyEmail");
                AddSettingToList(companyDetails, "companyWebsite");

                if (companyDetails.Count == 0)
                {
                    return false;
                }

                Font companyDetailsFont = GetPrintFont(9);
                for (int idx = 0; idx < companyDetails.Count; idx++)
                {
                    string lineStr = companyDetails[idx];
                    if (idx != (companyDetails.Count - 1))
                    {
                        lineStr += ", ";
                    }

                    // For example, at xPos 500 a piece 200 wide would end at 700, which is more
                    // than 650, so it goes to the next line at x 50.
                    SizeF lineSize = graphics.MeasureString(lineStr, companyDetailsFont);

                    //If we crossed the margin limit, next line!
                    if (xPos + lineSize.Width > paperWidth)
                    {
                        yPos += lineStepSz;
                        xPos = startX;
                    }
                    graphics.DrawString(lineStr, companyDetailsFont, new SolidBrush(Color.Black), xPos, yPos);

                    // xPos advances by the measured width so the next piece follows directly. yPos
                    // moves only on a wrap, so the caller adds a step after the last line.
                    xPos += (int)lineSize.Width;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        

        private void AddSettingToList(List<string> companyDetails, string settingStr)
        {
            // Only settings that differ from the empty string are added.
            if (ConfigurationManager.AppSettings[settingStr] != string.Empty)
            {
                companyDetails.Add(ConfigurationManager.AppSettings[settingStr]);
            }
        }


        /*
         * Function to Print the event header on the printed sheet
         */
        private void DrawEventHeader(Graphics graphics, CateringDataSet.FunctionEventsRow fEvent, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont();

            // Each event block opens with a rule.
            DrawLine(graphics, xPos, ref yPos);

            graphics.DrawString("Date : " + string.Format("{0:dd-MMM-yyyy}", fEvent.EventDate), printFont, new SolidBrush(Color.Black), xPos, yPos);
            yPos += lineStepSz;

            graphics.DrawString("Event : " + fEvent.EventName.Convert(), printFont, new SolidBrush(Color.Black), xPos, yPos);

            //Hide event timings if config file says so
            if (PrintEventTimes())
            {
                string str = "Time : " + catering.GetTimeStr(fEvent.StartTime) + " to " + catering.GetTimeStr(fEvent.EndTime);
                // The times, and the rate on the next line, sit in a second column at x 325.
                graphics.DrawString(str, printFont, new SolidBrush(Color.Black), 325, yPos);
            }
            yPos += lineStepSz;

            graphics.DrawString("Guests : " + fEvent.Guests, printFont, new SolidBrush(Color.Black), xPos, yPos);
            graphics.DrawString(" Rate : Usd" + fEvent.RatePerPlate + " Per Plate", printFont, new SolidBrush(Color.Black), 325, yPos);
            // Two steps leave a blank line before the rule or titles that follow.
            yPos += (lineStepSz * 2);
        }


        /*
         * Helper function to do NextLine()
         */
        private static void NextLine(ref int yPos)
        {
            // Advances one line step.
            yPos += lineStepSz;
        }


        /*
         * Helper function to draw a line
         * */
        private static void DrawLine(Graphics graphics, int xPos, ref int yPos)
        {
            // The using block disposes the pen after the draw. The rule runs from xPos to
            // paperWidth - 50 (600) and then advances one step.
            using (Pen pen = new Pen(Color.Gray, 1))
            {
                graphics.DrawLine(pen, xPos, yPos, paperWidth - 50, yPos);
            }

            yPos += lineStepSz;
        }


        /*
         * Function to get the printfont as per the settings
         * */
        private static Font GetPrintFont(int size = 0, FontStyle style = FontStyle.Regular)
        {
            // A size of 0 selects p_FontSize, parsed as float and truncated, so "10.5" gives 10.
            // Each call creates a new Font from p_FontName.
            string fontString = ConfigurationManager.AppSettings["p_FontName"];
            if (size == 0)
            {
                size = (int)float.Parse(ConfigurationManager.AppSettings["p_FontSize"]);
            }

            return new Font(fontString, size, style);
        }


        /*
         * Helper function to print right justified strings
         * */
        public void DrawRightJustifiedString(Graphics graphics, string str, int xPos, int yPos, Font font, Color color, int width)
        {
            // Text is right-aligned inside the box from xPos to xPos + width and centred in its
            // 15-unit height, so a column's right edge is xPos + width. For example, x_EventCost
            // 520 with width 95 ends figures at 615.
            Rectangle paintRect = new Rectangle(xPos, yPos, width, 15);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;

            graphics.DrawString(str, font, new SolidBrush(Color.Black), paintRect, format);
        }


        /*
         * Print orders list on paper
         */
        private void pdoc_OrdersList(object sender, PrintPageEventArgs e)
        {
            // Draws one page listing every current order in StartDate order, with customer, type,
            // place and GetOrderCost.
            Graphics graphics = e.Graphics;
            int yPos = startY;

            DrawHeader(graphics, startX, ref yPos);
            Font printFont = GetPrintFont(10, FontStyle.Bold);
            graphics.DrawString("Start Date", printFont, new SolidBrush(Color.Black), x_Date, yPos);
            graphics.DrawString("Customer", printFont, new SolidBrush(Color.Black), x_OrderCustomer, yPos);
            graphics.DrawString("Order Type", printFont, new SolidBrush(Color.Black), x_OrderType, yPos);
            graphics.DrawString("Place", printFont, new SolidBrush(Color.Black), x_OrderPlace, yPos);
            DrawRightJustifiedString(graphics, "Total Cost", x_EventCost, yPos, printFont, Color.Black, 80);
            yPos += lineStepSz;
            DrawLine(graphics, startX, ref yPos);

            // One line per order, by start date.
            printFont = GetPrintFont();
            // An empty filter with CurrentRows includes all rows except deleted ones, sorted by
            // StartDate.
            foreach (DataRowView order in new DataView(catering.orders, "", "StartDate asc", DataViewRowState.CurrentRows))
            {
                CateringDataSet.OrdersRow row = (CateringDataSet.OrdersRow)order.Row;
                CateringDataSet.CustomersRow customer = catering.customers.FindByCustomerID(row.CustomerID);
                graphics.DrawString(row.StartDate.ToString("dd-MMM-yyyy"), printFont, new SolidBrush(Color.Black), x_Date, yPos);
                graphics.DrawString(customer.FirstName + " " + customer.LastName, printFont, new SolidBrush(Color.Black), x_OrderCustomer, yPos);
                graphics.DrawString(row.OrderType.Convert(), printFont, new SolidBrush(Color.Black), x_OrderType, yPos);
                graphics.DrawString(row.Place, printFont, new SolidBrush(Color.Black), x_OrderPlace, yPos);
                DrawRightJustifiedString(graphics, catering.GetOrderCost(row.OrderID).ToString("0.00"), x_EventCost, yPos, printFont, Color.Black, 80);
                yPos += lineStepSz;
            }
        }


        /*
         * Fucntion to print the payment details of a particular program
         */
        private void pdoc_PaymentDetails(object sender, PrintPageEventArgs e)
        {
            // Lays out the order total first, then the payment rows and their total, then the
            // outstanding amount.
            Graphics graphics = e.Graphics;
            int xPos = startX;
            int yPos = startY;

            DrawHeader(graphics, xPos, ref yPos);
            DrawProgramHeader(graphics, xPos, ref yPos);
            DrawLine(graphics, xPos, ref yPos);

            PrintTotalOrderCost(graphics, xPos, ref yPos);
            PrintPaymentDetailsHeader(graphics, xPos, ref yPos);
            PrintPaymentDetails(graphics, xPos, ref yPos);
            PrintOutstandingAmount(graphics, xPos, ref yPos);
        }


        /*
         * Function to print the Total order cost
         */
        private void PrintTotalOrderCost(Graphics graphics, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont(10, FontStyle.Bold);
            graphics.DrawString("Total Cost", printFont, new SolidBrush(Color.Black), x_PaymentDesc, yPos);

            // The order cost is formatted with two decimals in a 120-wide box ending at 570.
            var str = catering.GetOrderCost(orderID).ToString("0.00");
            DrawRightJustifiedString(graphics, str, x_PaymentAmount, yPos, printFont, Color.Black, 120);

            yPos += lineStepSz * 2;
            xPos = startX;
            DrawLine(graphics, xPos, ref yPos);
        }


        /*
         * Function to print the payment details header for all payment entries
         * */
        private void PrintPaymentDetailsHeader(Graphics graphics, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont(10, FontStyle.Bold);

            graphics.DrawString("Date", printFont, new SolidBrush(Color.Black), x_PaymentDate, yPos);
            graphics.DrawString("Description", printFont, new SolidBrush(Color.Black), x_PaymentDesc, yPos);
            graphics.DrawString("Amound Paid", printFont, new SolidBrush(Color.Black), x_PaymentAmount + 10, yPos);

            yPos += lineStepSz * 2;

            DrawLine(graphics, startX, ref yPos);
            yPos += lineStepSz;
        }


        /*
         * Function to print various payment details
         * */
        private void PrintPaymentDetails(Graphics graphics, int xPos, ref int yPos)
        {
            // Payments for orderID, in the order Select returns them.
            CateringDataSet.PaymentsRow[] payments = (CateringDataSet.PaymentsRow[])catering.payments.Select(string.Format("OrderID={0}", orderID));

            Font printFont;
            string str;

            //Draw the payment details
            foreach (CateringDataSet.PaymentsRow payment in payments)
            {
                printFont = GetPrintFont();
                xPos = startX;

                string strDate = payment.PaymentDate.ToString("dd-MMM-yyyy");

                graphics.DrawString(strDate, printFont, new SolidBrush(Color.Black), x_PaymentDate, yPos);
                graphics.DrawString(payment.Comment, printFont, new SolidBrush(Color.Black), x_PaymentDesc, yPos);

                str = payment.Amount.ToString("0.00");
                DrawRightJustifiedString(graphics, str, x_PaymentAmount, yPos, printFont, Color.Black, 120);

                yPos += lineStepSz;
            }

            //Print the total payment
            printFont = GetPrintFont(10, FontStyle.Bold);

            yPos += lineStepSz;
            DrawLine(graphics, startX, ref yPos);
            yPos += lineStepSz;
            graphics.DrawString("Total Amount Paid", printFont, new SolidBrush(Color.Black), x_PaymentAmount - 200, yPos);

            // Printed with default ToString formatting, unlike the two-decimal amounts above.
            str = catering.GetTotalPayments(orderID).ToString();
            DrawRightJustifiedString(graphics, str, x_PaymentAmount, yPos, printFont, Color.Black, 120);

            yPos += (lineStepSz * 2);
        }


        /*
         * Function to print the amount still due
         * */
        private void PrintOutstandingAmount(Graphics graphics, int xPos, ref int yPos)
        {
            Font printFont = GetPrintFont(10, FontStyle.Bold);

            graphics.DrawString("Total outstanding", printFont, new SolidBrush(Color.Black), x_PaymentAmount - 200, yPos);

            // Outstanding is GetOrderCost minus GetTotalPayments. For example, a cost of 5000 with
            // 3200 paid prints 1800.00, and an overpayment prints a negative value.
            var str = (catering.GetOrderCost(orderID) - catering.GetTotalPayments(orderID)).ToString("0.00");
            DrawRightJustifiedString(graphics, str, x_PaymentAmount, yPos, printFont, Color.Black,120);

            yPos += (lineStepSz * 2);
            DrawLine(graphics, xPos, ref yPos);
        }
    }
}

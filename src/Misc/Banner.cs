/*
 * Builds a gray summary banner as a three-row, four-column TableLayoutPanel. GetBanner sizes and
 * places the panel against a given control, then fills it with BannerLabel caption and value
 * pairs, white for captions and yellow for values. Row 0 shows the customer name and order type.
 * Rows 1 and 2 show either the order's dates and place or, when an event ID is passed, that
 * event's name, date and guest count. Data comes from lookups on catering.orders,
 * catering.customers and catering.fnEvents.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Catering.Misc
{
    class Banner
    {
        public Banner(long orderID,long funEventID,Object alignWith)
        {

        }

        /// <summary>
        /// Bold 10-point label whose text and color are fixed once, at construction.
        /// </summary>
        class BannerLabel : Label
        {
            public BannerLabel(String text, Color color)
            {
                Text = text;
                ForeColor = color;
                // Anchoring to both sides makes the label stretch to its cell's width.
                Anchor = AnchorStyles.Left | AnchorStyles.Right;
                Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Pass funEventID -1 (the default) for the whole-order banner, or an event ID for the
        /// event banner; alignWith must be a Control, or the cast below throws.
        /// </summary>
        public static TableLayoutPanel GetBanner(Object alignWith,long orderID, long funEventID = -1)
        {
            TableLayoutPanel bannerPanel = new TableLayoutPanel();
            bannerPanel.RowCount = 3;
            bannerPanel.ColumnCount = 4;
            // Only the width and left edge are taken from alignControl; Y is fixed at 10, so the
            // banner sits near the parent's top wherever alignControl is.
            Control alignControl = (Control)alignWith;
            bannerPanel.Width = alignControl.Width;
            bannerPanel.Location = new Point(alignControl.Location.X, 10);
            bannerPanel.BackColor = Color.LightSlateGray;
            bannerPanel.Padding = new Padding(10,10,10,10);

            var columnStyles = bannerPanel.ColumnStyles;
            // The percentages sum to 100: captions go in columns 0 and 2, values in columns 1 and
            // 3.
            columnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            columnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            columnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            columnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
        
        //each row Height
            var rowStyles = bannerPanel.RowStyles;
            // Integer division: 100 / 3 gives 33 per row, so the three rows fill 99%.
            float perRowHeight = 100 / bannerPanel.RowCount;
            for (int i = 0; i < bannerPanel.RowCount; i++)
                rowStyles.Add(new RowStyle(SizeType.Percent, perRowHeight));

            Color labelColor = Color.White;
            Color valueColor = Color.Yellow;
            var orderData = catering.orders.FindByOrderID(orderID);
            // The customer is found through the order's CustomerID, so the order lookup must come
            // first.
            var custData = catering.customers.FindByCustomerID(orderData.CustomerID);

            // Controls.Add takes column before row, so (…, 3, 0) puts the order type in the
            // top-right cell.
            bannerPanel.Controls.Add(new BannerLabel("Customer Name: ", labelColor), 0, 0);
            bannerPanel.Controls.Add(new BannerLabel(custData.FirstName + " " + custData.LastName, valueColor), 1, 0);
            bannerPanel.Controls.Add(new BannerLabel("Order Type:", labelColor), 2, 0);
            bannerPanel.Controls.Add(new BannerLabel( orderData.OrderType, valueColor), 3, 0);
            if (funEventID == -1)
            {
                //Show Order Event Banner
                bannerPanel.Controls.Add(new BannerLabel("Start Date:", labelColor), 0, 1);
                // dd-MMM-yyyy gives a two-digit day, the current culture's abbreviated month name
                // and a four-digit year.
                bannerPanel.Controls.Add(new BannerLabel(String.Format("{0:dd-MMM-yyyy}",orderData.StartDate), valueColor), 1, 1);
                bannerPanel.Controls.Add(new BannerLabel("End Date:", labelColor), 2, 1);
                bannerPanel.Controls.Add(new BannerLabel(String.Format("{0:dd-MMM-yyyy}",orderData.EndDate), valueColor), 3, 1);
                // In order mode, columns 2 and 3 of row 2 stay empty.
                bannerPanel.Controls.Add(new BannerLabel("Place:", labelColor), 0, 2);
                bannerPanel.Controls.Add(new BannerLabel(orderData.Place, valueColor), 1, 2);
            }
            else
            {
                //Show function Event Banner
                var fnEventData = catering.fnEvents.FindByFunEventsID(funEventID);
                bannerPanel.Controls.Add(new BannerLabel("Event :", labelColor), 0, 1);
                bannerPanel.Controls.Add(new BannerLabel(fnEventData.EventName, valueColor), 1, 1);
                bannerPanel.Controls.Add(new BannerLabel("Event Date :", labelColor), 2, 1);
                bannerPanel.Controls.Add(new BannerLabel(String.Format("{0:dd-MMM-yyyy}", fnEventData.EventDate), valueColor), 3, 1);
                // In event mode too, row 2 fills only columns 0 and 1.
                bannerPanel.Controls.Add(new BannerLabel("Total Guests:", labelColor), 0, 2);
                bannerPanel.Controls.Add(new BannerLabel(fnEventData.Guests.ToString(), valueColor), 1, 2);
            }
           
            // The panel is not added to any parent here, so the caller must add it for it to show.
            return bannerPanel;
         }
    }
}

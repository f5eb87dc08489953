using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// Creates an event of an order (funEventID -1) or shows an event's details to change them.
    /// The event keeps its stored menu unless a catalog's menu is taken instead.
    /// </summary>
    public partial class NewEvent : Form
    {
        public EventDetails eventDetails;

        private DateTime orderStartDate;
        private List<EventTimes> eventTimes = new List<EventTimes>();
        private List<EventMenuItemInfo> menuItemInfoList = new List<EventMenuItemInfo>();
        /// <summary>
        /// The guests the chosen catalog was saved for, or -1 when no catalog is chosen.
        /// </summary>
        private long catalogGuests = -1;

        public NewEvent(long orderID, long funEventID)
        {
            InitializeComponent();
            // Laid out first, so Mono's combo box shows a name set below from its start.
            PerformLayout();
            CateringDataSet.OrdersRow order = catering.orders.FindByOrderID(orderID);
            orderStartDate = order.StartDate;
            // The event's date is one of the order's days.
            for (DateTime day = order.StartDate; day <= order.EndDate; day = day.AddDays(1))
                comboBoxDate.Items.Add(day.ToString("dd-MMM-yyyy"));
            comboBoxDate.SelectedIndex = 0;
            catering.FillEventTimesList(eventTimes);
            foreach (EventTimes et in eventTimes)
                comboBoxEventName.Items.Add(et.eventName);

            if (funEventID == -1)
            {
                if (comboBoxEventName.Items.Count > 0)
                    comboBoxEventName.SelectedIndex = 0;
                labelMenu.Text = "No items";
                return;
            }
            Text = "Event Details";
            CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.FindByFunEventsID(funEventID);
            comboBoxDate.SelectedIndex = (fnEvent.EventDate.Date - orderStartDate).Days;
            comboBoxEventName.Text = fnEvent.EventName;
            numericUpDownGuests.Value = fnEvent.Guests;
            numericUpDownRatePerPlate.Value = fnEvent.RatePerPlate;
            dateTimePickerStartTime.Value = fnEvent.StartTime;
            dateTimePickerEndTime.Value = fnEvent.EndTime;
            foreach (CateringDataSet.MenuItemsRow row in catering.menuItems.Select(string.Format("MenuID={0}", fnEvent.MenuID)))
                menuItemInfoList.Add(new EventMenuItemInfo(fnEvent.Guests, row));
            labelMenu.Text = string.Format("{0} items", menuItemInfoList.Count);
        }

        // A standard event name brings its usual times.
        private void comboBoxEventName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEventName.SelectedIndex == -1)
                return;
            dateTimePickerStartTime.Value = catering.GetTimeSpan(eventTimes[comboBoxEventName.SelectedIndex].startTime);
            dateTimePickerEndTime.Value = catering.GetTimeSpan(eventTimes[comboBoxEventName.SelectedIndex].endTime);
        }

        /// <summary>
        /// The catalog's items are priced at the items' current rates and its rate per plate is
        /// offered; the quantities follow the guests on OK.
        /// </summary>
        private void buttonCatalog_Click(object sender, EventArgs e)
        {
            MenuCatalogs mc = new MenuCatalogs();
            if (mc.ShowDialog() != DialogResult.OK)
                return;
            MenuCatalogs.MenuCatalogDetail catalog = MenuCatalogs.ReadCatalog(mc.selectedCatalogFile);
            try
            {
                foreach (EventMenuItemInfo itemInfo in catalog.eventMenuItemInfoList)
                    itemInfo.rate = catering.GetItemRate(itemInfo.menuItemName);
            }
            catch (Exception)
            {
                catering.ShowError("This catalog is no longer valid. Some of its items are non-exitent!", "Error");
                return;
            }
            menuItemInfoList = catalog.eventMenuItemInfoList;
            catalogGuests = catalog.totalGuests;
            numericUpDownRatePerPlate.Value = catalog.ratePerPlate;
            labelMenu.Text = string.Format("{0} items from catalog {1}", menuItemInfoList.Count, mc.selectedCatalogFile);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxEventName.Text.Trim() == string.Empty)
            {
                catering.ShowError("Please enter the event's name !", "Error");
                return;
            }
            long guests = (long)numericUpDownGuests.Value;
            if (catalogGuests > 0 && guests != 0)
            {
                // As on importing a catalog into a menu: 20 saved for 100 guests become 50 for 250.
                foreach (EventMenuItemInfo itemInfo in menuItemInfoList)
                {
                    itemInfo.specifiedQuantity = itemInfo.specifiedQuantity * guests / catalogGuests;
                    itemInfo.cost = itemInfo.specifiedQuantity * itemInfo.rate;
                }
            }
            eventDetails = new EventDetails();
            eventDetails.eventDate = orderStartDate.AddDays(comboBoxDate.SelectedIndex);
            eventDetails.eventName = comboBoxEventName.Text.Trim();
            eventDetails.totalGuests = guests;
            eventDetails.ratePerPlate = (long)numericUpDownRatePerPlate.Value;
            eventDetails.startTime = catering.GetTimeSpan(dateTimePickerStartTime.Value.TimeOfDay);
            eventDetails.endTime = catering.GetTimeSpan(dateTimePickerEndTime.Value.TimeOfDay);
            eventDetails.menuItemInfoList = menuItemInfoList;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

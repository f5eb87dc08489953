/*
 * Drives the event and menu forms through reflection on their private fields and handlers, with no
 * window shown, and checks the rows they store and the rates they work out. The helpers save their
 * rows at once, so each ID they return is the database's key. Names carry a GUID so tests sharing
 * the one database never match each other's rows. Default events start from Order, which spans a
 * given number of days.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Catering.Tests
{
    public class EventsTests
    {
        public EventsTests()
        {
            TestDatabase.Start();
        }

        /// <summary>
        /// Get, Set and Call reach only instance members that aren't public; for any other name
        /// GetField or GetMethod returns null and the call throws NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        static void Set(object form, string field, object value)
        {
            form.GetType().GetField(field, Private).SetValue(form, value);
        }

        static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        static void Click(object form, string handler)
        {
            // Handlers take a sender and EventArgs, so null and EventArgs.Empty stand in for a
            // real click.
            Call(form, handler, null, EventArgs.Empty);
        }

        static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N");
        }

        static long BaseType(double averageConsumption)
        {
            CateringDataSet.ItemsBaseTypesRow row = catering.itemsBaseTypes.NewItemsBaseTypesRow();
            row.BaseType = Unique("Base");
            row.AverageConsumption = averageConsumption;
            row.UnitID = catering.GetUnitID("KILOGRAM");
            catering.itemsBaseTypes.AddItemsBaseTypesRow(row);
            catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);
            return row.ItemBaseTypeID;
        }

        static CateringDataSet.ItemsRow Item(double rate, long baseTypeID, double weightage = 100)
        {
            // An item type is created only when none exists; every item takes the first one.
            if (catering.itemTypes.Count == 0)
            {
                CateringDataSet.ItemTypesRow type = catering.itemTypes.NewItemTypesRow();
                type.ItemType = catering.strDefaultItemType;
                catering.itemTypes.AddItemTypesRow(type);
                catering.itemTypesAdapt.Update(catering.itemTypes);
            }
            CateringDataSet.ItemsRow item = catering.items.NewItemsRow();
            item.ItemName = Unique("Item");
            item.ItemTypeID = ((CateringDataSet.ItemTypesRow)catering.itemTypes.Rows[0]).ItemTypeID;
            item.ItemBaseTypeID = baseTypeID;
            item.UnitID = catering.GetUnitID("KILOGRAM");
            item.Quantity = 1;
            item.SpecifiedRate = rate;
            // The chained assignment sets all three to zero.
            item.CalculatedRate = item.MarketRate = item.MakingCost = 0;
            item.Flags = 0;
            // The weightage goes into ConsumptionPerCapita; 100 is the default, and 50 and 150
            // scale an item's share in WeightageSharesTheBaseTypesConsumption.
            item.ConsumptionPerCapita = weightage;
            catering.items.AddItemsRow(item);
            catering.itemsAdapt.Update(catering.items);
            return item;
        }

        static List<EventMenuItemInfo> Menu(CateringDataSet.ItemsRow item, double quantity)
        {
            // One menu line in the default sub-menu type with the given quantity.
            return new List<EventMenuItemInfo> { new EventMenuItemInfo(item.ItemID, catering.strDefaultSubMenuType, quantity, 0, 0) };
        }

        static long Order(int days)
        {
            // The order runs from 1 to days of January 2030, so Order(3) spans three days.
            return NewOrder.AddOrder("Ann", "Lee", "Wedding", new DateTime(2030, 1, 1), new DateTime(2030, 1, days), "Hall");
        }

        // The order's default events, as "Insert Default Events" adds them.
        static CateringDataSet.FunctionEventsRow[] DefaultEvents(long orderID, long guests)
        {
            // InsertDefaultEvents is private, so it is invoked on a new FunctionEvents form;
            // sorting by FunEventsID makes rows[0] the first event inserted.
            Call(new FunctionEvents(orderID), "InsertDefaultEvents", orderID);
            CateringDataSet.FunctionEventsRow[] rows = (CateringDataSet.FunctionEventsRow[])catering.fnEvents.Select("OrderID=" + orderID, "FunEventsID");
            foreach (CateringDataSet.FunctionEventsRow row in rows)
                row.Guests = guests;
            // Guests are saved so the rate tests divide costs by them.
            catering.fnEventsAdapt.Update(catering.fnEvents);
            return rows;
        }

        [Fact]
        public void DefaultEventsGiveFourEventsADayEachWithItsOwnMenu()
        {
            CateringDataSet.FunctionEventsRow[] rows = DefaultEvents(Order(3), 0);

            // Three days at four events a day make 12, and the HashSet shows all 12 menus differ.
            Assert.Equal(12, rows.Length);
            Assert.Equal(12, new HashSet<long>(Array.ConvertAll(rows, r => r.MenuID)).Count);
            Assert.All(rows, r => Assert.NotNull(catering.menus.FindByMenuID(r.MenuID)));
            // The first event must start at 8:00 as GetTimeSpan stores it.
            Assert.Equal(catering.GetTimeSpan(new TimeSpan(8, 0, 0)), rows[0].StartTime);
        }

        [Fact]
        public void OrderBannerGivesItsThreeRowsOneHeight()
        {
            using (Panel window = new Panel { Width = 900 })
            {
                TableLayoutPanel banner = Catering.Misc.Banner.GetBanner(window, Order(1));
                banner.Height = 130;
                banner.PerformLayout();

                int[] heights = banner.GetRowHeights();
                Assert.Equal(3, heights.Length);
                // 130 pixels over three rows is about 43 each; up to 2 pixels of rounding
                // difference is allowed.
                Assert.InRange(heights.Max() - heights.Min(), 0, 2);
            }
        }

        [Fact]
        public void NewEventIsStoredAndItsDetailsKeepTheStoredMenu()
        {
            long orderID = Order(2);
            NewEvent newEvent = new NewEvent(orderID, -1);
            // Index 1 is the order's second day, so the stored date below is 2 January.
            Get<ComboBox>(newEvent, "comboBoxDate").SelectedIndex = 1;
            Get<ComboBox>(newEvent, "comboBoxEventName").Text = "Reception";
            Get<NumericUpDown>(newEvent, "numericUpDownGuests").Value = 50;
            Click(newEvent, "buttonOK_Click");
            FunctionEvents events = new FunctionEvents(orderID);
            // The details the dialog built are set on the events form, which then stores them as a
            // new event.
            Set(events, "eventDetails", newEvent.eventDetails);
            Call(events, "AddNewFunctionEvent");
            CateringDataSet.FunctionEventsRow row = ((CateringDataSet.FunctionEventsRow[])catering.fnEvents.Select("OrderID=" + orderID))[0];
            Assert.Equal(new DateTime(2030, 1, 2), row.EventDate);
            Assert.Equal("Reception", row.EventName);
            Assert.Equal(50, row.Guests);
            CateringDataSet.ItemsRow item = Item(10, BaseType(0.2));
            catering.UpdateEvent(row.MenuID, Menu(item, 30), 0);

            // An event ID of -1 made a new event; passing the stored ID opens its details instead.
            NewEvent details = new NewEvent(orderID, row.FunEventsID);
            Get<NumericUpDown>(details, "numericUpDownGuests").Value = 80;
            Click(details, "buttonOK_Click");
            // After raising guests to 80, the stored menu must still be the single line of 30.
            catering.UpdateEventMenu(row.MenuID, details.eventDetails.menuItemInfoList);

            CateringDataSet.MenuItemsRow[] menu = (CateringDataSet.MenuItemsRow[])catering.menuItems.Select("MenuID=" + row.MenuID);
            Assert.Single(menu);
            Assert.Equal(item.ItemID, menu[0].ItemID);
            Assert.Equal(30, menu[0].Quantity);
            Assert.Equal(80, details.eventDetails.totalGuests);
        }

        [Fact]
        public void MenuCostWithMarginGivesTheRatePerPlate()
        {
            CateringDataSet.FunctionEventsRow row = DefaultEvents(Order(1), 50)[0];

            // 100 at 10 cost 1000; the configured margin of 20 percent makes 1200, 24 a plate.
            catering.UpdateEvent(row.MenuID, Menu(Item(10, BaseType(0.2)), 100), 0);

            // CalculatedRate is compared to six decimals, RatePerPlate exactly.
            Assert.Equal(24.0, row.CalculatedRate, 6);
            Assert.Equal(24, row.RatePerPlate);
        }

        [Fact]
        public void PastedMenuFollowsTheGuests()
        {
            CateringDataSet.FunctionEventsRow[] rows = DefaultEvents(Order(1), 100);
            rows[1].Guests = 250;
            // 20 for 100 guests is pasted with true onto the event of 250 guests: 20 × 250 / 100 =
            // 50.
            catering.AddMenuItemsListInMenuItemsTable(rows[0].MenuID, Menu(Item(10, BaseType(0.2)), 20));

            catering.CopyMenu(rows[1], rows[0], true);

            Assert.Equal(50, ((CateringDataSet.MenuItemsRow[])catering.menuItems.Select("MenuID=" + rows[1].MenuID))[0].Quantity);
            // 50 at 10 with the 20% margin, over 250 guests.
            Assert.Equal(2.4, rows[1].CalculatedRate, 6);
        }

        [Fact]
        public void SavedCatalogIsImportedForTheEventsGuests()
        {
            string catalog = Unique("Catalog");
            // The catalog is saved for 100 guests at 40 a plate, with 20 of the item.
            MenuCatalogs.SaveAsCatalog(catalog, "100", "40", Menu(Item(10, BaseType(0.2)), 20));
            CateringDataSet.FunctionEventsRow row = DefaultEvents(Order(1), 250)[0];

            // As Import does once the catalog is chosen.
            EventMenu menu = new EventMenu(false, row.OrderID, row.MenuID);
            Set(menu, "lastCatalogFile", catalog);
            Call(menu, "ReplaceMenuWithCatalogMenu", catalog);
            Set(menu, "predefinedMenu", false);

            // Imported for 250 guests, 20 becomes 50, while the catalogued 40 a plate stays.
            Assert.Equal(50, menu.GetMenuItemsInfoList()[0].specifiedQuantity);
            Assert.Equal(40, menu.GetCataloguedRatePerPlate());
        }

        [Fact]
        public void ExpenseAdjustedInTheRateRaisesTheFinalRate()
        {
            CateringDataSet.FunctionEventsRow row = DefaultEvents(Order(1), 50)[0];
            // 100 a plate for 50 guests; the 1000 adjusted in the rate adds 1000 / 50 = 20, making
            // 120.
            row.RatePerPlate = 100;
            EventsExpenses expenses = new EventsExpenses((int)row.FunEventsID);
            Get<TextBox>(expenses, "textBoxDescription").Text = "Tent";
            Get<NumericUpDown>(expenses, "numericUpDownAbsoluteCost").Value = 1000;
            Get<CheckBox>(expenses, "checkBoxAdjustInRatePerPlate").Checked = true;
            Click(expenses, "buttonAdd_Click");
            // Billed on its own line, so the rate stays.
            Get<CheckBox>(expenses, "checkBoxAdjustInRatePerPlate").Checked = false;
            Click(expenses, "buttonAdd_Click");

            Assert.Equal(120.0, catering.GetEffectiveRatePerPlate(row.FunEventsID), 6);
            CateringDataSet.EventsMiscExpensesDataTable stored = new CateringDataSet.EventsMiscExpensesDataTable();
            catering.eventsMiscExpensesAdapt.Fill(stored);
            // Both expenses are stored, the second only on its own line.
            Assert.Equal(2, stored.Select("FunEventsID=" + row.FunEventsID).Length);
        }

        [Fact]
        public void WeightageSharesTheBaseTypesConsumption()
        {
            long baseTypeID = BaseType(0.2);
            // Both items share one base type with a quantity of 0, so only the calculated
            // quantities are checked.
            List<EventMenuItemInfo> menu = Menu(Item(10, baseTypeID, 50), 0);
            menu.AddRange(Menu(Item(10, baseTypeID, 150), 0));

            // 0.2 a guest for 100 guests is 20, shared 10 and 10, then weighted by 50 and 150 percent.
            Call(new EventMenu(true, -1, -1), "CalculateItemQuantities", menu, 100L);

            Assert.Equal(5.0, menu[0].calculatedQuantity, 6);
            Assert.Equal(15.0, menu[1].calculatedQuantity, 6);
        }

        [Fact]
        public void ItemPropertiesMakeAServicePricedPerPlate()
        {
            // A line of 3, marked PartOfEveryMenu before the form opens, so the check below shows
            // OK keeps that flag.
            EventMenuItemInfo info = Menu(Item(10, BaseType(0.2)), 3)[0];
            info.Flags = MenuItemProperties.PartOfEveryMenu;
            MenuItemProperties properties = new MenuItemProperties(info, 80);
            Get<CheckBox>(properties, "checkBoxService").Checked = true;
            Get<RadioButton>(properties, "radioButtonRatePerPlate").Checked = true;
            Get<NumericUpDown>(properties, "numericUpDownMarketRate").Value = 2.5m;
            Click(properties, "buttonOK_Click");

            Assert.True(MenuItemProperties.ItemWillBeUsedAsService(info.Flags));
            Assert.True(MenuItemProperties.MarketRateUnitIsRatePerPlate(info.Flags));
            Assert.Equal(MenuItemProperties.PartOfEveryMenu, info.Flags & MenuItemProperties.PartOfEveryMenu);
            // The expected 200 equals the market rate 2.5 times the 80 passed to the form; the
            // quantity of 3 does not enter it.
            Assert.Equal(200.0, info.cost, 6);
        }

        // As when the item-name list is emptied, or the typed name matches no item.
        [Fact]
        public void ItemNameListWithNoSelectionChangesNothing()
        {
            EventMenu menu = new EventMenu(true, -1, -1);
            ColoredComboBox names = Get<ColoredComboBox>(menu, "comboBoxItemNames");

            Click(menu, "comboBoxItemNames_SelectedValueChanged");
            using (Bitmap page = new Bitmap(100, 20))
            using (Graphics graphics = Graphics.FromImage(page))
                typeof(ColoredComboBox).GetMethod("OnDrawItem", Private).Invoke(names,
                    new object[] { new DrawItemEventArgs(graphics, names.Font, new Rectangle(0, 0, 100, 20), -1, DrawItemState.None) });

            // Neither call may add a line to the menu.
            Assert.Empty(menu.GetMenuItemsInfoList());
        }

        [Fact]
        public void TypeFilterKeepsANameThatStartsAnother()
        {
            string prefix = Unique("Sweet");
            // The longer name is added first, and both only in memory, before the form builds its
            // type list.
            foreach (string name in new[] { prefix + "s", prefix })
            {
                CateringDataSet.ItemsBaseTypesRow row = catering.itemsBaseTypes.NewItemsBaseTypesRow();
                row.BaseType = name;
                row.AverageConsumption = 0;
                row.UnitID = catering.GetUnitID("KILOGRAM");
                catering.itemsBaseTypes.AddItemsBaseTypesRow(row);
            }
            EventMenu menu = new EventMenu(true, -1, -1);

            Call(menu, "InitializeItemTypesComboBox");

            // The shorter name must be listed even though it starts the longer one.
            Assert.Contains(prefix, Get<ComboBox>(menu, "comboBoxItemTypes").Items.Cast<object>());
        }
    }
}

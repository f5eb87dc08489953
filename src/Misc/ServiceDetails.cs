/*
 * Turns a function event and one of its menu items into a priced line: date, event name, item
 * name, rate, unit label and total cost.
 */
using System;
using System.Linq;


namespace Catering.Misc {
	public class ServiceDetails {

		public DateTime date { get; set; }
		public string eventName { get ; set; }
		public string description { get; set; }
		public double rate { get; set; }
		public string unitName { get; set; }
		public double totalCost { get; set; }

		public ServiceDetails(CateringDataSet.FunctionEventsRow funEvent, CateringDataSet.MenuItemsRow menuItem) {
			// Retrieve the date from the Function Event.
			date = funEvent.EventDate;
			eventName = funEvent.EventName;

			// Retrieve basic details from the Items database.
			CateringDataSet.ItemsRow itemsRow = catering.items.FindByItemID(menuItem.ItemID);
			description = itemsRow.ItemName;
			rate = menuItem.MarketRate;

			// The first matching flag wins; if none match, unitName stays null and totalCost 0.
			if(MenuItemProperties.MarketRateUnitIsRatePerPlate(menuItem.Flags)) {
				unitName = "Per Plate";
				// E.g. 120 guests at 15.0 per plate gives 1800.0.
				totalCost = funEvent.Guests * menuItem.MarketRate;
			} else if (MenuItemProperties.MarketRateUnitIsInherited(menuItem.Flags)) {
				unitName = catering.units.FindByUnitID(itemsRow.UnitID).UnitName;
				totalCost = menuItem.Quantity * menuItem.MarketRate;
			} else if (MenuItemProperties.MarketRateUnitIsAbsoluteValue(menuItem.Flags)) {
				unitName = "";
				// Absolute rate is the whole charge, unit left blank.
				totalCost = menuItem.MarketRate;
			}
		}
	}

}

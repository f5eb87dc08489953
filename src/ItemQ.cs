/*
 * Builds a display record for one menu item by joining its menu row with the matching item and
 * unit rows from the shared Catering.catering tables. The two operators order records by item
 * name.
 */
using System;
using System.Data.SQLite;

namespace Catering
{
    public class ItemQ
    {
        public long itemID { get; set; }
        public string itemName {get; set;}
        public double itemQuantity { get; set; }
        public string unitName { get; set; }
        public long Flags { get; set; }
        public bool selected { get; set; }

        public ItemQ(CateringDataSet.MenuItemsRow menuItem)
        {
            itemID = menuItem.ItemID;
            CateringDataSet.ItemsRow res = Catering.catering.items.FindByItemID(menuItem.ItemID);
            itemName = res.ItemName;
            itemQuantity = menuItem.Quantity;
            unitName = Catering.catering.units.FindByUnitID(res.UnitID).UnitName;
            Flags = menuItem.Flags;
        }

        public static bool operator >(ItemQ lhs, ItemQ rhs)
        {
            // Uses culture-sensitive comparison: "Apple" vs "Bread" gives a negative result, so
            // Apple > Bread is false.
            return String.Compare(lhs.itemName, rhs.itemName) > 0;
        }

        public static bool operator <(ItemQ lhs, ItemQ rhs)
        {
            return String.Compare(lhs.itemName, rhs.itemName) < 0;
        }
    }
}

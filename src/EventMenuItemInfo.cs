namespace Catering
{
    /// <summary>
    /// One line of an event menu or a menu catalog. The menu grid makes a column of each property,
    /// in this order, and catalogs store them by name, so the names must stay. The item is known
    /// by its name alone.
    /// </summary>
    public class EventMenuItemInfo
    {
        public string menuItemName { get; set; }
        public string itemType { get; set; }
        public string itemBaseType { get; set; }
        public string subMenuType { get; set; }
        public double calculatedQuantity { get; set; }
        public double specifiedQuantity { get; set; }
        public string unitName { get; set; }
        public double rate { get; set; }
        public double cost { get; set; }
        public long Flags { get; set; }
        public double MarketRate { get; set; }
        public double ConsumptionWeightage { get; set; }

        public EventMenuItemInfo()
        {
        }

        // A stored menu line; its flags and market rate are the menu's own.
        public EventMenuItemInfo(long guests, CateringDataSet.MenuItemsRow row)
        {
            SetItemDetails(catering.items.FindByItemID(row.ItemID));
            subMenuType = catering.subMenuTypes.FindBySubMenuID(row.SubMenuID).SubMenuName;
            specifiedQuantity = row.Quantity;
            Flags = row.Flags;
            MarketRate = row.MarketRate;
            UpdateAccordingToFlags(guests);
        }

        // An item added to a menu; it takes the item's market rate.
        public EventMenuItemInfo(long itemID, string subMenuType, double quantity, long flags, long guests)
        {
            CateringDataSet.ItemsRow item = catering.items.FindByItemID(itemID);
            SetItemDetails(item);
            this.subMenuType = subMenuType;
            specifiedQuantity = quantity;
            Flags = flags;
            MarketRate = item.MarketRate;
            UpdateAccordingToFlags(guests);
        }

        private void SetItemDetails(CateringDataSet.ItemsRow item)
        {
            menuItemName = item.ItemName;
            itemType = catering.itemTypes.FindByItemTypeID(item.ItemTypeID).ItemType;
            itemBaseType = catering.itemsBaseTypes.FindByItemBaseTypeID(item.ItemBaseTypeID).BaseType;
            unitName = catering.units.FindByUnitID(item.UnitID).UnitName;
            rate = catering.GetItemRate(item.ItemName);
            ConsumptionWeightage = item.ConsumptionPerCapita;
        }

        /// <summary>
        /// Sets the cost. A ready-made or service item is priced by its market rate: as an amount,
        /// per plate (its quantity then follows the guests) or per unit of its quantity.
        /// </summary>
        public void UpdateAccordingToFlags(long guests)
        {
            cost = specifiedQuantity * rate;
            if (MenuItemProperties.WillBuyThisItemReadyMade(Flags) || MenuItemProperties.ItemWillBeUsedAsService(Flags))
            {
                if (MenuItemProperties.MarketRateUnitIsAbsoluteValue(Flags))
                    cost = MarketRate;
                else if (MenuItemProperties.MarketRateUnitIsRatePerPlate(Flags))
                {
                    specifiedQuantity = guests;
                    cost = MarketRate * guests;
                }
                else
                    cost = MarketRate * specifiedQuantity;
            }
        }

        // Compares what a menu stores of the line: not the calculated quantity, nor the cost.
        public static bool operator ==(EventMenuItemInfo a, EventMenuItemInfo b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.menuItemName == b.menuItemName && a.subMenuType == b.subMenuType && a.specifiedQuantity == b.specifiedQuantity
                && a.Flags == b.Flags && a.MarketRate == b.MarketRate;
        }

        public static bool operator !=(EventMenuItemInfo a, EventMenuItemInfo b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as EventMenuItemInfo;
        }

        public override int GetHashCode()
        {
            return (menuItemName ?? "").GetHashCode();
        }
    }
}

using System.Windows.Forms;

namespace Catering
{
    public partial class MenuItemProperties : Form
    {
        /// <summary>
        /// The flag bits of items and menu lines, one layout for both: an item's flags are copied
        /// into a menu line bit for bit. The market-rate unit is one value of two bits, so its
        /// three choices exclude each other; neither bit set means inherited.
        /// </summary>
        public const long PartOfEveryMenu = 1;
        public const long MarkDifferently = 2;
        public const long BuyReadyMade = 4;
        public const long UsedAsService = 8;
        public const long MarketRateUnitMask = 48;
        public const long MarketRateUnitAbsoluteValue = 16;
        public const long MarketRateUnitRatePerPlate = 32;
        public const long DontPrintInMenu = 64;

        public MenuItemProperties(EventMenuItemInfo info, long guests)
        {
        }

        public static bool WillBuyThisItemReadyMade(long flags)
        {
            return (flags & BuyReadyMade) != 0;
        }

        public static bool ItemWillBeUsedAsService(long flags)
        {
            return (flags & UsedAsService) != 0;
        }

        public static bool MarketRateUnitIsAbsoluteValue(long flags)
        {
            return (flags & MarketRateUnitMask) == MarketRateUnitAbsoluteValue;
        }

        public static bool MarketRateUnitIsRatePerPlate(long flags)
        {
            return (flags & MarketRateUnitMask) == MarketRateUnitRatePerPlate;
        }

        public static bool MarketRateUnitIsInherited(long flags)
        {
            return (flags & MarketRateUnitMask) == 0;
        }

        public static bool MarkThisItemDifferently(long flags)
        {
            return (flags & MarkDifferently) != 0;
        }

        public static bool DontPrintThisItemInMenu(long flags)
        {
            return (flags & DontPrintInMenu) != 0;
        }
    }
}

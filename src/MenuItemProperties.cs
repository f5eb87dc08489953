using System;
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

        private EventMenuItemInfo info;
        private long guests;

        /// <summary>
        /// Edits the menu line it is given: its flags, market rate and consumption weightage.
        /// </summary>
        public MenuItemProperties(EventMenuItemInfo info, long guests)
        {
            InitializeComponent();
            this.info = info;
            this.guests = guests;
            labelItemName.Text = info.menuItemName;
            checkBoxMarkDifferently.Checked = MarkThisItemDifferently(info.Flags);
            checkBoxReadyMade.Checked = WillBuyThisItemReadyMade(info.Flags);
            checkBoxService.Checked = ItemWillBeUsedAsService(info.Flags);
            checkBoxDontPrint.Checked = DontPrintThisItemInMenu(info.Flags);
            radioButtonInherited.Checked = MarketRateUnitIsInherited(info.Flags);
            radioButtonAbsoluteValue.Checked = MarketRateUnitIsAbsoluteValue(info.Flags);
            radioButtonRatePerPlate.Checked = MarketRateUnitIsRatePerPlate(info.Flags);
            numericUpDownMarketRate.Value = (decimal)info.MarketRate;
            numericUpDownConsumptionWeightage.Value = (decimal)info.ConsumptionWeightage;
        }

        /// <summary>
        /// Bits this dialog does not show, such as part of every menu, are kept. The cost follows
        /// the new flags and market rate.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            long flags = info.Flags & ~(MarkDifferently | BuyReadyMade | UsedAsService | MarketRateUnitMask | DontPrintInMenu);
            if (checkBoxMarkDifferently.Checked) flags |= MarkDifferently;
            if (checkBoxReadyMade.Checked) flags |= BuyReadyMade;
            if (checkBoxService.Checked) flags |= UsedAsService;
            if (checkBoxDontPrint.Checked) flags |= DontPrintInMenu;
            if (radioButtonAbsoluteValue.Checked) flags |= MarketRateUnitAbsoluteValue;
            if (radioButtonRatePerPlate.Checked) flags |= MarketRateUnitRatePerPlate;
            info.Flags = flags;
            info.MarketRate = (double)numericUpDownMarketRate.Value;
            info.ConsumptionWeightage = (double)numericUpDownConsumptionWeightage.Value;
            info.UpdateAccordingToFlags(guests);
            DialogResult = DialogResult.OK;
            Close();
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

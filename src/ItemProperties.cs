/*
 * A dialog for editing one item row, found by its ID. The constructor reads the row into the
 * controls: the flag bits become check boxes and radio buttons through MenuItemProperties'
 * helpers, and the combo boxes are filled from the item types and units tables. On OK,
 * buttonOK_Click parses the text boxes. If they are valid, it writes every field back to the same
 * row, with GetFlags turning the controls back into bits, and saves the items table.
 */
using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// The properties of an item that its menu lines start with: the flags, the market rate and
    /// its unit, the item description, the basic unit with the weight in it, and the consumption
    /// weightage.
    /// </summary>
    public partial class ItemProperties : Form
    {
        /// <summary>
        /// The row being edited. OK writes straight into it, so the change is visible in the shared
        /// items table before the save.
        /// </summary>
        readonly CateringDataSet.ItemsRow item;

        public ItemProperties(int itemID)
        {
            InitializeComponent();
            // The ID must exist in the items table, because the row is used unchecked from here
            // on.
            item = catering.items.FindByItemID(itemID);
            labelItemName.Text = item.ItemName;
            checkBoxPartOfEveryMenu.Checked = ItemIsPartOfEveryMenu(item.Flags);
            checkBoxMarkDifferently.Checked = MarkThisItemDifferently(item.Flags);
            checkBoxReadyMade.Checked = MenuItemProperties.WillBuyThisItemReadyMade(item.Flags);
            checkBoxService.Checked = MenuItemProperties.ItemWillBeUsedAsService(item.Flags);
            checkBoxDontPrint.Checked = MenuItemProperties.DontPrintThisItemInMenu(item.Flags);
            // Three radio buttons show the market rate unit. Only the first two have bits of their
            // own in GetFlags.
            radioButtonAbsolute.Checked = MenuItemProperties.MarketRateUnitIsAbsoluteValue(item.Flags);
            radioButtonPerPlate.Checked = MenuItemProperties.MarketRateUnitIsRatePerPlate(item.Flags);
            radioButtonInherited.Checked = MenuItemProperties.MarketRateUnitIsInherited(item.Flags);
            textBoxMarketRate.Text = item.MarketRate.ToString();
            foreach (CateringDataSet.ItemTypesRow row in catering.itemTypes.Rows)
                comboBoxItemType.Items.Add(row.ItemType);
            // The type's name was added to the combo just above, so this selects an existing
            // entry.
            comboBoxItemType.SelectedItem = catering.itemTypes.FindByItemTypeID(item.ItemTypeID).ItemType;
            // The empty entry stands for no basic unit.
            comboBoxBasicUnit.Items.Add(string.Empty);
            foreach (CateringDataSet.UnitsRow row in catering.units.Rows)
                comboBoxBasicUnit.Items.Add(row.UnitName);
            // A null basic unit selects the empty entry added above.
            comboBoxBasicUnit.SelectedItem = item.IsBasicUnitIDNull() ? string.Empty : catering.units.FindByUnitID(item.BasicUnitID).UnitName;
            textBoxWeight.Text = item.IsWeightInBasicUnitsNull() ? string.Empty : item.WeightInBasicUnits.ToString();
            textBoxConsumption.Text = item.ConsumptionPerCapita.ToString();
        }

        // The bits are MenuItemProperties', which menu lines share.
        public static bool ItemIsPartOfEveryMenu(long flags)
        {
            // A bit test. For example, flags holding PartOfEveryMenu together with other bits
            // still gives true.
            return (flags & MenuItemProperties.PartOfEveryMenu) != 0;
        }

        public static bool MarkThisItemDifferently(long flags)
        {
            return MenuItemProperties.MarkThisItemDifferently(flags);
        }

        /// <summary>
        /// Starts from 0, so a bit on the item that no control here sets is dropped when OK saves.
        /// Choosing the inherited rate unit adds no bit.
        /// </summary>
        long GetFlags()
        {
            long flags = 0;
            if (checkBoxPartOfEveryMenu.Checked) flags |= MenuItemProperties.PartOfEveryMenu;
            if (checkBoxMarkDifferently.Checked) flags |= MenuItemProperties.MarkDifferently;
            if (checkBoxReadyMade.Checked) flags |= MenuItemProperties.BuyReadyMade;
            if (checkBoxService.Checked) flags |= MenuItemProperties.UsedAsService;
            if (checkBoxDontPrint.Checked) flags |= MenuItemProperties.DontPrintInMenu;
            if (radioButtonAbsolute.Checked) flags |= MenuItemProperties.MarketRateUnitAbsoluteValue;
            if (radioButtonPerPlate.Checked) flags |= MenuItemProperties.MarketRateUnitRatePerPlate;
            return flags;
        }

        // An empty market rate counts as 0 and an empty weight as none.
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double marketRate = 0, weight = 0, consumption;
            // Each empty box keeps its default: rate 0, weight unused. A non-number aborts before
            // anything is written. Consumption has no empty case, so an empty box fails here. For
            // example, rate "" with consumption "1.5" passes, while rate "abc" shows the error.
            if ((textBoxMarketRate.Text != string.Empty && !double.TryParse(textBoxMarketRate.Text, out marketRate)) ||
                (textBoxWeight.Text != string.Empty && !double.TryParse(textBoxWeight.Text, out weight)) ||
                !double.TryParse(textBoxConsumption.Text, out consumption))
            {
                catering.ShowError("Please enter the rate, weight and weightage as numbers !", "Error");
                return;
            }
            item.Flags = GetFlags();
            item.MarketRate = marketRate;
            // Passes the combo's text, which may be typed and not picked. Its result is stored as
            // the type ID.
            item.ItemTypeID = Items.AddToItemTypes((comboBoxItemType.Text == string.Empty) ? catering.strDefaultItemType : comboBoxItemType.Text);
            if (comboBoxBasicUnit.Text == string.Empty)
                item.SetBasicUnitIDNull();
            else
                item.BasicUnitID = catering.GetUnitID(comboBoxBasicUnit.Text);
            if (textBoxWeight.Text == string.Empty)
                item.SetWeightInBasicUnitsNull();
            else
                item.WeightInBasicUnits = weight;
            item.ConsumptionPerCapita = consumption;
            // Updates the whole items table, so any other pending changes in it are saved as well.
            catering.itemsAdapt.Update(catering.items);
            // Tells the caller the row was changed and saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

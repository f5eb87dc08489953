/*
 * Builds the list of raw materials that an order's or one event's menus use and shows it in a
 * read-only grid with a cost total. GetConsumedMaterials walks events, then their menu lines, then
 * each item's recipe rows, summing scaled quantities per material and pricing each at its rate.
 * The constructor runs it once and binds the result to the grid and the total label, and keeps the
 * list so Print sends exactly what is on screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Catering.Printing;

namespace Catering
{
    /// <summary>
    /// The materials the recipes of an event's menu take, or of every event of the order when
    /// eventID is -1, with their rates, costs and the total cost.
    /// </summary>
    public partial class MaterialConsumption : Form
    {
        /// <summary>
        /// Data binding makes one column per property, named as the property, so the constructor's
        /// Columns["..."] lookups rely on these exact names.
        /// </summary>
        public class ConsumedMaterial
        {
            public string materialName { get; set; }
            public double quantity { get; set; }
            public string unit { get; set; }
            public double rate { get; set; }
            public double cost { get; set; }
            public double storage { get; set; }
        }

        private long orderID;
        private long eventID;
        /// <summary>
        /// Built once in the constructor and reused by Print, so the grid and the printout show the
        /// same values.
        /// </summary>
        private List<ConsumedMaterial> consumedMaterialList;

        // FunctionEvents passes a third argument, always null; nothing reads it.
        public MaterialConsumption(long orderID, long eventID, object unused = null)
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            this.orderID = orderID;
            this.eventID = eventID;
            consumedMaterialList = GetConsumedMaterials(orderID, eventID);

            dataGridViewMaterials.DataSource = consumedMaterialList;
            catering.FormatGrid(dataGridViewMaterials);
            dataGridViewMaterials.Columns["materialName"].HeaderText = "Material Name";
            dataGridViewMaterials.Columns["quantity"].HeaderText = "Quantity";
            dataGridViewMaterials.Columns["quantity"].DefaultCellStyle.Format = "0.000";
            dataGridViewMaterials.Columns["unit"].HeaderText = "Unit";
            dataGridViewMaterials.Columns["rate"].HeaderText = "Rate";
            dataGridViewMaterials.Columns["cost"].HeaderText = "Cost";
            dataGridViewMaterials.Columns["cost"].DefaultCellStyle.Format = "0.00";
            // Storage is carried in each entry but kept off the grid.
            dataGridViewMaterials.Columns["storage"].Visible = false;
            foreach (string column in new[] { "quantity", "rate", "cost" })
                dataGridViewMaterials.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The total is the sum of the already-computed per-material costs.
            double totalCost = 0;
            foreach (ConsumedMaterial material in consumedMaterialList)
                totalCost += material.cost;
            labelTotalCost.Text = string.Format("Total Material Cost: {0:0.00}", totalCost);
            // Only a single event gets its name and date in the title; the whole-order view keeps
            // the designer title.
            if (eventID != -1)
            {
                CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.FindByFunEventsID(eventID);
                Text = "Material Consumption of " + fnEvent.EventName + string.Format(" ({0:dd-MMM-yyyy})", fnEvent.EventDate);
            }
        }

        /// <summary>
        /// Each menu line's recipe scaled by the line's quantity, converted to the material's unit
        /// and summed per material, by name: a line of 4 whose recipe takes 250 GRAM of a material
        /// kept in KILOGRAM adds 1 KILOGRAM. Ready-made and service items are priced at their market
        /// rate, not by recipe, so they take no material.
        /// </summary>
        public static List<ConsumedMaterial> GetConsumedMaterials(long orderID, long eventID)
        {
            // With -1 every event of the order is taken; otherwise only the one event, whatever
            // order is passed.
            string eventFilter = (eventID == -1) ? string.Format("OrderID={0}", orderID) : string.Format("FunEventsID={0}", eventID);
            // Keyed by MaterialID, so recipes of different items that use the same material add
            // into one entry.
            Dictionary<long, ConsumedMaterial> materials = new Dictionary<long, ConsumedMaterial>();
            foreach (CateringDataSet.FunctionEventsRow fnEvent in (CateringDataSet.FunctionEventsRow[])catering.fnEvents.Select(eventFilter))
            {
                foreach (CateringDataSet.MenuItemsRow line in (CateringDataSet.MenuItemsRow[])catering.menuItems.Select(string.Format("MenuID={0}", fnEvent.MenuID)))
                {
                    if (MenuItemProperties.WillBuyThisItemReadyMade(line.Flags) || MenuItemProperties.ItemWillBeUsedAsService(line.Flags))
                        continue;
                    foreach (CateringDataSet.RecipesRow recipe in (CateringDataSet.RecipesRow[])catering.recipes.Select(string.Format("ItemID={0}", line.ItemID)))
                    {
                        ConsumedMaterial consumed;
                        // Name, unit, rate and storage are read only on a material's first
                        // appearance; later recipe rows only add quantity.
                        if (!materials.TryGetValue(recipe.MaterialID, out consumed))
                        {
                            CateringDataSet.MaterialsRow material = catering.materials.FindByMaterialID(recipe.MaterialID);
                            consumed = new ConsumedMaterial();
                            consumed.materialName = material.MaterialName;
                            consumed.unit = catering.units.FindByUnitID(material.UnitID).UnitName;
                            consumed.rate = material.Rate;
                            // A null Storage is stored as 0.
                            consumed.storage = material.IsNull("Storage") ? 0 : material.Storage;
                            materials.Add(recipe.MaterialID, consumed);
                        }
                        // The multiplier converts from the recipe row's unit to the material's own
                        // unit, so quantities in different units add correctly.
                        consumed.quantity += line.Quantity * recipe.Quantity *
                            catering.UnitMultiplier(consumed.unit, catering.units.FindByUnitID(recipe.UnitID).UnitName);
                    }
                }
            }

            // Cost is set only after all quantities are summed, so for 1 KILOGRAM at rate 80 the
            // cost is 80.
            List<ConsumedMaterial> list = new List<ConsumedMaterial>(materials.Values);
            foreach (ConsumedMaterial consumed in list)
                consumed.cost = consumed.quantity * consumed.rate;
            // Sorted by name for display, independent of the dictionary's order.
            list.Sort((a, b) => string.Compare(a.materialName, b.materialName));
            return list;
        }

        // The printed header needs the order, so the printer is made with the order's ID.
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            CateringPrinter printer = new CateringPrinter(orderID);
            // The whole-order document takes the order ID, the single-event one takes the event
            // ID.
            if (eventID == -1)
                printer.print(CateringPrinter.PrintDocType.printProgramMaterialConsumption, orderID, consumedMaterialList);
            else
                printer.print(CateringPrinter.PrintDocType.printEventMaterialConsumption, eventID, consumedMaterialList);
        }
    }
}

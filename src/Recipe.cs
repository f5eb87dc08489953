/*
 * Edits one item's recipe lines in the shared recipes table and shows them in a grid with each
 * line's cost and their total. Add, Remove and Paste change the table only in memory, then
 * RefreshRecipeGrid rebuilds the grid from every line with this ItemID. A material typed for the
 * first time is created and written to the database at once. Save writes the lines, the making
 * cost and the recalculated item rate, and any other close rolls back the pending recipe changes.
 */
using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// The materials that make one unit of an item, and its making cost. Lines are added and
    /// removed in memory; Save stores them and sets the item's calculated rate, Cancel drops them.
    /// </summary>
    public partial class Recipe : Form
    {
        /// <summary>
        /// The row of the item being edited, looked up once; every line added carries its ItemID.
        /// </summary>
        readonly CateringDataSet.ItemsRow item;
        readonly int itemIDToBeCopied;

        public Recipe(int itemID, int itemIDToBeCopied)
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            catering.FormatGrid(dataGridViewRecipe);
            item = catering.items.FindByItemID(itemID);
            this.itemIDToBeCopied = itemIDToBeCopied;
            labelItem.Text = "Recipe of " + item.ItemName + " for one " + UnitName(item.UnitID);
            foreach (CateringDataSet.UnitsRow row in catering.units.Rows)
            {
                comboBoxUnit.Items.Add(row.UnitName);
                comboBoxMaterialUnit.Items.Add(row.UnitName);
            }
            foreach (CateringDataSet.MaterialsRow row in catering.materials.Rows)
                comboBoxMaterial.Items.Add(row.MaterialName);
            textBoxMakingCost.Text = item.MakingCost.ToString();
            // Paste is offered only when a source item was given (-1 means none) and that item is
            // a different one.
            buttonPaste.Enabled = (itemIDToBeCopied != -1 && itemIDToBeCopied != itemID);
            RefreshRecipeGrid();
        }

        static string UnitName(long unitID)
        {
            return catering.units.FindByUnitID(unitID).UnitName;
        }

        /// <summary>
        /// DataTable.Select leaves out rows marked deleted by default, so removed lines disappear
        /// from the grid.
        /// </summary>
        static CateringDataSet.RecipesRow[] GetLines(long itemID)
        {
            return (CateringDataSet.RecipesRow[])catering.recipes.Select(string.Format("ItemID={0}", itemID));
        }

        /// <summary>
        /// The match is exact and case-sensitive, so text that is untrimmed or cased differently
        /// counts as a new material; returns null when no name matches.
        /// </summary>
        static CateringDataSet.MaterialsRow FindMaterial(string materialName)
        {
            foreach (CateringDataSet.MaterialsRow row in catering.materials.Rows)
                if (row.MaterialName == materialName)
                    return row;
            return null;
        }

        /// <summary>
        /// Adds the line to the in-memory table only; nothing reaches the database until Save.
        /// </summary>
        void AddLine(long materialID, double quantity, long unitID)
        {
            CateringDataSet.RecipesRow line = catering.recipes.NewRecipesRow();
            line.ItemID = item.ItemID;
            line.MaterialID = materialID;
            line.Quantity = quantity;
            line.UnitID = unitID;
            catering.recipes.AddRecipesRow(line);
        }

        // Each line costs its quantity, converted to the material's unit, at the material's rate.
        void RefreshRecipeGrid()
        {
            dataGridViewRecipe.Rows.Clear();
            double cost = 0;
            foreach (CateringDataSet.RecipesRow line in GetLines(item.ItemID))
            {
                CateringDataSet.MaterialsRow material = catering.materials.FindByMaterialID(line.MaterialID);
                double lineCost = catering.GetRecipeLineCost(line);
                int index = dataGridViewRecipe.Rows.Add(material.MaterialName, line.Quantity, UnitName(line.UnitID),
                    material.Rate.ToString("0.00") + " / " + UnitName(material.UnitID), lineCost);
                // The tag links the grid row to its table row, so Remove deletes the right line.
                dataGridViewRecipe.Rows[index].Tag = line;
                cost += lineCost;
            }
            labelCost.Text = "Recipe Cost: " + cost.ToString("0.00");
        }

        // A known material shows its unit and rate; a new one takes those typed here.
        private void comboBoxMaterial_TextChanged(object sender, EventArgs e)
        {
            CateringDataSet.MaterialsRow material = FindMaterial(comboBoxMaterial.Text);
            // Unit and rate can be edited only for a new material. For example, typing an existing
            // name locks both fields and fills in the stored values.
            comboBoxMaterialUnit.Enabled = textBoxMaterialRate.Enabled = (material == null);
            if (material == null)
                return;
            comboBoxMaterialUnit.SelectedItem = UnitName(material.UnitID);
            textBoxMaterialRate.Text = material.Rate.ToString();
            comboBoxUnit.SelectedItem = UnitName(material.UnitID);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            double quantity, rate = 0;
            CateringDataSet.MaterialsRow material = FindMaterial(comboBoxMaterial.Text);
            // The checks run in order: name, quantity and unit first, then a new material's unit
            // and rate, then unit compatibility. The first check that fails shows an error and
            // adds nothing.
            if (comboBoxMaterial.Text.Trim() == string.Empty || !double.TryParse(textBoxQuantity.Text, out quantity) ||
                comboBoxUnit.SelectedItem == null)
            {
                catering.ShowError("Please enter the material, its quantity and unit !", "Error");
                return;
            }
            if (material == null && (comboBoxMaterialUnit.SelectedItem == null || !double.TryParse(textBoxMaterialRate.Text, out rate)))
            {
                catering.ShowError("Please enter the new material's unit and rate !", "Error");
                return;
            }
            // A known material uses its stored unit, not the disabled combo box.
            string materialUnit = (material == null) ? comboBoxMaterialUnit.Text : UnitName(material.UnitID);
            if (!catering.CompatibleUnits(materialUnit, comboBoxUnit.Text))
            {
                catering.ShowError("A quantity in " + comboBoxUnit.Text + " does not convert to the material's unit, " + materialUnit + " !", "Error");
                return;
            }
            if (material == null)
            {
                material = catering.materials.NewMaterialsRow();
                material.MaterialName = comboBoxMaterial.Text.Trim();
                material.UnitID = catering.GetUnitID(materialUnit);
                material.Rate = rate;
                material.Storage = 0;
                catering.materials.AddMaterialsRow(material);
                // The new material is stored here, so it stays even if the recipe is then
                // cancelled.
                catering.materialsAdapt.Update(catering.materials);
                comboBoxMaterial.Items.Add(material.MaterialName);
            }
            AddLine(material.MaterialID, quantity, catering.GetUnitID(comboBoxUnit.Text));
            RefreshRecipeGrid();
            comboBoxMaterial.Text = textBoxQuantity.Text = string.Empty;
            comboBoxMaterial.Focus();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (dataGridViewRecipe.SelectedRows.Count == 0)
                return;
            ((CateringDataSet.RecipesRow)dataGridViewRecipe.SelectedRows[0].Tag).Delete();
            RefreshRecipeGrid();
        }

        // The copied item's lines replace this item's.
        private void buttonPaste_Click(object sender, EventArgs e)
        {
            // This item's current lines are deleted first, then the source item's lines are copied
            // under this item's ID. The source rows are left untouched.
            foreach (CateringDataSet.RecipesRow line in GetLines(item.ItemID))
                line.Delete();
            foreach (CateringDataSet.RecipesRow line in GetLines(itemIDToBeCopied))
                AddLine(line.MaterialID, line.Quantity, line.UnitID);
            RefreshRecipeGrid();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            double makingCost;
            // Nothing is saved unless the making cost parses as a number.
            if (!double.TryParse(textBoxMakingCost.Text, out makingCost))
            {
                catering.ShowError("Please enter the making cost as a number !", "Error");
                return;
            }
            item.MakingCost = makingCost;
            // The recipe lines are written before the rate is recalculated and the items table is
            // saved.
            catering.recipesAdapt.Update(catering.recipes);
            catering.UpdateCalculatedRate(item);
            catering.itemsAdapt.Update(catering.items);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Recipe_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than Save, including Cancel and the title-bar close, rolls back
            // every pending change in the recipes table. This undoes lines added, pasted or
            // removed here.
            if (DialogResult != DialogResult.OK)
                catering.recipes.RejectChanges();
        }
    }
}

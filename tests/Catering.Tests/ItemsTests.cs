using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Catering.Tests
{
    public class ItemsTests
    {
        public ItemsTests()
        {
            TestDatabase.Start();
        }

        static CateringDataSet.ItemsRow AddItem(double specifiedRate, double calculatedRate, double makingCost)
        {
            CateringDataSet.ItemsRow item = catering.items.NewItemsRow();
            item.ItemName = "Item " + Guid.NewGuid().ToString("N");
            item.ItemTypeID = Items.AddToItemTypes(catering.strDefaultItemType);
            item.ItemBaseTypeID = Items.AddToItemsBaseTypes(catering.strDefaultItemBaseType);
            item.UnitID = catering.GetUnitID("KILOGRAM");
            item.Quantity = 1;
            item.MarketRate = 0;
            item.ConsumptionPerCapita = 100;
            item.SpecifiedRate = specifiedRate;
            item.CalculatedRate = calculatedRate;
            item.MakingCost = makingCost;
            item.Flags = 0;
            catering.items.AddItemsRow(item);
            catering.itemsAdapt.Update(catering.items);
            return item;
        }

        static CateringDataSet.MaterialsRow AddMaterial(string unit, double rate)
        {
            CateringDataSet.MaterialsRow material = catering.materials.NewMaterialsRow();
            material.MaterialName = "Material " + Guid.NewGuid().ToString("N");
            material.UnitID = catering.GetUnitID(unit);
            material.Rate = rate;
            material.Storage = 0;
            catering.materials.AddMaterialsRow(material);
            catering.materialsAdapt.Update(catering.materials);
            return material;
        }

        static void AddLine(CateringDataSet.ItemsRow item, CateringDataSet.MaterialsRow material, double quantity, string unit)
        {
            CateringDataSet.RecipesRow line = catering.recipes.NewRecipesRow();
            line.ItemID = item.ItemID;
            line.MaterialID = material.MaterialID;
            line.Quantity = quantity;
            line.UnitID = catering.GetUnitID(unit);
            catering.recipes.AddRecipesRow(line);
            catering.recipesAdapt.Update(catering.recipes);
        }

        static CateringDataSet.RecipesRow[] StoredRecipe(long itemID)
        {
            CateringDataSet.RecipesDataTable stored = new CateringDataSet.RecipesDataTable();
            catering.recipesAdapt.Fill(stored);
            return (CateringDataSet.RecipesRow[])stored.Select("ItemID=" + itemID);
        }

        static double StoredCalculatedRate(long itemID)
        {
            CateringDataSet.ItemsDataTable stored = new CateringDataSet.ItemsDataTable();
            catering.itemsAdapt.Fill(stored);
            return stored.FindByItemID(itemID).CalculatedRate;
        }

        [Fact]
        public void UnitsConvertOnlyWithinTheirKind()
        {
            Assert.True(catering.CompatibleUnits("GRAM", "GRAM"));
            Assert.Equal(1, catering.UnitMultiplier("GRAM", "GRAM"));
            Assert.Equal(1000, catering.UnitMultiplier("GRAM", "KILOGRAM"));
            Assert.Equal(0.001, catering.UnitMultiplier("KILOGRAM", "GRAM"), 9);
            Assert.False(catering.CompatibleUnits("GRAM", "LITRE"));
            Assert.Equal(-1, catering.GetUnitID("NO SUCH UNIT"));
        }

        [Fact]
        public void ItemRateIsTheSpecifiedElseTheCalculatedRate()
        {
            Assert.Equal(120, catering.GetItemRate(AddItem(120, 80, 0).ItemName));
            Assert.Equal(80, catering.GetItemRate(AddItem(0, 80, 0).ItemName));
            Assert.ThrowsAny<Exception>(() => catering.GetItemRate("No such item"));
        }

        [Fact]
        public void CalculatedRateFollowsARaisedMaterialRate()
        {
            CateringDataSet.MaterialsRow material = AddMaterial("KILOGRAM", 40);
            CateringDataSet.ItemsRow item = AddItem(0, 0, 10);
            AddLine(item, material, 500, "GRAM");
            catering.RefreshItemsRates();
            Assert.Equal(30, item.CalculatedRate, 6);

            material.Rate += material.Rate * 10 / 100;
            catering.materialsAdapt.Update(catering.materials);
            catering.RefreshItemsRates();
            Assert.Equal(32, StoredCalculatedRate(item.ItemID), 6);
        }

        [Fact]
        public void CopiedRecipeIsStoredAndPricedForTheDestination()
        {
            CateringDataSet.ItemsRow source = AddItem(0, 0, 0);
            CateringDataSet.ItemsRow dest = AddItem(0, 0, 5);
            AddLine(source, AddMaterial("LITRE", 20), 250, "MILLILITRE");

            Assert.False(catering.CheckAndCopyRecipe(source.ItemID, source.ItemID));
            Assert.True(catering.CheckAndCopyRecipe(dest.ItemID, source.ItemID));
            CateringDataSet.RecipesRow[] copy = StoredRecipe(dest.ItemID);
            Assert.Single(copy);
            Assert.Equal(250, copy[0].Quantity);
            Assert.Equal(catering.GetUnitID("MILLILITRE"), copy[0].UnitID);
            Assert.Equal(10, StoredCalculatedRate(dest.ItemID), 6);
            Assert.Single(StoredRecipe(source.ItemID));
        }

        [Fact]
        public void DeletedRecipeLeavesTheMakingCost()
        {
            CateringDataSet.ItemsRow item = AddItem(0, 0, 7);
            AddLine(item, AddMaterial("PIECE", 3), 2, "PIECE");
            catering.RefreshItemsRates();
            Assert.Equal(13, item.CalculatedRate, 6);

            catering.DeleteRecipe(item.ItemID);
            Assert.Empty(StoredRecipe(item.ItemID));
            Assert.Equal(7, StoredCalculatedRate(item.ItemID), 6);
        }

        [Fact]
        public void AddedItemKeepsItsRateAndARateThatIsNoNumberIsRefused()
        {
            Items form = new Items();
            Call(form, "Items_Load");
            string name = "Item " + Guid.NewGuid().ToString("N");
            Box(form, "textBoxNewItemName").Text = name;
            Box(form, "textBoxRate").Text = "12.5";
            Call(form, "buttonAddNewItem_Click");
            Assert.Equal(12.5, ((CateringDataSet.ItemsRow[])catering.items.Select("ItemName='" + name + "'"))[0].SpecifiedRate);

            Box(form, "textBoxNewItemName").Text = name + " 2";
            Box(form, "textBoxRate").Text = "12x";
            Assert.Equal(1, MessageBoxes.Closed(() => Call(form, "buttonAddNewItem_Click")));
            Assert.Empty(catering.items.Select("ItemName='" + name + " 2'"));
        }

        static TextBox Box(Items form, string name)
        {
            return (TextBox)typeof(Items).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(Items form, string handler)
        {
            typeof(Items).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // The items grid hides its ID column, and HighlightGridRow makes the row current through
        // this cell.
        [Fact]
        public void FirstVisibleCellSkipsHiddenColumns()
        {
            using (DataGridView grid = new DataGridView())
            {
                grid.Columns.Add("ItemID", "ItemID");
                grid.Columns.Add("ItemName", "Item Name");
                grid.Columns[0].Visible = false;
                grid.Rows.Add(1, "Dal");
                Assert.Equal(1, catering.GetFirstVisibleCell(grid.Rows[0]).ColumnIndex);
            }
        }

        [Fact]
        public void SavedProfitMarginCountsAtOnce()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            string margin = settings["ProfitMargin"].Value, type = settings["ProfitMarginType"].Value;
            try
            {
                settings["ProfitMargin"].Value = "15";
                settings["ProfitMarginType"].Value = "percent";
                config.Save(ConfigurationSaveMode.Modified);
                Assert.Equal(30, catering.GetMarginValue(200));
            }
            finally
            {
                settings["ProfitMargin"].Value = margin;
                settings["ProfitMarginType"].Value = type;
                config.Save(ConfigurationSaveMode.Modified);
            }
        }
    }
}

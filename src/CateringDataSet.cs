/*
 * Typed ADO.NET tables and rows built on one generic base: each table class passes its name, a row
 * factory and a flat list of column names and types to CateringTable. The base builds the columns,
 * makes the first one an auto-increment long key, and sends row creation through the factory so
 * the rows a table creates come out as its typed row class. Typed rows read a column through
 * CateringRow.Get, an unboxing cast, and write through the indexer. Most table classes wrap key
 * lookup and row creation under typed names. The data set constructor creates two of the tables,
 * and its properties fetch them back by table name.
 */
using System;
using System.Collections;
using System.Data;

namespace Catering
{
    /// <summary>
    /// Typed tables of the catering database, one nested table and row class per database table.
    /// The shared tables on catering are standalone instances, so their XML carries no namespace
    /// and any fresh table of the same class reads it back. An instance of the data set itself
    /// holds only Items and Units, the two tables the forms bind to by name.
    /// </summary>
    public class CateringDataSet : DataSet
    {
        /// <summary>
        /// Each Tables.Add registers the table under the TableName its own constructor set, which
        /// is the name the properties below look up. DataSetName becomes the root element name when
        /// the set is written to XML.
        /// </summary>
        public CateringDataSet()
        {
            DataSetName = "CateringDataSet";
            Tables.Add(new ItemsDataTable());
            Tables.Add(new UnitsDataTable());
        }

        /// <summary>
        /// Looks the table up by name on every access instead of caching it, so it returns whatever
        /// table is registered as Items at that moment. The cast throws if a table of another class
        /// holds the name, and the result is null if none does.
        /// </summary>
        public ItemsDataTable Items
        {
            get { return (ItemsDataTable)Tables["Items"]; }
        }

        /// <summary>
        /// Same lookup as Items, under the name Units that UnitsDataTable gives itself.
        /// </summary>
        public UnitsDataTable Units
        {
            get { return (UnitsDataTable)Tables["Units"]; }
        }

        /// <summary>
        /// Column 0 is the key: a long that counts up from 1, like the database's own IDs. The
        /// other columns follow in the order given as name and type pairs.
        /// </summary>
        public abstract class CateringTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Row factory given by the subclass. NewRowFromBuilder calls it for each row the table
            /// creates, so rows from NewRow, NewTypedRow or loading are of class TRow.
            /// </summary>
            readonly Func<DataRowBuilder, TRow> newRow;

            /// <summary>
            /// columns must alternate a string name and a Type. For example ("UnitID",
            /// typeof(long), "UnitName", typeof(string)) adds UnitID at i = 0 and UnitName at i =
            /// 2, and the loop stops at i = 4. An odd length throws IndexOutOfRangeException on
            /// columns[i + 1], and a value in the wrong slot throws InvalidCastException. The list
            /// must not be empty and must start with the key, since Columns[0] is taken afterwards.
            /// </summary>
            protected CateringTable(string tableName, Func<DataRowBuilder, TRow> newRow, params object[] columns)
            {
                TableName = tableName;
                this.newRow = newRow;
                for (int i = 0; i < columns.Length; i += 2)
                {
                    // Columns.Add appends in call order, so column positions follow the pairs. A
                    // name repeated in the list throws DuplicateNameException.
                    DataColumn column = Columns.Add((string)columns[i], (Type)columns[i + 1]);
                    // Dates are written to XML without a time zone, so a restore elsewhere keeps them.
                    if (column.DataType == typeof(DateTime)) column.DateTimeMode = DataSetDateTime.Unspecified;
                }
                // The key is whatever column came first, which is why each table lists its ID pair
                // first. The table adapter relies on the same position for its WHERE clause.
                DataColumn key = Columns[0];
                // New rows get 1, 2, 3 and so on in memory, so a fresh table numbers its rows from
                // 1.
                key.AutoIncrement = true;
                key.AutoIncrementSeed = 1;
                key.AutoIncrementStep = 1;
                key.AllowDBNull = false;
                // Setting PrimaryKey makes the column unique and enables Rows.Find, which Find
                // below needs. Adding a row whose key already exists in the table throws
                // ConstraintException.
                PrimaryKey = new DataColumn[] { key };
            }

            /// <summary>
            /// Rows.Count, which still counts rows marked Deleted until changes are accepted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Lets foreach run over the table itself. The items are typed as object, so the loop
            /// variable's declared row type does the cast. Deleted rows are included, and reading
            /// their columns throws.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Boxes the long key and looks it up through the primary key set in the constructor.
            /// It returns null when no row has that ID, and the cast passes null through.
            /// </summary>
            protected TRow Find(long id)
            {
                return (TRow)Rows.Find(id);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The row starts detached,
            /// with its key already set to the next auto-increment value, and it stays out of Rows
            /// until it is added.
            /// </summary>
            protected TRow NewTypedRow()
            {
                return (TRow)NewRow();
            }

            /// <summary>
            /// Reports TRow as the row class, matching what NewRowFromBuilder returns. DataTable
            /// uses this type when it allocates arrays of its rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// DataTable calls this for each new row. The builder ties the row to this table's
            /// storage, so the factory must hand it to the row's base constructor, as the typed row
            /// classes do.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        public abstract class CateringRow : DataRow
        {
            protected CateringRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Reads by column name and unboxes to T, so T must be the column's exact type (long
            /// for a long column, not int). A DBNull value fails with InvalidCastException, so a
            /// nullable column needs an IsNull check first. Setters write through the indexer,
            /// which converts or rejects the value according to the column type.
            /// </summary>
            protected T Get<T>(string column)
            {
                return (T)this[column];
            }
        }

        public class UnitsDataTable : CateringTable<UnitsRow>
        {
            public UnitsDataTable() : base("Units", b => new UnitsRow(b), "UnitID", typeof(long), "UnitName", typeof(string)) { }
            public UnitsRow FindByUnitID(long id) { return Find(id); }
            public UnitsRow NewUnitsRow() { return NewTypedRow(); }
            /// <summary>
            /// The only Add method here that takes field values. The new row gets its UnitID from
            /// the auto-increment counter, only UnitName is set, and the row is returned already
            /// attached to the table.
            /// </summary>
            public UnitsRow AddUnitsRow(string UnitName)
            {
                UnitsRow row = NewUnitsRow();
                row.UnitName = UnitName;
                Rows.Add(row);
                return row;
            }
        }

        public class UnitsRow : CateringRow
        {
            /// <summary>
            /// Internal, so outside code gets rows only through the table's factory and not by
            /// constructing them directly.
            /// </summary>
            internal UnitsRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Setting UnitID by hand replaces the auto-increment value. A value already used in
            /// the table throws ConstraintException when the row is added, or at once if it is
            /// already attached.
            /// </summary>
            public long UnitID { get { return Get<long>("UnitID"); } set { this["UnitID"] = value; } }
            public string UnitName { get { return Get<string>("UnitName"); } set { this["UnitName"] = value; } }
        }

        public class MaterialsDataTable : CateringTable<MaterialsRow>
        {
            /// <summary>
            /// Rate and Storage are doubles, so their properties unbox double. UnitID is a plain
            /// long column, with no relation object tying it to Units.
            /// </summary>
            public MaterialsDataTable() : base("Materials", b => new MaterialsRow(b), "MaterialID", typeof(long), "MaterialName", typeof(string),
                "UnitID", typeof(long), "Rate", typeof(double), "Storage", typeof(double)) { }
            public MaterialsRow FindByMaterialID(long id) { return Find(id); }
            public MaterialsRow NewMaterialsRow() { return NewTypedRow(); }
            /// <summary>
            /// Unlike AddUnitsRow, this takes a row from NewMaterialsRow whose fields the caller
            /// has set. A row created by another table throws ArgumentException, and so does adding
            /// the same row twice.
            /// </summary>
            public void AddMaterialsRow(MaterialsRow row) { Rows.Add(row); }
        }

        public class MaterialsRow : CateringRow
        {
            internal MaterialsRow(DataRowBuilder b) : base(b) { }
            public long MaterialID { get { return Get<long>("MaterialID"); } set { this["MaterialID"] = value; } }
            public string MaterialName { get { return Get<string>("MaterialName"); } set { this["MaterialName"] = value; } }
            public long UnitID { get { return Get<long>("UnitID"); } set { this["UnitID"] = value; } }
            public double Rate { get { return Get<double>("Rate"); } set { this["Rate"] = value; } }
            public double Storage { get { return Get<double>("Storage"); } set { this["Storage"] = value; } }
        }

        public class ItemsBaseTypesDataTable : CateringTable<ItemsBaseTypesRow>
        {
            public ItemsBaseTypesDataTable() : base("ItemsBaseTypes", b => new ItemsBaseTypesRow(b), "ItemBaseTypeID", typeof(long),
                "BaseType", typeof(string), "AverageConsumption", typeof(double), "UnitID", typeof(long)) { }
            /// <summary>
            /// Like the other FindBy methods, this returns null for a missing ID rather than
            /// throwing, so callers have to check the result.
            /// </summary>
            public ItemsBaseTypesRow FindByItemBaseTypeID(long id) { return Find(id); }
            public ItemsBaseTypesRow NewItemsBaseTypesRow() { return NewTypedRow(); }
            public void AddItemsBaseTypesRow(ItemsBaseTypesRow row) { Rows.Add(row); }
        }

        public class ItemsBaseTypesRow : CateringRow
        {
            internal ItemsBaseTypesRow(DataRowBuilder b) : base(b) { }
            public long ItemBaseTypeID { get { return Get<long>("ItemBaseTypeID"); } set { this["ItemBaseTypeID"] = value; } }
            public string BaseType { get { return Get<string>("BaseType"); } set { this["BaseType"] = value; } }
            public double AverageConsumption { get { return Get<double>("AverageConsumption"); } set { this["AverageConsumption"] = value; } }
            public long UnitID { get { return Get<long>("UnitID"); } set { this["UnitID"] = value; } }
        }

        public class ItemTypesDataTable : CateringTable<ItemTypesRow>
        {
            public ItemTypesDataTable() : base("ItemTypes", b => new ItemTypesRow(b), "ItemTypeID", typeof(long), "ItemType", typeof(string)) { }
            public ItemTypesRow FindByItemTypeID(long id) { return Find(id); }
            public ItemTypesRow NewItemTypesRow() { return NewTypedRow(); }
            public void AddItemTypesRow(ItemTypesRow row) { Rows.Add(row); }
        }

        public class ItemTypesRow : CateringRow
        {
            internal ItemTypesRow(DataRowBuilder b) : base(b) { }
            public long ItemTypeID { get { return Get<long>("ItemTypeID"); } set { this["ItemTypeID"] = value; } }
            public string ItemType { get { return Get<string>("ItemType"); } set { this["ItemType"] = value; } }
        }

        public class ItemsDataTable : CateringTable<ItemsRow>
        {
            /// <summary>
            /// The widest table: fourteen columns in the order given, each besides the name a long
            /// or double. Flags is a raw long, and WeightInBasicUnits and BasicUnitID are the two
            /// columns that ItemsRow gives null helpers.
            /// </summary>
            public ItemsDataTable() : base("Items", b => new ItemsRow(b), "ItemID", typeof(long), "ItemName", typeof(string),
                "ItemTypeID", typeof(long), "ItemBaseTypeID", typeof(long), "UnitID", typeof(long), "Quantity", typeof(double),
                "SpecifiedRate", typeof(double), "CalculatedRate", typeof(double), "MarketRate", typeof(double),
                "MakingCost", typeof(double), "Flags", typeof(long), "WeightInBasicUnits", typeof(double),
                "BasicUnitID", typeof(long), "ConsumptionPerCapita", typeof(double)) { }
            public ItemsRow FindByItemID(long id) { return Find(id); }
            public ItemsRow NewItemsRow() { return NewTypedRow(); }
            public void AddItemsRow(ItemsRow row) { Rows.Add(row); }
        }

        public class ItemsRow : CateringRow
        {
            internal ItemsRow(DataRowBuilder b) : base(b) { }
            public long ItemID { get { return Get<long>("ItemID"); } set { this["ItemID"] = value; } }
            public string ItemName { get { return Get<string>("ItemName"); } set { this["ItemName"] = value; } }
            public long ItemTypeID { get { return Get<long>("ItemTypeID"); } set { this["ItemTypeID"] = value; } }
            public long ItemBaseTypeID { get { return Get<long>("ItemBaseTypeID"); } set { this["ItemBaseTypeID"] = value; } }
            public long UnitID { get { return Get<long>("UnitID"); } set { this["UnitID"] = value; } }
            public double Quantity { get { return Get<double>("Quantity"); } set { this["Quantity"] = value; } }
            public double SpecifiedRate { get { return Get<double>("SpecifiedRate"); } set { this["SpecifiedRate"] = value; } }
            public double CalculatedRate { get { return Get<double>("CalculatedRate"); } set { this["CalculatedRate"] = value; } }
            public double MarketRate { get { return Get<double>("MarketRate"); } set { this["MarketRate"] = value; } }
            public double MakingCost { get { return Get<double>("MakingCost"); } set { this["MakingCost"] = value; } }
            /// <summary>
            /// Read and written as one whole long; no bits are named here.
            /// </summary>
            public long Flags { get { return Get<long>("Flags"); } set { this["Flags"] = value; } }
            public double WeightInBasicUnits { get { return Get<double>("WeightInBasicUnits"); } set { this["WeightInBasicUnits"] = value; } }
            public long BasicUnitID { get { return Get<long>("BasicUnitID"); } set { this["BasicUnitID"] = value; } }
            public double ConsumptionPerCapita { get { return Get<double>("ConsumptionPerCapita"); } set { this["ConsumptionPerCapita"] = value; } }
            /// <summary>
            /// Call the Is...Null check before the matching getter, since the getter throws
            /// InvalidCastException on DBNull. The Set...Null methods store DBNull.Value, which the
            /// column accepts because only the key disallows nulls.
            /// </summary>
            public bool IsWeightInBasicUnitsNull() { return IsNull("WeightInBasicUnits"); }
            public void SetWeightInBasicUnitsNull() { this["WeightInBasicUnits"] = DBNull.Value; }
            public bool IsBasicUnitIDNull() { return IsNull("BasicUnitID"); }
            public void SetBasicUnitIDNull() { this["BasicUnitID"] = DBNull.Value; }
        }

        public class RecipesDataTable : CateringTable<RecipesRow>
        {
            /// <summary>
            /// No FindBy method is offered for recipes, so a recipe is located by scanning the rows
            /// or with Rows.Find on its RecipeID.
            /// </summary>
            public RecipesDataTable() : base("Recipes", b => new RecipesRow(b), "RecipeID", typeof(long), "ItemID", typeof(long),
                "MaterialID", typeof(long), "Quantity", typeof(double), "UnitID", typeof(long)) { }
            public RecipesRow NewRecipesRow() { return NewTypedRow(); }
            public void AddRecipesRow(RecipesRow row) { Rows.Add(row); }
        }

        public class RecipesRow : CateringRow
        {
            internal RecipesRow(DataRowBuilder b) : base(b) { }
            public long RecipeID { get { return Get<long>("RecipeID"); } set { this["RecipeID"] = value; } }
            public long ItemID { get { return Get<long>("ItemID"); } set { this["ItemID"] = value; } }
            public long MaterialID { get { return Get<long>("MaterialID"); } set { this["MaterialID"] = value; } }
            public double Quantity { get { return Get<double>("Quantity"); } set { this["Quantity"] = value; } }
            public long UnitID { get { return Get<long>("UnitID"); } set { this["UnitID"] = value; } }
        }

        public class SubMenuTypesDataTable : CateringTable<SubMenuTypesRow>
        {
            /// <summary>
            /// The key here is SubMenuID, the same name MenuItems uses for its SubMenuID column.
            /// </summary>
            public SubMenuTypesDataTable() : base("SubMenuTypes", b => new SubMenuTypesRow(b), "SubMenuID", typeof(long), "SubMenuName", typeof(string)) { }
            public SubMenuTypesRow FindBySubMenuID(long id) { return Find(id); }
            public SubMenuTypesRow NewSubMenuTypesRow() { return NewTypedRow(); }
            public void AddSubMenuTypesRow(SubMenuTypesRow row) { Rows.Add(row); }
        }

        public class SubMenuTypesRow : CateringRow
        {
            internal SubMenuTypesRow(DataRowBuilder b) : base(b) { }
            public long SubMenuID { get { return Get<long>("SubMenuID"); } set { this["SubMenuID"] = value; } }
            public string SubMenuName { get { return Get<string>("SubMenuName"); } set { this["SubMenuName"] = value; } }
        }

        public class EventNamesDataTable : CateringTable<EventNamesRow>
        {
            /// <summary>
            /// StartTime and EndTime are DateTime columns, so the constructor loop gives them
            /// Unspecified mode like the other date columns in these tables.
            /// </summary>
            public EventNamesDataTable() : base("EventNames", b => new EventNamesRow(b), "EventNameID", typeof(long), "EventName", typeof(string),
                "StartTime", typeof(DateTime), "EndTime", typeof(DateTime)) { }
            public EventNamesRow NewEventNamesRow() { return NewTypedRow(); }
            public void AddEventNamesRow(EventNamesRow row) { Rows.Add(row); }
        }

        public class EventNamesRow : CateringRow
        {
            internal EventNamesRow(DataRowBuilder b) : base(b) { }
            public long EventNameID { get { return Get<long>("EventNameID"); } set { this["EventNameID"] = value; } }
            public string EventName { get { return Get<string>("EventName"); } set { this["EventName"] = value; } }
            public DateTime StartTime { get { return Get<DateTime>("StartTime"); } set { this["StartTime"] = value; } }
            public DateTime EndTime { get { return Get<DateTime>("EndTime"); } set { this["EndTime"] = value; } }
        }

        public class OrderTypesDataTable : CateringTable<OrderTypesRow>
        {
            /// <summary>
            /// No New or Add helpers: rows come from the inherited NewRow, which still yields an
            /// OrderTypesRow through the factory, and are added with Rows.Add.
            /// </summary>
            public OrderTypesDataTable() : base("OrderTypes", b => new OrderTypesRow(b), "OrderTypeID", typeof(long), "OrderType", typeof(string)) { }
        }

        public class OrderTypesRow : CateringRow
        {
            internal OrderTypesRow(DataRowBuilder b) : base(b) { }
            public long OrderTypeID { get { return Get<long>("OrderTypeID"); } set { this["OrderTypeID"] = value; } }
            public string OrderType { get { return Get<string>("OrderType"); } set { this["OrderType"] = value; } }
        }

        public class TextConversionsDataTable : CateringTable<TextConversionsRow>
        {
            /// <summary>
            /// Same shape as OrderTypes, with two string columns after the key and no typed
            /// helpers.
            /// </summary>
            public TextConversionsDataTable() : base("TextConversions", b => new TextConversionsRow(b), "TextConversionID", typeof(long),
                "OriginalText", typeof(string), "ConvertedText", typeof(string)) { }
        }

        public class TextConversionsRow : CateringRow
        {
            internal TextConversionsRow(DataRowBuilder b) : base(b) { }
            public long TextConversionID { get { return Get<long>("TextConversionID"); } set { this["TextConversionID"] = value; } }
            public string OriginalText { get { return Get<string>("OriginalText"); } set { this["OriginalText"] = value; } }
            public string ConvertedText { get { return Get<string>("ConvertedText"); } set { this["ConvertedText"] = value; } }
        }

        public class MenusDataTable : CateringTable<MenusRow>
        {
            /// <summary>
            /// Only the key column, so a menu row carries nothing but its ID. The adapter inserts
            /// it with DEFAULT VALUES because there is no other column to send.
            /// </summary>
            public MenusDataTable() : base("Menus", b => new MenusRow(b), "MenuID", typeof(long)) { }
            public MenusRow FindByMenuID(long id) { return Find(id); }
            public MenusRow NewMenusRow() { return NewTypedRow(); }
            public void AddMenusRow(MenusRow row) { Rows.Add(row); }
        }

        public class MenusRow : CateringRow
        {
            internal MenusRow(DataRowBuilder b) : base(b) { }
            public long MenuID { get { return Get<long>("MenuID"); } set { this["MenuID"] = value; } }
        }

        public class MenuItemsDataTable : CateringTable<MenuItemsRow>
        {
            /// <summary>
            /// Flags and MarketRate are columns of this table, separate from the same-named columns
            /// in Items.
            /// </summary>
            public MenuItemsDataTable() : base("MenuItems", b => new MenuItemsRow(b), "MenuItemID", typeof(long), "MenuID", typeof(long),
                "ItemID", typeof(long), "SubMenuID", typeof(long), "Quantity", typeof(double), "Flags", typeof(long),
                "MarketRate", typeof(double)) { }
            public MenuItemsRow NewMenuItemsRow() { return NewTypedRow(); }
            public void AddMenuItemsRow(MenuItemsRow row) { Rows.Add(row); }
        }

        public class MenuItemsRow : CateringRow
        {
            internal MenuItemsRow(DataRowBuilder b) : base(b) { }
            public long MenuItemID { get { return Get<long>("MenuItemID"); } set { this["MenuItemID"] = value; } }
            public long MenuID { get { return Get<long>("MenuID"); } set { this["MenuID"] = value; } }
            public long ItemID { get { return Get<long>("ItemID"); } set { this["ItemID"] = value; } }
            public long SubMenuID { get { return Get<long>("SubMenuID"); } set { this["SubMenuID"] = value; } }
            public double Quantity { get { return Get<double>("Quantity"); } set { this["Quantity"] = value; } }
            public long Flags { get { return Get<long>("Flags"); } set { this["Flags"] = value; } }
            public double MarketRate { get { return Get<double>("MarketRate"); } set { this["MarketRate"] = value; } }
        }

        public class CustomersDataTable : CateringTable<CustomersRow>
        {
            public CustomersDataTable() : base("Customers", b => new CustomersRow(b), "CustomerID", typeof(long), "FirstName", typeof(string),
                "LastName", typeof(string)) { }
            public CustomersRow FindByCustomerID(long id) { return Find(id); }
            public CustomersRow NewCustomersRow() { return NewTypedRow(); }
            public void AddCustomersRow(CustomersRow row) { Rows.Add(row); }
        }

        public class CustomersRow : CateringRow
        {
            internal CustomersRow(DataRowBuilder b) : base(b) { }
            public long CustomerID { get { return Get<long>("CustomerID"); } set { this["CustomerID"] = value; } }
            public string FirstName { get { return Get<string>("FirstName"); } set { this["FirstName"] = value; } }
            public string LastName { get { return Get<string>("LastName"); } set { this["LastName"] = value; } }
        }

        public class OrdersDataTable : CateringTable<OrdersRow>
        {
            /// <summary>
            /// TotalCost, Payments and OrderStatus are created and loaded like the other columns,
            /// but OrdersRow has no properties for them, so they are reached through the row
            /// indexer by name.
            /// </summary>
            public OrdersDataTable() : base("Orders", b => new OrdersRow(b), "OrderID", typeof(long), "CustomerID", typeof(long),
                "OrderType", typeof(string), "StartDate", typeof(DateTime), "EndDate", typeof(DateTime), "Place", typeof(string),
                "TotalCost", typeof(double), "Payments", typeof(double), "OrderStatus", typeof(string)) { }
            public OrdersRow FindByOrderID(long id) { return Find(id); }
            public OrdersRow NewOrdersRow() { return NewTypedRow(); }
            public void AddOrdersRow(OrdersRow row) { Rows.Add(row); }
        }

        public class OrdersRow : CateringRow
        {
            internal OrdersRow(DataRowBuilder b) : base(b) { }
            public long OrderID { get { return Get<long>("OrderID"); } set { this["OrderID"] = value; } }
            public long CustomerID { get { return Get<long>("CustomerID"); } set { this["CustomerID"] = value; } }
            public string OrderType { get { return Get<string>("OrderType"); } set { this["OrderType"] = value; } }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public string Place { get { return Get<string>("Place"); } set { this["Place"] = value; } }
        }

        public class PaymentsDataTable : CateringTable<PaymentsRow>
        {
            public PaymentsDataTable() : base("Payments", b => new PaymentsRow(b), "PaymentID", typeof(long), "OrderID", typeof(long),
                "PaymentDate", typeof(DateTime), "Amount", typeof(double), "Comment", typeof(string)) { }
            public PaymentsRow NewPaymentsRow() { return NewTypedRow(); }
            public void AddPaymentsRow(PaymentsRow row) { Rows.Add(row); }
        }

        public class PaymentsRow : CateringRow
        {
            internal PaymentsRow(DataRowBuilder b) : base(b) { }
            public long PaymentID { get { return Get<long>("PaymentID"); } set { this["PaymentID"] = value; } }
            public long OrderID { get { return Get<long>("OrderID"); } set { this["OrderID"] = value; } }
            public DateTime PaymentDate { get { return Get<DateTime>("PaymentDate"); } set { this["PaymentDate"] = value; } }
            public double Amount { get { return Get<double>("Amount"); } set { this["Amount"] = value; } }
            public string Comment { get { return Get<string>("Comment"); } set { this["Comment"] = value; } }
        }

        public class FunctionEventsDataTable : CateringTable<FunctionEventsRow>
        {
            /// <summary>
            /// RatePerPlate is a long here while CalculatedRate is a double, so its property
            /// unboxes long. The same-named column in EventsMiscExpenses is a double, so copying
            /// between the two needs an explicit conversion.
            /// </summary>
            public FunctionEventsDataTable() : base("FunctionEvents", b => new FunctionEventsRow(b), "FunEventsID", typeof(long),
                "OrderID", typeof(long), "EventDate", typeof(DateTime), "EventName", typeof(string), "Guests", typeof(long),
                "MenuID", typeof(long), "RatePerPlate", typeof(long), "CalculatedRate", typeof(double),
                "StartTime", typeof(DateTime), "EndTime", typeof(DateTime)) { }
            public FunctionEventsRow FindByFunEventsID(long id) { return Find(id); }
            public FunctionEventsRow NewFunctionEventsRow() { return NewTypedRow(); }
            public void AddFunctionEventsRow(FunctionEventsRow row) { Rows.Add(row); }
        }

        public class FunctionEventsRow : CateringRow
        {
            internal FunctionEventsRow(DataRowBuilder b) : base(b) { }
            public long FunEventsID { get { return Get<long>("FunEventsID"); } set { this["FunEventsID"] = value; } }
            public long OrderID { get { return Get<long>("OrderID"); } set { this["OrderID"] = value; } }
            public DateTime EventDate { get { return Get<DateTime>("EventDate"); } set { this["EventDate"] = value; } }
            public string EventName { get { return Get<string>("EventName"); } set { this["EventName"] = value; } }
            public long Guests { get { return Get<long>("Guests"); } set { this["Guests"] = value; } }
            public long MenuID { get { return Get<long>("MenuID"); } set { this["MenuID"] = value; } }
            public long RatePerPlate { get { return Get<long>("RatePerPlate"); } set { this["RatePerPlate"] = value; } }
            public double CalculatedRate { get { return Get<double>("CalculatedRate"); } set { this["CalculatedRate"] = value; } }
            public DateTime StartTime { get { return Get<DateTime>("StartTime"); } set { this["StartTime"] = value; } }
            public DateTime EndTime { get { return Get<DateTime>("EndTime"); } set { this["EndTime"] = value; } }
        }

        public class EventsMiscExpensesDataTable : CateringTable<EventsMiscExpensesRow>
        {
            /// <summary>
            /// AdjustInRatePerPlate is a long column, so its property exposes the raw number.
            /// FunEventsID holds a FunctionEvents key by value only.
            /// </summary>
            public EventsMiscExpensesDataTable() : base("EventsMiscExpenses", b => new EventsMiscExpensesRow(b), "EventsMiscExpenseID", typeof(long),
                "FunEventsID", typeof(long), "Description", typeof(string), "RatePerPlate", typeof(double),
                "AbsoluteCost", typeof(double), "AdjustInRatePerPlate", typeof(long)) { }
            public EventsMiscExpensesRow NewEventsMiscExpensesRow() { return NewTypedRow(); }
            public void AddEventsMiscExpensesRow(EventsMiscExpensesRow row) { Rows.Add(row); }
        }

        public class EventsMiscExpensesRow : CateringRow
        {
            internal EventsMiscExpensesRow(DataRowBuilder b) : base(b) { }
            public long EventsMiscExpenseID { get { return Get<long>("EventsMiscExpenseID"); } set { this["EventsMiscExpenseID"] = value; } }
            public long FunEventsID { get { return Get<long>("FunEventsID"); } set { this["FunEventsID"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public double RatePerPlate { get { return Get<double>("RatePerPlate"); } set { this["RatePerPlate"] = value; } }
            public double AbsoluteCost { get { return Get<double>("AbsoluteCost"); } set { this["AbsoluteCost"] = value; } }
            public long AdjustInRatePerPlate { get { return Get<long>("AdjustInRatePerPlate"); } set { this["AdjustInRatePerPlate"] = value; } }
        }

        public class OrdersMiscExpensesDataTable : CateringTable<OrdersMiscExpensesRow>
        {
            /// <summary>
            /// Like OrderTypes, this table has no New or Add helpers. Its Date column is a DateTime
            /// in Unspecified mode.
            /// </summary>
            public OrdersMiscExpensesDataTable() : base("OrdersMiscExpenses", b => new OrdersMiscExpensesRow(b), "OrdersMiscExpenseID", typeof(long),
                "OrderID", typeof(long), "Date", typeof(DateTime), "Description", typeof(string), "AbsoluteCost", typeof(double)) { }
        }

        public class OrdersMiscExpensesRow : CateringRow
        {
            internal OrdersMiscExpensesRow(DataRowBuilder b) : base(b) { }
            public long OrdersMiscExpenseID { get { return Get<long>("OrdersMiscExpenseID"); } set { this["OrdersMiscExpenseID"] = value; } }
            public long OrderID { get { return Get<long>("OrderID"); } set { this["OrderID"] = value; } }
            public DateTime Date { get { return Get<DateTime>("Date"); } set { this["Date"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public double AbsoluteCost { get { return Get<double>("AbsoluteCost"); } set { this["AbsoluteCost"] = value; } }
        }
    }
}

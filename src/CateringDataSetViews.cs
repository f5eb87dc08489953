/*
 * Two plain DataTables whose column lists match the item views, so CateringTableAdapter can build
 * a SELECT of exactly these columns. Unlike the typed tables they have no key column set up, and
 * the data set's properties fetch them back by the names given to the base constructor.
 */
using System.Data;

namespace Catering
{
    /// <summary>
    /// Read-only tables filled from the database views of the same names.
    /// </summary>
    public class CateringDataSetViews : DataSet
    {
        public CateringDataSetViews()
        {
            DataSetName = "CateringDataSetViews";
            Tables.Add(new ItemsViewDataTable());
            Tables.Add(new ItemsMiniViewDataTable());
        }

        public ItemsViewDataTable ItemsView
        {
            get { return (ItemsViewDataTable)Tables["ItemsView"]; }
        }

        public ItemsMiniViewDataTable ItemsMiniView
        {
            get { return (ItemsMiniViewDataTable)Tables["ItemsMiniView"]; }
        }

        public class ItemsViewDataTable : DataTable
        {
            /// <summary>
            /// The adapter selects exactly these column names from ItemsView, so each must exist in
            /// the view with the same spelling. With no primary key, a Fill without clearing
            /// appends rows instead of refreshing them.
            /// </summary>
            public ItemsViewDataTable() : base("ItemsView")
            {
                Columns.Add("ItemID", typeof(long));
                Columns.Add("ItemName", typeof(string));
                Columns.Add("ItemType", typeof(string));
                Columns.Add("BaseType", typeof(string));
                Columns.Add("Quantity", typeof(double));
                Columns.Add("UnitName", typeof(string));
                Columns.Add("SpecifiedRate", typeof(double));
                Columns.Add("CalculatedRate", typeof(double));
                Columns.Add("ConsumptionPerCapita", typeof(double));
            }
        }

        /// <summary>
        /// The events' item list shows these columns as they come, so their order is fixed.
        /// </summary>
        public class ItemsMiniViewDataTable : DataTable
        {
            public ItemsMiniViewDataTable() : base("ItemsMiniView")
            {
                Columns.Add("ItemID", typeof(long));
                Columns.Add("ItemName", typeof(string));
                Columns.Add("ItemType", typeof(string));
                Columns.Add("BaseType", typeof(string));
            }
        }
    }
}

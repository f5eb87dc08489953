/*
 * Builds a SQLite data adapter for any typed table on first use, from that table's column list,
 * then fills and saves whole tables through it. InitAdapter creates a spare instance of the table
 * to read its name and columns. It composes SELECT, INSERT, UPDATE and DELETE text with bracketed
 * names and @-parameters mapped back to same-named columns, and the commands share one connection
 * from the application settings. Fill and Update go through the lazy Adapter property, so the
 * commands are built once per adapter instance, and the closed subclasses only fix the table type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;

namespace Catering.CateringDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes one table through commands built from the columns of its typed table,
    /// whose first column is the key. Updates and deletes find the row by its key alone.
    /// </summary>
    [DesignerCategory("code")]
    public class CateringTableAdapter<T> : Component where T : DataTable, new()
    {
        /// <summary>
        /// Null until Adapter is first read, so creating an adapter touches neither the database
        /// nor the table type.
        /// </summary>
        private SQLiteDataAdapter _adapter;

        /// <summary>
        /// When true, Fill empties the table first so it holds just the database rows. When false,
        /// rows are added to what is already there, and a row whose primary key matches an existing
        /// row refreshes that row instead of being added twice.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public CateringTableAdapter()
        {
            ClearBeforeFill = true;
        }

        private SQLiteDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        private void InitAdapter()
        {
            T table = new T();
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            // The key is left out of INSERT so the database assigns it. For MenusDataTable, whose
            // only column is the key, values is empty and the insert uses DEFAULT VALUES.
            string[] values = columns.Skip(1).ToArray();
            string name = "[" + table.TableName + "]";
            string where = " WHERE [" + columns[0] + "] = @" + columns[0];
            // The adapter opens this connection for each Fill or Update if it is closed, and
            // closes it again afterwards.
            SQLiteConnection connection = new SQLiteConnection(Properties.Settings.Default.CaterConnectionString);

            _adapter = new SQLiteDataAdapter("SELECT [" + string.Join("], [", columns) + "] FROM " + name, connection);
            _adapter.InsertCommand = NewCommand(connection, values.Length == 0 ? "INSERT INTO " + name + " DEFAULT VALUES"
                : "INSERT INTO " + name + " ([" + string.Join("], [", values) + "]) VALUES (@" + string.Join(", @", values) + ")", values);
            _adapter.UpdateCommand = NewCommand(connection, "UPDATE " + name + " SET "
                + string.Join(", ", columns.Select(c => "[" + c + "] = @" + c)) + where, columns);
            _adapter.DeleteCommand = NewCommand(connection, "DELETE FROM " + name + where, columns.Take(1).ToArray());
            // Attached once, since InitAdapter runs only while _adapter is null. The handler runs
            // after each row's command during Update.
            _adapter.RowUpdated += catering.KeepInsertedID;
        }

        private static SQLiteCommand NewCommand(SQLiteConnection connection, string text, string[] columns)
        {
            SQLiteCommand command = new SQLiteCommand(text, connection);
            foreach (string column in columns)
                command.Parameters.Add(new SQLiteParameter("@" + column) { SourceColumn = column });
            return command;
        }

        public virtual int Fill(T dataTable)
        {
            if (ClearBeforeFill) dataTable.Clear();
            // Returns the number of rows added or refreshed.
            return Adapter.Fill(dataTable);
        }

        public virtual int Update(T dataTable)
        {
            // Sends each changed row through the command for its state: Added rows through INSERT,
            // Modified through UPDATE and Deleted through DELETE, skipping unchanged rows. An
            // UPDATE or DELETE that affects no database row raises DBConcurrencyException.
            return Adapter.Update(dataTable);
        }
    }

    public class UnitsTableAdapter : CateringTableAdapter<CateringDataSet.UnitsDataTable> { }
    public class MaterialsTableAdapter : CateringTableAdapter<CateringDataSet.MaterialsDataTable> { }
    public class ItemsBaseTypesTableAdapter : CateringTableAdapter<CateringDataSet.ItemsBaseTypesDataTable> { }
    public class ItemTypesTableAdapter : CateringTableAdapter<CateringDataSet.ItemTypesDataTable> { }
    public class ItemsTableAdapter : CateringTableAdapter<CateringDataSet.ItemsDataTable> { }
    public class RecipesTableAdapter : CateringTableAdapter<CateringDataSet.RecipesDataTable> { }
    public class SubMenuTypesTableAdapter : CateringTableAdapter<CateringDataSet.SubMenuTypesDataTable> { }
    public class EventNamesTableAdapter : CateringTableAdapter<CateringDataSet.EventNamesDataTable> { }
    public class OrderTypesTableAdapter : CateringTableAdapter<CateringDataSet.OrderTypesDataTable> { }
    public class TextConversionsTableAdapter : CateringTableAdapter<CateringDataSet.TextConversionsDataTable> { }
    public class MenusTableAdapter : CateringTableAdapter<CateringDataSet.MenusDataTable> { }
    public class MenuItemsTableAdapter : CateringTableAdapter<CateringDataSet.MenuItemsDataTable> { }
    public class CustomersTableAdapter : CateringTableAdapter<CateringDataSet.CustomersDataTable> { }
    public class FunctionEventsTableAdapter : CateringTableAdapter<CateringDataSet.FunctionEventsDataTable> { }
    public class EventsMiscExpensesTableAdapter : CateringTableAdapter<CateringDataSet.EventsMiscExpensesDataTable> { }
    public class OrdersMiscExpensesTableAdapter : CateringTableAdapter<CateringDataSet.OrdersMiscExpensesDataTable> { }
}

namespace Catering.CateringDataSetViewsTableAdapters
{
    // Only Fill is used on the views.
    public class ItemsViewTableAdapter : CateringDataSetTableAdapters.CateringTableAdapter<CateringDataSetViews.ItemsViewDataTable> { }
    public class ItemsMiniViewTableAdapter : CateringDataSetTableAdapters.CateringTableAdapter<CateringDataSetViews.ItemsMiniViewDataTable> { }
}

/*
 * Moves rows of the Payments table between an SQLite database and a typed Payments data table, and
 * also runs single-row insert, update and delete statements built from plain argument values. The
 * adapter, the connection and the select command are each built lazily on first access through
 * their properties. The adapter's insert, update and delete commands share one connection, and the
 * Connection and Transaction setters push their values onto every command already built. Fill and
 * GetData run the select command, while the Update overloads hand changed rows to the adapter,
 * which picks the insert, update or delete command by row state. Update and delete statements
 * match on the row's id plus every original column value, so a row that changed in the database
 * after it was read is left alone.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace Catering.CateringDataSetTableAdapters
{
    /// <summary>
    /// Component that holds the data adapter, its connection and its list of select commands. None
    /// of them is created in the constructor, so the first read of Adapter, Connection or
    /// CommandCollection builds it. Setting Connection or Transaction afterwards re-points the
    /// commands that already exist.
    /// </summary>
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObject(true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentsTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Built by InitAdapter on the first read of Adapter; holds the table mapping and the
        /// insert, update and delete commands.
        /// </summary>
        private SQLiteDataAdapter _adapter;
        /// <summary>
        /// Null until the first read of Connection or until a caller assigns one; every command in
        /// this class is given this same connection.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// Null unless the Transaction setter runs; the getter returns whatever was last assigned,
        /// including null.
        /// </summary>
        private SQLiteTransaction _transaction;
        /// <summary>
        /// Select commands built by InitCommandCollection; index 0 is the only entry and is what
        /// Fill and GetData run.
        /// </summary>
        private SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        /// <summary>
        /// Lazy getter: the first read builds the adapter and its commands, and that build reads
        /// Connection, so touching Adapter can also create the default connection.
        /// </summary>
        protected internal SQLiteDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        /// <summary>
        /// The getter creates an unopened connection from the settings string on first read; the
        /// setter replaces it on every command this class holds.
        /// </summary>
        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null) InitConnection();
                return _connection;
            }
            set
            {
                // The field is assigned before Adapter is read, so if this read builds the
                // adapter, InitAdapter's own reads of Connection already see the new value rather
                // than creating the default one.
                _connection = value;
                // Each command keeps its own connection reference, so each existing command is
                // re-pointed here; commands built later pick up the field through the getter.
                if (Adapter.InsertCommand != null) Adapter.InsertCommand.Connection = value;
                if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.Connection = value;
                if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.Connection = value;
                // Reading CommandCollection here also builds the select command if it does not
                // exist yet, so it is created already bound to the new connection.
                for (int i = 0; i < CommandCollection.Length; i++)
                    if (CommandCollection[i] != null) ((SQLiteCommand)(CommandCollection[i])).Connection = value;
            }
        }

        internal SQLiteTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                // Stored first, then copied to the select command and to each adapter command, so
                // Fill, the Update overloads and the single-row methods all run inside the same
                // transaction.
                _transaction = value;
                for (int i = 0; i < CommandCollection.Length; i++)
                    CommandCollection[i].Transaction = _transaction;
                if ((Adapter != null) && (Adapter.DeleteCommand != null)) Adapter.DeleteCommand.Transaction = _transaction;
                if ((Adapter != null) && (Adapter.InsertCommand != null)) Adapter.InsertCommand.Transaction = _transaction;
                if ((Adapter != null) && (Adapter.UpdateCommand != null)) Adapter.UpdateCommand.Transaction = _transaction;
            }
        }

        /// <summary>
        /// Lazily built array of select commands; Fill and GetData index it directly at 0, so its
        /// order is part of what they expect.
        /// </summary>
        protected SQLiteCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null) InitCommandCollection();
                return _commandCollection;
            }
        }

        /// <summary>
        /// When true, Fill empties the target table first, so the result holds only what the select
        /// returned; when false, fetched rows are added to the rows already there. GetData does not
        /// read this flag.
        /// </summary>
        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        public PaymentsTableAdapter()
        {
            // Clearing is the default, so repeated Fill calls on the same table do not keep the
            // rows from earlier calls.
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Builds the adapter with one table mapping and the three change commands. The order in
        /// which parameters are added fixes their indices, and Delete, Insert and the long Update
        /// overload set values by those indices, so adding, removing or reordering a parameter here
        /// must be matched there.
        /// </summary>
        private void InitAdapter()
        {
            _adapter = new SQLiteDataAdapter();
            // The adapter names the first result set of a fill "Table"; this mapping sends it to
            // the data table named Payments, keeping every column name as it is.
            var tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Payments";
            tableMapping.ColumnMappings.Add("PaymentID", "PaymentID");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("PaymentDate", "PaymentDate");
            tableMapping.ColumnMappings.Add("Amount", "Amount");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            _adapter.TableMappings.Add(tableMapping);

            _adapter.DeleteCommand = new SQLiteCommand();
            _adapter.DeleteCommand.Connection = Connection;
            // The WHERE clause needs the id and every original column value to match. Each
            // nullable column is tested as a pair: when its @IsNull_ flag is 1 the column must be
            // NULL, otherwise it must equal the original value. Plain equality alone would never
            // match a NULL, since NULL = NULL is not true in SQL.
            _adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[Payments] WHERE (([PaymentID] = @Original_P" +
                "aymentID) AND ((@IsNull_OrderID = 1 AND [OrderID] IS NULL) OR ([OrderID] = @Origi" +
                "nal_OrderID)) AND ((@IsNull_PaymentDate = 1 AND [PaymentDate] IS NULL) OR ([Payme" +
                "ntDate] = @Original_PaymentDate)) AND ((@IsNull_Amount = 1 AND [Amount] IS NULL) " +
                "OR ([Amount] = @Original_Amount)) AND ((@IsNull_Comment = 1 AND [Comment] IS NULL" +
                ") OR ([Comment] = @Original_Comment)))";
            _adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            // Original row version: the WHERE clause compares against the values the row had when
            // it was read, not the edited ones.
            var deleteOriginalPaymentID = new SQLiteParameter();
            deleteOriginalPaymentID.ParameterName = "@Original_PaymentID";
            deleteOriginalPaymentID.DbType = System.Data.DbType.Int64;
            deleteOriginalPaymentID.SourceColumn = "PaymentID";
            deleteOriginalPaymentID.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(deleteOriginalPaymentID);

            var deleteIsNullOrderID = new SQLiteParameter();
            deleteIsNullOrderID.ParameterName = "@IsNull_OrderID";
            deleteIsNullOrderID.DbType = System.Data.DbType.Int32;
            deleteIsNullOrderID.SourceColumn = "OrderID";
            deleteIsNullOrderID.SourceVersion = System.Data.DataRowVersion.Original;
            // With null mapping on, the adapter sets this parameter to 1 when the row's original
            // OrderID is DBNull and to 0 otherwise, giving the flag the WHERE clause reads. It
            // shares SourceColumn with the next parameter, which carries the value itself.
            deleteIsNullOrderID.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(deleteIsNullOrderID);

            var deleteOriginalOrderID = new SQLiteParameter();
            deleteOriginalOrderID.ParameterName = "@Original_OrderID";
            deleteOriginalOrderID.DbType = System.Data.DbType.Int64;
            deleteOriginalOrderID.SourceColumn = "OrderID";
            deleteOriginalOrderID.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(deleteOriginalOrderID);

            var deleteIsNullPaymentDate = new SQLiteParameter();
            deleteIsNullPaymentDate.ParameterName = "@IsNull_PaymentDate";
            deleteIsNullPaymentDate.DbType = System.Data.DbType.Int32;
            deleteIsNullPaymentDate.SourceColumn = "PaymentDate";
            deleteIsNullPaymentDate.SourceVersion = System.Data.DataRowVersion.Original;
            deleteIsNullPaymentDate.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(deleteIsNullPaymentDate);

            var deleteOriginalPaymentDate = new SQLiteParameter();
            deleteOriginalPaymentDate.ParameterName = "@Original_PaymentDate";
            deleteOriginalPaymentDate.DbType = System.Data.DbType.DateTime;
            deleteOriginalPaymentDate.SourceColumn = "PaymentDate";
            deleteOriginalPaymentDate.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(deleteOriginalPaymentDate);

            var deleteIsNullAmount = new SQLiteParameter();
            deleteIsNullAmount.ParameterName = "@IsNull_Amount";
            deleteIsNullAmount.DbType = System.Data.DbType.Int32;
            deleteIsNullAmount.SourceColumn = "Amount";
            deleteIsNullAmount.SourceVersion = System.Data.DataRowVersion.Original;
            deleteIsNullAmount.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(deleteIsNullAmount);

            var deleteOriginalAmount = new SQLiteParameter();
            deleteOriginalAmount.ParameterName = "@Original_Amount";
            // Amount is compared as a double for exact equality, so any difference in the stored
            // value, however small, makes the row fail to match and the delete affects nothing.
            deleteOriginalAmount.DbType = System.Data.DbType.Double;
            deleteOriginalAmount.SourceColumn = "Amount";
            deleteOriginalAmount.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(deleteOriginalAmount);

            var deleteIsNullComment = new SQLiteParameter();
            deleteIsNullComment.ParameterName = "@IsNull_Comment";
            deleteIsNullComment.DbType = System.Data.DbType.Int32;
            deleteIsNullComment.SourceColumn = "Comment";
            deleteIsNullComment.SourceVersion = System.Data.DataRowVersion.Original;
            deleteIsNullComment.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(deleteIsNullComment);

            var deleteOriginalComment = new SQLiteParameter();
            deleteOriginalComment.ParameterName = "@Original_Comment";
            deleteOriginalComment.DbType = System.Data.DbType.String;
            deleteOriginalComment.SourceColumn = "Comment";
            deleteOriginalComment.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(deleteOriginalComment);

            _adapter.InsertCommand = new SQLiteCommand();
            _adapter.InsertCommand.Connection = Connection;
            // PaymentID is not in the column list, so the id held in a new DataRow is never
            // written and only the four other columns are sent. These parameters set no
            // SourceVersion and so take the row's current values.
            _adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Payments] ([OrderID], [PaymentDate], [Amount], [Comment]) VALUES (@OrderID, @PaymentDate, @Amount, @Comment)";
            _adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            var insertOrderID = new SQLiteParameter();
            insertOrderID.ParameterName = "@OrderID";
            insertOrderID.DbType = System.Data.DbType.Int64;
            insertOrderID.SourceColumn = "OrderID";
            _adapter.InsertCommand.Parameters.Add(insertOrderID);

            var insertPaymentDate = new SQLiteParameter();
            insertPaymentDate.ParameterName = "@PaymentDate";
            insertPaymentDate.DbType = System.Data.DbType.DateTime;
            insertPaymentDate.SourceColumn = "PaymentDate";
            _adapter.InsertCommand.Parameters.Add(insertPaymentDate);

            var insertAmount = new SQLiteParameter();
            insertAmount.ParameterName = "@Amount";
            insertAmount.DbType = System.Data.DbType.Double;
            insertAmount.SourceColumn = "Amount";
            _adapter.InsertCommand.Parameters.Add(insertAmount);

            var insertComment = new SQLiteParameter();
            insertComment.ParameterName = "@Comment";
            insertComment.DbType = System.Data.DbType.String;
            insertComment.SourceColumn = "Comment";
            _adapter.InsertCommand.Parameters.Add(insertComment);

            _adapter.UpdateCommand = new SQLiteCommand();
            _adapter.UpdateCommand.Connection = Connection;
            // SET writes the four non-id columns from the current row values. The WHERE clause is
            // the same id-and-original-values match as the delete, so updating a row changed since
            // it was read affects no row, and PaymentID itself cannot be changed through this
            // command.
            _adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[Payments] SET [OrderID] = @OrderID, [PaymentD" +
                "ate] = @PaymentDate, [Amount] = @Amount, [Comment] = @Comment WHERE (([PaymentID" +
                "] = @Original_PaymentID) AND ((@IsNull_OrderID = 1 AND [OrderID] IS NULL) OR ([Or" +
                "derID] = @Original_OrderID)) AND ((@IsNull_PaymentDate = 1 AND [PaymentDate] IS " +
                "NULL) OR ([PaymentDate] = @Original_PaymentDate)) AND ((@IsNull_Amount = 1 AND [A" +
                "mount] IS NULL) OR ([Amount] = @Original_Amount)) AND ((@IsNull_Comment = 1 AND [" +
                "Comment] IS NULL) OR ([Comment] = @Original_Comment)))";
            _adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            // Parameters 0 to 3 carry the new values; from index 4 on come the original id and the
            // flag-and-value pairs in the same layout as the delete command, shifted by four.
            var updateOrderID = new SQLiteParameter();
            updateOrderID.ParameterName = "@OrderID";
            updateOrderID.DbType = System.Data.DbType.Int64;
            updateOrderID.SourceColumn = "OrderID";
            _adapter.UpdateCommand.Parameters.Add(updateOrderID);

            var updatePaymentDate = new SQLiteParameter();
            updatePaymentDate.ParameterName = "@PaymentDate";
            updatePaymentDate.DbType = System.Data.DbType.DateTime;
            updatePaymentDate.SourceColumn = "PaymentDate";
            _adapter.UpdateCommand.Parameters.Add(updatePaymentDate);

            var updateAmount = new SQLiteParameter();
            updateAmount.ParameterName = "@Amount";
            updateAmount.DbType = System.Data.DbType.Double;
            updateAmount.SourceColumn = "Amount";
            _adapter.UpdateCommand.Parameters.Add(updateAmount);

            var updateComment = new SQLiteParameter();
            updateComment.ParameterName = "@Comment";
            updateComment.DbType = System.Data.DbType.String;
            updateComment.SourceColumn = "Comment";
            _adapter.UpdateCommand.Parameters.Add(updateComment);

            var updateOriginalPaymentID = new SQLiteParameter();
            updateOriginalPaymentID.ParameterName = "@Original_PaymentID";
            updateOriginalPaymentID.DbType = System.Data.DbType.Int64;
            updateOriginalPaymentID.SourceColumn = "PaymentID";
            updateOriginalPaymentID.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(updateOriginalPaymentID);

            var updateIsNullOrderID = new SQLiteParameter();
            updateIsNullOrderID.ParameterName = "@IsNull_OrderID";
            updateIsNullOrderID.DbType = System.Data.DbType.Int32;
            updateIsNullOrderID.SourceColumn = "OrderID";
            updateIsNullOrderID.SourceVersion = System.Data.DataRowVersion.Original;
            updateIsNullOrderID.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(updateIsNullOrderID);

            var updateOriginalOrderID = new SQLiteParameter();
            updateOriginalOrderID.ParameterName = "@Original_OrderID";
            updateOriginalOrderID.DbType = System.Data.DbType.Int64;
            updateOriginalOrderID.SourceColumn = "OrderID";
            updateOriginalOrderID.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(updateOriginalOrderID);

            var updateIsNullPaymentDate = new SQLiteParameter();
            updateIsNullPaymentDate.ParameterName = "@IsNull_PaymentDate";
            updateIsNullPaymentDate.DbType = System.Data.DbType.Int32;
            updateIsNullPaymentDate.SourceColumn = "PaymentDate";
            updateIsNullPaymentDate.SourceVersion = System.Data.DataRowVersion.Original;
            updateIsNullPaymentDate.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(updateIsNullPaymentDate);

            var updateOriginalPaymentDate = new SQLiteParameter();
            updateOriginalPaymentDate.ParameterName = "@Original_PaymentDate";
            updateOriginalPaymentDate.DbType = System.Data.DbType.DateTime;
            updateOriginalPaymentDate.SourceColumn = "PaymentDate";
            updateOriginalPaymentDate.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(updateOriginalPaymentDate);

            var updateIsNullAmount = new SQLiteParameter();
            updateIsNullAmount.ParameterName = "@IsNull_Amount";
            updateIsNullAmount.DbType = System.Data.DbType.Int32;
            updateIsNullAmount.SourceColumn = "Amount";
            updateIsNullAmount.SourceVersion = System.Data.DataRowVersion.Original;
            updateIsNullAmount.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(updateIsNullAmount);

            var updateOriginalAmount = new SQLiteParameter();
            updateOriginalAmount.ParameterName = "@Original_Amount";
            updateOriginalAmount.DbType = System.Data.DbType.Double;
            updateOriginalAmount.SourceColumn = "Amount";
            updateOriginalAmount.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(updateOriginalAmount);

            var updateIsNullComment = new SQLiteParameter();
            updateIsNullComment.ParameterName = "@IsNull_Comment";
            updateIsNullComment.DbType = System.Data.DbType.Int32;
            updateIsNullComment.SourceColumn = "Comment";
            updateIsNullComment.SourceVersion = System.Data.DataRowVersion.Original;
            updateIsNullComment.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(updateIsNullComment);

            var updateOriginalComment = new SQLiteParameter();
            updateOriginalComment.ParameterName = "@Original_Comment";
            updateOriginalComment.DbType = System.Data.DbType.String;
            updateOriginalComment.SourceColumn = "Comment";
            updateOriginalComment.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(updateOriginalComment);
        }

        /// <summary>
        /// Creates the connection but does not open it; its string comes from the application
        /// settings. The single-row methods below open it only around their own command, and the
        /// adapter's Fill and Update do the same for a closed connection.
        /// </summary>
        private void InitConnection()
        {
            _connection = new SQLiteConnection();
            _connection.ConnectionString = Properties.Settings.Default.CaterConnectionString;
        }

        /// <summary>
        /// One-element array whose select has no WHERE and no ORDER BY, so it reads every payment
        /// in whatever order the database returns.
        /// </summary>
        private void InitCommandCollection()
        {
            _commandCollection = new System.Data.SQLite.SQLiteCommand[1];
            _commandCollection[0] = new SQLiteCommand();
            _commandCollection[0].Connection = Connection;
            _commandCollection[0].CommandText = "SELECT [PaymentID], [OrderID], [PaymentDate], [Amount], [Comment] FROM [Payments]";
            _commandCollection[0].CommandType = System.Data.CommandType.Text;
        }

        /// <summary>
        /// Fills the caller's table and returns the number of rows the adapter added or refreshed.
        /// SelectCommand is assigned on every call because InitAdapter gives the adapter no select
        /// command of its own.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(CateringDataSet.PaymentsDataTable dataTable)
        {
            Adapter.SelectCommand = this.CommandCollection[0];
            if ((ClearBeforeFill == true))
            {
                // Clearing removes every row, including rows with unsaved changes, before the new
                // rows load.
                dataTable.Clear();
            }
            int returnValue = Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Runs the same select as Fill but into a new table, so ClearBeforeFill has no effect; the
        /// row count from the fill is dropped and the table itself is returned.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual CateringDataSet.PaymentsDataTable GetData()
        {
            Adapter.SelectCommand = this.CommandCollection[0];
            CateringDataSet.PaymentsDataTable dataTable = new CateringDataSet.PaymentsDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Sends each added, modified or deleted row to the insert, update or delete command chosen
        /// by its RowState, and returns how many rows were handled. If a change command affects no
        /// rows, the adapter raises a concurrency error by default instead of counting it. After
        /// each row succeeds the adapter accepts its changes, so its original values move forward.
        /// </summary>
        public virtual int Update(CateringDataSet.PaymentsDataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        /// <summary>
        /// Works on the dataset's Payments table, found through the table name passed here.
        /// </summary>
        public virtual int Update(CateringDataSet dataSet)
        {
            return Adapter.Update(dataSet, "Payments");
        }

        /// <summary>
        /// Wraps the single row in an array so it goes through the same path as the array overload.
        /// </summary>
        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Rows whose RowState is Unchanged are skipped; the return value counts the rows written.
        /// </summary>
        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_PaymentID, System.Nullable<long> Original_OrderID, System.Nullable<DateTime> Original_PaymentDate, System.Nullable<double> Original_Amount, string Original_Comment)
        {
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_PaymentID));
            // Each nullable value fills a flag-and-value pair: a present value gives flag 0 plus
            // the value, and a missing one gives flag 1 plus DBNull. The indices follow the
            // parameter order set in InitAdapter.
            if ((Original_OrderID.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((long)(Original_OrderID.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = System.DBNull.Value;
            }
            if ((Original_PaymentDate.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((System.DateTime)(Original_PaymentDate.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = System.DBNull.Value;
            }
            if ((Original_Amount.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((double)(Original_Amount.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = System.DBNull.Value;
            }
            // Comment is a string, so a null check does the job that HasValue does for the other
            // columns.
            if ((Original_Comment == null))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_Comment));
            }
            // The state is saved before opening so that the finally block closes only a connection
            // this method opened; a connection the caller left open, such as one carrying a
            // transaction, stays open.
            System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // State is tested as a set of flags, with a bitwise AND against Open.
            if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try
            {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // Runs whether the statement succeeds or throws, so an error does not leave behind
                // a connection opened here.
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Inserts one payment from plain values and returns the affected-row count, 1 on success.
        /// No id is passed, since the insert statement leaves PaymentID out, and nothing here reads
        /// the new id back, so the caller does not learn it from this call.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<long> OrderID, System.Nullable<DateTime> PaymentDate, System.Nullable<double> Amount, string Comment)
        {
            // A missing value becomes DBNull, which stores NULL in that column; indices 0 to 3
            // follow the insert command's parameter order.
            if ((OrderID.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(OrderID.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = System.DBNull.Value;
            }
            if ((PaymentDate.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((System.DateTime)(PaymentDate.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = System.DBNull.Value;
            }
            if ((Amount.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((double)(Amount.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = System.DBNull.Value;
            }
            if ((Comment == null))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(Comment));
            }
            // Same open-and-restore handling as Delete, applied to the insert command's
            // connection, which is the shared connection.
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Updates one payment: the first four arguments are the new values, and the rest identify
        /// the row as it was read. Returns 1 when the row with Original_PaymentID still holds all
        /// the original values, otherwise 0, and in that case nothing changes. For example, passing
        /// Amount 20.0 with Original_Amount 15.0 for payment 7 changes the amount only if the
        /// stored amount is still 15 and every other original value also matches.
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<long> OrderID, System.Nullable<DateTime> PaymentDate, System.Nullable<double> Amount, string Comment, long Original_PaymentID, System.Nullable<long> Original_OrderID, System.Nullable<DateTime> Original_PaymentDate, System.Nullable<double> Original_Amount, string Original_Comment)
        {
            // New values go to indices 0 to 3 without null flags, since SET needs only the value,
            // or DBNull for a missing one.
            if ((OrderID.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(OrderID.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = System.DBNull.Value;
            }
            if ((PaymentDate.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((System.DateTime)(PaymentDate.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = System.DBNull.Value;
            }
            if ((Amount.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((double)(Amount.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = System.DBNull.Value;
            }
            if ((Comment == null))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(Comment));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(Original_PaymentID));
            // Original values use the flag-and-value pairs from index 5 on; Original_PaymentID was
            // set at index 4 just above and, having no flag, always takes part in the match.
            if ((Original_OrderID.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((long)(Original_OrderID.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = System.DBNull.Value;
            }
            if ((Original_PaymentDate.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((System.DateTime)(Original_PaymentDate.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = System.DBNull.Value;
            }
            if ((Original_Amount.HasValue == true))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(Original_Amount.Value));
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = System.DBNull.Value;
            }
            if ((Original_Comment == null))
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = System.DBNull.Value;
            }
            else
            {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(Original_Comment));
            }
            // Opens the shared connection only if needed and closes it afterwards only if it was
            // closed before, as in Delete and Insert.
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try
            {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

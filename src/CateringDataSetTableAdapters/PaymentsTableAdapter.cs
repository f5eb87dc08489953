using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace Catering.CateringDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the Payments table. Updates and deletes carry the originally read values
    /// and only take effect if the stored row still matches them.
    /// </summary>
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObject(true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentsTableAdapter : System.ComponentModel.Component
    {
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;
        private SQLiteTransaction _transaction;
        private SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        protected internal SQLiteDataAdapter Adapter
        {
            get
            {
                // Commands are built once on first use and then reused. Delete, Insert and Update
                // overwrite their parameter values on every call, so one instance must not run
                // these calls concurrently.
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null) InitConnection();
                return _connection;
            }
            set
            {
                // The field is assigned before Adapter is touched. If the adapter is not built
                // yet, InitAdapter and InitCommandCollection read Connection and pick up this
                // value instead of creating a default connection. Existing commands are then
                // repointed so all of them share one connection.
                _connection = value;
                if (Adapter.InsertCommand != null) Adapter.InsertCommand.Connection = value;
                if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.Connection = value;
                if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < CommandCollection.Length; i++)
                    if (CommandCollection[i] != null) ((SQLiteCommand)(CommandCollection[i])).Connection = value;
            }
        }

        internal SQLiteTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                // Every command, including the select used by Fill and GetData, gets the same
                // transaction, so reads and writes run inside it. Assigning null detaches them
                // all.
                _transaction = value;
                for (int i = 0; i < CommandCollection.Length; i++)
                    CommandCollection[i].Transaction = _transaction;
                if ((Adapter != null) && (Adapter.DeleteCommand != null)) Adapter.DeleteCommand.Transaction = _transaction;
                if ((Adapter != null) && (Adapter.InsertCommand != null)) Adapter.InsertCommand.Transaction = _transaction;
                if ((Adapter != null) && (Adapter.UpdateCommand != null)) Adapter.UpdateCommand.Transaction = _transaction;
            }
        }

        protected SQLiteCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null) InitCommandCollection();
                return _commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        public PaymentsTableAdapter()
        {
            // By default each Fill replaces the table's contents.
            ClearBeforeFill = true;
        }

        private void InitAdapter()
        {
            _adapter = new SQLiteDataAdapter();
            var tableMapping = new System.Data.Common.DataTableMapping();
            // Fill results arrive as source table "Table". This mapping routes them to the
            // Payments table and its columns of the same names.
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
            // Optimistic concurrency. The row is deleted only if every column still equals the
            // value the caller originally read. A row changed or removed elsewhere since then
            // matches nothing, so zero rows are affected. Through Adapter.Update that raises
            // DBConcurrencyException. Through Delete it is only a return value of 0.
            _adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[Payments] WHERE (([PaymentID] = @Original_P" +
                "aymentID) AND ((@IsNull_OrderID = 1 AND [OrderID] IS NULL) OR ([OrderID] = @Origi" +
                "nal_OrderID)) AND ((@IsNull_PaymentDate = 1 AND [PaymentDate] IS NULL) OR ([Payme" +
                "ntDate] = @Original_PaymentDate)) AND ((@IsNull_Amount = 1 AND [Amount] IS NULL) " +
                "OR ([Amount] = @Original_Amount)) AND ((@IsNull_Comment = 1 AND [Comment] IS NULL" +
                ") OR ([Comment] = @Original_Comment)))";
            _adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            // Delete below reads these parameters by position: 0 is PaymentID, then an IsNull flag
            // and an original value for each of OrderID, PaymentDate, Amount and Comment.
            // Inserting, removing or reordering an Add call here shifts every index there.
            var par1 = new SQLiteParameter();
            par1.ParameterName = "@Original_PaymentID";
            par1.DbType = System.Data.DbType.Int64;
            par1.SourceColumn = "PaymentID";
            par1.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(par1);

            var par2 = new SQLiteParameter();
            par2.ParameterName = "@IsNull_OrderID";
            par2.DbType = System.Data.DbType.Int32;
            par2.SourceColumn = "OrderID";
            par2.SourceVersion = System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes the adapter send 1 when the original value is DBNull
            // and 0 otherwise. The separate flag is needed because in SQL "[OrderID] = NULL" is
            // never true, so a null original could not be matched by equality alone.
            par2.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(par2);

            var par3 = new SQLiteParameter();
            par3.ParameterName = "@Original_OrderID";
            par3.DbType = System.Data.DbType.Int64;
            par3.SourceColumn = "OrderID";
            par3.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(par3);

            var par4 = new SQLiteParameter();
            par4.ParameterName = "@IsNull_PaymentDate";
            par4.DbType = System.Data.DbType.Int32;
            par4.SourceColumn = "PaymentDate";
            par4.SourceVersion = System.Data.DataRowVersion.Original;
            par4.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(par4);

            var par5 = new SQLiteParameter();
            par5.ParameterName = "@Original_PaymentDate";
            // The original PaymentDate must equal the stored value exactly, time of day included,
            // or the row is not matched.
            par5.DbType = System.Data.DbType.DateTime;
            par5.SourceColumn = "PaymentDate";
            par5.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(par5);

            var par6 = new SQLiteParameter();
            par6.ParameterName = "@IsNull_Amount";
            par6.DbType = System.Data.DbType.Int32;
            par6.SourceColumn = "Amount";
            par6.SourceVersion = System.Data.DataRowVersion.Original;
            par6.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(par6);

            var par7 = new SQLiteParameter();
            par7.ParameterName = "@Original_Amount";
            // Amount is matched by exact double equality. An original of 12.5 matches only a
            // stored 12.5, and a value that does not round-trip exactly leaves the row unmatched.
            par7.DbType = System.Data.DbType.Double;
            par7.SourceColumn = "Amount";
            par7.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(par7);

            var par8 = new SQLiteParameter();
            par8.ParameterName = "@IsNull_Comment";
            par8.DbType = System.Data.DbType.Int32;
            par8.SourceColumn = "Comment";
            par8.SourceVersion = System.Data.DataRowVersion.Original;
            par8.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(par8);

            var par9 = new SQLiteParameter();
            par9.ParameterName = "@Original_Comment";
            par9.DbType = System.Data.DbType.String;
            par9.SourceColumn = "Comment";
            par9.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(par9);

            _adapter.InsertCommand = new SQLiteCommand();
            _adapter.InsertCommand.Connection = Connection;
            // PaymentID is left out so the database assigns it. The statement returns no rows, so
            // for a row inserted through Adapter.Update the assigned key is not read back into the
            // row.
            _adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Payments] ([OrderID], [PaymentDate], [Amount], [Comment]) VALUES (@OrderID, @PaymentDate, @Amount, @Comment)";
            _adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            var par10 = new SQLiteParameter();
            par10.ParameterName = "@OrderID";
            par10.DbType = System.Data.DbType.Int64;
            par10.SourceColumn = "OrderID";
            _adapter.InsertCommand.Parameters.Add(par10);

            var par11 = new SQLiteParameter();
            par11.ParameterName = "@PaymentDate";
            par11.DbType = System.Data.DbType.DateTime;
            par11.SourceColumn = "PaymentDate";
            _adapter.InsertCommand.Parameters.Add(par11);

            var par12 = new SQLiteParameter();
            par12.ParameterName = "@Amount";
            par12.DbType = System.Data.DbType.Double;
            par12.SourceColumn = "Amount";
            _adapter.InsertCommand.Parameters.Add(par12);

            var par13 = new SQLiteParameter();
            par13.ParameterName = "@Comment";
            par13.DbType = System.Data.DbType.String;
            par13.SourceColumn = "Comment";
            _adapter.InsertCommand.Parameters.Add(par13);

            _adapter.UpdateCommand = new SQLiteCommand();
            _adapter.UpdateCommand.Connection = Connection;
            _adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[Payments] SET [OrderID] = @OrderID, [PaymentD" +
                "ate] = @PaymentDate, [Amount] = @Amount, [Comment] = @Comment WHERE (([PaymentID" +
                "] = @Original_PaymentID) AND ((@IsNull_OrderID = 1 AND [OrderID] IS NULL) OR ([Or" +
                "derID] = @Original_OrderID)) AND ((@IsNull_PaymentDate = 1 AND [PaymentDate] IS " +
                "NULL) OR ([PaymentDate] = @Original_PaymentDate)) AND ((@IsNull_Amount = 1 AND [A" +
                "mount] IS NULL) OR ([Amount] = @Original_Amount)) AND ((@IsNull_Comment = 1 AND [" +
                "Comment] IS NULL) OR ([Comment] = @Original_Comment)))";
            _adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            // Positions 0 to 3 hold the new values, read from the Current row version by default.
            // Positions 4 to 12 hold the originals in the same layout as the delete command.
            // Update below writes them by these indices.
            var par14 = new SQLiteParameter();
            par14.ParameterName = "@OrderID";
            par14.DbType = System.Data.DbType.Int64;
            par14.SourceColumn = "OrderID";
            _adapter.UpdateCommand.Parameters.Add(par14);

            var par15 = new SQLiteParameter();
            par15.ParameterName = "@PaymentDate";
            par15.DbType = System.Data.DbType.DateTime;
            par15.SourceColumn = "PaymentDate";
            _adapter.UpdateCommand.Parameters.Add(par15);

            var par16 = new SQLiteParameter();
            par16.ParameterName = "@Amount";
            par16.DbType = System.Data.DbType.Double;
            par16.SourceColumn = "Amount";
            _adapter.UpdateCommand.Parameters.Add(par16);

            var par17 = new SQLiteParameter();
            par17.ParameterName = "@Comment";
            par17.DbType = System.Data.DbType.String;
            par17.SourceColumn = "Comment";
            _adapter.UpdateCommand.Parameters.Add(par17);

            var par18 = new SQLiteParameter();
            par18.ParameterName = "@Original_PaymentID";
            par18.DbType = System.Data.DbType.Int64;
            par18.SourceColumn = "PaymentID";
            par18.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(par18);

            var par19 = new SQLiteParameter();
            par19.ParameterName = "@IsNull_OrderID";
            par19.DbType = System.Data.DbType.Int32;
            par19.SourceColumn = "OrderID";
            par19.SourceVersion = System.Data.DataRowVersion.Original;
            par19.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(par19);

            var par20 = new SQLiteParameter();
            par20.ParameterName = "@Original_OrderID";
            par20.DbType = System.Data.DbType.Int64;
            par20.SourceColumn = "OrderID";
            par20.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(par20);

            var par21 = new SQLiteParameter();
            par21.ParameterName = "@IsNull_PaymentDate";
            par21.DbType = System.Data.DbType.Int32;
            par21.SourceColumn = "PaymentDate";
            par21.SourceVersion = System.Data.DataRowVersion.Original;
            par21.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(par21);

            var par22 = new SQLiteParameter();
            par22.ParameterName = "@Original_PaymentDate";
            par22.DbType = System.Data.DbType.DateTime;
            par22.SourceColumn = "PaymentDate";
            par22.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(par22);

            var par23 = new SQLiteParameter();
            par23.ParameterName = "@IsNull_Amount";
            par23.DbType = System.Data.DbType.Int32;
            par23.SourceColumn = "Amount";
            par23.SourceVersion = System.Data.DataRowVersion.Original;
            par23.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(par23);

            var par24 = new SQLiteParameter();
            par24.ParameterName = "@Original_Amount";
            par24.DbType = System.Data.DbType.Double;
            par24.SourceColumn = "Amount";
            par24.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(par24);

            var par25 = new SQLiteParameter();
            par25.ParameterName = "@IsNull_Comment";
            par25.DbType = System.Data.DbType.Int32;
            par25.SourceColumn = "Comment";
            par25.SourceVersion = System.Data.DataRowVersion.Original;
            par25.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(par25);

            var par26 = new SQLiteParameter();
            par26.ParameterName = "@Original_Comment";
            par26.DbType = System.Data.DbType.String;
            par26.SourceColumn = "Comment";
            par26.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(par26);
        }

        private void InitConnection()
        {
            _connection = new SQLiteConnection();
            // The connection is created here but not opened. The string comes from application
            // settings.
            _connection.ConnectionString = Properties.Settings.Default.CaterConnectionString;
        }

        private void InitCommandCollection()
        {
            _commandCollection = new System.Data.SQLite.SQLiteCommand[1];
            _commandCollection[0] = new SQLiteCommand();
            _commandCollection[0].Connection = Connection;
            // Reads every payment with no filter and no ORDER BY, so row order is not defined.
            // Fill and GetData both use this command.
            _commandCollection[0].CommandText = "SELECT [PaymentID], [OrderID], [PaymentDate], [Amount], [Comment] FROM [Payments]";
            _commandCollection[0].CommandType = System.Data.CommandType.Text;
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(CateringDataSet.PaymentsDataTable dataTable)
        {
            Adapter.SelectCommand = this.CommandCollection[0];
            // Clearing first also drops any pending local changes in the table. Set
            // ClearBeforeFill to false to keep them and merge the loaded rows into what the table
            // already holds.
            if ((ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // Fill opens and closes the connection itself when it is closed. It returns the number
            // of rows added or refreshed.
            int returnValue = Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual CateringDataSet.PaymentsDataTable GetData()
        {
            // Always returns a fresh table, so ClearBeforeFill has no effect here.
            Adapter.SelectCommand = this.CommandCollection[0];
            CateringDataSet.PaymentsDataTable dataTable = new CateringDataSet.PaymentsDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Adapter.Update sends an insert, update or delete for each row according to its RowState,
        /// and accepts changes on rows that succeed. An update or delete that affects zero rows
        /// throws DBConcurrencyException. Rows written before that point stay written unless
        /// Transaction is set and rolled back.
        /// </summary>
        public virtual int Update(CateringDataSet.PaymentsDataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        public virtual int Update(CateringDataSet dataSet)
        {
            return Adapter.Update(dataSet, "Payments");
        }

        public virtual int Update(DataRow dataRow)
        {
            // Wraps the single row so it goes through the same path as a batch.
            return Adapter.Update(new DataRow[] {
                        dataRow});
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_PaymentID, System.Nullable<long> Original_OrderID, System.Nullable<DateTime> Original_PaymentDate, System.Nullable<double> Original_Amount, string Original_Comment)
        {
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_PaymentID));
            // Flag 0 plus a value means "compare". Flag 1 plus DBNull means "expect NULL". Both
            // parameters of a pair must be set together, because parameter objects keep their
            // values from the previous call on this instance.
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
            // An empty comment is not null. "" sets the flag to 0 and compares with '', so it
            // never matches a row whose Comment is NULL, and a null argument never matches a
            // stored ''.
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
            // Remember whether the connection was already open, so only a connection opened here
            // is closed again. A connection the caller opened, for example to run a transaction,
            // stays open after the call.
            System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try
            {
                // 0 means no row matched the id and original values. Either the row was already
                // deleted or another of its columns changed.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // This runs even when ExecuteNonQuery throws, so a failed command does not leave
                // this method's own connection open.
                if ((previousConnectionState == System.Data.ConnectionState.Closed))
                {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<long> OrderID, System.Nullable<DateTime> PaymentDate, System.Nullable<double> Amount, string Comment)
        {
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
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                // Returns the number of rows affected, 1 on success, not the new PaymentID.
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

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<long> OrderID, System.Nullable<DateTime> PaymentDate, System.Nullable<double> Amount, string Comment, long Original_PaymentID, System.Nullable<long> Original_OrderID, System.Nullable<DateTime> Original_PaymentDate, System.Nullable<double> Original_Amount, string Original_Comment)
        {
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
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open)
                        != System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try
            {
                // Rows affected. 0 means the stored row no longer matches the originals and
                // nothing was changed.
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

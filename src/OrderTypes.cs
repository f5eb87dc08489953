using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;
namespace Catering
{ //Implementation for the Order Types form. 
    public partial class OrderTypes : Form
    { 
        public OrderTypes()
        { 
            InitializeComponent();
            catering.limitDialogSize(this);
            dataGridViewOrderTypes.DataSource = catering.orderTypes; 
            // Columns exist only after binding, so this must follow the data source assignment.
            ManageDataGridViewOrderTypes();
        }

        //Hide the id column, name the order type column, style the grid and sort it by order type.
        private void ManageDataGridViewOrderTypes()
        {
            dataGridViewOrderTypes.Columns[0].Visible = false;
            dataGridViewOrderTypes.Columns[1].HeaderText = "Order Type";
            catering.StylizeGrid(dataGridViewOrderTypes);
            dataGridViewOrderTypes.Sort(dataGridViewOrderTypes.Columns[1], ListSortDirection.Ascending);
        }

        //On closing the dialog box, save the order types.
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The cast requires the grid to stay bound to the order types table.
            catering.orderTypesAdapt.Update((CateringDataSet.OrderTypesDataTable)dataGridViewOrderTypes.DataSource);
            Close();
        }

        //Also, save the order types when closing the form.
        private void OrderTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the title bar button, so edits are saved however the
            // dialog is dismissed.
            catering.orderTypesAdapt.Update((CateringDataSet.OrderTypesDataTable)dataGridViewOrderTypes.DataSource);
        }
    }
}

/*
 * A dialog takes a customer's name, an order type, a start and end date and a place, then saves a
 * new customer and an order linked to it. On OK, OrderError checks the entries first, and AddOrder
 * writes the rows only when it returns null. The customer row is saved before the order row,
 * because the order takes the customer's ID. Both static methods get all their values as
 * arguments.
 */
using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// Creates an order together with its customer.
    /// </summary>
    public partial class NewOrder : Form
    {
        public NewOrder()
        {
            InitializeComponent();
            // Rows whose OrderType is null are left out. With no types loaded, nothing gets
            // selected.
            foreach (CateringDataSet.OrderTypesRow row in catering.orderTypes.Rows)
                if (!row.IsNull("OrderType"))
                    comboBoxOrderType.Items.Add(row.OrderType);
            if (comboBoxOrderType.Items.Count > 0)
                comboBoxOrderType.SelectedIndex = 0;
        }

        // The reason an order cannot be saved, or null.
        public static string OrderError(string firstName, string lastName, DateTime startDate, DateTime endDate)
        {
            // One name is enough: "Ann" with a blank last name passes. Only two blank fields fail.
            if ((firstName + lastName).Trim() == string.Empty)
                return "Please enter the customer's name !";
            // Only dates are compared, so an end time earlier on the start day still passes.
            if (endDate.Date < startDate.Date)
                return "The end date can not be before the start date !";
            return null;
        }

        /// <summary>
        /// Saves a customer and an order that names it; returns the order's ID.
        /// </summary>
        public static long AddOrder(string firstName, string lastName, string orderType, DateTime startDate, DateTime endDate, string place)
        {
            CateringDataSet.CustomersRow customer = catering.customers.NewCustomersRow();
            customer.FirstName = firstName;
            customer.LastName = lastName;
            catering.customers.AddCustomersRow(customer);
            catering.customersAdapt.Update(catering.customers);

            CateringDataSet.OrdersRow order = catering.orders.NewOrdersRow();
            // The customer was saved first, and this line reads its CustomerID.
            order.CustomerID = customer.CustomerID;
            order.OrderType = orderType;
            // Times of day are dropped, because NewEvent counts an event's day index as whole days
            // from StartDate.
            order.StartDate = startDate.Date;
            order.EndDate = endDate.Date;
            order.Place = place;
            catering.orders.AddOrdersRow(order);
            catering.ordersAdapt.Update(catering.orders);
            return order.OrderID;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string error = OrderError(textBoxFirstName.Text, textBoxLastName.Text, dateTimePickerStart.Value, dateTimePickerEnd.Value);
            if (error != null)
            {
                catering.ShowError(error, "Error");
                return;
            }
            AddOrder(textBoxFirstName.Text, textBoxLastName.Text, comboBoxOrderType.Text, dateTimePickerStart.Value,
                dateTimePickerEnd.Value, textBoxPlace.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

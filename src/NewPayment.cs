/*
 * A dialog that records one payment for the order it was opened with. OK passes that order ID, the
 * picked date, the amount and the comment to AddPayment, which adds a payments row and writes the
 * table to the database at once.
 */
using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// Records a payment for an order.
    /// </summary>
    public partial class NewPayment : Form
    {
        private long orderID;

        public NewPayment(long orderID)
        {
            InitializeComponent();
            this.orderID = orderID;
        }

        public static void AddPayment(long orderID, DateTime date, double amount, string comment)
        {
            CateringDataSet.PaymentsRow row = catering.payments.NewPaymentsRow();
            row.OrderID = orderID;
            // Only the date part is stored, so any time of day is dropped.
            row.PaymentDate = date.Date;
            row.Amount = amount;
            row.Comment = comment;
            catering.payments.AddPaymentsRow(row);
            catering.paymentsAdapt.Update(catering.payments);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            AddPayment(orderID, dateTimePickerDate.Value, (double)numericUpDownAmount.Value, textBoxComment.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

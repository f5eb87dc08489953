using System;
using System.Windows.Forms;

namespace Catering
{
    /// <summary>
    /// An event's other expenses. Each one costs a rate per plate, or else an absolute amount;
    /// those adjusted in the rate per plate are folded into the event's final rate instead of
    /// being billed on a line of their own. Every change is saved at once.
    /// </summary>
    public partial class EventsExpenses : Form
    {
        private long funEventsID;

        public EventsExpenses(int funEventsID)
        {
            InitializeComponent();
            catering.limitDialogSize(this);
            this.funEventsID = funEventsID;
            CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.FindByFunEventsID(funEventsID);
            Text = string.Format("Other Expenses: {0}, {1:dd-MMM-yyyy}", fnEvent.EventName, fnEvent.EventDate);
            catering.FormatGrid(dataGridViewExpenses);
            RefreshExpensesGrid(null);
        }

        // Column 0 holds the expense's ID; the given one is highlighted.
        private void RefreshExpensesGrid(string expenseID)
        {
            dataGridViewExpenses.Rows.Clear();
            foreach (CateringDataSet.EventsMiscExpensesRow row in catering.eventsMiscExpenses.Select(string.Format("FunEventsID={0}", funEventsID)))
                dataGridViewExpenses.Rows.Add(row.EventsMiscExpenseID, row.Description, row.RatePerPlate, row.AbsoluteCost, row.AdjustInRatePerPlate == 1);
            if (expenseID != null)
                catering.HighlightGridRow(dataGridViewExpenses, -1, expenseID, null, 0);
        }

        // The selected expense, or null.
        private CateringDataSet.EventsMiscExpensesRow SelectedExpense()
        {
            if (dataGridViewExpenses.SelectedRows.Count == 0)
                return null;
            return (CateringDataSet.EventsMiscExpensesRow)catering.eventsMiscExpenses.Rows.Find(dataGridViewExpenses.SelectedRows[0].Cells[0].Value);
        }

        private void SaveExpense(CateringDataSet.EventsMiscExpensesRow row)
        {
            row.FunEventsID = funEventsID;
            row.Description = textBoxDescription.Text;
            row.RatePerPlate = (double)numericUpDownRatePerPlate.Value;
            row.AbsoluteCost = (double)numericUpDownAbsoluteCost.Value;
            row.AdjustInRatePerPlate = checkBoxAdjustInRatePerPlate.Checked ? 1 : 0;
            catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);
            RefreshExpensesGrid(row.EventsMiscExpenseID.ToString());
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CateringDataSet.EventsMiscExpensesRow row = catering.eventsMiscExpenses.NewEventsMiscExpensesRow();
            catering.eventsMiscExpenses.AddEventsMiscExpensesRow(row);
            SaveExpense(row);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            CateringDataSet.EventsMiscExpensesRow row = SelectedExpense();
            if (row != null)
                SaveExpense(row);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            CateringDataSet.EventsMiscExpensesRow row = SelectedExpense();
            if (row == null)
                return;
            row.Delete();
            catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);
            RefreshExpensesGrid(null);
        }

        // The selected expense is shown in the fields, to be changed and updated.
        private void dataGridViewExpenses_SelectionChanged(object sender, EventArgs e)
        {
            CateringDataSet.EventsMiscExpensesRow row = SelectedExpense();
            if (row == null)
                return;
            textBoxDescription.Text = row.Description;
            numericUpDownRatePerPlate.Value = (decimal)row.RatePerPlate;
            numericUpDownAbsoluteCost.Value = (decimal)row.AbsoluteCost;
            checkBoxAdjustInRatePerPlate.Checked = row.AdjustInRatePerPlate == 1;
        }
    }
}

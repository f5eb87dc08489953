using System;
using Xunit;

namespace Catering.Tests
{
    public class OrdersTests
    {
        public OrdersTests()
        {
            TestDatabase.Start();
        }

        [Fact]
        public void NewOrderSavesTheCustomerAndAPaymentCounts()
        {
            long orderID = NewOrder.AddOrder("Cara", "Diaz", "Wedding", new DateTime(2026, 5, 1), new DateTime(2026, 5, 3), "Town Hall");
            NewPayment.AddPayment(orderID, new DateTime(2026, 4, 1), 400, "Advance");

            CateringDataSet.OrdersDataTable orders = new CateringDataSet.OrdersDataTable();
            catering.ordersAdapt.Fill(orders);
            CateringDataSet.CustomersDataTable customers = new CateringDataSet.CustomersDataTable();
            catering.customersAdapt.Fill(customers);
            CateringDataSet.OrdersRow order = orders.FindByOrderID(orderID);
            Assert.Equal("Diaz", customers.FindByCustomerID(order.CustomerID).LastName);
            Assert.Equal(new DateTime(2026, 5, 3), order.EndDate);
            Assert.Equal(400, catering.GetTotalPayments(orderID));
        }

        [Fact]
        public void AnOrderNeedsANameAndDatesInOrder()
        {
            DateTime day = new DateTime(2026, 5, 1);
            Assert.NotNull(NewOrder.OrderError(" ", "", day, day));
            Assert.NotNull(NewOrder.OrderError("Cara", "", day, day.AddDays(-1)));
            Assert.Null(NewOrder.OrderError("", "Diaz", day, day));
        }

        [Fact]
        public void DeletingAnOrderLeavesNoRowNamingIt()
        {
            long orderID = NewOrder.AddOrder("Eve", "Fox", "Birthday", new DateTime(2026, 6, 1), new DateTime(2026, 6, 1), "Garden");
            NewPayment.AddPayment(orderID, new DateTime(2026, 5, 1), 100, "");
            catering.ordersMiscExpenses.Rows.Add(null, orderID, new DateTime(2026, 6, 1), "Tent", 50.0);
            catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses);
            CateringDataSet.FunctionEventsRow fnEvent = catering.fnEvents.NewFunctionEventsRow();
            fnEvent.OrderID = orderID;
            fnEvent.EventDate = new DateTime(2026, 6, 1);
            fnEvent.EventName = "Lunch";
            fnEvent.Guests = 10;
            fnEvent.MenuID = catering.GetNewMenuID();
            fnEvent.RatePerPlate = 5;
            fnEvent.CalculatedRate = 0;
            fnEvent.StartTime = fnEvent.EndTime = catering.GetTimeSpan(new TimeSpan(12, 0, 0));
            catering.fnEvents.AddFunctionEventsRow(fnEvent);
            catering.fnEventsAdapt.Update(catering.fnEvents);
            long menuID = fnEvent.MenuID;

            DBCleaner.ClearGivenOrderRelatedData((int)orderID);

            string byOrder = string.Format("OrderID={0}", orderID);
            Assert.Empty(catering.payments.Select(byOrder));
            Assert.Empty(catering.ordersMiscExpenses.Select(byOrder));
            Assert.Empty(catering.fnEvents.Select(byOrder));
            Assert.Null(catering.menus.FindByMenuID(menuID));
            CateringDataSet.PaymentsDataTable stored = new CateringDataSet.PaymentsDataTable();
            catering.paymentsAdapt.Fill(stored);
            Assert.Empty(stored.Select(byOrder));
        }
    }
}

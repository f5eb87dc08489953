/*
 * Empties catering data, either all at once or one order, event or menu at a time, and keeps the
 * SQLite database and the shared in-memory catering tables in step. ClearCateringDataBase deletes
 * rows directly in the database with one SQL batch and then clears the matching in-memory tables.
 * ClearCateringDataBaseOld instead marks every in-memory row deleted and pushes the change through
 * each table's adapter. The per-order, per-event and per-menu methods call down into each other,
 * so dependent rows are deleted and saved before the row they point to.
 */
using System.Data.SQLite;
using System.Configuration;
using System;

namespace Catering
{
	public static class DBCleaner
	{
		public static void ClearCateringDataBase(bool onlyOrdersAndRelatedDetails)
		{
            SQLiteConnection conn = new SQLiteConnection();

            conn.ConnectionString = ConfigurationManager.ConnectionStrings["Catering.Properties.Settings.CaterConnectionString"].ConnectionString;
            conn.Open();
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.Connection = conn;
			// The statements run in this order in one call, with the tables that refer to orders,
			// events and menus emptied before Orders and Customers.
			cmd.CommandText = "DELETE FROM EventsMiscExpenses;" +
                                "DELETE FROM MenuItems;" +
                                 "DELETE FROM OrdersMiscExpenses;" +
                                  "DELETE FROM Payments;" +
                                   "DELETE FROM FunctionEvents;" +
                                    "DELETE FROM Menus;" +
                                     "DELETE FROM Orders;" +
                                      "DELETE FROM Customers;";
			// Reference data such as units, items and recipes is emptied only on a full clear.
			if (!onlyOrdersAndRelatedDetails)
			{
				cmd.CommandText += "DELETE FROM SubMenuTypes;" +
										"DELETE FROM Recipes;" +
										 "DELETE FROM Items;" +
										  "DELETE FROM ItemTypes;" +
										"DELETE FROM ItemsBaseTypes;" +
										"DELETE FROM Materials;" +
										 "DELETE FROM Units;" +
										  "DELETE FROM EventNames;" +
                                        "DELETE FROM OrderTypes;" + 
                                        "DELETE FROM TextConversions;";
			}
			cmd.ExecuteNonQuery();
			conn.Close();
			// The in-memory tables still hold the old rows after the SQL delete, so they are
			// cleared to match.
			ClearCateringDataTables(onlyOrdersAndRelatedDetails);
		}

		public static void ClearCateringDataTables(bool onlyOrdersAndRelatedDetails)
		{
			// Clear drops rows from memory without marking them deleted, so no adapter update
			// would remove them from the database; the SQL batch in ClearCateringDataBase does
			// that part.
			catering.eventsMiscExpenses.Clear();
			catering.fnEvents.Clear();
			catering.menuItems.Clear();
			catering.menus.Clear();
			catering.ordersMiscExpenses.Clear();
			catering.payments.Clear();
			catering.orders.Clear();
			catering.customers.Clear();
			if (!onlyOrdersAndRelatedDetails)
			{
				catering.subMenuTypes.Clear();
				catering.recipes.Clear();
				catering.items.Clear();
				catering.itemTypes.Clear();
				catering.itemsBaseTypes.Clear();
				catering.materials.Clear();
				catering.units.Clear();
				// The units table is refilled with the standard units straight away, so after a
				// full clear it is not left empty in memory.
				catering.AddStandardUnitsToUnitsTable();
				catering.eventNames.Clear();
                catering.orderTypes.Clear();
                catering.textConversions.Clear();
            }
		}

		public static void ClearCateringDataBaseOld(bool onlyOrdersAndRelatedDetails)
		{
			// Each helper marks all rows of one table deleted and saves them through its adapter
			// before the next helper starts, so the order tables go before the reference tables.
			ClearEventsMiscExpenses();
			ClearFunctionEventsTable();
			ClearMenuItemsTable();
			ClearMenusTable();
			ClearOrdersMiscExpenses();
			ClearPaymentsTable();
			ClearOrderTable();
			ClearCustomersTable();
			if (!onlyOrdersAndRelatedDetails)
			{
				ClearSubMenuTypesTable();
				ClearRecipesTable();
				ClearItemsTable();
				ClearItemTypesTable();
				ClearItemsBaseTypesTable();
				ClearMaterialsTable();
				ClearUnitsTable();
				ClearEventNamesTable();
                ClearOrderTypesTable();
                ClearTextConversionsTable();
            }
        }

		private static void ClearEventsMiscExpenses()
		{
			int i = 0;
			// Rows loaded from the database stay in Rows, marked deleted, until the update below,
			// so the forward walk keeps its indexes.
			while (i < catering.eventsMiscExpenses.Count)
			{
				catering.eventsMiscExpenses.Rows[i].Delete();
				i++;
			}
			// The update sends one DELETE per marked row and then drops those rows from the table.
			catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);
		}

		private static void ClearOrdersMiscExpenses()
		{
			int i = 0;
			while (i < catering.ordersMiscExpenses.Count)
			{
				catering.ordersMiscExpenses.Rows[i].Delete();
				i++;
			}
			catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses);
		}

		private static void ClearItemsBaseTypesTable()
		{
			int i = 0;
			while (i < catering.itemsBaseTypes.Count)
			{
				catering.itemsBaseTypes.Rows[i].Delete();
				i++;
			}
			catering.itemsBaseTypesAdapt.Update(catering.itemsBaseTypes);
		}

		private static void ClearItemTypesTable()
		{
			int i = 0;
			while (i < catering.itemTypes.Count)
			{
				catering.itemTypes.Rows[i].Delete();
				i++;
			}
			catering.itemTypesAdapt.Update(catering.itemTypes);
		}

		private static void ClearTextConversionsTable()
		{
            int i = 0;
			while (i < catering.textConversions.Count)
			{
				catering.textConversions.Rows[i].Delete();
				i++;
			}
			catering.textConversionsAdapt.Update(catering.textConversions);
		}

		private static void ClearOrderTypesTable()
		{
			int i = 0;
			while (i < catering.orderTypes.Count)
			{
				catering.orderTypes.Rows[i].Delete();
				i++;
			}
			catering.orderTypesAdapt.Update(catering.orderTypes);
		}

		private static void ClearEventNamesTable()
		{
			int i = 0;
			while (i < catering.eventNames.Count)
			{
				catering.eventNames.Rows[i].Delete();
				i++;
			}
			catering.eventNamesAdapt.Update(catering.eventNames);
		}

		private static void ClearPaymentsTable()
		{
			int i = 0;
			while (i < catering.payments.Rows.Count)
			{
				catering.payments.Rows[i].Delete();
				i++;
			}
			catering.paymentsAdapt.Update(catering.payments);
		}

		private static void ClearOrderTable()
		{
			int i = 0;
			while (i < catering.orders.Rows.Count)
			{
				catering.orders.Rows[i].Delete();
				i++;
			}
			catering.ordersAdapt.Update(catering.orders);
		}

		private static void ClearFunctionEventsTable()
		{
			int i = 0;
			while (i < catering.fnEvents.Rows.Count)
			{
				catering.fnEvents.Rows[i].Delete();
				i++;
			}
			catering.fnEventsAdapt.Update(catering.fnEvents);
		}

		private static void ClearCustomersTable()
		{
			int i = 0;
			while (i < catering.customers.Rows.Count)
			{
				catering.customers.Rows[i].Delete();
				i++;
			}
			catering.customersAdapt.Update(catering.customers);
		}

		private static void ClearMenuItemsTable()
		{
			int i = 0;
			while (i < catering.menuItems.Rows.Count)
			{
				catering.menuItems.Rows[i].Delete();
				i++;
			}
			catering.menuItemsAdapt.Update(catering.menuItems);
		}

		private static void ClearMenusTable()
		{
			int i = 0;
			while (i < catering.menus.Rows.Count)
			{
				catering.menus.Rows[i].Delete();
				i++;
			}
			catering.menusAdapt.Update(catering.menus);
		}

		private static void ClearSubMenuTypesTable()
		{
			int i = 0;
			while (i < catering.subMenuTypes.Rows.Count)
			{
				catering.subMenuTypes.Rows[i].Delete();
				i++;
			}
			catering.subMenuTypesAdapt.Update(catering.subMenuTypes);
		}

		private static void ClearRecipesTable()
		{
			int i = 0;
			while (i < catering.recipes.Rows.Count)
			{
				catering.recipes.Rows[i].Delete();
				i++;
			}
			catering.recipesAdapt.Update(catering.recipes);
		}

		private static void ClearItemsTable()
		{
			int i = 0;
			while (i < catering.items.Rows.Count)
			{
				catering.items.Rows[i].Delete();
				i++;
			}
			catering.itemsAdapt.Update(catering.items);
		}

		private static void ClearMaterialsTable()
		{
			int i = 0;
			while (i < catering.materials.Rows.Count)
			{
				catering.materials.Rows[i].Delete();
				i++;
			}
			catering.materialsAdapt.Update(catering.materials);
		}

		public static void ClearUnitsTable()
		{
			int i = 0;
			while (i < catering.units.Rows.Count)
			{
				catering.units.Rows[i].Delete();
				i++;
			}
			catering.unitsAdapt.Update(catering.units);
		}

		public static void ClearOrderRelatedData()
		{
			// Walks from the last order back to the first, because each ClearGivenOrderRelatedData
			// call saves and removes that order's row, which would shift later indexes on a
			// forward walk.
			int i = catering.orders.Rows.Count - 1;
			while (i >= 0)
			{
				// OrderID is read through its string form and parsed, so it must hold an integer
				// value.
				int numOrderId = int.Parse(catering.orders.Rows[i]["OrderID"].ToString());
				ClearGivenOrderRelatedData(numOrderId);
				i--;
			}
			catering.ordersAdapt.Update(catering.orders);
		}

		public static void ClearGivenOrderRelatedData(int orderID)
		{
			// Events go first, and each one takes its menu, menu items and event expenses with it.
			ClearGivenOrderEventsRelatedData(orderID);
			// Its payments and expenses go too, so no row is left naming the order.
			foreach (System.Data.DataRow row in catering.payments.Select(string.Format("OrderID={0}", orderID)))
				row.Delete();
			catering.paymentsAdapt.Update(catering.payments);
			foreach (System.Data.DataRow row in catering.ordersMiscExpenses.Select(string.Format("OrderID={0}", orderID)))
				row.Delete();
			catering.ordersMiscExpensesAdapt.Update(catering.ordersMiscExpenses);
			// The order must be present in orders; FindByOrderID gives null for an unknown ID, and
			// Delete on the next line then throws.
			CateringDataSet.OrdersRow orderRow = catering.orders.FindByOrderID(orderID);
			orderRow.Delete();
			catering.ordersAdapt.Update(catering.orders);
		}

		private static void ClearGivenOrderEventsRelatedData(int orderID)
		{
			// The cast relies on Select on a typed table returning an array of that table's own
			// row type.
			CateringDataSet.FunctionEventsRow[] orderEvents = (CateringDataSet.FunctionEventsRow[])catering.fnEvents.Select(string.Format("OrderID={0}", orderID));
			foreach (CateringDataSet.FunctionEventsRow row in orderEvents)
			{
                DeleteFunctionEvent(row.FunEventsID);
            }
        }

        public static void DeleteFunctionEvent(long funEventsID)
		{
			// The event must exist, or funRow is null and reading MenuID throws.
			CateringDataSet.FunctionEventsRow funRow = catering.fnEvents.FindByFunEventsID(funEventsID);
			long menuID = funRow.MenuID;

			// Menu items, then event expenses, then the event, then its menu are deleted and saved
			// in that order, each dependent row before the row it refers to.
			ClearGivenMenuRelatedData(menuID);
            DeleteEventsMiscExpenses(funEventsID);
			funRow.Delete();
			catering.fnEventsAdapt.Update(catering.fnEvents);

			CateringDataSet.MenusRow menuRow = catering.menus.FindByMenuID(menuID);
			menuRow.Delete();
			catering.menusAdapt.Update(catering.menus);

			// copiedEventID is reset to -1 after every event deletion, whichever event was
			// deleted.
			catering.copiedEventID = -1;
		}

		private static void DeleteEventsMiscExpenses(long funEventsID)
		{
			// Matches rows on FunEventsID; an event with no expenses gives an empty array, and the
			// update then sends nothing.
			CateringDataSet.EventsMiscExpensesRow[] eventExpenses = (CateringDataSet.EventsMiscExpensesRow[])catering.eventsMiscExpenses.Select(string.Format("FunEventsID={0}", funEventsID));
			foreach (CateringDataSet.EventsMiscExpensesRow row in eventExpenses)
			{
				row.Delete();
			}
			catering.eventsMiscExpensesAdapt.Update(catering.eventsMiscExpenses);
		}

		public static void ClearGivenMenuRelatedData(long menuID)
		{
			// Only the menu items are removed here; the menu row itself is left to the caller, as
			// DeleteFunctionEvent does after this call.
			System.Data.DataRow[] menuItemRows = catering.menuItems.Select(string.Format("MenuID={0}", menuID));
			foreach (System.Data.DataRow row in menuItemRows)
			{
				row.Delete();
			}
			catering.menuItemsAdapt.Update(catering.menuItems);
		}
	}
}

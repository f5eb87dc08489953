/*
 * Checks the data layer against the database that TestDatabase.Start prepares before each test:
 * what start creates and fills, whether adapter updates write the database's keys back into
 * inserted rows, and whether a table's XML reads back with the same rows and keys.
 */
using System.IO;
using Xunit;

namespace Catering.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDatabase.Start();
        }

        [Fact]
        public void StartCreatesTheDatabaseAndFillsTheTables()
        {
            Assert.True(File.Exists("Catering.db"));
            // The asserts read -1 from GetUnitID as a unit that isn't there.
            Assert.NotEqual(-1, catering.GetUnitID("GRAM"));
            Assert.NotEqual(-1, catering.GetUnitID("KILOGRAM"));
            Assert.Equal(4, catering.eventNames.Count);
            // Select must find exactly one row carrying the default sub-menu name.
            Assert.Single(catering.subMenuTypes.Select("SubMenuName='" + catering.strDefaultSubMenuType + "'"));
        }

        [Fact]
        public void UpdateGivesInsertedRowsTheirDatabaseIDs()
        {
            CateringDataSet.CustomersRow first = catering.customers.NewCustomersRow();
            first.FirstName = "Ann";
            first.LastName = "Lee";
            catering.customers.AddCustomersRow(first);
            catering.customersAdapt.Update(catering.customers);
            // The top row is deleted, so the database gives its ID to the next row while the
            // in-memory counter has moved past it.
            first.Delete();
            catering.customersAdapt.Update(catering.customers);
            CateringDataSet.CustomersRow second = catering.customers.NewCustomersRow();
            second.FirstName = "Bob";
            second.LastName = "Ray";
            catering.customers.AddCustomersRow(second);
            catering.customersAdapt.Update(catering.customers);

            CateringDataSet.CustomersDataTable stored = new CateringDataSet.CustomersDataTable();
            catering.customersAdapt.Fill(stored);
            // This lookup, in a table freshly filled from the database, passes only if the last
            // Update wrote the database's key back into second.
            Assert.Equal("Bob", stored.FindByCustomerID(second.CustomerID).FirstName);
        }

        [Fact]
        public void WrittenXmlReadsBackIntoAFreshTable()
        {
            string file = Path.GetFullPath("Units.xml");
            catering.units.WriteXml(file);
            CateringDataSet.UnitsDataTable read = new CateringDataSet.UnitsDataTable();
            read.ReadXml(file);
            Assert.Equal(catering.units.Count, read.Count);
            // Looking up GRAM by the live table's ID shows the read table keeps the same keys.
            Assert.Equal("GRAM", read.FindByUnitID(catering.GetUnitID("GRAM")).UnitName);
        }
    }
}

-- Schema of the catering database. catering.UpdateConnectionString runs this file once, when the
-- database file does not exist yet. Plain INTEGER PRIMARY KEY columns give each new row
-- max(ID)+1, the same value the in-memory tables count up to.
CREATE TABLE Units (UnitID INTEGER PRIMARY KEY, UnitName TEXT);
CREATE TABLE Materials (MaterialID INTEGER PRIMARY KEY, MaterialName TEXT, UnitID INTEGER, Rate REAL, Storage REAL);
CREATE TABLE ItemsBaseTypes (ItemBaseTypeID INTEGER PRIMARY KEY, BaseType TEXT, AverageConsumption REAL, UnitID INTEGER);
CREATE TABLE ItemTypes (ItemTypeID INTEGER PRIMARY KEY, ItemType TEXT);
CREATE TABLE Items (ItemID INTEGER PRIMARY KEY, ItemName TEXT, ItemTypeID INTEGER, ItemBaseTypeID INTEGER, UnitID INTEGER,
    Quantity REAL, SpecifiedRate REAL, CalculatedRate REAL, MarketRate REAL, MakingCost REAL, Flags INTEGER,
    WeightInBasicUnits REAL, BasicUnitID INTEGER, ConsumptionPerCapita REAL);
CREATE TABLE Recipes (RecipeID INTEGER PRIMARY KEY, ItemID INTEGER, MaterialID INTEGER, Quantity REAL, UnitID INTEGER);
CREATE TABLE SubMenuTypes (SubMenuID INTEGER PRIMARY KEY, SubMenuName TEXT);
CREATE TABLE EventNames (EventNameID INTEGER PRIMARY KEY, EventName TEXT, StartTime DATETIME, EndTime DATETIME);
CREATE TABLE OrderTypes (OrderTypeID INTEGER PRIMARY KEY, OrderType TEXT);
CREATE TABLE TextConversions (TextConversionID INTEGER PRIMARY KEY, OriginalText TEXT, ConvertedText TEXT);
CREATE TABLE Menus (MenuID INTEGER PRIMARY KEY);
CREATE TABLE MenuItems (MenuItemID INTEGER PRIMARY KEY, MenuID INTEGER, ItemID INTEGER, SubMenuID INTEGER, Quantity REAL,
    Flags INTEGER, MarketRate REAL);
CREATE TABLE Customers (CustomerID INTEGER PRIMARY KEY, FirstName TEXT, LastName TEXT);
CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID INTEGER, OrderType TEXT, StartDate DATETIME, EndDate DATETIME,
    Place TEXT, TotalCost REAL, Payments REAL, OrderStatus TEXT);
CREATE TABLE Payments (PaymentID INTEGER PRIMARY KEY, OrderID INTEGER, PaymentDate DATETIME, Amount REAL, Comment TEXT);
CREATE TABLE FunctionEvents (FunEventsID INTEGER PRIMARY KEY, OrderID INTEGER, EventDate DATETIME, EventName TEXT,
    Guests INTEGER, MenuID INTEGER, RatePerPlate INTEGER, CalculatedRate REAL, StartTime DATETIME, EndTime DATETIME);
CREATE TABLE EventsMiscExpenses (EventsMiscExpenseID INTEGER PRIMARY KEY, FunEventsID INTEGER, Description TEXT,
    RatePerPlate REAL, AbsoluteCost REAL, AdjustInRatePerPlate INTEGER);
CREATE TABLE OrdersMiscExpenses (OrdersMiscExpenseID INTEGER PRIMARY KEY, OrderID INTEGER, Date DATETIME,
    Description TEXT, AbsoluteCost REAL);

CREATE VIEW ItemsView AS
SELECT i.ItemID, i.ItemName, t.ItemType, b.BaseType, i.Quantity, u.UnitName, i.SpecifiedRate, i.CalculatedRate,
    i.ConsumptionPerCapita
FROM Items i
LEFT JOIN ItemTypes t ON t.ItemTypeID = i.ItemTypeID
LEFT JOIN ItemsBaseTypes b ON b.ItemBaseTypeID = i.ItemBaseTypeID
LEFT JOIN Units u ON u.UnitID = i.UnitID;

-- Read by position: exactly these four columns in this order.
CREATE VIEW ItemsMiniView AS
SELECT i.ItemID, i.ItemName, t.ItemType, b.BaseType
FROM Items i
LEFT JOIN ItemTypes t ON t.ItemTypeID = i.ItemTypeID
LEFT JOIN ItemsBaseTypes b ON b.ItemBaseTypeID = i.ItemBaseTypeID;

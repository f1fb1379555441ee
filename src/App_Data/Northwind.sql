CREATE TABLE Employees (EmployeeID INTEGER PRIMARY KEY, LastName TEXT NOT NULL, FirstName TEXT NOT NULL, Title TEXT, City TEXT, Country TEXT, HomePhone TEXT, StartTime INTEGER, EndTime INTEGER, Timestamp BLOB DEFAULT (randomblob(8)));
CREATE TRIGGER NewTimestamp AFTER UPDATE ON Employees BEGIN UPDATE Employees SET Timestamp = randomblob(8) WHERE EmployeeID = NEW.EmployeeID; END;

-- XMLDB: the tables the LocalStorage service (SQLComm) and the MergeObject read and write.
-- XMLStorage holds the documents of the XML objects (Cfg.Storage), ActiveXML the active documents
-- (Cfg.SaveStorage) and the MergeObject's master documents. Columns the service never writes
-- (lastUpdatedUser) have defaults so that the readers find them.
CREATE DATABASE XMLDB
GO
USE XMLDB
GO
CREATE TABLE XMLStorage (
	RowID int IDENTITY(1,1) NOT NULL,
	ID varchar(50) NULL,
	Type varchar(50) NULL,
	Status varchar(50) NULL,
	WriterID varchar(50) NULL,
	SourceXml xml NULL,
	Spare1 varchar(800) NULL,
	FilterField varchar(15) NULL,
	lastUpdated datetime NULL,
	created datetime NULL,
	checkedOut datetime NULL,
	SubKey varchar(200) NULL,
	lastUpdatedUser varchar(128) NOT NULL DEFAULT (SUSER_SNAME())
)
GO
CREATE TABLE ActiveXML (
	RowID int IDENTITY(1,1) NOT NULL,
	ID varchar(50) NULL,
	Type varchar(50) NULL,
	Status varchar(50) NULL,
	WriterID varchar(50) NULL,
	SourceXml xml NULL,
	Spare1 varchar(800) NULL,
	FilterField varchar(15) NULL,
	lastUpdated datetime NULL,
	created datetime NULL,
	checkedOut datetime NULL,
	SubKey varchar(200) NULL,
	lastUpdatedUser varchar(128) NOT NULL DEFAULT (SUSER_SNAME())
)
GO

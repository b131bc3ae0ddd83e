-- TSLog21 database schema (MariaDB / MySQL), run by Database.CreateDatabase and UpgradeDatabase.
-- One table for each ITEM class, named like it; one column for each stored property (Database.cs):
-- int INT, uint INT UNSIGNED, ushort SMALLINT UNSIGNED, long BIGINT, bool TINYINT(1),
-- double DOUBLE (NULL = NaN), string TEXT (VARCHAR where keyed), DateTime DATETIME(6),
-- TimeSpan BIGINT (ticks), byte[] LONGBLOB, enum INT. Every table has `Id` and `Hash`.
-- Statements end with ';' and hold no other ';'. Write `CREATE TABLE IF NOT EXISTS `X``.

-- part 1: core

CREATE TABLE IF NOT EXISTS `USER` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Login` VARCHAR(255),
    `Password` TEXT,
    `FirstName` TEXT,
    `LastName` TEXT,
    `Level` INT,
    `Enabled` TINYINT(1),
    `Deleted` TINYINT(1),
    `Expiry` DATETIME(6),
    `Last` DATETIME(6),
    `Signature` LONGBLOB
);

CREATE TABLE IF NOT EXISTS `PERMISSION` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Login` VARCHAR(255),
    `Branch` TEXT,
    `Fridge` TEXT,
    INDEX (`Login`)
);

CREATE TABLE IF NOT EXISTS `WORKSTATION` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` TEXT,
    `Description` TEXT,
    `When` DATETIME(6),
    `Last` DATETIME(6),
    `Type` INT,
    `Enabled` TINYINT(1),
    `Deleted` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `TRACE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `When` DATETIME(6),
    `Action` INT,
    `What` TEXT,
    `Before` TEXT,
    `After` TEXT,
    `WId` INT,
    `WName` TEXT,
    `UId` INT,
    `ULogin` TEXT,
    `Audited` TINYINT(1),
    INDEX (`When`)
);

CREATE TABLE IF NOT EXISTS `CONFIGURATION` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Type` INT,
    `Level` INT,
    `When` DATETIME(6),
    `Data` LONGBLOB
);

CREATE TABLE IF NOT EXISTS `LICENSE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `MAC` VARCHAR(64),
    `Count` INT,
    `When` DATETIME(6),
    `Expiry` DATETIME(6)
);

-- part 2: archive (branches, fridges, profiles, recordings, errors, nodes, gateways, events)

CREATE TABLE IF NOT EXISTS `BRANCH` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` TEXT,
    `Label` TEXT,
    `Reference` TEXT,
    `Deleted` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `FRIDGE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` TEXT,
    `Label` TEXT,
    `Unit` TEXT,
    `Deleted` TINYINT(1),
    `BId` INT,
    `PId` INT,
    `Temperature` TINYINT(1),
    `Humidity` TINYINT(1),
    `DeltaPressure` TINYINT(1),
    INDEX (`BId`)
);

CREATE TABLE IF NOT EXISTS `PROFILE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` TEXT,
    `Label` TEXT,
    `Deleted` TINYINT(1),
    `Rate` INT,
    `Sample` INT,
    `Min` DOUBLE,
    `Max` DOUBLE,
    `AbsoluteMin` DOUBLE,
    `AbsoluteMax` DOUBLE,
    `MinHyst` DOUBLE,
    `MaxHyst` DOUBLE,
    `HMin` DOUBLE,
    `HMax` DOUBLE,
    `HMinHyst` DOUBLE,
    `HMaxHyst` DOUBLE,
    `PMin` DOUBLE,
    `PMax` DOUBLE,
    `PMinHyst` DOUBLE,
    `PMaxHyst` DOUBLE,
    `ActivationEnergy` DOUBLE
);

CREATE TABLE IF NOT EXISTS `FRIDGEPROFILE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `FId` INT,
    `PId` INT,
    `When` DATETIME(6)
);

CREATE TABLE IF NOT EXISTS `RECORDING` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `FId` INT,
    `When` DATETIME(6),
    `Temperature` DOUBLE,
    `Humidity` DOUBLE,
    `DeltaPressure` DOUBLE,
    INDEX (`FId`, `When`)
);

CREATE TABLE IF NOT EXISTS `DATALOGGER` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `FId` INT,
    `Name` TEXT,
    `Expiry` DATETIME(6),
    `BatteryValue` DOUBLE
);

CREATE TABLE IF NOT EXISTS `HISTORY` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `DId` INT,
    `When` DATETIME(6),
    `What` TEXT
);

CREATE TABLE IF NOT EXISTS `ERROR` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `FId` INT,
    `When` DATETIME(6),
    `Closed` DATETIME(6),
    `Mode` INT,
    `Description` TEXT,
    `Correction` TEXT,
    `Note` TEXT,
    INDEX (`FId`)
);

CREATE TABLE IF NOT EXISTS `NODE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Type` INT,
    `UId` VARCHAR(64),
    `Sensor` INT,
    `FId` INT,
    `Data` LONGBLOB,
    `Pending` DATETIME(6),
    `Updated` DATETIME(6),
    UNIQUE (`UId`, `Sensor`)
);

CREATE TABLE IF NOT EXISTS `GATEWAY` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Type` INT,
    `Name` TEXT,
    `Data` LONGBLOB,
    `Version` TEXT
);

CREATE TABLE IF NOT EXISTS `RECEIVED_NODE` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Serial` TEXT
);

CREATE TABLE IF NOT EXISTS `COMMAND` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `When` DATETIME(6),
    `What` TEXT,
    `Destination` TEXT,
    `Status` INT,
    `WId` INT,
    `UId` INT
);

CREATE TABLE IF NOT EXISTS `EVENT` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `When` DATETIME(6),
    `Source` TEXT,
    `Group` TEXT,
    `Description` TEXT,
    `Type` INT,
    `Viewer` TEXT,
    `ViewedOn` DATETIME(6),
    `Comment` TEXT,
    INDEX (`When`)
);

-- part 3: alarms (alarm users, groups, masks, shifts)

CREATE TABLE IF NOT EXISTS `ALARM_USER` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` VARCHAR(255),
    `Description` TEXT,
    `EMail` TEXT,
    `Phone` TEXT,
    `Enabled` TINYINT(1),
    `Deleted` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `ALARM_GROUP` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Name` VARCHAR(255),
    `Description` TEXT,
    `Enabled` TINYINT(1),
    `Deleted` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `ALARM_GROUP_USER` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `GId` INT,
    `UId` INT,
    UNIQUE KEY (`GId`, `UId`)
);

CREATE TABLE IF NOT EXISTS `ALARM_MUSK` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `Destination` INT,
    `DestinationId` INT,
    `Source` INT,
    `SourceId` INT,
    `SourceChannel` INT,
    `Type` INT,
    INDEX (`Destination`, `DestinationId`)
);

CREATE TABLE IF NOT EXISTS `ALARM_SHIFT` (
    `Id` INT AUTO_INCREMENT PRIMARY KEY,
    `Hash` VARCHAR(64),
    `AUId` INT,
    `Mode` INT,
    `Type` INT,
    `Data` LONGBLOB,
    INDEX (`AUId`)
);

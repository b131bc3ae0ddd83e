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

-- part 3: alarms (alarm users, groups, masks, shifts)

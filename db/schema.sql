-- Tables and the report's procedure for the accounts-receivable screens, in MariaDB (in place of SQL Server).
-- Loaded by db/start.sh.

-- Base data: customers, currencies, departments, employees and banks, chosen in the bill's pickers.
CREATE TABLE Gy_Customer (
  HItemID INT AUTO_INCREMENT PRIMARY KEY,
  HNumber VARCHAR(50) NOT NULL UNIQUE,
  HName VARCHAR(100) NOT NULL
);
CREATE TABLE Gy_Currency (
  HItemID INT AUTO_INCREMENT PRIMARY KEY,
  HNumber VARCHAR(50) NOT NULL UNIQUE,
  HName VARCHAR(100) NOT NULL,
  HExchangeRate DECIMAL(18,6) NOT NULL DEFAULT 1
);
CREATE TABLE Gy_Department (
  HItemID INT AUTO_INCREMENT PRIMARY KEY,
  HNumber VARCHAR(50) NOT NULL UNIQUE,
  HName VARCHAR(100) NOT NULL
);
CREATE TABLE Gy_Employee (
  HItemID INT AUTO_INCREMENT PRIMARY KEY,
  HNumber VARCHAR(50) NOT NULL UNIQUE,
  HName VARCHAR(100) NOT NULL
);
CREATE TABLE Gy_Bank (
  HItemID INT AUTO_INCREMENT PRIMARY KEY,
  HNumber VARCHAR(50) NOT NULL UNIQUE,
  HName VARCHAR(100) NOT NULL,
  HBankNo VARCHAR(50) NOT NULL DEFAULT ''
);

-- Bill numbering: the next number of each bill type is HPrefix followed by HNextNo padded to HLength digits.
CREATE TABLE Gy_BillNumber (
  HBillType VARCHAR(20) PRIMARY KEY,
  HPrefix VARCHAR(20) NOT NULL DEFAULT '',
  HNextNo INT NOT NULL DEFAULT 1,
  HLength INT NOT NULL DEFAULT 6
);
INSERT INTO Gy_BillNumber (HBillType, HPrefix, HNextNo, HLength) VALUES ('2001', 'YSPJ', 1, 6);

-- Rights: an operator holds a right when a row names both; every rights check is logged.
CREATE TABLE Gy_UserRight (
  HUserName VARCHAR(50) NOT NULL,
  HRightName VARCHAR(100) NOT NULL,
  PRIMARY KEY (HUserName, HRightName)
);
CREATE TABLE Gy_SecurityLog (
  HID INT AUTO_INCREMENT PRIMARY KEY,
  HUserName VARCHAR(50) NOT NULL,
  HRightName VARCHAR(100) NOT NULL,
  HOperType INT NOT NULL,
  HAllowed TINYINT(1) NOT NULL,
  HDate DATETIME NOT NULL
);

-- Closed accounting periods: no bill may be saved with a date in one of them.
CREATE TABLE Gy_ClosedPeriod (
  HYear INT NOT NULL,
  HPeriod INT NOT NULL,
  PRIMARY KEY (HYear, HPeriod)
);

-- The notes-receivable bill: header and endorsement rows.
-- HBillStatus: 1 open, 2 checked, 3 closed, 4 voided.
CREATE TABLE YS_ReceiveShouldBillMain (
  HInterID INT AUTO_INCREMENT PRIMARY KEY,
  HBillNo VARCHAR(50) NOT NULL UNIQUE,
  HDate DATETIME NOT NULL,
  HYear INT NOT NULL,
  HPeriod INT NOT NULL,
  HRemark VARCHAR(255) NOT NULL DEFAULT '',
  HBillStyle VARCHAR(50) NOT NULL DEFAULT '',
  HSignDate DATETIME NOT NULL,
  HAccDate DATETIME NOT NULL,
  HMatureDate DATETIME NOT NULL,
  HCurID INT NOT NULL DEFAULT 0,
  HExRate DECIMAL(18,6) NOT NULL DEFAULT 0,
  HExType INT NOT NULL DEFAULT 0,
  HPayDays INT NOT NULL DEFAULT 0,
  HBillMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  HBillMoneyStd DECIMAL(18,2) NOT NULL DEFAULT 0,
  HBillRate DECIMAL(18,6) NOT NULL DEFAULT 0,
  HFinishMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  HFinishMoneyStd DECIMAL(18,2) NOT NULL DEFAULT 0,
  HFinishRate DECIMAL(18,6) NOT NULL DEFAULT 0,
  HAcceptor VARCHAR(100) NOT NULL DEFAULT '',
  HCusID INT NOT NULL DEFAULT 0,
  HPayer VARCHAR(100) NOT NULL DEFAULT '',
  HPayAddr VARCHAR(255) NOT NULL DEFAULT '',
  HContractNo VARCHAR(50) NOT NULL DEFAULT '',
  HDeptID INT NOT NULL DEFAULT 0,
  HEmpID INT NOT NULL DEFAULT 0,
  HBankID INT NOT NULL DEFAULT 0,
  HBankNo VARCHAR(50) NOT NULL DEFAULT '',
  HQuashFlag TINYINT(1) NOT NULL DEFAULT 0,
  HRecourseFlag TINYINT(1) NOT NULL DEFAULT 0,
  HExplanation VARCHAR(255) NOT NULL DEFAULT '',
  HMadeBillAddr VARCHAR(255) NOT NULL DEFAULT '',
  HMadeBillMan VARCHAR(100) NOT NULL DEFAULT '',
  HInnerBillNo VARCHAR(50) NOT NULL DEFAULT '',
  HBillStatus INT NOT NULL DEFAULT 1,
  HMaker VARCHAR(50) NOT NULL DEFAULT '',
  HMakeDate DATETIME NULL,
  HChecker VARCHAR(50) NOT NULL DEFAULT '',
  HCheckDate DATETIME NULL,
  HCloseMan VARCHAR(50) NOT NULL DEFAULT '',
  HCloseDate DATETIME NULL,
  HDeleteMan VARCHAR(50) NOT NULL DEFAULT '',
  HDeleteDate DATETIME NULL,
  HUpDater VARCHAR(50) NOT NULL DEFAULT '',
  HUpDateDate DATETIME NULL
);
CREATE TABLE YS_ReceiveShouldBillSub (
  HInterID INT NOT NULL,
  HEntryID INT NOT NULL,
  HEndorser VARCHAR(100) NOT NULL DEFAULT '',
  HEndorseDate DATETIME NULL,
  HRemark VARCHAR(255) NOT NULL DEFAULT '',
  HSourceInterID INT NOT NULL DEFAULT 0,
  HSourceEntryID INT NOT NULL DEFAULT 0,
  HSourceBillNo VARCHAR(50) NOT NULL DEFAULT '',
  HSourceBillType VARCHAR(20) NOT NULL DEFAULT '',
  HRelationQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  HRelationMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  HCloseMan VARCHAR(50) NOT NULL DEFAULT '',
  HEntryCloseDate DATETIME NULL,
  HCloseType TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (HInterID, HEntryID),
  FOREIGN KEY (HInterID) REFERENCES YS_ReceiveShouldBillMain (HInterID) ON DELETE CASCADE
);

-- Ageing of the notes receivable as at the last day of the given month: bills neither voided nor closed,
-- dated on or before that day, of the customers whose number lies in the range (a blank bound leaves that
-- end open). The face amount stands again under the one band that its days overdue fall in.
-- pOver: 全部 all rows, 超期 the rows past maturity, 未超期 the others.
DELIMITER //
CREATE PROCEDURE h_p_Sc_ShouldIncomeOverDateReport(IN pYear INT, IN pMonth INT, IN pBCus VARCHAR(50),
                                                   IN pECus VARCHAR(50), IN pOver VARCHAR(10))
BEGIN
  DECLARE vAsOf DATE DEFAULT LAST_DAY(MAKEDATE(pYear, 1) + INTERVAL (pMonth - 1) MONTH);
  SELECT HNumber AS `客户代码`, HName AS `客户名称`, HBillNo AS `单据号`, HDate AS `日期`,
         HMatureDate AS `到期日`, HBillMoney AS `票面金额`, GREATEST(HDays, 0) AS `超期天数`,
         IF(HDays <= 0, HBillMoney, 0.00) AS `未到期`,
         IF(HDays BETWEEN 1 AND 30, HBillMoney, 0.00) AS `1-30天`,
         IF(HDays BETWEEN 31 AND 60, HBillMoney, 0.00) AS `31-60天`,
         IF(HDays BETWEEN 61 AND 90, HBillMoney, 0.00) AS `61-90天`,
         IF(HDays > 90, HBillMoney, 0.00) AS `90天以上`
  FROM (SELECT c.HNumber, c.HName, m.HBillNo, DATE(m.HDate) AS HDate, DATE(m.HMatureDate) AS HMatureDate,
               m.HBillMoney, DATEDIFF(vAsOf, m.HMatureDate) AS HDays
        FROM YS_ReceiveShouldBillMain m JOIN Gy_Customer c ON c.HItemID = m.HCusID
        WHERE m.HDeleteMan = '' AND m.HCloseMan = '' AND DATE(m.HDate) <= vAsOf
          AND (pBCus = '' OR c.HNumber >= pBCus) AND (pECus = '' OR c.HNumber <= pECus)) a
  WHERE pOver = '全部' OR (pOver = '超期' AND HDays > 0) OR (pOver = '未超期' AND HDays <= 0)
  ORDER BY HNumber, HBillNo;
END //
DELIMITER ;

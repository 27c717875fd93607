CREATE DATABASE IF NOT EXISTS mis;
GRANT ALL ON mis.* TO mis@localhost IDENTIFIED BY 'mis';
USE mis;
CREATE TABLE IF NOT EXISTS Customer (id INT PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS Sample (customer INT, tested DATE);
DROP PROCEDURE IF EXISTS sp_MisReports;
DELIMITER //
CREATE PROCEDURE sp_MisReports(flag INT, FromDate DATE, ToDate DATE, OUT returnval INT)
BEGIN
    IF flag = 1 THEN
        SELECT c.id, c.name, COUNT(*) FROM Customer c JOIN Sample s ON s.customer = c.id
        WHERE s.tested BETWEEN FromDate AND ToDate GROUP BY c.id;
    END IF;
END//

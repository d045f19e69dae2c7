-- Schema of Config/JData.mdb (a SQLite file read through the OLE DB stand-in in stubs/OleDb).
-- Rebuild: sqlite3 JData.mdb < JData.sql
CREATE TABLE t_monitoring_site (ID INTEGER PRIMARY KEY AUTOINCREMENT, SiteName TEXT, SiteUrl TEXT);
-- MonitoringTime: minutes, written as text and read with Convert.ToInt32.
CREATE TABLE t_monitoring_time (ID INTEGER PRIMARY KEY, MonitoringTime INTEGER);
INSERT INTO t_monitoring_time (ID, MonitoringTime) VALUES (1, 10);
CREATE TABLE t_record (ID INTEGER PRIMARY KEY AUTOINCREMENT, ModuleName TEXT, RecordText TEXT);

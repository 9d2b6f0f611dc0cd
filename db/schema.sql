-- Tables the program reads and writes, in the Oracle stand-in (MariaDB, sql_mode=ORACLE).
-- Only the rows the program needs to run; no test data.
SET sql_mode = 'ORACLE';

-- LC.Globals / LC.LCFunctions / 005_LCServiceBase: system settings, customers, EDIFACT accounts
-- Values of the system settings ("Group.Property" of LC.Globals.DTO.SystemSettings) and the
-- switches of the service logs (name = method key, wert 1/0).
DROP TABLE IF EXISTS grundlagen_werte;
CREATE TABLE grundlagen_werte (
  name varchar2(100) NOT NULL PRIMARY KEY,
  wert varchar2(2000)
);
DROP TABLE IF EXISTS kunden;
CREATE TABLE kunden (
  nummer number NOT NULL PRIMARY KEY,
  oenr number
);
-- EDIFACT accounts: the login a customer sends its documents with.
DROP TABLE IF EXISTS lieferanten_oe;
CREATE TABLE lieferanten_oe (
  benutzername varchar2(50),
  passwort varchar2(50),
  kunde number,
  dokumenttyp number,
  hersteller varchar2(20),
  oenr number
);

-- stubs/OutsideServers: delivery notes and invoices that the stand-ins of the Orders and
-- DeliveryNote servers create, and that the PrintService stand-in prints (lieferscheine.inx =
-- lspositionen.lsindex, rechnungen.inx = repositionen.inx).
DROP TABLE IF EXISTS lieferscheine;
CREATE TABLE lieferscheine (
  inx number(12) PRIMARY KEY,
  lsnummer number(12),
  datum date
);
DROP TABLE IF EXISTS lspositionen;
CREATE TABLE lspositionen (
  lsindex number(12),
  auftragsnummer number(12),
  artikelnummer varchar2(40),
  bezeichnung varchar2(80),
  menge number(14,4)
);
DROP TABLE IF EXISTS rechnungen;
CREATE TABLE rechnungen (
  inx number(12) PRIMARY KEY,
  renummer number(12),
  lsnummer number(12),
  datum date
);
DROP TABLE IF EXISTS repositionen;
CREATE TABLE repositionen (
  inx number(12),
  auftragsnummer number(12),
  artikelnummer varchar2(40),
  bezeichnung varchar2(80),
  menge number(14,4)
);

-- 001_WELROFENDBAccess: DBConnect's counters and the Oracle dictionary OracleDAL reads.
-- Counters that DBConnect.NeuerIndex draws: one row, one column per counter (NULL starts at 1).
DROP TABLE IF EXISTS indizes;
CREATE TABLE indizes (
  inx number(15),
  wkinx number(15),
  taninx number(15),
  warenkorb number(15),
  auf_profkrit number(15),
  inx_anhang number(15),
  vorgang number(15),
  vorgangnr number(15),
  vg_profkrit number(15),
  vg_detail number(15),
  gvinx number(15),
  gs_inx number(15)
);
INSERT INTO indizes (inx) VALUES (NULL);
-- The character set OracleDAL.GetUnicode asks for (the stand-in stores utf8mb4).
DROP TABLE IF EXISTS database_properties;
CREATE TABLE database_properties (
  property_name varchar2(30) NOT NULL PRIMARY KEY,
  property_value varchar2(4000)
);
INSERT INTO database_properties (property_name, property_value) VALUES ('NLS_CHARACTERSET', 'AL32UTF8');
-- Oracle's dictionary views over the stand-in's information_schema (GetTriggers, GetTableData).
CREATE OR REPLACE VIEW dba_triggers AS
  SELECT upper(trigger_name) AS trigger_name, upper(event_object_table) AS table_name,
         'ENABLED' AS status
  FROM information_schema.triggers WHERE trigger_schema = database();
CREATE OR REPLACE VIEW all_tables AS
  SELECT upper(table_name) AS table_name, upper(table_schema) AS owner
  FROM information_schema.tables WHERE table_schema = database() AND table_type = 'BASE TABLE';
CREATE OR REPLACE VIEW all_tab_comments AS
  SELECT upper(table_name) AS table_name, upper(table_schema) AS owner, table_comment AS comments
  FROM information_schema.tables WHERE table_schema = database();
CREATE OR REPLACE VIEW all_tab_columns AS
  SELECT upper(column_name) AS column_name, upper(table_name) AS table_name,
         upper(table_schema) AS owner, CASE is_nullable WHEN 'YES' THEN 'Y' ELSE 'N' END AS nullable,
         upper(data_type) AS data_type, character_maximum_length AS data_length,
         numeric_precision AS data_precision, numeric_scale AS data_scale
  FROM information_schema.columns WHERE table_schema = database();
CREATE OR REPLACE VIEW all_col_comments AS
  SELECT upper(column_name) AS column_name, upper(table_name) AS table_name,
         upper(table_schema) AS owner, column_comment AS comments
  FROM information_schema.columns WHERE table_schema = database();

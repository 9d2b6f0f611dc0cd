-- Tables the program reads and writes, in the Oracle stand-in (MariaDB, sql_mode=ORACLE).
-- Only the rows the program needs to run; no test data.
SET sql_mode = 'ORACLE';

-- LC.Globals / LC.LCFunctions / LCServiceBase: system settings, customers, EDIFACT accounts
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
-- Positions of the orders (angebotspositionen.nummer = angebote.nummer) that the Orders stand-in
-- delivers; other sections add their columns by ALTER TABLE ... ADD COLUMN IF NOT EXISTS.
DROP TABLE IF EXISTS angebotspositionen;
CREATE TABLE angebotspositionen (
  aposinx number(12) NOT NULL PRIMARY KEY,
  nummer number(12),
  artikelnummer varchar2(40),
  bezeichnung varchar2(80),
  stueck number(14,4)
);

-- WELROFEN.DBAccess: DBConnect's counters and the Oracle dictionary OracleDAL reads.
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

-- 006 Global/Main, login (LC.LCFunctions.GeneralFunctions) and final discounts
-- The rights of the users; a user logs in as the database account of the same name.
DROP TABLE IF EXISTS userrechte;
CREATE TABLE userrechte (
  username varchar2(30) NOT NULL PRIMARY KEY,
  mnr number(10),
  administrator number(1),
  std_zuordnung varchar2(30)
);
-- Organizational units (branches).
DROP TABLE IF EXISTS filialen;
CREATE TABLE filialen (
  nummer number(10) NOT NULL PRIMARY KEY,
  name1 varchar2(60),
  name2 varchar2(60),
  strasse varchar2(60),
  plz varchar2(10),
  ort varchar2(60),
  land varchar2(5),
  mdtnr number(10)
);
-- Payment terms, delivery methods, delivery terms, currencies, quantity units.
DROP TABLE IF EXISTS zbedingungen;
CREATE TABLE zbedingungen (
  zbedingung varchar2(30) NOT NULL PRIMARY KEY,
  nachnahme number(1),
  skt1 number(5),
  skt2 number(5),
  skp1 number(7,3),
  skp2 number(7,3),
  text varchar2(2000)
);
DROP TABLE IF EXISTS versandarten;
CREATE TABLE versandarten (
  versandart varchar2(30) NOT NULL PRIMARY KEY,
  web number(1)
);
DROP TABLE IF EXISTS lbedingungen;
CREATE TABLE lbedingungen (
  lbedingung varchar2(30) NOT NULL PRIMARY KEY,
  text varchar2(2000)
);
DROP TABLE IF EXISTS waehrung;
CREATE TABLE waehrung (
  kuerzel varchar2(5) NOT NULL PRIMARY KEY
);
DROP TABLE IF EXISTS mengeneinheiten;
CREATE TABLE mengeneinheiten (
  mengeneinheit varchar2(10) NOT NULL PRIMARY KEY,
  bezeichnung varchar2(60),
  edi_kuerzel varchar2(10),
  gaeb_kuerzel varchar2(10)
);
-- Final discounts of a whole document (thresholds AB_WERT/AB_WERT_INKL/AB_MENGE; an empty
-- WAEHRUNG, OE, KUNDENNUMMER, KRG or KATEGORIE fits every document).
DROP TABLE IF EXISTS schlussrabatt;
CREATE TABLE schlussrabatt (
  inx number(12) NOT NULL PRIMARY KEY,
  ab_wert number(14,2),
  ab_wert_inkl number(14,2),
  schlussrabatt number(7,3),
  waehrung varchar2(5),
  web_auftrag number(1),
  oe number(10),
  bedingung varchar2(2000),
  ab_menge number(14,4),
  kundennummer number(12),
  krg number(10),
  posrabatt number(1),
  kategorie varchar2(30)
);
-- The customer's discount group.
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS krg number(10);
-- Attachments of documents (GetDocumentData reads the file at PFAD).
DROP TABLE IF EXISTS dok_anhang;
CREATE TABLE dok_anhang (
  inx number(12) NOT NULL PRIMARY KEY,
  pfad varchar2(500)
);

-- TC/Mobile: stock locations, stock levels, serial and lot numbers, stock transfer notes
-- Stock locations of a stock (ARTIKELREIN 1: holds one item only; STANDARDARTIKEL: its default item).
DROP TABLE IF EXISTS lagerorte;
CREATE TABLE lagerorte (
  lager number(10) NOT NULL,
  lagerort number(10) NOT NULL,
  lagerortname varchar2(50),
  artikelrein number(1),
  standardartikel varchar2(30),
  PRIMARY KEY (lager, lagerort)
);
-- Stock of an item at a stock location, and how much of it is reserved.
DROP TABLE IF EXISTS lagerbestand;
CREATE TABLE lagerbestand (
  lager number(10) NOT NULL,
  lagerort number(10) NOT NULL,
  artnr varchar2(30) NOT NULL,
  bestand number(15,4),
  reserviert number(15,4),
  PRIMARY KEY (lager, lagerort, artnr)
);
-- Serial numbers of items and where they are (VERFUEGBAR 0: sold or used).
DROP TABLE IF EXISTS seriennummern;
CREATE TABLE seriennummern (
  artikelnummer varchar2(30) NOT NULL,
  seriennummer varchar2(50) NOT NULL,
  lieferanten_snr varchar2(50),
  lager number(10),
  lagerort number(10),
  verfuegbar number(1),
  PRIMARY KEY (artikelnummer, seriennummer)
);
-- Lots of items: quantity per stock location and the lot's data.
DROP TABLE IF EXISTS chargen;
CREATE TABLE chargen (
  artikelnummer varchar2(30) NOT NULL,
  chargennummer varchar2(50) NOT NULL,
  lager number(10),
  lagerort number(10),
  menge number(15,4),
  verfallsdatum date,
  herstelldatum date,
  infopreis number(15,4),
  infotext varchar2(200)
);
-- Stock transfer notes and their positions (GEBUCHT 1: the position is booked in LAGERBESTAND).
DROP TABLE IF EXISTS umlagerungen;
CREATE TABLE umlagerungen (
  nummer number(15) NOT NULL PRIMARY KEY,
  datum date,
  buchungsinfo varchar2(200),
  auftragsinx number(15),
  lvnummer number(15),
  leergut_inx number(15),
  username varchar2(30),
  abgeschlossen number(1)
);
DROP TABLE IF EXISTS umlagerungspos;
CREATE TABLE umlagerungspos (
  inx number(15) NOT NULL PRIMARY KEY,
  nummer number(15) NOT NULL,
  artikelnummer varchar2(30),
  menge number(15,4),
  von_lager number(10),
  von_lagerort number(10),
  von_lagerortname varchar2(50),
  nach_lager number(10),
  nach_lagerort number(10),
  nach_lagerortname varchar2(50),
  seriechargennr varchar2(50),
  richtung varchar2(10),
  gebucht number(1)
);
-- Counter of the stock transfer note numbers (DBConnect.NeuerIndex("umlagerungsnr")).
ALTER TABLE indizes ADD umlagerungsnr number(15);

-- 006 DORTADOR: web users, customers' vehicles and stored tyres, meeting points and
-- their schedule, opening times per organizational unit, API users and their rights.
-- Counter of the DORTADOR rows (DBConnect.NeuerIndex("DORTADOR_INX")).
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS dortador_inx number(15);
-- Customers as the web portal creates them; locations' coordinates (FindMountingPartners).
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS vorname varchar2(60), ADD COLUMN IF NOT EXISTS name1 varchar2(60),
  ADD COLUMN IF NOT EXISTS firma varchar2(60), ADD COLUMN IF NOT EXISTS strasse varchar2(60), ADD COLUMN IF NOT EXISTS plz varchar2(10),
  ADD COLUMN IF NOT EXISTS ort varchar2(60), ADD COLUMN IF NOT EXISTS land varchar2(5), ADD COLUMN IF NOT EXISTS telefon varchar2(40),
  ADD COLUMN IF NOT EXISTS mobiltelefon varchar2(40), ADD COLUMN IF NOT EXISTS telefax varchar2(40), ADD COLUMN IF NOT EXISTS email varchar2(100),
  ADD COLUMN IF NOT EXISTS suchbegriff varchar2(40);
ALTER TABLE filialen ADD COLUMN IF NOT EXISTS breite number(10,6), ADD COLUMN IF NOT EXISTS laenge number(10,6);
-- Settings per organizational unit: active, begin/end of each weekday in minutes after midnight.
DROP TABLE IF EXISTS dortador_einstellungen;
CREATE TABLE dortador_einstellungen (
  oenr number(10) NOT NULL PRIMARY KEY,
  aktiv number(1), bedingung varchar2(2000),
  beginn_so number(5), ende_so number(5), beginn_mo number(5), ende_mo number(5), beginn_di number(5), ende_di number(5),
  beginn_mi number(5), ende_mi number(5), beginn_do number(5), ende_do number(5), beginn_fr number(5), ende_fr number(5),
  beginn_sa number(5), ende_sa number(5), nur_kernzeit number(1), mobilnummer number(1)
);
-- Special opening times of an organizational unit for a period (replace the weekday times).
DROP TABLE IF EXISTS dortador_zeiteinstellungen;
CREATE TABLE dortador_zeiteinstellungen (
  inx number(12) NOT NULL PRIMARY KEY, oenr number(10), gueltig_von date, gueltig_bis date,
  aktiv number(1), bedingung varchar2(2000),
  beginn_so number(5), ende_so number(5), beginn_mo number(5), ende_mo number(5), beginn_di number(5), ende_di number(5),
  beginn_mi number(5), ende_mi number(5), beginn_do number(5), ende_do number(5), beginn_fr number(5), ende_fr number(5),
  beginn_sa number(5), ende_sa number(5), nur_kernzeit number(1), mobilnummer number(1)
);
-- Meeting point types (services / vehicle types) and the minutes an appointment of them takes.
DROP TABLE IF EXISTS dortador_treffpunkttypen;
CREATE TABLE dortador_treffpunkttypen (
  symbol varchar2(20) NOT NULL PRIMARY KEY, zeitvorgabe number(5)
);
-- Meeting points (TYPEN: symbols separated by ';', empty: every type; KUNDENNUMMER: kept for one customer).
DROP TABLE IF EXISTS dortador_treffpunkt;
CREATE TABLE dortador_treffpunkt (
  inx number(12) NOT NULL PRIMARY KEY, name varchar2(40), beschreibung varchar2(200), oenr number(10),
  aktiv number(1), gesperrt number(1), web number(1), typen varchar2(200), prioritaet number(2), sortierung number(5),
  dauer number(5), kundennummer number(12)
);
-- Appointments (RESERVIERUNG 1: held until GUELTIG_BIS), with the customer's and vehicle's data.
DROP TABLE IF EXISTS dortador_zeitplan;
CREATE TABLE dortador_zeitplan (
  inx number(12) NOT NULL PRIMARY KEY, treffpunkt_inx number(12), von date, bis date,
  kundennummer number(12), ansprechpartner_inx number(12), vorname varchar2(60), nachname varchar2(60), firma varchar2(60),
  kennzeichen varchar2(20), fahrzeugtyp varchar2(40), marke varchar2(40), modell varchar2(60),
  betreff varchar2(200), information varchar2(2000), typ number(2), anzeige number(2), wiederholung number(2),
  nummer number(12), referenznummer number(12), email varchar2(100), email_erinnerung number(1), telefon varchar2(40),
  sms_erinnerung number(1), web number(1), reservierung number(1), gueltig_bis date, extern_inx number(12),
  erstellt date, geaendert date
);
-- Service packages (items) booked with an appointment.
DROP TABLE IF EXISTS dortador_zeitplan_pakete;
CREATE TABLE dortador_zeitplan_pakete (
  zeitplan_inx number(12), artikelnummer varchar2(40), bezeichnung varchar2(80), ean varchar2(20), menge number(14,4)
);
-- Web portal accounts (KENNUNG: login, PASSWORT: SHA-256 hash; KENNZEICHEN: current vehicle).
DROP TABLE IF EXISTS dortador_benutzer;
CREATE TABLE dortador_benutzer (
  kennung varchar2(100) NOT NULL PRIMARY KEY, passwort varchar2(100), email varchar2(100),
  kundennummer number(12), ansprechpartner_inx number(12), kennzeichen varchar2(20), telefon varchar2(40),
  mobiltelefon varchar2(40), passwort_geaendert date, passwort_quelle number(2)
);
-- Customers' vehicles and their stored tyres (POSITION as TyrePosition, TYP as TyreType, FELGENTYP 1 steel 2 alloy).
DROP TABLE IF EXISTS dortador_fahrzeuge;
CREATE TABLE dortador_fahrzeuge (
  inx number(12) NOT NULL PRIMARY KEY, kundennummer number(12), kennzeichen varchar2(20),
  fahrzeugtyp varchar2(40), marke varchar2(40)
);
DROP TABLE IF EXISTS dortador_reifen;
CREATE TABLE dortador_reifen (
  inx number(12) NOT NULL PRIMARY KEY, fahrzeug_inx number(12), oenr number(10), lagerplatz varchar2(40),
  position number(2), typ number(2), artikelnummer varchar2(40), ean varchar2(20), hersteller varchar2(40),
  bezeichnung varchar2(80), bemerkung varchar2(200), profiltiefe number(5,2), felge_artikelnummer varchar2(40),
  felge_ean varchar2(20), felge_hersteller varchar2(40), felge_bezeichnung varchar2(80), felge_bemerkung varchar2(200),
  felgentyp number(2)
);
-- Vehicle types and brands (GetVehicleBrands lists one column of the brands).
DROP TABLE IF EXISTS dortador_fahrzeugtypen;
CREATE TABLE dortador_fahrzeugtypen (symbol varchar2(20) NOT NULL PRIMARY KEY, bezeichnung varchar2(80));
DROP TABLE IF EXISTS dortador_fahrzeugmarken;
CREATE TABLE dortador_fahrzeugmarken (marke varchar2(40), hersteller varchar2(60));
-- API users (TOKEN) and the operations each may call (METHODE: ApiMethod name or '*').
DROP TABLE IF EXISTS dortador_api_benutzer;
CREATE TABLE dortador_api_benutzer (token varchar2(100) NOT NULL PRIMARY KEY, name varchar2(60), aktiv number(1));
DROP TABLE IF EXISTS dortador_api_rechte;
CREATE TABLE dortador_api_rechte (token varchar2(100), methode varchar2(60));
-- Offers/orders and their repair data, as far as DORTADOR attaches appointments to them.
DROP TABLE IF EXISTS angebote;
CREATE TABLE angebote (
  nummer number(12) NOT NULL PRIMARY KEY, angebotsnummer number(12), kundennummer number(12), kennzeichen varchar2(20), datum date
);
DROP TABLE IF EXISTS reparatur;
CREATE TABLE reparatur (nummer number(12) NOT NULL PRIMARY KEY, annahmetext varchar2(40), user10 varchar2(40));

-- 006 Support: web support logins, CRM processes and their tasks, profiling values,
-- attachments, DMS documents, employees and the full text index.
-- Customers' web support login (CSI, CSI_PASSWORT; a '*' in it locks the login), dealers' final
-- customers (KNR: the dealer), the serial number error reports come with (BAHNHOF).
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS csi varchar2(20), ADD COLUMN IF NOT EXISTS csi_passwort varchar2(50),
  ADD COLUMN IF NOT EXISTS aktiv number(1), ADD COLUMN IF NOT EXISTS name1 varchar2(60), ADD COLUMN IF NOT EXISTS name2 varchar2(60),
  ADD COLUMN IF NOT EXISTS email varchar2(100), ADD COLUMN IF NOT EXISTS telefon varchar2(40), ADD COLUMN IF NOT EXISTS anspinx number(12),
  ADD COLUMN IF NOT EXISTS knr number(12), ADD COLUMN IF NOT EXISTS suchbezeichnung varchar2(30), ADD COLUMN IF NOT EXISTS bahnhof varchar2(40);
-- Contact persons of customers, with their own web support login.
CREATE TABLE IF NOT EXISTS ansprechpartner (inx number(12) NOT NULL PRIMARY KEY);
ALTER TABLE ansprechpartner ADD COLUMN IF NOT EXISTS kundennummer number(12), ADD COLUMN IF NOT EXISTS anrede varchar2(30),
  ADD COLUMN IF NOT EXISTS vorname varchar2(40), ADD COLUMN IF NOT EXISTS name varchar2(40), ADD COLUMN IF NOT EXISTS grad varchar2(30),
  ADD COLUMN IF NOT EXISTS email varchar2(100), ADD COLUMN IF NOT EXISTS durchwahl varchar2(30), ADD COLUMN IF NOT EXISTS strasse varchar2(40),
  ADD COLUMN IF NOT EXISTS plz varchar2(10), ADD COLUMN IF NOT EXISTS land varchar2(3), ADD COLUMN IF NOT EXISTS ort varchar2(40),
  ADD COLUMN IF NOT EXISTS csi_passwort varchar2(50), ADD COLUMN IF NOT EXISTS csi_eigene_aufgaben number(1),
  ADD COLUMN IF NOT EXISTS websupport_gesperrt number(1), ADD COLUMN IF NOT EXISTS austritt date;
-- Employees (BENUTZER: their database login).
CREATE TABLE IF NOT EXISTS mitarbeiter (inx number(12) NOT NULL PRIMARY KEY);
ALTER TABLE mitarbeiter ADD COLUMN IF NOT EXISTS nummer number(12), ADD COLUMN IF NOT EXISTS name varchar2(60),
  ADD COLUMN IF NOT EXISTS benutzer varchar2(30);
-- Orders by purchase order number and creating program (guests of a support case are found by them).
ALTER TABLE angebote ADD COLUMN IF NOT EXISTS bestellnummer varchar2(40), ADD COLUMN IF NOT EXISTS ap number(3);
-- Counter of the contact persons' indexes.
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS anspinx number(15);
-- CRM processes (TYP 1: customer process, SHOW_NET 1: shown in the web support, ZUORDNUNG:
-- assignment, e.g. UP for a downloaded update) and their tasks (BEANTWORTUNG 1: visible to the customer).
DROP TABLE IF EXISTS vorgang;
CREATE TABLE vorgang (
  inx number(12) NOT NULL PRIMARY KEY, vorgang number(12), nummer number(12), anspinx number(12), ansprechpartner varchar2(80),
  betrifft varchar2(40), text varchar2(4000), datum date, endkunde varchar2(60), endkundennummer number(12), erledigt number(1),
  erl_datum date, prioritaet number(2), signalcode number(4), show_net number(1), typ number(2), zuordnung varchar2(20),
  suchbez varchar2(30), mitarbeiterinx number(12), mitarbeitername varchar2(60), zu_erledigen_bis date, zu_erl_bis_zeit date,
  letzte_aktivitaet date, ap number(3), ad date, au varchar2(30), md date, mu varchar2(30)
);
DROP TABLE IF EXISTS vg_detail;
CREATE TABLE vg_detail (
  inx number(12) NOT NULL PRIMARY KEY, vg_inx number(12), posnr number(6), datum date, text varchar2(4000), erl_text varchar2(4000),
  prioritaet number(2), beantwortung number(1), erledigt number(1), erledigt_am date, eskalierung number(1), fakturiert number(1),
  verrechnen number(1), news number(1), rolle varchar2(30), sb_inx number(12), sb_name varchar2(60), ende date, ende_zeit date,
  kategorie varchar2(30), ad date, au varchar2(30), au_inx number(12), au_name varchar2(60), md date
);
-- Profiling values of processes, and the criteria each assignment takes.
DROP TABLE IF EXISTS vg_profkrit;
CREATE TABLE vg_profkrit (inx number(12) NOT NULL PRIMARY KEY, vg_inx number(12), kriterium varchar2(30), wert varchar2(100));
DROP TABLE IF EXISTS zu_kriterien;
CREATE TABLE zu_kriterien (zuordnung varchar2(20), kriterium varchar2(30));
INSERT INTO zu_kriterien (zuordnung, kriterium) VALUES ('UP', 'PROGVERSION');
-- Meaning of the processes' signal codes.
DROP TABLE IF EXISTS signalcodes;
CREATE TABLE signalcodes (code number(4) NOT NULL PRIMARY KEY, bedeutung varchar2(60));
-- Files attached to processes (PFAD: where the file lies).
DROP TABLE IF EXISTS vg_anhang;
CREATE TABLE vg_anhang (inx number(12) NOT NULL PRIMARY KEY, vg_inx number(12), dateiname varchar2(255), pfad varchar2(1000));
-- Folder of the customers' files (ORDNER_KUNDEN 1: one subfolder per customer number).
DROP TABLE IF EXISTS grundlagen3;
CREATE TABLE grundlagen3 (ok_verzeichnis varchar2(1000), ordner_kunden number(1));
INSERT INTO grundlagen3 (ok_verzeichnis, ordner_kunden) VALUES (NULL, 0);
-- Documents of the DMS (in the DMS database), attached to ERP documents (ERP_BELEGART 8: process).
DROP TABLE IF EXISTS dms_dokumente;
CREATE TABLE dms_dokumente (
  doc_guid varchar2(36) NOT NULL PRIMARY KEY, dateiname varchar2(255), pfad varchar2(1000), create_date date, file_size number(12),
  inhalt blob, dokumenttyp number(3), erp_belegart number(3), erp_belegnummer number(12), erp_positionsinx number(12),
  erp_datenbank varchar2(30), beschreibung varchar2(255), volltext varchar2(4000)
);
-- Full text index: the words of an object (INX) of a kind (TYP).
DROP TABLE IF EXISTS volltextindex;
CREATE TABLE volltextindex (typ varchar2(30), inx number(12), text varchar2(4000), md date);

-- 006 Shop items, prices, stock and changes (CyleDor.Shop.Items/Update/Global, LC.LCFunctions item
-- functions, CyleDor.Core prices). The item master with every column the shop's item DTO reads.
DROP TABLE IF EXISTS artikelstamm;
CREATE TABLE artikelstamm (
  bezeichnung1 varchar2(255),
  bezeichnung2 varchar2(255),
  bezeichnung3 varchar2(255),
  langtext varchar2(4000),
  mengeneinheit varchar2(255),
  grp_meh varchar2(255),
  dimension varchar2(255),
  show_net number(1),
  artikelart varchar2(255),
  nummer number(12) NOT NULL PRIMARY KEY,
  artikelnummer varchar2(40),
  ean_nr varchar2(255),
  grundpreis number(15,4),
  ladenpreis number(15,4),
  vk number(15,4),
  vk2 number(15,4),
  vk3 number(15,4),
  vk4 number(15,4),
  vk5 number(15,4),
  gewicht number(15,4),
  bruttogewicht number(15,4),
  volumen number(15,4),
  laenge number(15,4),
  breite number(15,4),
  dicke number(15,4),
  hersteller varchar2(255),
  herst_artnr varchar2(255),
  durchmesser number(15,4),
  ustcode number(12),
  hauptgruppe varchar2(255),
  hpg_nr number(12),
  sortiment varchar2(255),
  sort_nr number(12),
  reihe varchar2(255),
  rhe_nr number(12),
  gruppe varchar2(255),
  grp_nr number(12),
  auslauf number(1),
  rausverkauf number(1),
  verpackungsfaktor number(15,4),
  infotext varchar2(4000),
  suchbezeichnung varchar2(255),
  rabattfaehig number(1),
  lieferzeit number(12),
  vkmeh_faktor number(15,4),
  vk_meh varchar2(255),
  preiseinheit number(15,4),
  mindest_vk_menge number(15,4),
  pa number(1),
  lief_meh varchar2(255),
  list_kz varchar2(255),
  web_sortierung varchar2(255),
  lager number(12),
  laenge_min number(15,4),
  laenge_max number(15,4),
  breite_min number(15,4),
  breite_max number(15,4),
  dicke_min number(15,4),
  dicke_max number(15,4),
  mindest_vk_wert number(15,4),
  bg number(1),
  gm number(1),
  gm_meh varchar2(255),
  eanr varchar2(255),
  dispo_kz varchar2(255),
  skontierfaehig number(1),
  bonusfaehig number(1),
  lieferantenname varchar2(255),
  lieferantennummer number(12),
  konstruktion number(1),
  aktiv number(1),
  ek number(15,4),
  gesperrt number(1),
  tempartikel number(1),
  unvollst number(1),
  md date,
  user1 varchar2(255),
  user2 varchar2(255),
  user3 varchar2(255),
  grafik1 varchar2(255),
  grafik2 varchar2(255),
  grafik3 varchar2(255)
);
-- Warehouses (AKTIV 1: used for the shop's stock) and VAT rates per organisational unit.
DROP TABLE IF EXISTS lager;
CREATE TABLE lager (
  nummer number(10) NOT NULL PRIMARY KEY,
  bezeichnung varchar2(60),
  aktiv number(1)
);
DROP TABLE IF EXISTS ustsaetze;
CREATE TABLE ustsaetze (
  oe number(10) NOT NULL,
  ustcode number(3) NOT NULL,
  ustsatz number(6,3),
  PRIMARY KEY (oe, ustcode)
);
-- Languages (LAND: the ERP's code, ISO), dimensions, alternative units and their translations.
DROP TABLE IF EXISTS laenderkennzeichen;
CREATE TABLE laenderkennzeichen (
  land varchar2(5) NOT NULL PRIMARY KEY,
  iso varchar2(5),
  bezeichnung varchar2(60)
);
DROP TABLE IF EXISTS dimension;
CREATE TABLE dimension (
  kuerzel varchar2(10) NOT NULL PRIMARY KEY,
  typ number(3),
  faktor number(15,6)
);
DROP TABLE IF EXISTS abwmeh;
CREATE TABLE abwmeh (
  artikelnummer varchar2(40) NOT NULL,
  meh varchar2(10) NOT NULL,
  faktor number(15,6),
  PRIMARY KEY (artikelnummer, meh)
);
DROP TABLE IF EXISTS fr_meh;
CREATE TABLE fr_meh (
  meh varchar2(10),
  sprache varchar2(5),
  fr_meh varchar2(10),
  bezeichnung varchar2(60)
);
-- Texts of items: long texts (TYP 2/3 by item index, 13/14 by ARTIKELTEXT.INX), texts per
-- language, additional texts (BEREICHSTYP 200: items), label and statistics texts.
DROP TABLE IF EXISTS langtexte;
CREATE TABLE langtexte (
  typ number(3) NOT NULL,
  posinx number(15) NOT NULL,
  langtext varchar2(4000),
  PRIMARY KEY (typ, posinx)
);
DROP TABLE IF EXISTS artikeltext;
CREATE TABLE artikeltext (
  inx number(15) NOT NULL PRIMARY KEY,
  artikelnummer varchar2(40),
  sprache varchar2(5),
  web number(1),
  bezeichnung1 varchar2(255),
  bezeichnung2 varchar2(255),
  bezeichnung3 varchar2(255),
  grafik1 varchar2(255),
  grafik2 varchar2(255),
  grafik3 varchar2(255),
  langtext varchar2(4000),
  mengeneinheit varchar2(10),
  user1 varchar2(255),
  user2 varchar2(255),
  user3 varchar2(255)
);
DROP TABLE IF EXISTS zusatztexte_def;
CREATE TABLE zusatztexte_def (
  bezeichnung varchar2(60) NOT NULL,
  bereichstyp number(5) NOT NULL,
  web number(1),
  sortierung number(5),
  PRIMARY KEY (bezeichnung, bereichstyp)
);
DROP TABLE IF EXISTS zusatztexte;
CREATE TABLE zusatztexte (
  bezeichnung varchar2(60),
  bereichstyp number(5),
  dok_inx number(15),
  sprache varchar2(5),
  titel varchar2(255),
  text varchar2(4000),
  sortierung number(5)
);
DROP TABLE IF EXISTS artikelstamm_texte;
CREATE TABLE artikelstamm_texte (
  nummer number(15) NOT NULL PRIMARY KEY,
  eti_text1 varchar2(255),
  eti_text2 varchar2(255),
  eti_text3 varchar2(255),
  eti_text4 varchar2(255),
  eti_text5 varchar2(255),
  eti_text6 varchar2(255),
  eti_text7 varchar2(255),
  eti_text8 varchar2(255),
  statistik1 varchar2(255),
  statistik2 varchar2(255),
  statistik3 varchar2(255),
  statistik4 varchar2(255),
  statistik5 varchar2(255),
  statistik6 varchar2(255),
  statistik7 varchar2(255),
  statistik8 varchar2(255),
  statistik9 varchar2(255),
  statistik10 varchar2(255)
);
-- Related items: accessories, follow-up items (by item and by row), variants, set and assembly
-- parts (ARTIKELLISTEN: LISTENNUMMER = the set, ART NULL: a part), supplier numbers, catalogues,
-- customers' item numbers, images (BILDTYP 1: item) and values per organisational unit.
DROP TABLE IF EXISTS vorschlagsartikel;
CREATE TABLE vorschlagsartikel (
  artikelnummer varchar2(40),
  vorschlagsartikel varchar2(40),
  vorschlagsmenge number(14,4),
  zuordnung varchar2(40),
  zeilennummer number(5)
);
DROP TABLE IF EXISTS folgeartikel;
CREATE TABLE folgeartikel (
  artikelnummer varchar2(40),
  folgeartikel varchar2(40),
  menge number(14,4),
  zwingend number(1),
  halten number(1),
  prozent number(6,2),
  ausschliessen number(1)
);
DROP TABLE IF EXISTS folgeartikel2;
CREATE TABLE folgeartikel2 (
  rhe_nr varchar2(20),
  artikelnummer varchar2(40),
  typ number(3),
  menge number(14,4),
  zwingend number(1),
  halten number(1),
  fa_typ number(3),
  gueltig_von date,
  gueltig_bis date,
  preis number(15,4),
  wert_von number(15,4),
  wert_bis number(15,4)
);
DROP TABLE IF EXISTS artikelvarianten;
CREATE TABLE artikelvarianten (
  artikelnummer varchar2(40),
  variantenartikel varchar2(40)
);
DROP TABLE IF EXISTS artikellisten;
CREATE TABLE artikellisten (
  listennummer varchar2(40) NOT NULL,
  artikelnummer varchar2(40) NOT NULL,
  stueck number(14,4),
  art varchar2(5)
);
DROP TABLE IF EXISTS alief;
CREATE TABLE alief (
  artikelnummer varchar2(40),
  liefnummer number(12),
  l_artikelnummer varchar2(40),
  lieferzeit number(5)
);
-- Suppliers' lead time in days (delivery date of the shop when no purchase order covers a request).
DROP TABLE IF EXISTS lieferant;
CREATE TABLE lieferant (
  nummer number(12) NOT NULL PRIMARY KEY,
  lieferzeit number(5)
);
-- Delivery tours: the weekday a tour drives (WOCHENTAG 1 Sunday .. 7 Saturday), the last weekday
-- and time to order for it (BESTELLENDE_TAG, BESTELLENDE_ZEIT) and its time window (VON, BIS);
-- the customers a tour serves on a weekday.
DROP TABLE IF EXISTS tour_tage;
CREATE TABLE tour_tage (
  tournr number(10) NOT NULL,
  wochentag number(1) NOT NULL,
  bestellende_tag number(1),
  bestellende_zeit date,
  von date,
  bis date
);
DROP TABLE IF EXISTS tour_kunden;
CREATE TABLE tour_kunden (
  tournr number(10) NOT NULL,
  wochentag number(1) NOT NULL,
  kundennummer number(12) NOT NULL
);
DROP TABLE IF EXISTS kataloge;
CREATE TABLE kataloge (
  inx number(15) NOT NULL PRIMARY KEY,
  artikelnummer varchar2(40),
  katalogname varchar2(60),
  gruppierung varchar2(60),
  katalogseite varchar2(20)
);
DROP TABLE IF EXISTS kunden_artnr;
CREATE TABLE kunden_artnr (
  artikelnummer varchar2(40),
  kundennummer number(12),
  kunartnr varchar2(40),
  bezeichnung1 varchar2(255),
  bezeichnung2 varchar2(255),
  bezeichnung3 varchar2(255),
  fremd_typ number(3),
  grafik1 varchar2(255),
  grafik2 varchar2(255),
  grafik3 varchar2(255),
  lieferadresse number(12),
  typ number(3),
  user1 varchar2(255),
  user2 varchar2(255),
  user3 varchar2(255),
  text_01 varchar2(255),
  text_02 varchar2(255),
  text_03 varchar2(255),
  zahl_01 number(15,4),
  zahl_02 number(15,4),
  zahl_03 number(15,4)
);
DROP TABLE IF EXISTS bilder;
CREATE TABLE bilder (
  id_nummer number(15),
  bildtyp number(3),
  bildart number(5),
  bildname varchar2(255),
  pfad varchar2(255),
  bemerkung1 varchar2(255),
  bemerkung2 varchar2(255),
  bemerkung3 varchar2(255),
  internet number(1),
  katalog number(1),
  thumbnail number(1),
  status varchar2(20),
  mdtnr number(10),
  sprache varchar2(5)
);
DROP TABLE IF EXISTS artikelstamm_oe;
CREATE TABLE artikelstamm_oe (
  artikelnummer varchar2(40) NOT NULL,
  oe number(10) NOT NULL,
  show_net number(1),
  bonusfaehig number(1),
  rausverkauf number(1),
  PRIMARY KEY (artikelnummer, oe)
);
-- Item criteria (KRITSETTINGS), the items' values (ART_PROFKRIT) and texts in languages (FR_WERTE,
-- by KRITSETTINGS.SPRACHE_INX / ART_PROFKRIT.SPRACHE_INX_WERT).
DROP TABLE IF EXISTS kritsettings;
CREATE TABLE kritsettings (
  inx number(15) NOT NULL PRIMARY KEY,
  kriterium varchar2(60),
  bezeichnung varchar2(255),
  gruppe varchar2(60),
  suchkategorie varchar2(20),
  ober_kriterium varchar2(60),
  operator varchar2(10),
  mehrfach number(1),
  web number(1),
  web_kategorie number(1),
  web_filter number(1),
  web_liste number(1),
  web_pflicht number(1),
  web_suche number(1),
  variante number(1),
  schlagwort number(1),
  sortierung number(5),
  web_sortierung number(5),
  wert varchar2(255),
  tags varchar2(255),
  sprache_inx number(15)
);
DROP TABLE IF EXISTS art_profkrit;
CREATE TABLE art_profkrit (
  artikelinx number(15),
  kritinx number(15),
  kriterium varchar2(60),
  wert varchar2(255),
  disp_wert varchar2(255),
  sprache_inx number(15),
  sprache_inx_wert number(15)
);
DROP TABLE IF EXISTS fr_werte;
CREATE TABLE fr_werte (
  inx number(15) NOT NULL,
  kuerzel varchar2(5) NOT NULL,
  text varchar2(255),
  PRIMARY KEY (inx, kuerzel)
);
-- Prices: special prices (CODE 14: per organisational unit, with VAT), quantity tiers (CODE 2/4),
-- the customers' price group (1-5: VK..VK5) and discount.
DROP TABLE IF EXISTS sonderpreise;
CREATE TABLE sonderpreise (
  code number(3),
  artikelnummer varchar2(40),
  oe number(10),
  sonderpreis_inkl number(15,4)
);
DROP TABLE IF EXISTS staffelrabatte;
CREATE TABLE staffelrabatte (
  inx number(15) NOT NULL PRIMARY KEY,
  code number(3),
  artikelnummer varchar2(40),
  oe number(10),
  kundennummer number(12),
  waehrung varchar2(5),
  menge number(14,4),
  einzelpreis number(15,4),
  bruttopreis number(15,4),
  rabatt number(6,2),
  von date,
  bis date,
  aktion varchar2(60),
  nicht_rabattfaehig number(1)
);
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS preisgruppe number(1), ADD COLUMN IF NOT EXISTS rabatt number(6,2);
-- Ad-hoc inquiries to suppliers and the suppliers' availability answers (EDIFACT import).
DROP TABLE IF EXISTS adhoc_anfragen;
CREATE TABLE adhoc_anfragen (
  lieferantennummer number(12),
  oe number(10),
  lager number(10),
  kundennummer number(12),
  artikelnummer varchar2(40),
  menge number(14,4),
  datum date
);
DROP TABLE IF EXISTS adhoc_verfuegbarkeit;
CREATE TABLE adhoc_verfuegbarkeit (
  lieferantennummer number(12),
  artikelnummer varchar2(40),
  ean_nr varchar2(20),
  verfuegbar number(14,4),
  lieferdatum varchar2(20),
  kennzeichen number(3),
  datum date
);
-- Changes for the shop (written by the database triggers GetDatabaseTriggers lists) and their
-- status per shop application.
DROP TABLE IF EXISTS webshop_update;
CREATE TABLE webshop_update (
  id number(15) NOT NULL PRIMARY KEY,
  createdate date,
  type number(5),
  referenceindex number(15),
  oe number(10),
  value varchar2(255),
  valuenumber number(15,4),
  isduplicate number(1) DEFAULT 0
);
DROP TABLE IF EXISTS webshop_update_status;
CREATE TABLE webshop_update_status (
  id number(15) NOT NULL,
  applicationid varchar2(40) NOT NULL,
  status number(3),
  lasteditdate date,
  PRIMARY KEY (id, applicationid)
);

-- 006 Shop orders/customers: customers' columns, addresses, countries, languages, agents,
-- customer profiling, EDIFACT settings, direct debits, bonus points, gift cards, carriers' services.
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS inx number(15), ADD COLUMN IF NOT EXISTS name2 varchar2(248),
  ADD COLUMN IF NOT EXISTS zhd varchar2(110), ADD COLUMN IF NOT EXISTS suchbezeichnung varchar2(30),
  ADD COLUMN IF NOT EXISTS handy varchar2(40), ADD COLUMN IF NOT EXISTS betrieb number(1), ADD COLUMN IF NOT EXISTS aktiv number(1),
  ADD COLUMN IF NOT EXISTS newsletter number(1), ADD COLUMN IF NOT EXISTS bahnhof varchar2(45),
  ADD COLUMN IF NOT EXISTS uid_land varchar2(4), ADD COLUMN IF NOT EXISTS uid_code varchar2(20), ADD COLUMN IF NOT EXISTS uid_pruefdatum date,
  ADD COLUMN IF NOT EXISTS preisklasse number(2), ADD COLUMN IF NOT EXISTS sprache varchar2(10),
  ADD COLUMN IF NOT EXISTS frei1 varchar2(80), ADD COLUMN IF NOT EXISTS frei2 varchar2(80), ADD COLUMN IF NOT EXISTS frei3 varchar2(80),
  ADD COLUMN IF NOT EXISTS attribut1 varchar2(80), ADD COLUMN IF NOT EXISTS attribut2 varchar2(80), ADD COLUMN IF NOT EXISTS attribut3 varchar2(80),
  ADD COLUMN IF NOT EXISTS externer_text varchar2(2000), ADD COLUMN IF NOT EXISTS erstellprogramm number(3),
  ADD COLUMN IF NOT EXISTS ust_pflicht number(1), ADD COLUMN IF NOT EXISTS eu_kunde number(1), ADD COLUMN IF NOT EXISTS anspinx number(15),
  ADD COLUMN IF NOT EXISTS vertreter number(10), ADD COLUMN IF NOT EXISTS iban varchar2(40), ADD COLUMN IF NOT EXISTS swift varchar2(15),
  ADD COLUMN IF NOT EXISTS mandatsnummer varchar2(35), ADD COLUMN IF NOT EXISTS mandatsdatum date,
  ADD COLUMN IF NOT EXISTS homepage varchar2(100), ADD COLUMN IF NOT EXISTS latitude number(10,6), ADD COLUMN IF NOT EXISTS longitude number(10,6),
  ADD COLUMN IF NOT EXISTS ad date, ADD COLUMN IF NOT EXISTS au varchar2(8), ADD COLUMN IF NOT EXISTS md date, ADD COLUMN IF NOT EXISTS mu varchar2(8);
-- Counters: customer numbers and indices, address numbers, profiling values.
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS kundennummer number(15), ADD COLUMN IF NOT EXISTS kdinx number(15),
  ADD COLUMN IF NOT EXISTS adrinx number(15), ADD COLUMN IF NOT EXISTS kd_profkrit number(15);
-- Further addresses of customers (delivery / invoice addresses; ANREDE as CustomerGenderType).
DROP TABLE IF EXISTS kunden_adressen;
CREATE TABLE kunden_adressen (
  nummer number(15) NOT NULL PRIMARY KEY, kundennummer number(12), anrede number(1), name1 varchar2(40), name2 varchar2(248),
  zhd varchar2(110), strasse varchar2(248), postfach varchar2(20), plz varchar2(10), ort varchar2(30), land varchar2(3),
  telefon varchar2(40), email varchar2(80), uid_land varchar2(4), uid_code varchar2(20), lieferadresse number(1),
  rechnungsadresse number(1), auslandsadresse number(1), md date
);
-- Countries (LAND: the ERP's code, ISO: the ISO code; EU 1: member state).
DROP TABLE IF EXISTS p_code;
CREATE TABLE p_code (land varchar2(3) NOT NULL PRIMARY KEY, iso varchar2(2), eu number(1));
-- Languages (KZ: the ERP's code, ISO: the ISO code).
DROP TABLE IF EXISTS sprachen;
CREATE TABLE sprachen (kz varchar2(10) NOT NULL PRIMARY KEY, iso varchar2(5));
-- Agents (sales representatives; KENNUNG: the code a shop sends).
DROP TABLE IF EXISTS vertreter;
CREATE TABLE vertreter (inx number(15), nummer number(10) NOT NULL PRIMARY KEY, name varchar2(60), kennung varchar2(30));
-- Customer profiling: criteria (TYP 0 text, 1 ID), their values, the values of each customer.
DROP TABLE IF EXISTS kd_profkrit_kriterien;
CREATE TABLE kd_profkrit_kriterien (kriterium varchar2(40) NOT NULL PRIMARY KEY, typ number(1));
DROP TABLE IF EXISTS kd_profkrit_vorgabe;
CREATE TABLE kd_profkrit_vorgabe (kriterium varchar2(40), wert varchar2(80));
DROP TABLE IF EXISTS kd_profkrit;
CREATE TABLE kd_profkrit (inx number(15) NOT NULL PRIMARY KEY, kundennummer number(12), kriterium varchar2(40), wert varchar2(80));
-- EDIFACT settings of customers.
DROP TABLE IF EXISTS kd_edifact;
CREATE TABLE kd_edifact (kundennummer number(12) NOT NULL PRIMARY KEY, export_rechnung number(1), kein_email_aviso number(1), kein_telefon_aviso number(1));
-- Direct debits drawn (a customer with one may no longer change its IBAN).
DROP TABLE IF EXISTS lastschriften;
CREATE TABLE lastschriften (kundennummer number(12));
-- Bonus campaigns (FAKTOR: value of a point), the points booked, gift cards.
DROP TABLE IF EXISTS bonuskampagnen;
CREATE TABLE bonuskampagnen (nummer number(10) NOT NULL PRIMARY KEY, von date, bis date, faktor number(10,4));
DROP TABLE IF EXISTS bonuspunkte;
CREATE TABLE bonuspunkte (kundennummer number(12), kampagne number(10), punkte number(14,2), datum date, text varchar2(80));
DROP TABLE IF EXISTS gutscheinkarten;
CREATE TABLE gutscheinkarten (inx number(15) NOT NULL PRIMARY KEY, nummer varchar2(40), betrag number(14,2), restbetrag number(14,2), kundennummer number(12), oenr number(10), datum date);
-- Carriers' label services per organizational unit (DIENSTLEISTER as ShippingTypeCarrier).
DROP TABLE IF EXISTS versanddienstleister;
CREATE TABLE versanddienstleister (dienstleister number(3), oenr number(10), url varchar2(400), benutzer varchar2(60), passwort varchar2(60));
-- Baskets (web baskets: WEB 1, WEB_ID "<basket id>;<item id>"; TANINX groups a basket's lines).
DROP TABLE IF EXISTS warenkorb;
CREATE TABLE warenkorb (
  inx number(15), taninx number(15), web number(1), web_id varchar2(80), ad date, datum date, kundennummer number(12), name1 varchar2(60),
  artikelnummer varchar2(40), code varchar2(2), ok number(1), bruttopreis number(14,4), bruttopreis_inkl number(14,4), rabatt number(8,4),
  nettopreis number(14,4), nettopreis_inkl number(14,4), menge number(14,4), vk_menge number(14,4), lief_menge number(14,4),
  faktor number(14,6), lm_faktor number(14,6), mengeneinheit varchar2(10), vk_meh varchar2(10), lief_meh varchar2(10),
  vk_preis_pf number(14,4), lager number(10), zusatz varchar2(2000), ek number(14,4)
);

-- TC/Mobile, continued: sessions and user settings, item barcodes and mandatory serial/lot
-- booking, purchase orders and purchase delivery notes (goods received), document locks.
-- The user's working language (DatabaseUser.GetUserLanguage) and further rights (USERRECHTE2: MFA).
ALTER TABLE userrechte ADD COLUMN IF NOT EXISTS sprache varchar2(20);
DROP TABLE IF EXISTS userrechte2;
CREATE TABLE userrechte2 (
  username varchar2(30) NOT NULL PRIMARY KEY,
  mfa_needed number(1),
  mfa_secret varchar2(100),
  mfa_ip_blacklist varchar2(1000)
);
-- Sessions of users in applications (LAST_ACTION: last call of the session).
DROP TABLE IF EXISTS sessions;
CREATE TABLE sessions (
  sessionid number(15) NOT NULL PRIMARY KEY,
  application varchar2(50),
  username varchar2(30),
  last_action date
);
-- Counter of the session numbers (GeneralFunctions.Login).
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS sessionid number(15);
-- Employees (Account.GetUser: names, organizational unit, superiors; KZ: their login).
DROP TABLE IF EXISTS personalstamm;
CREATE TABLE personalstamm (
  inx number(12),
  mitarbeiternummer number(10) NOT NULL PRIMARY KEY,
  oe number(10),
  vn varchar2(50),
  zn varchar2(50),
  kz varchar2(30),
  vorgesetzter_mnr number(10),
  vorgesetzter2_mnr number(10)
);
-- Items booked only with serial / lot numbers; further barcodes of items.
ALTER TABLE artikelstamm ADD COLUMN IF NOT EXISTS seriennummernpflicht number(1);
ALTER TABLE artikelstamm ADD COLUMN IF NOT EXISTS chargenpflicht number(1);
DROP TABLE IF EXISTS artikel_barcodes;
CREATE TABLE artikel_barcodes (
  artikelnummer varchar2(40) NOT NULL,
  barcode varchar2(100) NOT NULL,
  PRIMARY KEY (artikelnummer, barcode)
);
-- Purchase orders (ABGESCHLOSSEN 1: finished) and their positions (GELIEFERT: delivered so far;
-- ERLEDIGT, BES_ERLEDIGT 1: done; LIEFERDATUM_OK: the delivery date the supplier confirmed).
DROP TABLE IF EXISTS bestellungen;
CREATE TABLE bestellungen (
  inx number(15) NOT NULL PRIMARY KEY,
  bestellnummer number(15) NOT NULL,
  lieferantennummer number(12),
  datum date,
  sachb_nummer number(12),
  sachb_name varchar2(100),
  abgeschlossen number(1)
);
DROP TABLE IF EXISTS bestellpositionen;
CREATE TABLE bestellpositionen (
  inx number(15) NOT NULL PRIMARY KEY,
  bestellinx number(15) NOT NULL,
  artikelnummer varchar2(40),
  bezeichnung varchar2(255),
  stueck number(15,4),
  geliefert number(15,4),
  mengeneinheit varchar2(10),
  lager number(10),
  erledigt number(1),
  bes_erledigt number(1),
  lieferdatum_ok date
);
-- Purchase delivery notes (goods received) and their positions (BEPOSINX: the purchase order
-- position; TFG 1: time log; GEBUCHT: the quantity booked into stock so far).
DROP TABLE IF EXISTS ls_wareneingang;
CREATE TABLE ls_wareneingang (
  inx number(15) NOT NULL PRIMARY KEY,
  nummer number(15) NOT NULL,
  lieferantennummer number(12),
  bestellinx number(15),
  datum date,
  username varchar2(30),
  abgeschlossen number(1)
);
DROP TABLE IF EXISTS ls_wepositionen;
CREATE TABLE ls_wepositionen (
  weposinx number(15) NOT NULL PRIMARY KEY,
  weindex number(15) NOT NULL,
  beposinx number(15),
  artikelnummer varchar2(40),
  bezeichnung varchar2(255),
  stueck number(15,4),
  mengeneinheit varchar2(10),
  sonder_ek number(15,4),
  lager number(10),
  lagerortname varchar2(50),
  tfg number(1),
  gebucht number(15,4)
);
-- Counters of the purchase delivery notes and their positions (DBConnect.NeuerIndex).
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS ls_wareneingang number(15);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS ls_wepositionen number(15);
-- Documents opened for editing in the SmartCenter (JOURNAL: kind of document, NUMMER: its number,
-- HOSTUSER: who has it open).
DROP TABLE IF EXISTS beleg_sperren;
CREATE TABLE beleg_sperren (
  journal varchar2(30) NOT NULL,
  nummer number(15) NOT NULL,
  username varchar2(30),
  hostuser varchar2(100),
  zeitpunkt date,
  PRIMARY KEY (journal, nummer)
);

-- 006 Shop customers/baskets: basket lines of the shop's basket service, sets put
-- together in the basket, default stock locations, further columns of contact persons.
-- Basket lines (CODE A item, S set, P set part, X not in the item master; STKL_INDEX: the parent
-- line's INX; FOLGEARTIKEL 1: has follow-up lines; TEMP_SET 1: parts in SET_KOMBINATIONEN).
ALTER TABLE warenkorb ADD COLUMN IF NOT EXISTS kond_inx number(15), ADD COLUMN IF NOT EXISTS lagerort number(15),
  ADD COLUMN IF NOT EXISTS vertreternummer number(10), ADD COLUMN IF NOT EXISTS bezeichnung1 varchar2(255),
  ADD COLUMN IF NOT EXISTS bezeichnung2 varchar2(255), ADD COLUMN IF NOT EXISTS bezeichnung3 varchar2(255),
  ADD COLUMN IF NOT EXISTS pk varchar2(5), ADD COLUMN IF NOT EXISTS stkl_index number(15), ADD COLUMN IF NOT EXISTS folgeartikel number(1),
  ADD COLUMN IF NOT EXISTS folgeartikel2 number(1), ADD COLUMN IF NOT EXISTS halten number(1), ADD COLUMN IF NOT EXISTS zwingend number(1),
  ADD COLUMN IF NOT EXISTS fa_menge number(14,4), ADD COLUMN IF NOT EXISTS zusatzartikel number(1), ADD COLUMN IF NOT EXISTS temp_set number(1),
  ADD COLUMN IF NOT EXISTS pkz varchar2(10), ADD COLUMN IF NOT EXISTS set_stkl_index varchar2(20), ADD COLUMN IF NOT EXISTS ss_referenz varchar2(80),
  ADD COLUMN IF NOT EXISTS artikelart varchar2(5), ADD COLUMN IF NOT EXISTS bonusfaehig number(1), ADD COLUMN IF NOT EXISTS rabattfaehig number(1),
  ADD COLUMN IF NOT EXISTS skontierfaehig number(1), ADD COLUMN IF NOT EXISTS langtext varchar2(4000), ADD COLUMN IF NOT EXISTS user2 varchar2(40);
-- Parts of sets put together in the basket (INX: the set's header row, STKL_INDEX of a part: that INX).
DROP TABLE IF EXISTS set_kombinationen;
CREATE TABLE set_kombinationen (
  taninx number(15), inx number(15) NOT NULL PRIMARY KEY, stkl_index number(15), code varchar2(2), bezeichnung varchar2(255),
  artikelnummer varchar2(40), vk number(14,4), ek number(14,4), vk_preis number(14,4), rabatt number(8,4), aufschlag number(10,2),
  dba number(14,4), dbp number(10,2), pe number(3), ustcode number(3), stueck number(14,4), stk_p number(14,4), zeilennummer number(5),
  rabattfaehig number(1), vk_inkl number(14,4), vk_preis_inkl number(14,4), gesamtpreis number(14,4), gesamtpreis_inkl number(14,4)
);
-- Stock locations: required per warehouse (LO_ZWINGEND 1; DEF_LAGERORT: its default), default per item.
ALTER TABLE lager ADD COLUMN IF NOT EXISTS def_lagerort number(15), ADD COLUMN IF NOT EXISTS lo_zwingend number(1);
DROP TABLE IF EXISTS defaultlager;
CREATE TABLE defaultlager (lager number(10) NOT NULL, artikelnummer varchar2(40) NOT NULL, lagerort number(15), PRIMARY KEY (lager, artikelnummer));
-- Code of the items' price unit (documents carry it as PE).
ALTER TABLE artikelstamm ADD COLUMN IF NOT EXISTS pe number(3);
-- Contact persons (GESCHLECHT as ContactPerson.GenderType: 0 none, 1 male, 2 female, 3 company).
ALTER TABLE ansprechpartner ADD COLUMN IF NOT EXISTS telefax varchar2(40), ADD COLUMN IF NOT EXISTS handy varchar2(40),
  ADD COLUMN IF NOT EXISTS geschlecht number(1), ADD COLUMN IF NOT EXISTS mailing_gesperrt number(1), ADD COLUMN IF NOT EXISTS newsletter number(1),
  ADD COLUMN IF NOT EXISTS suchbezeichnung varchar2(30), ADD COLUMN IF NOT EXISTS geburtsdatum date;
-- Customers' vehicles as the shop enters them (GERAET_NR: licence plate, GERAET: brand, TYP:
-- vehicle type) and the vehicle types to choose from (VORGABEWERTE_USER CODE 69: KZ, BEZEICHNUNG).
-- Devices the shop lists (WEB 1) with their ID, GLN and numbered free fields.
DROP TABLE IF EXISTS geraete;
CREATE TABLE geraete (
  inx number(15) NOT NULL PRIMARY KEY, geraet_nr varchar2(30), geraet varchar2(30), typ varchar2(5), anspinx number(15),
  kundennummer number(12), ad date, au varchar2(8), md date, mu varchar2(8),
  web number(1), geraete_id varchar2(30), gln varchar2(13),
  text_01 varchar2(80), text_02 varchar2(80), text_03 varchar2(80), text_04 varchar2(80), text_05 varchar2(80), text_06 varchar2(80), text_07 varchar2(80),
  text_08 varchar2(80), text_09 varchar2(80), text_10 varchar2(80), text_11 varchar2(80), text_12 varchar2(80), text_13 varchar2(80), text_14 varchar2(80),
  text_15 varchar2(80), text_16 varchar2(80), text_17 varchar2(80), text_18 varchar2(80), text_19 varchar2(80), text_20 varchar2(80), text_21 varchar2(80),
  text_22 varchar2(80), text_23 varchar2(80), text_24 varchar2(80), text_25 varchar2(80), text_26 varchar2(80), text_27 varchar2(80), text_28 varchar2(80),
  text_29 varchar2(80), text_30 varchar2(80), text_31 varchar2(80), text_32 varchar2(80), text_33 varchar2(80), text_34 varchar2(80), text_35 varchar2(80),
  text_36 varchar2(80), text_37 varchar2(80), text_38 varchar2(80), text_39 varchar2(80), text_40 varchar2(80), text_41 varchar2(80), text_42 varchar2(80),
  text_43 varchar2(80), text_44 varchar2(80), text_45 varchar2(80), text_46 varchar2(80), text_47 varchar2(80), text_48 varchar2(80), text_49 varchar2(80),
  text_50 varchar2(80),
  langtext_01 varchar2(1000), langtext_02 varchar2(1000), langtext_03 varchar2(1000), langtext_04 varchar2(1000), langtext_05 varchar2(1000),
  langtext_06 varchar2(1000), langtext_07 varchar2(1000), langtext_08 varchar2(1000), langtext_09 varchar2(1000), langtext_10 varchar2(1000),
  datum_01 date, datum_02 date, datum_03 date, datum_04 date, datum_05 date, datum_06 date, datum_07 date, datum_08 date, datum_09 date, datum_10 date,
  zahl_01 number, zahl_02 number, zahl_03 number, zahl_04 number, zahl_05 number, zahl_06 number, zahl_07 number, zahl_08 number, zahl_09 number, zahl_10 number,
  zahl_11 number, zahl_12 number, zahl_13 number, zahl_14 number, zahl_15 number, zahl_16 number, zahl_17 number, zahl_18 number, zahl_19 number, zahl_20 number,
  zahl_21 number, zahl_22 number, zahl_23 number, zahl_24 number, zahl_25 number, zahl_26 number, zahl_27 number, zahl_28 number, zahl_29 number, zahl_30 number,
  geraet_frei1 varchar2(80), geraet_frei2 varchar2(80), geraet_frei3 varchar2(80), geraet_frei4 varchar2(80), geraet_frei5 varchar2(80),
  komma_01 number(15,4), komma_02 number(15,4), komma_03 number(15,4), komma_04 number(15,4), komma_05 number(15,4),
  komma_06 number(15,4), komma_07 number(15,4), komma_08 number(15,4), komma_09 number(15,4), komma_10 number(15,4)
);
-- Spare parts of the devices (GERAETE_ID: the device's ID, ARTIKELNUMMER: the part's item,
-- FREIGABE 1: released).
DROP TABLE IF EXISTS ersatzteile;
CREATE TABLE ersatzteile (
  geraete_id varchar2(30), artikelnummer varchar2(40), teilebezeichnung varchar2(255), kategorie varchar2(60),
  kategorie2 varchar2(60), anmerkung varchar2(2000), best_nr varchar2(40), oem varchar2(40), freigabe number(1)
);
DROP TABLE IF EXISTS vorgabewerte_user;
CREATE TABLE vorgabewerte_user (code number(5) NOT NULL, kz varchar2(20) NOT NULL, bezeichnung varchar2(80), PRIMARY KEY (code, kz));

-- 006 Shop orders, vouchers, gift cards, user exits (CyleDor.Shop.Orders/Vouchers/UserExit,
-- LC.LCFunctions Basket, Print, GiftCards, Vouchers, UserExit).
-- Customers: a different address (ABW_ADRESSE as Customer.DifferentAddressType, ABW_ADRESSNUMMER,
-- KOND_ABW_ADRESSE 1: documents take that address's terms), credit limit, PO box, default terms.
ALTER TABLE kunden ADD COLUMN IF NOT EXISTS abw_adresse number(1), ADD COLUMN IF NOT EXISTS abw_adressnummer number(15),
  ADD COLUMN IF NOT EXISTS kond_abw_adresse number(1), ADD COLUMN IF NOT EXISTS kreditlimit number(14,2),
  ADD COLUMN IF NOT EXISTS postfach varchar2(20), ADD COLUMN IF NOT EXISTS lbedingung varchar2(30),
  ADD COLUMN IF NOT EXISTS zbedingung varchar2(30);
-- Offers/orders (AUFTRAG 1: order, 0: offer; AP 310: web order; head address NAME1.., delivery
-- address L_*, invoice address R_*; totals GESAMTVK net, UST, GESAMTVKBTTO gross).
ALTER TABLE angebote ADD COLUMN IF NOT EXISTS auftrag number(1), ADD COLUMN IF NOT EXISTS web_auftrag number(1),
  ADD COLUMN IF NOT EXISTS ap number(5), ADD COLUMN IF NOT EXISTS hauptnummer number(12), ADD COLUMN IF NOT EXISTS verband number(12),
  ADD COLUMN IF NOT EXISTS eea date, ADD COLUMN IF NOT EXISTS mdtnr number(10), ADD COLUMN IF NOT EXISTS taninx number(15),
  ADD COLUMN IF NOT EXISTS bestellnummer varchar2(240), ADD COLUMN IF NOT EXISTS bestellnummer_kd varchar2(80),
  ADD COLUMN IF NOT EXISTS dok_ss_referenz varchar2(80), ADD COLUMN IF NOT EXISTS anfragenummer_kd varchar2(80),
  ADD COLUMN IF NOT EXISTS abrufcode varchar2(40), ADD COLUMN IF NOT EXISTS kategorie varchar2(30), ADD COLUMN IF NOT EXISTS kennwort varchar2(80),
  ADD COLUMN IF NOT EXISTS versandart varchar2(30), ADD COLUMN IF NOT EXISTS lieferbed varchar2(30), ADD COLUMN IF NOT EXISTS zahlungsbed varchar2(30),
  ADD COLUMN IF NOT EXISTS zahlungsart_bezahlt varchar2(30), ADD COLUMN IF NOT EXISTS lieferart number(2), ADD COLUMN IF NOT EXISTS lieferdatum date,
  ADD COLUMN IF NOT EXISTS waehrung varchar2(5), ADD COLUMN IF NOT EXISTS sprache varchar2(10), ADD COLUMN IF NOT EXISTS preisschema number(1),
  ADD COLUMN IF NOT EXISTS ustpflicht number(1), ADD COLUMN IF NOT EXISTS eu_kunde number(1), ADD COLUMN IF NOT EXISTS vertreter number(15),
  ADD COLUMN IF NOT EXISTS anspinx number(15), ADD COLUMN IF NOT EXISTS handy varchar2(40), ADD COLUMN IF NOT EXISTS e_rechnung number(1),
  ADD COLUMN IF NOT EXISTS gesperrt number(1), ADD COLUMN IF NOT EXISTS erledigt number(1), ADD COLUMN IF NOT EXISTS erldatum date,
  ADD COLUMN IF NOT EXISTS tournr number(10), ADD COLUMN IF NOT EXISTS gel_anzahlung number(14,2), ADD COLUMN IF NOT EXISTS entsorgungscode varchar2(20),
  ADD COLUMN IF NOT EXISTS kopftextab varchar2(2000), ADD COLUMN IF NOT EXISTS fusstextab varchar2(2000), ADD COLUMN IF NOT EXISTS vereinbarung varchar2(2000),
  ADD COLUMN IF NOT EXISTS interner_text varchar2(2000), ADD COLUMN IF NOT EXISTS versandinfo varchar2(2000),
  ADD COLUMN IF NOT EXISTS name1 varchar2(60), ADD COLUMN IF NOT EXISTS name2 varchar2(60), ADD COLUMN IF NOT EXISTS strasse varchar2(60),
  ADD COLUMN IF NOT EXISTS plz varchar2(10), ADD COLUMN IF NOT EXISTS ort varchar2(30), ADD COLUMN IF NOT EXISTS land varchar2(3),
  ADD COLUMN IF NOT EXISTS uid_land varchar2(4), ADD COLUMN IF NOT EXISTS uid_code varchar2(20), ADD COLUMN IF NOT EXISTS email varchar2(128),
  ADD COLUMN IF NOT EXISTS l_adr number(15), ADD COLUMN IF NOT EXISTS l_n1 varchar2(60), ADD COLUMN IF NOT EXISTS l_n2 varchar2(60),
  ADD COLUMN IF NOT EXISTS l_str varchar2(60), ADD COLUMN IF NOT EXISTS l_pf varchar2(20), ADD COLUMN IF NOT EXISTS l_land varchar2(3),
  ADD COLUMN IF NOT EXISTS l_plz varchar2(10), ADD COLUMN IF NOT EXISTS l_ort varchar2(30),
  ADD COLUMN IF NOT EXISTS r_adr number(15), ADD COLUMN IF NOT EXISTS r_n1 varchar2(60), ADD COLUMN IF NOT EXISTS r_n2 varchar2(60),
  ADD COLUMN IF NOT EXISTS r_str varchar2(60), ADD COLUMN IF NOT EXISTS r_land varchar2(3), ADD COLUMN IF NOT EXISTS r_plz varchar2(10),
  ADD COLUMN IF NOT EXISTS r_ort varchar2(30),
  ADD COLUMN IF NOT EXISTS gesamtvk number(14,2), ADD COLUMN IF NOT EXISTS ust number(14,2), ADD COLUMN IF NOT EXISTS gesamtvkbtto number(14,2);
-- Positions (ANUMMER: item index; VK_STUECK sold quantity, STUECK the same for the delivery
-- stand-ins; VK_PREIS net unit price per PE; USTCODE/USTSATZ; SS_REFERENZ: the shop's position reference).
ALTER TABLE angebotspositionen ADD COLUMN IF NOT EXISTS anummer number(12), ADD COLUMN IF NOT EXISTS zeilennummer number(5),
  ADD COLUMN IF NOT EXISTS code varchar2(2), ADD COLUMN IF NOT EXISTS bg number(1), ADD COLUMN IF NOT EXISTS auftrag number(1),
  ADD COLUMN IF NOT EXISTS bezeichnung2 varchar2(255), ADD COLUMN IF NOT EXISTS bezeichnung3 varchar2(255), ADD COLUMN IF NOT EXISTS hersteller varchar2(255),
  ADD COLUMN IF NOT EXISTS vk_stueck number(14,4), ADD COLUMN IF NOT EXISTS vk_meh varchar2(10), ADD COLUMN IF NOT EXISTS pe number(3),
  ADD COLUMN IF NOT EXISTS preis number(14,4), ADD COLUMN IF NOT EXISTS rabatt number(8,4), ADD COLUMN IF NOT EXISTS preisoriginal number(1),
  ADD COLUMN IF NOT EXISTS vk_preis number(14,4), ADD COLUMN IF NOT EXISTS vk_preis_inkl number(14,4),
  ADD COLUMN IF NOT EXISTS gesamtpreis number(14,2), ADD COLUMN IF NOT EXISTS gesamtpreis_inkl number(14,2),
  ADD COLUMN IF NOT EXISTS ustcode number(3), ADD COLUMN IF NOT EXISTS ustsatz number(7,3), ADD COLUMN IF NOT EXISTS ek number(14,4),
  ADD COLUMN IF NOT EXISTS lager number(10), ADD COLUMN IF NOT EXISTS lagerort number(15), ADD COLUMN IF NOT EXISTS ss_referenz varchar2(80),
  ADD COLUMN IF NOT EXISTS geliefert number(14,4), ADD COLUMN IF NOT EXISTS kommissioniert number(14,4), ADD COLUMN IF NOT EXISTS erledigt number(1),
  ADD COLUMN IF NOT EXISTS pkz varchar2(10), ADD COLUMN IF NOT EXISTS folgeartikel2 number(1), ADD COLUMN IF NOT EXISTS bild varchar2(255),
  ADD COLUMN IF NOT EXISTS zusatz number(1), ADD COLUMN IF NOT EXISTS rabattfaehig number(1);
-- Repairs attached to orders (texts and free fields of the repair order).
ALTER TABLE reparatur ADD COLUMN IF NOT EXISTS erltext varchar2(2000), ADD COLUMN IF NOT EXISTS user1 varchar2(40),
  ADD COLUMN IF NOT EXISTS user2 varchar2(40), ADD COLUMN IF NOT EXISTS user3 varchar2(40), ADD COLUMN IF NOT EXISTS user4 varchar2(40),
  ADD COLUMN IF NOT EXISTS user5 varchar2(40), ADD COLUMN IF NOT EXISTS user6 varchar2(40), ADD COLUMN IF NOT EXISTS user7 varchar2(40),
  ADD COLUMN IF NOT EXISTS user8 varchar2(40), ADD COLUMN IF NOT EXISTS user9 varchar2(40);
-- Basket lines of gift cards (USTCODE of the card item).
ALTER TABLE warenkorb ADD COLUMN IF NOT EXISTS ustcode number(3), ADD COLUMN IF NOT EXISTS bezeichnung2 varchar2(255),
  ADD COLUMN IF NOT EXISTS rabattfaehig number(1);
-- Counters: order indices and numbers, position indices, consignment notes.
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS anginx number(15), ADD COLUMN IF NOT EXISTS angebotsnummer number(15),
  ADD COLUMN IF NOT EXISTS aposinx number(15), ADD COLUMN IF NOT EXISTS kommnr number(15);
-- Organizational units' logos (FIRMENLOGO/FUSSLOGO: files in the company folder's Logos; LOGO/
-- FUSS_LOGO: the pictures themselves) and their own print layout (DRUCKLAYOUT: prefix of the .rpx).
ALTER TABLE filialen ADD COLUMN IF NOT EXISTS firmenlogo varchar2(200), ADD COLUMN IF NOT EXISTS fusslogo varchar2(200),
  ADD COLUMN IF NOT EXISTS logo blob, ADD COLUMN IF NOT EXISTS fuss_logo blob, ADD COLUMN IF NOT EXISTS drucklayout varchar2(40);
-- The organizational unit a delivery note was written in.
ALTER TABLE lieferscheine ADD COLUMN IF NOT EXISTS mdtnr number(10);
-- Shipping methods whose orders are consigned at once (AUTO_KOMM 1), carriage paid delivery terms
-- (FREI 1), and shipping costs per method, country, post code prefix, unit, currency (each NULL: all)
-- from an order value on (AB_WERT) up to a weight (BIS_GEWICHT; KOSTEN, NN_KOSTEN: cash on delivery).
ALTER TABLE versandarten ADD COLUMN IF NOT EXISTS auto_komm number(1);
ALTER TABLE lbedingungen ADD COLUMN IF NOT EXISTS frei number(1);
DROP TABLE IF EXISTS versandkosten;
CREATE TABLE versandkosten (versandart varchar2(30), land varchar2(3), plz varchar2(10), oe number(10), waehrung varchar2(5),
  ab_wert number(14,2), bis_gewicht number(12,3), kosten number(14,2), nn_kosten number(14,2));
-- Consignment notes of orders and their positions.
DROP TABLE IF EXISTS kommissionen;
CREATE TABLE kommissionen (kommnr number(15) NOT NULL PRIMARY KEY, auftragsnummer number(12), datum date, vollstaendig number(1));
DROP TABLE IF EXISTS kommpositionen;
CREATE TABLE kommpositionen (kommnr number(15), aposinx number(15), artikelnummer varchar2(40), menge number(14,4), lager number(10));
-- Criteria of orders (e.g. #02TRANSACTION_NUMBER, WEBSHOP_EMAIL).
DROP TABLE IF EXISTS auf_profkrit;
CREATE TABLE auf_profkrit (inx number(15) NOT NULL PRIMARY KEY, auftragsnummer number(12), kriterium varchar2(60), wert varchar2(2000));
-- Locks of documents by module (MODUL 9: order in the deposit dialogue).
DROP TABLE IF EXISTS sperren;
CREATE TABLE sperren (modul number(3), dokument number(15));
-- Parcels of delivery notes with the carrier's tracking link (NVE: serial shipping container code).
DROP TABLE IF EXISTS bex_nve;
CREATE TABLE bex_nve (inx number(15) NOT NULL PRIMARY KEY, lsindex number(12), gewicht number(10,3), status varchar2(40), trackinglink varchar2(500), nve varchar2(40));
-- Files of documents (TYP 6: of a delivery note, DOK_INX its INX).
ALTER TABLE dok_anhang ADD COLUMN IF NOT EXISTS dateiname varchar2(255), ADD COLUMN IF NOT EXISTS dok_inx number(15), ADD COLUMN IF NOT EXISTS typ number(3);
-- Print profiles (TYP 2: contract confirmation; LAYOUT: prefix of the .rpx).
DROP TABLE IF EXISTS druckprofil;
CREATE TABLE druckprofil (typ number(3), profil varchar2(40), layout varchar2(40));
-- Price codes (PKZ_CODE 4: the price code of web prices).
DROP TABLE IF EXISTS pkz;
CREATE TABLE pkz (pkz varchar2(10) NOT NULL PRIMARY KEY, pkz_code number(3));
-- Gift cards and redeemed vouchers (see LC.LCFunctions.MasterData.GiftCards.GiftCards: a card with
-- BETRAG above 0, each redemption with a negative BETRAG; RESERVIERT 1: held for an order to come).
DROP TABLE IF EXISTS gutscheine;
CREATE TABLE gutscheine (
  inx number(15) NOT NULL PRIMARY KEY, gutscheinnummer varchar2(40), artikelnummer varchar2(40), betrag number(14,2), datum date,
  kundennummer number(12), angebotsnummer number(12), aposinx number(15), storno number(1), reserviert number(1), ss_referenz varchar2(80)
);
-- Promotion vouchers (TYP 1: promotion of PROZENT and/or BETRAG; OENR NULL: all units; MEHRFACH 1:
-- a customer may redeem it more than once).
DROP TABLE IF EXISTS aktionsgutscheine;
CREATE TABLE aktionsgutscheine (
  inx number(15) NOT NULL PRIMARY KEY, gutscheinnummer varchar2(40), artikelnummer varchar2(40), typ number(2), mindestbetrag number(14,2),
  betrag number(14,2), prozent number(7,3), oenr number(10), beginn date, ende date, mehrfach number(1)
);
-- Labels of printed documents per language (SPRACHE NULL: default; TABELLE DOK_TITEL or DOK_TITEL2,
-- FELD: the column the reports read, e.g. AB the title of an order confirmation).
DROP TABLE IF EXISTS dok_titel;
CREATE TABLE dok_titel (sprache varchar2(10), tabelle varchar2(20), feld varchar2(30), text varchar2(200));
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'AB', 'Auftragsbestätigung');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'NUMMER', 'Nummer');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'DATUM', 'Datum');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'KUNDENNUMMER', 'Kundennummer');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'MENGE', 'Menge');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'EINZELPREIS', 'Einzelpreis');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'GESAMTPREIS', 'Gesamtpreis');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'NETTOSUMME', 'Nettosumme');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'UST', 'USt.');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'GESAMTSUMME', 'Gesamtsumme');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'LADR', 'Lieferadresse');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'RADR', 'Rechnungsadresse');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'LIEFERSCHEINNUMMER', 'Lieferscheinnummer');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL', 'KOPIE', 'Kopie');
INSERT INTO dok_titel (tabelle, feld, text) VALUES ('DOK_TITEL2', 'ORIGINAL', 'Original');
-- The company's base data that every printed document shows.
DROP TABLE IF EXISTS grundlagen;
CREATE TABLE grundlagen (firma1 varchar2(60), firma2 varchar2(60), strasse varchar2(60), plz varchar2(10), ort varchar2(60), land varchar2(3), uid_land varchar2(4), uid_code varchar2(20));
-- Bonus points per unit of currency of an order in a bonus campaign.
ALTER TABLE bonuskampagnen ADD COLUMN IF NOT EXISTS punkte_je_einheit number(10,4);
-- User exits: items a customer may not buy, the customers' profiling values as the item restriction
-- check reads them, the rims of the wheel configurator (CalvaRen), promotion prices (Fiat).
DROP TABLE IF EXISTS my$kunden_verkaufssperre;
CREATE TABLE my$kunden_verkaufssperre (artikelnummer varchar2(40), kundennummer number(12));
DROP VIEW IF EXISTS kun_profkrit;
CREATE VIEW kun_profkrit AS SELECT kundennummer, kriterium, wert FROM kd_profkrit;
DROP TABLE IF EXISTS my$felgen;
CREATE TABLE my$felgen (artikelinx number(12), hersteller varchar2(60), modell varchar2(60), typ varchar2(60), zoll varchar2(10), preis number(14,4), bezeichnung varchar2(255), bemerkung varchar2(2000), pdf varchar2(255), reifendimensionen varchar2(2000));
DROP TABLE IF EXISTS my$aktionspreise;
CREATE TABLE my$aktionspreise (artikelinx number(12), kundennummer number(12), von date, bis date, preis number(14,4), rabatt number(7,3));
-- Stocks that are booked only with a stock location; pallets are stock locations (PALETTE 1) named by their number.
ALTER TABLE lager ADD COLUMN IF NOT EXISTS lagerortpflicht number(1);
ALTER TABLE lagerorte ADD COLUMN IF NOT EXISTS palette number(1);
-- Stock counting: count lists (INVM: list NUMMER, item ANR, counted STK), inventories (INVENTUR,
-- ABGESCHLOSSEN 1: finished) and their counted items (INVPOSITIONEN: IST counted, SOLL the stock then).
DROP TABLE IF EXISTS invm;
CREATE TABLE invm (
  nummer number(15) NOT NULL,
  anr varchar2(40) NOT NULL,
  lager number(10),
  lagerortname varchar2(50),
  seriechargennr varchar2(50),
  stk number(15,4),
  au varchar2(30),
  ad date
);
DROP TABLE IF EXISTS inventur;
CREATE TABLE inventur (
  inx number(15) NOT NULL PRIMARY KEY,
  nummer number(15) NOT NULL,
  lager number(10),
  datum date,
  abgeschlossen number(1)
);
DROP TABLE IF EXISTS invpositionen;
CREATE TABLE invpositionen (
  invindex number(15) NOT NULL,
  artikelnummer varchar2(40) NOT NULL,
  lager number(10),
  lagerortname varchar2(50),
  seriechargennr varchar2(50),
  ist number(15,4),
  soll number(15,4),
  au varchar2(30),
  ad date
);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS invm number(15);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS inventur number(15);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS inventurnr number(15);
-- Default settings of the mobile app (TCM_EINSTELLUNGEN; WERTTYP 1 text, 2 whole number, 3 decimal,
-- 4 date) and their values, one table per type.
DROP TABLE IF EXISTS tcm_einstellungen;
CREATE TABLE tcm_einstellungen (
  id number(15) NOT NULL PRIMARY KEY,
  bereich varchar2(100),
  schluessel varchar2(100),
  werttyp number(2)
);
DROP TABLE IF EXISTS tcm_einstellungen_text;
CREATE TABLE tcm_einstellungen_text (einstellung_id number(15) NOT NULL PRIMARY KEY, wert varchar2(4000));
DROP TABLE IF EXISTS tcm_einstellungen_ganzzahl;
CREATE TABLE tcm_einstellungen_ganzzahl (einstellung_id number(15) NOT NULL PRIMARY KEY, wert number(5));
DROP TABLE IF EXISTS tcm_einstellungen_dezimal;
CREATE TABLE tcm_einstellungen_dezimal (einstellung_id number(15) NOT NULL PRIMARY KEY, wert number(20,6));
DROP TABLE IF EXISTS tcm_einstellungen_datum;
CREATE TABLE tcm_einstellungen_datum (einstellung_id number(15) NOT NULL PRIMARY KEY, wert date);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS tcm_einstellungen number(15);
-- Queues of tasks for the mobile devices (STATUS 0 open, 1 taken, 2 done).
DROP TABLE IF EXISTS queue_mde;
CREATE TABLE queue_mde (
  inx number(15) NOT NULL PRIMARY KEY,
  queue varchar2(50) NOT NULL,
  daten varchar2(4000),
  status number(1),
  username varchar2(30),
  hostuser varchar2(100),
  angelegt date,
  genommen date,
  erledigt date
);
-- Pre-defined select lists of the ERP system (TYP: the list) and localised label texts by DLL_NR,
-- with the language, area, theme and view each fits (empty: every one).
DROP TABLE IF EXISTS auswahllisten;
CREATE TABLE auswahllisten (
  typ varchar2(50) NOT NULL,
  wert varchar2(100),
  text varchar2(255),
  sortierung number(5)
);
DROP TABLE IF EXISTS lokalisierung;
CREATE TABLE lokalisierung (
  dll_nr number(10) NOT NULL,
  text varchar2(4000),
  language varchar2(20),
  sublanguage varchar2(20),
  area varchar2(50),
  theme varchar2(50),
  viewname varchar2(100)
);
-- Shipments of delivery notes: the delivery note's customer, address, shipping type and shipment
-- (VERSENDET 1: shipped); shipping types' label printers and carriers (DIENSTLEISTER: key of
-- VERSANDDIENSTLEISTER); packing units of documents (BELEGART 1 delivery note, 2 delivery
-- proposal) and what is packed into them; NVE numbers (SSCC) of packages;
-- shipments and their packages.
ALTER TABLE lieferscheine ADD COLUMN IF NOT EXISTS kundennummer number(12), ADD COLUMN IF NOT EXISTS name1 varchar2(60),
  ADD COLUMN IF NOT EXISTS strasse varchar2(60), ADD COLUMN IF NOT EXISTS plz varchar2(10), ADD COLUMN IF NOT EXISTS ort varchar2(60),
  ADD COLUMN IF NOT EXISTS land varchar2(5), ADD COLUMN IF NOT EXISTS versandart varchar2(30), ADD COLUMN IF NOT EXISTS versandnummer number(15),
  ADD COLUMN IF NOT EXISTS versendet number(1);
ALTER TABLE versandarten ADD COLUMN IF NOT EXISTS auto_split_gewicht number(1), ADD COLUMN IF NOT EXISTS etikettendrucker varchar2(100),
  ADD COLUMN IF NOT EXISTS dienstleister number(3);
DROP TABLE IF EXISTS versandarten_drucker;
CREATE TABLE versandarten_drucker (versandart varchar2(30) NOT NULL, username varchar2(30) NOT NULL, drucker varchar2(100));
DROP TABLE IF EXISTS packliste_leergut;
CREATE TABLE packliste_leergut (
  inx number(15) NOT NULL PRIMARY KEY,
  beleg_inx number(15),
  belegart number(2),
  artikelnummer varchar2(40),
  bezeichnung1 varchar2(255),
  laenge number(10),
  breite number(10),
  hoehe number(10),
  gewicht number(15,3),
  nve varchar2(20),
  bex_nve_inx number(15)
);
DROP TABLE IF EXISTS packliste_zuordnung;
CREATE TABLE packliste_zuordnung (packliste_inx number(15) NOT NULL, artikelnummer varchar2(40), menge number(15,4));
DROP TABLE IF EXISTS nve;
CREATE TABLE nve (inx number(15) NOT NULL PRIMARY KEY, nve varchar2(20), versandnummer number(15), lsinx number(15), gewicht number(15,3));
DROP TABLE IF EXISTS versand;
CREATE TABLE versand (
  versandnummer number(15) NOT NULL PRIMARY KEY,
  versandart varchar2(30),
  datum date,
  gewicht number(15,3),
  sendungsnummer varchar2(50),
  abgeschlossen number(1)
);
DROP TABLE IF EXISTS versand_pakete;
CREATE TABLE versand_pakete (versandnummer number(15) NOT NULL, paketnr varchar2(20), nve varchar2(20), gewicht number(15,3));
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS versand number(15), ADD COLUMN IF NOT EXISTS nve number(15),
  ADD COLUMN IF NOT EXISTS nve_inx number(15), ADD COLUMN IF NOT EXISTS packliste_leergut number(15);

-- TC/Mobile assembly orders and consignment
-- Assembly orders (FANUMMER; the item made, its quantity, PRODUZIERT so far, ERLEDIGT 1: finished)
-- and their positions (KB 1 production line, 2 consumption line, 3 work step; AG_INX: the work step
-- a line belongs to; GEBUCHT: quantity booked in stock; DISPO_STATUS 0 open, 7 completed, 9 posted;
-- ZUSATZ 1: additional material whose quantity is given at production).
DROP TABLE IF EXISTS fertigungsauftraege;
CREATE TABLE fertigungsauftraege (fainx number(15) NOT NULL PRIMARY KEY, fanummer varchar2(30), artikelnummer varchar2(40), menge number(14,4),
  produziert number(14,4), erledigt number(1), erledigt_am date, kostenstelle number(10), mitarbeiter number(10), lager number(10), lagerort number(10));
DROP TABLE IF EXISTS fapositionen;
CREATE TABLE fapositionen (faposinx number(15) NOT NULL PRIMARY KEY, fainx number(15), pos number(6), kb number(1), ag_inx number(15),
  artikelnummer varchar2(40), bezeichnung varchar2(80), menge number(14,4), gebucht number(14,4), lager number(10), lagerort number(10),
  seriennummer varchar2(50), chargennummer varchar2(50), referenz varchar2(60), dispo_status number(2), kostenstelle number(10),
  infotext varchar2(2000), zusatz number(1));
-- Time recorded on cost centres (machines) per assembly order (BIS/DAUER empty while running; DAUER in minutes).
DROP TABLE IF EXISTS maschinenzeiten;
CREATE TABLE maschinenzeiten (inx number(15) NOT NULL PRIMARY KEY, fainx number(15), kostenstelle number(10), mitarbeiter number(10), von date, bis date, dauer number(12,2));
-- Values recorded for the quality criteria of positions (POSINX: the work step).
DROP TABLE IF EXISTS qm_pos_profkrit;
CREATE TABLE qm_pos_profkrit (inx number(15) NOT NULL PRIMARY KEY, posinx number(15), kriterium varchar2(60), wert varchar2(2000), pflicht number(1));
-- Rejected (scrapped) items booked out of stock onto a cost centre.
DROP TABLE IF EXISTS ausschuss;
CREATE TABLE ausschuss (inx number(15) NOT NULL PRIMARY KEY, artikelnummer varchar2(40), menge number(14,4), lager number(10), lagerort number(10),
  kostenstelle number(10), buchungsinfo varchar2(200), datum date);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS faposinx number(15), ADD COLUMN IF NOT EXISTS maschinenzeiten number(15), ADD COLUMN IF NOT EXISTS ausschuss number(15);
-- Delivery proposals are the consignment notes (KOMMISSIONEN): ERLEDIGT 1 once their delivery note
-- (LSNUMMER) is made; GEPICKT: quantity picked of a position. Packing list contents: TYP 0 position,
-- 1 packing unit (POS_INX: the packed position or unit). System settings (grundlagen_werte) used:
-- Documents.InvoiceWithDeliveryNote, Printing.DeliveryNotePrinterName, Printing.InvoicePrinterName.
ALTER TABLE kommissionen ADD COLUMN IF NOT EXISTS erledigt number(1), ADD COLUMN IF NOT EXISTS lsnummer number(12);
ALTER TABLE kommpositionen ADD COLUMN IF NOT EXISTS gepickt number(14,4);
ALTER TABLE packliste_zuordnung ADD COLUMN IF NOT EXISTS typ number(2), ADD COLUMN IF NOT EXISTS pos_inx number(15);
ALTER TABLE angebotspositionen ADD COLUMN IF NOT EXISTS geliefert number(14,4), ADD COLUMN IF NOT EXISTS kommissioniert number(14,4);
-- Counters of the invoices (RECHNUNGEN.INX, RENUMMER).
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS reinx number(15), ADD COLUMN IF NOT EXISTS renummer number(15);
-- TC/Mobile basket: mobile baskets in WARENKORB (BASKETNUMBER: the basket, counter
-- WARENKORB; TANINX groups its lines; AP: the program that added the line; SACHBEARBEITER: the
-- employee in charge; the basket's purchase order number, shipping type and delivery date; serial or
-- lot number of the line; KASSENART: kind of cash point). Delivery notes made of orders (counters
-- LSINX, LSNUMMER; AP/BENUTZER: who made it; KOMMISSIONSSCHEIN 1: a consignment note) and their
-- positions' order position (APOSINX) and stock location.
ALTER TABLE warenkorb ADD COLUMN IF NOT EXISTS basketnumber number(15), ADD COLUMN IF NOT EXISTS ap number(5),
  ADD COLUMN IF NOT EXISTS sachbearbeiter number(10), ADD COLUMN IF NOT EXISTS bestellnummer varchar2(240),
  ADD COLUMN IF NOT EXISTS versandart varchar2(30), ADD COLUMN IF NOT EXISTS lieferdatum date,
  ADD COLUMN IF NOT EXISTS seriennummer varchar2(50), ADD COLUMN IF NOT EXISTS chargennummer varchar2(50),
  ADD COLUMN IF NOT EXISTS kassenart number(3);
ALTER TABLE lieferscheine ADD COLUMN IF NOT EXISTS ap number(5), ADD COLUMN IF NOT EXISTS benutzer varchar2(30),
  ADD COLUMN IF NOT EXISTS kommissionsschein number(1);
ALTER TABLE lspositionen ADD COLUMN IF NOT EXISTS aposinx number(15), ADD COLUMN IF NOT EXISTS lager number(10),
  ADD COLUMN IF NOT EXISTS lagerort number(15);
ALTER TABLE indizes ADD COLUMN IF NOT EXISTS lsinx number(15), ADD COLUMN IF NOT EXISTS lsnummer number(15);

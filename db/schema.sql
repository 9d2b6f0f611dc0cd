-- Tables the program reads and writes, in the Oracle stand-in (MariaDB, sql_mode=ORACLE).
-- Only the rows the program needs to run; no test data.
SET sql_mode = 'ORACLE';

/* The start-up rows of the program's database inimdata.fdb (schema.sql holds its tables).
   VARIE: one row of settings (UpdateDatabase reads Rows[0]); CUTE = 0 starts the program with no login, the other
   columns stay empty and the program reads its own defaults for them (ping on, template "0", automatic update on,
   message language check on, programming sync check on, the built-in skin colours).
   DATABASE_VER: one row at the version the program expects (242, frmMain's VerificaDatabase), so no upgrade step runs. */
INSERT INTO VARIE (CUTE) VALUES (0);
INSERT INTO DATABASE_VER (NUMEROSERIE, VERSIONE) VALUES (0, 242);
COMMIT;

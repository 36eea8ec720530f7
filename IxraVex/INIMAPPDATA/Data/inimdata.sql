/* The start-up rows of the program's database inimdata.fdb (schema.sql holds its tables).
   VARIE: one row of settings (UpdateDatabase reads Rows[0]); CUTE = 0 starts the program with no login, the other
   columns stay empty and the program reads its own defaults for them (ping on, template "0", automatic update on,
   message language check on, programming sync check on, the built-in skin colours).
   DATABASE_VER: one row at the version the program expects (242, frmMain's VerificaDatabase), so no upgrade step runs.
   GRUPPO, UTENTE: the user ADMIN and its group (inferred: frmGestioneUtente_Gruppo treats a user named ADMIN apart,
   and it numbers a new group or user from MAX(NUMEROSERIE) of its table, which fails on an empty table). Its password
   is empty; the group's permissions are those the program grants with no login (frmMain_Shown), encoded as
   frmGestioneUtente_Gruppo.Encode stores them with the group name as key. */
INSERT INTO VARIE (CUTE) VALUES (0);
INSERT INTO DATABASE_VER (NUMEROSERIE, VERSIONE) VALUES (0, 242);
INSERT INTO GRUPPO (NUMEROSERIE, NOME, AUTOR) VALUES (1, 'ADMIN', 'o/62iLNnDHBOheImQ/BAOmlwqkB5We0vGS/R7lI1QoU=');
INSERT INTO UTENTE (NUMEROSERIE, UTENTE, NOME, COGNOME, PASSW, GRUPPO, ABILITATO) VALUES (1, 'ADMIN', 'ADMIN', 'ADMIN', '', 1, 1);
COMMIT;

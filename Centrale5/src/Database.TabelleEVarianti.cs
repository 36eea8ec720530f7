/*
 * Copies groups of panel programming held in a general.Tag_RAM_Globale to and from per-serial
 * Firebird tables, one Save/Load pair per table. Each Save hands SalvaTabella the two serials, the
 * connection, the table, its key column and a callback that builds rows with NuovaRiga, stamping
 * seriale2 in the key column. Each Load asks LeggiTabella for one serial's rows and copies columns
 * back into the ref-passed RAM image, placing rows by a stored index. Arrays are flattened to one
 * string by Unisci and read back with Dividi or a split on '#'. Firmware-suffixed methods forward
 * unchanged to a single layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using static myLib.DatabaseTabelle;

namespace Centrale5
{
    // Database members the module's code calls and the class lacked, written from their callers, the tables
    // EliminaProgrammazione clears and the columns UpdateDatabase declares.
    public partial class Database
    {
        // The tables below (LIVING_SERV_P, LIVING_SERV_K, LIVING_KEY_INFO, LIVING_GPRS, LIVING_SMARTLAN_MAIL,
        // LIVING_SMARTLAN_KNX, LIVING_WLSPGMDATA, LIVING_VIARADIO, LIVING_EXPANDER) are the ones EliminaProgrammazione
        // clears and UpdateDatabase alters; where no CREATE TABLE names a column, the column is named after the RAM
        // field it holds (inferred: from the field names and the columns UpdateDatabase adds).

        // Local PINs (Codici[].pin), one row a code; this table keys on NUMEROSERIALE (see Eliminazione).
        public void SavePin(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // One row per Codici slot, with PROGRESSIVO holding the slot index so LoadPin can put
            // each PIN back in its own slot. This table's key column is NUMEROSERIALE rather than
            // the NUMEROSERIE the other tables use, and LoadPin must pass the same name.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_SERV_P", "NUMEROSERIALE", t =>
            {
                for (int i = 0; i < _ram.Codici.Length; i++)
                {
                    // Rows are stamped with seriale2; seriale1 goes only to SalvaTabella.
                    DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIALE");
                    r["PROGRESSIVO"] = i;
                    r["PIN"] = Nz(_ram.Codici[i].pin);
                }
            });
        }

        public void LoadPin(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Slots are placed by PROGRESSIVO, not by row order. A slot with no row keeps the
            // value it already had.
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_SERV_P", "NUMEROSERIALE", "PROGRESSIVO"))
            {
                int i = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);
                // Indexes at or past Codici.Length are dropped, so a stored table with more codes
                // than this RAM image loads only the slots that fit.
                if (i < _ram.Codici.Length) _ram.Codici[i].pin = myLib.general.ConvertiToString(r["PIN"]);
            }
        }

        // Key serials (keyserial[], the four bytes the panel reads per key), one row a key.
        public void Savekey(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Each key becomes one row whose DATA0..DATA3 hold its four bytes in order
            // data0..data3, with PROGRESSIVO as the key's index.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_SERV_K", "NUMEROSERIE", t =>
            {
                for (int i = 0; i < _ram.keyserial.Length; i++)
                {
                    DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                    r["PROGRESSIVO"] = i;
                    r["DATA0"] = _ram.keyserial[i].data0;
                    r["DATA1"] = _ram.keyserial[i].data1;
                    r["DATA2"] = _ram.keyserial[i].data2;
                    r["DATA3"] = _ram.keyserial[i].data3;
                }
            });
        }

        public void LoadKey(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_SERV_K", "NUMEROSERIE", "PROGRESSIVO"))
            {
                int i = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);
                // Rows for keys beyond the keyserial array are skipped. The four bytes of every
                // key that has no row stay unchanged.
                if (i >= _ram.keyserial.Length) continue;
                _ram.keyserial[i].data0 = myLib.general.ConvertiToByte(r["DATA0"]);
                _ram.keyserial[i].data1 = myLib.general.ConvertiToByte(r["DATA1"]);
                _ram.keyserial[i].data2 = myLib.general.ConvertiToByte(r["DATA2"]);
                _ram.keyserial[i].data3 = myLib.general.ConvertiToByte(r["DATA3"]);
            }
        }

        // Shared key and sequence numbers of each radio receiver: the columns of UpdateDatabase's LIVING_KEY_INFO,
        // one row a receiver; the two "in use" flags go in NEW_FIELD_INT1/2 (inferred).
        public void SavekeyInfo(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // RICEVITORE is the index into both SharedKeys and SequenceNumber, so one row carries
            // both for the same receiver. The loop runs over SharedKeys.Length and reads
            // SequenceNumber[i], so SequenceNumber needs at least as many entries.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_KEY_INFO", "NUMEROSERIE", t =>
            {
                for (int i = 0; i < _ram.SharedKeys.Length; i++)
                {
                    DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                    r["RICEVITORE"] = i;
                    r["SHARED_KEY"] = Nz(_ram.SharedKeys[i].SharedKey);
                    r["NEW_FIELD_INT1"] = _ram.SharedKeys[i].isUsato ? 1 : 0;
                    // The receiver's sequence-number array is flattened into one string.
                    // LoadKeyInfo splits it on '#', so the two sides must agree on that separator.
                    r["SEQUENCE_NUMBER"] = Unisci(_ram.SequenceNumber[i].SequenceNumber);
                    r["NEW_FIELD_INT2"] = _ram.SequenceNumber[i].isUsato ? 1 : 0;
                }
            });
        }

        public void LoadKeyInfo(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_KEY_INFO", "NUMEROSERIE", "RICEVITORE"))
            {
                int i = myLib.general.ConvertiToInt32(r["RICEVITORE"]);
                if (i >= _ram.SharedKeys.Length) continue;
                _ram.SharedKeys[i].SharedKey = myLib.general.ConvertiToString(r["SHARED_KEY"]);
                // Only a stored 1 sets a flag; 0, NULL or any other value reads as not in use.
                _ram.SharedKeys[i].isUsato = myLib.general.ConvertiToInt32(r["NEW_FIELD_INT1"]) == 1;
                _ram.SequenceNumber[i].isUsato = myLib.general.ConvertiToInt32(r["NEW_FIELD_INT2"]) == 1;
                // The split fills the existing array in place, up to the shorter of the two. For
                // example, "a#b#c" read into a four-entry array updates entries 0 to 2 and leaves
                // entry 3 unchanged. A null array is left alone.
                string[] s = myLib.general.ConvertiToString(r["SEQUENCE_NUMBER"]).Split('#');
                string[] v = _ram.SequenceNumber[i].SequenceNumber;
                for (int k = 0; v != null && k < v.Length && k < s.Length; k++) v[k] = s[k];
            }
        }

        // GPRS and 4G access data (gprs); the APN passwords are kept encrypted in PASS_APN_K and GSM_4G_PASS_APN_K, as
        // SaveSmartLan keeps its own.
        public void SaveGPRS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // GPRS data is one flat record, so the callback adds exactly one row.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_GPRS", "NUMEROSERIE", t =>
            {
                DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                r["APN_NAME"] = Nz(_ram.gprs.APN_NAME);
                r["USER_APN"] = Nz(_ram.gprs.USER_APN);
                // The plain password column is always written empty; only the encrypted _K column
                // carries the password.
                r["PASS_APN"] = "";
                // An empty or null password is stored as "" without calling Encrypt. LoadGPRS
                // turns "" back into "" without calling Decrypt, so an unset password reads back
                // as an empty string. The arguments after the text must match the Decrypt calls in
                // LoadGPRS exactly, or the value cannot be read back.
                r["PASS_APN_K"] = string.IsNullOrEmpty(_ram.gprs.PASS_APN) ? "" : general.Encrypt(_ram.gprs.PASS_APN, PassPhraseK, SaltValueK, "SHA1", 2, InitVectorK, 256);
                r["PORT"] = Nz(_ram.gprs.PORT);
                r["DOMAIN_NAME"] = Nz(_ram.gprs.DOMAIN_NAME);
                r["USER_NAME"] = Nz(_ram.gprs.USER_NAME);
                r["APN_DEFAULT"] = Nz(_ram.gprs.APN_DEFAULT);
                r["AUTO_APN"] = _ram.gprs.AUTO_APN ? 1 : 0;
                r["GSM_4G_NAME_APN"] = Nz(_ram.gprs.GSM_4G_NAME_APN);
                r["GSM_4G_USER_APN"] = Nz(_ram.gprs.GSM_4G_USER_APN);
                r["GSM_4G_PASS_APN_K"] = string.IsNullOrEmpty(_ram.gprs.GSM_4G_PASS_APN) ? "" : general.Encrypt(_ram.gprs.GSM_4G_PASS_APN, PassPhraseK, SaltValueK, "SHA1", 2, InitVectorK, 256);
            });
        }

        public void LoadGPRS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // The key column is passed again as the last argument. Every returned row is copied in
            // turn, so if a serial had more than one row the last one read wins.
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_GPRS", "NUMEROSERIE", "NUMEROSERIE"))
            {
                _ram.gprs.APN_NAME = myLib.general.ConvertiToString(r["APN_NAME"]);
                _ram.gprs.USER_APN = myLib.general.ConvertiToString(r["USER_APN"]);
                string k = myLib.general.ConvertiToString(r["PASS_APN_K"]);
                // Decrypt runs only on a non-empty cipher text, the mirror of the empty test in
                // SaveGPRS.
                _ram.gprs.PASS_APN = k == "" ? "" : general.Decrypt(k, PassPhraseK, SaltValueK, "SHA1", 2, InitVectorK, 256);
                _ram.gprs.PORT = myLib.general.ConvertiToString(r["PORT"]);
                _ram.gprs.DOMAIN_NAME = myLib.general.ConvertiToString(r["DOMAIN_NAME"]);
                _ram.gprs.USER_NAME = myLib.general.ConvertiToString(r["USER_NAME"]);
                _ram.gprs.APN_DEFAULT = myLib.general.ConvertiToString(r["APN_DEFAULT"]);
                _ram.gprs.AUTO_APN = myLib.general.ConvertiToInt32(r["AUTO_APN"]) == 1;
                _ram.gprs.GSM_4G_NAME_APN = myLib.general.ConvertiToString(r["GSM_4G_NAME_APN"]);
                _ram.gprs.GSM_4G_USER_APN = myLib.general.ConvertiToString(r["GSM_4G_USER_APN"]);
                k = myLib.general.ConvertiToString(r["GSM_4G_PASS_APN_K"]);
                _ram.gprs.GSM_4G_PASS_APN = k == "" ? "" : general.Decrypt(k, PassPhraseK, SaltValueK, "SHA1", 2, InitVectorK, 256);
            }
        }

        // E-mails sent on activation (EMailA, TIPO 0) and restore (EMailR, TIPO 1) of each event.
        public void SaveSmartMail(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Activation and restore e-mails share this table: TIPO tells them apart and
            // PROGRESSIVO numbers them in one sequence.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_SMARTLAN_MAIL", "NUMEROSERIE", t =>
            {
                // Both lists are walked in one pass, activation first as TIPO 0 and restore second
                // as TIPO 1. A null list adds no rows.
                general.T_SmartLan_Email[][] liste = { _ram.SmartLan.EMailA, _ram.SmartLan.EMailR };
                for (int tipo = 0; tipo < 2; tipo++)
                    for (int i = 0; liste[tipo] != null && i < liste[tipo].Length; i++)
                    {
                        general.T_SmartLan_Email m = liste[tipo][i];
                        DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                        // Restore rows are shifted past the activation list. For example, with 32
                        // activation entries, restore entry 5 gets PROGRESSIVO 32 + 5 = 37, while
                        // activation entry 5 stays 5.
                        r["PROGRESSIVO"] = tipo * liste[0].Length + i;
                        r["TIPO"] = tipo;
                        r["ID"] = m.ID;
                        r["SEL"] = m.Sel ? 1 : 0;
                        r["MODE"] = m.Mode;
                        r["ADDRESS"] = m.Address;
                        r["SUBJECT"] = Nz(m.Subject);
                        r["BODY"] = Nz(m.Body);
                        r["INSLOG"] = m.InsLog ? 1 : 0;
                        r["ATTACHMENT"] = Nz(m.Attachment);
                        r["IDWEBCAM"] = Nz(m.IDWebCam);
                        r["PRESET1"] = Nz(m.Preset1);
                        r["PRESET2"] = Nz(m.Preset2);
                        r["STORE"] = Nz(m.Store);
                    }
            });
        }

        public void LoadSmartMail(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_SMARTLAN_MAIL", "NUMEROSERIE", "PROGRESSIVO"))
            {
                int tipo = myLib.general.ConvertiToInt32(r["TIPO"]);
                general.T_SmartLan_Email[] lista = tipo == 0 ? _ram.SmartLan.EMailA : _ram.SmartLan.EMailR;
                // This undoes the offset from SaveSmartMail. For example, PROGRESSIVO 37 with TIPO
                // 1 and 32 activation entries gives 37 - 32 = 5. The result is right only if
                // EMailA has the same length it had when the rows were saved.
                int i = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]) - tipo * _ram.SmartLan.EMailA.Length;
                // Rows whose computed index falls outside the chosen list are skipped, including
                // negative results. This covers a TIPO that does not match the list sizes.
                if (i < 0 || i >= lista.Length) continue;
                lista[i].ID = myLib.general.ConvertiToInt32(r["ID"]);
                lista[i].Sel = myLib.general.ConvertiToInt32(r["SEL"]) == 1;
                // MODE goes back as a byte and ADDRESS as an int, the types the T_SmartLan_Email
                // fields take on save.
                lista[i].Mode = myLib.general.ConvertiToByte(r["MODE"]);
                lista[i].Address = myLib.general.ConvertiToInt32(r["ADDRESS"]);
                lista[i].Subject = myLib.general.ConvertiToString(r["SUBJECT"]);
                lista[i].Body = myLib.general.ConvertiToString(r["BODY"]);
                lista[i].InsLog = myLib.general.ConvertiToInt32(r["INSLOG"]) == 1;
                lista[i].Attachment = myLib.general.ConvertiToString(r["ATTACHMENT"]);
                lista[i].IDWebCam = myLib.general.ConvertiToString(r["IDWEBCAM"]);
                lista[i].Preset1 = myLib.general.ConvertiToString(r["PRESET1"]);
                lista[i].Preset2 = myLib.general.ConvertiToString(r["PRESET2"]);
                lista[i].Store = myLib.general.ConvertiToString(r["STORE"]);
            }
        }

        // KNX gateway (SmartLan.KNX) in the columns of UpdateDatabase's LIVING_SMARTLAN_KNX: the gateway on every row,
        // row PROGRESSIVO i holding entry i of the comment, panel-to-KNX and KNX-to-panel lists; the sync address,
        // the activation/restore text and the sync flag of an entry go in SFIELD1, SFIELD2 and FIELD1 (inferred).
        public void SaveSmartKNX(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // The KNX settings are read once before the callback. Every row then repeats the same
            // gateway values next to one entry of each list.
            general.T_KONNEX k = _ram.SmartLan.KNX;
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_SMARTLAN_KNX", "NUMEROSERIE", t =>
            {
                // The row count is the length of the longest of the three lists, and never less
                // than 1, so the gateway settings are stored even when every list is empty. For
                // example, lists of 10, 16 and 8 entries give 16 rows.
                int n = Math.Max(1, Math.Max(Lunghezza(k.commenti), Math.Max(Lunghezza(k.Centrale2KNX), Lunghezza(k.KNX2Centrale))));
                for (int i = 0; i < n; i++)
                {
                    DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                    r["PROGRESSIVO"] = i;
                    r["ENABLED"] = k.Enabled ? 1 : 0;
                    // TIPO is always written as 0 here.
                    r["TIPO"] = 0;
                    r["GW_IP"] = Nz(k.gw_ip);
                    r["GW_PORT"] = k.gw_port;
                    r["GW_KNX"] = Nz(k.gw_knx);
                    r["CODE"] = k.code;
                    r["POLLING"] = k.polling;
                    r["HB"] = k.hb;
                    r["SFIELD1"] = Nz(k.gw_indirizzoSync);
                    r["COMMENTI"] = Nz(Elemento(k.commenti, i));
                    r["CENTRALE2KNX"] = Nz(Elemento(k.Centrale2KNX, i));
                    r["SFIELD2"] = Nz(Elemento(k.Centrale2KNX_AttRip, i));
                    // The sync flag is read only when the array is long enough. A shorter or
                    // absent array stores 0 for the rows past its end.
                    r["FIELD1"] = Lunghezza(k.Centrale2KNX_Sync) > i && k.Centrale2KNX_Sync[i] ? 1 : 0;
                    r["KNX2CENTRALE"] = Nz(Elemento(k.KNX2Centrale, i));
                }
            });
        }

        public void LoadSmartKNX(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Rows are read back as an array because the gateway comes from one row while the
            // lists are built from all of them.
            DataRow[] righe = LeggiTabella(seriale, miaConn, "LIVING_SMARTLAN_KNX", "NUMEROSERIE", "PROGRESSIVO");
            // With no stored rows the KNX settings in RAM are left exactly as they were.
            if (righe.Length == 0) return;
            // Every row holds the same gateway values, so the first row supplies them.
            DataRow p = righe[0];
            _ram.SmartLan.KNX.Enabled = myLib.general.ConvertiToInt32(p["ENABLED"]) == 1;
            _ram.SmartLan.KNX.gw_ip = myLib.general.ConvertiToString(p["GW_IP"]);
            _ram.SmartLan.KNX.gw_port = myLib.general.ConvertiToInt32(p["GW_PORT"]);
            _ram.SmartLan.KNX.gw_knx = myLib.general.ConvertiToString(p["GW_KNX"]);
            _ram.SmartLan.KNX.code = myLib.general.ConvertiToInt32(p["CODE"]);
            _ram.SmartLan.KNX.polling = myLib.general.ConvertiToInt32(p["POLLING"]);
            _ram.SmartLan.KNX.hb = myLib.general.ConvertiToInt32(p["HB"]);
            _ram.SmartLan.KNX.gw_indirizzoSync = myLib.general.ConvertiToString(p["SFIELD1"]);
            // Each list is rebuilt from one column across the returned rows, replacing the arrays
            // that were in RAM.
            _ram.SmartLan.KNX.commenti = Colonna(righe, "COMMENTI");
            _ram.SmartLan.KNX.Centrale2KNX = Colonna(righe, "CENTRALE2KNX");
            _ram.SmartLan.KNX.KNX2Centrale = Colonna(righe, "KNX2CENTRALE");
            // The two per-entry arrays are sized to Centrale2KNX and filled from righe[i]. This
            // relies on Centrale2KNX having no more entries than there are rows.
            int n = _ram.SmartLan.KNX.Centrale2KNX.Length;
            _ram.SmartLan.KNX.Centrale2KNX_AttRip = new string[n];
            _ram.SmartLan.KNX.Centrale2KNX_Sync = new bool[n];
            for (int i = 0; i < n; i++)
            {
                // A NULL column stays null here rather than becoming an empty string. This is
                // unlike the other string columns, which are read through ConvertiToString.
                _ram.SmartLan.KNX.Centrale2KNX_AttRip[i] = righe[i]["SFIELD2"] == DBNull.Value ? null : righe[i]["SFIELD2"].ToString();
                _ram.SmartLan.KNX.Centrale2KNX_Sync[i] = myLib.general.ConvertiToInt32(righe[i]["FIELD1"]) == 1;
            }
        }

        // Wireless programming data: the radio interface of the panel and of each receiver (type, release).
        public void SaveWlsPgmData(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // One row: the panel's own radio interface, type and release go in plain columns. The
            // per-receiver arrays are each flattened into an _STR column.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_WLSPGMDATA", "NUMEROSERIE", t =>
            {
                DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                r["RADIOINTERFACE"] = _ram.Radiointerface;
                r["RADIOTYPE"] = Nz(_ram.RadioType);
                r["RADIORELEASE"] = Nz(_ram.RadioRelease);
                r["RADIOINTERFACES_STR"] = Unisci(_ram.Radiointerfaces);
                r["RADIOTYPES_STR"] = Unisci(_ram.RadioTypes);
                r["RADIORELEASES_STR"] = Unisci(_ram.RadioReleases);
            });
        }

        public void LoadWlsPgmData(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_WLSPGMDATA", "NUMEROSERIE", "NUMEROSERIE"))
            {
                _ram.Radiointerface = myLib.general.ConvertiToByte(r["RADIOINTERFACE"]);
                _ram.RadioType = myLib.general.ConvertiToString(r["RADIOTYPE"]);
                _ram.RadioRelease = myLib.general.ConvertiToString(r["RADIORELEASE"]);
                // Interfaces are read back with Dividi into the array already in RAM. Types and
                // releases are split on '#' below.
                Dividi(r["RADIOINTERFACES_STR"], _ram.Radiointerfaces);
                string[] tipi = myLib.general.ConvertiToString(r["RADIOTYPES_STR"]).Split('#');
                string[] rel = myLib.general.ConvertiToString(r["RADIORELEASES_STR"]).Split('#');
                // Each array is filled up to the shorter of its length and the number of split
                // parts. For example, three stored types read into a four-entry array leave the
                // fourth unchanged.
                for (int i = 0; i < _ram.RadioTypes.Length && i < tipi.Length; i++) _ram.RadioTypes[i] = tipi[i];
                for (int i = 0; i < _ram.RadioReleases.Length && i < rel.Length; i++) _ram.RadioReleases[i] = rel[i];
            }
        }

        // Wireless expanders enabled (exp_wireless.abilitati), in the EXP_WIRELESS_STR column UpdateDatabase adds.
        public void SaveViaradio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // A single row whose only filled column is the flattened list of enabled wireless
            // expanders.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_VIARADIO", "NUMEROSERIE", t =>
                NuovaRiga(t, seriale2, "NUMEROSERIE")["EXP_WIRELESS_STR"] = Unisci(_ram.exp_wireless.abilitati));
        }

        public void LoadViaradio(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Dividi writes into the existing abilitati array rather than replacing it.
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_VIARADIO", "NUMEROSERIE", "NUMEROSERIE"))
                Dividi(r["EXP_WIRELESS_STR"], _ram.exp_wireless.abilitati);
        }

        // Expanders: the presence mask in PRESENTE (as Load_default.LoadExpander reads it), the presence bytes in
        // PRESENTE_STR, options and types in OPZIONI_EXP and TIPO_EXP (the columns UpdateDatabase adds).
        public void SaveExpander(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // One row holding the 64-bit presence mask and three flattened per-expander arrays.
            SalvaTabella(seriale1, seriale2, miaConn, "LIVING_EXPANDER", "NUMEROSERIE", t =>
            {
                DataRow r = NuovaRiga(t, seriale2, "NUMEROSERIE");
                // The ulong mask is stored as a signed 64-bit value without overflow checks, so
                // every bit pattern fits. For example, all 64 bits set is stored as -1.
                r["PRESENTE"] = unchecked((long)_ram.expanderXX.presenti);
                r["PRESENTE_STR"] = Unisci(_ram.DevPresenti.Expander);
                r["OPZIONI_EXP"] = Unisci(_ram.VettoreOpzioniEspansioni);
                r["TIPO_EXP"] = Unisci(_ram.VettoreTipoEspansioni);
            });
        }

        public void LoadExpander(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_EXPANDER", "NUMEROSERIE", "NUMEROSERIE"))
            {
                // A NULL mask leaves the mask in RAM unchanged. Otherwise the signed value is cast
                // back bit for bit, so -1 becomes all 64 bits set again.
                if (r["PRESENTE"] != DBNull.Value) _ram.expanderXX.presenti = unchecked((ulong)Convert.ToInt64(r["PRESENTE"]));
                // The three arrays are filled in place by Dividi, in the same order as
                // SaveExpander flattens them.
                Dividi(r["PRESENTE_STR"], _ram.DevPresenti.Expander);
                Dividi(r["OPZIONI_EXP"], _ram.VettoreOpzioniEspansioni);
                Dividi(r["TIPO_EXP"], _ram.VettoreTipoEspansioni);
            }
        }

        // Per-firmware variants the conversion and import screens call. The database keeps one layout for every
        // firmware (SaveUsciteDimming: "Per ora uguale", SaveEvento/SaveTimerWOD/SaveSireneViaRadio send every
        // firmware to the _40 routine), so each variant stores and reads through that layout's routine; the
        // firmware-dependent part lies in MemoryCopy's per-firmware image layouts.
        public void SaveEvento_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveEvento_40(seriale1, seriale2, miaConn, _ram); }
        public void SaveEvento_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveEvento_40(seriale1, seriale2, miaConn, _ram); }
        public void LoadEvento_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadEvento_40(seriale, miaConn, ref _ram); }
        public void LoadEvento_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadEvento_40(seriale, miaConn, ref _ram); }

        /// <summary>
        /// Each Expander variant, _40 included, forwards to the one SaveExpander/LoadExpander pair
        /// above, so a change there reaches every firmware set.
        /// </summary>
        public void SaveExpander_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveExpander(seriale1, seriale2, miaConn, _ram); }
        public void SaveExpander_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveExpander(seriale1, seriale2, miaConn, _ram); }
        public void SaveExpander_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveExpander(seriale1, seriale2, miaConn, _ram); }
        public void LoadExpander_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadExpander(seriale, miaConn, ref _ram); }
        public void LoadExpander_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadExpander(seriale, miaConn, ref _ram); }

        /// <summary>
        /// The Viaradio variants likewise all reach SaveViaradio/LoadViaradio and the single
        /// EXP_WIRELESS_STR column.
        /// </summary>
        public void SaveViaradio_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveViaradio(seriale1, seriale2, miaConn, _ram); }
        public void SaveViaradio_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveViaradio(seriale1, seriale2, miaConn, _ram); }
        public void SaveViaradio_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveViaradio(seriale1, seriale2, miaConn, _ram); }
        public void LoadViaradio_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadViaradio(seriale, miaConn, ref _ram); }
        public void LoadViaradio_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadViaradio(seriale, miaConn, ref _ram); }

        public void SaveSireneViaRadio_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveSireneViaRadio_40(seriale1, seriale2, miaConn, _ram); }
        public void SaveSireneViaRadio_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveSireneViaRadio_40(seriale1, seriale2, miaConn, _ram); }
        public void LoadSireneViaRadio_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadSireneViaRadio_40(seriale, miaConn, ref _ram); }
        public void LoadSireneViaRadio_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadSireneViaRadio_40(seriale, miaConn, ref _ram); }

        public void SaveUsciteDimming_10_20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram); }
        public void SaveUsciteDimming_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveUsciteDimming_40(seriale1, seriale2, miaConn, _ram); }
        public void LoadUsciteDimming_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadUsciteDimming_40(seriale, miaConn, ref _ram); }
        public void LoadUsciteDimming_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadUsciteDimming_40(seriale, miaConn, ref _ram); }

        /// <summary>
        /// TimerWOD variants are split as 10_30 and 31 rather than 10_20 and 30, but both forward
        /// to the _40 routine.
        /// </summary>
        public void SaveTimerWOD_10_30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTimerWOD_40(seriale1, seriale2, miaConn, _ram); }
        public void SaveTimerWOD_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTimerWOD_40(seriale1, seriale2, miaConn, _ram); }
        public void LoadTimerWOD_10_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTimerWOD_40(seriale, miaConn, ref _ram); }
        public void LoadTimerWOD_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTimerWOD_40(seriale, miaConn, ref _ram); }

        /// <summary>
        /// Keypads, terminals, shutters, probes and siren programmes use unsuffixed routines; each
        /// suffixed name forwards its arguments unchanged.
        /// </summary>
        public void SaveTastiere_10_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTastiere(seriale1, seriale2, miaConn, _ram); }
        public void SaveTastiere_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTastiere(seriale1, seriale2, miaConn, _ram); }
        public void LoadTastiere_10_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTastiere(seriale, miaConn, ref _ram); }
        public void LoadTastiere_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTastiere(seriale, miaConn, ref _ram); }

        public void SaveTerminali_10_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTerminali(seriale1, seriale2, miaConn, _ram); }
        public void SaveTerminali_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTerminali(seriale1, seriale2, miaConn, _ram); }
        public void LoadTerminali_10_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTerminali(seriale, miaConn, ref _ram); }
        public void LoadTerminali_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTerminali(seriale, miaConn, ref _ram); }

        public void SaveTapparelle_10_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTapparelle(seriale1, seriale2, miaConn, _ram); }
        public void SaveTapparelle_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveTapparelle(seriale1, seriale2, miaConn, _ram); }
        public void LoadTapparelle_30_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTapparelle(seriale, miaConn, ref _ram); }
        public void LoadTapparelle_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadTapparelle(seriale, miaConn, ref _ram); }

        public void SaveSondeTermiche_10_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveSondeTermiche(seriale1, seriale2, miaConn, _ram); }
        public void SaveSondeTermiche_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SaveSondeTermiche(seriale1, seriale2, miaConn, _ram); }
        public void LoadSondeTermiche_10_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadSondeTermiche(seriale, miaConn, ref _ram); }
        public void LoadSondeTermiche_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadSondeTermiche(seriale, miaConn, ref _ram); }

        public void SavePrgSirena_10_31(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SavePrgSirena(seriale1, seriale2, miaConn, _ram); }
        public void SavePrgSirena_40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram) { SavePrgSirena(seriale1, seriale2, miaConn, _ram); }
        public void LoadPrgSirena_10_31(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadPrgSirena(seriale, miaConn, ref _ram); }
        public void LoadPrgSirena_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LoadPrgSirena(seriale, miaConn, ref _ram); }

        /// <summary>
        /// Reads back what SavePrgSirena writes: PROGRESSIVO 0 is the panel's siren programme (kept also in
        /// PrgSirenaBKP, as Load_default.LoadPrgSirene does), 1..MAX_NUM_SIRENE the radio sirens, the next
        /// MAX_NUM_SIRENE the DS100 ones; B0..B15 are the programme bytes (Centrale6's LoadPrgSirena).
        /// </summary>
        public void LoadPrgSirena(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Rows are placed by PROGRESSIVO into one of three byte arrays in RAM. Because arrays
            // are references, writing through prg changes the RAM image directly.
            foreach (DataRow row in LeggiTabella(seriale, miaConn, "LIVING_PRGSIRENA", "NUMEROSERIE", "PROGRESSIVO"))
            {
                int progressivo = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);
                byte[] prg;
                // PROGRESSIVO 0 is the panel, 1..MAX_NUM_SIRENE map to radio siren index
                // PROGRESSIVO - 1, and higher values map to DS100 index PROGRESSIVO -
                // MAX_NUM_SIRENE - 1. For example, MAX_NUM_SIRENE + 1 maps to DS100 index 0.
                if (progressivo == 0)
                    prg = _ram.PrgSirena;
                else if (progressivo <= general.MAX_NUM_SIRENE)
                    prg = _ram.PrgSirena_VR[progressivo - 1].prgsirena;
                else
                    prg = _ram.PrgSirena_VR_DS100[progressivo - general.MAX_NUM_SIRENE - 1].prgsirena;
                // Sixteen programme bytes are read, from columns B0 to B15.
                for (int b = 0; b < 16; b++)
                {
                    prg[b] = myLib.general.ConvertiToByte(row["B" + b]);
                    // Only the panel's own programme is mirrored into PrgSirenaBKP, byte for byte
                    // as it is loaded.
                    if (progressivo == 0)
                        _ram.PrgSirenaBKP[b] = prg[b];
                }
            }
        }

        // Device presence, read back from the rows SaveDispositivi_10_20/_30/_40 write: each firmware set reads the
        // TIPODEVICE codes its saver writes.
        public void LoadDispositivi_10_20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LeggiDispositivi(seriale, miaConn, _ram, 0, 1, 2, 3, 8); }
        /// <summary>
        /// Compared with 10_20, the 30 set also reads codes 4 and 5, the temperature sensors and
        /// shutters.
        /// </summary>
        public void LoadDispositivi_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LeggiDispositivi(seriale, miaConn, _ram, 0, 1, 2, 3, 4, 5, 8); }
        /// <summary>
        /// The 40 set reads every code handled by LeggiDispositivi, 0 to 8, adding 6 and 7, the
        /// stations and fog devices.
        /// </summary>
        public void LoadDispositivi_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram) { LeggiDispositivi(seriale, miaConn, _ram, 0, 1, 2, 3, 4, 5, 6, 7, 8); }

        /// <summary>
        /// Each LIVING_DEV_PRESENTI row holds the presence mask of one device kind, chosen by
        /// TIPODEVICE. Only the codes listed in tipi are applied, so a firmware set never takes
        /// masks for device kinds it does not have.
        /// </summary>
        internal static void LeggiDispositivi(long seriale, FbConnection miaConn, general.Tag_RAM_Globale _ram, params int[] tipi)
        {
            foreach (DataRow r in LeggiTabella(seriale, miaConn, "LIVING_DEV_PRESENTI", "NUMEROSERIE", "TIPODEVICE"))
            {
                int tipo = myLib.general.ConvertiToInt32(r["TIPODEVICE"]);
                // A NULL mask or a code outside the caller's list leaves the matching field in RAM
                // unchanged.
                if (r["PRESENTE"] == DBNull.Value || Array.IndexOf(tipi, tipo) < 0) continue;
                // The stored signed value is cast back to 64 bits unchanged, then each case
                // narrows it to the field's width.
                ulong v = unchecked((ulong)Convert.ToInt64(r["PRESENTE"]));
                switch (tipo)
                {
                    // The narrowing casts keep only the low bits. For example, a stored 0x10003
                    // for code 2 becomes the 16-bit value 0x0003.
                    case 0: _ram.DevPresenti.Tastiere = (uint)v; break;
                    case 1: _ram.DevPresenti.Proxi = v; break;
                    case 2: _ram.DevPresenti.Sirene = (ushort)v; break;
                    case 3: _ram.DevPresenti.SensoriVideo = (ushort)v; break;
                    case 4: _ram.DevPresenti.SensoriTemperatura = (ushort)v; break;
                    case 5: _ram.DevPresenti.Tapparella = (uint)v; break;
                    case 6: _ram.DevPresenti.Stazioni = (ushort)v; break;
                    case 7: _ram.DevPresenti.Nebbiogeni = (ushort)v; break;
                    case 8: _ram.DevPresenti.Nexus = (byte)v; break;
                }
            }
        }

        // The login level whose holder's installer code goes into the client record (Centrale6's Database.cs
        // tests the same authorisation as (byte)2; inferred from there).
        private static class Enums
        {
            /// <summary>
            /// The byte underlying type lets INSTALLER be compared directly with a byte login
            /// level.
            /// </summary>
            public enum LoginlevelEnum : byte { INSTALLER = 2 }
        }
    }
}

using System;

namespace Centrale6
{
    partial class Living_Codici
    {
        private void FormToStruct_Codici()
        {
            Personal.personalSettings ps = new Personal.personalSettings();
            bool abil_menu_panico = false;

            for (ushort ctr = 0; ctr < dgCodici.Rows.Count; ctr++)
            {
                switch (_Cliente.Modello)
                {
                    case 0:
                        _ram.Descrizioni.codici[ctr].descrizione = Convert.ToString(dgCodici.Rows[ctr].Cells[2].Value);
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)0, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[3].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)1, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[4].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)2, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[5].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)3, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[6].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)4, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[7].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)5, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[8].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)6, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[9].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)7, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[10].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)8, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[11].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)9, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[12].Value));

                        _ram.Codici[ctr].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[ctr].Cells[13].Value);
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_FILTRO_CON_AREE,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[14].Value));

                        if (ps.Brand == 1 || ps.Brand == 2)
                        {
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 0)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        false);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        false);
                            }
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 1)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        false);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        true);
                            }
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 2)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        true);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        false);
                            }
                        }
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_VOICE_ON,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[16].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_REMOTO,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[17].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_RONDA,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[18].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_FISSO,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[19].Value));

                        _ram.Codici[ctr].timer = Convert.ToByte(dgCodici.Rows[ctr].Cells[20].Value);

                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)0, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[21].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)1, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[22].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)2, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[23].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)3, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[24].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)4, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[25].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)5, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[26].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)6, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[27].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)7, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[28].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)8, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[29].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)9, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[30].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)10, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[31].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)11, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[32].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)12, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[33].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)13, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[34].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)14, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[35].Value));
                        abil_menu_panico = Convert.ToBoolean(dgCodici.Rows[ctr].Cells[36].Value);
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)15, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[37].Value));
                        break;

                    case 1:
                        _ram.Descrizioni.codici[ctr].descrizione = Convert.ToString(dgCodici.Rows[ctr].Cells[2].Value);
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)0, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[3].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)1, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[4].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)2, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[5].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)3, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[6].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)4, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[7].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)5, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[8].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)6, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[9].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)7, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[10].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)8, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[11].Value));
                        _ram.Codici[ctr].aree = myLib.general.SetBit32(_ram.Codici[ctr].aree, (byte)9, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[12].Value));

                        _ram.Codici[ctr].tipo_cod_utente = Convert.ToByte(dgCodici.Rows[ctr].Cells[13].Value);
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_FILTRO_CON_AREE,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[14].Value));

                        if (ps.Brand == 1 || ps.Brand == 2)
                        {
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 0)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        false);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        false);
                            }
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 1)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        false);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        true);
                            }
                            if (Convert.ToByte(dgCodici.Rows[ctr].Cells[15].Value) == 2)
                            {
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_UTENTE,
                                                                        true);
                                _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                        _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                        general.CODICI_OPZ_MENU_TESTO,
                                                                        false);
                            }
                        }
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_VOICE_ON,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[16].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_REMOTO,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[17].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_RONDA,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[18].Value));
                        _ram.Codici[ctr].opzioni.byte_opzioni = myLib.general.SetBit(
                                                                    _ram.Codici[ctr].opzioni.byte_opzioni,
                                                                    general.CODICI_OPZ_FISSO,
                                                                    Convert.ToBoolean(dgCodici.Rows[ctr].Cells[19].Value));

                        _ram.Codici[ctr].timer = Convert.ToByte(dgCodici.Rows[ctr].Cells[20].Value);

                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)0, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[21].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)1, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[22].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)2, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[23].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)3, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[24].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)4, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[25].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)5, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[26].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)6, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[27].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)7, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[28].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)8, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[29].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)9, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[30].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)10, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[31].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)11, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[32].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)12, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[33].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)13, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[34].Value));
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)14, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[35].Value));
                        abil_menu_panico = Convert.ToBoolean(dgCodici.Rows[ctr].Cells[36].Value);
                        _ram.Codici[ctr].menu_abilitati = myLib.general.SetBit16(_ram.Codici[ctr].menu_abilitati, (byte)15, Convert.ToBoolean(dgCodici.Rows[ctr].Cells[37].Value));
                        break;
                }
                _ram.User_Code_Enable[ctr / 8] = myLib.general.SetBit(_ram.User_Code_Enable[ctr / 8], Convert.ToByte(ctr % 8), abil_menu_panico);
            }

        }


    }
}

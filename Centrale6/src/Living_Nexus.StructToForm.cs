/*
 * Moves the panel's settings between the shared _ram structure and this form's controls and grids.
 * StructToForm reads bit flags, byte counters and fixed-length byte buffers from _ram and turns
 * them into check boxes, radio buttons, numeric controls, track bars and grid rows, with
 * GetParametro, ValoreConferma and byteToStr converting raw values for display. FormToStruct does
 * the reverse, packing control state back into bits and zero-padded buffers through SetNumero and
 * direct byte copies. GetParam builds dropdown value lists keyed the same way macro parameters are
 * stored. A double click on the macro grid saves the form into _ram, may open a macro editor on
 * that same _ram, and then reloads the form from it, so the save-edit-reload order matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
namespace Centrale6
{
	public partial class Living_Nexus : Form
    {
        /// <summary>
        /// Builds the dropdown choices for a macro parameter of the given type; the parametro
        /// argument does not affect the result.
        /// </summary>
        private Infragistics.Win.ValueList GetParam(byte tipo, byte parametro)
        {
            // A new list is created on every call, so callers get an independent ValueList each
            // time.
            Infragistics.Win.ValueList list = new Infragistics.Win.ValueList();

            switch (tipo)
            {
                case 1:
                    // Each key gets the description of its own mode, modins[ctr].
                    for (byte ctr = 0; ctr < general.MAX_NUM_MODI_INS; ctr++)
                        list.ValueListItems.Add(ctr, _ram.Descrizioni.modins[ctr].descrizione);
                    break;
                case 5:
                case 6:
                    // Fixed outputs are keyed from MAX_NUM_ZONE upward and skip MAX_NUM_ZONE + 3:
                    // if MAX_NUM_ZONE were 100, the five keys would be 100, 101, 102, 104 and 105,
                    // pointing at uscitefisse entries 0 to 4.
                    list.ValueListItems.Add((int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    list.ValueListItems.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    list.ValueListItems.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
                    list.ValueListItems.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione);
                    list.ValueListItems.Add(general.MAX_NUM_ZONE + 5, _ram.Descrizioni.uscitefisse[4].descrizione);
                    // Only physical terminals of type 1 or 2 are listed, keyed by their index plus one.
                    for (int ctr = 0; ctr < general.MAX_NUM_TERMINALI_FISICI; ctr++)
                    {
                        // The terminal index ctr maps to key ctr + 1, which leaves key 0 free for
                        // the "-" entry added after the loop.
                        if (_ram.Terminali[ctr].tipo_term == 1 || _ram.Terminali[ctr].tipo_term == 2)
                            list.ValueListItems.Add(ctr + 1, _ram.Descrizioni.logici[ctr].descrizione.Trim());
                    }
                    // Key 0 is added last as "-", meaning no terminal.
                    list.ValueListItems.Add(0, "-");

                    break;
                default:
                    // Any type other than 1, 5 or 6 offers only the "-" choice keyed 0.
                    list.ValueListItems.Add(0, "-");
                    break;
            }

            return list;
        }

        /// <summary>
        /// Returns the display text for a stored macro parameter value of the given type, or ""
        /// when the value cannot be resolved; it is the lookup StructToForm uses to fill the
        /// parameter columns of the macro grid.
        /// </summary>
        private string GetParametro(byte tipo, UInt16 parametro)
        {
            string parm = "";
            try
            {
                switch (tipo)
                {
                    case 1:
                        parm = _ram.Descrizioni.modins[parametro].descrizione;
                        break;
                    case 5:
                    case 6:
                        // Values at or above MAX_NUM_ZONE select a fixed output, lower values
                        // select a physical terminal.
                        if (parametro >= general.MAX_NUM_ZONE)
                        {
                            try
                            {
                                // The fixed output index is parametro - MAX_NUM_ZONE - 1, so
                                // MAX_NUM_ZONE + 1 gives entry 0. When parametro equals
                                // MAX_NUM_ZONE the result is -1, Convert.ToByte throws
                                // OverflowException, and the inner catch returns the still empty
                                // parm; an index past the end of uscitefisse is caught the same
                                // way.
                                parm = _ram.Descrizioni.uscitefisse[Convert.ToByte(parametro - general.MAX_NUM_ZONE - 1)].descrizione;
                            }
                            catch
                            {
                                return parm;
                            }
                        }
                        else
                        {
                            // Value n names terminal n - 1, and only if that terminal has type 1
                            // or 2; a value of 0 matches no ctr and leaves parm empty.
                            for (int ctr = 0; ctr < general.MAX_NUM_TERMINALI_FISICI; ctr++)
                            {
                                if (_ram.Terminali[ctr].tipo_term == 1 || _ram.Terminali[ctr].tipo_term == 2)
                                {
                                    if (ctr == parametro - 1)
                                        parm = _ram.Descrizioni.logici[ctr].descrizione.Trim();
                                }
                            }
                        }

                        break;

                    default:
                        // Unknown macro types show "-", the same text GetParam offers for them.
                        parm = "-";
                        break;
                }
            }
            catch
            {
                // Any failure, such as a modins index out of range for type 1, yields an empty
                // string instead of an exception.
                parm = "";
            }
            return parm;
        }

        /// <summary>
        /// Reduces the conferma byte to one value out of 0, 1, 2 or 4 by testing bits 0, 1 and 2 in
        /// that order, so the lowest set bit wins: 0x06 has bits 1 and 2 set and returns 2, while
        /// 0x08 sets none of the three and returns 0. FormToStruct writes the chosen value back
        /// unchanged, so 1, 2 and 4 round-trip as bits 0, 1 and 2.
        /// </summary>
        private byte ValoreConferma(byte conferma)
        {
            if (conferma == 0)
                return 0;
            if (myLib.general.IsBitSet(conferma, 0))
                return 1;
            if (myLib.general.IsBitSet(conferma, 1))
                return 2;
            if (myLib.general.IsBitSet(conferma, 2))
                return 4;
            return 0;
        }

        /// <summary>
        /// Turns a byte buffer into a string by mapping each byte to the character with the same
        /// code, reading at most length bytes; stringa is always reset to "" first.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] strToCard = new char[20];
            stringa = "";
            for (int indice = 0; indice < length; indice++)
            {
                // Stops at the first 0 or 0xFF, so a buffer holding '1','2','3',0,... yields "123"
                // and a buffer filled with 0xFF yields "".
                if (data[indice] == 0xFF || data[indice] == 0)
                    break;
                else
                {
                    strToCard[indice] = Convert.ToChar(data[indice]);
                    stringa = stringa + Convert.ToString(strToCard[indice]);
                }
            }
        }
        /// <summary>
        /// Copies every SmartLink setting from _ram into the form's controls and rebuilds the phone
        /// number, macro and SMS grids from scratch. It writes to _ram in one place: any phone
        /// entry whose code_index is 255 is reset to 0.
        /// </summary>
        private void StructToForm()
        {
            // Bit 1 of option_req_credit set leaves rbabilita unchecked; when it is clear, bit 0
            // picks rbManuale (1) or rbAutomatico (0).
            if (!myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, 1))
            {
                rbabilita.Checked = true;
                if (myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, 0))
                {
                    rbAutomatico.Checked = false;
                    rbManuale.Checked = true;
                }
                else
                {
                    rbAutomatico.Checked = true;
                    rbManuale.Checked = false;
                }
            }
            else
            {
                rbabilita.Checked = false;
            }
            // The credit request details load only when rbManuale ended up checked, which needs
            // bit 1 clear and bit 0 set; otherwise these controls keep whatever they already
            // showed.
            if (rbManuale.Checked)
            {
                // credit_byte bit 1 picks rbrichiestaSms (set) or rbChiamata (clear), bit 0 drives
                // rbComandorete and bit 2 drives chkSMSRispo; FormToStruct writes the same bits
                // back.
                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 1))
                {
                    rbChiamata.Checked = false;
                    rbrichiestaSms.Checked = true;
                }
                else
                {
                    rbChiamata.Checked = true;
                    rbrichiestaSms.Checked = false;
                }

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 0))
                    rbComandorete.Checked = true;
                else
                    rbComandorete.Checked = false;

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 2))
                    chkSMSRispo.Checked = true;
                else
                    chkSMSRispo.Checked = false;

                var appo1 = "";
                // num_e_mess_richiesta holds two fields: bytes 0-19 fill tbnumrich and bytes 21-39
                // fill tbsmsrich, and byte 20 is read by neither. Zero bytes are skipped rather
                // than treated as terminators, so characters on both sides of a zero gap are
                // joined.
                for (byte ctrCash = 0; ctrCash < 20; ctrCash++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[ctrCash]) != 0)
                        appo1 = appo1 + Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[ctrCash]).ToString();
                };
                tbnumrich.Text = appo1.Trim();
                appo1 = "";
                for (byte ctrCash = 21; ctrCash < 40; ctrCash++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[ctrCash]) != 0)
                        appo1 = appo1 + Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[ctrCash]).ToString();
                };
                tbsmsrich.Text = appo1;

                appo1 = "";
                for (byte ctrCash = 0; ctrCash < 20; ctrCash++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].numero_risposta[ctrCash]) != 0)
                        appo1 = appo1 + Convert.ToChar(_ram.controllocredito[0].numero_risposta[ctrCash]).ToString();
                };
                tbnumrisp.Text = appo1;
                appo1 = "";
                // messaggio_risposta is read over 30 bytes, the same length FormToStruct clears
                // before writing.
                for (byte ctrCash = 0; ctrCash < 30; ctrCash++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[ctrCash]) != 0)
                        appo1 = appo1 + Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[ctrCash]).ToString();
                };
                tbsmsrisp.Text = appo1;
            }

            // opzioni_generiche holds three flags: bit 0 enables the forwarded-call column of the
            // phone grid, bit 1 drives cbdisabilitatamper and bit 2 drives chk_SMS_on_IMS.
            cbdisabilitatamper.Checked = myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 1);

            // The bit position in the 64-bit Centrale.Opzioni comes from each check box's Tag, so
            // the Tag must hold a number convertible to byte; FormToStruct uses the same Tag to
            // write the bit back.
            chk_opt_disable_gprs_warning.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag));
            chk_opt_segnalazione_guasto_GSM.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_segnalazione_guasto_GSM.Tag));
            chk_SMS_on_IMS.Checked = myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 2);

            // Both 0 and 0xFF count as unset and show the default 5; a stored value outside the
            // control's range makes the Value setter throw, and the catch falls back to Minimum.
            if (_ram.altripar.LimiteCredito == 0 || _ram.altripar.LimiteCredito == 0xFF)
                nudLimiteCre.Value = 5;
            else
            {
                try
                {
                    nudLimiteCre.Value = _ram.altripar.LimiteCredito;
                }
                catch
                {
                    nudLimiteCre.Value = nudLimiteCre.Minimum;
                }

            }
            // The request interval uses the same rule with a default of 36.
            if (_ram.altripar.intervallorichcre == 0 || _ram.altripar.intervallorichcre == 0xFF)
                nudintrich.Value = 36;
            else
            {
                try
                {
                    nudintrich.Value = _ram.altripar.intervallorichcre;
                }
                catch
                {
                    nudintrich.Value = nudintrich.Minimum;
                }

            }

            // tempritemergency is stored 150 lower than shown: a raw 50 displays as 200. Anything
            // above 250 displays as 400, the same as 250, and FormToStruct subtracts 150 again.
            if (_ram.altripar.tempritemergency > 250)
                nudRitardo.Value = 400;
            else
            {
                try
                {
                    nudRitardo.Value = _ram.altripar.tempritemergency + 150;
                }
                catch
                {
                    nudRitardo.Value = nudRitardo.Minimum;
                }
            }

            // The phone grid is emptied first, so each call produces exactly 200 rows, one for
            // each NumTelSmartlink entry.
            udNumtel.Rows.Clear();
            if (myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 0))
            {
                bool modifica;
                for (byte ctrDev = 0; ctrDev < 200; ctrDev++)
                {
                    string str;
                    str = "";
                    // Only the row whose index equals ricevi_deviati gets the last column checked,
                    // so at most one row is marked; a value of 0xFF marks none.
                    if (ctrDev == _ram.altripar.ricevi_deviati)
                        modifica = true;
                    else
                        modifica = false;
                    byteToStr(_ram.NumTelSmartlink[ctrDev].numero, 20, ref str);
                    // A code_index of 255 is replaced with 0 in _ram itself, not only in the grid,
                    // before the row is built.
                    if (_ram.NumTelSmartlink[ctrDev].code_index == 255)
                        _ram.NumTelSmartlink[ctrDev].code_index = 0;
                    // Row columns are the 1-based position, name, number text, code index, macro
                    // index, reject flag (opzioni.rifiuta equal to 1) and the forwarded-call mark;
                    // FormToStruct reads them back by these positions.
                    udNumtel.Rows.Add(
                    new object[]
                    {
                    System.Convert.ToString(ctrDev+1),
                    _ram.NumTelSmartlink[ctrDev].nome,
                    str,
                    _ram.NumTelSmartlink[ctrDev].code_index,
                    _ram.NumTelSmartlink[ctrDev].macro_index,
                    _ram.NumTelSmartlink[ctrDev].opzioni.rifiuta==1 ,
                    modifica});
                }
            }
            else
            {
                // With bit 0 of opzioni_generiche clear, the rows are built the same way but the
                // forwarded-call mark is false in every row.
                for (byte ctrDev = 0; ctrDev < 200; ctrDev++)
                {
                    string str;
                    str = "";

                    byteToStr(_ram.NumTelSmartlink[ctrDev].numero, 20, ref str);
                    if (_ram.NumTelSmartlink[ctrDev].code_index == 255)
                        _ram.NumTelSmartlink[ctrDev].code_index = 0;

                    udNumtel.Rows.Add(
                        new object[]
                        {
                    System.Convert.ToString(ctrDev+1),
                    _ram.NumTelSmartlink[ctrDev].nome,
                    str,
                    _ram.NumTelSmartlink[ctrDev].code_index,
                    _ram.NumTelSmartlink[ctrDev].macro_index,
                    _ram.NumTelSmartlink[ctrDev].opzioni.rifiuta==1 ,
                    false});
                };
            }

            udmacro.Rows.Clear();
            for (byte i = 0; i < 30; i++)
            {
                // Each macro parameter is stored little-endian in two bytes, so parametro bytes
                // 0x05 and 0x01 give 0x0105 = 261 before GetParametro looks it up. The last column
                // takes ValoreConferma's value.
                udmacro.Rows.Add(
                new object[]
                {
                System.Convert.ToString(i+1),
                _ram.MacroSmartLink[i].descrizione,
                GetMacro(_ram.MacroSmartLink[i].tipo_macro),
                GetParametro(_ram.MacroSmartLink[i].tipo_macro,Convert.ToUInt16(_ram.MacroSmartLink[i].parametro[0]+(_ram.MacroSmartLink[i].parametro[1]<<8) )),
                GetMacro(_ram.MacroSmartLink[i].tipo_macro2),
                GetParametro(_ram.MacroSmartLink[i].tipo_macro2,(UInt16)((_ram.MacroSmartLink[i].paramtro2[0]+(_ram.MacroSmartLink[i].paramtro2[1]<<8) ))),
                CompilaDettaglioEventi(System.Convert.ToInt32(_ram.MacroSmartLink[i].evento)),
                ValoreConferma(_ram.MacroSmartLink[i].conferma),
                });


            }
            // Rows 24 to 29 get cells 1 to 7 locked and are shaded; these are the same rows whose
            // double click does not open the macro editor.
            for (byte ctr = 0x01; ctr < 0x08; ctr++)
            {
                ugmacro.Rows[24].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ugmacro.Rows[25].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ugmacro.Rows[26].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ugmacro.Rows[27].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ugmacro.Rows[28].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                ugmacro.Rows[29].Cells[ctr].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
            ugmacro.DisplayLayout.Rows[24].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            // Locked cells would otherwise use the grid's disabled text color, so black keeps
            // these rows readable.
            ugmacro.DisplayLayout.Rows[24].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            // The SMS grid is rebuilt with one row for each of the first 50 smsSmartLink texts.
            udSms.Rows.Clear();
            for (byte i = 0; i < 50; i++)
            {
                udSms.Rows.Add(new object[]
                {
                System.Convert.ToString(i+1),
                _ram.smsSmartLink[i].sms,
                });
            }
            //Volume
            if (_ram.smartlinkvolume.bilanciamento == 255)
                tbBalance.Value = 1;
            else
            {
                // For the three volume values, 255 means unset and gives defaults of 1, 40 and 7;
                // a value the control rejects falls back to its Minimum through the catch.
                try
                {
                    tbBalance.Value = (int)_ram.smartlinkvolume.bilanciamento;
                }
                catch
                {
                    tbBalance.Value = tbBalance.Minimum;
                }

            }
            if (_ram.smartlinkvolume.ingresso == 255)
                trIngresso.Value = 40;
            else
            {
                try
                {
                    trIngresso.Value = (int)_ram.smartlinkvolume.ingresso;
                }
                catch
                {
                    trIngresso.Value = trIngresso.Minimum;
                }

            }
            if (_ram.smartlinkvolume.uscita == 255)
                trUscita.Value = 7;
            else
            {
                try
                {
                    trUscita.Value = (int)_ram.smartlinkvolume.uscita;
                }
                catch
                {
                    trUscita.Value = trUscita.Minimum;
                }

            }

            // label1 is built from the control after any default or fallback has been applied, so
            // it shows the value actually displayed, such as "(40)".
            label1.Text = "(" + trIngresso.Value.ToString() + ")";
            //APN
            tbAPN.Text = _ram.gprs.APN_NAME;
            // APN settings are copied directly; FormToStruct also saves the port and domain
            // fields.
            chkAutoAPM.Checked = _ram.gprs.AUTO_APN;



        }

        /// <summary>
        /// Clears the first 20 bytes of num, then writes each character of numero through
        /// ConvertiToByte. The zero padding gives byteToStr its terminator on the next load, and
        /// num must be long enough to hold every character of numero.
        /// </summary>
        private void SetNumero(string numero, ref byte[] num)
        {
            int ctr = 0;
            for (ctr = 0; ctr < 20; ctr++)
            {
                num[ctr] = 0;
            };
            for (ctr = 0; ctr < numero.Length; ctr++)
            {
                num[ctr] = myLib.general.ConvertiToByte(numero[ctr]);
            };
        }

        /// <summary>
        /// Writes exactly length bytes into data: the characters of stringa converted one by one,
        /// then zeros. For example "ab" with length 4 gives a, b, 0, 0, and a null or empty string
        /// gives length zeros.
        /// </summary>
        public void strToByte(String stringa, int length, ref byte[] data)
        {
            char[] strToCard = new char[1];
            if (stringa != "" && stringa != null)
            {
                for (int indice = 0; indice < length; indice++)
                {
                    if (indice < stringa.Length)
                    {
                        stringa.CopyTo(indice, strToCard, 0, 1);
                        data[indice] = myLib.general.ConvertiToByte(strToCard[0]);
                    }
                    else
                        data[indice] = 0;
                }
            }
            else
            {
                for (int indice = 0; indice < length; indice++)
                    data[indice] = 0;
            }
        }
        /// <summary>
        /// Accepts a blank or "\0" name, or one of four or more characters after trimming; a name
        /// of 1 to 3 characters shows string 30042 from the global string table, clears the field,
        /// moves focus to it and returns false.
        /// </summary>
        private bool __VerificaDatiInseriti()
        {
            bool esito = true;
            if (tbNomeconn.Text.Trim() != "" && tbNomeconn.Text!="\0" && tbNomeconn.Text.Trim().Length<4)
            {
                esito = false;
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30042, _DatiGlobali.StringheGlobali, 100, true));
                tbNomeconn.Text = "";
                tbNomeconn.Focus();
            }
           
            return esito;
        }
        /// <summary>
        /// Returns esito, which nothing below changes, so the result is always true.
        /// </summary>
        public bool FormToStruct() //prende dati dal form e riempe la struttura di memoria principale del gestore
        {
            bool esito = true;

            // Only each macro's description, converted to upper case, and its confirmation value
            // are taken from the grid; macro types and parameters are not written here.
            for (byte ctr = 0; ctr < ugmacro.Rows.Count; ctr++)
            {
                _ram.MacroSmartLink[ctr].descrizione = ugmacro.Rows[ctr].Cells[1].Value.ToString().ToUpper();
                _ram.MacroSmartLink[ctr].conferma = Convert.ToByte(ugmacro.Rows[ctr].Cells[7].Value);
            }
            for (byte ctr = 0; ctr < ugSms.Rows.Count; ctr++)
            {
                _ram.smsSmartLink[ctr].sms = ugSms.Rows[ctr].Cells[1].Value.ToString();
            }
            // ricevi_deviati is reset to 0xFF before the scan, so it stays 0xFF when no row is
            // marked; if several rows are marked, the last one scanned wins.
            _ram.altripar.ricevi_deviati = 0xFF;
            for (byte ctr = 0; ctr < ugNumtel.Rows.Count; ctr++)
            {
                // Cell positions match the order StructToForm uses when it adds phone rows.
                SetNumero(ugNumtel.Rows[ctr].Cells[2].Value.ToString(), ref _ram.NumTelSmartlink[ctr].numero);
                _ram.NumTelSmartlink[ctr].code_index = myLib.general.ConvertiToByte(ugNumtel.Rows[ctr].Cells[3].Value);
                _ram.NumTelSmartlink[ctr].macro_index = myLib.general.ConvertiToByte(ugNumtel.Rows[ctr].Cells[4].Value);
                // The reject check box is stored as 1 or 0, which is the value StructToForm
                // compares against 1.
                _ram.NumTelSmartlink[ctr].opzioni.rifiuta = Convert.ToByte(Convert.ToBoolean(ugNumtel.Rows[ctr].Cells[5].Value));
                _ram.NumTelSmartlink[ctr].nome = ugNumtel.Rows[ctr].Cells[1].Value.ToString();
                if (Convert.ToBoolean(ugNumtel.Rows[ctr].Cells[6].Value))
                {
                    _ram.altripar.ricevi_deviati = ctr;
                }
            }
            // Track bar values go straight into bytes; Convert.ToByte throws OverflowException for
            // anything above 255.
            _ram.smartlinkvolume.bilanciamento = Convert.ToByte(tbBalance.Value);
            _ram.smartlinkvolume.ingresso = Convert.ToByte(trIngresso.Value);
            _ram.smartlinkvolume.uscita = Convert.ToByte(trUscita.Value);

            // Bit 0 of opzioni_generiche follows from ricevi_deviati, so marking any row in the
            // grid turns the forwarded-call option on.
            if (_ram.altripar.ricevi_deviati == 0xFF)
                _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0, false);
            else
                _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0, true);
            _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 1, cbdisabilitatamper.Checked);
            _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 2, chk_SMS_on_IMS.Checked);

            // This reverses the +150 applied on load: a displayed 400 is stored as 250 and 150 as
            // 0. A value below 150 or above 405 makes Convert.ToByte throw OverflowException.
            _ram.altripar.tempritemergency = Convert.ToByte(nudRitardo.Value - 150);
        
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag), chk_opt_disable_gprs_warning.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_segnalazione_guasto_GSM.Tag), chk_opt_segnalazione_guasto_GSM.Checked);
           
            // When credit requests are disabled, only bit 1 is set; the limit, interval and all
            // other credit bits keep their previous values.
            if (rbabilita.Checked == false)
            {
                 _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 1, true);
            }
            else
            { 
                _ram.altripar.LimiteCredito = System.Convert.ToByte(nudLimiteCre.Value);
                _ram.altripar.intervallorichcre = System.Convert.ToByte(nudintrich.Value);
                _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 1, false);
                if (rbAutomatico.Checked == true)
                {
                    _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 0, false);
                }
                else
                {
                    if (rbManuale.Checked == true)
                    {
                        _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 0, true);
                        // The two radio checks are separate ifs, so if neither button is checked,
                        // bit 1 of credit_byte keeps its previous value.
                        if (rbrichiestaSms.Checked == true)
                        {
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 1, true);
                        }
                        if (rbChiamata.Checked == true)
                        {
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 1, false);
                        }
                        if (rbComandorete.Checked == true)
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 0, true);
                        else
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 0, false);
                        
                        if (chkSMSRispo.Checked == true)
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 2, true);
                        else
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 2, false);
                        // All 40 bytes are zeroed before copying, so a shorter new text leaves
                        // none of the old characters behind. tbsmsrich is written at offset 21,
                        // the position StructToForm reads it from.
                        for (byte ctrCash = 0; ctrCash < 40; ctrCash++)
                        {
                            _ram.controllocredito[0].num_e_mess_richiesta[ctrCash] = 0;
                        };
                        for (byte ctrCash = 0; ctrCash < ((System.Windows.Forms.Control)tbnumrich).Text.Length; ctrCash++)
                        {
                            // Convert.ToByte on a char throws OverflowException for characters
                            // above code 255.
                            _ram.controllocredito[0].num_e_mess_richiesta[ctrCash] = Convert.ToByte(((System.Windows.Forms.Control)tbnumrich).Text[ctrCash]);
                        };
                        for (byte ctrCash = 0; ctrCash < ((System.Windows.Forms.Control)tbsmsrich).Text.Length; ctrCash++)
                        {
                            _ram.controllocredito[0].num_e_mess_richiesta[ctrCash + 21] = Convert.ToByte(((System.Windows.Forms.Control)tbsmsrich).Text[ctrCash]);
                        };
                        for (byte ctrCash = 0; ctrCash < 20; ctrCash++)
                        {
                            _ram.controllocredito[0].numero_risposta[ctrCash] = 0;
                        };
                        for (byte ctrCash = 0; ctrCash < ((System.Windows.Forms.Control)tbnumrisp).Text.Length; ctrCash++)
                        {
                            _ram.controllocredito[0].numero_risposta[ctrCash] = Convert.ToByte(((System.Windows.Forms.Control)tbnumrisp).Text[ctrCash]);
                        };
                        for (byte ctrCash = 0; ctrCash < 30; ctrCash++)
                        {
                            _ram.controllocredito[0].messaggio_risposta[ctrCash] = 0;
                        };
                        for (byte ctrCash = 0; ctrCash < ((System.Windows.Forms.Control)tbsmsrisp).Text.Length; ctrCash++)
                        {
                            _ram.controllocredito[0].messaggio_risposta[ctrCash] = Convert.ToByte(((System.Windows.Forms.Control)tbsmsrisp).Text[ctrCash]);
                        };

                    }
                }
            }

            // The GPRS settings are saved regardless of the credit options.
            _ram.gprs.AUTO_APN = this.chkAutoAPM.Checked;
            _ram.gprs.APN_NAME = this.tbAPN.Text;

            _ram.gprs.PORT = this.tbPorta.Text;
            _ram.gprs.DOMAIN_NAME = this.tburl.Text;

            return esito;
        }

        /// <summary>
        /// FormToStruct runs first so grid edits reach _ram before the editor opens on it.
        /// Afterwards StructToForm rebuilds every grid from _ram, and the phone grid's "_Macro"
        /// column gets a fresh value list from GetMacroSmartLink, so changes made in the editor
        /// show up there as well.
        /// </summary>
        private void ugmacro_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            FormToStruct();
            if (ugmacro.ActiveCell != null)
            {
                // Rows 24 and above are the locked rows set up in StructToForm and never open the
                // editor.
                if (ugmacro.ActiveCell.Row.Index < 24)
                {
                    var f1 = new frmMacroSlink(ref _ram, ref _DatiGlobali, ref _Cliente, ugmacro.ActiveCell.Row.Index);
                    f1.ShowDialog();
                    f1.Close();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here explicitly.
                    f1.Dispose();
                    StructToForm();
                    ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = GetMacroSmartLink() as Infragistics.Win.IValueList;
                }
            };
        }

    }
}

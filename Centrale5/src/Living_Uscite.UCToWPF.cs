/*
 * Locks and shades cells of the outputs grid dgUscite row by row, according to the device wired to
 * an output and the firmware of the current client, and builds the lookup lists used by combo
 * cells. InizializzaTapparelle reads the shutter option flags in _ram.tapparelle for one device
 * and turns selected cells of one grid row read-only with a LightSteelBlue background.
 * InizializzaNebbiogeni does the same for a fixed set of named columns when
 * general.isTerminaleNebbiogeno reports the output. CreaRiepilogoUscite, RidimensionaColonneUscite
 * and GetUDMMISE branch on _Cliente.Firmware. GetUDMMISE and GetTIPOLOGIAOUT take their captions
 * from myLib.StringheFunct.CercaStringa over _datiglob.StringheGlobali.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Uscite : Form
    {
        /// <summary>
        /// Acts only when iTipoDevice is 4; any other value leaves the switch and the row is not
        /// changed. The option flags of _ram.tapparelle[iOrdDevice] are tested as one else-if
        /// chain, so only the first flag that is true picks the rule. The method only ever sets
        /// cells to NoEdit and never makes a cell editable again. indiceGriglia must be a valid row
        /// of dgUscite and iOrdDevice a valid index into _ram.tapparelle.
        /// </summary>
        private void InizializzaTapparelle(Int16 iTipoDevice, Int16 iOrdDevice, Int16 iTerm, byte TipoTerm, int indiceGriglia)
        {
            switch (iTipoDevice)
            {
                case 4:
                    {
                        // The funz_autonomo flag splits the method in two. If it is set, the chain
                        // below applies. If it is clear, the else branch locks only a few named
                        // columns.
                        if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo)
                        {
                            if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart)
                            {
                                // For terminals 2 and 3 of type 1, this locks every cell from
                                // index 2 to the end of the row except indices 15, 16 and 17.
                                // Cells 0 and 1 are never touched. For example, a row of 20 cells
                                // locks 2 to 14, 18 and 19. The single & works on bools without
                                // short-circuit and gives the same result as &&.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    // The loop bound is read from the current row on each pass, so
                                    // the range adapts to however many cells the row has.
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante)
                            {
                                // The single-button option uses the same wide lock as funz_smart,
                                // with indices 15 to 17 left editable.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                            {
                                // The long-press single-button option also uses the same wide
                                // lock, with indices 15 to 17 left editable.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti)
                            {
                                // Without buttons, terminals 0 and 1 of type 1 or 2 lock only
                                // _USO_RELE and _LISTA_SCENARI_USCITE. Terminals 2 and 3 of type 1
                                // take the wide lock below. Any other pair leaves the row as it
                                // is.
                                if ((iTerm == 0 || iTerm == 1) & (TipoTerm == 1 || TipoTerm == 2))
                                {
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_LISTA_SCENARI_USCITE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_LISTA_SCENARI_USCITE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                                else if ((iTerm == 2 | iTerm == 3) & TipoTerm == 1)
                                {
                                    // This branch is reached through a non-short-circuit | test,
                                    // which gives the same outcome as ||. The lock spares indices
                                    // 15 to 17.
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                            {
                                // The venetian option uses the same wide lock on terminals 2 and 3
                                // of type 1.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele)
                            {
                                // With one switch and a relay, the two terminals differ. Terminal
                                // 2 of type 1 takes the wide lock. Terminal 3 of type 1 locks only
                                // _USO_RELE and _DIMMER.
                                if (iTerm == 2)
                                {
                                    if (TipoTerm == 1)
                                    {
                                        for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                        {
                                            // Here four indices stay editable, 15 to 18. With 20
                                            // cells, this locks 2 to 14 and 19.
                                            if (i != 15 && i != 16 && i != 17 && i != 18)
                                            {
                                                dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                                dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                            }

                                        }
                                    }
                                }
                                else if (iTerm == 3 & TipoTerm == 1)
                                {
                                    // Terminal 3 of type 1 keeps the rest of its row editable and
                                    // loses only the relay-use and dimmer columns.
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                            {
                                // The one-button relay option follows the same split as
                                // funz_1_interruttore_rele. Terminal 2 takes the wide lock that
                                // spares 15 to 18, and terminal 3 locks _USO_RELE and _DIMMER.
                                if (iTerm == 2)
                                {
                                    if (TipoTerm == 1)
                                    {
                                        for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                        {
                                            if (i != 15 && i != 16 && i != 17 && i != 18)
                                            {
                                                dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                                dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                            }

                                        }
                                    }
                                }
                                else if (iTerm == 3 & TipoTerm == 1)
                                {
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele)
                            {
                                // With two switches and a relay, both terminal 2 and terminal 3 of
                                // type 1 get the wide lock, and indices 15 to 18 stay editable.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17 && i != 18)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }
                            }
                            else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                            {
                                // The two-button relay option uses the same lock as
                                // funz_2_interruttore_rele, with indices 15 to 18 left editable.
                                if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                                {
                                    for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                    {
                                        if (i != 15 && i != 16 && i != 17 && i != 18)
                                        {
                                            dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                            dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                        }

                                    }
                                }

                            }
                            else if ((iTerm == 2 || iTerm == 3) & TipoTerm == 1)
                            {
                                // This branch runs when funz_autonomo is set but none of the
                                // listed options is. Terminals 2 and 3 of type 1 then get the
                                // default wide lock, with indices 15 to 17 left editable.
                                for (byte i = 2; i < dgUscite.Rows[indiceGriglia].Cells.Count; i++)
                                {
                                    if (i != 15 && i != 16 && i != 17)
                                    {
                                        dgUscite.Rows[indiceGriglia].Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                        dgUscite.Rows[indiceGriglia].Cells[i].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Without funz_autonomo, only terminals of type 1 are changed.
                            // Terminals 0 and 1 lose _USO_RELE and _DIMMER. Terminals 2 and 3 lose
                            // those two and _BUZZER as well.
                            if (iTerm == 0 || iTerm == 1)
                            {
                                if (TipoTerm == 1)
                                {

                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                            }
                            else if (iTerm == 2 || iTerm == 3)
                            {
                                // Terminals 2 and 3 also lock the _BUZZER column, which terminals
                                // 0 and 1 leave editable.
                                if (TipoTerm == 1)
                                {
                                    dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                            }
                        }

                    }
                    // The switch has no default, so the method does nothing for device types other
                    // than 4.
                    break;
            }
        }
        /// <summary>
        /// Whether the row is locked depends only on IndiceUscita, through
        /// general.isTerminaleNebbiogeno. indiceGriglia just picks the grid row to change. When the
        /// check is true, eleven named columns become NoEdit with a LightSteelBlue background. When
        /// it is false, nothing is changed.
        /// </summary>
        private void InizializzaNebbiogeni(Int16 IndiceUscita, int indiceGriglia)
        {
            //se l'uscita è nebbiogena lo stepper non mi interessa
            if (general.isTerminaleNebbiogeno(IndiceUscita))
            {
                // The monostable time and its unit are locked first, together with the other
                // output-behaviour flags that follow.
                dgUscite.Rows[indiceGriglia].Cells["_TEMPO_MONO"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_TEMPO_MONO"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_UDM_TEMPO_MONO"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_UDM_TEMPO_MONO"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_NORM_CHIUSA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_NORM_CHIUSA"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_MONOSTRABILE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_MONOSTRABILE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_LAMPEGGIANTE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_LAMPEGGIANTE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_NO_DISATT"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_USO_FUTURO"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_USO_FUTURO"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                // _TIPOLOGIA is locked as well, so the output type of the row cannot be edited in
                // the grid either.
                dgUscite.Rows[indiceGriglia].Cells["_TIPOLOGIA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                dgUscite.Rows[indiceGriglia].Cells["_TIPOLOGIA"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            }
        }
        /// <summary>
        /// Picks the summary builder from the first three characters of _Cliente.Firmware.
        /// Substring(0, 3) throws ArgumentOutOfRangeException if the string is shorter than three
        /// characters.
        /// </summary>
        private void CreaRiepilogoUscite()
        {
            // For example, "3.1.2" gives "3.1" and calls CreaRiepilogoUscite_30. A prefix not
            // listed, such as "6.0", falls to the default and uses CreaRiepilogoUscite_40, the
            // same as "4.0" and "5.0".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    CreaRiepilogoUscite_10_20();
                    break;
                case "3.0":
                case "3.1":
                    CreaRiepilogoUscite_30();
                    break;
                case "4.0":
                case "5.0":
                    CreaRiepilogoUscite_40();
                    break;
                default:
                    CreaRiepilogoUscite_40();
                    break;
            }

        }

        /// <summary>
        /// Ridimensiona la larghezza delle colonne a seconda della fw
        /// </summary>
        private void RidimensionaColonneUscite()
        {
            // All widths are set on band 0 of the grid, so each named column must exist in that
            // band.
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Width = 60;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Width = 60;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Width = 120;
            // _TIPOLOGIA gets a width only when myLib.general.FirmwareMaggioreDi returns true for
            // "3.0". Otherwise its width is left as it was.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Width = 100;
            }            
            // _DESCRIZIONE was already given a width above. This later assignment is the one that
            // remains, so the column ends at 140.
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
            dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Width = 40;
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Width = 40;

        }
        /// <summary>
        /// Builds a new combo list on each call. Firmware "1.0" and "2.0" get two items, keys 0 and
        /// 1, with captions from string group 9307 at indices 100 and 101. Every other firmware
        /// gets one item, key 0, with the caption from group 30085 at index 100.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMMISE()
        {
            // Creo la value list per combo cella Unità di Misurazione Tempi
            Infragistics.Win.ValueList value_list = new Infragistics.Win.ValueList();
            // Like CreaRiepilogoUscite, this needs Firmware to have at least three characters.
            string sTemp = _Cliente.Firmware.Substring(0, 3);
            switch (sTemp)
            {
                case "1.0":
                case "2.0":
                    // The key k is a byte, so the keys of this branch are boxed bytes, while the
                    // other branches box the int 0.
                    for (byte k = (byte)0; k < (byte)2; k++)
                    {
                        // The caption index is 100 + k. Key 0 reads entry 100 and key 1 reads
                        // entry 101.
                        value_list.ValueListItems.Add((object)k, myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, (100 + k), true));
                    }
                    break;
                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    // Firmware "3.0" and later offer a single unit of measure, so the combo has
                    // one choice.
                    value_list.ValueListItems.Add((object)0, myLib.StringheFunct.CercaStringa(30085, _datiglob.StringheGlobali, 100, true));
                    break;
                default:
                    // Unknown firmware prefixes get the same single-item list as "3.0" to "5.0".
                    value_list.ValueListItems.Add((object)0, myLib.StringheFunct.CercaStringa(30085, _datiglob.StringheGlobali, 100, true));
                    break;
            }


            // The caller gets a new ValueList on each call, so attaching it to a column does not
            // share items with other calls.
            return value_list;

        }
        /// <summary>
        /// Builds a new list of ten output types. It does not depend on the firmware.
        /// </summary>
        private Infragistics.Win.ValueList GetTIPOLOGIAOUT()
        {
            // Creo la value list per combo cella Tipologia uscita
            Infragistics.Win.ValueList value_list = new Infragistics.Win.ValueList();

            // Keys run from 0 to 9, and each caption comes from string group 30111 at index key +
            // 102. For example, key 4 reads entry 106 and key 9 reads entry 111.
            value_list.ValueListItems.Add((object)0, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 102, true));
            value_list.ValueListItems.Add((object)1, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 103, true));
            value_list.ValueListItems.Add((object)2, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 104, true));
            value_list.ValueListItems.Add((object)3, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 105, true));
            value_list.ValueListItems.Add((object)4, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 106, true));
            value_list.ValueListItems.Add((object)5, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 107, true));
            value_list.ValueListItems.Add((object)6, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 108, true));
            value_list.ValueListItems.Add((object)7, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 109, true));
            value_list.ValueListItems.Add((object)8, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 110, true));
            value_list.ValueListItems.Add((object)9, myLib.StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 111, true));



            // The order in which items are added is the order shown in the combo, from key 0 to
            // key 9.
            return value_list;

        }
    }
}

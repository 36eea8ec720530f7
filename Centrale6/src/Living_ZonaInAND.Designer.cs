using System.Linq;

namespace Centrale6
{
    public partial class Living_ZonaInAND : global::System.Windows.Forms.Form {

        private void cmbZona2_ValueChanged(object sender, global::System.EventArgs e) {
            if (ZoneUtilizzate.ContainsValue(2)) {
                var chiaviDaRimuovere = ZoneUtilizzate.Where(kvp => kvp.Value == 2)
                                                      .Select(kvp => kvp.Key)
                                                      .ToList();
                ZoneUtilizzate.Remove(chiaviDaRimuovere[0]);
            }
            if (global::System.Convert.ToInt32(cmbZona2.Value) != -1) {
                var tupla = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento2.Value), 
                                                        global::System.Convert.ToInt32(cmbZona2.Value), 
                                                        global::System.Convert.ToInt32(cmbAttRipr2.Value));
                ZoneUtilizzate.Add(tupla, 2);
            }
            AbilDisabBtnAllarmeZona();
        }

        private void cmbZona2_BeforeEnterEditMode(object sender, global::System.ComponentModel.CancelEventArgs e) {
            var lst = new global::Infragistics.Win.ValueList();
            var item = new global::Infragistics.Win.ValueListItem();
            bool bTerm = false;
            if (global::System.Convert.ToInt32(cmbTipoEvento2.Value) == general.IDX_SABOTAGGIO_TERMINALE) {
                bTerm = true;
            }
            switch (global::System.Convert.ToInt32(cmbFiltroZona2.Value)) {
                case 0:	//NESSUN FILTRO
                    CaricaCombo("CENTRALE_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 2:	//ESPANSIONI
                    CaricaCombo("ESPANSIONI_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 1:	//TASTIERE
                    CaricaCombo("TASTIERE_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 4:	//TAPPARELLE
                    CaricaCombo("TAPP_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 5:	//LETTORI
                    CaricaCombo("LETTORI_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 8:	//TERMOSTATI V1
                    CaricaCombo("TERMV1_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 6:	//TERMOSTATI V2
                    CaricaCombo("TERMV2_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break;
                case 13: //CAMERE VIDEO
                    CaricaCombo("VIDEO_Z", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value));
                    break; 
                default:
                    if (bTerm) CaricaCombo("TERM", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), 0); //INGRESSI VIRTUALI TERMINALI
                    else CaricaCombo("ZONA", ref cmbZona2, global::System.Convert.ToInt32(cmbZona2.Value), global::System.Convert.ToInt32(cmbTipoEvento2.Value)); //zone centrale	
                    break;
            }

            lst = cmbZona2.ValueList; 

            var valoriOrdinati = ZoneUtilizzate.OrderBy(kvp => kvp.Value).ToList();
            if (valoriOrdinati.Count > 0) {
                foreach (var tupla in valoriOrdinati) {
                    if (tupla.Value != 2) {     // Salto le zone e le classi già scelti in questo campo
                        // Verifico se tipo evento e attributo di ripristino sono quelli che ho cliccato sulla griglia. Se lo sono, vuol dire che sto trattando
                        // un'altra zona e che non devo togliere dalla lista delle possibili zone e classi quelle già scelte in questo campo, altrimenti se
                        // le rimuovessi, verrebbe modificata la scelta precedentemente fatta
                        if (tupla.Key.Item1 == global::System.Convert.ToInt32(cmbTipoEvento2.Value) && tupla.Key.Item3 == global::System.Convert.ToInt32(cmbAttRipr2.Value)) {
                            item = lst.FindByDataValue(tupla.Key.Item2);
                            if (item != null) {
                                int index = lst.ValueListItems.IndexOf(item);
                                lst.ValueListItems.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        private void cmbAttRipr2_ValueChanged(object sender, global::System.EventArgs e) {
            if (global::System.Convert.ToInt32(cmbZona2.Value) != -1) {
                var tupla = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento2.Value), 
                                                        global::System.Convert.ToInt32(cmbZona2.Value), 
                                                        global::System.Convert.ToInt32(cmbAttRipr2.Value));
                foreach (global::System.Collections.Generic.KeyValuePair<global::System.Tuple<int, int, int>, int> kvp in ZoneUtilizzate) {
                    if (kvp.Key.Item1 == global::System.Convert.ToInt32(cmbTipoEvento2.Value) && kvp.Key.Item2 == global::System.Convert.ToInt32(cmbZona2.Value) && kvp.Key.Item3 != global::System.Convert.ToInt32(cmbAttRipr2.Value)) {
                        if (global::System.Convert.ToInt32(cmbAttRipr2.Value) == 0) {
                            var temp = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento2.Value), 
                                                                   global::System.Convert.ToInt32(cmbZona2.Value), 
                                                                   1);
                            ZoneUtilizzate.Remove(temp);
                        }
                        else if (global::System.Convert.ToInt32(cmbAttRipr2.Value) == 1) {
                            var temp = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento2.Value), 
                                                                   global::System.Convert.ToInt32(cmbZona2.Value), 
                                                                   0);
                            ZoneUtilizzate.Remove(temp);
                        }
                        if (!ZoneUtilizzate.ContainsKey(tupla)) { // zona non già usata, aggiungo alla lista
                            ZoneUtilizzate.Add(tupla, 2);
                        }
                        else {                                      // la zona è già usata, azzero il valore rilevando l'errore
                            cmbZona2.Value = -1;
                            return;
                        }
                        break;
                    }
                }
            }
        }

        private void cmbTipoEvento3_ValueChanged(object sender, global::System.EventArgs e) {
            //SE SCELTA SABOTAGGIO TERMINALE => MOSTRO SOLO VI
            if (global::System.Convert.ToInt32(cmbTipoEvento3.Value) == general.IDX_SABOTAGGIO_TERMINALE) {
                CaricaCombo("TERM", ref cmbZona3, -1, 0);
            }
            else {
                CaricaCombo("ZONA", ref cmbZona3, -1, global::System.Convert.ToInt32(cmbTipoEvento3.Value));
            }
            cmbFiltroZona3.Value = -1;
        }

        private void cmbFiltroZona3_ValueChanged(object sender, global::System.EventArgs e) {
            if (SeValZonaNotFound(cmbTipoEvento3, cmbFiltroZona3, cmbZona3)) cmbZona3.Value = -1;
        }

        private void cmbFiltroZona3_BeforeEnterEditMode(object sender, global::System.ComponentModel.CancelEventArgs e) {
            var item = new global::Infragistics.Win.ValueListItem();
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona3, global::System.Convert.ToInt32(cmbFiltroZona3.Value), 0);

            if (global::System.Convert.ToInt32(cmbTipoEvento3.Value) == general.IDX_SABOTAGGIO_TERMINALE || global::System.Convert.ToInt32(cmbTipoEvento3.Value) == general.IDX_TEMPOREALE_ZONE) {
                item = cmbFiltroZona3.ValueList.FindByDataValue(13);
                if (item != null) {
                    cmbFiltroZona3.ValueList.ValueListItems.Remove(item);
                }
            }
        }

        private void cmbZona3_ValueChanged(object sender, global::System.EventArgs e) {
            if (ZoneUtilizzate.ContainsValue(3)) {
                var chiaviDaRimuovere = ZoneUtilizzate.Where(kvp => kvp.Value == 3)
                                                      .Select(kvp => kvp.Key)
                                                      .ToList();
                ZoneUtilizzate.Remove(chiaviDaRimuovere[0]);
            }
            if (global::System.Convert.ToInt32(cmbZona3.Value) != -1) {
                var tupla = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento3.Value), 
                                                        global::System.Convert.ToInt32(cmbZona3.Value), 
                                                        global::System.Convert.ToInt32(cmbAttRipr3.Value));
                ZoneUtilizzate.Add(tupla, 3);
            }
            AbilDisabBtnAllarmeZona();
        }

        private void cmbZona3_BeforeEnterEditMode(object sender, global::System.ComponentModel.CancelEventArgs e) {
            var lst = new global::Infragistics.Win.ValueList();
            var item = new global::Infragistics.Win.ValueListItem();
            bool bTerm = false;
            if (global::System.Convert.ToInt32(cmbTipoEvento3.Value) == general.IDX_SABOTAGGIO_TERMINALE) {
                bTerm = true;
            }
            switch (global::System.Convert.ToInt32(cmbFiltroZona3.Value)) {
                case 0: //NESSUN FILTRO
                    CaricaCombo("CENTRALE_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 2: //ESPANSIONI
                    CaricaCombo("ESPANSIONI_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 1: //TASTIERE
                    CaricaCombo("TASTIERE_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 4: //TAPPARELLE
                    CaricaCombo("TAPP_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 5: //LETTORI
                    CaricaCombo("LETTORI_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 8: //TERMOSTATI V1
                    CaricaCombo("TERMV1_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 6: //TERMOSTATI V2
                    CaricaCombo("TERMV2_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break;
                case 13: //CAMERE VIDEO
                    CaricaCombo("VIDEO_Z", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value));
                    break; 
                default:
                    if (bTerm) CaricaCombo("TERM", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), 0); //INGRESSI VIRTUALI TERMINALI
                    else CaricaCombo("ZONA", ref cmbZona3, global::System.Convert.ToInt32(cmbZona3.Value), global::System.Convert.ToInt32(cmbTipoEvento3.Value)); //zone centrale	
                    break;
            }

            lst = cmbZona3.ValueList;

            var valoriOrdinati = ZoneUtilizzate.OrderBy(kvp => kvp.Value).ToList();
            if (valoriOrdinati.Count > 0) {
                foreach (var tupla in valoriOrdinati) {
                    if (tupla.Value != 3) {     // Salto le zone e le classi già scelti in questo campo
                        // Verifico se tipo evento e attributo di ripristino sono quelli che ho cliccato sulla griglia. Se lo sono, vuol dire che sto trattando
                        // un'altra zona e che non devo togliere dalla lista delle possibili zone e classi quelle già scelte in questo campo, altrimenti se
                        // le rimuovessi, verrebbe modificata la scelta precedentemente fatta
                        if (tupla.Key.Item1 == global::System.Convert.ToInt32(cmbTipoEvento3.Value) && tupla.Key.Item3 == global::System.Convert.ToInt32(cmbAttRipr3.Value)) {
                            item = lst.FindByDataValue(tupla.Key.Item2);
                            if (item != null) {
                                int index = lst.ValueListItems.IndexOf(item);
                                lst.ValueListItems.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        private void cmbAttRipr3_ValueChanged(object sender, global::System.EventArgs e) {
            if (global::System.Convert.ToInt32(cmbZona3.Value) != -1) {
                var tupla = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento3.Value), 
                                                        global::System.Convert.ToInt32(cmbZona3.Value), 
                                                        global::System.Convert.ToInt32(cmbAttRipr3.Value));
                foreach (global::System.Collections.Generic.KeyValuePair<global::System.Tuple<int, int, int>, int> kvp in ZoneUtilizzate) {
                    if (kvp.Key.Item1 == global::System.Convert.ToInt32(cmbTipoEvento3.Value) && kvp.Key.Item2 == global::System.Convert.ToInt32(cmbZona3.Value) && kvp.Key.Item3 != global::System.Convert.ToInt32(cmbAttRipr3.Value)) {
                        if (global::System.Convert.ToInt32(cmbAttRipr3.Value) == 0) {
                            var temp = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento3.Value), 
                                                                   global::System.Convert.ToInt32(cmbZona3.Value), 
                                                                   1);
                            ZoneUtilizzate.Remove(temp);
                        }
                        else if (global::System.Convert.ToInt32(cmbAttRipr3.Value) == 1) {
                            var temp = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento3.Value), 
                                                                   global::System.Convert.ToInt32(cmbZona3.Value), 
                                                                   0);
                            ZoneUtilizzate.Remove(temp);
                        }
                        if (!ZoneUtilizzate.ContainsKey(tupla)) { // zona non già usata, aggiungo alla lista
                            ZoneUtilizzate.Add(tupla, 3);
                        }
                        else {                                      // la zona è già usata, azzero il valore rilevando l'errore
                            cmbZona3.Value = -1;
                            return;
                        }
                        break;
                    }
                }
            }
        }

        private void cmbTipoEvento4_ValueChanged(object sender, global::System.EventArgs e) {
            //SE SCELTA SABOTAGGIO TERMINALE => MOSTRO SOLO VI
            if (global::System.Convert.ToInt32(cmbTipoEvento4.Value) == general.IDX_SABOTAGGIO_TERMINALE) {
                CaricaCombo("TERM", ref cmbZona4, -1, 0);
            }
            else {
                CaricaCombo("ZONA", ref cmbZona4, -1, global::System.Convert.ToInt32(cmbTipoEvento4.Value));
            }
            cmbFiltroZona4.Value = -1;
        }

        private void cmbFiltroZona4_ValueChanged(object sender, global::System.EventArgs e) {
            if (SeValZonaNotFound(cmbTipoEvento4, cmbFiltroZona4, cmbZona4)) cmbZona4.Value = -1;
        }

        private void cmbFiltroZona4_BeforeEnterEditMode(object sender, global::System.ComponentModel.CancelEventArgs e) {
            var item = new global::Infragistics.Win.ValueListItem();
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona4, global::System.Convert.ToInt32(cmbFiltroZona4.Value), 0);

            if (global::System.Convert.ToInt32(cmbTipoEvento4.Value) == general.IDX_SABOTAGGIO_TERMINALE || global::System.Convert.ToInt32(cmbTipoEvento4.Value) == general.IDX_TEMPOREALE_ZONE) {
                item = cmbFiltroZona4.ValueList.FindByDataValue(13);
                if (item != null) {
                    cmbFiltroZona4.ValueList.ValueListItems.Remove(item);
                }
            }
        }

        private void cmbZona4_ValueChanged(object sender, global::System.EventArgs e) {
            if (ZoneUtilizzate.ContainsValue(4)) {
                var chiaviDaRimuovere = ZoneUtilizzate.Where(kvp => kvp.Value == 4)
                                                      .Select(kvp => kvp.Key)
                                                      .ToList();
                ZoneUtilizzate.Remove(chiaviDaRimuovere[0]);
            }
            if (global::System.Convert.ToInt32(cmbZona4.Value) != -1) {
                var tupla = global::System.Tuple.Create(global::System.Convert.ToInt32(cmbTipoEvento4.Value), 
                                                        global::System.Convert.ToInt32(cmbZona4.Value), 
                                                        global::System.Convert.ToInt32(cmbAttRipr4.Value));
                ZoneUtilizzate.Add(tupla, 4);
            }
            AbilDisabBtnAllarmeZona();
        }
    }
}

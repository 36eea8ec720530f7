/*
 * Sets the visible text of the whole wizard form from the shared string table. Every tab caption,
 * label, check box and button gets its text from StringheFunct.CercaStringa over
 * _DatiGlobali.StringheGlobali, and the drop-down lists are filled through CaricaCombo with a list
 * key. The work runs section by section in the order the tab captions are assigned at the top,
 * which differs from the TabN numbers in the control names (Tab6 comes after Tab1, Tab7 and Tab8
 * before Tab4). Five prompt texts are kept in sTesto fields instead of being put on controls. The
 * only branch reads the Brand setting and may overwrite three default encryption-key fields.
 */
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
	public partial class Living_Wizard : Form
	{

		/// <summary>
		/// Takes no input and returns nothing. Each assignment replaces whatever text the control
		/// held, so a second call reads every text from the table again. No step reads a value
		/// written by an earlier step, except that the Brand check depends on pl created at the
		/// start.
		/// </summary>
		private void impostalingua()
		{
			// pl is read only once, for its Brand value just before the SIAIP captions. Nothing
			// else in the method uses it.
			Personal.personalSettings pl = new Personal.personalSettings();
			// Most lookups pass 30071 as the first argument, _DatiGlobali.StringheGlobali, a
			// varying index and true. Equal arguments give equal text. Indexes 646, 647 and 648
			// used here are read again for the summary labels, so summary sections 2, 5 and 6
			// carry the same names as tabScenari, tabContactID and tabSIAIP.
			tabCentrale.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 100, true);
			tabAree.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 101, true);
			tabScenari.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 646, true);
			tabTerminaliCablati.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 102, true);
			tabTelefoni.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 103, true);
			tabContactID.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 647, true);
			tabSIAIP.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 648, true);
			tabWireless.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 104, true);
			tabInvio.Tab.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 105, true);
			// Tab0 block. The question label comes first. Then each of the three radio buttons is
			// followed by the labels of its own connection fields: port and password for R1, IP
			// and password for R2, and user, password and centrale for R3.
			lbl_Tab0_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 106, true);
			rb_Tab0_Q1_R1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 107, true);
			lblConnUsb_Porta.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 108, true);
			lblConnUsb_Pass.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 109, true);
			rb_Tab0_Q1_R2.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 110, true);
			lblConnLan_IP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 111, true);
			lblConnLan_Pass.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 112, true);
			rb_Tab0_Q1_R3.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 113, true);
			lblConnCloud_Utente.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 114, true);
			lbllonnCloud_Pass.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 115, true);
			lblConnCloud_Centrale.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 116, true);
			lbl_Tab0_Q2.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 117, true);
			lbl_Tab0_Q3.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 118, true);
			// The previous and next buttons of each step take indexes 119 and 120, here and in
			// every later tab except the last. There the next button uses 616.
			btn_tab0_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab0_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			// Each CaricaCombo call passes a list key, the combo by ref, and 0. Because of ref,
			// the callee can replace the control the field points to, not only fill it. The same
			// key is used for every combo of one kind: "SEMI" for the entry and exit time units
			// and for each monostable unit, "TIPO" for each zone-type combo, "TOUT" for each
			// output-type combo, "BILA" for each balance combo.
			CaricaCombo("SERI", ref cmbConnUsb_Porta, 0);
			lbl_Tab1_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 121, true);
			btn_tab1_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab1_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			// sTestoArea is stored in a field rather than on a control, so other code in the form
			// can use it later. sTestoScenario, sTestoTerminale, sTestoTelefono and
			// sTestoDispositivo follow the same pattern further down. The ContactID and SIAIP
			// sections have no such field.
			sTestoArea = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 122, true);
			// The back and save buttons of every editor panel share indexes 123 and 125. This
			// covers areas, scenarios, wired terminals, phones, ContactID, SIAIP and wireless, so
			// all of them read the same.
			btnBackArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 124, true);
			btnSalvaArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 126, true);
			lblNomeArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 127, true);
			lblTempiArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 128, true);
			lblTempoIngressoArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 129, true);
			lblTempoUscitaArea.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 130, true);
			CaricaCombo("SEMI", ref cmbUdmTempoIngresso, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoUscita, 0);
			// Tab6 scenario block. The five per-area combos all load the "MODINS" list and the
			// icon combo loads "ICO". The description and name labels reuse the area panel's
			// indexes 126 and 127.
			lbl_Tab6_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 649, true);
			sTestoScenario = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 650, true);
			CaricaCombo("MODINS", ref ucArea1_SCENARIO, 0);
			CaricaCombo("MODINS", ref ucArea2_SCENARIO, 0);
			CaricaCombo("MODINS", ref ucArea3_SCENARIO, 0);
			CaricaCombo("MODINS", ref ucArea4_SCENARIO, 0);
			CaricaCombo("MODINS", ref ucArea5_SCENARIO, 0);
			CaricaCombo("ICO", ref ucIcona_SCENARIO, 0);
			btn_tab6_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab6_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			btnBackScenario.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgScenario.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 651, true);
			btnSalvaScenario.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneScenario.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 126, true);
			lblNomeScenario.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 127, true);
			// lblIcona is the only caption in this block read with first argument 9037 and index
			// 0. The lookups around it use 30071.
			lblIcona.Text = StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali, 0, true);
			// Tab2 wired-terminal block. lblDescrizioneTermCablato reuses index 132, so it shows
			// the same text that was just stored in sTestoTerminale.
			lbl_Tab2_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 131, true);
			btn_tab2_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab2_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			sTestoTerminale = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 132, true);
			btnBackTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 133, true);
			btnSalvaTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 132, true);
			lblTipologiaTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 134, true);
			lblNomeTermCablato.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 135, true);
			// Input options. The balance, type and options labels and four option check boxes use
			// indexes 136–143. Their combos ("TTER", "BILA", "TIPO") are loaded right after.
			lblOpzIN_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 136, true);
			lblOpzIN_BIL_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 137, true);
			lblOpzIN_TIP_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 138, true);
			lblOpzIN_OPZ_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 139, true);
			chkOpzIN_OPInterna_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 140, true);
			chkOpzIN_OPAutoescludibile_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 141, true);
			chkOpzIN_OPCampanello_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 142, true);
			chkOpzIN_OPRapina_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 143, true);
			lblOpzIN_ARE_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 144, true);
			CaricaCombo("TTER", ref cmbTipologiaTermCablato, 0);
			CaricaCombo("BILA", ref cmbOpzIN_BIL_TermCablati, 0);
			CaricaCombo("TIPO", ref cmbOpzIN_TIP_TermCablati, 0);
			// Output options use indexes 145–154, and include six activation-event check boxes.
			// The unit combo uses "SEMI" and the output-type combo uses "TOUT".
			lblOpzOUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 145, true);
			lblTipoUscitaOUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 146, true);
			lblMonostabileOUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 147, true);
			lblEventiAttivazioneOUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 148, true);
			chkEventiAttivazione1OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 149, true);
			chkEventiAttivazione2OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 150, true);
			chkEventiAttivazione3OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 151, true);
			chkEventiAttivazione4OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 152, true);
			chkEventiAttivazione5OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 153, true);
			chkEventiAttivazione6OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 154, true);
			CaricaCombo("SEMI", ref cmbUDMMonostabileOUT_TermCablati, 0);
			CaricaCombo("TOUT", ref cmbTipoUscitaOUT_TermCablati, 0);
			// The input/output block has its own indexes 155–170 for labels and check boxes. Its
			// combos repeat the "BILA", "TIPO", "SEMI" and "TOUT" keys of the separate input and
			// output blocks.
			lblOpzINOUT_IN_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 155, true);
			lblOpzIO_BIL_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 156, true);
			lblOpzIO_TIP_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 157, true);
			chkOpzIO_OPInterna_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 158, true);
			chkOpzIO_OPEscludibile_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 159, true);
			chkOpzIO_OPCampanello_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 160, true);
			chkOpzIO_OPRapina_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 161, true);
			lblOpzINOUT_OUT_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 162, true);
			lblTipoUscitaIO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 163, true);
			lblMonostabileIO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 164, true);
			chkEventiAttivazione1IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 165, true);
			chkEventiAttivazione2IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 166, true);
			chkEventiAttivazione3IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 167, true);
			chkEventiAttivazione4IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 168, true);
			chkEventiAttivazione5IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 169, true);
			chkEventiAttivazione6IO_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 170, true);
			CaricaCombo("BILA", ref cmbOpzIO_BIL_TermCablati, 0);
			CaricaCombo("TIPO", ref cmbOpzIO_TIP_TermCablati, 0);
			CaricaCombo("SEMI", ref cmbUDMMonostabileIO_TermCablati, 0);
			CaricaCombo("TOUT", ref cmbTipoUscitaIO_TermCablati, 0);
			// Double-zone block. The Z1 and Z2 captions have their own indexes 171 and 172. The
			// option labels and check boxes below reuse the input/output indexes 156–161, and
			// lblNomeI2 reuses 135, so they match the texts above.
			lblOpzDOUBLE_Z1_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 171, true);
			lblOpzI1_BIL_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 156, true);
			lblOpzI1_TIP_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 157, true);
			chkOpzI1_OPInterna_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 158, true);
			chkOpzI1_OPAutoescludibile_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 159, true);
			chkOpzI1_OPCampanello_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 160, true);
			chkOpzI1_OPRapina_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 161, true);
			lblOpzDOUBLE_Z2_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 172, true);
			lblNomeI2_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 135, true);
			lblOpzI2_TIP_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 157, true);
			chkOpzI2_OPInterna_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 158, true);
			chkOpzI2_OPAutoescludibile_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 159, true);
			chkOpzI2_OPCampanello_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 160, true);
			chkOpzI2_OPRapina_TermCablati.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 161, true);
			// The combos of the two double-zone inputs are loaded after all their labels, with the
			// same list keys as the single-input combos.
			CaricaCombo("BILA", ref cmbOpzI1_BIL_TermCablati, 0);
			CaricaCombo("TIPO", ref cmbOpzI1_TIP_TermCablati, 0);
			CaricaCombo("TIPO", ref cmbOpzI2_TIP_TermCablati, 0);
			// Tab3 phone block. The description, name and number labels (176–179), the call-type
			// label (182) and the six event check boxes (183–188) are read again with the same
			// indexes in ContactID and SIAIP, so all three panels read alike.
			lbl_Tab3_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 173, true);
			btn_tab3_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab3_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			sTestoTelefono = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 174, true);
			btnBackTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 175, true);
			btnSalvaTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 176, true);
			lblNomeTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 177, true);
			lblNumeroTelefono.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 178, true);
			lblNumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 179, true);
			lblImpostazioniNumero.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 180, true);
			lblTipoNumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 181, true);
			lblTipoChiamataNumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 182, true);
			chkEventiAttivazione1_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 183, true);
			chkEventiAttivazione2_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 184, true);
			chkEventiAttivazione3_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 185, true);
			chkEventiAttivazione4_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 186, true);
			chkEventiAttivazione5_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 187, true);
			chkEventiAttivazione6_NumeroTel.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 188, true);
			// The phone panel's number-type combo loads "TNVOC". The ContactID and SIAIP
			// number-type combos load "TNUM" instead.
			CaricaCombo("TNVOC", ref cmbTipoNumeroTel, 0);
			// Tab7 ContactID block. Its question label (652) and the program label (654) have
			// their own indexes. The other captions reuse the phone panel's indexes.
			lbl_Tab7_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 652, true);
			btn_tab7_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab7_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			CaricaCombo("TNUM", ref cmbTipoNumeroTelCID, 0);
			btnBackContactID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgContactID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 654, true);
			btnSalvaContactID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneContactID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 176, true);
			lblNomeContactID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 177, true);
			lblNumeroTelefonoCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 178, true);
			lblNumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 179, true);
			// Both customer-code labels of this panel get the same lookup, first argument 9031 and
			// index 0, so they show identical text. The SIAIP panel repeats this pair.
			lblCodiceClienteCID.Text = StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true);
			lblCodClienteCID.Text = StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true);
			lblTipoChiamataNumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 182, true);
			chkEventiAttivazione1_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 183, true);
			chkEventiAttivazione2_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 184, true);
			chkEventiAttivazione3_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 185, true);
			chkEventiAttivazione4_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 186, true);
			chkEventiAttivazione5_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 187, true);
			chkEventiAttivazione6_NumeroTelCID.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 188, true);
			// Tab8 SIAIP block. The number-type and "CRIPT" combos are loaded before the Brand
			// check that follows.
			lbl_Tab8_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 653, true);
			btn_tab8_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab8_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			CaricaCombo("TNUM", ref cmbTipoNumeroTelSIAIP, 0);
			CaricaCombo("CRIPT", ref cmbCriptSIAIP, 0);
			// The three default key fields below are assigned these fixed strings only when Brand
			// equals 1. For any other value they keep whatever they held before this call. Any
			// code reading them then gets that earlier value.
			if (pl.Brand == 1)
			{
				CryptDefaultKey_32 = "CRYPT_KEY_PLACEHOLDER_32_CHARS__";
				CryptDefaultKey_24 = "CRYPT_KEY_PLACEHOLDER_24";
				CryptDefaultKey_16 = "CRYPT_KEY_PH_16_";
			}
			btnBackSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 655, true);
			btnSalvaSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblDescrizioneSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 176, true);
			lblNomeSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 177, true);
			// The SIAIP address, port and encryption captions come from first arguments 9804,
			// 30081 and 9839 rather than 30071. The three 9839 lookups differ only by index: 100,
			// 101 and 102.
			lblIndirizzoIPSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 656, true);
			lblIndirIPSIAIP.Text = StringheFunct.CercaStringa(9804, _DatiGlobali.StringheGlobali, 100, true);
			lblPortaIPSIAIP.Text = StringheFunct.CercaStringa(30081, _DatiGlobali.StringheGlobali, 100, true);
			lblCriptSIAIP.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 100, true);
			lblChiaveCriptSIAIP.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 101, true);
			chtEsaCriptSIAIP.Text = StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 102, true);
			lblCodiceClienteSIAIP.Text = StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true);
			lblCodClienteSIAIP.Text = StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true);
			lblTipoChiamataNumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 182, true);
			chkEventiAttivazione1_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 183, true);
			chkEventiAttivazione2_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 184, true);
			chkEventiAttivazione3_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 185, true);
			chkEventiAttivazione4_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 186, true);
			chkEventiAttivazione5_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 187, true);
			chkEventiAttivazione6_NumeroTelSIAIP.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 188, true);
			// Tab4 wireless block. Attribute labels are grouped by device kind: KEY with its
			// search button (197–199), OUT (600–602), KEYPAD (603–604) and IN (605–608). The
			// indexes continue from 199 at 600.
			lbl_Tab4_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 189, true);
			btn_tab4_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab4_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 120, true);
			sTestoDispositivo = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 190, true);
			btnBackDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 123, true);
			lblPrgDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 191, true);
			btnSalvaDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 125, true);
			lblInfoDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 192, true);
			lblTipologiaDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 193, true);
			lblDescrizioneDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 194, true);
			lblSerialNumberDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 195, true);
			lblRicevitoreDispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 196, true);
			lblAttributi_KEY_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 197, true);
			lblChiave_KEY_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 198, true);
			btnCercaChiaviDisp.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 199, true);
			lblAttributi_OUT_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 600, true);
			lblTipoUscitaOUT_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 601, true);
			lblMonostabileOUT_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 602, true);
			lblAttributi_KEYPAD_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 603, true);
			lblAree_KEYPAD_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 604, true);
			lblAttributi_IN_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 605, true);
			lblTipoZona_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 606, true);
			lblAree_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 607, true);
			lblSensibilita_DispWireless.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 608, true);
			// The six wireless combos load "DWIR", "TRIC", "SENS", "SEMI", "TOUT" and "TIPO",
			// after all the wireless labels are set.
			CaricaCombo("DWIR", ref cmbTipologiaDispWireless, 0);
			CaricaCombo("TRIC", ref cmbRicevitoreDispWireless, 0);
			CaricaCombo("SENS", ref cmbSensibilita_DispWireless, 0);
			CaricaCombo("SEMI", ref cmbUDMMonostabileOUT_DispWireless, 0);
			CaricaCombo("TOUT", ref cmbTipoUscitaOUT_DispWireless, 0);
			CaricaCombo("TIPO", ref cmdTipoZona_DispWireless, 0);
			// Tab5 summary block. Section labels 0–7 follow the tab order. Sections 2, 5 and 6
			// reuse the tab-caption indexes 646, 647 and 648. The other sections use their own
			// indexes 611–615.
			lbl_Tab5_Q1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 609, true);
			lblRiepilogoSezioni.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 610, true);
			lblRiepilogoSezione0.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 611, true);
			lblRiepilogoSezione1.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 612, true);
			lblRiepilogoSezione2.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 646, true);
			lblRiepilogoSezione3.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 613, true);
			lblRiepilogoSezione4.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 614, true);
			lblRiepilogoSezione5.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 647, true);
			lblRiepilogoSezione6.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 648, true);
			lblRiepilogoSezione7.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 615, true);
			// The final step keeps 119 for its previous button. Its next button uses 616 instead
			// of the 120 used by every earlier step, so the last forward button shows its own
			// text.
			btn_tab5_Pred.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 119, true);
			btn_tab5_Succ.Text = StringheFunct.CercaStringa(30071, _DatiGlobali.StringheGlobali, 616, true);
		}

	}
}

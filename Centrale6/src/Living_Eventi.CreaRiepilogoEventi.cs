/*
 * Sets up the event summary grid for the Living_Eventi form. It clears the rows of dsEventi and
 * defines its column schema, then looks up the grid columns of dgEventi by those same keys. It
 * sorts those columns into captioned header groups and sets each column's editor style, value
 * lists, widths, length limits, visibility and colours. Two pieces of shared state change the
 * result: _ram.Centrale.ModalitaCloud decides whether the cloud columns are read-only and shaded,
 * and general.ISVALROTRASOFTWARE hides the log columns. Group and header captions are looked up by
 * numeric id in the global string table held by _datiglob.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;
namespace Centrale6;
public partial class Living_Eventi : Form
{
	/// <summary>
	/// Builds the column layout and per-row value lists of the event grid; the shown body does not
	/// read the dettaglio parameter.
	/// </summary>
	private void CreaRiepilogoEventi(int dettaglio)
	{
		// Rows are cleared before the schema is built, so the grid starts with whatever rows
		// remain after the clear, and the per-row loop further down covers only those.
		dsEventi.Rows.Clear();
		// Later lines reach the same band in two ways, by index 0 and by the key "RIGHE" set here,
		// so this key must stay in step with those lookups.
		dsEventi.Band.Key = "RIGHE";
		// The first two columns hold images rather than text, and all three columns of this
		// opening set are read-only, so the user cannot type into them.
		dsEventi.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
		dsEventi.Band.Columns.Add("_FORMULA", typeof(Image)).ReadOnly = DefaultableBoolean.True;
		dsEventi.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
		// Fifteen ON columns and then fifteen OFF columns follow, numbered 1 to 15; each key is
		// repeated later for grouping and for the checkbox style, so changing the count means
		// editing all three places.
		dsEventi.Band.Columns.Add("_NTELON_1");
		dsEventi.Band.Columns.Add("_NTELON_2");
		dsEventi.Band.Columns.Add("_NTELON_3");
		dsEventi.Band.Columns.Add("_NTELON_4");
		dsEventi.Band.Columns.Add("_NTELON_5");
		dsEventi.Band.Columns.Add("_NTELON_6");
		dsEventi.Band.Columns.Add("_NTELON_7");
		dsEventi.Band.Columns.Add("_NTELON_8");
		dsEventi.Band.Columns.Add("_NTELON_9");
		dsEventi.Band.Columns.Add("_NTELON_10");
		dsEventi.Band.Columns.Add("_NTELON_11");
		dsEventi.Band.Columns.Add("_NTELON_12");
		dsEventi.Band.Columns.Add("_NTELON_13");
		dsEventi.Band.Columns.Add("_NTELON_14");
		dsEventi.Band.Columns.Add("_NTELON_15");
		dsEventi.Band.Columns.Add("_NTELOFF_1");
		dsEventi.Band.Columns.Add("_NTELOFF_2");
		dsEventi.Band.Columns.Add("_NTELOFF_3");
		dsEventi.Band.Columns.Add("_NTELOFF_4");
		dsEventi.Band.Columns.Add("_NTELOFF_5");
		dsEventi.Band.Columns.Add("_NTELOFF_6");
		dsEventi.Band.Columns.Add("_NTELOFF_7");
		dsEventi.Band.Columns.Add("_NTELOFF_8");
		dsEventi.Band.Columns.Add("_NTELOFF_9");
		dsEventi.Band.Columns.Add("_NTELOFF_10");
		dsEventi.Band.Columns.Add("_NTELOFF_11");
		dsEventi.Band.Columns.Add("_NTELOFF_12");
		dsEventi.Band.Columns.Add("_NTELOFF_13");
		dsEventi.Band.Columns.Add("_NTELOFF_14");
		dsEventi.Band.Columns.Add("_NTELOFF_15");
		// In cloud mode 1 both cloud columns are read-only, and near the end of the method they
		// are also shaded; in any other mode they stay editable and unshaded.
		if (_ram.Centrale.ModalitaCloud == 1)
		{
			dsEventi.Band.Columns.Add("_CLOUD_ON").ReadOnly = DefaultableBoolean.True;
		}
		else
		{
			dsEventi.Band.Columns.Add("_CLOUD_ON");
		}
		if (_ram.Centrale.ModalitaCloud == 1)
		{
			dsEventi.Band.Columns.Add("_CLOUD_OFF").ReadOnly = DefaultableBoolean.True;
		}
		else
		{
			dsEventi.Band.Columns.Add("_CLOUD_OFF");
		}
		// Keys added from here on carry no ReadOnly flag, except _SMS_AUTO, so the cells are
		// editable unless a later style limits them.
		dsEventi.Band.Columns.Add("_USCITA_ON");
		dsEventi.Band.Columns.Add("_USCITA_OFF");
		dsEventi.Band.Columns.Add("_MESSAGGI_TIPO");
		dsEventi.Band.Columns.Add("_MESSAGGIO_0");
		dsEventi.Band.Columns.Add("_MESSAGGIO_1");
		dsEventi.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
		dsEventi.Band.Columns.Add("_ATTIVA_LOCALE");
		dsEventi.Band.Columns.Add("_RIPRISTINO_LOCALE");
		dsEventi.Band.Columns.Add("_COMBIN_AUTO");
		dsEventi.Band.Columns.Add("_CODICE_CLASSE");
		dsEventi.Band.Columns.Add("_COD_EV_ON");
		dsEventi.Band.Columns.Add("_COD_EV_OFF");
		dsEventi.Band.Columns.Add("_LOG_ON");
		dsEventi.Band.Columns.Add("_LOG_OFF");
		dsEventi.Band.Columns.Add("_EVE_PERIODICO");
		dsEventi.Band.Columns.Add("_SILENZIOSO");
		dsEventi.Band.Columns.Add("_RESET_CODA_TEL");
		// _Progressivo is part of the schema but is hidden further down and placed in no header
		// group.
		dsEventi.Band.Columns.Add("_Progressivo");
		dsEventi.Band.Columns.Add("_EVE_PRIORITARIO");
		dsEventi.Band.Columns.Add("_FORZA_GSM");
		// _SMS_AUTO is the only column in the SMS set that is read-only; it is later shown as a
		// shaded checkbox.
		dsEventi.Band.Columns.Add("_SMS_AUTO").ReadOnly = DefaultableBoolean.True;
		dsEventi.Band.Columns.Add("_AB_INVIO_SMS");
		dsEventi.Band.Columns.Add("_INDICE_SMS");
		// Ten header lines give the tall headers that the custom draw filter assigned below works
		// with.
		dgEventi.DisplayLayout.Bands[0].ColHeaderLines = 10;
		UltraGridBand band = dgEventi.DisplayLayout.Bands[0];
		// Each group is created with a key and a caption, then given its columns in the order they
		// should appear; the "ini" group has an empty caption above the two image columns and the
		// description.
		UltraGridGroup ultraGridGroup = band.Groups.Add("ini", "");
		ultraGridGroup.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
		ultraGridGroup.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_FORMULA"]);
		ultraGridGroup.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
		// The group caption is fetched from the global string table by id; the later arguments are
		// passed the same way for most groups, except "uscite" and "sms", which pass a different
		// third argument.
		UltraGridGroup ultraGridGroup2 = band.Groups.Add("ntelon", StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali, 0, true));
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_11"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_12"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_13"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_14"]);
		ultraGridGroup2.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_15"]);
		UltraGridGroup ultraGridGroup3 = band.Groups.Add("nteloff", StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali, 0, true));
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_11"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_12"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_13"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_14"]);
		ultraGridGroup3.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_15"]);
		// The cloud group has an empty caption, like "ini".
		UltraGridGroup ultraGridGroup4 = band.Groups.Add("cloudonoff", "");
		ultraGridGroup4.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_CLOUD_ON"]);
		ultraGridGroup4.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_CLOUD_OFF"]);
		UltraGridGroup ultraGridGroup5 = band.Groups.Add("uscite", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true));
		ultraGridGroup5.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
		ultraGridGroup5.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
		UltraGridGroup ultraGridGroup6 = band.Groups.Add("messaggi", StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali, 0, true));
		ultraGridGroup6.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
		ultraGridGroup6.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
		ultraGridGroup6.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
		UltraGridGroup ultraGridGroup7 = band.Groups.Add("combinatore", StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali, 0, true));
		ultraGridGroup7.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
		ultraGridGroup7.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
		ultraGridGroup7.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
		// This group collects ten flag and code columns, including both log columns that may be
		// hidden further down.
		UltraGridGroup ultraGridGroup8 = band.Groups.Add("codici", StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali, 0, true));
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
		ultraGridGroup8.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);
		// _INDICE_SMS is placed in this group even though it is hidden later, so the group shows
		// three visible columns.
		UltraGridGroup ultraGridGroup9 = band.Groups.Add("sms", StringheFunct.CercaStringa(30156, _datiglob.StringheGlobali, 100, true));
		ultraGridGroup9.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_FORZA_GSM"]);
		ultraGridGroup9.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_SMS_AUTO"]);
		ultraGridGroup9.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"]);
		ultraGridGroup9.Columns.Add(dgEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"]);
		// Only the description column gets a caption from the string table here; the two image
		// columns are given empty captions further down.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
		// Every ON and OFF column, and most yes/no flags below, are shown as checkboxes.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_11"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_13"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_14"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_15"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_11"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_13"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_14"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_15"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_CLOUD_ON"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_CLOUD_OFF"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORZA_GSM"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_AB_INVIO_SMS"].Style = ColumnStyle.CheckBox;
		// _SMS_AUTO is a read-only checkbox, and its shading matches the description column and,
		// in cloud mode, the cloud columns, all of which were made read-only above.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].Style = ColumnStyle.CheckBox;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].CellAppearance.BackColor = Color.LightSteelBlue;
		// The value list for the hidden SMS index column still comes from GetIndiceSMS, so cell
		// values map through that list while the column stays out of view.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Style = ColumnStyle.DropDownList;
		dgEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].ValueList = GetIndiceSMS();
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Width = 50;
		// Each output column gets its own list from a separate GetUscite call rather than a shared
		// one; both columns use drop-down list style so only listed values can be chosen.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDownList;
		dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDownList;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
		dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();
		// The three message columns get only their style here; their value lists are assigned per
		// row in the loop below, because two of the lists depend on the row index.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownList;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownList;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownList;
		// Hidden columns keep their data in dsEventi but take no space on screen.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Hidden = true;
		// The description accepts at most 16 characters and each event code at most 2.
		dgEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
		dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;
		// Column widths are adjusted once the columns exist and most styles are set.
		RidimensionaColonneEventi();
		// Column headers are then drawn by HeaderDrawEventi, built from the same global data and
		// _ram the rest of the form uses.
		dgEventi.DrawFilter = new HeaderDrawEventi(_datiglob, _ram);
		// With no rows in the grid the loop does nothing and the message cells get no per-row
		// lists.
		for (int i = 0; i < dgEventi.Rows.Count; i++)
		{
			// The type list is built for row i, so each row can offer a different set of message
			// types.
			dgEventi.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(i);
			// GetMessaggi takes no row argument, yet it is still called once per row, so each cell
			// receives the list returned by that call.
			dgEventi.Rows[i].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
			// The second message list is also built for row i.
			dgEventi.Rows[i].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(i);
		}
		// This shading marks the description column, which was made read-only when it was added.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
		// Both log columns are hidden whenever ISVALROTRASOFTWARE is true.
		dgEventi.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = general.ISVALROTRASOFTWARE;
		dgEventi.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = general.ISVALROTRASOFTWARE;
		// Both image columns get empty captions, centred images and a hand cursor over their
		// cells.
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].Header.Caption = "";
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].Style = ColumnStyle.Image;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].CellAppearance.ImageHAlign = HAlign.Center;
		dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].CellAppearance.Cursor = Cursors.Hand;
		// This repeats the cloud-mode test from the schema step, so shading only appears on cloud
		// columns that were made read-only.
		if (_ram.Centrale.ModalitaCloud == 1)
		{
			dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_CLOUD_ON"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_CLOUD_OFF"].CellAppearance.BackColor = Color.LightSteelBlue;
		}
	}
}

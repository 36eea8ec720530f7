/*
 * Fills the first table of a caller-supplied DataSet with rows for the report views, read from the
 * in-memory `_Tag_Ram` image. There is one row per insertion mode, one per macro, or one per used
 * logger slot. Each method clears table 0 before filling it, so a second call replaces the rows
 * rather than appending. Mode and macro rows share one text encoding of their icon grid, built
 * with `verificaCella`. Logger rows take one of two column layouts, chosen by `_mostratutto`,
 * `_Category` and `_OrderBy`, and the table's columns must match the layout used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using myLib;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using Microsoft.Win32;

namespace Centrale5
{
  public partial class Living_Stampe : System.Windows.Forms.Form
  {
    // crea e riempi il dataset da passare alle viste
    private void RiempiDatasetModIns(ref DataSet ds)
    {
      // Temp1..Temp33 map one-to-one onto the 33 values of each added row, in column order. They
      // are declared outside the loop, so every mode row reuses them; this is why each switch case
      // blanks the columns it does not fill.
      string Temp1 = "";
      string Temp2 = "";
      string Temp3 = "";
      string Temp4 = "";
      string Temp5 = "";
      string Temp6 = "";
      string Temp7 = "";
      string Temp8 = "";
      string Temp9 = "";
      string Temp10 = "";
      string Temp11 = "";
      string Temp12 = "";
      string Temp13 = "";
      string Temp14 = "";
      string Temp15 = "";
      string Temp16 = "";
      string Temp17 = "";
      string Temp18 = "";
      string Temp19 = "";
      string Temp20 = "";
      string Temp21 = "";
      string Temp22 = "";
      string Temp23 = "";
      string Temp24 = "";
      string Temp25 = "";
      string Temp26 = "";
      string Temp27 = "";
      string Temp28 = "";
      string Temp29 = "";
      string Temp30 = "";
      string Temp31 = "";
      string Temp32 = "";
      string Temp33 = "";

      // svuoto delle righe precedenti
      ds.Tables[0].Rows.Clear();

      // Visits every insertion-mode slot, whether or not it is configured. The counter is a byte,
      // so this relies on `MAX_NUM_MODI_INS` staying at most 255.
      for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
      {
        // First column: the mode's description text, taken from the description table at the same
        // index as the mode.
        Temp1 = _Tag_Ram.Descrizioni.modins[i].descrizione;
        // The model decides how many partition bytes of `modo` are shown. Model 0 uses
        // `modo[0..4]` (10 columns), model 1 uses `modo[0..9]` (20 columns), and models 2 and 3
        // use `modo[0..14]` (30 columns).
        switch (_Cliente.Modello)
        {
          case 0:
            // Each `modo` byte holds two values: nibble 0 goes to one column and nibble 1 to the
            // next. Each value is turned into its decimal string and passed to `Decodifica` under
            // the "PARTIZIONI" key. So `modo[0]` fills Temp2 and Temp3, and `modo[4]` fills Temp10
            // and Temp11.
            Temp2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
            Temp3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
            Temp4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
            Temp5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
            Temp6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
            Temp7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
            Temp8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
            Temp9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
            Temp10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
            Temp11 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
            // Model 0 shows only Temp2..Temp11, so Temp12..Temp31 are set to empty. This keeps
            // values from the previous mode's row from showing up here.
            Temp12 = "";
            Temp13 = "";
            Temp14 = "";
            Temp15 = "";
            Temp16 = "";
            Temp17 = "";
            Temp18 = "";
            Temp19 = "";
            Temp20 = "";
            Temp21 = "";
            Temp22 = "";
            Temp23 = "";
            Temp24 = "";
            Temp25 = "";
            Temp26 = "";
            Temp27 = "";
            Temp28 = "";
            Temp29 = "";
            Temp30 = "";
            Temp31 = "";
            break;
          // Same pattern as model 0, extended to `modo[5..9]`, so Temp2..Temp21 are filled from
          // ten bytes.
          case 1:
            Temp2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
            Temp3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
            Temp4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
            Temp5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
            Temp6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
            Temp7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
            Temp8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
            Temp9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
            Temp10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
            Temp11 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
            Temp12 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
            Temp13 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
            Temp14 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
            Temp15 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
            Temp16 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
            Temp17 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
            Temp18 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
            Temp19 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
            Temp20 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
            Temp21 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
            // Model 1 stops at Temp21; the ten remaining partition columns are blanked for the
            // same reason as in model 0.
            Temp22 = "";
            Temp23 = "";
            Temp24 = "";
            Temp25 = "";
            Temp26 = "";
            Temp27 = "";
            Temp28 = "";
            Temp29 = "";
            Temp30 = "";
            Temp31 = "";
            break;
          // Models 2 and 3 fill every partition column from `modo[0..14]` and leave nothing to
          // blank.
          case 2:
            Temp2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
            Temp3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
            Temp4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
            Temp5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
            Temp6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
            Temp7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
            Temp8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
            Temp9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
            Temp10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
            Temp11 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
            Temp12 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
            Temp13 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
            Temp14 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
            Temp15 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
            Temp16 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
            Temp17 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
            Temp18 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
            Temp19 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
            Temp20 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
            Temp21 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
            Temp22 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[10])));
            Temp23 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[10])));
            Temp24 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[11])));
            Temp25 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[11])));
            Temp26 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[12])));
            Temp27 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[12])));
            Temp28 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[13])));
            Temp29 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[13])));
            Temp30 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[14])));
            Temp31 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[14])));
            break;
          // Identical to model 2: fifteen bytes, two nibbles each, Temp2 through Temp31.
          case 3:
            Temp2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
            Temp3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
            Temp4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
            Temp5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
            Temp6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
            Temp7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
            Temp8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
            Temp9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
            Temp10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
            Temp11 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
            Temp12 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
            Temp13 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
            Temp14 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
            Temp15 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
            Temp16 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
            Temp17 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
            Temp18 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
            Temp19 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
            Temp20 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
            Temp21 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
            Temp22 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[10])));
            Temp23 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[10])));
            Temp24 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[11])));
            Temp25 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[11])));
            Temp26 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[12])));
            Temp27 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[12])));
            Temp28 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[13])));
            Temp29 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[13])));
            Temp30 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[14])));
            Temp31 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[14])));
            break;
        }
        // Reset to empty because the grid string below is built by concatenation and would
        // otherwise grow across modes.
        Temp32 = "";
        // Encodes the icon grid row by row, one character per cell: "g" for a cell `verificaCella`
        // reports as set (black), "c" otherwise. For a 2-row by 3-column grid with only row 0,
        // column 1 set, the result is "cgcccc". The length is always `MAX_NUM_RIGHE` ×
        // `MAX_NUM_COLONNE`.
        for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
        {
          for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
          {
            // The mode stores only an index into the shared `_Tag_Ram.Icona` table; the cell test
            // is done against that icon entry.
            if (verificaCella(j, k, _Tag_Ram.Icona[_Tag_Ram.ModoIns[i].icona]))
            {        // casella nera
              Temp32 = Temp32 + "g";
            }
            else
            {
              Temp32 = Temp32 + "c";
            }
          }
        }

        // Last column: the output description decoded from the mode's `uscita` value. The row then
        // added holds 33 values (description, 30 partition columns, grid, output), so table 0
        // needs at least that many columns, or `Rows.Add` throws.
        Temp33 = DecodificaDescrizioneUscita(_Tag_Ram.ModoIns[i].uscita);


        // aggiunge i dati alla tabella
        ds.Tables[0].Rows.Add(new object[] { Temp1, Temp2, Temp3, Temp4, Temp5, Temp6, Temp7, Temp8, Temp9, Temp10,
                                                   Temp11, Temp12, Temp13, Temp14, Temp15, Temp16, Temp17, Temp18, Temp19, Temp20,
                                                   Temp21, Temp22, Temp23, Temp24, Temp25, Temp26, Temp27, Temp28, Temp29, Temp30, Temp31,
                                                   Temp32, Temp33});
      }

    }
    /// <summary>
    /// Builds one two-column row per macro slot: description and icon grid string. Like the mode
    /// method, it clears table 0 first.
    /// </summary>
    private void RiempiDatasetMacro(ref DataSet ds)
    {
      // dati da leggere dalla memoria
      string Temp1 = "";
      // Holds the grid string of the current macro's icon, in the same "g"/"c" encoding as the
      // insertion modes.
      string Temp2 = "";

      // svuoto delle righe precedenti
      ds.Tables[0].Rows.Clear();
      // Visits every macro slot up to `MAX_NUM_MACRO`, configured or not; the byte counter means
      // this constant must stay at most 255.
      for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
      {
        // Macro descriptions come from their own description list, indexed like `_Tag_Ram.Macro`.
        Temp1 = _Tag_Ram.Descrizioni.macro[i].descrizione;
        // Cleared per macro, since the grid string is built by appending one character per cell.
        Temp2 = "";
        // Row-major walk over the same grid size as the modes, so macro and mode grid strings have
        // equal length.
        for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
        {
          for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
          {
            // The icon is found through the macro's `icona` index into the shared `_Tag_Ram.Icona`
            // table.
            if (verificaCella(j, k, _Tag_Ram.Icona[_Tag_Ram.Macro[i].icona]))
            {        // casella nera
              Temp2 = Temp2 + "g";
            }
            else
            {
              Temp2 = Temp2 + "c";
            }
          }
        }
        // aggiunge i dati alla tabella
        ds.Tables[0].Rows.Add(new object[] { Temp1, Temp2 });
      }

    }
    /// <summary>
    /// Turns each used logger slot into a row, in slot order. It uses a 38-value layout when
    /// filtering or ordering is in effect, and a 7-value layout otherwise.
    /// </summary>
    private void RiempiDatasetLogger(ref DataSet ds)
    {
      // dati da leggere dalla memoria
      string D00 = "";
      // D00..D06 are the seven columns common to both layouts: slot number, time text, event type,
      // mask, agent, location and category.
      string D01 = "";
      string D02 = "";
      string D03 = "";
      string D04 = "";
      string D05 = "";
      string D06 = "";

      // svuoto delle righe precedenti
      ds.Tables[0].Rows.Clear();

      // `_Category` and `_OrderBy` count as set only when non-null and non-empty. For example,
      // with `_mostratutto` true, `_Category` "" and `_OrderBy` null, the else branch builds the
      // short rows. Setting `_mostratutto` false alone is enough to choose the long rows.
      if ((_mostratutto == false) || ((_Category != null && _Category != "") || (_OrderBy != null && _OrderBy != "")))
      {
        // Holds the event time as a `DateTime` value, added as the final column next to the text
        // form in D01.
        DateTime OrderDateTime;
        // st1..st29 carry the raw logger fields as text, placed after the seven decoded columns.
        string st1 = "";
        string st2 = "";
        string st3 = "";
        string st4 = "";
        string st5 = "";
        string st6 = "";
        string st7 = "";
        string st8 = "";
        string st9 = "";
        string st10 = "";
        string st11 = "";
        string st12 = "";
        string st13 = "";
        string st14 = "";
        string st15 = "";
        string st16 = "";
        string st17 = "";
        string st18 = "";
        string st19 = "";
        string st20 = "";
        string st21 = "";
        string st22 = "";
        string st23 = "";
        string st24 = "";
        string st25 = "";
        string st26 = "";
        string st27 = "";
        string st28 = "";
        string st29 = "";
        // Walks every slot of the logger array in index order; slots are not re-sorted here.
        for (int i = 0; i < _Tag_Ram.logger.Length; i++)
        {
          // A `Logger_Type` of 0xff marks an unused slot, which produces no row. D00 still uses
          // the slot's 1-based position (i + 1), so if slot index 1 is unused, the rows are
          // numbered 1, 3, 4 and so on.
          if (_Tag_Ram.logger[i].Logger_Type != 0xff)
          {
            // Riempio la riga
            D00 = (i + 1).ToString();
            // Time text for display; the same conversion is repeated on the next line to keep a
            // typed `DateTime` copy.
            D01 = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time).ToString();
            OrderDateTime = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time);
            // Event-type text depends on the panel firmware as well as the entry and the global
            // data, so the same entry can decode differently for another firmware.
            D02 = general.DecodificaTipoEvento(_Tag_Ram.logger[i], _DatiGlobali, _Cliente.Firmware);
            D03 = general.DecodificaMaschera(_Tag_Ram.logger[i]);
            D04 = general.DecodificaAgente(_Tag_Ram, _Tag_Ram.logger[i], _DatiGlobali);
            D05 = general.DecodificaLocazione(_Tag_Ram.logger[i], _DatiGlobali);
            // The event type is converted to a byte for the category lookup; `Convert.ToByte`
            // throws instead of wrapping when the value does not fit in 0–255.
            D06 = TrovaCategoria(Convert.ToByte(_Tag_Ram.logger[i].TipoEvento));

            // Each raw field is converted to its string form, without decoding.
            st1 = _Tag_Ram.logger[i].Logger_Type.ToString();
            st2 = _Tag_Ram.logger[i].TipoEvento.ToString();
            st3 = _Tag_Ram.logger[i].NumEvento.ToString();
            st4 = _Tag_Ram.logger[i].Att_Rip.ToString();
            st5 = _Tag_Ram.logger[i].DaRemoto.ToString();
            st6 = _Tag_Ram.logger[i].RetStringRec.ToString();
            st7 = _Tag_Ram.logger[i].LOG_DESCR_ZONA.ToString();
            st8 = _Tag_Ram.logger[i].LOG_DESCR_AREA.ToString();
            st9 = _Tag_Ram.logger[i].LOG_DESCR_CODE.ToString();
            st10 = _Tag_Ram.logger[i].LOG_DESCR_KEY.ToString();
            st11 = _Tag_Ram.logger[i].LOG_DESCR_TEL.ToString();
            st12 = _Tag_Ram.logger[i].LOG_DESCR_TIME_T.ToString();
            st13 = _Tag_Ram.logger[i].LOG_DESCR_SUPT.ToString();
            st14 = _Tag_Ram.logger[i].LOG_DESCR_EXP.ToString();
            st15 = _Tag_Ram.logger[i].LOG_DESCR_TAST.ToString();
            st16 = _Tag_Ram.logger[i].LOG_DESCR_PROX.ToString();
            st17 = _Tag_Ram.logger[i].LOG_DESCR_SIRE.ToString();
            st18 = _Tag_Ram.logger[i].LOG_DESCR_TERM.ToString();
            st19 = _Tag_Ram.logger[i].LOG_DESCR_SCEN.ToString();
            st20 = _Tag_Ram.logger[i].LOG_DESCR_EVEP.ToString();
            st21 = _Tag_Ram.logger[i].LOG_DESCR_PANI.ToString();
            st22 = _Tag_Ram.logger[i].LOG_DESCR_PERT.ToString();
            // These six fields are checked for null and become empty text; the fields above are
            // converted without a null check.
            st23 = _Tag_Ram.logger[i].LOG_DESCR_NULL == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_NULL.ToString();
            st24 = _Tag_Ram.logger[i].LOG_DESCR_NUMERO == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_NUMERO.ToString();
            st25 = _Tag_Ram.logger[i].LOG_DESCR_TIPOGUASTOGSM == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_TIPOGUASTOGSM.ToString();
            st26 = _Tag_Ram.logger[i].LOG_DESCR_STAZIONE_ALIM == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_STAZIONE_ALIM.ToString();
            st27 = _Tag_Ram.logger[i].LOG_DESCR_SONT == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_SONT.ToString();
            st28 = _Tag_Ram.logger[i].LOG_DESCR_MODT == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_MODT.ToString();
            // A second category value, looked up in `TabellaCategorie70` by the same
            // byte-converted event type used for D06.
            st29 = TabellaCategorie70[Convert.ToByte(_Tag_Ram.logger[i].TipoEvento)].ToString();

            // Adds 38 values: D00..D06, st1..st29, the slot number as an int and the event time as
            // a `DateTime`. These last two repeat D00 and D01 as typed values rather than text.
            ds.Tables[0].Rows.Add(new object[] { D00, D01, D02, D03, D04, D05, D06, st1, st2, st3, st4, st5, st6, st7, st8, st9, st10, st11, st12, st13, st14, st15, st16, st17, st18, st19, st20, st21,
            st22,st23, st24, st25, st26, st27,st28, st29, Convert.ToInt32(D00), OrderDateTime});
          }
        }
      }
      else
      {
        // Short layout: the same slot walk and skip rule, but only the seven decoded columns.
        for (int i = 0; i < _Tag_Ram.logger.Length; i++)
        {
          // Unused slots (0xff) are skipped here too, so row numbering matches the long layout.
          if (_Tag_Ram.logger[i].Logger_Type != 0xff)
          {
            // Riempio la riga
            D00 = (i + 1).ToString();
            D01 = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time).ToString();
            D02 = general.DecodificaTipoEvento(_Tag_Ram.logger[i], _DatiGlobali, _Cliente.Firmware);
            D03 = general.DecodificaMaschera(_Tag_Ram.logger[i]);
            D04 = general.DecodificaAgente(_Tag_Ram, _Tag_Ram.logger[i], _DatiGlobali);
            D05 = general.DecodificaLocazione(_Tag_Ram.logger[i], _DatiGlobali);
            D06 = TrovaCategoria(Convert.ToByte(_Tag_Ram.logger[i].TipoEvento));
            // Only seven values are added, so in this branch table 0 is expected to hold the short
            // column set.
            ds.Tables[0].Rows.Add(new object[] { D00, D01, D02, D03, D04, D05, D06 });
          }
        }
      }
    }
  }
}

/*
 * Builds the rows of a report table, one per insertion mode held in _Tag_Ram, from raw values
 * stored in that structure. For each mode it copies the stored description and turns each decoded
 * byte of the mode's modo array into two text values. It does this by passing selectors 0 and 1 to
 * general.RestituisciNibble and running each result through Decodifica under the "PARTIZIONI" key.
 * It also renders the mode's icon as a string of "g" and "c" characters and decodes the mode's
 * uscita value. How many bytes are decoded depends on _Cliente.Modello, and the remaining
 * partition columns are filled with empty strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5 {
    public partial class Living_Stampe_ALL : Form {

   
        /// <summary>
        /// Replaces the contents of ds.Tables[0] with one row per index from 0 up to
        /// general.MAX_NUM_MODI_INS minus one. The table must already exist with columns in the
        /// order used by Rows.Add below, each able to take a string, because the method adds no
        /// columns itself. Only the table's rows are changed, so the DataSet the caller passed in
        /// is the one that ends up filled.
        /// </summary>
        private void RiempiDatasetScenari(ref DataSet ds)
        {

            // Holds the description of the current mode, which becomes the first column of each
            // row.
            string modo = "";
            // Each numbered pair stores the decoded text of one byte of the mode's modo array. The
            // "d" string comes from RestituisciNibble selector 0 and the "t" string from selector
            // 1 of the same byte. They are declared outside the loop and reassigned on each pass
            // by the switch.
            string modo0d = "";
            string modo0t = "";
            string modo1d = "";
            string modo1t = "";
            string modo2d = "";
            string modo2t = "";
            string modo3d = "";
            string modo3t = "";
            string modo4d = "";
            string modo4t = "";
            string modo5d = "";
            string modo5t = "";
            string modo6d = "";
            string modo6t = "";
            string modo7d = "";
            string modo7t = "";
            string modo8d = "";
            string modo8t = "";
            string modo9d = "";
            string modo9t = "";
            string modo10d = "";
            string modo10t = "";
            string modo11d = "";
            string modo11t = "";
            string modo12d = "";
            string modo12t = "";
            string modo13d = "";
            string modo13t = "";
            // The Axiom pair takes byte 14 of modo, decoded the same way, and only models 2 and 3
            // fill it.
            string modoAxiomd = "";
            string modoAxiomt = "";
            // icona is rebuilt by appending one character per grid cell, and output holds the
            // decoded uscita text.
            string icona = "";
            string output = "";

            // Clearing first makes repeated calls replace the table rather than append a second
            // copy of every mode.
            ds.Tables[0].Rows.Clear();
            // Descrizioni.modins and ModoIns are both indexed by i, so each must hold at least
            // MAX_NUM_MODI_INS entries or the indexing throws.
            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                // The description is copied as it is stored, with no lookup, unlike the other text
                // columns.
                modo = _Tag_Ram.Descrizioni.modins[i].descrizione;
                // The model is read again on each pass, so every row uses the value current at
                // that moment. It decides how many modo bytes are decoded: 5 for model 0, 10 for
                // model 1, and 15 for models 2 and 3.
                short eServiz = _Cliente.Modello;
                // Only the values 0 to 3 have a case here.
                switch (eServiz)
                {
                    // Model 0 decodes bytes 0 to 4, giving ten strings, and blanks the other
                    // twenty so the row shows empty cells for partitions it does not use.
                    case 0:
                        // Worked example: if RestituisciNibble(0, modo[0]) returns 3,
                        // Convert.ToString gives "3", and Decodifica("PARTIZIONI", "3") supplies
                        // the text stored in modo0d.
                        modo0d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        // Selector 1 on the same byte feeds the matching "t" column, so each d/t
                        // column pair always comes from a single byte of modo.
                        modo0t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        modo1d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        modo1t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        modo2d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        modo2t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        modo3d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        modo3t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        modo4d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        modo4t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        // These blank assignments keep a row from showing partition text left over
                        // from an earlier mode, since the variables persist across loop passes.
                        modo5d = "";
                        modo5t = "";
                        modo6d = "";
                        modo6t = "";
                        modo7d = "";
                        modo7t = "";
                        modo8d = "";
                        modo8t = "";
                        modo9d = "";
                        modo9t = "";
                        modo10d = "";
                        modo10t = "";
                        modo11d = "";
                        modo11t = "";
                        modo12d = "";
                        modo12t = "";
                        modo13d = "";
                        modo13t = "";
                        modoAxiomd = "";
                        modoAxiomt = "";
                        break;
                    // Model 1 decodes bytes 0 to 9 into twenty strings and blanks the last ten
                    // columns, including the Axiom pair.
                    case 1:
                        modo0d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        modo0t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        modo1d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        modo1t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        modo2d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        modo2t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        modo3d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        modo3t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        modo4d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        modo4t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        modo5d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
                        modo5t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
                        modo6d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
                        modo6t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
                        modo7d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
                        modo7t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
                        modo8d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
                        modo8t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
                        modo9d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
                        modo9t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
                        // Blanking the slots for bytes 10 to 14 matters for the same reason as in
                        // model 0: otherwise a row would carry values from the previous mode.
                        modo10d = "";
                        modo10t = "";
                        modo11d = "";
                        modo11t = "";
                        modo12d = "";
                        modo12t = "";
                        modo13d = "";
                        modo13t = "";
                        modoAxiomd = "";
                        modoAxiomt = "";
                        break;
                    // Model 2 decodes all fifteen bytes, 0 through 14, so modo must hold at least
                    // fifteen entries for this model or the access to byte 14 throws.
                    case 2:
                        modo0d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        modo0t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        modo1d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        modo1t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        modo2d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        modo2t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        modo3d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        modo3t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        modo4d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        modo4t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        modo5d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
                        modo5t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
                        modo6d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
                        modo6t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
                        modo7d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
                        modo7t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
                        modo8d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
                        modo8t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
                        modo9d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
                        modo9t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
                        modo10d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[10])));
                        modo10t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[10])));
                        modo11d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[11])));
                        modo11t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[11])));
                        modo12d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[12])));
                        modo12t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[12])));
                        modo13d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[13])));
                        modo13t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[13])));
                        // Byte 14 goes to the Axiom columns rather than to a fifteenth numbered
                        // pair, and its two parts use the same "PARTIZIONI" lookup.
                        modoAxiomd = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[14])));
                        modoAxiomt = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[14])));
                        break;
                    // Model 3 runs exactly the same thirty decodes as model 2, so both models
                    // produce identical rows from the same data.
                    case 3:
                        modo0d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));
                        modo0t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        modo1d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        modo1t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        modo2d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        modo2t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        modo3d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        modo3t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        modo4d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));
                        modo4t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        modo5d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[5])));
                        modo5t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[5])));
                        modo6d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[6])));
                        modo6t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[6])));
                        modo7d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[7])));
                        modo7t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[7])));
                        modo8d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[8])));
                        modo8t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[8])));
                        modo9d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[9])));
                        modo9t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[9])));
                        modo10d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[10])));
                        modo10t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[10])));
                        modo11d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[11])));
                        modo11t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[11])));
                        modo12d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[12])));
                        modo12t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[12])));
                        modo13d = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[13])));
                        modo13t = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[13])));
                        modoAxiomd = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[14])));
                        modoAxiomt = Decodifica("PARTIZIONI", System.Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[14])));
                        break;
                }               
                // Reset before the grid loops because the string is built by appending, and
                // without it each mode's icon would follow the previous one.
                icona = "";
                // Cells are visited row by row, left to right, so the string has MAX_NUM_RIGHE
                // times MAX_NUM_COLONNE characters. With 2 rows and 3 columns the order is r0c0,
                // r0c1, r0c2, r1c0, r1c1, r1c2, giving six characters.
                for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)
                {
                    // The counters r and c are passed straight to verificaCella as the coordinates
                    // of the cell being tested.
                    for (byte c = 0; c < general.MAX_NUM_COLONNE; c++)
                    {
                        // The icon data is chosen by the mode's icona field, which indexes
                        // _Tag_Ram.Icona rather than using i. A true result from verificaCella
                        // writes "g" and a false one writes "c", so anything reading the column
                        // recovers each cell from its position in the string.
                        if (verificaCella(r, c, _Tag_Ram.Icona[_Tag_Ram.ModoIns[i].icona]))
                            icona += "g";
                        else
                            icona += "c";
                    }
                }
                // The mode's uscita value goes through DecodificaDescrizioneUscita to become the
                // last column.
                output = DecodificaDescrizioneUscita(_Tag_Ram.ModoIns[i].uscita);
                // The array holds 33 values that bind to the table's columns by position. The
                // order is the description, the fifteen d/t pairs in byte order with Axiom last,
                // then the icon string and the output text. Adding or reordering a column in the
                // table needs the same change here, or values land in the wrong column, and
                // Rows.Add throws if the array has more items than the table has columns.
                ds.Tables[0].Rows.Add(new object[] {
                                                   modo, 
                                                   modo0d, 
                                                   modo0t, 
                                                   modo1d, 
                                                   modo1t,
                                                   modo2d,
                                                   modo2t,
                                                   modo3d,
                                                   modo3t,
                                                   modo4d,
                                                   modo4t,
                                                   modo5d,
                                                   modo5t,
                                                   modo6d,
                                                   modo6t,
                                                   modo7d,
                                                   modo7t,
                                                   modo8d,
                                                   modo8t,
                                                   modo9d,
                                                   modo9t,
                                                   modo10d,
                                                   modo10t,
                                                   modo11d,
                                                   modo11t,
                                                   modo12d,
                                                   modo12t,
                                                   modo13d,
                                                   modo13t,
                                                   modoAxiomd,
                                                   modoAxiomt,
                                                    icona,
                                                    output });
            }
        }
    }
}

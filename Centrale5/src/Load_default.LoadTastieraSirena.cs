/*
 * Reload the settings of one keypad, the function keys of one keypad, or the LED and siren-off
 * slots of one siren from the Firebird tables into the shared RAM image passed by ref. Each method
 * binds the serial and the device number as query parameters, fills a DataSet and copies columns
 * into the image at the indexes stored in the rows. A failure is caught and shown in a message
 * box, and fields written before it keep their new values. The connection is supplied by the
 * caller and is not closed here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    // The one-device loads Living_Servizio calls, written from Centrale6's Load_default: the same tables as
    // LoadTastiere, LoadFunzTastiere and LoadSirenaLed, limited to one keypad or siren.
    public partial class Load_default
    {
        /// <summary>
        /// Reloads a single keypad. Nothing is written unless exactly one row matches.
        /// </summary>
        public void LoadTastiera(long seriale, int numtast, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();

            try
            {
                FbDataAdapter fb = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale AND NUMEROTASTIERA = @numtastiera", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.SelectCommand.Parameters.Add("@numtastiera", numtast);
                fb.Fill(miodataset, "LIVING_TASTIERA");

                // Zero rows and duplicate rows for the same serial and keypad both skip the
                // update. In either case the keypad keeps its previous aree and flags.
                if (miodataset.Tables["LIVING_TASTIERA"].Rows.Count == 1)
                {
                    DataRow myrow = miodataset.Tables["LIVING_TASTIERA"].Rows[0];
                    // The index comes from the row, but the WHERE clause has already fixed
                    // NUMEROTASTIERA to numtast, so it equals numtast. A number outside the
                    // tastiere array throws and ends in the message box.
                    int index = myLib.general.ConvertiToInt32(myrow["NUMEROTASTIERA"]);

                    _ram.tastiere[index].aree = myLib.general.ConvertiToUInt32(myrow["AREE"]);
                    _ram.tastiere[index].flags = myLib.general.ConvertiToByte(myrow["FLAGS"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// This is the same as LoadFunzTastiere, limited to the rows of one keypad.
        /// </summary>
        public void LoadFunzTastiera(long seriale, int numtast, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale AND NUMEROTAST = @numtastiera", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.SelectCommand.Parameters.Add("@numtastiera", numtast);
                fb.Fill(miodataset, "LIVING_TAST_MACRO");

                // There is no row-count check here, so every matching row is applied. Example:
                // numtast 2 with rows PROGRESSIVO 0 and 3 writes tastiere[2].tasti_funzione[0] and
                // [3] and leaves the other keys untouched. If two rows share a PROGRESSIVO, the
                // row fetched last decides the values.
                foreach (DataRow myrow in miodataset.Tables["LIVING_TAST_MACRO"].Rows)
                {
                    int tast = myLib.general.ConvertiToInt32(myrow["NUMEROTAST"]);
                    int progr = myLib.general.ConvertiToInt32(myrow["PROGRESSIVO"]);

                    _ram.tastiere[tast].tasti_funzione[progr].tipo = myLib.general.ConvertiToByte(myrow["TIPO"]);
                    _ram.tastiere[tast].tasti_funzione[progr].parametro = myLib.general.ConvertiToByte(myrow["PARAMETRO"]);
                    _ram.tastiere[tast].tasti_funzione[progr].opzioni.opzioni = myLib.general.ConvertiToByte(myrow["OPZIONI"]);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }

        /// <summary>
        /// This is the same as LoadSirenaLed, limited to one siren.
        /// </summary>
        public void LoadSirenaLed_Sirena(long seriale, int numsirena, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodataset = new DataSet();
            FbDataAdapter fb = null;

            try
            {
                fb = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale AND NUMSIRENA = @sirena", miaConn);
                fb.SelectCommand.Parameters.Add("@seriale", seriale);
                fb.SelectCommand.Parameters.Add("@sirena", numsirena);
                fb.Fill(miodataset, "LIVING_SIRENA_ATT_LED");

                foreach (DataRow datarow in miodataset.Tables["LIVING_SIRENA_ATT_LED"].Rows)
                {
                    // The WHERE clause makes NUMSIRENA equal to numsirena, and PROGRESSIVO picks
                    // the same slot in all three arrays. Example: numsirena 1 with a row
                    // PROGRESSIVO 2 writes led_rosso[2], led_verde[2] and sirena_off[2] of
                    // sirenaled[1].
                    int index = myLib.general.ConvertiToInt32(datarow["NUMSIRENA"]);
                    int indice = myLib.general.ConvertiToInt32(datarow["PROGRESSIVO"]);

                    _ram.sirenaled[index].led_rosso[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["ROSSO"], 0);
                    _ram.sirenaled[index].led_verde[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["VERDE"], 0);
                    _ram.sirenaled[index].sirena_off[indice].evento_polarita = myLib.general.ConvertiToUInt16(datarow["OFF"], 0);
                }

                fb.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "");
            }
        }
    }
}

using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// The savers and loaders SaveProgrammazione/LoadProgrammazione call and the class lacked. Each one writes (or
    /// reads) the columns its counterpart reads (or writes): LoadProxi, Load_default's loaders, SavePrgChiaviRicevitore.
    /// Savers follow SaveSmsNexus: seriale1 (unless -1) is deleted and the rows go in under seriale2.
    /// </summary>
    public partial class Database
    {
        /// <summary>
        /// Deletes seriale1's rows of a table and returns it filled with seriale2's rows, ready for new ones.
        /// </summary>
        private FbDataAdapter ApriTabellaPerSalvare(string tabella, long seriale1, long seriale2, FbConnection miaConn, FbTransaction myTrans, DataSet dataset)
        {
            if (seriale1 != -1)
            {
                FbCommand cmd = new FbCommand("DELETE FROM " + tabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                cmd.ExecuteNonQuery();
            }
            FbCommand myCommand = new FbCommand("SELECT * FROM " + tabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
            myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
            FbDataAdapter mydataAdapter = new FbDataAdapter(myCommand);
            new FbCommandBuilder(mydataAdapter);
            mydataAdapter.Fill(dataset, tabella);
            return mydataAdapter;
        }

        public void SaveProxi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_PROXI", seriale1, seriale2, miaConn, myTrans, dataset);
                for (int k = 0; k < _ram.proxi.Length; k++)
                {
                    DataRow row = dataset.Tables["LIVING_PROXI"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROPROXI"] = k;
                    row["AREE"] = _ram.proxi[k].aree;
                    row["ROSSO_TIPO"] = _ram.proxi[k].mod_ins_rosso.tipo;
                    row["ROSSO_PARAMETRO"] = _ram.proxi[k].mod_ins_rosso.parametro;
                    row["GIALLO_TIPO"] = _ram.proxi[k].mod_ins_giallo.tipo;
                    row["GIALLO_PARAMETRO"] = _ram.proxi[k].mod_ins_giallo.parametro;
                    row["VERDE_TIPO"] = _ram.proxi[k].mod_ins_verde.tipo;
                    row["VERDE_PARAMETRO"] = _ram.proxi[k].mod_ins_verde.parametro;
                    row["BLU_TIPO"] = _ram.proxi[k].mod_ins_blu.tipo;
                    row["BLU_PARAMETRO"] = _ram.proxi[k].mod_ins_blu.parametro;
                    row["NEW_FIELD1"] = _ram.proxi[k].tipo;
                    dataset.Tables["LIVING_PROXI"].Rows.Add(row);
                }
                da.Update(dataset, "LIVING_PROXI");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Device type 0 holds the keypads present, type 1 the readers (LoadDispositivi).
        /// </summary>
        public void SaveDispositivi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_DEV_PRESENTI", seriale1, seriale2, miaConn, myTrans, dataset);
                DataRow row = dataset.Tables["LIVING_DEV_PRESENTI"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["TIPODEVICE"] = 0;
                row["PRESENTE"] = _ram.DevPresenti.Tastiere;
                dataset.Tables["LIVING_DEV_PRESENTI"].Rows.Add(row);
                row = dataset.Tables["LIVING_DEV_PRESENTI"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["TIPODEVICE"] = 1;
                row["PRESENTE"] = _ram.DevPresenti.Proxi;
                dataset.Tables["LIVING_DEV_PRESENTI"].Rows.Add(row);
                da.Update(dataset, "LIVING_DEV_PRESENTI");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveAltriparNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_ALTRIPAR_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                DataRow row = dataset.Tables["LIVING_ALTRIPAR_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["LIMITECREDITO"] = _ram.altripar.LimiteCredito;
                row["INTERVALLORICHCRE"] = _ram.altripar.intervallorichcre;
                row["TEMPRITEMERGENCY"] = _ram.altripar.tempritemergency;
                row["OPZIONI_GENERICHE"] = _ram.altripar.opzioni_generiche;
                row["RICEVI_DEVIATI"] = _ram.altripar.ricevi_deviati;
                dataset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Add(row);
                da.Update(dataset, "LIVING_ALTRIPAR_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The byte fields go out as text of the lengths LoadCreditCheckNexus reads back (40, 20, 30).
        /// </summary>
        public void SaveCreditCheckNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_CREDITCHECK_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                for (int i = 0; i < _ram.controllocredito.Length; i++)
                {
                    string richiesta = "", numero = "", risposta = "";
                    myLib.general.byteToStr(_ram.controllocredito[i].num_e_mess_richiesta, 0, 40, ref richiesta);
                    myLib.general.byteToStr(_ram.controllocredito[i].numero_risposta, 0, 20, ref numero);
                    myLib.general.byteToStr(_ram.controllocredito[i].messaggio_risposta, 0, 30, ref risposta);
                    DataRow row = dataset.Tables["LIVING_CREDITCHECK_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;
                    row["CREDITBYTE"] = _ram.controllocredito[i].credit_byte;
                    row["NUMEMESSRICHIESTA"] = richiesta;
                    row["NUMERORISPOSTA"] = numero;
                    row["MESSRISPOSTA"] = risposta;
                    dataset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Add(row);
                }
                da.Update(dataset, "LIVING_CREDITCHECK_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveVolumeNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                FbDataAdapter da = ApriTabellaPerSalvare("LIVING_VOLUME_OPT_NEXUS", seriale1, seriale2, miaConn, myTrans, dataset);
                DataRow row = dataset.Tables["LIVING_VOLUME_OPT_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["BILANCIAMENTO"] = _ram.smartlinkvolume.bilanciamento;
                row["INGRESSO"] = _ram.smartlinkvolume.ingresso;
                row["USCITA"] = _ram.smartlinkvolume.uscita;
                row["OPT_REQ_CREDIT"] = _ram.smartlinkopzioni.option_req_credit;
                dataset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Add(row);
                da.Update(dataset, "LIVING_VOLUME_OPT_NEXUS");
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads back what SavePrgChiaviRicevitore writes: one row per receiver (NUMRIC) and key slot (PROGRESSIVO).
        /// </summary>
        public void LoadPrgChiaviRicevitore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataset = new DataSet();
            try
            {
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM LIVING_PRG_CHIAVI_RICEVITORE WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(dataset, "LIVING_PRG_CHIAVI_RICEVITORE");
                foreach (DataRow row in dataset.Tables["LIVING_PRG_CHIAVI_RICEVITORE"].Rows)
                {
                    int i = myLib.general.ConvertiToInt32(row["NUMRIC"]);
                    int j = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN1 = myLib.general.ConvertiToByte(row["SN1"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN2 = myLib.general.ConvertiToByte(row["SN2"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].SN3 = myLib.general.ConvertiToByte(row["SN3"]);
                    _ram.Ricevitore_viaradio[i].prg_chiavi_ricevitore[j].Mode = myLib.general.ConvertiToByte(row["MODE"]);
                }
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

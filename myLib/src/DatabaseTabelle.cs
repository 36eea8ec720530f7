using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace myLib
{
    // Table helpers both panel families' Database pieces (Database.TabelleEVarianti.cs in Centrale5, Database.PinKeyGprs.cs in Centrale6)
    // use for the tables whose savers and loaders they hold: the same tables and layout in both families.
    internal static class DatabaseTabelle
    {
        // Deletes the rows of seriale1 (none when it is -1), then adds the rows riempi builds for seriale2, all in
        // one transaction, the way the other savers of this class do.
        internal static void SalvaTabella(long seriale1, long seriale2, FbConnection miaConn, string tabella, string colSeriale, Action<DataTable> riempi)
        {
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCommand del = new FbCommand("DELETE FROM " + tabella + " WHERE " + colSeriale + " = @seriale", miaConn, tr);
                    del.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    del.ExecuteNonQuery();
                }
                FbCommand sel = new FbCommand("SELECT * FROM " + tabella + " WHERE " + colSeriale + " = @seriale", miaConn, tr);
                sel.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDataAdapter da = new FbDataAdapter(sel);
                new FbCommandBuilder(da);
                da.Fill(ds, tabella);
                riempi(ds.Tables[tabella]);
                da.Update(ds, tabella);
                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        internal static DataRow[] LeggiTabella(long seriale, FbConnection miaConn, string tabella, string colSeriale, string ordine)
        {
            DataSet ds = new DataSet();
            try
            {
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM " + tabella + " WHERE " + colSeriale + " = @seriale ORDER BY " + ordine, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, tabella);
                da.Dispose();
                DataRow[] righe = new DataRow[ds.Tables[tabella].Rows.Count];
                ds.Tables[tabella].Rows.CopyTo(righe, 0);
                return righe;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new DataRow[0];
            }
        }

        internal static DataRow NuovaRiga(DataTable t, long seriale, string colSeriale)
        {
            DataRow r = t.NewRow();
            r[colSeriale] = seriale;
            t.Rows.Add(r);
            return r;
        }

        internal static object Nz(object v) { return v ?? DBNull.Value; }

        internal static string Unisci<T>(T[] v) { return v == null ? "" : string.Join("#", v); }

        internal static void Dividi(object campo, byte[] v)
        {
            string[] s = myLib.general.ConvertiToString(campo).Split('#');
            for (int i = 0; v != null && i < v.Length && i < s.Length; i++)
                if (s[i] != "") v[i] = Convert.ToByte(s[i]);
        }

        internal const string PassPhraseK = "<PASS_PHRASE>", SaltValueK = "<SALT_VALUE>", InitVectorK = "<INIT_VECTOR_16>";

        internal static int Lunghezza(Array v) { return v == null ? 0 : v.Length; }

        internal static string Elemento(string[] v, int i) { return v != null && i < v.Length ? v[i] : null; }

        // The entries stored in one column, up to the first row that holds none.
        internal static string[] Colonna(DataRow[] righe, string campo)
        {
            int n = 0;
            while (n < righe.Length && righe[n][campo] != DBNull.Value) n++;
            string[] v = new string[n];
            for (int i = 0; i < n; i++) v[i] = righe[i][campo].ToString();
            return v;
        }
    }
}

/*
 * Copies settings from the form's _RamGlobaleSOURCE structure into _RamGlobaleDEST, using a
 * Firebird database named by _NomeData. LoadAlien copies each entry of the tastiere array: its
 * type, its skin and six groups of nine image byte buffers. EseguiConversioneALIEN runs LoadAlien
 * and then LoadMappeAlien. LoadSmartLan fills the structures through Database loaders keyed by
 * _NumeroSerie. It then copies the two e-mail tables, remapping indexes when the firmware pair
 * calls for it, and rewrites the KNX mapping strings through conv_zona_term_20_30. Both Load
 * methods share progressBar2, and each closes its connection only on the branch where opening
 * succeeded.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Deep-copies keypad settings entry by entry, so that later edits to the destination image
        /// buffers cannot change the source ones. The whole copy runs only inside the
        /// successful-connection branch. If the connection cannot be opened, nothing is copied and
        /// the progress bar is left untouched.
        /// </summary>
        private void LoadAlien()
        {

            Centrale5.Database _Database = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);

            //faccio la connessione la database della centrale-------------------------------------------
            FbConnection _Connessione = new FbConnection();
            // The final true argument asks ApriChiudiConnessione to open the connection. The copy
            // below runs only when it returns true, and the matching Close sits at the end of this
            // same branch.
            if (general.ApriChiudiConnessione(ref _Connessione, "SYSDBA", "masterkey", _NomeData, true))
            {

                // Maximum is set before Value, so assigning 0 always stays in range. The bar is
                // shown and repainted at once, because the copy that follows runs on the UI thread
                // without pumping messages.
                progressBar2.Maximum = 3;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // Walks the source array, so the source length drives the loop. The guard below
                // stops it from writing past a shorter destination array.
                for (int i = 0; i < _RamGlobaleSOURCE.tastiere.Length; i++)
                {
                    // Copies only indexes that exist in both arrays. For example, with 8 source
                    // entries and 6 destination entries, indexes 6 and 7 are skipped and the
                    // destination keeps its size.
                    if ((i < _RamGlobaleSOURCE.tastiere.Length) && (i < _RamGlobaleDEST.tastiere.Length))
                    {
                        // Type and skin are copied by plain assignment before the image buffers.
                        _RamGlobaleDEST.tastiere[i].TipoTastiera = _RamGlobaleSOURCE.tastiere[i].TipoTastiera;
                        _RamGlobaleDEST.tastiere[i].skin = _RamGlobaleSOURCE.tastiere[i].skin;

                        // Each buffer is handled the same way: a new array of the source length is
                        // allocated, then CopyTo fills it from offset 0. The destination therefore
                        // ends up with its own array of exactly the source size. Any earlier
                        // destination buffer is replaced, whatever its length was. Every source
                        // img must be non-null, since its Length is read. Both the source and
                        // destination groups need at least nine slots, indexes 0 to 8.
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_1[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_1[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_1[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_1[8].img, 0);

                        // The second S group is copied the same way, slot 0 through slot 8.
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_2[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_2[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_2[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_2[8].img, 0);

                        // The third S group uses the same nine-slot copy.
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_S_3[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_S_3[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_S_3[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_S_3[8].img, 0);

                        // The G groups repeat the S pattern: G_1 here, then G_2 and G_3, each with
                        // nine slots.
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_1[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_1[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_1[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_1[8].img, 0);

                        // G_2 uses the same allocation and copy per slot.
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_2[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_2[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_2[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_2[8].img, 0);

                        // G_3 is the last group copied for this keypad index.
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[0].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[0].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[0].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[0].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[1].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[1].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[1].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[2].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[2].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[2].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[3].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[3].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[3].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[4].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[4].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[4].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[5].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[5].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[5].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[6].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[6].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[6].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[7].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[7].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[7].img, 0);
                        _RamGlobaleDEST.tastiere[i].img_alien_G_3[8].img = new byte[_RamGlobaleSOURCE.tastiere[i].img_alien_G_3[8].img.Length];
                        _RamGlobaleSOURCE.tastiere[i].img_alien_G_3[8].img.CopyTo(_RamGlobaleDEST.tastiere[i].img_alien_G_3[8].img, 0);
                    }
                }

                // The bar is hidden before the connection is closed. Nothing in this method
                // advances its Value.
                progressBar2.Visible = false;
                _Connessione.Close();
            }
        }

        /// <summary>
        /// Runs the keypad copy first, then the map loading, in that fixed order.
        /// </summary>
        private void EseguiConversioneALIEN(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            // LoadAlien works on the form's _RamGlobaleSOURCE and _RamGlobaleDEST members and
            // takes no arguments.
            LoadAlien();

            // Called only after LoadAlien has returned; an exception thrown there skips this call.
            LoadMappeAlien();
        }

        /// <summary>
        /// Loads the network, mail, Onvif, KNX and Cias settings into the destination image and
        /// copies the e-mail action tables across from the source. The e-mail indexes may be
        /// remapped between firmware generations, and the KNX zone/terminal numbers are converted
        /// through conv_zona_term_20_30.
        /// </summary>
        private void LoadSmartLan()
        {

            Database _Database = new Database(null, _DatiGlobali.StringheGlobali);

            FirebirdSql.Data.FirebirdClient.FbConnection _Connessione = new FirebirdSql.Data.FirebirdClient.FbConnection();
            int e = 0;
            int f = 0;

            // When true, the e-mail copy loops send every index from 31 upward through
            // dll_conv_ev_num_20x_30x.
            bool lCV = false;

            //faccio la connessione la database della centrale-------------------------------------------
            if (myLib.general.ApriChiudiConnessione(ref _Connessione, "SYSDBA", "masterkey", _NomeData, true))
            {

                // Six steps advance the bar: SmartLan, address book, e-mail copy, Onvif, KNX and
                // Cias. The bar therefore reaches exactly its Maximum of 6 when every step runs.
                progressBar2.Maximum = 6;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // SmartLan and its address book are loaded straight into the destination
                // structure.
                _Database.LoadSmartLan(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                _Database.LoadSmartLanAddressBook(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // SmartMail is loaded into the source structure rather than the destination. The
                // EMailA and EMailR loops below then read from that source copy. This load does
                // not advance the bar; its step is counted after the e-mail loops.
                _Database.LoadSmartMail(_NumeroSerie, _Connessione, ref _RamGlobaleSOURCE);

                // The key is built from the first three characters of each firmware string. For
                // example, "2.0.7" and "3.1.2" give "2.0->3.1", which sets lCV to true. Both
                // strings must be at least three characters long, or Substring throws. Any pair
                // not listed here, including downgrades such as "3.0->2.0", leaves lCV at its
                // initial false.
                switch (_FirmwareSOURCE.Substring(0, 3) + "->" + _FirmwareDEST.Substring(0, 3))
                {
                    // Sources starting with 1.0 are remapped only when the destination starts with
                    // 3.0 or later.
                    case "1.0->1.0": lCV = false; break;
                    case "1.0->2.0": lCV = false; break;
                    case "1.0->3.0": lCV = true; break;
                    case "1.0->3.1": lCV = true; break;
                    case "1.0->4.0": lCV = true; break;
                    case "1.0->5.0": lCV = true; break;
  
                    // Sources starting with 2.0 are remapped for every destination from 3.0
                    // upward.
                    case "2.0->2.0": lCV = false; break;
                    case "2.0->3.0": lCV = true; break;
                    case "2.0->3.1": lCV = true; break;
                    case "2.0->4.0": lCV = true; break;
                    case "2.0->5.0": lCV = true; break;

                    // From 3.0 onward no remapping is applied; every listed pair keeps the indexes
                    // unchanged.
                    case "3.0->3.0": lCV = false; break;
                    case "3.0->3.1": lCV = false; break;
                    case "3.0->4.0": lCV = false; break;
                    case "3.0->5.0": lCV = false; break;

                    case "3.1->3.1": lCV = false; break;
                    case "3.1->4.0": lCV = false; break;
                    case "3.1->5.0": lCV = false; break;

                    case "4.0->4.0": lCV = false; break;
                    case "4.0->5.0": lCV = false; break;
                    case "5.0->5.0": lCV = false; break;
                }

                // The empty catch swallows any failure. The loop then stops at the failing index,
                // and entries already copied remain in the destination.
                try
                {
                    // e indexes the source table and f is the destination slot it maps to.
                    for (e = 0; e < _RamGlobaleSOURCE.SmartLan.EMailA.Length; e++)
                    {
                        // Remapping applies only when lCV is true and e is at least 31; indexes 0
                        // to 30 keep their position. For example, with lCV false, e = 40 gives f =
                        // 40.
                        if (lCV == true)
                            if (e >= 31)
                                f = dll_conv_ev_num_20x_30x(e);
                            else
                                f = e;
                        else
                            f = e;

                        // A mapped slot beyond the destination length is dropped silently instead
                        // of failing. If two source indexes map to the same slot, the later one
                        // overwrites the earlier.
                        if (f < _RamGlobaleDEST.SmartLan.EMailA.Length)
                        {
                            // All eleven fields are assigned one by one, so the destination entry
                            // keeps its own object and only its values change.
                            _RamGlobaleDEST.SmartLan.EMailA[f].Sel = _RamGlobaleSOURCE.SmartLan.EMailA[e].Sel;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Mode = _RamGlobaleSOURCE.SmartLan.EMailA[e].Mode;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Address = _RamGlobaleSOURCE.SmartLan.EMailA[e].Address;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Subject = _RamGlobaleSOURCE.SmartLan.EMailA[e].Subject;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Body = _RamGlobaleSOURCE.SmartLan.EMailA[e].Body;
                            _RamGlobaleDEST.SmartLan.EMailA[f].InsLog = _RamGlobaleSOURCE.SmartLan.EMailA[e].InsLog;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Attachment = _RamGlobaleSOURCE.SmartLan.EMailA[e].Attachment;
                            _RamGlobaleDEST.SmartLan.EMailA[f].IDWebCam = _RamGlobaleSOURCE.SmartLan.EMailA[e].IDWebCam;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Preset1 = _RamGlobaleSOURCE.SmartLan.EMailA[e].Preset1;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Preset2 = _RamGlobaleSOURCE.SmartLan.EMailA[e].Preset2;
                            _RamGlobaleDEST.SmartLan.EMailA[f].Store = _RamGlobaleSOURCE.SmartLan.EMailA[e].Store;
                        }
                    }
                }
                catch { }

                // The EMailR table follows the same mapping rules as EMailA, but runs in its own
                // try block. A failure here therefore does not undo or skip the EMailA copy.
                try
                {
                    for (e = 0; e < _RamGlobaleSOURCE.SmartLan.EMailR.Length; e++)
                    {
                        // The same lCV and threshold-31 rule used for EMailA applies here.
                        if (lCV == true)
                            if (e >= 31)
                                f = dll_conv_ev_num_20x_30x(e);
                            else
                                f = e;
                        else
                            f = e;

                        // The bound is checked against the destination EMailR length, separately
                        // from EMailA.
                        if (f < _RamGlobaleDEST.SmartLan.EMailR.Length)
                        {
                            _RamGlobaleDEST.SmartLan.EMailR[f].Sel = _RamGlobaleSOURCE.SmartLan.EMailR[e].Sel;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Mode = _RamGlobaleSOURCE.SmartLan.EMailR[e].Mode;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Address = _RamGlobaleSOURCE.SmartLan.EMailR[e].Address;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Subject = _RamGlobaleSOURCE.SmartLan.EMailR[e].Subject;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Body = _RamGlobaleSOURCE.SmartLan.EMailR[e].Body;
                            _RamGlobaleDEST.SmartLan.EMailR[f].InsLog = _RamGlobaleSOURCE.SmartLan.EMailR[e].InsLog;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Attachment = _RamGlobaleSOURCE.SmartLan.EMailR[e].Attachment;
                            _RamGlobaleDEST.SmartLan.EMailR[f].IDWebCam = _RamGlobaleSOURCE.SmartLan.EMailR[e].IDWebCam;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Preset1 = _RamGlobaleSOURCE.SmartLan.EMailR[e].Preset1;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Preset2 = _RamGlobaleSOURCE.SmartLan.EMailR[e].Preset2;
                            _RamGlobaleDEST.SmartLan.EMailR[f].Store = _RamGlobaleSOURCE.SmartLan.EMailR[e].Store;
                        }
                    }
                }
                catch { }

                // One step is counted for the SmartMail load and both e-mail copies together.
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // Onvif settings are loaded into the destination with no further conversion.
                _Database.LoadSmartLanOnvif(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // spoint is reused for each split. The '=' split and the later '|' split share it,
                // so each step overwrites it.
                string[] spoint = null;
                string zona_term;
                string destinazione;
                // The KNX tables are loaded into the destination and then rewritten in place.
                // Unlike the e-mail remap, this conversion does not depend on lCV and runs for
                // every firmware pair.
                _Database.LoadSmartKNX(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                try
                {
                    for (e = 0; e < _RamGlobaleDEST.SmartLan.KNX.Centrale2KNX.Length; e++)
                    {
                        // Centrale2KNX entries have the form "type|number|x=zona_term". Entries
                        // without exactly one '=' are left untouched.
                        spoint = _RamGlobaleDEST.SmartLan.KNX.Centrale2KNX[e].Split(new char[]{'='});
                        // Both sides are trimmed before reuse, so whitespace around '=' disappears
                        // from any rewritten entry.
                        if(spoint.Length==2)
                        {
                            destinazione = spoint[0].Trim();
                            zona_term = spoint[1].Trim();

                            // The left side must split into exactly three '|' fields; otherwise
                            // the entry stays as loaded.
                            spoint = destinazione.Split(new char[]{'|'});
                            if(spoint.Length==3)
                            {
                                // Only types "2" and "3" carry a number that gets converted.
                                // Entries of other types are kept unchanged.
                                if((spoint[0] == "2") || (spoint[0] == "3"))//2=in ingresso, 3=in uscita
                                {
                                   // The middle field is parsed with ToUInt16 and passed to
                                   // conv_zona_term_20_30, and the entry is rebuilt around the
                                   // converted value. For example, "2|15|x=y" becomes "2|"
                                   // followed by the converted 15, then "|x=y". A non-numeric
                                   // field, or one above 65535, throws. The empty catch then ends
                                   // the loop, leaving the later entries unconverted.
                                   _RamGlobaleDEST.SmartLan.KNX.Centrale2KNX[e] = spoint[0]+ "|" + conv_zona_term_20_30(System.Convert.ToUInt16( spoint[1])).ToString() + "|" + spoint[2] + "=" + zona_term;
                                }
                            }
                        }
                    }
                }
                catch{}

                // KNX2Centrale is handled in its own try block, so a failure in the previous table
                // does not stop this one.
                try
                {
                    for (e = 0; e < _RamGlobaleDEST.SmartLan.KNX.KNX2Centrale.Length; e++)
                    {
                        // Here the layout is mirrored: "destinazione=type|number|x", with the
                        // fields to convert on the right of '='.
                        spoint = _RamGlobaleDEST.SmartLan.KNX.KNX2Centrale[e].Split(new char[]{'='});
                        if(spoint.Length==2)
                        {
                            destinazione = spoint[0].Trim();
                            // The trimmed right side is split into the three '|' fields; any other
                            // count leaves the entry unchanged.
                            spoint = spoint[1].Trim().Split(new char[]{'|'});

                            if(spoint.Length==3)
                            {
                                // Only types "1" and "2" are converted in this direction.
                                if((spoint[0] == "1") || (spoint[0] == "2"))//1=comando, 2=stato
                                {
                                    // The trimmed left side is kept as it is, and only the middle
                                    // number passes through conv_zona_term_20_30. For example,
                                    // "a=1|15|x" becomes "a=1|" followed by the converted 15, then
                                    // "|x". A parse failure ends the loop through the empty catch,
                                    // as in the table above.
                                    _RamGlobaleDEST.SmartLan.KNX.KNX2Centrale[e] = destinazione +
                                                                                   "=" +
                                                                                   spoint[0] +
                                                                                   "|" +
                                                                                   conv_zona_term_20_30(System.Convert.ToUInt16( spoint[1])).ToString() +
                                                                                   "|" +
                                                                                   spoint[2];
                                }
                            }
                        }
                    }
                }
                catch{}

                // This step counts the KNX load and both rewrites.
                progressBar2.Value += 1;
                progressBar2.Refresh();

                // The three Cias loaders run in this order and share the same connection. They
                // have no try block here, so an exception from any of them leaves the method
                // before the bar is hidden and the connection is closed.
                _Database.LoadCias(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                _Database.LoadCiasAree(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);
                _Database.LoadCiasDispositiviArea(_NumeroSerie, _Connessione, ref _RamGlobaleDEST);

                progressBar2.Value += 1;
                progressBar2.Refresh();
                progressBar2.Visible = false;
                // The connection is closed only on the path where it was opened successfully.
                _Connessione.Close();
            }
        }
    }
}

using System;

namespace Centrale5
{
    // Repeater members that Living_Home calls, over the repeater calls of Comm.Arruolamento.cs.
    public partial class Comm
    {
        /// <summary>Reads the repeater's presence flag (DevPresenti.Repater), as LeggiPRGRepeater does first.</summary>
        public bool LeggiPresenzaRepeater(ref general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] presenza = new byte[1];
            byte err = read_d_d(presenza, 1, EXF_PRESENZA_REPEATER, 1, 0xFF, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            _ram.DevPresenti.Repater = presenza[0];
            return true;
        }

        /// <summary>
        /// Removes the repeater from the receiver (the enrolment cancel command) and writes it as absent.
        /// </summary>
        public bool RimuoviRepeater(ref general.Tag_RAM_Globale _ram, byte Ricevitore, frmMain Mainform)
        {
            if (!AnnullaArruolaRepeater(ref _ram, Ricevitore)) return false;
            _ram.DevPresenti.Repater = 0;
            return ScriviPresenzaRepeater(_ram);
        }

        /// <summary>
        /// The receiver's device map for Living_Home's repeater test: each entry's device kind and its first
        /// programmed index, from the map the sensor overload reads.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Home.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            Living_SensoreTemperatura.T_PrgMap[] mappa = null;
            byte esito = CaricaStrutturaWHO(ref mappa, AddressLettore);
            PrgMap = new Living_Home.T_PrgMap[mappa.Length];
            for (int i = 0; i < mappa.Length; i++)
            {
                PrgMap[i].tipoMap = mappa[i].TipoDispositivo;
                PrgMap[i].indiceMap = mappa[i].PrgArray[0];
            }
            return esito;
        }

        /// <summary>
        /// One sample of the repeater's signal chart, as Centrale6's LeggiValoriSN_Sirena takes one: the 11-byte
        /// status block at 0x0500 (byte 3 the last transmitter, bytes 4-5 the first trace, 0-1 the second, signed
        /// little-endian). Both rows shift left by one; Riga2 takes a new value only when the last transmitter is
        /// the repeater in PrgMap, else repeats its last one. A failed read leaves both rows as they are.
        /// </summary>
        public void LeggiValoriSN_Repeater(byte AddressLettore, byte IndiceRepeater, ref object[] Riga1, ref object[] Riga2, Living_Home.T_PrgMap[] PrgMap)
        {
            byte[] val = new byte[11];
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) != globaldef.ESITO_CMD.Eseguito)
                return;
            byte tipoRepeater = general.CodificaDispositivoPerRicevitore(general.RIVELATORE_VIA_RADIO_REPEATER);
            bool SI = PrgMap != null && val[3] < PrgMap.Length && PrgMap[val[3]].tipoMap == tipoRepeater && PrgMap[val[3]].indiceMap == IndiceRepeater;
            for (int i = 1; i < 50; i++)
            {
                Riga1[i - 1] = Riga1[i];
                Riga2[i - 1] = Riga2[i];
            }
            Riga1[49] = (int)(short)(val[4] + 256 * val[5]);
            Riga2[49] = SI ? (int)(short)(val[0] + 256 * val[1]) : Riga2[48];
        }
    }
}

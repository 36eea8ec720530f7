/*
 * Serializes each category of 16-byte descriptions from the global RAM image and writes it to the
 * panel through write_d_d. Each public writer picks a descriptions array, its count, its block
 * size and its base address, then hands them to ScriviDescrizioni. That method either packs the
 * whole array into one block transfer or sends one 16-byte slot. Each writer returns true when
 * write_d_d returns 0.
 */
using System;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Writes 16-byte descriptions into the image at the address InizializzaIndirizziStringhe gives their
        /// block, as ScriviDescrizioniScenariUscite does: all of them (quale 0xFFFF) in a block of lunghezza bytes,
        /// else only description quale at its place in the block. Comm's writers of the same name send the same
        /// bytes to the panel.
        /// </summary>
        private bool ScriviDescrizioni(general.t_descr[] descrizioni, int numero, int lunghezza, int indirizzo, int quale)
        {
            byte[] buffer;
            if (quale == general.LEGGI_TUTTI)
            {
                // The block is sized by lunghezza, not by numero, so numero * 16 must not exceed
                // lunghezza or Array.Copy throws. Any bytes past the last description stay zero
                // and are sent as zeros. For example, numero 8 and lunghezza 160 fill bytes 0 to
                // 127 and send 32 zero bytes after them.
                buffer = new byte[lunghezza];
                // MyGetBytes must return at least 16 bytes, since Array.Copy reads exactly 16 from
                // offset 0 of its result.
                for (int i = 0; i < numero; i++)
                    Array.Copy(MyGetBytes(descrizioni[i].descrizione, 16), 0, buffer, i * 16, 16);
                // The whole block goes out in one transfer; write_d_d returning 0 gives true, and
                // any other value gives false.
                return write_d_d(buffer, lunghezza, indirizzo, lunghezza, 255) == 0;
            }
            // Here quale indexes descrizioni directly, so it must be from 0 to the array length
            // minus one, or the access throws before anything is written.
            buffer = MyGetBytes(descrizioni[quale].descrizione, 16);
            // The slot address is base plus quale * 16, so quale 3 writes 16 bytes at base + 48
            // and leaves the neighbouring descriptions on the panel untouched.
            return write_d_d(buffer, 16, indirizzo + quale * 16, 16, 255) == 0;
        }

        /// <summary>
        /// Each writer ties one descriptions array in _ram to its count, block size and base
        /// address; nothing in _ram is assigned here despite the ref.
        /// </summary>
        public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.aree, general.MAX_NUM_PARTIZIONI, mappaRam.MAX_NUM_DESCRIZIONI_AREE, AddressAREE, quale);
        }

        public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.codici, general.MAX_NUM_CODICI, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, AddressCODICI, quale);
        }

        public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.proxi, general.MAX_NUM_PROXI, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, AddressPROXI, quale);
        }

        public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.tastiere, general.MAX_NUM_TASTIERE, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, AddressTASTIERE, quale);
        }

        public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.expander, general.MAX_NUM_EXPANDER, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, AddressEXPANDER, quale);
        }

        public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.chiavi, general.MAX_NUM_CHIAVI, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, AddressCHIAVI, quale);
        }

        public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.telefono, general.MAX_NUM_TELEFONO, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, AddressNUMTEL, quale);
        }

        public bool ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.modins, general.MAX_NUM_MODI_INS, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, AddressMODINS, quale);
        }

        public bool ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.timers, general.MAX_NUM_TIMERS, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, AddressTIMERS, quale);
        }

        public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.sirene, general.MAX_NUM_SIRENE, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, AddressSIRENE, quale);
        }

        public bool ScriviDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.eventiprogrammabili, general.MAX_NUM_PROGRAMMABILE, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, AddressEVPROG, quale);
        }

        public bool ScriviDescrizioniTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.tapparelle, general.MAX_NUM_TAPPARELLA, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, AddressTAPPARELLE, quale);
        }

        public bool ScriviDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.sondatermica, general.MAX_NUM_SONDATERMICA, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, AddressTEMPERATURA, quale);
        }

        /// <summary>
        /// Stazioni and Nebbiogeni take no quale and always pass 0xFFFF, so they can only send
        /// their whole block.
        /// </summary>
        public bool ScriviDescrizioniStazioni(ref general.Tag_RAM_Globale _ram)
        {
            return ScriviDescrizioni(_ram.Descrizioni.stazione, general.MAX_NUM_STAZIONI, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, AddressSTAZIONI, 0xFFFF);
        }

        public bool ScriviDescrizioniNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            return ScriviDescrizioni(_ram.Descrizioni.nebbiogeno, general.MAX_NUM_NEBBIOGENI, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, AddressNEBBIOGENI, 0xFFFF);
        }
    }
}

namespace Centrale5
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        //*****************************************************************************************
        private void RiempiDatasetTimers(ref System.Data.DataSet ds)
        {
            string Descrizione;
            string Mon1start;
            string Mon1stop;
            string Mon2start;
            string Mon2stop;
            string Tue1start;
            string Tue1stop;
            string Tue2start;
            string Tue2stop;
            string Wed1start;
            string Wed1stop;
            string Wed2start;
            string Wed2stop;
            string Thu1start;
            string Thu1stop;
            string Thu2start;
            string Thu2stop;
            string Fri1start;
            string Fri1stop;
            string Fri2start;
            string Fri2stop;
            string Sat1start;
            string Sat1stop;
            string Sat2start;
            string Sat2stop;
            string Sun1start;
            string Sun1stop;
            string Sun2start;
            string Sun2stop;
            string e0Start;
            string e0End;
            string ex0;
            string e1Start;
            string e1End;
            string ex1;
            string e2Start;
            string e2End;
            string ex2;
            string e3Start;
            string e3End;
            string ex3;
            string e4Start;
            string e4End;
            string ex4;
            string e5Start;
            string e5End;
            string ex5;
            string e6Start;
            string e6End;
            string ex6;
            string e7Start;
            string e7End;
            string ex7;
            string e8Start;
            string e8End;
            string ex8;
            string e9Start;
            string e9End;
            string ex9;
            string e10Start;
            string e10End;
            string ex10;
            string e11Start;
            string e11End;
            string ex11;
            string e12Start;
            string e12End;
            string ex12;
            string e13Start;
            string e13End;
            string ex13;
            string e14Start;
            string e14End;
            string ex14;
            string ex15;
            string ex16;
            string ex17;
            string ex18;
            string ex19;
            string ex20;
            string ex21;
            string ex22;
            string ex23;
            string ex24;
            string ex25;
            string ex26;
            string ex27;
            string ex28;
            string ex29;
            string Aree;
            ds.Tables[0].Rows.Clear();
            //*****************************************************************************************
            for (byte cont=0;cont< general.MAX_NUM_TIMERS;cont++)
            {
                Descrizione = _Tag_Ram.Descrizioni.timers[cont].descrizione;

                Mon1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].min_on);
                Mon1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].min_off);
                Mon2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].min_on2);
                Mon2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[0].min_off2);
                Tue1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].min_on);
                Tue1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].min_off);
                Tue2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].min_on2);
                Tue2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[1].min_off2);
                Wed1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].min_on);
                Wed1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].min_off);
                Wed2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].min_on2);
                Wed2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[2].min_off2);
                Thu1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].min_on);
                Thu1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].min_off);
                Thu2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].min_on2);
                Thu2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[3].min_off2);
                Fri1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].min_on);
                Fri1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].min_off);
                Fri2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].min_on2);
                Fri2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[4].min_off2);
                Sat1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].min_on);
                Sat1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].min_off);
                Sat2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].min_on2);
                Sat2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[5].min_off2);
                Sun1start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].min_on);
                Sun1stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].min_off);
                Sun2start = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].min_on2);
                Sun2stop = CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].week_days[6].min_off2);
                e0Start = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[0].mese_start);
                e0End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[0].mese_stop);
                ex0 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno.min_on);
                ex1 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[0].giorno.min_off);
                e1Start = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[1].mese_start);
                e1End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[1].mese_stop);
                ex2 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno.min_on);
                ex3 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[1].giorno.min_off);
                e2Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[2].mese_start);
                e2End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[2].mese_stop);
                ex4 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno.min_on);
                ex5 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[2].giorno.min_off);
                e3Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[3].mese_start);
                e3End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[3].mese_stop);
                ex6 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno.min_on);
                ex7 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[3].giorno.min_off);
                e4Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[4].mese_start);
                e4End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[4].mese_stop);
                ex8 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno.min_on);
                ex9 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[4].giorno.min_off);
                e5Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[5].mese_start);
                e5End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[5].mese_stop);
                ex10 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno.min_on);
                ex11 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[5].giorno.min_off);
                e6Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[6].mese_start);
                e6End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[6].mese_stop);
                ex12 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno.min_on);
                ex13 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[6].giorno.min_off);
                e7Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[7].mese_start);
                e7End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[7].mese_stop);
                ex14 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno.min_on);
                ex15 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[7].giorno.min_off);
                e8Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[8].mese_start);
                e8End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[8].mese_stop);
                ex16 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno.min_on);
                ex17 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[8].giorno.min_off);
                e9Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[9].mese_start);
                e9End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[9].mese_stop);
                ex18 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno.min_on);
                ex19 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[9].giorno.min_off);
                e10Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[10].mese_start);
                e10End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[10].mese_stop);
                ex20 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno.min_on);
                ex21 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[10].giorno.min_off);
                e11Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[11].mese_start);
                e11End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[11].mese_stop);
                ex22 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno.min_on);
                ex23 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[11].giorno.min_off);
                e12Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[12].mese_start);
                e12End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[12].mese_stop);
                ex24 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno.min_on);
                ex25 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[12].giorno.min_off);
                e13Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[13].mese_start);
                e13End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[13].mese_stop);
                ex26 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno.min_on);
                ex27 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[13].giorno.min_off);
                e14Start= CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[14].mese_start);
                e14End = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[cont].exceptions[14].mese_stop);
                ex28 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno.min_on);
                ex29 = CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[cont].exceptions[14].giorno.min_off);

                Aree = "";
                for (byte cont1 = 0; cont1 < general.MAX_NUM_PARTIZIONI; cont1++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Timers[cont].Aree, cont1))
                    {
                        Aree = Aree + "2";
                    }
                    else
                    {
                        Aree = Aree + "1";
                    }
                }
                Aree = Aree.PadRight(30, '0');

                ds.Tables[0].Rows.Add(new object[] {Descrizione,Mon1start,Mon1stop,Mon2start,Mon2stop,
                                                    Tue1start,Tue1stop,Tue2start,Tue2stop,Wed1start,
                                                    Wed1stop,Wed2start,Wed2stop,Thu1start,Thu1stop,
                                                    Thu2start,Thu2stop,Fri1start,Fri1stop,Fri2start,
                                                    Fri2stop,Sat1start,Sat1stop,Sat2start,Sat2stop,
                                                    Sun1start,Sun1stop,Sun2start,Sun2stop,e0Start,
                                                    e0End,ex0,ex1,e1Start,e1End,
                                                    ex2,ex3,e2Start,e2End,ex4,
                                                    ex5,e3Start,e3End,ex6,ex7,
                                                    e4Start,e4End,ex8,ex9,e5Start,
                                                    e5End,ex10,ex11,e6Start,e6End,
                                                    ex12,ex13,e7Start,e7End,ex14,
                                                    ex15,e8Start,e8End,ex16,ex17,
                                                    e9Start,e9End,ex18,ex19,e10Start,
                                                    e10End,ex20,ex21,e11Start,e11End,
                                                    ex22,ex23,e12Start,e12End,ex24,
                                                    ex25,e13Start,e13End,ex26,ex27,
                                                    e14Start,e14End,ex28,ex29,Aree});
            }
        }
        //*****************************************************************************************
        private void RiempiDatasetTelefoni(ref System.Data.DataSet ds)
        {
            string Prior;
            string Squilli;
            string Sens;
            string Ripetiz;
            string Tentativi;
            string Descrizione;
            string Numero;
            string TipoTelefono;
            string CodiceCliente;
            string RitardoAllOFF;
            string VolumeTel;
            string VolumeViva;

            ds.Tables[0].Rows.Clear();
            //*****************************************************************************************
            for (byte cont = 0; cont < general.MAX_NUM_TELEFONO; cont++)
            {
                Prior = "";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 1)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 3)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 4)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 5)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 6)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 2)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 16)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 17)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 14)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 8)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 9)) Prior += "2"; else Prior += "1";

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 29)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 30)) Prior += "2"; else Prior += "1";

                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 42)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 45)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 43)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 31)) Prior += "2"; else Prior += "1";
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 40)) Prior += "2"; else Prior += "1";

                Squilli = _Tag_Ram.Centrale.TelSquilli.ToString();
                Sens = _Tag_Ram.Centrale.SensSquilli.ToString();
                Ripetiz = _Tag_Ram.Centrale.TelRipetizione.ToString();
                Tentativi = _Tag_Ram.Centrale.TelTentativi.ToString();
                Descrizione = _Tag_Ram.Descrizioni.telefono[cont].descrizione;
                Numero = _Tag_Ram.NumeriTel[cont].numero;
                TipoTelefono = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[cont].data.tipo);
                CodiceCliente = _Tag_Ram.NumeriTel[cont].data.codice_cliente;

                RitardoAllOFF = (_Tag_Ram.Centrale.ritardo_tel_OFF & 0x7F).ToString();
                if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ritardo_tel_OFF, 7)) RitardoAllOFF += " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);
                else RitardoAllOFF += " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);

                VolumeTel = _Tag_Ram.Centrale.VolumeTelefono.ToString();
                VolumeViva = _Tag_Ram.Centrale.VolumeINTelefono.ToString();

                ds.Tables[0].Rows.Add(new object[] { Prior, Squilli, Sens, Ripetiz, Tentativi, Descrizione, Numero,TipoTelefono, CodiceCliente,RitardoAllOFF,
                                                    VolumeTel,VolumeViva});
            }
        }
    }
}

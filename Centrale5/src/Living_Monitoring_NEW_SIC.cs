/*
 * A monitoring form that builds its own copy of the panel's RAM model from the one passed in and
 * then runs a background loop to read live data. The loop repeats until told to end. On each pass
 * it takes a one-slot semaphore, calls the update routine for the selected tab, and for the
 * peripherals tab also for the selected sub-tab, then releases the semaphore. StopTaskLettura and
 * StartTaskLettura only toggle a flag, so the loop keeps cycling without reading.
 * TerminaTaskLettura ends the loop and waits for it. CreaTaskLettura tears down any previous task
 * before starting a new one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Centrale5
{
  public partial class Living_Monitoring_NEW_SIC: Form
  {
    // VARIABILI MONITORING
    byte[] Display = new byte[384];
    byte[] Led = new byte[1];
    bool bDisplayPos = true;
    public short[, ]x = new short[32,96];	// Coordinate scrittura (pixel) (y x)
    public short[, ]y = new short[32,96];
    byte TTY = 1;

    general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[general.MAX_NUM_PARTIZIONI];
    general.T_Terminali_RealTime[] ZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
    general.T_Terminali_RealTime[] PredZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];

    general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
    general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];
    general.T_StatoIsolatore_IB200[] StatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
    general.T_StatoIsolatore_IB200[] PredStatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];

    string TTXPresenti = "";
    string PredTTXPresenti = "";
    string EXPPresenti = "";
    string PredEXPPresenti = "";
    string PROPresenti = "";
    string PredPROPresenti = "";

    bool[] MaskTabRead = new bool[11];
    bool[] MaskTabRead_Per = new bool[11];
    object[] Riga1 = new object[5];
    object[] Riga2 = new object[3];
    bool[] VettTermArea = new bool[general.MAX_NUM_TERMINALI_LOGICI * 2];

    string sData = "";
    string sOra = "";
    byte[] BufferTasti = new byte[100];
    bool bSemaforo = true;
    
    public Living_Monitoring_NEW_SIC(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain MyFrmMain)
    {
	InitializeComponent();

	this._Cliente = Cliente;
	this._MyFrmMain = MyFrmMain;

        int i;

        // A fresh RAM model is built from the client's model number and firmware, and only the
        // fields below are copied from the passed-in one.
        this._ram = new general.Tag_RAM_Globale(System.Convert.ToByte(this._Cliente.Modello), DatiGlobali, _Cliente.Firmware);
        this._ram.firmware = ram.firmware;
        this._ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;
        this._ram.Modem.SerialPort= ram.Modem.SerialPort;

        // These loops use the source array lengths, so each destination array must be at least as
        // long or an IndexOutOfRangeException is thrown.
        for (int j = 0; j < ram.Descrizioni.fisici.Length; j++)
        {
            this._ram.Descrizioni.fisici[j].descrizione = ram.Descrizioni.fisici[j].descrizione;
        }

        for (int j = 0; j < ram.Descrizioni.tastiere.Length; j++)
        {
            this._ram.Descrizioni.tastiere[j].descrizione = ram.Descrizioni.tastiere[j].descrizione;
        }

        for (int j = 0; j < ram.Descrizioni.sondatermica.Length; j++)
        {
            this._ram.Descrizioni.sondatermica[j].descrizione = ram.Descrizioni.sondatermica[j].descrizione;
        }

        for (int j = 0; j < ram.Descrizioni.stazione.Length; j++)
        {
            this._ram.Descrizioni.stazione[j].descrizione = ram.Descrizioni.stazione[j].descrizione;
        }


        this._DatiGlobali = DatiGlobali;

        //Inizializza Termostato
        inizializzaTermostato();

        // inizializza componenti
        InizializzaPeriferiche_Default();

        // Aggiorna le @Tag con le labels corrette
        ImpostaLingua();

        // Nasconde i pannelli tastiera
        pnlTastiera1.Visible = false;
        pnlTastiera2.Visible = false;
        pnlTastiera3.Visible = false;
        pnlTastiera4.Visible = false;

        // Each element gets a two-entry zone array; without this its zone field would stay null.
        for (i = 0; i < ZoneRealTime.Length; i++)
        {
            ZoneRealTime[i].zone = new general.T_Answ_Zone[2];
            PredZoneRealTime[i].zone = new general.T_Answ_Zone[2];
        }

        // The semaphore starts with count 0 and maximum 1, so this Release sets it to 1 and lets
        // the loop's first WaitOne pass; a second Release without a WaitOne would throw
        // SemaphoreFullException.
        _pool = new Semaphore(0, 1);
        _pool.Release();        // semaforo libero
    }

    private void StopTaskLettura()
    {
      _stopTask = true;
      // The 200 ms pause gives a pass already in progress time to end, but it does not wait for
      // it, so a longer pass may still be running.
      Thread.Sleep(200);
    }

    private void StartTaskLettura()
    {
      _stopTask = false;
    }

    private bool _taskContinua = true;
    private void TerminaTaskLettura()
    {
      _taskContinua = false;
      _stopTask = true;
      // Wait returns only after the loop sees _taskContinua false at its next check, so a pass
      // that is still running delays this call.
      if (TaskLettura != null)
        TaskLettura.Wait();
    }

    private void CreaTaskLettura()
    {
      if (TaskLettura != null)
      {
        // The old task is ended before Dispose, because a Task can only be disposed once it has
        // completed.
        TerminaTaskLettura();
        TaskLettura.Dispose();
      }

      TaskLettura = new Task(() => LeggiDatiMonitoraggio());
      if (TaskLettura != null)
      {
        // Both flags are reset because TerminaTaskLettura left them in the stopped state.
        _taskContinua = true;
        _stopTask = false;
        TaskLettura.Start();
      }
    }

    private void LeggiDatiMonitoraggio()
    {
      while (_taskContinua)
      {
        // Holding the semaphore for the whole pass keeps anything else that waits on _pool out
        // until the pass ends.
        _pool.WaitOne();

        if (!_stopTask)
        {
          try
          {
            string test = "";
            // Only tabs 9, 1, 2, 3, 7 and 4 trigger an update; any other index makes the pass do
            // nothing.
            switch (_selectedTab)
            {
              // GUASTI
              case 9:
                AggiornaGuasti();
                break;
              // AREE
              case 1:
                AggiornaAree();
                break;
              // ZONE
              case 2:
                AggiornaZone();
                break;
              // TIMER
              case 3:
                AggiornaTimer();
                break;
              // PONTE WEB
              case 7:
                AggiornaWT();
                break;
              // PERIFERICHE
              case 4:
                switch (UT_PRJ.SelectedTab.Key.ToString())
                {
                  case "TAST":
                    AggiornaPeriferiche("TTX");
                    break;
                  case "LETT":
                    AggiornaPeriferiche("PRO");
                    break;
                  case "ESP":
                    AggiornaPeriferiche("EXP");
                    break;
                  case "TAPP":
                    AggiornaPeriferiche("TAPPA");
                    break;
                  case "TERM":
                    AggiornaPeriferiche("TERMO");
                    break;
                  case "SIRENE":
                    AggiornaSirene();
                    break;
                  case "DAC":
                    AggiornaDAC(ref test);
                    break;
                  case "POWER":
                    AggiornaPower();
                    break;
                  case "STAZ":
                    // An empty station label skips the read; text that is not a number from 0 to
                    // 255 makes Convert.ToByte throw, and the empty catch below absorbs it.
                    if (lblIDStazione.Text.Trim() != "")
                    {
                      AggiornaPower_S(System.Convert.ToByte(lblIDStazione.Text));
                    }
                    break;
                }
                break;
            }
          }
          catch { }
        }
        // The release sits outside the try, so the semaphore is returned even when an update
        // throws.
        _pool.Release();
      }
    }
  }
}

/*
 * Parses NVR replies and copies them into one of two global RAM structures. Each reply is text
 * with a header part, then a blank line, then a JSON body. The body is read as a configuration
 * (Response_Cfg_NVR) or a PoE port list (Response_Poe_NVR) into instance fields, and is then
 * copied field by field into slot index of the bound RAM. Call MyNvr_CFG5 or MyNvr_CFG6 first,
 * because the centrale value they set picks which RAM is written. LeggiConfigurazione and LeggiPoe
 * report success as 0 and failure as 1. EseguiControllo only checks that a reply's stato equals
 * 100.
 */
using System;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.IO;
using System.Net.Http;
using Personal;

namespace myLib
{
    /// <summary>
    /// Holds the last parsed reply between the parse step and the copy step, so one instance
    /// handles one reply at a time.
    /// </summary>
    public class MyNvr_CFG
    {
        #region VARIABILI
        /// <summary>
        /// Replaced by each parse with a serializer for the type being read, and left set
        /// afterwards.
        /// </summary>
        public DataContractJsonSerializer ser;

        /// <summary>
        /// Stays 0 until MyNvr_CFG5 or MyNvr_CFG6 is called. With 0, neither RAM branch runs, so a
        /// successful parse returns 0 and writes nothing.
        /// </summary>
        private int centrale;
        /// <summary>
        /// Set by MyNvr_CFG5. All panel-5 writes below go through this field.
        /// </summary>
        private Centrale5.general.Tag_RAM_Globale _ram5;
        private Centrale6.general.Tag_RAM_Globale _ram6;
        /// <summary>
        /// Filled by EseguiOpCloud or EseguiControllo and cleared by LeggiConfigurazione around its
        /// copy.
        /// </summary>
        private Response_Cfg_NVR cfgNVR;
        /// <summary>
        /// Filled by EseguiOpCloudPoe and cleared by LeggiPoe before and after its copy.
        /// </summary>
        private Response_Poe_NVR poeNVR;

        private long MaxResponseContentBufferSize_Piccolo = 512000;
        private long MaxResponseContentBufferSize_Medio = 1000000;
        private long MaxResponseContentBufferSize_Grande = 50000000;
        private personalSettings MyPers = new personalSettings();
        #endregion

        #region COSTRUTTORE
        /// <summary>
        /// Despite its name this is a method, not a constructor, and it must run before the Leggi
        /// methods. Calling MyNvr_CFG6 later switches centrale to 6 but keeps _ram5 stored.
        /// </summary>
        public void MyNvr_CFG5(ref Centrale5.general.Tag_RAM_Globale ram)
        {
            _ram5 = ram;
            centrale = 5;
        }
        public void MyNvr_CFG6(ref Centrale6.general.Tag_RAM_Globale ram)
        {
            _ram6 = ram;
            centrale = 6;
        }
        #endregion

        #region MICROSERVIZI NVR
        /// <summary>
        /// Turns the buffer into cfgNVR, and the return value is 0 on every path. When the buffer
        /// has no blank line, or the JSON fails to parse, cfgNVR keeps its previous value, so
        /// callers clear it first and test it afterwards.
        /// </summary>
        public int EseguiOpCloud(byte[] buffer)
        {
            int er = 0;

            try
            {
                // Splits at the first blank line only. For example, "HTTP/1.1 200 OK\r\nA:
                // b\r\n\r\n{...}" gives ts[0] as the headers and ts[1] as the JSON. A limit of 2
                // keeps any later blank line inside ts[1].
                string[] ts = System.Text.Encoding.UTF8.GetString(buffer).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);

                if (ts.Length > 1)
                {
                    using (Stream s = new MemoryStream())
                    {
                        using (StreamWriter w = new StreamWriter(s))
                        {
                            w.Write(ts[1]);
                            // Flush pushes the written text into the MemoryStream before it is
                            // rewound. Without it, the text could still sit in the writer's buffer
                            // and ReadObject would see a short or empty stream.
                            w.Flush();

                            /* cfg.nvr */
                            s.Position = 0;
                            ser = new DataContractJsonSerializer(typeof(Response_Cfg_NVR));
                            // Throws on malformed JSON or a type mismatch. The exception is
                            // swallowed by the catch below. JSON members not found in the contract
                            // are skipped, and contract fields missing from the JSON keep their
                            // default.
                            cfgNVR = (Response_Cfg_NVR)ser.ReadObject(s);
                        }
                    }
                }
            }
            catch (Exception)
            {
                er = 0;
            }

            return er;
        }
        /// <summary>
        /// Returns 0 after a full copy and 1 when nothing was parsed or the copy throws. A throw
        /// can come from index outside the slot array, from a null nvr_prog, or from a null
        /// inBridge, nvr, ipcs or addr in the reply. Fields copied before the throw stay written.
        /// </summary>
        public byte LeggiConfigurazione(byte[] buffer, int index)
        {
            byte errore = 0;

            try
            {
                cfgNVR = null;
                this.EseguiOpCloud(buffer);

                // A parse failure leaves cfgNVR null, because it is cleared just before the
                // parse.
                if (cfgNVR == null)
                {
                    errore = 1;
                    return errore;
                }

                #region CENTRALE5
                if (centrale == 5)
                {
                    if (_ram5.nvr_cfg == null)
                    {
                        // Created with 10 slots only when absent, so on a first call index must be
                        // 0 to 9. If the array already exists, its own length sets the range.
                        _ram5.nvr_cfg = new Centrale5.general.t_nvr_collegati_config[10];
                    }

                    _ram5.nvr_cfg[index].inbridge.fwv = this.cfgNVR.inBridge.fwv;
                    _ram5.nvr_cfg[index].inbridge.fwd = this.cfgNVR.inBridge.fwd;
                    _ram5.nvr_cfg[index].nvr.name = this.cfgNVR.nvr.name;
                    _ram5.nvr_cfg[index].nvr.model = this.cfgNVR.nvr.model;
                    _ram5.nvr_cfg[index].nvr.ts = this.cfgNVR.nvr.ts;
                    _ram5.nvr_cfg[index].nvr.tz = this.cfgNVR.nvr.tz;
                    _ram5.nvr_cfg[index].nvr.sn = this.cfgNVR.nvr.sn;
                    _ram5.nvr_cfg[index].nvr.fw = this.cfgNVR.nvr.fw;
                    _ram5.nvr_cfg[index].nvr.fwd = this.cfgNVR.nvr.fwd;

                    // A name already set by the user in nvr_prog is kept, and only a null or empty
                    // name is filled from the NVR. The serial number is overwritten on every
                    // successful read.
                    if (string.IsNullOrEmpty(_ram5.nvr_prog.nvr[index].nome)) 
                    {
                        _ram5.nvr_prog.nvr[index].nome = _ram5.nvr_cfg[index].nvr.name;
                    }
                    _ram5.nvr_prog.nvr[index].sn = _ram5.nvr_cfg[index].nvr.sn;

                    #region ALARM
                    // An absent or empty alarm list leaves the slot's previous alarm array in
                    // place. For example, a first reply with 3 alarms and a second with none still
                    // leaves 3.
                    if (this.cfgNVR.nvr.alarm != null && this.cfgNVR.nvr.alarm.Length > 0)
                    {
                        _ram5.nvr_cfg[index].nvr.alarm = new Centrale5.general.t_alarm[cfgNVR.nvr.alarm.Length];

                        for (int i = 0; i < cfgNVR.nvr.alarm.Length; i++)
                        {
                            _ram5.nvr_cfg[index].nvr.alarm[i].id = cfgNVR.nvr.alarm[i].id;
                            _ram5.nvr_cfg[index].nvr.alarm[i].desc = cfgNVR.nvr.alarm[i].desc;
                            _ram5.nvr_cfg[index].nvr.alarm[i].enable = cfgNVR.nvr.alarm[i].enable;
                        }
                    }
                    #endregion
                    #region IPC
                    // ipcs is read before any null check, so a reply without "ipcs" throws here
                    // and the method returns 1.
                    _ram5.nvr_cfg[index].nvr.ipcs.num = this.cfgNVR.nvr.ipcs.num;
                    _ram5.nvr_cfg[index].nvr.ipcs.num_max = this.cfgNVR.nvr.ipcs.num_max;
                    // Same rule as alarms: with no cameras in the reply, the old ipc array is
                    // kept. Otherwise a new array sized to the reply replaces it.
                    if (this.cfgNVR.nvr.ipcs.ipc != null && this.cfgNVR.nvr.ipcs.ipc.Length > 0)
                    {
                        _ram5.nvr_cfg[index].nvr.ipcs.ipc = new Centrale5.general.t_t_ipc[cfgNVR.nvr.ipcs.ipc.Length];

                        for (int i = 0; i < cfgNVR.nvr.ipcs.ipc.Length; i++)
                        {
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].id = cfgNVR.nvr.ipcs.ipc[i].id;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].status = cfgNVR.nvr.ipcs.ipc[i].status;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].name = cfgNVR.nvr.ipcs.ipc[i].name;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].model = cfgNVR.nvr.ipcs.ipc[i].model;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].protocol = cfgNVR.nvr.ipcs.ipc[i].protocol;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].fw = cfgNVR.nvr.ipcs.ipc[i].fw;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].sn = cfgNVR.nvr.ipcs.ipc[i].sn;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].manufacturer = cfgNVR.nvr.ipcs.ipc[i].manufacturer;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].isPoe = cfgNVR.nvr.ipcs.ipc[i].isPoe;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].statusPoe = cfgNVR.nvr.ipcs.ipc[i].statusPoe;
                            // A camera with no "addr" object makes addr null. That throws here,
                            // and cameras already copied stay in the new array.
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].addr.ip = cfgNVR.nvr.ipcs.ipc[i].addr.ip;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].addr.mac = cfgNVR.nvr.ipcs.ipc[i].addr.mac;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].addr.port = cfgNVR.nvr.ipcs.ipc[i].addr.port;
                            _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].addr.url = cfgNVR.nvr.ipcs.ipc[i].addr.url;
                            
                            // A camera without smart entries keeps the default of the newly
                            // allocated element, which is null for an array.
                            if (cfgNVR.nvr.ipcs.ipc[i].smart != null && cfgNVR.nvr.ipcs.ipc[i].smart.Length > 0)
                            {
                                _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].smart = new Centrale5.general.t_smart[cfgNVR.nvr.ipcs.ipc[i].smart.Length];

                                for (int j = 0; j < cfgNVR.nvr.ipcs.ipc[i].smart.Length; j++)
                                {
                                    _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].id = cfgNVR.nvr.ipcs.ipc[i].smart[j].id;
                                    _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].desc = cfgNVR.nvr.ipcs.ipc[i].smart[j].desc;
                                    _ram5.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].enable = cfgNVR.nvr.ipcs.ipc[i].smart[j].enable;
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                #region CENTRALE6
                // Mirrors the panel-5 branch over the Centrale6 types, so a change to one branch
                // needs the same change in the other.
                if (centrale == 6)
                {
                    if (_ram6.nvr_cfg == null)
                    {
                        _ram6.nvr_cfg = new Centrale6.general.t_nvr_collegati_config[10];
                    }

                    _ram6.nvr_cfg[index].inbridge.fwv = this.cfgNVR.inBridge.fwv;
                    _ram6.nvr_cfg[index].inbridge.fwd = this.cfgNVR.inBridge.fwd;
                    _ram6.nvr_cfg[index].nvr.name = this.cfgNVR.nvr.name;
                    _ram6.nvr_cfg[index].nvr.model = this.cfgNVR.nvr.model;
                    _ram6.nvr_cfg[index].nvr.ts = this.cfgNVR.nvr.ts;
                    _ram6.nvr_cfg[index].nvr.tz = this.cfgNVR.nvr.tz;
                    _ram6.nvr_cfg[index].nvr.sn = this.cfgNVR.nvr.sn;
                    _ram6.nvr_cfg[index].nvr.fw = this.cfgNVR.nvr.fw;
                    _ram6.nvr_cfg[index].nvr.fwd = this.cfgNVR.nvr.fwd;

                    if (string.IsNullOrEmpty(_ram6.nvr_prog.nvr[index].nome))
                    {
                        _ram6.nvr_prog.nvr[index].nome = _ram6.nvr_cfg[index].nvr.name;
                    }
                    _ram6.nvr_prog.nvr[index].sn = _ram6.nvr_cfg[index].nvr.sn;

                    #region ALARM
                    if (this.cfgNVR.nvr.alarm != null && this.cfgNVR.nvr.alarm.Length > 0)
                    {
                        _ram6.nvr_cfg[index].nvr.alarm = new Centrale6.general.t_alarm[cfgNVR.nvr.alarm.Length];

                        for (int i = 0; i < cfgNVR.nvr.alarm.Length; i++)
                        {
                            _ram6.nvr_cfg[index].nvr.alarm[i].id = cfgNVR.nvr.alarm[i].id;
                            _ram6.nvr_cfg[index].nvr.alarm[i].desc = cfgNVR.nvr.alarm[i].desc;
                            _ram6.nvr_cfg[index].nvr.alarm[i].enable = cfgNVR.nvr.alarm[i].enable;
                        }
                    }
                    #endregion

                    #region IPC
                    _ram6.nvr_cfg[index].nvr.ipcs.num = this.cfgNVR.nvr.ipcs.num;
                    _ram6.nvr_cfg[index].nvr.ipcs.num_max = this.cfgNVR.nvr.ipcs.num_max;
                    if (this.cfgNVR.nvr.ipcs.ipc != null && this.cfgNVR.nvr.ipcs.ipc.Length > 0)
                    {
                        _ram6.nvr_cfg[index].nvr.ipcs.ipc = new Centrale6.general.t_t_ipc[cfgNVR.nvr.ipcs.ipc.Length];

                        for (int i = 0; i < cfgNVR.nvr.ipcs.ipc.Length; i++)
                        {
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].id = cfgNVR.nvr.ipcs.ipc[i].id;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].status = cfgNVR.nvr.ipcs.ipc[i].status;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].name = cfgNVR.nvr.ipcs.ipc[i].name;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].model = cfgNVR.nvr.ipcs.ipc[i].model;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].protocol = cfgNVR.nvr.ipcs.ipc[i].protocol;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].fw = cfgNVR.nvr.ipcs.ipc[i].fw;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].sn = cfgNVR.nvr.ipcs.ipc[i].sn;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].manufacturer = cfgNVR.nvr.ipcs.ipc[i].manufacturer;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].isPoe = cfgNVR.nvr.ipcs.ipc[i].isPoe;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].statusPoe = cfgNVR.nvr.ipcs.ipc[i].statusPoe;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].addr.ip = cfgNVR.nvr.ipcs.ipc[i].addr.ip;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].addr.mac = cfgNVR.nvr.ipcs.ipc[i].addr.mac;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].addr.port = cfgNVR.nvr.ipcs.ipc[i].addr.port;
                            _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].addr.url = cfgNVR.nvr.ipcs.ipc[i].addr.url;

                            if (cfgNVR.nvr.ipcs.ipc[i].smart != null && cfgNVR.nvr.ipcs.ipc[i].smart.Length > 0)
                            {
                                _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].smart = new Centrale6.general.t_smart[cfgNVR.nvr.ipcs.ipc[i].smart.Length];
                            
                                for (int j = 0; j < cfgNVR.nvr.ipcs.ipc[i].smart.Length; j++)
                                {
                                    _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].id = cfgNVR.nvr.ipcs.ipc[i].smart[j].id;
                                    _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].desc = cfgNVR.nvr.ipcs.ipc[i].smart[j].desc;
                                    _ram6.nvr_cfg[index].nvr.ipcs.ipc[i].smart[j].enable = cfgNVR.nvr.ipcs.ipc[i].smart[j].enable;
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                // Reached only after a complete copy. On an exception the parsed object stays in
                // cfgNVR until the next call clears it.
                cfgNVR = null;
            }
            catch
            {
                // Any exception during the copy, including one from a bad index, ends up here as
                // error 1.
                errore = 1;
            }

            return errore;
        }
        /// <summary>
        /// Same split and parse as EseguiOpCloud, but reads the body as a PoE port list into
        /// poeNVR. It also returns 0 on every path.
        /// </summary>
        public int EseguiOpCloudPoe(byte[] buffer)
        {
            int er = 0;

            try
            {
                string[] ts = System.Text.Encoding.UTF8.GetString(buffer).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);

                if (ts.Length > 1)
                {
                    using (Stream s = new MemoryStream())
                    {
                        using (StreamWriter w = new StreamWriter(s))
                        {
                            w.Write(ts[1]);
                            w.Flush();

                            /* poe.nvr */
                            s.Position = 0;
                            ser = new DataContractJsonSerializer(typeof(Response_Poe_NVR));
                            poeNVR = (Response_Poe_NVR)ser.ReadObject(s);
                        }
                    }
                }
            }
            catch (Exception)
            {
                er = 0;
            }

            return er;
        }
        /// <summary>
        /// Unlike LeggiConfigurazione, this allocates nothing. nvr_poe and the slot's porte array
        /// must already exist, and porte must be at least as long as the received list. For
        /// example, 8 received ports against 4 slots write ports 0 to 3, then throw at i = 4 and
        /// return 1.
        /// </summary>
        public byte LeggiPoe(byte[] buffer, int index)
        {
            byte errore = 0;

            try
            {
                poeNVR = null;
                this.EseguiOpCloudPoe(buffer);

                if (poeNVR == null)
                {
                    errore = 1;
                    return errore;
                }

                #region CENTRALE5
                if (centrale == 5)
                {
                    // num is copied as received and is not compared with porte.Length.
                    _ram5.nvr_poe[index].num = poeNVR.num;

                    #region PORTE
                    // The loop is bounded by the received list. A reply with no "porte" member
                    // leaves it null, so Length throws and the method returns 1.
                    for (int i = 0; i < poeNVR.porte.Length; i++)
                    {
                        _ram5.nvr_poe[index].porte[i].id = poeNVR.porte[i].id;
                        _ram5.nvr_poe[index].porte[i].isPoE = poeNVR.porte[i].isPoE;
                        _ram5.nvr_poe[index].porte[i].statoPoE = poeNVR.porte[i].statoPoE;
                    }
                    #endregion
                }
                #endregion

                #region CENTRALE6
                if (centrale == 6)
                {
                    _ram6.nvr_poe[index].num = poeNVR.num;

                    #region PORTE
                    for (int i = 0; i < poeNVR.porte.Length; i++)
                    {
                        _ram6.nvr_poe[index].porte[i].id = poeNVR.porte[i].id;
                        _ram6.nvr_poe[index].porte[i].isPoE = poeNVR.porte[i].isPoE;
                        _ram6.nvr_poe[index].porte[i].statoPoE = poeNVR.porte[i].statoPoE;
                    }
                    #endregion
                }
                #endregion

                poeNVR = null;
            }
            catch
            {
                errore = 1;
            }

            return errore;
        }
        /// <summary>
        /// Returns true only when the reply parses as a configuration with stato equal to 100. A
        /// different stato returns false without counting an error. A missing blank line or a parse
        /// error counts one error through the ref counter, which the caller accumulates across
        /// calls.
        /// </summary>
        public bool EseguiControllo(ref int countErrori, byte[] buffer)
        {
            bool bOk = false;
            // Cleared first so an earlier reply is never checked. Then a buffer without a blank
            // line leaves cfgNVR null, and the stato read throws into the catch.
            cfgNVR = null;
            try
            {
                string[] ts = System.Text.Encoding.UTF8.GetString(buffer).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);

                if (ts.Length > 1)
                {
                    using (Stream s = new MemoryStream())
                    {
                        using (StreamWriter w = new StreamWriter(s))
                        {
                            w.Write(ts[1]);
                            w.Flush();

                            /* SN */
                            s.Position = 0;
                            ser = new DataContractJsonSerializer(typeof(Response_Cfg_NVR));
                            cfgNVR = (Response_Cfg_NVR)ser.ReadObject(s);
                        }
                    }
                }

                /* response.stato = 100 */
                if (cfgNVR.stato == 100)
                {
                    bOk = true;
                }

                return bOk;
            }
            catch (Exception)
            {
                countErrori += 1;
                return bOk;
            }
        }         
        #endregion

        /* serializzazioni json config */
        [DataContract]
        public class P_INIMHUB
        {
            /// <summary>
            /// DataContractJsonSerializer fills these internal fields because of [DataMember]. Each
            /// JSON key must match the field name exactly, including case, for example "fwv".
            /// </summary>
            [DataMember]
            internal string fwv;
            [DataMember]
            internal string fwd;
        }
        /// <summary>
        /// One smart-function entry of a camera, copied into t_smart by LeggiConfigurazione.
        /// </summary>
        [DataContract]
        public class P_SMART
        {
            [DataMember]
            internal int id;
            [DataMember]
            internal string desc;
            [DataMember]
            internal bool enable;
        }
        [DataContract]
        public class P_ADDR
        {
            [DataMember]
            internal string ip;
            [DataMember]
            internal int port;
            [DataMember]
            internal string mac;
            [DataMember]
            internal string url;
        }
        /// <summary>
        /// One camera as it appears in the ipcs.ipc array of the reply.
        /// </summary>
        [DataContract]
        public class P_P_IPC
        {
            [DataMember]
            internal int id;
            [DataMember]
            internal int status;
            [DataMember]
            internal string name;
            [DataMember]
            internal string model;
            [DataMember]
            internal string protocol;
            [DataMember]
            internal string fw;
            [DataMember]
            internal string sn;
            [DataMember]
            internal string manufacturer;
            [DataMember]
            internal bool isPoe;
            [DataMember]
            internal int statusPoe;
            /// <summary>
            /// If the reply has no "addr" object, this is null and LeggiConfigurazione fails when
            /// it copies the address.
            /// </summary>
            [DataMember]
            internal P_ADDR addr;
            [DataMember]
            internal P_SMART[] smart;
        }
        /// <summary>
        /// num and num_max are copied as given and are not checked against the length of ipc.
        /// </summary>
        [DataContract]
        public class P_IPC
        {
            [DataMember]
            internal int num;
            [DataMember]
            internal int num_max;
            [DataMember]
            internal P_P_IPC[] ipc;
        }
        [DataContract]
        public class P_ALARM
        {
            [DataMember]
            internal int id;
            [DataMember]
            internal string desc;
            [DataMember]
            internal bool enable;
        }
        /// <summary>
        /// The nvr object of the reply, whose alarm and ipcs parts are copied only when present.
        /// </summary>
        [DataContract]
        public class P_NVR
        {
            [DataMember]
            internal string name;
            [DataMember]
            internal string model;
            [DataMember]
            internal int ts;
            [DataMember]
            internal string tz;
            [DataMember]
            internal string sn;
            [DataMember]
            internal string fw;
            [DataMember]
            internal string fwd;
            [DataMember]
            internal P_ALARM[] alarm;
            [DataMember]
            internal P_IPC ipcs;
        }
        /// <summary>
        /// Top-level shape of a configuration reply, for example
        /// {"inBridge":{...},"nvr":{...},"stato":100}. The key "inBridge" has a capital B.
        /// </summary>
        [DataContract]
        public class Response_Cfg_NVR
        {
            [DataMember]
            internal P_INIMHUB inBridge;
            [DataMember]
            internal P_NVR nvr;
            /// <summary>
            /// Read only by EseguiControllo. LeggiConfigurazione copies a reply whatever its stato
            /// is.
            /// </summary>
            [DataMember]
            internal int stato;
        }

        /* serializzazioni json poe */
        [DataContract]
        public class Response_Poe_NVR
        {
            /// <summary>
            /// Sent independently of the porte list length.
            /// </summary>
            [DataMember]
            internal int num;
            [DataMember]
            internal P_P_IPC_POE[] porte;
        }
        [DataContract]
        public class P_P_IPC_POE
        {
            [DataMember]
            internal int id;
            /// <summary>
            /// The key here is "isPoE", while the camera contract uses "isPoe". The two spellings
            /// are separate JSON keys and do not fill each other.
            /// </summary>
            [DataMember]
            internal bool isPoE;
            [DataMember]
            internal int statoPoE;
        }
    }
}

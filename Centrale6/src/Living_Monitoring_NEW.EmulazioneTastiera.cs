/*
 * Emulates a control-panel keypad on the form. On-screen buttons and physical keys queue key
 * codes, and a timer drains that queue one code at a time to the device. GestisciBufferTasti
 * appends a code to BufferTasti, where 255 marks a free slot, starts TimerBuffer and grows the
 * pbBuffer bar; TimerBuffer_Tick sends the head code, waits, and shifts the queue left.
 * btnTT_Click sets TTY, TTY_Type and TTY_Tipologia, which EmulazioneTastiera uses to pick a panel
 * and reset the display, and which MostraLED uses to route LED updates. Station buttons and
 * command lists are built from device-presence bits and localized strings.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per Living_Monitoring.
	/// </summary>
	public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the LED state on the fourth keypad panel. tipo picks the colour group ("R", "G",
		/// "B" or "V") and val picks which of its four picture boxes is visible (0 off, 1 on, 2
		/// slow, 3 fast), hiding the other three so one stays shown. Any other tipo, or a val above
		/// 3, leaves the pictures as they were.
		/// </summary>
		private void MostraLED3(string tipo, byte val)
		{
			switch(tipo)
			{
				case "R":
					//RED
					switch(val)
					{
						case 0://OFF
                            pbLedRossoOFF3.Visible = true;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible=false;
							break;
						case 1://ON
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = true;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible=false;
							break;
						case 2://SLOW
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = true;
                            pbLedRossoVELOCE3.Visible=false;
							break;
						case 3://FAST
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible=true;
							break;
					}
					break;
				case "G":
					//GIALLO
					switch(val)
					{
						case 0://OFF
                            pbLedGialloOFF3.Visible = true;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible=false;
							break;
						case 1://ON
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = true;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible=false;
							break;
						case 2://SLOW
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = true;
                            pbLedGialloVELOCE3.Visible=false;
							break;
						case 3://FAST
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible=true;
							break;
					}
					break;
				case "B":
					//BLU
					switch(val)
					{
						case 0://OFF
                            pbLedBluOFF3.Visible = true;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible=false;
							break;
						case 1://ON
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = true;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible=false;
							break;
						case 2://SLOW
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = true;
                            pbLedBluVELOCE3.Visible=false;
							break;
						case 3://FAST
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible=true;
							break;
					}
					break;
				case "V":
					//VERDE
					switch(val)
					{
						case 0://OFF
                            pbLedVerdeOFF3.Visible = true;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible=false;
							break;
						case 1://ON
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = true;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible=false;
							break;
						case 2://SLOW
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = true;
                            pbLedVerdeVELOCE3.Visible=false;
							break;
						case 3://FAST
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible=true;
							break;
					}
					break;
			}

		}
		/// <summary>
		/// Routes an LED update to the drawing method for TTY_Type. Types 3 and 4 have no LED
		/// pictures here, so the call does nothing, and the same holds for any type above 6.
		/// </summary>
		private void MostraLED(string tipo,byte val)
		{
			switch(TTY_Type)
			{
				case 0://Tastiera modello1
					MostraLED1(tipo,val);
					break;
				case 1://Siren Tronic
				case 2://Siren Lit
					MostraLED2(tipo,val);
					break;
				case 3://Touch Screen
				case 4://Nuove Touch Screen
					break;
				case 5://Modello Joypad
				case 6://Modello Joypad Orizzontale
					MostraLED3(tipo,val);
					break;
			}
		}
		
		/// <summary>
		/// bSemaforo is a busy flag for TimerBuffer_Tick: false while a key is being sent, true
		/// when the next tick may send.
		/// </summary>
		private void BloccaSemaforo()
		{
			bSemaforo=false;
		}
		
		private void SbloccaSemaforo()
		{
			bSemaforo=true;
		}

		/// <summary>
		/// Drains BufferTasti one code per tick. The lock is re-entrant on the same thread, so
		/// Application.DoEvents inside it can run a nested tick on the UI thread. bSemaforo, not
		/// the lock, keeps that nested tick from sending a second key.
		/// </summary>
		private void TimerBuffer_Tick(System.Object sender, System.EventArgs e)
		{
			byte []bufTmp=new byte[100];
			int nContatore=0;

			lock(BufferTasti)
			{
				// A 255 head means the queue is empty, so the else branch shuts the timer down and
				// hides the bar.
				if(BufferTasti[0]!=255)
				{
					if(bSemaforo)
					{
						BloccaSemaforo();

						// The firmware read gates every send. If it fails, the timer stops with
						// the queue left in place, and the next GestisciBufferTasti call restarts
						// the timer and resumes draining.
						if(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware,ref _Cliente,_ram.Centrale.CodiceInstallatore))
						{
							// Code 100, queued by button2, is never sent. It still passes the
							// firmware check, waits the default 100 ms and is dequeued like any
							// other code.
							if(BufferTasti[0]!=100)
								myComm.SendKeyCommand(BufferTasti[0],TTY);
							
							// Function keys 19–22, OK (16) and ESC (17) get a 1000 ms pause before
							// the next key can go out; every other code gets 100 ms.
							switch(BufferTasti[0])
							{
								case 19:
								case 20:
								case 21:
								case 22:
									nContatore=1000;
									break;
								case 16://ok
									nContatore=1000;
									break;
								case 17://esc
									nContatore=1000;
									break;
								default:
									nContatore=100;
									break;
							}
							// Sleep blocks the UI thread. DoEvents then handles pending clicks and
							// key events, which may enqueue more codes, before the head is
							// removed.
							System.Threading.Thread.Sleep(nContatore);
							Application.DoEvents();

							// Example: [5,16,255,…] becomes [255,16,255,…], and after the shift it
							// becomes [16,255,…,255]. The last slot is refilled with 255 so the
							// queue stays terminated.
							BufferTasti[0]=255;
							if(pbBuffer.Value>0)
								pbBuffer.Value--;
							
							BufferTasti.CopyTo(bufTmp,0);
							for(int i=0;i<BufferTasti.Length-1;i++)
							{
								
								BufferTasti[i]=bufTmp[i+1];
							}
							BufferTasti[BufferTasti.Length-1]=255;
						}
						else
						{
							// Makes the next Return key-up be swallowed in Living_Monitoring_KeyUp
							// instead of queuing OK.
							BloccaReturn=true;
							TimerBuffer.Stop();
							TimerBuffer.Enabled=false;
							pbBuffer.Value=0;
							pbBuffer.Visible=false;
							PulisciDisplay();
						}
						SbloccaSemaforo();
					}
				}
				else
				{
					pbBuffer.Value=0;
					pbBuffer.Visible=false;
					TimerBuffer.Stop();
					TimerBuffer.Enabled=false;
					// The display is refreshed here only while timer1 is stopped.
					if(!timer1.Enabled)
						AggiornaDisplay();
				}
			}
		}

		/// <summary>
		/// Writes a key code into the first free (255) slot and makes sure TimerBuffer is running
		/// to drain it. pbBuffer counts queued keys up to its Maximum, and TimerBuffer_Tick lowers
		/// it by one per key sent.
		/// </summary>
		private void GestisciBufferTasti(byte sender)
		{
			int nSpazio=0;
			if(!TimerBuffer.Enabled)
				TimerBuffer.Enabled=true;
			pbBuffer.Visible=true;

			if(pbBuffer.Value!=pbBuffer.Maximum)
				pbBuffer.Value++;

			lock(BufferTasti)
			{
				for(int i=0;i<BufferTasti.Length;i++)
				{
					if(BufferTasti[i]==255)
					{
						nSpazio=i;
						break;
					}
				}
				BufferTasti[nSpazio]=sender;
			}
		}

		/// <summary>
		/// Each key button queues a fixed code: left 15, right 14, up 12, down 13, OK 16, ESC 17,
		/// CANC 18, digits 0–9 their own value, CHK 10, NOCHK 11, F1–F4 19–22.
		/// </summary>
		private void btnSX_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(15);
		}

		private void btnDX_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(14);
		}

		private void btnUP_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(12);
		}

		private void btnDOWN_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(13);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(16);
		}

		private void btnESC_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(17);
		}

		private void btnCANC_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(18);
		}
		private void btn1_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(1);
		}

		private void btn2_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(2);
		}

		private void btn3_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(3);
		}

		private void btn4_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(4);
		}
	
		private void btn5_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(5);
		}

		private void btn6_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(6);
		}

		private void btn7_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(7);
		}

		private void btn8_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(8);
		}

		private void btn9_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(9);
		}

		private void btnCHK_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(10);
		}

		private void btnZERO_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(0);
		}

		private void btnNOCHK_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(11);
		}

		private void btnF1_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(19);
		}

		private void btnF2_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(20);
		}

		private void btnF3_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(21);
		}

		private void btnF4_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(22);
		}


		/// <summary>
		/// Queues 100, which TimerBuffer_Tick consumes after its wait without sending anything to
		/// the device.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			GestisciBufferTasti(100);
		}

		/// <summary>
		/// Toggles bDisplayPos and redraws; how the flag changes the output is decided in
		/// AggiornaDisplay.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			bDisplayPos = !bDisplayPos;
			AggiornaDisplay();
		}
	
		/// <summary>
		/// Maps typed characters to key buttons only while the first tab is selected and enabled
		/// and isCrono is false. Keys.D0–D9, Escape and Space have the same numeric values as the
		/// characters '0'–'9', ESC and space. Comparing KeyChar with their GetHashCode, which is
		/// the enum's underlying value, therefore matches those characters.
		/// </summary>
		private void Living_Monitoring_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((tabPages.SelectedIndex==0) && (tabPages.Enabled) && !isCrono)
			{
				if(e.KeyChar==Keys.D1.GetHashCode())
					this.btn1_Click(null,null);
				else if(e.KeyChar==Keys.D2.GetHashCode())
					this.btn2_Click(null,null);
				else if(e.KeyChar==Keys.D3.GetHashCode())
					this.btn3_Click(null,null);
				else if(e.KeyChar==Keys.D4.GetHashCode())
					this.btn4_Click(null,null);
				else if(e.KeyChar==Keys.D5.GetHashCode())
					this.btn5_Click(null,null);
				else if(e.KeyChar==Keys.D6.GetHashCode())
					this.btn6_Click(null,null);
				else if(e.KeyChar==Keys.D7.GetHashCode())
					this.btn7_Click(null,null);
				else if(e.KeyChar==Keys.D8.GetHashCode())
					this.btn8_Click(null,null);
				else if(e.KeyChar==Keys.D9.GetHashCode())
					this.btn9_Click(null,null);
				else if(e.KeyChar==Keys.D0.GetHashCode())
					this.btnZERO_Click(null,null);
				else if(e.KeyChar==Keys.Escape.GetHashCode())
					this.btnESC_Click(null,null);
				else if(e.KeyChar==Keys.Space.GetHashCode())
				{
					// Space alternates between NOCHK and CHK on successive presses, tracked by
					// bIsTab.
					if(bIsTab)
						this.btnNOCHK_Click(null,null);
					else
						this.btnCHK_Click(null,null);
					bIsTab=!bIsTab;
				}
			}
			Application.DoEvents();
		}
	
		/// <summary>
		/// Handles non-character keys on key-up, under the same tab and isCrono conditions as
		/// KeyPress. Arrows, Return, Delete and F1–F4 go to their matching buttons.
		/// </summary>
		private void Living_Monitoring_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((tabPages.SelectedIndex==0) && (tabPages.Enabled) && !isCrono)
			{
				if(e.KeyCode.GetHashCode()==Keys.Left.GetHashCode())
					this.btnSX_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.Right.GetHashCode())
					this.btnDX_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.Up.GetHashCode())
					this.btnUP_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.Down.GetHashCode())
					this.btnDOWN_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.Return.GetHashCode())
				{
					// After a failed firmware read has set BloccaReturn, one Return press only
					// clears the flag and queues nothing.
					if(!BloccaReturn)
						this.btnOK_Click(null,null);
					else
						BloccaReturn=false;
				}
				else if(e.KeyCode.GetHashCode()==Keys.Delete.GetHashCode())
					this.btnCANC_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.F1.GetHashCode())
					this.btnF1_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.F2.GetHashCode())
					this.btnF2_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.F3.GetHashCode())
					this.btnF3_Click(null,null);
				else if(e.KeyCode.GetHashCode()==Keys.F4.GetHashCode())
					this.btnF4_Click(null,null);
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Applies the current TTY, TTY_Type and TTY_Tipologia. The label comes from the keypad
		/// description table indexed by TTY, and one panel is shown by type: 0 gives panel 1, 1–2
		/// panel 2, 3–4 panel 3, 5–6 panel 4. The selector button of the active keypad gets a
		/// border.
		/// </summary>
		private void EmulazioneTastiera()
		{
			lblNomeTastiera.Text=_ram.Descrizioni.tastiere[TTY].descrizione;
			switch(TTY_Type)
			{
				case 0:
					pnlTastiera1.Visible=true;
					pnlTastiera2.Visible=false;
					pnlTastiera3.Visible=false;
					pnlTastiera4.Visible=false;
					break;
				case 1:
				case 2:
					pnlTastiera1.Visible=false;
					pnlTastiera2.Visible=true;
					pnlTastiera3.Visible=false;
					pnlTastiera4.Visible=false;
					break;
				case 3:
				case 4:
					pnlTastiera1.Visible=false;
					pnlTastiera2.Visible=false;
					pnlTastiera3.Visible=true;
					pnlTastiera4.Visible=false;
					break;
				case 5:
				case 6:
					pnlTastiera1.Visible=false;
					pnlTastiera2.Visible=false;
					pnlTastiera3.Visible=false;
					pnlTastiera4.Visible=true;
					break;
			}
			// All 30 selector borders are cleared first so only the button matching TTY (0–29) is
			// marked. A TTY above 29 leaves none marked.
			btnTT0.FlatAppearance.BorderSize=0;
			btnTT1.FlatAppearance.BorderSize=0;
			btnTT2.FlatAppearance.BorderSize=0;
			btnTT3.FlatAppearance.BorderSize=0;
			btnTT4.FlatAppearance.BorderSize=0;
			btnTT5.FlatAppearance.BorderSize=0;
			btnTT6.FlatAppearance.BorderSize=0;
			btnTT7.FlatAppearance.BorderSize=0;
			btnTT8.FlatAppearance.BorderSize=0;
			btnTT9.FlatAppearance.BorderSize=0;
			btnTT10.FlatAppearance.BorderSize=0;
			btnTT11.FlatAppearance.BorderSize=0;
			btnTT12.FlatAppearance.BorderSize=0;
			btnTT13.FlatAppearance.BorderSize=0;
			btnTT14.FlatAppearance.BorderSize=0;
			btnTT15.FlatAppearance.BorderSize=0;
			btnTT16.FlatAppearance.BorderSize=0;
			btnTT17.FlatAppearance.BorderSize=0;
			btnTT18.FlatAppearance.BorderSize=0;
			btnTT19.FlatAppearance.BorderSize=0;
			btnTT20.FlatAppearance.BorderSize=0;
			btnTT21.FlatAppearance.BorderSize=0;
			btnTT22.FlatAppearance.BorderSize=0;
			btnTT23.FlatAppearance.BorderSize=0;
			btnTT24.FlatAppearance.BorderSize=0;
			btnTT25.FlatAppearance.BorderSize=0;
			btnTT26.FlatAppearance.BorderSize=0;
			btnTT27.FlatAppearance.BorderSize=0;
			btnTT28.FlatAppearance.BorderSize=0;
			btnTT29.FlatAppearance.BorderSize=0;
			switch(TTY)
			{
				case 0:
					btnTT0.FlatAppearance.BorderSize=1;
					break;
				case 1:
					btnTT1.FlatAppearance.BorderSize=1;
					break;
				case 2:
					btnTT2.FlatAppearance.BorderSize=1;
					break;
				case 3:
					btnTT3.FlatAppearance.BorderSize=1;
					break;
				case 4:
					btnTT4.FlatAppearance.BorderSize=1;
					break;
				case 5:
					btnTT5.FlatAppearance.BorderSize=1;
					break;
				case 6:
					btnTT6.FlatAppearance.BorderSize=1;
					break;
				case 7:
					btnTT7.FlatAppearance.BorderSize=1;
					break;
				case 8:
					btnTT8.FlatAppearance.BorderSize=1;
					break;
				case 9:
					btnTT9.FlatAppearance.BorderSize=1;
					break;
				case 10:
					btnTT10.FlatAppearance.BorderSize=1;
					break;
				case 11:
					btnTT11.FlatAppearance.BorderSize=1;
					break;
				case 12:
					btnTT12.FlatAppearance.BorderSize=1;
					break;
				case 13:
					btnTT13.FlatAppearance.BorderSize=1;
					break;
				case 14:
					btnTT14.FlatAppearance.BorderSize=1;
					break;
				case 15:
					btnTT15.FlatAppearance.BorderSize=1;
					break;
				case 16:
					btnTT16.FlatAppearance.BorderSize=1;
					break;
				case 17:
					btnTT17.FlatAppearance.BorderSize=1;
					break;
				case 18:
					btnTT18.FlatAppearance.BorderSize=1;
					break;
				case 19:
					btnTT19.FlatAppearance.BorderSize=1;
					break;
				case 20:
					btnTT20.FlatAppearance.BorderSize=1;
					break;
				case 21:
					btnTT21.FlatAppearance.BorderSize=1;
					break;
				case 22:
					btnTT22.FlatAppearance.BorderSize=1;
					break;
				case 23:
					btnTT23.FlatAppearance.BorderSize=1;
					break;
				case 24:
					btnTT24.FlatAppearance.BorderSize=1;
					break;
				case 25:
					btnTT25.FlatAppearance.BorderSize=1;
					break;
				case 26:
					btnTT26.FlatAppearance.BorderSize=1;
					break;
				case 27:
					btnTT27.FlatAppearance.BorderSize=1;
					break;
				case 28:
					btnTT28.FlatAppearance.BorderSize=1;
					break;
				case 29:
					btnTT29.FlatAppearance.BorderSize=1;
					break;
			}
			// A fresh 384-byte buffer (32×12) clears the previous keypad's content before
			// AggiornaDisplay draws it.
			Display=new byte[32*12];
			// Tipologia 19–22 shows the back button; every other value hides it.
			if(TTY_Tipologia == 19 || TTY_Tipologia == 20 || TTY_Tipologia == 21 || TTY_Tipologia == 22)
			{
				btnEmulazioneJoyBack.Visible = true;
			}
			else
			{
				btnEmulazioneJoyBack.Visible = false; 
			}
			AggiornaDisplay();
		}
		
		/// <summary>
		/// Reads the keypad selection from the button's Tag, written as "TTY#Type#Tipologia", where
		/// missing trailing parts default to 0. Example: "3#5#19" gives TTY 3, TTY_Type 5 (panel 4)
		/// and Tipologia 19 (back button shown), while "7" gives TTY 7 with type and tipologia 0.
		/// Convert.ToByte throws on text that is not a number in 0–255.
		/// </summary>
		private void btnTT_Click(object sender, System.EventArgs e)
		{
			string[] tmp = ((Button)sender).Tag.ToString().Split('#');
			if (tmp.Length == 3)
			{
				TTY = Convert.ToByte(tmp[0]);
				TTY_Type = Convert.ToByte(tmp[1]);
				TTY_Tipologia = Convert.ToByte(tmp[2]);
			}
			else if (tmp.Length == 2)
			{
				TTY = Convert.ToByte(tmp[0]);
				TTY_Type = Convert.ToByte(tmp[1]);
				TTY_Tipologia = 0;
			}
			else
			{
				TTY = Convert.ToByte(tmp[0]);
				TTY_Type = 0;
				TTY_Tipologia = 0;
			}
			EmulazioneTastiera();
		}
		
		#region STAZIONI
		
		/// <summary>
		/// Enables station buttons 1–10 from bits 0–9 of the Stazioni presence mask, in order.
		/// </summary>
		private void InizializzaSTAZIONI()
		{
			//----------- 1 -----------
			this.btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
			this.btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
			this.btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
			//----------- 2 -----------
			this.btnStaz2.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 1);
			//----------- 3 -----------
			this.btnStaz3.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 2);
			//----------- 4 -----------
			this.btnStaz4.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 3);
			//----------- 5 -----------
			this.btnStaz5.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 4);
			//----------- 6 -----------
			this.btnStaz6.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 5);
			//----------- 7 -----------
			this.btnStaz7.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 6);
			//----------- 8 -----------
			this.btnStaz8.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 7);
			//----------- 9 -----------
			this.btnStaz9.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 8);
			//----------- 10 -----------
			this.btnStaz10.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 9);
		}
		#region STATI
		/// <summary>
		/// Builds the area command list, in which stored values 0–5 map to localized strings looked
		/// up by indexes 134–139 in the global string table. Value 0 uses string 134 in all three
		/// command lists.
		/// </summary>
		private Infragistics.Win.ValueList GetComandiArea()
		{
			Infragistics.Win.ValueList Comandi = new Infragistics.Win.ValueList();
			Comandi.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,134,true));//Ripristino
			Comandi.ValueListItems.Add(1,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,135,true));//Inserisci
			Comandi.ValueListItems.Add(2,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,136,true));//Disinserisci
			Comandi.ValueListItems.Add(3,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,137,true));//Parziale 1
			Comandi.ValueListItems.Add(4,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,138,true));//Parziale 2
			Comandi.ValueListItems.Add(5,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,139,true));//Parziale 3
			return Comandi;
		}
		
		/// <summary>
		/// Output commands: values 0–2 with strings 134, 140 and 141.
		/// </summary>
		private Infragistics.Win.ValueList GetComandiUscita()
		{
			Infragistics.Win.ValueList Comandi = new Infragistics.Win.ValueList();
			Comandi.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,134,true));//Ripristino
			Comandi.ValueListItems.Add(1,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,140,true));//Attiva
			Comandi.ValueListItems.Add(2,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,141,true));//Disattiva
			return Comandi;
		}
		/// <summary>
		/// Zone commands: values 0–2 with strings 134, 142 and 143.
		/// </summary>
		private Infragistics.Win.ValueList GetComandiZona()
		{
			Infragistics.Win.ValueList Comandi = new Infragistics.Win.ValueList();
			Comandi.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,134,true));//Ripristino
			Comandi.ValueListItems.Add(1,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,142,true));//InsPar
			Comandi.ValueListItems.Add(2,myLib.StringheFunct.CercaStringa(30154,_DatiGlobali.StringheGlobali,143,true));//DisInsPar
			return Comandi;
		}
		#endregion

		#endregion
	
	}
}

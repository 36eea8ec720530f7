/*
 * Paints a wiring diagram onto a form's paint surface for two device kinds: a shutter unit with
 * four terminals and a keypad with two. Each method draws the device background at positions from
 * its CalcolaPosizione helpers. It then walks a configuration string one digit per terminal and
 * maps each terminal to a slot in _ram.Terminali through general.TrovaIndiceCorrispondente.
 * Finally it draws the icon and connection strip that the digit selects. Icon variants come from
 * option bits in the shared _ram records, and every image and size is read from picture boxes on
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Timers;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
	public partial class Living_Terminali_3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Draws shutter unit quale and its four terminals. conf must hold at least four
		/// characters, each a decimal digit, or Substring or Convert.ToInt16 throws during
		/// painting; digits outside 0–5 match no case and draw nothing for that terminal.
		/// </summary>
		private void DrawTapparella(PaintEventArgs e,short quale,
			string conf,bool Abilitato,bool viaradio)
		{
			// px and py are scratch coordinates reassigned before every image; the base position
			// is recomputed from the helpers each time rather than kept.
			short px=0;
			short py=0;
			short Led=0;
			Image img = null;
			Image imb = null;
			float w,ww;
			short ii = 0;
			
			px=CalcolaPosizioneXTapparella(quale);		
			py=CalcolaPosizioneYTapparella(quale);
			
			// The disabled background is drawn at the same spot as the enabled one, so the
			// terminal icons drawn after it line up either way.
			if (!Abilitato) 
			{
				e.Graphics.DrawImage(this.pbTapparellaD.Image, 
					px, py, this.pbTapparellaD.Width, this.pbTapparellaD.Height);
			}
			else
			{
				e.Graphics.DrawImage(this.pbTapparella.Image, 
					px, py, this.pbTapparella.Width, this.pbTapparella.Height);
			}
			
			for(int i=0;i<4;i++)
			{				
				// Digit i of conf is the role of terminal i; for example "0230" gives terminal 0
				// an empty clamp, 1 a sensor, 2 an output and 3 an empty clamp.
				Led=System.Convert.ToInt16(conf.Substring(i,1));
				// Device class 4, unit quale and terminal i map to the slot in _ram.Terminali that
				// the option-bit checks below read; it is computed for every digit, including 0
				// and 1, which never use it.
				ii=general.TrovaIndiceCorrispondente(_cliente.Firmware,_cliente.Modello,4,quale,System.Convert.ToInt16(i));
				switch (Led)
				{
					case 0			:	// nessun color provenendo dalla centrale
						// Empty clamps stack 13 pixels apart directly at the unit's X, starting 3
						// below its top: terminal 2 lands at Y+29.
						py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+3+i*13);
						px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale));
						e.Graphics.DrawImage(this.pbMorsettoOFFV_1.Image, px, py, 
							this.pbMorsettoOFFV_1.Width, this.pbMorsettoOFFV_1.Height);
						break;
					case 1			:	// non utilizzato dalla tapparella

						break;
					case 2			:	// sensore
						// Bit 7 of livelli_1 wins over bit 6. Either one selects a narrower icon
						// variant and shrinks the connection strip from 34 to 24 pixels on even
						// terminals and from 10 to 3 on odd ones.
						img=this.pbSensore_1.Image;
						w=34;
						ww=10;
						if(myLib.general.IsBitSet(_ram.Terminali[ii].livelli_1, 7))
						{
							img=this.pbSensore_T_1.Image;
							w=24;
							ww=3;
						}
						else if (myLib.general.IsBitSet(_ram.Terminali[ii].livelli_1, 6))
						{
							img=this.pbSensore_I_1.Image;
							w=24;
							ww=3;
						}
						
						// Icon rows start 3 above the unit and step by the clamp image's width
						// plus 7, so the vertical pitch follows that picture box's width.
						py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)-3+(this.pbMorsettoOFFV_1.Width+7)*i);
						// Even terminals sit in a far column at X-55 and odd ones in a near column
						// at X-32, so consecutive icons alternate columns instead of stacking in
						// one.
						if(i%2==0)
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-55);
							// When general.EsisteTerminaleFisicoAssociato reports true for slot
							// ii, the video-sensor icon replaces whichever variant was chosen
							// above.
							if(general.EsisteTerminaleFisicoAssociato(_ram, ii, -1))
								e.Graphics.DrawImage(this.pbVideoSensore_1.Image, px, py, 
									this.pbVideoSensore_1.Width, this.pbVideoSensore_1.Height);
							else
								e.Graphics.DrawImage(img, px, py, 
									this.pbSensore_1.Width, this.pbSensore_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							// The strip starts w pixels left of the unit and is w wide, so it ends
							// exactly at X: with no variant bits it runs from X-34 to X.
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-w);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								w, this.pbConnessioniO1.Height);
						}
						else
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-32);
							if(general.EsisteTerminaleFisicoAssociato(_ram, ii, -1))
								e.Graphics.DrawImage(this.pbVideoSensore_1.Image, px, py, 
									this.pbVideoSensore_1.Width, this.pbVideoSensore_1.Height);
							else
								e.Graphics.DrawImage(img, px , py, 
									this.pbSensore_1.Width, this.pbSensore_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							// Odd terminals use the shorter ww width, again ending at X; with bit
							// 7 set that is X-3 to X.
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-ww);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py,
								ww, this.pbConnessioniO1.Height);
						}
						break;
					case 3			:	// out
						imb=this.pbBadenia_1.Image;
						// Output icon priority is bit 2, then bit 6, then bit 7 of
						// opt_out.opzioni, and with none set the default icon stays; every variant
						// is drawn at the default icon's size.
						if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,2))
						{
							imb=this.pbBuzzer_1.Image;						
						}
						else if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,6))
						{
							imb=this.pbDimmer_1.Image;
						}
						else if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,7))
						{
							imb=this.pbRele_1.Image;
						}						
						py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)-3+(this.pbMorsettoOFFV_1.Width+7)*i);
						if(i%2==0)
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-55);
							e.Graphics.DrawImage(imb, px, py, 
								this.pbBadenia_1.Width, this.pbBadenia_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							// This fixed 36-pixel strip starts 34 left of the unit, so it runs 2
							// pixels past X.
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-34);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px,
								py,36,this.pbConnessioniO1.Height);						
						}
						else
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-32);
							e.Graphics.DrawImage(imb, px, py, 
								this.pbBadenia_1.Width, this.pbBadenia_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);							
							// Odd terminals use a fixed 13-pixel strip starting N_TTX left of the
							// unit.
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-N_TTX);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								13, this.pbConnessioniO1.Height);						
						}
						break;
					// IO terminals use the same rows, columns and strips as outputs, but with a
					// single icon and no option-bit lookup.
					case 4			:	// IO
						py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)-3+(this.pbMorsettoOFFV_1.Width+7)*i);
						if(i%2==0)
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-55);
							e.Graphics.DrawImage(this.pbIO_1.Image, px, py,
								this.pbIO_1.Width, this.pbIO_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-34);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								36,this.pbConnessioniO1.Height);
						}
						else
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-32);
							e.Graphics.DrawImage(this.pbIO_1.Image, px, py, 
								this.pbIO_1.Width, this.pbIO_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-N_TTX);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								13,this.pbConnessioniO1.Height);		
						}
						break;
					// DOUBLE terminals repeat the IO layout with their own icon.
					case 5			:	// DOUBLE
						py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)-3+(this.pbMorsettoOFFV_1.Width+7)*i);
						if(i%2==0)
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-55);							
							e.Graphics.DrawImage(this.pbDouble_1.Image, px, py,
								this.pbDouble_1.Width, this.pbDouble_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-34);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								36,this.pbConnessioniO1.Height);
						}
						else
						{
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-32);
							e.Graphics.DrawImage(this.pbDouble_1.Image, px, py,
								this.pbDouble_1.Width, this.pbDouble_1.Height);
							py=System.Convert.ToInt16(CalcolaPosizioneYTapparella(quale)+7+13*i);
							px=System.Convert.ToInt16(CalcolaPosizioneXTapparella(quale)-N_TTX);
							e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
								13,this.pbConnessioniO1.Height);		
						}
						break;
				}
			}
		}

		/// <summary>
		/// Draws keypad quale with two terminals, so conf needs at least two digits. Terminals map
		/// with device class 1 and are drawn only for keypad types other than 3 and 5; those two
		/// types get their background alone.
		/// </summary>
		private void DrawTastiera(PaintEventArgs e,short quale,string conf,bool Abilitato)
		{
			short px=0;
			short py=0;
			short Led=0;
			Image img = null;
			Image imb = null;
			float w,ww;
			short ii = 0;
			
			px=CalcolaPosizioneXTastiera(quale);		
			py=CalcolaPosizioneYTastiera(quale);
			
			// disegno sfondo tastiera
			if (!Abilitato) 
			{
				e.Graphics.DrawImage(this.pbTastieraD.Image, 
					px, py, this.pbTastieraD.Width, this.pbTastieraD.Height);
			}
			else
			{
				// TipoTastiera picks the enabled background: values 6, 5, 3 and 4 each have their
				// own image, and any other value uses the standard one.
				if(_ram.tastiere[quale].TipoTastiera==6) 
					e.Graphics.DrawImage(this.pbTastieraAriaWire.Image, 
						px, py, this.pbTastieraAriaWire.Width, this.pbTastieraAriaWire.Height);
				else if(_ram.tastiere[quale].TipoTastiera==5) 
					e.Graphics.DrawImage(this.pbTastieraAria.Image, 
						px, py, this.pbTastieraAlienG.Width, this.pbTastieraAlienG.Height);
				else if(_ram.tastiere[quale].TipoTastiera==3) 
					e.Graphics.DrawImage(this.pbTastieraAlienS.Image, 
						px, py, this.pbTastieraAlienS.Width, this.pbTastieraAlienS.Height);
				else if(_ram.tastiere[quale].TipoTastiera==4) 
					e.Graphics.DrawImage(this.pbTastieraAlienG.Image, 
						px, py, this.pbTastieraAria.Width, this.pbTastieraAria.Height);
				else 
					e.Graphics.DrawImage(this.pbTastiera.Image, 
						px, py, this.pbTastiera.Width, this.pbTastiera.Height);
			}
			// disegno sensori connessi
			if (_ram.tastiere[quale].TipoTastiera!=5 && 
				!(_ram.tastiere[quale].TipoTastiera==3)) 
			{
				// Only the first two digits of conf are read here, one per keypad terminal.
				for(int i=0;i<2;i++)
				{				
					Led=System.Convert.ToInt16(conf.Substring(i,1));
					ii=general.TrovaIndiceCorrispondente
						(_cliente.Firmware,_cliente.Modello,
						1,quale,System.Convert.ToInt16(i));
					switch (Led)
					{
						case 0			:	// nessun color provenendo dalla centrale
							// The -2 sits inside the step term, so terminal 0 lands at Y+13 and
							// terminal 1 at Y+13 plus one clamp height.
							py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+15+(i*this.pbMorsettoOFFV_1.Height-2));
							px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale));
							e.Graphics.DrawImage(this.pbMorsettoOFFV_1.Image, px, py, this.pbMorsettoOFFV_1.Width, 
								this.pbMorsettoOFFV_1.Height);
							break;
						case 1			:	// non utilizzato dal dispositivo

							break;
						case 2			:	// sensore
							img=this.pbSensore_1.Image;
							w=34;
							ww=10;
							// Sensor variant selection and strip widths match the shutter code:
							// bit 7 or bit 6 narrows the strips to 24 and 3 pixels.
							if(myLib.general.IsBitSet(_ram.Terminali[ii].livelli_1,7))
							{
								img=this.pbSensore_T_1.Image;
								w=24;
								ww=3;
							}
							else if (myLib.general.IsBitSet(_ram.Terminali[ii].livelli_1,6))
							{
								img=this.pbSensore_I_1.Image;
								w=24;
								ww=3;
							}
						
							// Keypad sensor rows start N_TTX below the top and step by clamp width
							// plus 9, which differs from the shutter pitch of width plus 7.
							py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+N_TTX+(this.pbMorsettoOFFV_1.Width+9)*i);
							if(i%2==0)
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-55);
								// The video-sensor icon again overrides the chosen variant when a
								// physical terminal is associated with slot ii.
								if(general.EsisteTerminaleFisicoAssociato(_ram, ii, -1))
									e.Graphics.DrawImage(this.pbVideoSensore_1.Image, px, py, 
										this.pbVideoSensore_1.Width, this.pbVideoSensore_1.Height);
								else
									e.Graphics.DrawImage(img, px, py, 
										this.pbSensore_1.Width, this.pbSensore_1.Height);
								// Keypad connection strips start 20 below the top and step by
								// N_TTX per terminal, independent of the icon row pitch.
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-w);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, 
									py, w, this.pbConnessioniO1.Height);
							}
							else
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-32);
								if(general.EsisteTerminaleFisicoAssociato(_ram, ii, -1))
									e.Graphics.DrawImage(this.pbVideoSensore_1.Image, px, py, 
										this.pbVideoSensore_1.Width, this.pbVideoSensore_1.Height);
								else
									e.Graphics.DrawImage(img, px , py, 
										this.pbSensore_1.Width, this.pbSensore_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								// The strip ends exactly at the keypad's X, as in the shutter
								// code.
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-ww);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, 
									py, ww, this.pbConnessioniO1.Height);
							}
							break;
						case 3			:	// out
							imb=this.pbBadenia_1.Image;
							// Output icon priority is the same bit 2, 6, 7 order as for the
							// shutter unit.
							if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,2))
							{
								imb=this.pbBuzzer_1.Image;						
							}
							else if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,6))
							{
								imb=this.pbDimmer_1.Image;
							}
							else if(myLib.general.IsBitSet(_ram.Terminali[ii].opt_out.opzioni,7))
							{
								imb=this.pbRele_1.Image;
							}						
							// Output, IO and DOUBLE rows step by clamp width plus N_TTX rather
							// than the plus 9 that sensors use.
							py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+N_TTX+(this.pbMorsettoOFFV_1.Width+N_TTX)*i);
							if(i%2==0)
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-55);
								e.Graphics.DrawImage(imb, px, py, 
									this.pbBadenia_1.Width, this.pbBadenia_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-34);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									36,this.pbConnessioniO1.Height);						
							}
							else
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-32);
								e.Graphics.DrawImage(imb, px, py, 
									this.pbBadenia_1.Width, this.pbBadenia_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);							
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-N_TTX);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									13,this.pbConnessioniO1.Height);						
							}
							break;
						case 4			:	// IO
							// The IO layout matches the keypad output layout, with a single icon.
							py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+N_TTX+(this.pbMorsettoOFFV_1.Width+N_TTX)*i);

							if(i%2==0)
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-55);
								e.Graphics.DrawImage(this.pbIO_1.Image, px, py,
									this.pbIO_1.Width, this.pbIO_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-34);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									36,this.pbConnessioniO1.Height);
							}
							else
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-32);
								e.Graphics.DrawImage(this.pbIO_1.Image, px, py, 
									this.pbIO_1.Width, this.pbIO_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-N_TTX);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									13,this.pbConnessioniO1.Height);		
							}
							break;
						case 5			:	// DOUBLE
							// The DOUBLE layout repeats the IO one, including the 36-pixel even
							// strip ending 2 past X and the 13-pixel odd strip.
							py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+N_TTX+(this.pbMorsettoOFFV_1.Width+N_TTX)*i);
							if(i%2==0)
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-55);							
								e.Graphics.DrawImage(this.pbDouble_1.Image, px, py,
									this.pbDouble_1.Width, this.pbDouble_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-34);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									36,this.pbConnessioniO1.Height);
							}
							else
							{
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-32);
								e.Graphics.DrawImage(this.pbDouble_1.Image, px, py,
									this.pbDouble_1.Width, this.pbDouble_1.Height);
								py=System.Convert.ToInt16(CalcolaPosizioneYTastiera(quale)+20+N_TTX*i);
								px=System.Convert.ToInt16(CalcolaPosizioneXTastiera(quale)-N_TTX);
								e.Graphics.DrawImage(this.pbConnessioniO1.Image, px, py, 
									13,this.pbConnessioniO1.Height);		
							}
							break;
					}
				}
			}
		}
	}
}

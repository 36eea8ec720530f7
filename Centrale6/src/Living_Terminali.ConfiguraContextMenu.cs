/*
 * Builds the right-click menu for one terminal, choosing its items from the terminal's state code,
 * the kind of device it belongs to and configuration held in _ram. All four builders follow the
 * same pattern. Each clears the strip it is given, switches on StatoTerminale (0, 1, or any other
 * value), and adds items whose text comes from CercaStringa lookups in
 * _DatiGlobali.StringheGlobali and whose clicks go to a small fixed set of toolStripMenuItem
 * handlers on this form. The general builder also asks IsEspViaRadio about the expansion and reads
 * bDoTaglia. The Tapparella builder follows the tapp_options mode flags, is_wireless and the
 * terminal number, while the Stazioni and Virtuali builders depend on the state alone. A builder
 * must run before the strip is shown, because it rebuilds the whole item list.
 */
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {    
        /// <summary>
        /// Fills the menu for an ordinary terminal of expansion ordDevice on bus device. The strip
        /// is changed in place through Items and the reference is never reassigned. The result has
        /// three layers. The state picks the group of items. isPolling picks between the
        /// 9199/9200/9302 labels and the 9825 labels and decides whether the bDoTaglia items
        /// appear. For device 2 with expansion type 59, the item wired to toolStripMenuItem6_Click
        /// is dropped from the non-polled set.
        /// </summary>
        private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, int StatoTerminale,int device,int ordDevice,int terminale)
        {
            bool isPolling = false;
            // Clearing first makes the menu depend only on this call; if the same strip is passed
            // again, the items of an earlier call would otherwise stay alongside the new ones.
            contextMenu.Items.Clear();
            // Computed once and reused by every branch below. When true, the polled label set is
            // used and neither the bDoTaglia item nor the 9302/104 item is ever added.
            isPolling = IsEspViaRadio(device, ordDevice);

          // Only 0 and 1 have their own cases; every other value, negatives included, falls to
          // default, which builds the fullest menu.
          switch (StatoTerminale)
          {
              case 0:
                  // In state 0 the menu holds this one item when bDoTaglia is set, and is empty
                  // otherwise, whether or not the expansion is polled.
                  if (bDoTaglia) contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                  break;
              case 1:
                  if (!isPolling)
                  {

                      // Both this branch and the else branch bind the same handlers in the same
                      // order. The only difference is that this one omits the 9302/102 item tied
                      // to toolStripMenuItem6_Click, giving three items instead of four.
                      if ((device == 2) && (_ram.VettoreTipoEspansioni[ordDevice] == 59))  //2.0.0.10 RADIO_COMBIATRICE
                      {
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                      }
                      else
                      {                     
                          // For all other non-polled expansions, including device 2 with any other
                          // type and any other device with type 59, the full set of four items is
                          // used.
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);             
                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                      }
                  }
                  else
                  {                                      
                      // The polled set keeps the same four handlers in the same order (2, 1, 5, 6)
                      // but takes its labels from the 9825 group. The sub-keys run 105, 107, 108,
                      // 106, so the text-to-handler pairing is not in ascending key order. The
                      // device 2 / type 59 exception does not apply here.
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), null, toolStripMenuItem2_Click);
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), null, toolStripMenuItem1_Click);
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), null, toolStripMenuItem5_Click);
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), null, toolStripMenuItem6_Click);
                  }

                  // Appended after the main items, so in state 1 a non-polled expansion with
                  // bDoTaglia set ends with this item. A polled expansion always stops at exactly
                  // four items.
                  if ((bDoTaglia == true) && (isPolling == false))
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                 break;

              default:
                  // Because && short-circuits, TrovaIndiceCorrispondente is only called for polled
                  // expansions, and its result must be a valid index into prg_generic_term. When
                  // nibble 0 of that entry's type_amp is non-zero, the menu is reduced to the
                  // single 9302/103 item and the method returns early, skipping the items,
                  // separators and tail added below.
                  if (isPolling && (general.RestituisciNibble(0,_ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware,_cliente.Modello,(short)device,(short)ordDevice,(short)terminale)].type_amp) != 0))
                  {          
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                      return;
                  }

                 // From here the item choice repeats state 1 exactly. Any change to one copy has
                 // to be mirrored in the other to keep the two states consistent.
                 if (!isPolling)
                 {

                     if ((device == 2) && (_ram.VettoreTipoEspansioni[ordDevice] == 59))  //2.0.0.10 RADIO_COMBIATRICE
                     {
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                     }
                     else
                     {
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);  
                         contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                     }

                 }
                 else
                 {                  
                     contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), null, toolStripMenuItem2_Click);
                     contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), null, toolStripMenuItem1_Click);
                     contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), null, toolStripMenuItem5_Click);
                     contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), null, toolStripMenuItem6_Click);
                 }

                   // This tail is added in every default path that reaches it, polled or not: the
                   // 9201 item, a separator, the 9302/103 item and a second separator. The "-"
                   // text is turned into a separator line by the strip.
                   contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                   contextMenu.Items.Add("-");
                   contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                   contextMenu.Items.Add("-");

                   // The last entry has three outcomes. Non-polled with bDoTaglia gives 9302/100
                   // on toolStripMenuItem8_Click. Non-polled without it gives 9302/104 on
                   // toolStripMenuItem7_Click. Polled gives nothing, so the menu ends on the
                   // separator. Example for non-polled device 2 type 59 with bDoTaglia false:
                   // 9199, 9200, 9302/101, 9201, separator, 9302/103, separator, 9302/104, which
                   // is eight entries.
                   if ((bDoTaglia) && (!isPolling))
                       contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                   else if (!isPolling)
                       contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 104, true), null, toolStripMenuItem7_Click);
                   break;
            }
         
        }


        /// <summary>
        /// Fills the menu for a terminal of the Tapparella entry ordDevice, which must be a valid
        /// index into both _ram.tapparelle and _ram.TapparelleViaRadio. The choice follows the
        /// state first, then funz_autonomo, then the first matching mode flag in tapp_options, then
        /// is_wireless, and finally the terminal number. Several combinations give an empty menu in
        /// state 1.
        /// </summary>
        private void ConfiguraContextMenu_Tapparella(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {           
            // Cleared up front so that the paths adding nothing, such as state 0 or an unmatched
            // terminal number, leave an empty menu rather than stale items.
            contextMenu.Items.Clear();
              switch (StatoTerminale)
              {
                  // State 0 adds nothing, so the strip stays empty.
                  case 0:
                     break;
                  case 1:
                      // Non-autonomous entries: terminals 0 and 1 get the 9199 group and every
                      // other terminal number gets only the 9200 item, in both the wireless and
                      // the wired branch.
                      if (!_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
                      {
                          // A wireless entry gets exactly one item per terminal: 9199 on
                          // toolStripMenuItem2_Click for terminals 0 and 1, and 9200 on
                          // toolStripMenuItem1_Click for any other number.
                          if(_ram.TapparelleViaRadio[ordDevice].is_wireless)
                          {
                              if ((terminale == 0) || (terminale == 1))
                              {
                                 contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);                       
                              }
                              else
                              {                                  
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                              } 
                          }
                          else
                          {
                              // A wired entry gives terminals 0 and 1 the same four items as the
                              // general builder; any other terminal keeps just the 9200 item.
                              if ((terminale == 0) || (terminale == 1))
                              {                                 
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                              }
                              else
                              {                                  
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                  
                              } 
                          }
                      }else
                          if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)//funzionamento autonomo
                          {
                              // The mode flags are tested in order: single button, no buttons, one
                              // relay, two relays. The first one set wins. If none is set, an
                              // autonomous entry gets no items in state 1.
                              if ((_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante) || (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press))
                              {
                                  if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                                  {
                                      if ((terminale == 0) || (terminale == 1))
                                      {                                         
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      }                                       
                                  }
                                  else
                                  {
                                      // Wired single-button mode fills only terminal 1. Terminal 0
                                      // gets nothing here, unlike the wireless branch, which
                                      // serves both 0 and 1.
                                      if (terminale == 1)
                                      {                                         
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                      }                                     
                                  }
                              }
                              else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
                              {
                                  // No-button mode treats terminals 0 and 1 alike: the single 9199
                                  // item when wireless, the four items when wired. Other terminals
                                  // get nothing.
                                  if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                                  {
                                      if ((terminale == 0) || (terminale == 1))
                                      {                                      
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      }              
                                  }
                                  else
                                  {
                                      if ((terminale == 0) || (terminale == 1))
                                      {                                          
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                      }
                                  }
                              }
                              else if ((_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele) || (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele))
                              {
                                    // One-relay mode is the only state 1 path that reaches
                                    // terminal 3. For terminal 3 it adds the 9200 item in both
                                    // branches, while terminal 2 gets nothing. Terminals 0/1
                                    // (wireless) and terminal 1 (wired) are handled as in
                                    // single-button mode.
                                    if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                                    {
                                        if ((terminale == 0) || (terminale == 1))
                                        {                                        
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                        }
                                        if (terminale == 3)
                                        {
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                        }
                                    }
                                    else
                                    {
                                        if (terminale == 1)
                                        {                                          
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                        }
                                        if (terminale == 3)
                                        {
                                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                        }
                                    }                                                          
                              }
                              else if((_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele)||(_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele))
                              {
                                  // Two-relay mode only fills wireless terminals 0 and 1. A wired
                                  // entry in this mode gets an empty menu in state 1.
                                  if(_ram.TapparelleViaRadio[ordDevice].is_wireless)
                                  {
                                      if ((terminale == 0) || (terminale == 1))
                                      {                                                                        
                                          contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      }
                                  }
                              }                              
                          }
                      // Leaving state 1 adds nothing further, so its menus have no separators and
                      // no 9302/103 item.
                      break;
                  // Every other state repeats the state 1 decisions, but each filled path also
                  // adds the 9201 item on toolStripMenuItem3_Click with separators. Every path,
                  // including those that add nothing of their own, ends with the 9302/103 item.
                  // Unlike state 1, the menu is therefore never empty.
                  default:
                      //Riconfenziamento o STRAPPO
                      if (!_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)// ordinario via radio
                      {
                          // Wireless non-autonomous: one item chosen by terminal number, then
                          // separator, 9201, separator. Example for terminal 2: 9200, separator,
                          // 9201, separator, and then the final 9302/103, which is five entries.
                          if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                          {
                              if ((terminale == 0) || (terminale == 1))
                              {                                 
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                              }
                              else
                              {
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                  
                              }                              
                              contextMenu.Items.Add("-");
                              contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                              contextMenu.Items.Add("-");
                          }
                          else //Ordinario via cavo
                          {

                              // The wired branch has the same item choice as in state 1, followed
                              // by the same separator, 9201, separator block as the wireless
                              // branch.
                              if ((terminale == 0) || (terminale == 1))
                              {                                  
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);                              
                              }
                              else 
                              {
                                  contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                 
                              }
                              contextMenu.Items.Add("-");
                              contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                              contextMenu.Items.Add("-");
                          } 
                         
                      }
                      else if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)//funzionamento autonomo
                      {
                          // Autonomous entries go through the same flag order as state 1, so a
                          // flag earlier in the chain hides any later one that is also set.
                          if ((_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante)|| (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press))
                          {
                              // In the wireless single-button case the 9201 item follows 9199
                              // directly with no separator between them; only a trailing separator
                              // is added.
                              if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                              {
                                  if ((terminale == 0) || (terminale == 1))
                                  {                                     
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }                               
                              }
                              else
                              {
                                  // Wired single-button mode still fills only terminal 1; terminal
                                  // 0 and all others reach the final item with nothing before it.
                                  if (terminale == 1)
                                  {                                      
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                      contextMenu.Items.Add("-");
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                        contextMenu.Items.Add("-");
                                  }
                              }
                          }
                          else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
                          {
                              // The no-button mode follows the single-button layout, except that
                              // wired terminal 0 is filled too.
                              if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                              {
                                  if ((terminale == 0) || (terminale == 1))
                                  {                                     
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                              }
                              else
                              {
                                  if ((terminale == 0) || (terminale == 1))
                                  {                                      
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                      contextMenu.Items.Add("-");
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                              }
                          }
                          else if ((_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele) || (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele))
                          {
                              // In wireless one-relay mode, terminals 0/1 and terminal 3 get
                              // different blocks. Terminal 3 gets 9200, separator, 9201,
                              // separator. Terminal 2 gets only the final 9302/103 item.
                              if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                              {
                                  if ((terminale == 0) || (terminale == 1))
                                  {                                      
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                                  // Terminal 3 is tested separately rather than with else, but
                                  // since terminale cannot equal both 1 and 3 at once, at most one
                                  // of the two blocks is added.
                                  if ((terminale == 3))
                                  {                                      
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                      contextMenu.Items.Add("-");
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                              }
                              else
                              {
                                  // The wired one-relay layout mirrors the wireless one, with the
                                  // four-item set for terminal 1 instead of the single 9199 item.
                                  if (terminale == 1)
                                  {                                      
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                      contextMenu.Items.Add("-");
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                                  if (terminale == 3)
                                  {                                     
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                      contextMenu.Items.Add("-");
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                              }
                          }
                          else if ((_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele) || (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele))
                          {
                              // In two-relay mode only wireless terminals 0 and 1 get items before
                              // the final one. A wired entry ends up with just the 9302/103 item.
                              if (_ram.TapparelleViaRadio[ordDevice].is_wireless)
                              {
                                  if ((terminale == 0) || (terminale == 1))
                                  {
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                                      contextMenu.Items.Add("-");
                                  }
                              }                           
                          }                         
                      }
                      // Added after the whole if chain, so every non-0, non-1 state ends with this
                      // item, whatever mode, wiring or terminal number applies.
                      contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);                      
                      break;
              }      
        }


        /// <summary>
        /// Fills the menu for a Stazioni terminal from the state alone. The other parameters do not
        /// change the result.
        /// </summary>
        private void ConfiguraContextMenu_Stazioni(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {
            contextMenu.Items.Clear();
            switch (StatoTerminale)
            {
                // State 0 leaves the strip empty after the clear.
                case 0:                    
                    break;
                case 1:
                    // State 1 offers only the 9200 item on toolStripMenuItem1_Click.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);                    
                    break;
                default:                   
                    // Any other state adds the 9201 item, a separator and the 9302/103 item after
                    // the 9200 item, giving four entries in all.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);                   
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);                    
                    break;
            }
        }

        /// <summary>
        /// Fills the menu for a Virtuali terminal from the state alone, like the Stazioni builder
        /// but with toolStripMenuItem5_Click as the main action.
        /// </summary>
        private void ConfiguraContextMenu_Virtuali(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {
            contextMenu.Items.Clear();
            switch (StatoTerminale)
            {
                case 0:                    
                    break;
                case 1:
                    // State 1 uses text key 30108 but the same toolStripMenuItem5_Click handler
                    // that other menus bind to the 9302/101 text. The handler does not depend on
                    // which label is shown.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30108, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem5_Click);                    
                    break;
                default:
                    // Any other state replaces that label with 9302/101 and adds the 9201 item, a
                    // separator and the 9302/103 item, giving four entries in all.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click); 
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);                   
                    break;
            }
        }

    }
}

/*
 * Helpers for the NVR camera form: one strips from a zone value list, in place, each zone not
 * assigned to a given area, another finds the first free video-verification association slot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using Personal;

namespace Centrale5
{
    public partial class Living_ConfiguraCameraNVR : System.Windows.Forms.Form
    {
        private Infragistics.Win.ValueList FiltraZonePerArea(Infragistics.Win.ValueList MyValueList, byte aree) {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            for (int x = 0; x < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; x++) {
                // Indices 1005 through 1204 are skipped, so their items stay in the list whatever
                // their areas.
                if (x >= 1005 && x <= 1204)
                    continue;
                // Indices that are neither a zone nor a doubling are left untouched.
                if (!general.isZona(this._ram, (int)(ushort)x) && !general.isDouble(this._ram, (int)(ushort)x)) continue;
                // The list passed in is edited and returned, so callers see the removals in their
                // own instance.
                if (!general.IsBitSet32(this._ram.Zone[x].Aree, aree)) {
                    valueListItem1 = MyValueList.FindByDataValue((object)x);
                    if (valueListItem1 != null) {
                        int descr = MyValueList.ValueListItems.IndexOf(valueListItem1);
                        MyValueList.ValueListItems.Remove(valueListItem1);
                    }
                }
            }
            return MyValueList;
        }

        private int TrovaPosLibera() {
            int posLibera = -1;
            for (int index = 0; index < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; ++index) {
                // A slot counts as free when its event exceeds the event maximum; with none free,
                // -1 is returned.
                if (this._ram.videoverifica[index].evento > general.MAX_NUM_EVENTI) {
                    posLibera = index;
                    break;
                }
            }
            return posLibera;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}

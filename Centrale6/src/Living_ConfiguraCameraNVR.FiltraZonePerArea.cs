/*
 * Filters a list of zones by area, finds the first free video-verification association slot, and
 * releases the form's components. The filter and the slot search both read zone and association
 * data from the shared _ram structure, and the filter edits the list it is given in place.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        private Infragistics.Win.ValueList FiltraZonePerArea(Infragistics.Win.ValueList MyValueList, byte aree)
        {
            Infragistics.Win.ValueListItem _ValueListItem = new Infragistics.Win.ValueListItem();

            for (int i = 0; i < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); i++)
            {
                //choose valid zone, exlude the ones added for pgm management
                if (!((i >= 1005) && (i <= 1204)))
                {
                    //Zone and double zone belong to the same individual in the xml structure. Double is an extra.
                    if (general.isZona(_ram, i) || general.isDouble(_ram, i))
                    {
                        // A zone that IsBitSet32 reports as not belonging to the area is taken off
                        // the list.
                        if (!myLib.general.IsBitSet32(_ram.Zone[i].Aree, aree))
                        {
                            _ValueListItem = MyValueList.FindByDataValue(i);
                            // A zone not present in the list gives null and is left alone.
                            if (_ValueListItem != null)
                            {
                                int idx = MyValueList.ValueListItems.IndexOf(_ValueListItem);
                                MyValueList.ValueListItems.Remove(_ValueListItem);
                            }
                        }
                    }
                }
            }

            return MyValueList;
        }

        private int TrovaPosLibera()
        {
            int pos = -1;
            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // A slot counts as free when its event exceeds MAX_NUM_EVENTI; with slots 0 and 1
                // in use and slot 2 free, the result is 2, and -1 if no slot is free.
                if (_ram.videoverifica[i].evento > general.MAX_NUM_EVENTI)
                {
                    pos = i;
                    break;
                }
            }
            return pos;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and the base Form then releases
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

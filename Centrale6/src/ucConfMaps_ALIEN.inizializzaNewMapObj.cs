/*
 * Sets up a freshly created map object so it starts in a known default state before it is edited
 * or placed. It marks the object present and ties it to the given map, then wipes every entry of
 * its stati array. Next it picks an image folder from the brand setting, and branches on the
 * object's Type. Each handled type loads picture files from disk into the stati slots, leaves the
 * other slots empty, and sets Par.com. Some types also set Link to -1. All changes are written
 * through the ref parameter, so the caller's object is the one modified.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class ucConfMaps_ALIEN : UserControl
	{
		/// <summary>
		/// Works on the caller's struct or object in place through ref, and returns nothing. Every
		/// handled Type writes stati[0] through stati[9] by fixed index, so stati must hold at
		/// least ten entries or an IndexOutOfRangeException is thrown. Any exception from
		/// File.ReadAllBytes (a missing file or folder, or access denied) escapes to the caller. In
		/// that case the fields written before the failing read keep their new values, and the
		/// later ones keep their old values.
		/// </summary>
		public void inizializzaNewMapObj(ref general.t_mapobject_ALIEN MapObj, int IDMap)
		{
			// Holds the full path of the image currently being read. Each branch reassigns it just
			// before the two reads that use it, so a value never carries over from one slot to the
			// next.
			string Path = "";
			// Brand-specific root folder for the default images. It stays empty when Brand is
			// neither 1 nor 2. The built paths then begin with a backslash, and Windows resolves
			// such a path from the root of the current drive rather than from the application
			// folder.
			string PathImage = "";
			// These two writes happen before any file is read, so the object is already flagged
			// present and tied to IDMap even if a later image read throws.
			MapObj.Presente = true;
			MapObj.IDMap = IDMap;
			// Reset loop over the whole stati array, whatever its length. It clears the file
			// bytes, name, text, size fields and position, and sets color_string to 1 in every
			// slot. FileToExp is not touched here. Only the switch below sets it, so a Type with
			// no matching case keeps whatever FileToExp held before the call.
			for (byte i = 0; i <= MapObj.stati.Length - 1; i++)
			{
				MapObj.stati[i].File = null;
				MapObj.stati[i].FileName = "";
				MapObj.stati[i].Stringa = "";
				// img_type is set to 0 here, but every handled case below sets it back to 1 for
				// slots 0 to 9. A 0 survives only in slots past index 9, or for a Type with no
				// case.
				MapObj.stati[i].img_type = 0;
				MapObj.stati[i].numeratore = 0;
				MapObj.stati[i].denominatore = 0;
				MapObj.stati[i].st_x = 0;
				MapObj.stati[i].st_y = 0;
				// color_string is the one field that the reset sets to a non-zero value. The
				// switch never changes it, so every slot leaves this method with color_string
				// equal to 1.
				MapObj.stati[i].color_string = 1;
			}
			// Only Brand values 1 and 2 pick a folder, named Alien and Progress, under
			// Application.StartupPath. Each category below appends its own subfolder and file
			// name, for example PathImage + "\\ZONE\\zone_alarm.gif".
			if (MyPers.Brand == 1)
			{
				PathImage = Application.StartupPath + "\\Alien\\MapsObjects";
			}
			else if (MyPers.Brand == 2)
			{
				PathImage = Application.StartupPath + "\\Progress\\MapsObjects";
			}
			// Type is converted to byte, so the cases compare its numeric value. Values with no
			// case (0, 6, and anything above 15) fall through the switch without a default. They
			// get only the reset above, and Link, Par and FileToExp are left as they were.
			switch (Convert.ToByte(MapObj.Type))
			{
				// Case 1 is one of the layouts where Link is set to -1 and slots 0 to 8 get no
				// image. Only slot 9 is loaded, from the GOTO_MENU folder. Cases 5, 10, 11, 12, 13
				// and 14 follow the same shape, with a different folder, file and Par.com value.
				case 1:
					// Link is forced to -1 only in cases 1, 5, 10, 11, 12, 13 and 14. Cases 2, 3,
					// 4, 7, 8, 9 and 15 keep whatever Link the object had on entry.
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					// FileToExp is set to null explicitly for the empty slots. The reset loop does
					// not clear it, so a value left over from an earlier use would otherwise
					// remain.
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					// Slot 9 is the one slot that gets a picture in every handled case. Here it is
					// named after a no-state image.
					MapObj.stati[9].FileName = "goto_menu_nostate.gif";
					Path = PathImage + "\\GOTO_MENU\\goto_menu_nostate.gif";
					// File and FileToExp come from two separate ReadAllBytes calls on the same
					// path. Each call returns a new array, so the two fields hold equal bytes but
					// independent copies, and changing one array does not change the other.
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Par.com receives a fixed per-type value. Across the cases these are 0 for
					// types 1 and 14, 20 for 2 and 3, 18 for 4, 8 for 5, 28 for 7, 24 for 8, 9 and
					// 15, and 12 for 10 to 13.
					MapObj.Par.com = 0;
					break;
				// Case 2 reads images for slots 0 to 5 and slot 9 from the PARTITION folder, and
				// leaves slots 6 to 8 empty.
				case 2:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "part_away.gif";
					Path = PathImage + "\\PARTITION\\part_away.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "part_stay.gif";
					Path = PathImage + "\\PARTITION\\part_stay.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "part_inst.gif";
					Path = PathImage + "\\PARTITION\\part_inst.gif";
					MapObj.stati[2].File = File.ReadAllBytes(Path);
					MapObj.stati[2].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "part_disarmed.gif";
					Path = PathImage + "\\PARTITION\\part_disarmed.gif";
					MapObj.stati[3].File = File.ReadAllBytes(Path);
					MapObj.stati[3].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "part_mem_all.gif";
					Path = PathImage + "\\PARTITION\\part_mem_all.gif";
					MapObj.stati[4].File = File.ReadAllBytes(Path);
					MapObj.stati[4].FileToExp = File.ReadAllBytes(Path);
					// Slots 4 and 5 both load part_mem_all.gif. The file is therefore read four
					// times in this case, twice for each slot.
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "part_mem_all.gif";
					Path = PathImage + "\\PARTITION\\part_mem_all.gif";
					MapObj.stati[5].File = File.ReadAllBytes(Path);
					MapObj.stati[5].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "part_nostate.gif";
					Path = PathImage + "\\PARTITION\\part_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					MapObj.Par.com = 20;
					break;
				// Case 3 fills eight of the ten slots from the ZONE folder, the most of any case.
				// Slots 0, 3, 4 and 5 all share zone_tamper.gif, slots 1, 2, 6 and 7 each get a
				// file of their own, and slot 8 is left empty.
				case 3:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "zone_tamper.gif";
					Path = PathImage + "\\ZONE\\zone_tamper.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "zone_stdby.gif";
					Path = PathImage + "\\ZONE\\zone_stdby.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "zone_alarm.gif";
					Path = PathImage + "\\ZONE\\zone_alarm.gif";
					MapObj.stati[2].File = File.ReadAllBytes(Path);
					MapObj.stati[2].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "zone_tamper.gif";
					Path = PathImage + "\\ZONE\\zone_tamper.gif";
					MapObj.stati[3].File = File.ReadAllBytes(Path);
					MapObj.stati[3].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "zone_tamper.gif";
					Path = PathImage + "\\ZONE\\zone_tamper.gif";
					MapObj.stati[4].File = File.ReadAllBytes(Path);
					MapObj.stati[4].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "zone_tamper.gif";
					Path = PathImage + "\\ZONE\\zone_tamper.gif";
					MapObj.stati[5].File = File.ReadAllBytes(Path);
					MapObj.stati[5].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "zone_unbypass.gif";
					Path = PathImage + "\\ZONE\\zone_unbypass.gif";
					MapObj.stati[6].File = File.ReadAllBytes(Path);
					MapObj.stati[6].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "zone_bypass.gif";
					Path = PathImage + "\\ZONE\\zone_bypass.gif";
					MapObj.stati[7].File = File.ReadAllBytes(Path);
					MapObj.stati[7].FileToExp = File.ReadAllBytes(Path);
					// Slot 8 is the only empty slot in the ZONE layout. Its name stays "" and both
					// byte arrays stay null.
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "zone_nostate.gif";
					Path = PathImage + "\\ZONE\\zone_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Partitions and zones use the same Par.com value of 20.
					MapObj.Par.com = 20;
					break;
				// Case 4 is a two-state layout from the OUTPUT folder. It fills slots 0 and 1 and
				// the no-state slot 9, and leaves 2 to 8 empty. Cases 7, 8 and 15 follow the same
				// layout with their own folders.
				case 4:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "out_off.gif";
					Path = PathImage + "\\OUTPUT\\out_off.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "out_on.gif";
					Path = PathImage + "\\OUTPUT\\out_on.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "out_nostate.gif";
					Path = PathImage + "\\OUTPUT\\out_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// The only case that sets Par.com to 18.
					MapObj.Par.com = 18;
					break;
				// Case 5 repeats the Link = -1, slot-9-only layout of case 1, loading from the
				// GOTO_MAPPA folder.
				case 5:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "goto_map_nostate.gif";
					Path = PathImage + "\\GOTO_MAPPA\\goto_map_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// The only case that sets Par.com to 8.
					MapObj.Par.com = 8;
					break;
				// Case 7 is a two-state layout from the SCENARIO folder, with slots 0, 1 and 9
				// loaded.
				case 7:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "scenario_off.gif";
					Path = PathImage + "\\SCENARIO\\scenario_off.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "scenario_on.gif";
					Path = PathImage + "\\SCENARIO\\scenario_on.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "scenario_nostate.gif";
					Path = PathImage + "\\SCENARIO\\scenario_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// The only case that sets Par.com to 28.
					MapObj.Par.com = 28;
					break;
				// Case 8 is a two-state layout from the FAULT folder. Unlike the other cases, slot
				// 9 reuses the slot 0 file fault_off.gif instead of loading a separate no-state
				// image.
				case 8:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "fault_off.gif";
					Path = PathImage + "\\FAULT\\fault_off.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "fault_on.gif";
					Path = PathImage + "\\FAULT\\fault_on.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					// The same path as slot 0 is rebuilt and read again here, so slots 0 and 9 get
					// independent arrays with the same contents.
					MapObj.stati[9].FileName = "fault_off.gif";
					Path = PathImage + "\\FAULT\\fault_off.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Par.com is 24 here, the same value used by cases 9 and 15.
					MapObj.Par.com = 24;
					break;
				// Case 9 fills slots 0 to 4 from the CLIMA folder, with one file each, plus slot
				// 9. Slots 5 to 8 are left empty, giving five states before the no-state image.
				case 9:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "clima_off.gif";
					Path = PathImage + "\\CLIMA\\clima_off.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "clima_man.gif";
					Path = PathImage + "\\CLIMA\\clima_man.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "clima_daily.gif";
					Path = PathImage + "\\CLIMA\\clima_daily.gif";
					MapObj.stati[2].File = File.ReadAllBytes(Path);
					MapObj.stati[2].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "clima_weekly.gif";
					Path = PathImage + "\\CLIMA\\clima_weekly.gif";
					MapObj.stati[3].File = File.ReadAllBytes(Path);
					MapObj.stati[3].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "clima_freeze.gif";
					Path = PathImage + "\\CLIMA\\clima_freeze.gif";
					MapObj.stati[4].File = File.ReadAllBytes(Path);
					MapObj.stati[4].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "clima_nostate.gif";
					Path = PathImage + "\\CLIMA\\clima_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Climate objects share the Par.com value 24 with the fault and buzzer types.
					MapObj.Par.com = 24;
					break;
				// Case 10 uses the Link = -1, slot-9-only layout with the RESET_PARTITION folder.
				// Note that the file name is reset_aree_nostate.gif, not a name built from the
				// folder name.
				case 10:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "reset_aree_nostate.gif";
					Path = PathImage + "\\RESET_PARTITION\\reset_aree_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Case 10 is the only branch that writes Par.par_0. Every other case leaves
					// par_0 at its incoming value.
					MapObj.Par.par_0 = 0;
					// Par.com is 12 for cases 10, 11, 12 and 13.
					MapObj.Par.com = 12;
					break;
				// Case 11 uses the same slot-9-only, Link = -1 layout with the DELETE_CALL folder.
				case 11:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "delete_call_nostate.gif";
					Path = PathImage + "\\DELETE_CALL\\delete_call_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Same Par.com value as cases 10, 12 and 13. Par.par_0 is not reset in this
					// branch.
					MapObj.Par.com = 12;
					break;
				// Case 12 uses the same slot-9-only, Link = -1 layout with the STOP_ALARM folder.
				case 12:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "stop_alarm_nostate.gif";
					Path = PathImage + "\\STOP_ALARM\\stop_alarm_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Par.com is again 12, matching cases 10, 11 and 13.
					MapObj.Par.com = 12;
					break;
				// Case 13 uses the same slot-9-only, Link = -1 layout with the LOGGER folder.
				case 13:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "view_log_nostate.gif";
					Path = PathImage + "\\LOGGER\\view_log_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Last of the four types that set Par.com to 12.
					MapObj.Par.com = 12;
					break;
				// Case 14 uses the same slot-9-only, Link = -1 layout with the DATETIME folder.
				case 14:
					MapObj.Link = -1;
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "";
					MapObj.stati[0].File = null;
					MapObj.stati[0].FileToExp = null;
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "";
					MapObj.stati[1].File = null;
					MapObj.stati[1].FileToExp = null;
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "datetime_nostate.gif";
					Path = PathImage + "\\DATETIME\\datetime_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Par.com is 0 here, the same as case 1, the only other type with a zero
					// value.
					MapObj.Par.com = 0;
					break;
				// Case 15 is a two-state layout from the BUZZER folder, with slots 0, 1 and 9
				// loaded and 2 to 8 empty.
				case 15:
					MapObj.stati[0].img_type = 1;
					MapObj.stati[0].FileName = "buzzer_off.gif";
					Path = PathImage + "\\BUZZER\\buzzer_off.gif";
					MapObj.stati[0].File = File.ReadAllBytes(Path);
					MapObj.stati[0].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[1].img_type = 1;
					MapObj.stati[1].FileName = "buzzer_on.gif";
					Path = PathImage + "\\BUZZER\\buzzer_on.gif";
					MapObj.stati[1].File = File.ReadAllBytes(Path);
					MapObj.stati[1].FileToExp = File.ReadAllBytes(Path);
					MapObj.stati[2].img_type = 1;
					MapObj.stati[2].FileName = "";
					MapObj.stati[2].File = null;
					MapObj.stati[2].FileToExp = null;
					MapObj.stati[3].img_type = 1;
					MapObj.stati[3].FileName = "";
					MapObj.stati[3].File = null;
					MapObj.stati[3].FileToExp = null;
					MapObj.stati[4].img_type = 1;
					MapObj.stati[4].FileName = "";
					MapObj.stati[4].File = null;
					MapObj.stati[4].FileToExp = null;
					MapObj.stati[5].img_type = 1;
					MapObj.stati[5].FileName = "";
					MapObj.stati[5].File = null;
					MapObj.stati[5].FileToExp = null;
					MapObj.stati[6].img_type = 1;
					MapObj.stati[6].FileName = "";
					MapObj.stati[6].File = null;
					MapObj.stati[6].FileToExp = null;
					MapObj.stati[7].img_type = 1;
					MapObj.stati[7].FileName = "";
					MapObj.stati[7].File = null;
					MapObj.stati[7].FileToExp = null;
					MapObj.stati[8].img_type = 1;
					MapObj.stati[8].FileName = "";
					MapObj.stati[8].File = null;
					MapObj.stati[8].FileToExp = null;
					MapObj.stati[9].img_type = 1;
					MapObj.stati[9].FileName = "buzzer_nostate.gif";
					Path = PathImage + "\\BUZZER\\buzzer_nostate.gif";
					MapObj.stati[9].File = File.ReadAllBytes(Path);
					MapObj.stati[9].FileToExp = File.ReadAllBytes(Path);
					// Par.com is 24, the same as cases 8 and 9. Case 15 is the last handled Type,
					// and larger values reach no case.
					MapObj.Par.com = 24;
					break;
			}
		}
	}
}

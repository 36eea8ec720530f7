/*
 * Sets the layout of the device grid on the Living_Monitoring form: position, size, font, text,
 * tab order, background image and hidden state for each picture box, name label and info label it
 * names. It creates no control and adds none to a container, so it only has effect on control
 * fields that are constructed before it runs and end up in a container. Images come from one
 * ComponentResourceManager made at the start and read by key for each picture box. The blocks run
 * mostly from higher slot numbers toward lower ones, grouped as info labels, name labels and
 * picture boxes, and TabIndex drops with every control set, from 227 to 18. Coordinates are pixels
 * measured from the top-left of the client area of the container that holds each control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
  public partial class Living_Monitoring : Form
  {
    /// <summary>
    /// Lays out the device grid: seven columns and six rows, one 40x40 picture box per device with
    /// a name label under it and an info label beside it. Device n (from 1) sits in row (n-1)/7 and
    /// column (n-1)%7, using integer division. Icons are at x = 7 + 124*column and y = 18 + 70*row.
    /// For example, n = 38 gives 37/7 = 5 and 37%7 = 2, so the icon is at (7 + 248, 18 + 350) =
    /// (255, 368). Every field used here must already hold a control, because each line
    /// dereferences one and a null field throws NullReferenceException. Nothing in this method sets
    /// Visible to true, so every slot stays hidden until other code shows it.
    /// </summary>
    private void InitializeComponentPart6
      (
      )
    {
      // Reads the resources compiled for the Living_Monitoring type. Each background image is
      // looked up by the string key "controlName.BackgroundImage". If a picture box is renamed and
      // its resource entry is not, GetObject returns null for the old key and the box shows no
      // image.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
      // Info labels use a 6-point font with middle-left alignment. Short text is centred
      // vertically in the 14-pixel height and starts at the left edge, next to the icon.
      this.lblPR41_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // lblPR41_Info ends with the same TextAlign and Visible pair that closes every info-label
      // block below, so once it is shown its text lines up the same way as its neighbours in the
      // row.
      this.lblPR41_Info.Visible = false;
      // 
      // lblPR40_Info
      // 
      this.lblPR40_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 40 (row 5, column 4). It sits right of the icon at (503, 368): x = 503
      // + 41 = 544, y = 368 + 25 = 393. Its width of 81 ends at 625, two pixels before the next
      // column's icon at 627.
      this.lblPR40_Info.Location = new System.Drawing.Point(544, 393);
      // Name is the string that Controls["..."] and Controls.Find match on. It has to stay equal
      // to this text for any lookup by name to find the label.
      this.lblPR40_Info.Name = "lblPR40_Info";
      // Height 14 from y = 393 ends at 407, one pixel above the name labels of this row at y =
      // 408. This keeps the two labels from overlapping.
      this.lblPR40_Info.Size = new System.Drawing.Size(81, 14);
      // The indices here step down by one per control. If a new control is given an index that is
      // already in use, two controls share a TabIndex, and WinForms then orders those two by their
      // place in the parent's Controls collection.
      this.lblPR40_Info.TabIndex = 227;
      // Every label in the grid starts with the same Text, "label1". The text alone therefore does
      // not identify a slot; the field or its Name does.
      this.lblPR40_Info.Text = "label1";
      this.lblPR40_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // A hidden control takes no mouse input and is not painted, so a slot with no device shows
      // as empty space.
      this.lblPR40_Info.Visible = false;
      // 
      // lblPR39_Info
      // 
      this.lblPR39_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 39 is row 5, column 3, with its icon at (379, 368). The gap from icon to info label
      // is 43 here, the widest in the grid: 379 + 43 = 422. The width of 81 then ends at 503,
      // exactly where the slot-40 icon begins, so these two controls touch with no gap between
      // them.
      this.lblPR39_Info.Location = new System.Drawing.Point(422, 393);
      // Names follow a fixed pattern: "lblPR" + slot + "_Info" for info labels, "lblPR" + slot for
      // name labels and "pbPR" + slot for picture boxes. For slot 39 that gives lblPR39_Info,
      // lblPR39 and pbPR39, so a name built from a slot number matches the right control.
      this.lblPR39_Info.Name = "lblPR39_Info";
      // AutoSize is not set, so the Label keeps its default of false and this explicit Size holds.
      // With AutoSize on, the label would resize to fit its text, and the spacing worked out for
      // the grid would no longer apply.
      this.lblPR39_Info.Size = new System.Drawing.Size(81, 14);
      // A Label is not a Tab stop. Its TabIndex only counts when its text holds an ampersand
      // mnemonic, which moves focus to the next control in tab order, and "label1" holds none.
      this.lblPR39_Info.TabIndex = 226;
      this.lblPR39_Info.Text = "label1";
      this.lblPR39_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR39_Info.Visible = false;
      // 
      // lblPR38_Info
      // 
      this.lblPR38_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 38's icon is at x = 255, so 255 + 42 = 297. The label ends at 297 + 81 = 378, one
      // pixel short of the slot-39 icon at 379. Its y of 393 is the row-5 icon top of 368 plus 25.
      this.lblPR38_Info.Location = new System.Drawing.Point(297, 393);
      this.lblPR38_Info.Name = "lblPR38_Info";
      // At 96 DPI a 6-point font is 6 * 96 / 72 = 8 pixels high, which fits inside the 14-pixel
      // height. A larger font would need a taller label, and that would close the one-pixel gap to
      // the name label below.
      this.lblPR38_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR38_Info.TabIndex = 225;
      this.lblPR38_Info.Text = "label1";
      this.lblPR38_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR38_Info.Visible = false;
      // 
      // lblPR42
      // 
      this.lblPR42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 42 (row 5, column 6). It sits directly under its icon: y = 368 + 40 =
      // 408, x equal to the icon's 751. The width of 122 ends at 873, the right edge of the whole
      // grid.
      this.lblPR42.Location = new System.Drawing.Point(751, 408);
      this.lblPR42.Name = "lblPR42";
      // Columns are 124 apart and name labels are 122 wide, which leaves a 2-pixel gap between
      // neighbouring names. A wider label would run into the next column's name. The height of 12
      // fits the 7-point font.
      this.lblPR42.Size = new System.Drawing.Size(122, 12);
      // Within row 5 the name labels hold 220 (slot 38) up to 224 (slot 42). A lower slot number
      // gets a lower TabIndex, even though the blocks appear here from slot 42 downward.
      this.lblPR42.TabIndex = 224;
      // Text assigned later replaces "label1". Because the width is fixed at 122, text wider than
      // that is wrapped or cut off inside the label's own bounds instead of spreading into the
      // next column.
      this.lblPR42.Text = "label1";
      // No TextAlign is set, so name labels keep the Label default of TopLeft, unlike the info
      // labels.
      this.lblPR42.Visible = false;
      // 
      // lblPR41
      // 
      this.lblPR41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The name label for slot 41 sits under its icon at x = 627, y = 368 + 40 = 408. It runs to
      // 627 + 122 = 749, two pixels short of lblPR42 at 751.
      this.lblPR41.Location = new System.Drawing.Point(627, 408);
      this.lblPR41.Name = "lblPR41";
      this.lblPR41.Size = new System.Drawing.Size(122, 12);
      this.lblPR41.TabIndex = 223;
      this.lblPR41.Text = "label1";
      this.lblPR41.Visible = false;
      // 
      // lblPR40
      // 
      this.lblPR40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 40's name label takes the column-4 icon x of 503 and the row-5 name y of 408. Moving
      // the icon without moving this point would leave the name off-centre under a different spot.
      this.lblPR40.Location = new System.Drawing.Point(503, 408);
      this.lblPR40.Name = "lblPR40";
      // The span from 503 to 625 ends at the same x as lblPR40_Info (544 + 81 = 625). The name
      // label therefore covers the width of both the icon and the info label beside it.
      this.lblPR40.Size = new System.Drawing.Size(122, 12);
      this.lblPR40.TabIndex = 222;
      this.lblPR40.Text = "label1";
      this.lblPR40.Visible = false;
      // 
      // lblPR39
      // 
      this.lblPR39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 39's name label is at (379, 408) and ends at 379 + 122 = 501, two pixels before slot
      // 40's name at 503.
      this.lblPR39.Location = new System.Drawing.Point(379, 408);
      this.lblPR39.Name = "lblPR39";
      this.lblPR39.Size = new System.Drawing.Size(122, 12);
      this.lblPR39.TabIndex = 221;
      this.lblPR39.Text = "label1";
      this.lblPR39.Visible = false;
      // 
      // lblPR38
      // 
      this.lblPR38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 38's name label is at (255, 408). It ends at 255 + 122 = 377, which leaves two pixels
      // before the slot-39 name at 379.
      this.lblPR38.Location = new System.Drawing.Point(255, 408);
      this.lblPR38.Name = "lblPR38";
      this.lblPR38.Size = new System.Drawing.Size(122, 12);
      this.lblPR38.TabIndex = 220;
      this.lblPR38.Text = "label1";
      // Row 5 name labels reach 408 + 12 = 420, the lowest edge of any control set in this method.
      // The grid's right edge is 751 + 122 = 873, so all the controls here fit in an 873 by 420
      // area measured from the container's origin.
      this.lblPR38.Visible = false;
      // 
      // pbPR42
      // 
      this.pbPR42.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR42.BackgroundImage")));
      // Stretch scales the stored image to the full 40x40 box. An image that is not square is
      // distorted instead of letterboxed.
      this.pbPR42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 42: 41/7 = 5 and 41%7 = 6, so x = 7 + 124*6 = 751 and y = 18 + 70*5 = 368.
      this.pbPR42.Location = new System.Drawing.Point(751, 368);
      this.pbPR42.Name = "pbPR42";
      // The other offsets depend on this 40x40 size. Name labels sit at icon y + 40, and info
      // labels start about 41 pixels right of the icon's x. Changing the icon size means moving
      // both labels of every slot.
      this.pbPR42.Size = new System.Drawing.Size(40, 40);
      // TabIndex 219 follows the name labels' 220 to 224 in the numbering. TabStop is set to false
      // on the next line, so pressing Tab never lands on this box, whatever its index.
      this.pbPR42.TabIndex = 219;
      // Keeps the picture box out of the Tab-key order.
      this.pbPR42.TabStop = false;
      // Tag is an object holding a string, so any numeric use has to parse it first. pbPR42,
      // pbPR35 and pbPR28 all carry "27". This means Tag alone cannot tell these boxes apart; the
      // box itself, or its Name, has to be used.
      this.pbPR42.Tag = "27";
      this.pbPR42.Visible = false;
      // 
      // pbPR41
      // 
      this.pbPR41.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR41.BackgroundImage")));
      // The picture goes into BackgroundImage, not Image. PictureBox.SizeMode therefore has no
      // effect on it, and BackgroundImageLayout alone decides how it fills the 40x40 box.
      this.pbPR41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 41: 40/7 = 5 and 40%7 = 5, so x = 7 + 620 = 627 and y = 368.
      this.pbPR41.Location = new System.Drawing.Point(627, 368);
      this.pbPR41.Name = "pbPR41";
      this.pbPR41.Size = new System.Drawing.Size(40, 40);
      this.pbPR41.TabIndex = 218;
      this.pbPR41.TabStop = false;
      // Tag holds the string "26", so (int)pbPR41.Tag would throw InvalidCastException. A number
      // has to come from int.Parse or int.TryParse on the string instead.
      this.pbPR41.Tag = "26";
      this.pbPR41.Visible = false;
      // 
      // pbPR40
      // 
      this.pbPR40.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR40.BackgroundImage")));
      this.pbPR40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 40: 39/7 = 5 and 39%7 = 4, so x = 7 + 496 = 503 and y = 368. Its labels at (503, 408)
      // and (544, 393) are placed relative to this point.
      this.pbPR40.Location = new System.Drawing.Point(503, 368);
      this.pbPR40.Name = "pbPR40";
      this.pbPR40.Size = new System.Drawing.Size(40, 40);
      this.pbPR40.TabIndex = 217;
      this.pbPR40.TabStop = false;
      this.pbPR40.Tag = "25";
      this.pbPR40.Visible = false;
      // 
      // pbPR39
      // 
      this.pbPR39.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR39.BackgroundImage")));
      this.pbPR39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 39: 38/7 = 5 and 38%7 = 3, so x = 7 + 372 = 379 and y = 368.
      this.pbPR39.Location = new System.Drawing.Point(379, 368);
      this.pbPR39.Name = "pbPR39";
      this.pbPR39.Size = new System.Drawing.Size(40, 40);
      this.pbPR39.TabIndex = 216;
      this.pbPR39.TabStop = false;
      this.pbPR39.Tag = "24";
      this.pbPR39.Visible = false;
      // 
      // pbPR38
      // 
      this.pbPR38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR38.BackgroundImage")));
      this.pbPR38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 38: row 5, column 2, so x = 255 and y = 368. Its name label at (255, 408) and info
      // label at (297, 393) follow from this.
      this.pbPR38.Location = new System.Drawing.Point(255, 368);
      this.pbPR38.Name = "pbPR38";
      this.pbPR38.Size = new System.Drawing.Size(40, 40);
      this.pbPR38.TabIndex = 215;
      this.pbPR38.TabStop = false;
      this.pbPR38.Tag = "23";
      this.pbPR38.Visible = false;
      // 
      // lblPR37_Info
      // 
      this.lblPR37_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 37 (row 5, column 1). x = 131 + 41 = 172, y = 368 + 25 = 393.
      this.lblPR37_Info.Location = new System.Drawing.Point(172, 393);
      this.lblPR37_Info.Name = "lblPR37_Info";
      // The label ends at 172 + 81 = 253, two pixels before the slot-38 icon at 255. Every info
      // label set here uses the same 81 by 14 size, so the column-to-column gaps come only from
      // their x positions.
      this.lblPR37_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR37_Info.TabIndex = 214;
      this.lblPR37_Info.Text = "label1";
      this.lblPR37_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR37_Info.Visible = false;
      // 
      // lblPR36_Info
      // 
      this.lblPR36_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 36, first column: x = 7 + 42 = 49. Across the columns the gap from
      // icon x to info x is 41 to 43 pixels (42, 41, 42, 43, 41, 41, 41). New slots should copy
      // the listed values instead of a single offset.
      this.lblPR36_Info.Location = new System.Drawing.Point(49, 393);
      this.lblPR36_Info.Name = "lblPR36_Info";
      this.lblPR36_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR36_Info.TabIndex = 213;
      this.lblPR36_Info.Text = "label1";
      this.lblPR36_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR36_Info.Visible = false;
      // 
      // lblPR37
      // 
      this.lblPR37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 37's name label is at (131, 408). It ends at 131 + 122 = 253, two pixels short of
      // lblPR38 at 255.
      this.lblPR37.Location = new System.Drawing.Point(131, 408);
      this.lblPR37.Name = "lblPR37";
      this.lblPR37.Size = new System.Drawing.Size(122, 12);
      this.lblPR37.TabIndex = 212;
      this.lblPR37.Text = "label1";
      this.lblPR37.Visible = false;
      // 
      // lblPR36
      // 
      this.lblPR36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 36 starts row 5 at column 0. Its name label shares the icon's x of 7 and sits at 368
      // + 40 = 408.
      this.lblPR36.Location = new System.Drawing.Point(7, 408);
      this.lblPR36.Name = "lblPR36";
      this.lblPR36.Size = new System.Drawing.Size(122, 12);
      this.lblPR36.TabIndex = 211;
      this.lblPR36.Text = "label1";
      this.lblPR36.Visible = false;
      // 
      // pbPR37
      // 
      this.pbPR37.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR37.BackgroundImage")));
      this.pbPR37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 37: 36/7 = 5 and 36%7 = 1, so x = 131 and y = 368.
      this.pbPR37.Location = new System.Drawing.Point(131, 368);
      this.pbPR37.Name = "pbPR37";
      this.pbPR37.Size = new System.Drawing.Size(40, 40);
      this.pbPR37.TabIndex = 210;
      this.pbPR37.TabStop = false;
      // Same Tag string as pbPR30, the box in the same column one row up.
      this.pbPR37.Tag = "29";
      this.pbPR37.Visible = false;
      // 
      // pbPR36
      // 
      this.pbPR36.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR36.BackgroundImage")));
      this.pbPR36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 36: 35/7 = 5 and 35%7 = 0, so (7, 368) opens the sixth and last row. Slot 42 closes
      // it, which gives 42 slots in total.
      this.pbPR36.Location = new System.Drawing.Point(7, 368);
      this.pbPR36.Name = "pbPR36";
      this.pbPR36.Size = new System.Drawing.Size(40, 40);
      this.pbPR36.TabIndex = 209;
      this.pbPR36.TabStop = false;
      this.pbPR36.Tag = "28";
      this.pbPR36.Visible = false;
      // 
      // lblPR35_Info
      // 
      this.lblPR35_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 35, the last column of row 4: x = 751 + 41 = 792, y = 298 + 25 = 323.
      // 792 + 81 = 873 lines up with the right edge of the name labels.
      this.lblPR35_Info.Location = new System.Drawing.Point(792, 323);
      this.lblPR35_Info.Name = "lblPR35_Info";
      this.lblPR35_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR35_Info.TabIndex = 208;
      this.lblPR35_Info.Text = "label1";
      this.lblPR35_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR35_Info.Visible = false;
      // 
      // lblPR34_Info
      // 
      this.lblPR34_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 34's icon is at (627, 298) because 33/7 = 4 and 33%7 = 5. The info label starts 41
      // pixels to the right at 668 and ends at 749, two short of 751. Its y is 298 + 25 = 323.
      this.lblPR34_Info.Location = new System.Drawing.Point(668, 323);
      this.lblPR34_Info.Name = "lblPR34_Info";
      this.lblPR34_Info.Size = new System.Drawing.Size(81, 14);
      // Placing the top at icon y + 25 puts the 14-pixel label inside the lower part of the icon's
      // height: 323 to 337 against the icon's 298 to 338. The info text reads beside the bottom of
      // the icon rather than its top.
      this.lblPR34_Info.TabIndex = 207;
      this.lblPR34_Info.Text = "label1";
      this.lblPR34_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR34_Info.Visible = false;
      // 
      // lblPR33_Info
      // 
      this.lblPR33_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 33's icon is at (503, 298), so 503 + 41 = 544. The label ends at 544 + 81 = 625, two
      // pixels before the slot-34 icon at 627.
      this.lblPR33_Info.Location = new System.Drawing.Point(544, 323);
      this.lblPR33_Info.Name = "lblPR33_Info";
      this.lblPR33_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR33_Info.TabIndex = 206;
      this.lblPR33_Info.Text = "label1";
      this.lblPR33_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR33_Info.Visible = false;
      // 
      // lblPR32_Info
      // 
      this.lblPR32_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 32's icon is at (379, 298), so 379 + 43 = 422. The label ends at 422 + 81 = 503,
      // meeting the slot-33 icon edge exactly. Column 3 info labels sit at x = 422 in all six
      // rows.
      this.lblPR32_Info.Location = new System.Drawing.Point(422, 323);
      this.lblPR32_Info.Name = "lblPR32_Info";
      this.lblPR32_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR32_Info.TabIndex = 205;
      this.lblPR32_Info.Text = "label1";
      this.lblPR32_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR32_Info.Visible = false;
      // 
      // lblPR31_Info
      // 
      this.lblPR31_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 31's icon is at (255, 298), so 255 + 42 = 297. The label ends at 378, one pixel
      // before the slot-32 icon at 379.
      this.lblPR31_Info.Location = new System.Drawing.Point(297, 323);
      this.lblPR31_Info.Name = "lblPR31_Info";
      this.lblPR31_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR31_Info.TabIndex = 204;
      this.lblPR31_Info.Text = "label1";
      this.lblPR31_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR31_Info.Visible = false;
      // 
      // lblPR35
      // 
      this.lblPR35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 35: y = 298 + 40 = 338.
      this.lblPR35.Location = new System.Drawing.Point(751, 338);
      this.lblPR35.Name = "lblPR35";
      this.lblPR35.Size = new System.Drawing.Size(122, 12);
      this.lblPR35.TabIndex = 203;
      this.lblPR35.Text = "label1";
      this.lblPR35.Visible = false;
      // 
      // lblPR34
      // 
      this.lblPR34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 34's name label is at (627, 338). Its bottom at 338 + 12 = 350 leaves 18 pixels
      // before the row-5 icons at 368, and that gap repeats between every pair of rows.
      this.lblPR34.Location = new System.Drawing.Point(627, 338);
      this.lblPR34.Name = "lblPR34";
      this.lblPR34.Size = new System.Drawing.Size(122, 12);
      this.lblPR34.TabIndex = 202;
      this.lblPR34.Text = "label1";
      this.lblPR34.Visible = false;
      // 
      // lblPR33
      // 
      this.lblPR33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 33's name label is at (503, 338), directly under the icon at (503, 298), with the
      // same x so the two stay aligned.
      this.lblPR33.Location = new System.Drawing.Point(503, 338);
      this.lblPR33.Name = "lblPR33";
      this.lblPR33.Size = new System.Drawing.Size(122, 12);
      this.lblPR33.TabIndex = 201;
      this.lblPR33.Text = "label1";
      this.lblPR33.Visible = false;
      // 
      // lblPR32
      // 
      this.lblPR32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 32's name label is at (379, 338) and ends at 379 + 122 = 501, two pixels short of
      // slot 33's name at 503.
      this.lblPR32.Location = new System.Drawing.Point(379, 338);
      this.lblPR32.Name = "lblPR32";
      this.lblPR32.Size = new System.Drawing.Size(122, 12);
      this.lblPR32.TabIndex = 200;
      this.lblPR32.Text = "label1";
      this.lblPR32.Visible = false;
      // 
      // lblPR31
      // 
      this.lblPR31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 31's name label is at (255, 338). It shares the icon's x, and its y is the icon's 298
      // plus 40.
      this.lblPR31.Location = new System.Drawing.Point(255, 338);
      this.lblPR31.Name = "lblPR31";
      this.lblPR31.Size = new System.Drawing.Size(122, 12);
      this.lblPR31.TabIndex = 199;
      this.lblPR31.Text = "label1";
      this.lblPR31.Visible = false;
      // 
      // pbPR35
      // 
      this.pbPR35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR35.BackgroundImage")));
      this.pbPR35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 35: 34/7 = 4 and 34%7 = 6, so x = 751 and y = 18 + 70*4 = 298.
      this.pbPR35.Location = new System.Drawing.Point(751, 298);
      this.pbPR35.Name = "pbPR35";
      this.pbPR35.Size = new System.Drawing.Size(40, 40);
      this.pbPR35.TabIndex = 198;
      this.pbPR35.TabStop = false;
      // Same Tag string as pbPR42 and pbPR28, the boxes in the same column.
      this.pbPR35.Tag = "27";
      this.pbPR35.Visible = false;
      // 
      // pbPR34
      // 
      this.pbPR34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR34.BackgroundImage")));
      this.pbPR34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 34: 33/7 = 4 and 33%7 = 5, so x = 7 + 620 = 627 and y = 298. Its name label at (627,
      // 338) and info label at (668, 323) depend on this point.
      this.pbPR34.Location = new System.Drawing.Point(627, 298);
      this.pbPR34.Name = "pbPR34";
      this.pbPR34.Size = new System.Drawing.Size(40, 40);
      this.pbPR34.TabIndex = 197;
      this.pbPR34.TabStop = false;
      this.pbPR34.Tag = "26";
      this.pbPR34.Visible = false;
      // 
      // pbPR33
      // 
      this.pbPR33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR33.BackgroundImage")));
      this.pbPR33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 33: 32/7 = 4 and 32%7 = 4, so x = 7 + 496 = 503 and y = 298.
      this.pbPR33.Location = new System.Drawing.Point(503, 298);
      this.pbPR33.Name = "pbPR33";
      this.pbPR33.Size = new System.Drawing.Size(40, 40);
      this.pbPR33.TabIndex = 196;
      this.pbPR33.TabStop = false;
      this.pbPR33.Tag = "25";
      this.pbPR33.Visible = false;
      // 
      // pbPR32
      // 
      this.pbPR32.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR32.BackgroundImage")));
      this.pbPR32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 32: 31/7 = 4 and 31%7 = 3, so x = 7 + 372 = 379 and y = 298.
      this.pbPR32.Location = new System.Drawing.Point(379, 298);
      this.pbPR32.Name = "pbPR32";
      this.pbPR32.Size = new System.Drawing.Size(40, 40);
      this.pbPR32.TabIndex = 195;
      this.pbPR32.TabStop = false;
      this.pbPR32.Tag = "24";
      this.pbPR32.Visible = false;
      // 
      // pbPR31
      // 
      this.pbPR31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR31.BackgroundImage")));
      this.pbPR31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 31: 30/7 = 4 and 30%7 = 2, so x = 255 and y = 298.
      this.pbPR31.Location = new System.Drawing.Point(255, 298);
      this.pbPR31.Name = "pbPR31";
      this.pbPR31.Size = new System.Drawing.Size(40, 40);
      this.pbPR31.TabIndex = 194;
      this.pbPR31.TabStop = false;
      // A search over the picture boxes for Tag "23" matches pbPR24, pbPR31 and pbPR38. Code that
      // stops at the first match gets whichever of the three it visits first.
      this.pbPR31.Tag = "23";
      this.pbPR31.Visible = false;
      // 
      // lblPR30_Info
      // 
      this.lblPR30_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 30 (row 4, column 1): icon x 131 + 41 = 172 and y = 298 + 25 = 323.
      // Its right edge at 253 stops two pixels short of the slot-31 icon at 255.
      this.lblPR30_Info.Location = new System.Drawing.Point(172, 323);
      this.lblPR30_Info.Name = "lblPR30_Info";
      this.lblPR30_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR30_Info.TabIndex = 193;
      this.lblPR30_Info.Text = "label1";
      this.lblPR30_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR30_Info.Visible = false;
      // 
      // lblPR29_Info
      // 
      this.lblPR29_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 29: x = 7 + 42 = 49, y = 298 + 25 = 323.
      this.lblPR29_Info.Location = new System.Drawing.Point(49, 323);
      this.lblPR29_Info.Name = "lblPR29_Info";
      this.lblPR29_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR29_Info.TabIndex = 192;
      this.lblPR29_Info.Text = "label1";
      this.lblPR29_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR29_Info.Visible = false;
      // 
      // lblPR28_Info
      // 
      this.lblPR28_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 28 (row 3, column 6): y = 228 + 25 = 253.
      this.lblPR28_Info.Location = new System.Drawing.Point(792, 253);
      this.lblPR28_Info.Name = "lblPR28_Info";
      this.lblPR28_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR28_Info.TabIndex = 191;
      this.lblPR28_Info.Text = "label1";
      this.lblPR28_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR28_Info.Visible = false;
      // 
      // lblPR27_Info
      // 
      this.lblPR27_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 27 is row 3, column 5, with its icon at (627, 228). So x = 627 + 41 = 668 and y = 228
      // + 25 = 253.
      this.lblPR27_Info.Location = new System.Drawing.Point(668, 253);
      this.lblPR27_Info.Name = "lblPR27_Info";
      this.lblPR27_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR27_Info.TabIndex = 190;
      this.lblPR27_Info.Text = "label1";
      this.lblPR27_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR27_Info.Visible = false;
      // 
      // lblPR26_Info
      // 
      this.lblPR26_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 26: 503 + 41 = 544, with y = 253. Each column's info x is the same in every row, so
      // the info labels of a column line up vertically.
      this.lblPR26_Info.Location = new System.Drawing.Point(544, 253);
      this.lblPR26_Info.Name = "lblPR26_Info";
      this.lblPR26_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR26_Info.TabIndex = 189;
      this.lblPR26_Info.Text = "label1";
      this.lblPR26_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR26_Info.Visible = false;
      // 
      // lblPR25_Info
      // 
      this.lblPR25_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 25: 379 + 43 = 422, the column-3 gap of 43. It ends flush with the slot-26 icon at
      // 503.
      this.lblPR25_Info.Location = new System.Drawing.Point(422, 253);
      this.lblPR25_Info.Name = "lblPR25_Info";
      this.lblPR25_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR25_Info.TabIndex = 188;
      this.lblPR25_Info.Text = "label1";
      this.lblPR25_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR25_Info.Visible = false;
      // 
      // lblPR24_Info
      // 
      this.lblPR24_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 24: 255 + 42 = 297, ending at 378 just before the slot-25 icon at 379.
      this.lblPR24_Info.Location = new System.Drawing.Point(297, 253);
      this.lblPR24_Info.Name = "lblPR24_Info";
      this.lblPR24_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR24_Info.TabIndex = 187;
      this.lblPR24_Info.Text = "label1";
      this.lblPR24_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR24_Info.Visible = false;
      // 
      // lblPR23_Info
      // 
      this.lblPR23_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 23: 131 + 41 = 172, ending at 253.
      this.lblPR23_Info.Location = new System.Drawing.Point(172, 253);
      this.lblPR23_Info.Name = "lblPR23_Info";
      this.lblPR23_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR23_Info.TabIndex = 186;
      this.lblPR23_Info.Text = "label1";
      this.lblPR23_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR23_Info.Visible = false;
      // 
      // lblPR22_Info
      // 
      this.lblPR22_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 22 opens row 3: 7 + 42 = 49 and 228 + 25 = 253. The label ends at 130, one pixel
      // before the slot-23 icon.
      this.lblPR22_Info.Location = new System.Drawing.Point(49, 253);
      this.lblPR22_Info.Name = "lblPR22_Info";
      this.lblPR22_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR22_Info.TabIndex = 185;
      this.lblPR22_Info.Text = "label1";
      this.lblPR22_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR22_Info.Visible = false;
      // 
      // lblPR21_Info
      // 
      this.lblPR21_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 21 (row 2, column 6): y = 158 + 25 = 183.
      this.lblPR21_Info.Location = new System.Drawing.Point(792, 183);
      this.lblPR21_Info.Name = "lblPR21_Info";
      this.lblPR21_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR21_Info.TabIndex = 184;
      this.lblPR21_Info.Text = "label1";
      this.lblPR21_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR21_Info.Visible = false;
      // 
      // lblPR20_Info
      // 
      this.lblPR20_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 20 (row 2, column 5) has its icon at (627, 158). The info label therefore sits at 627
      // + 41 = 668 and 158 + 25 = 183.
      this.lblPR20_Info.Location = new System.Drawing.Point(668, 183);
      this.lblPR20_Info.Name = "lblPR20_Info";
      this.lblPR20_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR20_Info.TabIndex = 183;
      this.lblPR20_Info.Text = "label1";
      this.lblPR20_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR20_Info.Visible = false;
      // 
      // lblPR19_Info
      // 
      this.lblPR19_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR19_Info.Location = new System.Drawing.Point(544, 183);
      this.lblPR19_Info.Name = "lblPR19_Info";
      this.lblPR19_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR19_Info.TabIndex = 182;
      this.lblPR19_Info.Text = "label1";
      this.lblPR19_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR19_Info.Visible = false;
      // 
      // lblPR18_Info
      // 
      this.lblPR18_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 18: 379 + 43 = 422. With a width of 81 it ends at 503, flush with the slot-19 icon.
      this.lblPR18_Info.Location = new System.Drawing.Point(422, 183);
      this.lblPR18_Info.Name = "lblPR18_Info";
      this.lblPR18_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR18_Info.TabIndex = 181;
      this.lblPR18_Info.Text = "label1";
      this.lblPR18_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR18_Info.Visible = false;
      // 
      // lblPR17_Info
      // 
      this.lblPR17_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR17_Info.Location = new System.Drawing.Point(297, 183);
      this.lblPR17_Info.Name = "lblPR17_Info";
      this.lblPR17_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR17_Info.TabIndex = 180;
      this.lblPR17_Info.Text = "label1";
      this.lblPR17_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR17_Info.Visible = false;
      // 
      // lblPR16_Info
      // 
      this.lblPR16_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 16: 131 + 41 = 172, y = 183. The label spans 183 to 197, one pixel above lblPR16 at
      // 198.
      this.lblPR16_Info.Location = new System.Drawing.Point(172, 183);
      this.lblPR16_Info.Name = "lblPR16_Info";
      this.lblPR16_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR16_Info.TabIndex = 179;
      this.lblPR16_Info.Text = "label1";
      this.lblPR16_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR16_Info.Visible = false;
      // 
      // lblPR15_Info
      // 
      this.lblPR15_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 15, first column of row 2: 7 + 42 = 49, the same x as the first-column info labels of
      // every other row.
      this.lblPR15_Info.Location = new System.Drawing.Point(49, 183);
      this.lblPR15_Info.Name = "lblPR15_Info";
      this.lblPR15_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR15_Info.TabIndex = 178;
      this.lblPR15_Info.Text = "label1";
      this.lblPR15_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR15_Info.Visible = false;
      // 
      // lblPR14_Info
      // 
      this.lblPR14_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 14 (row 1, column 6): y = 88 + 25 = 113.
      this.lblPR14_Info.Location = new System.Drawing.Point(792, 113);
      this.lblPR14_Info.Name = "lblPR14_Info";
      this.lblPR14_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR14_Info.TabIndex = 177;
      this.lblPR14_Info.Text = "label1";
      this.lblPR14_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR14_Info.Visible = false;
      // 
      // lblPR13_Info
      // 
      this.lblPR13_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 13 (row 1, column 5): 627 + 41 = 668 and y = 88 + 25 = 113.
      this.lblPR13_Info.Location = new System.Drawing.Point(668, 113);
      this.lblPR13_Info.Name = "lblPR13_Info";
      this.lblPR13_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR13_Info.TabIndex = 176;
      this.lblPR13_Info.Text = "label1";
      this.lblPR13_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR13_Info.Visible = false;
      // 
      // lblPR12_Info
      // 
      this.lblPR12_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR12_Info.Location = new System.Drawing.Point(544, 113);
      this.lblPR12_Info.Name = "lblPR12_Info";
      this.lblPR12_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR12_Info.TabIndex = 175;
      this.lblPR12_Info.Text = "label1";
      this.lblPR12_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR12_Info.Visible = false;
      // 
      // lblPR11_Info
      // 
      this.lblPR11_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 11: 379 + 43 = 422, y = 113.
      this.lblPR11_Info.Location = new System.Drawing.Point(422, 113);
      this.lblPR11_Info.Name = "lblPR11_Info";
      this.lblPR11_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR11_Info.TabIndex = 174;
      this.lblPR11_Info.Text = "label1";
      this.lblPR11_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR11_Info.Visible = false;
      // 
      // lblPR10_Info
      // 
      this.lblPR10_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR10_Info.Location = new System.Drawing.Point(297, 113);
      this.lblPR10_Info.Name = "lblPR10_Info";
      this.lblPR10_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR10_Info.TabIndex = 173;
      this.lblPR10_Info.Text = "label1";
      this.lblPR10_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR10_Info.Visible = false;
      // 
      // lblPR9_Info
      // 
      this.lblPR9_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 9: 131 + 41 = 172, y = 113. The label spans 113 to 127, one pixel above lblPR9 at
      // 128.
      this.lblPR9_Info.Location = new System.Drawing.Point(172, 113);
      this.lblPR9_Info.Name = "lblPR9_Info";
      this.lblPR9_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR9_Info.TabIndex = 172;
      this.lblPR9_Info.Text = "label1";
      this.lblPR9_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR9_Info.Visible = false;
      // 
      // lblPR8_Info
      // 
      this.lblPR8_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 8 opens row 1: 7 + 42 = 49. Its right edge at 130 is one pixel before the slot-9 icon
      // at 131.
      this.lblPR8_Info.Location = new System.Drawing.Point(49, 113);
      this.lblPR8_Info.Name = "lblPR8_Info";
      this.lblPR8_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR8_Info.TabIndex = 171;
      this.lblPR8_Info.Text = "label1";
      this.lblPR8_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR8_Info.Visible = false;
      // 
      // lblPR7_Info
      // 
      this.lblPR7_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 7 in the top row. Here y = 18 + 26 = 44, one pixel lower than the +25
      // used in the rows below. Its 14-pixel height ends at 58, where the name label of the same
      // slot begins.
      this.lblPR7_Info.Location = new System.Drawing.Point(792, 44);
      this.lblPR7_Info.Name = "lblPR7_Info";
      this.lblPR7_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR7_Info.TabIndex = 170;
      this.lblPR7_Info.Text = "label1";
      this.lblPR7_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR7_Info.Visible = false;
      // 
      // lblPR6_Info
      // 
      this.lblPR6_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 6 in the top row: x = 627 + 41 = 668. Its y of 44 uses the row-0 offset of 26 rather
      // than 25.
      this.lblPR6_Info.Location = new System.Drawing.Point(668, 44);
      this.lblPR6_Info.Name = "lblPR6_Info";
      this.lblPR6_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR6_Info.TabIndex = 169;
      this.lblPR6_Info.Text = "label1";
      this.lblPR6_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR6_Info.Visible = false;
      // 
      // lblPR5_Info
      // 
      this.lblPR5_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR5_Info.Location = new System.Drawing.Point(544, 44);
      this.lblPR5_Info.Name = "lblPR5_Info";
      this.lblPR5_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR5_Info.TabIndex = 168;
      this.lblPR5_Info.Text = "label1";
      this.lblPR5_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR5_Info.Visible = false;
      // 
      // lblPR4_Info
      // 
      this.lblPR4_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 4: 379 + 43 = 422 and y = 44. As in the other rows, it ends at 503 against the slot-5
      // icon.
      this.lblPR4_Info.Location = new System.Drawing.Point(422, 44);
      this.lblPR4_Info.Name = "lblPR4_Info";
      this.lblPR4_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR4_Info.TabIndex = 167;
      this.lblPR4_Info.Text = "label1";
      this.lblPR4_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR4_Info.Visible = false;
      // 
      // lblPR3_Info
      // 
      this.lblPR3_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR3_Info.Location = new System.Drawing.Point(297, 44);
      this.lblPR3_Info.Name = "lblPR3_Info";
      this.lblPR3_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR3_Info.TabIndex = 166;
      this.lblPR3_Info.Text = "label1";
      this.lblPR3_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR3_Info.Visible = false;
      // 
      // lblPR2_Info
      // 
      this.lblPR2_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 2: 131 + 41 = 172, y = 44. Its bottom at 44 + 14 = 58 is the same y where lblPR2
      // starts.
      this.lblPR2_Info.Location = new System.Drawing.Point(172, 44);
      this.lblPR2_Info.Name = "lblPR2_Info";
      this.lblPR2_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR2_Info.TabIndex = 165;
      this.lblPR2_Info.Text = "label1";
      this.lblPR2_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR2_Info.Visible = false;
      // 
      // lblPR1_Info
      // 
      this.lblPR1_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Info label for slot 1, the top-left slot: x = 7 + 42 = 49, y = 44.
      this.lblPR1_Info.Location = new System.Drawing.Point(49, 44);
      this.lblPR1_Info.Name = "lblPR1_Info";
      this.lblPR1_Info.Size = new System.Drawing.Size(81, 14);
      this.lblPR1_Info.TabIndex = 164;
      this.lblPR1_Info.Text = "label1";
      this.lblPR1_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPR1_Info.Visible = false;
      // 
      // lblPR30
      // 
      this.lblPR30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 30: x = 131, y = 298 + 40 = 338.
      this.lblPR30.Location = new System.Drawing.Point(131, 338);
      this.lblPR30.Name = "lblPR30";
      this.lblPR30.Size = new System.Drawing.Size(122, 12);
      // From here the name labels take TabIndex 74 down to 45, far below the 164 of lblPR1_Info
      // just above. Only the relative order matters, and no value in this method is used twice.
      this.lblPR30.TabIndex = 74;
      this.lblPR30.Text = "label1";
      this.lblPR30.Visible = false;
      // 
      // lblPR29
      // 
      this.lblPR29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 29's name label opens row 4 at x = 7 and y = 298 + 40 = 338.
      this.lblPR29.Location = new System.Drawing.Point(7, 338);
      this.lblPR29.Name = "lblPR29";
      this.lblPR29.Size = new System.Drawing.Size(122, 12);
      this.lblPR29.TabIndex = 73;
      this.lblPR29.Text = "label1";
      this.lblPR29.Visible = false;
      // 
      // lblPR28
      // 
      this.lblPR28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 28: y = 228 + 40 = 268.
      this.lblPR28.Location = new System.Drawing.Point(751, 268);
      this.lblPR28.Name = "lblPR28";
      this.lblPR28.Size = new System.Drawing.Size(122, 12);
      this.lblPR28.TabIndex = 72;
      this.lblPR28.Text = "label1";
      this.lblPR28.Visible = false;
      // 
      // lblPR27
      // 
      this.lblPR27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 27's name label: x = 627 and y = 228 + 40 = 268.
      this.lblPR27.Location = new System.Drawing.Point(627, 268);
      this.lblPR27.Name = "lblPR27";
      this.lblPR27.Size = new System.Drawing.Size(122, 12);
      this.lblPR27.TabIndex = 71;
      this.lblPR27.Text = "label1";
      this.lblPR27.Visible = false;
      // 
      // lblPR26
      // 
      this.lblPR26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR26.Location = new System.Drawing.Point(503, 268);
      this.lblPR26.Name = "lblPR26";
      this.lblPR26.Size = new System.Drawing.Size(122, 12);
      this.lblPR26.TabIndex = 70;
      this.lblPR26.Text = "label1";
      this.lblPR26.Visible = false;
      // 
      // lblPR25
      // 
      this.lblPR25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR25.Location = new System.Drawing.Point(379, 268);
      this.lblPR25.Name = "lblPR25";
      this.lblPR25.Size = new System.Drawing.Size(122, 12);
      this.lblPR25.TabIndex = 69;
      this.lblPR25.Text = "label1";
      this.lblPR25.Visible = false;
      // 
      // lblPR24
      // 
      this.lblPR24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 24's name label sits at (255, 268), under the icon at (255, 228).
      this.lblPR24.Location = new System.Drawing.Point(255, 268);
      this.lblPR24.Name = "lblPR24";
      this.lblPR24.Size = new System.Drawing.Size(122, 12);
      this.lblPR24.TabIndex = 68;
      this.lblPR24.Text = "label1";
      this.lblPR24.Visible = false;
      // 
      // lblPR23
      // 
      this.lblPR23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR23.Location = new System.Drawing.Point(131, 268);
      this.lblPR23.Name = "lblPR23";
      this.lblPR23.Size = new System.Drawing.Size(122, 12);
      this.lblPR23.TabIndex = 67;
      this.lblPR23.Text = "label1";
      this.lblPR23.Visible = false;
      // 
      // lblPR22
      // 
      this.lblPR22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 22's name label opens row 3 at (7, 268). It ends at 280, 18 pixels above the row-4
      // icons at 298.
      this.lblPR22.Location = new System.Drawing.Point(7, 268);
      this.lblPR22.Name = "lblPR22";
      this.lblPR22.Size = new System.Drawing.Size(122, 12);
      this.lblPR22.TabIndex = 66;
      this.lblPR22.Text = "label1";
      this.lblPR22.Visible = false;
      // 
      // lblPR21
      // 
      this.lblPR21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 21: y = 158 + 40 = 198.
      this.lblPR21.Location = new System.Drawing.Point(751, 198);
      this.lblPR21.Name = "lblPR21";
      this.lblPR21.Size = new System.Drawing.Size(122, 12);
      this.lblPR21.TabIndex = 65;
      this.lblPR21.Text = "label1";
      this.lblPR21.Visible = false;
      // 
      // lblPR20
      // 
      this.lblPR20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 20's name label is at (627, 198), where 198 = 158 + 40.
      this.lblPR20.Location = new System.Drawing.Point(627, 198);
      this.lblPR20.Name = "lblPR20";
      this.lblPR20.Size = new System.Drawing.Size(122, 12);
      this.lblPR20.TabIndex = 64;
      this.lblPR20.Text = "label1";
      this.lblPR20.Visible = false;
      // 
      // lblPR19
      // 
      this.lblPR19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR19.Location = new System.Drawing.Point(503, 198);
      this.lblPR19.Name = "lblPR19";
      this.lblPR19.Size = new System.Drawing.Size(122, 12);
      this.lblPR19.TabIndex = 63;
      this.lblPR19.Text = "label1";
      this.lblPR19.Visible = false;
      // 
      // lblPR18
      // 
      this.lblPR18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR18.Location = new System.Drawing.Point(379, 198);
      this.lblPR18.Name = "lblPR18";
      this.lblPR18.Size = new System.Drawing.Size(122, 12);
      this.lblPR18.TabIndex = 62;
      this.lblPR18.Text = "label1";
      this.lblPR18.Visible = false;
      // 
      // lblPR17
      // 
      this.lblPR17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 17's name label is at (255, 198), directly under its icon at (255, 158).
      this.lblPR17.Location = new System.Drawing.Point(255, 198);
      this.lblPR17.Name = "lblPR17";
      this.lblPR17.Size = new System.Drawing.Size(122, 12);
      this.lblPR17.TabIndex = 61;
      this.lblPR17.Text = "label1";
      this.lblPR17.Visible = false;
      // 
      // lblPR16
      // 
      this.lblPR16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR16.Location = new System.Drawing.Point(131, 198);
      this.lblPR16.Name = "lblPR16";
      this.lblPR16.Size = new System.Drawing.Size(122, 12);
      this.lblPR16.TabIndex = 60;
      this.lblPR16.Text = "label1";
      this.lblPR16.Visible = false;
      // 
      // lblPR15
      // 
      this.lblPR15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 15's name label opens row 2 at (7, 198).
      this.lblPR15.Location = new System.Drawing.Point(7, 198);
      this.lblPR15.Name = "lblPR15";
      this.lblPR15.Size = new System.Drawing.Size(122, 12);
      this.lblPR15.TabIndex = 59;
      this.lblPR15.Text = "label1";
      this.lblPR15.Visible = false;
      // 
      // lblPR14
      // 
      this.lblPR14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 14: y = 88 + 40 = 128.
      this.lblPR14.Location = new System.Drawing.Point(751, 128);
      this.lblPR14.Name = "lblPR14";
      this.lblPR14.Size = new System.Drawing.Size(122, 12);
      this.lblPR14.TabIndex = 58;
      this.lblPR14.Text = "label1";
      this.lblPR14.Visible = false;
      // 
      // lblPR13
      // 
      this.lblPR13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 13's name label is at (627, 128), where 128 = 88 + 40.
      this.lblPR13.Location = new System.Drawing.Point(627, 128);
      this.lblPR13.Name = "lblPR13";
      this.lblPR13.Size = new System.Drawing.Size(122, 12);
      this.lblPR13.TabIndex = 57;
      this.lblPR13.Text = "label1";
      this.lblPR13.Visible = false;
      // 
      // lblPR12
      // 
      this.lblPR12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR12.Location = new System.Drawing.Point(503, 128);
      this.lblPR12.Name = "lblPR12";
      this.lblPR12.Size = new System.Drawing.Size(122, 12);
      this.lblPR12.TabIndex = 56;
      this.lblPR12.Text = "label1";
      this.lblPR12.Visible = false;
      // 
      // lblPR11
      // 
      this.lblPR11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR11.Location = new System.Drawing.Point(379, 128);
      this.lblPR11.Name = "lblPR11";
      this.lblPR11.Size = new System.Drawing.Size(122, 12);
      this.lblPR11.TabIndex = 55;
      this.lblPR11.Text = "label1";
      this.lblPR11.Visible = false;
      // 
      // lblPR10
      // 
      this.lblPR10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 10's name label is at (255, 128), under the icon at (255, 88).
      this.lblPR10.Location = new System.Drawing.Point(255, 128);
      this.lblPR10.Name = "lblPR10";
      this.lblPR10.Size = new System.Drawing.Size(122, 12);
      this.lblPR10.TabIndex = 54;
      this.lblPR10.Text = "label1";
      this.lblPR10.Visible = false;
      // 
      // lblPR9
      // 
      this.lblPR9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR9.Location = new System.Drawing.Point(131, 128);
      this.lblPR9.Name = "lblPR9";
      this.lblPR9.Size = new System.Drawing.Size(122, 12);
      this.lblPR9.TabIndex = 53;
      this.lblPR9.Text = "label1";
      this.lblPR9.Visible = false;
      // 
      // lblPR8
      // 
      this.lblPR8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 8's name label opens row 1 at (7, 128). Its bottom at 140 leaves 18 pixels before the
      // row-2 icons at 158.
      this.lblPR8.Location = new System.Drawing.Point(7, 128);
      this.lblPR8.Name = "lblPR8";
      this.lblPR8.Size = new System.Drawing.Size(122, 12);
      this.lblPR8.TabIndex = 52;
      this.lblPR8.Text = "label1";
      this.lblPR8.Visible = false;
      // 
      // lblPR7
      // 
      this.lblPR7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 7: y = 18 + 40 = 58.
      this.lblPR7.Location = new System.Drawing.Point(751, 58);
      this.lblPR7.Name = "lblPR7";
      this.lblPR7.Size = new System.Drawing.Size(122, 12);
      this.lblPR7.TabIndex = 51;
      this.lblPR7.Text = "label1";
      this.lblPR7.Visible = false;
      // 
      // lblPR6
      // 
      this.lblPR6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 6's name label is at (627, 58), directly below the icon at (627, 18). The row pitch
      // of 70 splits into 40 for the icon, 12 for this label and an 18-pixel gap before the next
      // row.
      this.lblPR6.Location = new System.Drawing.Point(627, 58);
      this.lblPR6.Name = "lblPR6";
      this.lblPR6.Size = new System.Drawing.Size(122, 12);
      this.lblPR6.TabIndex = 50;
      this.lblPR6.Text = "label1";
      this.lblPR6.Visible = false;
      // 
      // lblPR5
      // 
      this.lblPR5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR5.Location = new System.Drawing.Point(503, 58);
      this.lblPR5.Name = "lblPR5";
      this.lblPR5.Size = new System.Drawing.Size(122, 12);
      this.lblPR5.TabIndex = 49;
      this.lblPR5.Text = "label1";
      this.lblPR5.Visible = false;
      // 
      // lblPR4
      // 
      this.lblPR4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 4's name label is at (379, 58) and ends at 501.
      this.lblPR4.Location = new System.Drawing.Point(379, 58);
      this.lblPR4.Name = "lblPR4";
      this.lblPR4.Size = new System.Drawing.Size(122, 12);
      this.lblPR4.TabIndex = 48;
      this.lblPR4.Text = "label1";
      this.lblPR4.Visible = false;
      // 
      // lblPR3
      // 
      this.lblPR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPR3.Location = new System.Drawing.Point(255, 58);
      this.lblPR3.Name = "lblPR3";
      this.lblPR3.Size = new System.Drawing.Size(122, 12);
      this.lblPR3.TabIndex = 47;
      this.lblPR3.Text = "label1";
      this.lblPR3.Visible = false;
      // 
      // lblPR2
      // 
      this.lblPR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Slot 2's name label is at (131, 58). It ends at 131 + 122 = 253, two pixels before lblPR3
      // at 255.
      this.lblPR2.Location = new System.Drawing.Point(131, 58);
      this.lblPR2.Name = "lblPR2";
      this.lblPR2.Size = new System.Drawing.Size(122, 12);
      this.lblPR2.TabIndex = 46;
      this.lblPR2.Text = "label1";
      this.lblPR2.Visible = false;
      // 
      // lblPR1
      // 
      this.lblPR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Name label for slot 1, top-left under its icon at (7, 18).
      this.lblPR1.Location = new System.Drawing.Point(7, 58);
      this.lblPR1.Name = "lblPR1";
      // lblPR1 is 14 pixels high, while every other name label set here is 12. It spans 58 to 72,
      // and the next row's icons start at 88, so the extra two pixels touch nothing.
      this.lblPR1.Size = new System.Drawing.Size(122, 14);
      this.lblPR1.TabIndex = 45;
      this.lblPR1.Text = "label1";
      this.lblPR1.Visible = false;
      // 
      // pbPR30
      // 
      this.pbPR30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR30.BackgroundImage")));
      this.pbPR30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 30: 29/7 = 4 and 29%7 = 1, so x = 131 and y = 298.
      this.pbPR30.Location = new System.Drawing.Point(131, 298);
      this.pbPR30.Name = "pbPR30";
      this.pbPR30.Size = new System.Drawing.Size(40, 40);
      // Picture boxes of rows 0 to 4 take 44 (pbPR30) down to 18 (pbPR4), just below the name
      // labels' 45 to 74. With TabStop false on each box, these numbers put no box in the Tab
      // cycle.
      this.pbPR30.TabIndex = 44;
      this.pbPR30.TabStop = false;
      this.pbPR30.Tag = "29";
      this.pbPR30.Visible = false;
      // 
      // pbPR29
      // 
      this.pbPR29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR29.BackgroundImage")));
      this.pbPR29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 29: 28/7 = 4 and 28%7 = 0, so (7, 298) opens row 4.
      this.pbPR29.Location = new System.Drawing.Point(7, 298);
      this.pbPR29.Name = "pbPR29";
      this.pbPR29.Size = new System.Drawing.Size(40, 40);
      this.pbPR29.TabIndex = 43;
      this.pbPR29.TabStop = false;
      // pbPR29 holds "28", while pbPR22, one row up in the same column, holds "21". For columns 0
      // and 1 the repeat of a Tag down a column begins only in row 5.
      this.pbPR29.Tag = "28";
      this.pbPR29.Visible = false;
      // 
      // pbPR28
      // 
      this.pbPR28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR28.BackgroundImage")));
      this.pbPR28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 28: 27/7 = 3 and 27%7 = 6, so x = 751 and y = 18 + 210 = 228.
      this.pbPR28.Location = new System.Drawing.Point(751, 228);
      this.pbPR28.Name = "pbPR28";
      this.pbPR28.Size = new System.Drawing.Size(40, 40);
      this.pbPR28.TabIndex = 42;
      this.pbPR28.TabStop = false;
      this.pbPR28.Tag = "27";
      this.pbPR28.Visible = false;
      // 
      // pbPR27
      // 
      this.pbPR27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR27.BackgroundImage")));
      this.pbPR27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 27: 26/7 = 3 and 26%7 = 5, so x = 7 + 620 = 627 and y = 228. Moving this point means
      // moving lblPR27 and lblPR27_Info with it to keep the slot together.
      this.pbPR27.Location = new System.Drawing.Point(627, 228);
      this.pbPR27.Name = "pbPR27";
      this.pbPR27.Size = new System.Drawing.Size(40, 40);
      this.pbPR27.TabIndex = 41;
      this.pbPR27.TabStop = false;
      this.pbPR27.Tag = "26";
      this.pbPR27.Visible = false;
      // 
      // pbPR26
      // 
      this.pbPR26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR26.BackgroundImage")));
      this.pbPR26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 26: 25/7 = 3 and 25%7 = 4, so x = 7 + 496 = 503 and y = 228.
      this.pbPR26.Location = new System.Drawing.Point(503, 228);
      this.pbPR26.Name = "pbPR26";
      this.pbPR26.Size = new System.Drawing.Size(40, 40);
      this.pbPR26.TabIndex = 40;
      this.pbPR26.TabStop = false;
      this.pbPR26.Tag = "25";
      this.pbPR26.Visible = false;
      // 
      // pbPR25
      // 
      this.pbPR25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR25.BackgroundImage")));
      this.pbPR25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 25: 24/7 = 3 and 24%7 = 3, so x = 379 and y = 228.
      this.pbPR25.Location = new System.Drawing.Point(379, 228);
      this.pbPR25.Name = "pbPR25";
      this.pbPR25.Size = new System.Drawing.Size(40, 40);
      this.pbPR25.TabIndex = 39;
      this.pbPR25.TabStop = false;
      this.pbPR25.Tag = "24";
      this.pbPR25.Visible = false;
      // 
      // pbPR24
      // 
      this.pbPR24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR24.BackgroundImage")));
      this.pbPR24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 24: 23/7 = 3 and 23%7 = 2, so x = 255 and y = 228.
      this.pbPR24.Location = new System.Drawing.Point(255, 228);
      this.pbPR24.Name = "pbPR24";
      this.pbPR24.Size = new System.Drawing.Size(40, 40);
      this.pbPR24.TabIndex = 38;
      this.pbPR24.TabStop = false;
      this.pbPR24.Tag = "23";
      this.pbPR24.Visible = false;
      // 
      // pbPR23
      // 
      this.pbPR23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR23.BackgroundImage")));
      this.pbPR23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 23: 22/7 = 3 and 22%7 = 1, so x = 131 and y = 228.
      this.pbPR23.Location = new System.Drawing.Point(131, 228);
      this.pbPR23.Name = "pbPR23";
      this.pbPR23.Size = new System.Drawing.Size(40, 40);
      this.pbPR23.TabIndex = 37;
      this.pbPR23.TabStop = false;
      this.pbPR23.Tag = "22";
      this.pbPR23.Visible = false;
      // 
      // pbPR22
      // 
      this.pbPR22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR22.BackgroundImage")));
      this.pbPR22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 22: 21/7 = 3 and 21%7 = 0, so (7, 228) opens row 3.
      this.pbPR22.Location = new System.Drawing.Point(7, 228);
      this.pbPR22.Name = "pbPR22";
      this.pbPR22.Size = new System.Drawing.Size(40, 40);
      this.pbPR22.TabIndex = 36;
      this.pbPR22.TabStop = false;
      this.pbPR22.Tag = "21";
      this.pbPR22.Visible = false;
      // 
      // pbPR21
      // 
      this.pbPR21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR21.BackgroundImage")));
      this.pbPR21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 21: 20/7 = 2 and 20%7 = 6, so x = 751 and y = 18 + 140 = 158.
      this.pbPR21.Location = new System.Drawing.Point(751, 158);
      this.pbPR21.Name = "pbPR21";
      this.pbPR21.Size = new System.Drawing.Size(40, 40);
      this.pbPR21.TabIndex = 35;
      this.pbPR21.TabStop = false;
      this.pbPR21.Tag = "20";
      this.pbPR21.Visible = false;
      // 
      // pbPR20
      // 
      this.pbPR20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR20.BackgroundImage")));
      this.pbPR20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 20: 19/7 = 2 and 19%7 = 5, so the icon is at (627, 158).
      this.pbPR20.Location = new System.Drawing.Point(627, 158);
      this.pbPR20.Name = "pbPR20";
      this.pbPR20.Size = new System.Drawing.Size(40, 40);
      this.pbPR20.TabIndex = 34;
      this.pbPR20.TabStop = false;
      this.pbPR20.Tag = "19";
      this.pbPR20.Visible = false;
      // 
      // pbPR19
      // 
      this.pbPR19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR19.BackgroundImage")));
      this.pbPR19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 19: 18/7 = 2 and 18%7 = 4, so (503, 158).
      this.pbPR19.Location = new System.Drawing.Point(503, 158);
      this.pbPR19.Name = "pbPR19";
      this.pbPR19.Size = new System.Drawing.Size(40, 40);
      this.pbPR19.TabIndex = 33;
      this.pbPR19.TabStop = false;
      this.pbPR19.Tag = "18";
      this.pbPR19.Visible = false;
      // 
      // pbPR18
      // 
      this.pbPR18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR18.BackgroundImage")));
      this.pbPR18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 18: 17/7 = 2 and 17%7 = 3, so (379, 158).
      this.pbPR18.Location = new System.Drawing.Point(379, 158);
      this.pbPR18.Name = "pbPR18";
      this.pbPR18.Size = new System.Drawing.Size(40, 40);
      this.pbPR18.TabIndex = 32;
      this.pbPR18.TabStop = false;
      this.pbPR18.Tag = "17";
      this.pbPR18.Visible = false;
      // 
      // pbPR17
      // 
      this.pbPR17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR17.BackgroundImage")));
      this.pbPR17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 17: 16/7 = 2 and 16%7 = 2, so (255, 158).
      this.pbPR17.Location = new System.Drawing.Point(255, 158);
      this.pbPR17.Name = "pbPR17";
      this.pbPR17.Size = new System.Drawing.Size(40, 40);
      this.pbPR17.TabIndex = 31;
      this.pbPR17.TabStop = false;
      this.pbPR17.Tag = "16";
      this.pbPR17.Visible = false;
      // 
      // pbPR16
      // 
      this.pbPR16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR16.BackgroundImage")));
      this.pbPR16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 16: 15/7 = 2 and 15%7 = 1, so (131, 158).
      this.pbPR16.Location = new System.Drawing.Point(131, 158);
      this.pbPR16.Name = "pbPR16";
      this.pbPR16.Size = new System.Drawing.Size(40, 40);
      this.pbPR16.TabIndex = 30;
      this.pbPR16.TabStop = false;
      this.pbPR16.Tag = "15";
      this.pbPR16.Visible = false;
      // 
      // pbPR15
      // 
      this.pbPR15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR15.BackgroundImage")));
      this.pbPR15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 15: 14/7 = 2 and 14%7 = 0, so (7, 158) opens row 2.
      this.pbPR15.Location = new System.Drawing.Point(7, 158);
      this.pbPR15.Name = "pbPR15";
      this.pbPR15.Size = new System.Drawing.Size(40, 40);
      this.pbPR15.TabIndex = 29;
      this.pbPR15.TabStop = false;
      this.pbPR15.Tag = "14";
      this.pbPR15.Visible = false;
      // 
      // pbPR14
      // 
      this.pbPR14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR14.BackgroundImage")));
      this.pbPR14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 14: 13/7 = 1 and 13%7 = 6, so x = 751 and y = 18 + 70 = 88.
      this.pbPR14.Location = new System.Drawing.Point(751, 88);
      this.pbPR14.Name = "pbPR14";
      this.pbPR14.Size = new System.Drawing.Size(40, 40);
      this.pbPR14.TabIndex = 28;
      this.pbPR14.TabStop = false;
      this.pbPR14.Tag = "13";
      this.pbPR14.Visible = false;
      // 
      // pbPR13
      // 
      this.pbPR13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR13.BackgroundImage")));
      this.pbPR13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 13: 12/7 = 1 and 12%7 = 5, so (627, 88).
      this.pbPR13.Location = new System.Drawing.Point(627, 88);
      this.pbPR13.Name = "pbPR13";
      this.pbPR13.Size = new System.Drawing.Size(40, 40);
      this.pbPR13.TabIndex = 27;
      this.pbPR13.TabStop = false;
      this.pbPR13.Tag = "12";
      this.pbPR13.Visible = false;
      // 
      // pbPR12
      // 
      this.pbPR12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR12.BackgroundImage")));
      this.pbPR12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 12: 11/7 = 1 and 11%7 = 4, so (503, 88).
      this.pbPR12.Location = new System.Drawing.Point(503, 88);
      this.pbPR12.Name = "pbPR12";
      this.pbPR12.Size = new System.Drawing.Size(40, 40);
      this.pbPR12.TabIndex = 26;
      this.pbPR12.TabStop = false;
      this.pbPR12.Tag = "11";
      this.pbPR12.Visible = false;
      // 
      // pbPR11
      // 
      this.pbPR11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR11.BackgroundImage")));
      this.pbPR11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 11: 10/7 = 1 and 10%7 = 3, so (379, 88).
      this.pbPR11.Location = new System.Drawing.Point(379, 88);
      this.pbPR11.Name = "pbPR11";
      this.pbPR11.Size = new System.Drawing.Size(40, 40);
      this.pbPR11.TabIndex = 25;
      this.pbPR11.TabStop = false;
      this.pbPR11.Tag = "10";
      this.pbPR11.Visible = false;
      // 
      // pbPR10
      // 
      this.pbPR10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR10.BackgroundImage")));
      this.pbPR10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 10: 9/7 = 1 and 9%7 = 2, so (255, 88).
      this.pbPR10.Location = new System.Drawing.Point(255, 88);
      this.pbPR10.Name = "pbPR10";
      this.pbPR10.Size = new System.Drawing.Size(40, 40);
      this.pbPR10.TabIndex = 24;
      this.pbPR10.TabStop = false;
      this.pbPR10.Tag = "9";
      this.pbPR10.Visible = false;
      // 
      // pbPR9
      // 
      this.pbPR9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR9.BackgroundImage")));
      this.pbPR9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 9: 8/7 = 1 and 8%7 = 1, so (131, 88).
      this.pbPR9.Location = new System.Drawing.Point(131, 88);
      this.pbPR9.Name = "pbPR9";
      this.pbPR9.Size = new System.Drawing.Size(40, 40);
      this.pbPR9.TabIndex = 23;
      this.pbPR9.TabStop = false;
      this.pbPR9.Tag = "8";
      this.pbPR9.Visible = false;
      // 
      // pbPR8
      // 
      this.pbPR8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR8.BackgroundImage")));
      this.pbPR8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 8: 7/7 = 1 and 7%7 = 0, so (7, 88) opens row 1.
      this.pbPR8.Location = new System.Drawing.Point(7, 88);
      this.pbPR8.Name = "pbPR8";
      this.pbPR8.Size = new System.Drawing.Size(40, 40);
      this.pbPR8.TabIndex = 22;
      this.pbPR8.TabStop = false;
      this.pbPR8.Tag = "7";
      this.pbPR8.Visible = false;
      // 
      // pbPR7
      // 
      this.pbPR7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR7.BackgroundImage")));
      this.pbPR7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 7: 6/7 = 0 and 6%7 = 6, so x = 751 and y = 18, the top-right corner of the grid.
      this.pbPR7.Location = new System.Drawing.Point(751, 18);
      this.pbPR7.Name = "pbPR7";
      this.pbPR7.Size = new System.Drawing.Size(40, 40);
      this.pbPR7.TabIndex = 21;
      this.pbPR7.TabStop = false;
      this.pbPR7.Tag = "6";
      this.pbPR7.Visible = false;
      // 
      // pbPR6
      // 
      this.pbPR6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR6.BackgroundImage")));
      this.pbPR6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 6: 5/7 = 0 and 5%7 = 5, so (627, 18) in the top row.
      this.pbPR6.Location = new System.Drawing.Point(627, 18);
      this.pbPR6.Name = "pbPR6";
      this.pbPR6.Size = new System.Drawing.Size(40, 40);
      this.pbPR6.TabIndex = 20;
      this.pbPR6.TabStop = false;
      this.pbPR6.Tag = "5";
      this.pbPR6.Visible = false;
      // 
      // pbPR5
      // 
      this.pbPR5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR5.BackgroundImage")));
      this.pbPR5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 5: 4/7 = 0 and 4%7 = 4, so (503, 18).
      this.pbPR5.Location = new System.Drawing.Point(503, 18);
      this.pbPR5.Name = "pbPR5";
      this.pbPR5.Size = new System.Drawing.Size(40, 40);
      this.pbPR5.TabIndex = 19;
      this.pbPR5.TabStop = false;
      this.pbPR5.Tag = "4";
      this.pbPR5.Visible = false;
      // 
      // pbPR4
      // 
      this.pbPR4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR4.BackgroundImage")));
      this.pbPR4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      // Slot 4: 3/7 = 0 and 3%7 = 3, so x = 7 + 372 = 379 and y = 18.
      this.pbPR4.Location = new System.Drawing.Point(379, 18);
      this.pbPR4.Name = "pbPR4";
      this.pbPR4.Size = new System.Drawing.Size(40, 40);
      this.pbPR4.TabIndex = 18;
      this.pbPR4.TabStop = false;
      // From pbPR4 through pbPR30 the Tag equals the device number minus one (pbPR4 → "3", pbPR30
      // → "29"). pbPR31 to pbPR35 and pbPR38 to pbPR42 repeat "23" to "27" column for column.
      // pbPR36 and pbPR37 repeat "28" and "29".
      this.pbPR4.Tag = "3";
      // Returning here lets the ComponentResourceManager go out of scope. Each image it produced
      // stays referenced by the picture box it was assigned to.
      this.pbPR4.Visible = false;
    }
  }
}

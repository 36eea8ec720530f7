using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW
    {
        /// <summary>
        /// The remote-keypad page (tabPageTastiera) that no other part builds: the keypad list, the four keypad
        /// panels the code shows one at a time, and the keys of keypads 1 and 3 that no part places. Keypad 1 takes
        /// the layout keypad 2 has (its twin, same handlers); keypad 3's missing keys continue the rows of its
        /// placed ones (inferred). Keys go in before the keypad picture so they stay on top of it.
        /// </summary>
        private void InitializeComponentPart25()
        {
            // Keypad 1, as keypad 2 (btn2_*, pbLed*1, pnlDisplay1, pbTastiera2) is laid out.
            PosizionaTasto(pnlTastiera1, btn1, "btn1", 150, 321, 58, 42, btn1_Click);
            PosizionaTasto(pnlTastiera1, btn2, "btn2", 220, 320, 58, 42, btn2_Click);
            PosizionaTasto(pnlTastiera1, btn3, "btn3", 291, 321, 58, 42, btn3_Click);
            PosizionaTasto(pnlTastiera1, btn4, "btn4", 150, 383, 58, 42, btn4_Click);
            PosizionaTasto(pnlTastiera1, btn5, "btn5", 220, 382, 58, 42, btn5_Click);
            PosizionaTasto(pnlTastiera1, btn6, "btn6", 292, 383, 58, 42, btn6_Click);
            PosizionaTasto(pnlTastiera1, btn7, "btn7", 151, 450, 58, 42, btn7_Click);
            PosizionaTasto(pnlTastiera1, btn8, "btn8", 219, 449, 58, 42, btn8_Click);
            PosizionaTasto(pnlTastiera1, btnZERO, "btnZERO", 221, 516, 58, 42, btnZERO_Click);
            PosizionaTasto(pnlTastiera1, btnCHK, "btnCHK", 150, 516, 58, 42, btnCHK_Click);
            PosizionaTasto(pnlTastiera1, btnNOCHK, "btnNOCHK", 291, 518, 58, 42, btnNOCHK_Click);
            PosizionaTasto(pnlTastiera1, btnESC, "btnESC", 363, 516, 58, 42, btnESC_Click);
            PosizionaTasto(pnlTastiera1, btnCANC, "btnCANC", 432, 518, 58, 42, btnCANC_Click);
            PosizionaTasto(pnlTastiera1, btnF1, "btnF1", 183, 250, 58, 42, btnF1_Click);
            PosizionaTasto(pnlTastiera1, btnF2, "btnF2", 255, 251, 58, 42, btnF2_Click);
            PosizionaTasto(pnlTastiera1, btnF3, "btnF3", 328, 252, 58, 42, btnF3_Click);
            PosizionaTasto(pnlTastiera1, btnF4, "btnF4", 395, 253, 58, 42, btnF4_Click);
            PosizionaTasto(pnlTastiera1, btnSX, "btnSX", 367, 377, 29, 57, btnSX_Click);
            PosizionaTasto(pnlTastiera1, btnDX, "btnDX", 459, 377, 29, 57, btnDX_Click);
            PosizionaTasto(pnlTastiera1, btnUP, "btnUP", 401, 345, 55, 30, btnUP_Click);
            PosizionaTasto(pnlTastiera1, btnDOWN, "btnDOWN", 400, 436, 55, 30, btnDOWN_Click);
            PosizionaTasto(pnlTastiera1, btnOK, "btnOK", 407, 385, 41, 41, btnOK_Click);
            PosizionaLed(pnlTastiera1, 207, pbLedRossoOFF, pbLedRossoON, pbLedRossoLENTO, pbLedRossoVELOCE);
            PosizionaLed(pnlTastiera1, 279, pbLedGialloOFF, pbLedGialloON, pbLedGialloLENTO, pbLedGialloVELOCE);
            PosizionaLed(pnlTastiera1, 349, pbLedBluOFF, pbLedBluON, pbLedBluLENTO, pbLedBluVELOCE);
            PosizionaLed(pnlTastiera1, 420, pbLedVerdeOFF, pbLedVerdeON, pbLedVerdeLENTO, pbLedVerdeVELOCE);
            PosizionaDisplay(pnlTastiera1, pnlDisplay, "pnlDisplay", 176, 92);
            PosizionaSfondo(pnlTastiera1, pbTastiera, "pbTastiera", 116, 0, 410, 607);

            // Keypad 3: the keys other parts place, then the rest of their rows (1-4 above 5-6, the arrows
            // around OK as DOWN sits below it).
            PosizionaTasto(pnlTastiera3, btn3_1, "btn3_1", 174, 282, 50, 28, btn1_Click);
            PosizionaTasto(pnlTastiera3, btn3_2, "btn3_2", 243, 282, 50, 28, btn2_Click);
            PosizionaTasto(pnlTastiera3, btn3_3, "btn3_3", 311, 282, 50, 28, btn3_Click);
            PosizionaTasto(pnlTastiera3, btn3_4, "btn3_4", 174, 338, 50, 28, null);
            PosizionaTasto(pnlTastiera3, btm3_UP, "btm3_UP", 484, 298, 39, 23, btnUP_Click);
            PosizionaTasto(pnlTastiera3, btn3_LEFT, "btn3_LEFT", 451, 332, 23, 39, btnSX_Click);
            PosizionaTasto(pnlTastiera3, btn3_RIGHT, "btn3_RIGHT", 534, 332, 23, 39, btnDX_Click);
            foreach (Button b in new[] { btn3_5, btn3_6, btn3_7, btn3_8, btn3_9, btn3_ZERO, btn3_NOCHK, btn3_ESC, btn3_CANC, btn3_F1, btn3_F2, btn3_F3, btn3_F4, btn3_OK, btn3_DOWN })
                pnlTastiera3.Controls.Add(b);
            PosizionaLed(pnlTastiera3, 207, pbLedRossoOFF3, pbLedRossoON3, pbLedRossoLENTO3, pbLedRossoVELOCE3);
            PosizionaLed(pnlTastiera3, 279, pbLedGialloOFF3, pbLedGialloON3, pbLedGialloLENTO3, pbLedGialloVELOCE3);
            PosizionaLed(pnlTastiera3, 349, pbLedBluOFF3, pbLedBluON3, pbLedBluLENTO3, pbLedBluVELOCE3);
            PosizionaLed(pnlTastiera3, 420, pbLedVerdeOFF3, pbLedVerdeON3, pbLedVerdeLENTO3, pbLedVerdeVELOCE3);
            PosizionaDisplay(pnlTastiera3, pnlDisplay3, "pnlDisplay3", 157, 73);
            PosizionaSfondo(pnlTastiera3, pbTastiera3, "pbTastiera3", 0, 0, 635, 613);

            // Keypad 4: display and picture, placed by another part.
            pnlTastiera4.Controls.Add(pnlDisplay4);
            pnlTastiera4.Controls.Add(pbTastiera4);

            // The page: keypad list on the left, the keypad panels beside it (where keypad 2's stands), the
            // joystick emulation buttons under the list, the buffer bar and the test buttons on the right.
            Panel[] tastiere = { pnlTastiera1, pnlTastiera2, pnlTastiera3, pnlTastiera4 };
            string[] nomi = { "pnlTastiera1", "pnlTastiera2", "pnlTastiera3", "pnlTastiera4" };
            for (int i = 0; i < tastiere.Length; i++)
            {
                tastiere[i].Name = nomi[i];
                tastiere[i].Location = new Point(206, 4);
                tastiere[i].Size = new Size(635, 613);
                tabPageTastiera.Controls.Add(tastiere[i]);
            }
            btnEmulazioneJoy.Name = "btnEmulazioneJoy";
            btnEmulazioneJoy.Location = new Point(8, 620);
            btnEmulazioneJoy.Size = new Size(192, 28);
            btnEmulazioneJoy.Click += btnEmulazioneJoy_Click;
            btnEmulazioneJoyBack.Name = "btnEmulazioneJoyBack";
            btnEmulazioneJoyBack.Location = new Point(8, 652);
            btnEmulazioneJoyBack.Size = new Size(192, 28);
            btnEmulazioneJoyBack.Click += btnEmulazioneJoyBack_Click;
            tabPageTastiera.Controls.AddRange(new Control[] { pnlTastiere, btnEmulazioneJoy, btnEmulazioneJoyBack, pbBuffer, button1, button2, textBox1 });
        }

        private static void PosizionaTasto(Panel tastiera, Button b, string nome, int x, int y, int w, int h, EventHandler click)
        {
            b.Name = nome;
            b.Cursor = Cursors.Hand;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.Location = new Point(x, y);
            b.Size = new Size(w, h);
            b.TabStop = false;
            if (click != null)
                b.Click += click;
            tastiera.Controls.Add(b);
        }

        // The four pictures of one LED (off, on, slow, fast blink) stand on the same spot; the code shows one.
        private static void PosizionaLed(Panel tastiera, int x, params PictureBox[] stati)
        {
            foreach (PictureBox pb in stati)
            {
                pb.Location = new Point(x, 28);
                pb.Size = new Size(17, 17);
                pb.Visible = false;
                tastiera.Controls.Add(pb);
            }
        }

        private void PosizionaDisplay(Panel tastiera, Panel display, string nome, int x, int y)
        {
            display.Name = nome;
            display.BorderStyle = BorderStyle.FixedSingle;
            display.Location = new Point(x, y);
            display.Size = new Size(289, 98);
            display.Paint += pnlDisplay_Paint;
            tastiera.Controls.Add(display);
        }

        private static void PosizionaSfondo(Panel tastiera, PictureBox pb, string nome, int x, int y, int w, int h)
        {
            pb.Name = nome;
            pb.Location = new Point(x, y);
            pb.Size = new Size(w, h);
            tastiera.Controls.Add(pb);
        }
    }
}

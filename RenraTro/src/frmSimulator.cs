/*
 * Simulates a handheld terminal on a borderless form. The keypad is a set of picture boxes whose
 * MouseDown handlers write one character into the shared field key. A second thread started in
 * Load runs Run_Simulator and the screens it calls: RunTask leads to RunForm or RunMenu, forms
 * lead to InputData and CheckInput, and Utilities leads to Settings. Each of these screens blocks
 * in WaitKey until a key arrives. Every screen change goes through a Draw or Clear method, which
 * uses Invoke to move to the UI thread and paints on a bitmap held as a panel's BackgroundImage,
 * in 8-pixel columns and 17-pixel rows. Prompt bytes from zacFile are turned into text by Decoder
 * according to encode_type, and a 500 ms timer draws the clock and record count while showTime is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmSimulator : Form
    {
        /// <summary>
        /// Set by the constructor. Decoder switches on it for every prompt, and InputData uses it
        /// to decide which prompt characters take two screen columns.
        /// </summary>
        private ZAC.ENCODE_TYPE encode_type;            

        /// <summary>
        /// Thread that runs Run_Simulator. Load creates and starts it, and FormClosing ends it.
        /// </summary>
        private Thread m_thread = null;
        /// <summary>
        /// Set to true by FormClosing. WaitKey, RunTask and each screen loop test it so the
        /// simulator thread can unwind. Most loops also skip their closing TimeEnable or DrawStrip
        /// when it is set.
        /// </summary>
        private bool exitThread = false;
        /// <summary>
        /// True only between a left MouseDown and the next MouseUp on pcxTitle. While it is true,
        /// MouseMove drags the borderless form.
        /// </summary>
        private bool isWndMove = false;

        /// <summary>
        /// Source of every prompt, form, menu and lookup table shown by the simulator. It is read
        /// only on the simulator thread.
        /// </summary>
        private ZAC.ZACFile zacFile;

        /// <summary>
        /// Mouse position inside pcxTitle when the drag began. MouseMove keeps the form positioned
        /// so the cursor stays at this offset.
        /// </summary>
        private int curr_x = 0;
        private int curr_y = 0;
        /// <summary>
        /// Forces the next clock tick to draw the full date, time and record line instead of only
        /// blinking the colon. TimeEnable sets it, the tick clears it after drawing, and
        /// Run_Simulator sets it on exit.
        /// </summary>
        private bool nowShowTime = false;
        /// <summary>
        /// The clock tick draws nothing while this is false. TimeEnable and Run_Simulator set it.
        /// </summary>
        private bool showTime = false;
        /// <summary>
        /// Flipped on every 500 ms tick, so the colon is drawn on one tick and erased on the next.
        /// </summary>
        private bool colon = false;
        /// <summary>
        /// Written by the button MouseDown handlers on the UI thread and polled by WaitKey on the
        /// simulator thread; ' ' means no key. The handlers write 'L', 'R', 'S', 'E', 'B', 'F',
        /// '-', '.' and the digits, plus 'a' for Fn and 'b' for Alpha. Nothing clears key after it
        /// is read; the next WaitKey call overwrites it.
        /// </summary>
        private char key = ' ';
        /// <summary>
        /// Input mode shown on the strip: 0 is Fn, 1 digits, 2 upper-case letters, 3 lower-case
        /// letters. DrawStrip sets it, WaitKey shifts digit keys when it is 0, and InputData picks
        /// direct digits or multi-tap letters from it.
        /// </summary>
        private int Alpha = 1;
        /// <summary>
        /// Number of completed form entries. RunForm raises it, InputData shows it for data type
        /// 10, and the clock tick prints it on panRecs.
        /// </summary>
        private int record_count = 0;

        /// <summary>
        /// State of one form row. line holds the decoded prompt, text the value typed so far, and
        /// max and min the length limits copied from the form item. CheckInput trims text against
        /// max and checks it against min on Enter.
        /// </summary>
        private struct _LENGTH
        {
            public string line;
            public string text;
            public int max;
            public int min;
        }

        /// <summary>
        /// Width of the screen in single-width columns. 16 × 8 pixels plus the 6-pixel margin fits
        /// in the 166-pixel screen panel. Settings halves it to get its 8 visible rows.
        /// </summary>
        private const int MAX_COL_width = 16;

        /// <summary>
        /// One entry per form item, indexed by item number, which is also the screen row. RunForm
        /// fills it, InputData edits text, and CheckInput redraws rows 0 to 7 from it after an
        /// error.
        /// </summary>
        private _LENGTH[] dataInfo = new _LENGTH[8];

        /// <summary>
        /// Designer constructor. It only builds the controls, so zacFile stays unset until the
        /// other constructor runs.
        /// </summary>
        public frmSimulator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so all controls exist before the file and encoding are stored. The Load
        /// handler and the simulator thread need zacFile, so this is the constructor that can start
        /// a simulation.
        /// </summary>
        public frmSimulator(ZAC.ZACFile zf, ZAC.ENCODE_TYPE type) : this()
        {
            encode_type = type;
            zacFile = zf;
        }
        
        //Simulator
        private void frmSimulator_Load(object sender, EventArgs e)
        {
            // frmMain.title picks one of two title images; the same test later picks the serial
            // line in Run_Simulator.
            if (frmMain.title == "CALVERIO")
            {
                pcxTitle.BackgroundImage = Properties.Resources.Z_9000_Title;
            }
            else
            {
                pcxTitle.BackgroundImage = Properties.Resources.Z_9001_Title;
            }
            
            // The screen, strip, time and record bitmaps are created here on the UI thread before
            // the simulator thread starts. The draw methods also create them lazily when
            // BackgroundImage is null.
            CreateBackgroundImage();           
            CreateStripImage();

            InitialImage(panTime);
            InitialImage(panRecs);

            // The timer is enabled after the thread starts. Until Run_Simulator calls
            // TimeEnable(true), showTime is false and the ticks draw nothing.
            m_thread = new Thread(Run_Simulator);
            m_thread.Start();   
            tmrClock.Enabled = true;
        }
        
        private void frmSimulator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing needs a Yes answer to frmMain.Message[51]. Any other answer cancels the
            // close and leaves the simulator thread running.
            if (MessageBox.Show(frmMain.Message[51], frmMain.Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // exitThread is set first so WaitKey and the screen loops see it. The timer is
            // disabled so no tick paints on a form that is closing.
            exitThread = true;
            tmrClock.Enabled = false;

            if (m_thread != null)
            {
                m_thread.Abort();
            }
            Thread.Sleep(300);            
        }
        //Simulator


        #region move Window 
        private void pcxTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The press point inside the title image is kept
            // so the form can follow the cursor.
            if (e.Button == MouseButtons.Left)
            {
                curr_x = e.X;
                curr_y = e.Y;
                isWndMove = true;                
            }
        }

        private void pcxTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            isWndMove = false;
        }

        private void pcxTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (isWndMove)
            {
                // e.X and e.Y stay relative to pcxTitle, which moves with the form. Adding their
                // change to Left and Top moves the form by the mouse movement. Grabbed at (50, 10)
                // and moved to (60, 12), the form shifts 10 pixels right and 2 pixels down.
                Location = new Point(Left + e.X - curr_x,
                                     Top + e.Y - curr_y);                
            }            
        }
        #endregion move Window

        //Simulator
        #region Buttons
        private void pcxPower_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the power button also asks for confirmation. pcxPower
            // writes no key.
            Close();
        }

        /// <summary>
        /// Every button follows the same image pattern: the _a image on MouseEnter and MouseUp, _b
        /// on MouseDown and _c on MouseLeave. Only MouseDown handlers write key.
        /// </summary>
        private void pcxPower_MouseEnter(object sender, EventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_a;
        }

        private void pcxPower_MouseUp(object sender, MouseEventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_a;
        }

        private void pcxPower_MouseDown(object sender, MouseEventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_b;
        }

        private void pcxPower_MouseLeave(object sender, EventArgs e)
        {
            pcxPower.BackgroundImage = Properties.Resources.power_c;
        }

        private void pcxRight_MouseEnter(object sender, EventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_a;
        }

        private void pcxRight_MouseUp(object sender, MouseEventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_a;
        }

        private void pcxRight_MouseDown(object sender, MouseEventArgs e)
        {
            // The key is written on MouseDown, so a press counts as soon as the button goes down,
            // and holding it does not repeat. Run_Simulator, Utilities, Settings and RunMenu read
            // 'R' as moving the highlight down; InputData reads it as moving to the next input
            // row.
            key = 'R';
            pcxRight.BackgroundImage = Properties.Resources.right_down_b;
        }

        private void pcxRight_MouseLeave(object sender, EventArgs e)
        {
            pcxRight.BackgroundImage = Properties.Resources.right_down_c;
        }

        private void pcxLeft_MouseEnter(object sender, EventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_a;
        }

        private void pcxLeft_MouseUp(object sender, MouseEventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_a;
        }

        private void pcxLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // 'L' moves the highlight up in the menus. In InputData it moves to the previous input
            // row, or puts the cursor back at position 1 on the first row.
            key = 'L';
            pcxLeft.BackgroundImage = Properties.Resources.left_up_b;
        }

        private void pcxLeft_MouseLeave(object sender, EventArgs e)
        {
            pcxLeft.BackgroundImage = Properties.Resources.left_up_c;
        }

        private void pcxScan_MouseEnter(object sender, EventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_a;
        }

        private void pcxScan_MouseUp(object sender, MouseEventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_a;
        }

        private void pcxScan_MouseDown(object sender, MouseEventArgs e)
        {
            // 'S' is stored like any other key. Each screen then handles it through its default
            // branch or ignores it.
            key = 'S';
            pcxScan.BackgroundImage = Properties.Resources.scan_b;
        }

        private void pcxScan_MouseLeave(object sender, EventArgs e)
        {
            pcxScan.BackgroundImage = Properties.Resources.scan_c;
        }

        private void pcxEsc_MouseEnter(object sender, EventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_a;
        }

        private void pcxEsc_MouseUp(object sender, MouseEventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_a;
        }

        private void pcxEsc_MouseDown(object sender, MouseEventArgs e)
        {
            // 'E' leaves the current screen. RunMenu follows the menu's esc link, and InputData
            // follows the form's esc value.
            key = 'E';
            pcxEsc.BackgroundImage = Properties.Resources.esc_b;
        }

        private void pcxEsc_MouseLeave(object sender, EventArgs e)
        {
            pcxEsc.BackgroundImage = Properties.Resources.esc_c;
        }

        private void pcxBS_MouseEnter(object sender, EventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_a;
        }

        private void pcxBS_MouseUp(object sender, MouseEventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_a;
        }

        private void pcxBS_MouseDown(object sender, MouseEventArgs e)
        {
            // 'B' deletes the last typed character in InputData. Elsewhere it falls to a default
            // branch.
            key = 'B';
            pcxBS.BackgroundImage = Properties.Resources.bs_b;
        }

        private void pcxBS_MouseLeave(object sender, EventArgs e)
        {
            pcxBS.BackgroundImage = Properties.Resources.bs_c;
        }

        private void pcxSymbol_1_MouseEnter(object sender, EventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_a;
        }

        private void pcxSymbol_1_MouseUp(object sender, MouseEventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_a;
        }

        private void pcxSymbol_1_MouseDown(object sender, MouseEventArgs e)
        {
            // '-' selects the mde[11] letter group in letter modes and is typed as '-' in digit
            // mode.
            key = '-';
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_b;
        }

        private void pcxSymbol_1_MouseLeave(object sender, EventArgs e)
        {
            pcxSymbol_1.BackgroundImage = Properties.Resources.symbol_1_c;
        }

        private void pcxEnter_MouseEnter(object sender, EventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_a;
        }

        private void pcxEnter_MouseUp(object sender, MouseEventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_a;
        }

        private void pcxEnter_MouseDown(object sender, MouseEventArgs e)
        {
            // 'F' acts as Enter. It confirms the highlighted menu item or ends input of a form
            // row.
            key = 'F';
            pcxEnter.BackgroundImage = Properties.Resources.enter_b;
        }

        private void pcxEnter_MouseLeave(object sender, EventArgs e)
        {
            pcxEnter.BackgroundImage = Properties.Resources.enter_c;
        }

        private void pcxSymbol_2_MouseEnter(object sender, EventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_a;
        }

        private void pcxSymbol_2_MouseUp(object sender, MouseEventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_a;
        }

        private void pcxSymbol_2_MouseDown(object sender, MouseEventArgs e)
        {
            // '.' selects the mde[10] letter group in letter modes and is typed as '.' in digit
            // mode.
            key = '.';
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_b;
        }

        private void pcxSymbol_2_MouseLeave(object sender, EventArgs e)
        {
            pcxSymbol_2.BackgroundImage = Properties.Resources.symbol_2_c;
        }

        private void pcx_1_MouseEnter(object sender, EventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_a;
        }

        private void pcx_1_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_a;
        }

        private void pcx_1_MouseDown(object sender, MouseEventArgs e)
        {
            // Digit keys choose menu items by number, and in InputData they type a digit or start
            // a multi-tap letter. In Fn mode WaitKey shifts them to other characters before any
            // screen sees them.
            key = '1';
            pcx_1.BackgroundImage = Properties.Resources._1_b;
        }

        private void pcx_1_MouseLeave(object sender, EventArgs e)
        {
            pcx_1.BackgroundImage = Properties.Resources._1_c;
        }

        private void pcx_2_MouseEnter(object sender, EventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_a;
        }

        private void pcx_2_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_a;
        }

        private void pcx_2_MouseDown(object sender, MouseEventArgs e)
        {
            key = '2';
            pcx_2.BackgroundImage = Properties.Resources._2_b;
        }

        private void pcx_2_MouseLeave(object sender, EventArgs e)
        {
            pcx_2.BackgroundImage = Properties.Resources._2_c;
        }

        private void pcx_3_MouseEnter(object sender, EventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_a;
        }

        private void pcx_3_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_a;
        }

        private void pcx_3_MouseDown(object sender, MouseEventArgs e)
        {
            key = '3';
            pcx_3.BackgroundImage = Properties.Resources._3_b;
        }

        private void pcx_3_MouseLeave(object sender, EventArgs e)
        {
            pcx_3.BackgroundImage = Properties.Resources._3_c;
        }

        private void pcx_4_MouseEnter(object sender, EventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_a;
        }

        private void pcx_4_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_a;
        }

        private void pcx_4_MouseDown(object sender, MouseEventArgs e)
        {
            key = '4';
            pcx_4.BackgroundImage = Properties.Resources._4_b;
        }

        private void pcx_4_MouseLeave(object sender, EventArgs e)
        {
            pcx_4.BackgroundImage = Properties.Resources._4_c;
        }

        private void pcx_5_MouseEnter(object sender, EventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_a;
        }

        private void pcx_5_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_a;
        }

        private void pcx_5_MouseDown(object sender, MouseEventArgs e)
        {
            key = '5';
            pcx_5.BackgroundImage = Properties.Resources._5_b;
        }

        private void pcx_5_MouseLeave(object sender, EventArgs e)
        {
            pcx_5.BackgroundImage = Properties.Resources._5_c;
        }

        private void pcx_6_MouseEnter(object sender, EventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_a;
        }

        private void pcx_6_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_a;
        }

        private void pcx_6_MouseDown(object sender, MouseEventArgs e)
        {
            key = '6';
            pcx_6.BackgroundImage = Properties.Resources._6_b;
        }

        private void pcx_6_MouseLeave(object sender, EventArgs e)
        {
            pcx_6.BackgroundImage = Properties.Resources._6_c;
        }

        private void pcx_7_MouseEnter(object sender, EventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_a;
        }

        private void pcx_7_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_a;
        }

        private void pcx_7_MouseDown(object sender, MouseEventArgs e)
        {
            key = '7';
            pcx_7.BackgroundImage = Properties.Resources._7_b;
        }

        private void pcx_7_MouseLeave(object sender, EventArgs e)
        {
            pcx_7.BackgroundImage = Properties.Resources._7_c;
        }

        private void pcx_8_MouseEnter(object sender, EventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_a;
        }

        private void pcx_8_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_a;
        }

        private void pcx_8_MouseDown(object sender, MouseEventArgs e)
        {
            key = '8';
            pcx_8.BackgroundImage = Properties.Resources._8_b;
        }

        private void pcx_8_MouseLeave(object sender, EventArgs e)
        {
            pcx_8.BackgroundImage = Properties.Resources._8_c;
        }

        private void pcx_9_MouseEnter(object sender, EventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_a;
        }

        private void pcx_9_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_a;
        }

        private void pcx_9_MouseDown(object sender, MouseEventArgs e)
        {
            key = '9';
            pcx_9.BackgroundImage = Properties.Resources._9_b;
        }

        private void pcx_9_MouseLeave(object sender, EventArgs e)
        {
            pcx_9.BackgroundImage = Properties.Resources._9_c;
        }

        private void pcxFn_MouseEnter(object sender, EventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_a;
        }

        private void pcxFn_MouseUp(object sender, MouseEventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_a;
        }

        private void pcxFn_MouseDown(object sender, MouseEventArgs e)
        {
            // 'a' toggles Fn mode. Every screen answers it with DrawStrip(Alpha == 0 ? 1 : 0), so
            // Fn followed by Fn always returns to digit mode, not to an earlier letter mode.
            key = 'a';
            pcxFn.BackgroundImage = Properties.Resources.fn_b;
        }

        private void pcxFn_MouseLeave(object sender, EventArgs e)
        {
            pcxFn.BackgroundImage = Properties.Resources.fn_c;
        }

        private void pcx_0_MouseEnter(object sender, EventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_a;
        }

        private void pcx_0_MouseUp(object sender, MouseEventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_a;
        }

        private void pcx_0_MouseDown(object sender, MouseEventArgs e)
        {
            key = '0';
            pcx_0.BackgroundImage = Properties.Resources._0_b;
        }

        private void pcx_0_MouseLeave(object sender, EventArgs e)
        {
            pcx_0.BackgroundImage = Properties.Resources._0_c;
        }

        private void pcxAlpha_MouseEnter(object sender, EventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_a;
        }

        private void pcxAlpha_MouseUp(object sender, MouseEventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_a;
        }

        private void pcxAlpha_MouseDown(object sender, MouseEventArgs e)
        {
            // 'b' cycles InputData through modes 1, 2 and 3 unless the row is a selection row.
            // Other screens have no case for it.
            key = 'b';
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_b;
        }

        private void pcxAlpha_MouseLeave(object sender, EventArgs e)
        {
            pcxAlpha.BackgroundImage = Properties.Resources.alpha_c;
        }
        #endregion Buttons

        /// <summary>
        /// Tests one windows-1255 byte against a class chosen by method. 0 means a Hebrew letter
        /// (224–250). 1 means an ASCII digit or letter. 2 means any printable ASCII character
        /// except space. Any other value gives a wider set that adds space and some high byte
        /// values. Hebrew_Decoder_RightToLeft uses 1 and 2 to find Latin runs and 0 to spot Hebrew
        /// letters.
        /// </summary>
        private bool ISO_8859_8(byte ch, int method)
        {
            bool Result = false;

            if (method == 0)
            {
                if (ch >= 224 && ch <= 250)
                {
                    Result = true;
                }
            }
            else if (method == 1)
            {
                if (ch >= 48 && ch <= 57 ||
                    ch >= 65 && ch <= 90 ||
                    ch >= 97 && ch <= 122)
                {
                    Result = true;
                }
            }
            else if (method == 2)
            {
                if (ch >= 33 && ch <= 126)
                {
                    Result = true;
                }
            }
            else
            {
                if (ch >= 32 && ch <= 126 ||
                      ch == 160 ||
                      ch >= 162 && ch <= 190 ||
                      ch == 223 ||
                      ch >= 224 && ch <= 250)
                {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// Reverses in place the count bytes that end at index start, that is data[start - count +
        /// 1] through data[start]. Reversing [A, B, C] with start 2 and count 3 gives [C, B, A].
        /// The caller must keep start - count + 1 at or above 0.
        /// </summary>
        private void ISO_8859_8_Reverse(ref byte[] data, int start, int count)
        {
            byte[] temp = new byte[count];
            int sp = 0;
            for (int i = 0; i < count; i++)
            {
                temp[sp++] = data[start - i];
            }
            sp = 0;
            for (int i = count - 1; i >= 0; i--)
            {
                data[start - i] = temp[sp++];
            }
        }

        /// <summary>
        /// Turns a Hebrew byte string into display order. It drops leading spaces, reverses each
        /// Latin or digit run, then reverses the whole string while mirroring brackets. Latin runs
        /// are reversed twice and keep their reading order, while Hebrew letters end up reversed.
        /// </summary>
        private string Hebrew_Decoder_RightToLeft(byte[] data)
        {
            System.Text.Encoding source = System.Text.Encoding.GetEncoding("windows-1255");
            byte[] wordarray = new byte[0];
            System.Text.Encoding destintation = System.Text.Encoding.UTF8;
            byte[] temp = new byte[data.Length];
            byte[] rebytes = new byte[0];
            string str = "";
            int str_find = -1;
            int eng_or_num = 1;
            int index = 0;
            int wordcount = 0;
            int j = 0;

            memset(ref temp, 0, 0, temp.Length);
            // The first non-space byte switches eng_or_num to 2, so this loop copies everything
            // from there on and skips only leading spaces. The rest of temp keeps the zeros
            // written by memset.
            for (int i = 0; i < data.Length; i++)
            {
                if (eng_or_num == 1)
                {
                    if (data[i] != 32)
                    {
                        temp[j++] = data[i];
                        eng_or_num = 2;
                    }
                }
                else
                {
                    temp[j++] = data[i];
                }
            }

            // eng_or_num is reused here as the class of bytes a Latin run may extend over. It
            // starts at 1 (letters and digits) and becomes 2 once a Hebrew letter has been passed.
            // From then on, runs further left also take in punctuation, but never spaces.
            eng_or_num = 1;
            for (int i = temp.Length - 1; i >= 0; i--)
            {                
                // A run starts at its rightmost letter or digit and grows leftwards until a byte
                // outside the current class. For [H, ' ', A, B], where H is a Hebrew letter, the
                // run is "AB". It is reversed to [H, ' ', B, A], and i jumps to just before the
                // run.
                if (ISO_8859_8(temp[i], 1))
                {
                    index = i;
                    wordcount = 0;
                    for (int l = i; l >= 0; l--)
                    {
                        if (!ISO_8859_8(temp[l], eng_or_num))
                        {
                            break;
                        }
                        wordcount++;
                    }
                    ISO_8859_8_Reverse(ref temp, index, wordcount);
                    i = i - (wordcount - 1);
                }
                else if (ISO_8859_8(temp[i], 0))
                {
                    eng_or_num = 2;
                }
            }

            // Counting up to the first zero byte keeps padding out of the final reversal.
            // Otherwise the zeros would move to the front and the string would decode as empty.
            wordcount = 0;
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] == 0) break;
                wordcount++;
            }

            rebytes = new byte[wordcount];
            // The whole buffer is written backwards, so [H, ' ', B, A] becomes [A, B, ' ', H].
            // Paired brackets are swapped so they still face the right way after the reversal.
            for (int i = 0; i < wordcount; i++)
            {
                if (temp[wordcount - i - 1] == 91)
                {   //[ -> ]
                    rebytes[i] = 93;
                }
                else if (temp[wordcount - i - 1] == 93)
                {   //] -> [
                    rebytes[i] = 91;
                }
                else if (temp[wordcount - i - 1] == 123)
                {   //{ -> }
                    rebytes[i] = 125;
                }
                else if (temp[wordcount - i - 1] == 125)
                {   //} -> {
                    rebytes[i] = 123;
                }
                else if (temp[wordcount - i - 1] == 40)
                {   //( -> )
                    rebytes[i] = 41;
                }
                else if (temp[wordcount - i - 1] == 41)
                {   //) -> (
                    rebytes[i] = 40;
                }
                else
                {
                    rebytes[i] = temp[wordcount - i - 1];
                }
            }

            // Convert is run on the already reordered bytes. Only the order of windows-1255
            // characters changes, not their values.
            wordarray = System.Text.Encoding.Convert(source, destintation, rebytes);
            str = System.Text.Encoding.UTF8.GetString(wordarray);

            str_find = str.IndexOf("\0");
            if (str_find >= 0)
            {
                str = str.Substring(0, str_find);
            }

            return str;
        }

        private string Hebrew_Decoder_LeftToRight(byte[] data)
        {
            // Gives the same result as Hebrew_Decoder_RightToLeft.
            return Hebrew_Decoder_RightToLeft(data);
        }

        /// <summary>
        /// Decoder uses this for Hebrew. Each byte is converted from windows-1255 on its own and
        /// appended, so the characters keep their stored order with no reordering. Text stops at
        /// the first NUL.
        /// </summary>
        private string Hebrew_Decoder(byte[] data)
        {
            System.Text.Encoding source = System.Text.Encoding.GetEncoding("windows-1255");
            byte[] wordarray = new byte[0];
            System.Text.Encoding destintation = System.Text.Encoding.UTF8;
            string str = "", item_str = "";
            int str_find = -1;

            for (int i = 0; i < data.Length; i++)
            {
                byte[] d_data = new byte[] { data[i] };
                wordarray = System.Text.Encoding.Convert(source, destintation, d_data);
                item_str = System.Text.Encoding.UTF8.GetString(wordarray);

                str += item_str;
            }

            str_find = str.IndexOf("\0");
            if (str_find >= 0)
            {
                str = str.Substring(0, str_find);
            }

            return str;
        }

        /// <summary>
        /// Converts the whole data array from the named code page, so double-byte code pages such
        /// as big5 and shift_jis keep their byte pairs together. offset and length do not limit the
        /// conversion. Anything after the first NUL is dropped, so a zero-padded buffer yields just
        /// its text.
        /// </summary>
        private string Normal_Decoder(byte[] data, int offset, int length, string lng)
        {
            System.Text.Encoding source = System.Text.Encoding.GetEncoding(lng);
            byte[] wordarray = new byte[0];
            System.Text.Encoding destintation = System.Text.Encoding.UTF8;
            string str = "";
            int str_find = -1;

            wordarray = System.Text.Encoding.Convert(source, destintation, data);
            str = System.Text.Encoding.UTF8.GetString(wordarray);

            str_find = str.IndexOf("\0");
            if (str_find >= 0)
            {
                str = str.Substring(0, str_find);
            }

            return str;
        }

        #region Language translation
        /// <summary>
        /// Chooses a decoder from encode_type. Every branch ends the text at the first NUL, so a
        /// buffer whose first byte is 0 decodes to an empty string. RunMenu and Settings use this
        /// to draw blank rows.
        /// </summary>
        private string Decoder(byte[] data, int offset, int length, bool left_only)
        {
            string s = "";

            switch (encode_type)
            {
                case ZAC.ENCODE_TYPE.Hebrew:    //希伯來
                    s = Hebrew_Decoder(data);
                    break;

                case ZAC.ENCODE_TYPE.Polish:    //波蘭                                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-2");
                    break;

                case ZAC.ENCODE_TYPE.Portuguese:    //葡萄牙                                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-1");
                    break;

                case ZAC.ENCODE_TYPE.Russian:   //俄羅斯                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-5");
                    break;

                case ZAC.ENCODE_TYPE.Turkish:   //土耳其                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-9");
                    break;

                case ZAC.ENCODE_TYPE.Big5:      //台灣                                
                    s = Normal_Decoder(data, offset, length, "big5");
                    break;

                case ZAC.ENCODE_TYPE.JIS:       //日本                                
                    s = Normal_Decoder(data, offset, length, "shift_jis");
                    break;

                case ZAC.ENCODE_TYPE.Spanish:   //西班牙                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-1");
                    break;

                case ZAC.ENCODE_TYPE.Russian2:  //俄羅斯                                
                    s = Normal_Decoder(data, offset, length, "windows-1251");
                    break;

                case ZAC.ENCODE_TYPE.Greek:     //希臘                                                
                    s = Normal_Decoder(data, offset, length, "iso-8859-7");
                    break;

                default:                        //中英文                                
                    // The default branch reads the bytes in Encoding.Default, the system's ANSI
                    // code page, so the result depends on the machine running the simulator.
                    byte[] bs = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
                    s = System.Text.Encoding.UTF8.GetString(bs);
                    int length_f = s.IndexOf("\0");
                    if (length_f >= 0)
                    {
                        s = s.Substring(0, length_f);
                    }
                    break;
            }

            return s;
        }

        /// <summary>
        /// Fills data[offset] through data[length - 1]; length acts as the end index. With offset
        /// 0, as in Hebrew_Decoder_RightToLeft, it fills the first length bytes.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Decodes like Decoder's default branch. It always uses Encoding.Default, whatever
        /// encode_type is.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] bs = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string text = System.Text.Encoding.UTF8.GetString(bs);
            int length_f = text.IndexOf("\0");
            if (length_f >= 0)
            {
                text = text.Substring(0, length_f);
            }

            return text;
        }
        #endregion Language translation

        /// <summary>
        /// Parses the value's string form as a double with invariant culture and NumberStyles.Any.
        /// CheckInput passes it one character, so a digit gives true and a letter gives false.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public bool IsChinese(string text)
        {
            // Matches any character in the CJK Unified Ideographs range U+4E00 to U+9FA5.
            // InputData calls it with one character at a time to count Big5 prompt characters as
            // two columns.
            string pattern = @"[\u4E00-\u9FA5]";
            return System.Text.RegularExpressions.Regex.IsMatch(text, pattern); ;
        }

        /// <summary>
        /// Checks for kanji first, then hiragana (U+3040–U+309F), then katakana (U+30A0–U+30FF),
        /// stopping at the first match. InputData uses it for JIS prompts as IsChinese is used for
        /// Big5.
        /// </summary>
        public bool IsJapanese(string text)
        {
            string pattern = @"[\u4e00-\u9FA5]";    //漢字
            bool result = false;
            result = System.Text.RegularExpressions.Regex.IsMatch(text, pattern);

            if (!result)
            {
                pattern = @"[\u3040-ゟ]";           //日文平假名
                result = System.Text.RegularExpressions.Regex.IsMatch(text, pattern);
                if (!result)
                {
                    pattern = @"[゠-ヿ]";           //日文片假名
                    result = System.Text.RegularExpressions.Regex.IsMatch(text, pattern);
                }
            }
            return result;
        }

        /// <summary>
        /// Measures how wide a character actually renders by putting it into the auto-sized lblSize
        /// and reading the label's width. A width of 22 pixels or more counts as a double-width
        /// glyph. lblSize is added to the form's Controls last, so it lies beneath the background
        /// picture and the measurement is not seen. It touches a control, so it must run on the UI
        /// thread, as it does inside DrawLine.
        /// </summary>
        private int GetByteCount(string word)
        {
            int byteCount = 1;

            lblSize.Text = word;
            lblSize.Refresh();

            if (lblSize.Width >= 22)
            {
                byteCount = 2;
            }

            return byteCount;

        }

        #region Draw
        /// <summary>A key pressed during a multi-tap letter, for the next WaitKey.</summary>
        private char next_key = ' ';

        /// <summary>
        /// Blocks the simulator thread until a key handler sets key or closing starts. ' ' means no
        /// key; any other press made before the call is dropped, except a key kept in next_key.
        /// </summary>
        private char WaitKey()
        {
            // next_key carries the key that ended a multi-tap letter in InputData. That key is
            // processed by this call instead of being lost.
            key = next_key;
            next_key = ' ';
            // Polls every millisecond. If exitThread is set before a key arrives, it returns ' ',
            // which the screens treat as an unknown key.
            while (key == ' ' && !exitThread)
            {
                Thread.Sleep(1);
            }
            // In Fn mode digits are shifted by 64, so '0' becomes 'p' and '9' becomes 'y'. None of
            // the key switches in this class has a case for 'p' to 'y'.
            if (Alpha == 0 && key >= '0' && key <= '9') key = (char)(key + 64);
            return key;
        }

        /// <summary>
        /// Replaces the screen bitmap with a new one the panel's size, filled with Gainsboro. The
        /// other screen methods draw into this bitmap with Graphics.FromImage and call Refresh to
        /// show it. When called from the simulator thread, it reruns itself on the UI thread with
        /// Invoke.
        /// </summary>
        private void CreateBackgroundImage()
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeCreateBackgroundImage(CreateBackgroundImage));
                return;
            }

            Bitmap bitmap = new Bitmap(panScreen.Width, panScreen.Height);
            Graphics g = Graphics.FromImage(bitmap);

            Color color = Color.Gainsboro;

            g.FillRectangle(new SolidBrush(color), 0, 0, bitmap.Width, bitmap.Height);
            g.Save();
            panScreen.BackgroundImage = bitmap;
            panScreen.Refresh();
        }

        /// <summary>
        /// Draws text on screen row y, starting at column x, without clearing the row first.
        /// Callers run ClearScreen or ClearLine before redrawing. Row y sits at pixel y × 17 + 6
        /// and column x at x × 8 + 6.
        /// </summary>
        private void DrawLine(int x, int y, string text, bool reverse)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeDrawLine(DrawLine), new object[] { x, y, text, reverse });
                return;
            }

            Color graphicsColor = Color.DimGray;
            int scr_x;
            int col_x;

            if (panScreen.BackgroundImage == null)
            {
                CreateBackgroundImage();
            }

            Graphics g = Graphics.FromImage(panScreen.BackgroundImage);
            if (reverse)
            {
                // The highlight bar always spans the row from pixel 6 to 6 short of the right
                // edge, whatever x is. Text on it is drawn white.
                g.FillRectangle(new SolidBrush(graphicsColor), 6, y * 17 + 6, panScreen.Width - 12, 17);
            }
            scr_x = x * 8 + 6;
            col_x = x;

            // Characters are drawn one at a time so each can advance by its own width. A
            // double-width glyph uses PMingLiU and takes 2 columns and 16 pixels; others use
            // Courier New and take 1 column and 8 pixels. For "AB" followed by an ideograph from x
            // 0, the columns after each character are 1, 2 and 4.
            for (int i = 0; i < text.Length; i++)
            {
                if (GetByteCount(text.Substring(i, 1)) == 2)
                {
                    using (Font font = new Font("PMingLiU", 11))
                    using (SolidBrush brush = new SolidBrush(!reverse ? Color.Black : Color.White))
                        g.DrawString(text.Substring(i, 1), font, brush, new PointF(scr_x, y * 17 + 6));
                    col_x += 2;
                    scr_x += 16;
                }
                else
                {
                    using (Font font = new Font("Courier New", 10, FontStyle.Bold))
                    using (SolidBrush brush = new SolidBrush(!reverse ? Color.Black : Color.White))
                        g.DrawString(text.Substring(i, 1), font, brush, new PointF(scr_x, y * 17 + 6));
                    col_x += 1;
                    scr_x += 8;
                }
                // The limit is checked after drawing. A double-width glyph that starts in column
                // 15 is still drawn and reaches column 17.
                if (col_x >= MAX_COL_width) break;
            }

            g.Save();
            g.Dispose();
            g = null;
            panScreen.Refresh();
        }
                
        //reversePos is 1 base
        private void DrawString(int x, int y,  string text, int reversePos)
        {
            // Redraws an input value at column x of row y with a block cursor at the 1-based
            // position reversePos. Callers pass 100 to draw without a cursor, because (100 + x) ×
            // 8 lies beyond the 166-pixel panel.
            if (InvokeRequired)
            {
                Invoke(new InvokeDrawString(DrawString), new object[] { x, y, text, reversePos });
                return;
            }

            Color backColor = Color.Gainsboro;
            Color graphicsColor = Color.DimGray;
            int scr_x = x * 8 + 6;

            if (panScreen.BackgroundImage == null)
            {
                CreateBackgroundImage();
            }

            Graphics g = Graphics.FromImage(panScreen.BackgroundImage);
            // Clearing from scr_x to the right edge keeps the prompt to the left of the value.
            g.FillRectangle(new SolidBrush(backColor), scr_x, y * 17 + 6, panScreen.Width, 17);
            // The dark cell is placed from reversePos alone. When reversePos is one past the text,
            // as when InputData waits for the next character, the cell stands empty after the text
            // as a cursor.
            g.FillRectangle(new SolidBrush(graphicsColor), (reversePos + x) * 8, y * 17 + 6, 9, 17);
            g.DrawString(text,
                        new Font("Courier New", 10, FontStyle.Bold),
                        new SolidBrush(Color.Black),
                        new PointF(scr_x, y * 17 + 6));
            // The character under the cursor is drawn again in white so it shows on the dark cell.
            // With x 5 and reversePos 3, the cell starts at (3 + 5) × 8 = 64 and the character at
            // 46 + 2 × 8 + 1 = 63. The length test keeps Substring off an empty string and off a
            // cursor past the end.
            if (text.Length != 0 && reversePos <= text.Length)
            {
                g.DrawString(text.Substring(reversePos - 1, 1),
                            new Font("Courier New", 10, FontStyle.Bold),
                            new SolidBrush(Color.White),
                            new PointF(scr_x + (reversePos - 1) * 8 + (reversePos == 1 ? 0 : 1), y * 17 + 6));
            }

            g.Save();
            g.Dispose();
            g = null;
            panScreen.Refresh();
        }
        
        /// <summary>
        /// Clears one 17-pixel row across the whole panel. CheckInput uses it to blank rows 4 to 7
        /// before showing an error box.
        /// </summary>
        private void ClearLine(int y)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeClearLine(ClearLine), new object[] { y });
                return;
            }
            
            Color backColor = Color.Gainsboro;
            if (panScreen.BackgroundImage == null)
            {
                CreateBackgroundImage();
            }
            
            Graphics g = Graphics.FromImage(panScreen.BackgroundImage);
            g.FillRectangle(new SolidBrush(backColor), 0, y * 17 + 6, panScreen.Width, 17);
            g.Save();
            g.Dispose();
            g = null;
            panScreen.Refresh();
        }

        /// <summary>
        /// Fills the whole screen with the background color. Any exception raised while painting is
        /// caught and ignored here.
        /// </summary>
        private void ClearScreen()
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeClearScreen(ClearScreen));
                return;
            }

            try
            {
                Color backColor = Color.Gainsboro;
                if (panScreen.BackgroundImage == null)
                {
                    CreateBackgroundImage();
                }

                Graphics g = Graphics.FromImage(panScreen.BackgroundImage);
                g.FillRectangle(new SolidBrush(backColor), 0, 0, panScreen.Width, panScreen.Height);
                g.Save();
                g.Dispose();
                g = null;
                panScreen.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Gives panel a new Gainsboro bitmap the panel's size. Load uses it for panTime and
        /// panRecs, and the other panel methods call it when a panel has no image yet.
        /// </summary>
        private void InitialImage(Panel panel)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeCreateTimeImage(InitialImage), new object[] {panel});
                return;
            }

            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            Graphics g = Graphics.FromImage(bitmap);

            Color color = Color.Gainsboro;

            g.FillRectangle(new SolidBrush(color), 0, 0, bitmap.Width, bitmap.Height);
            g.Save();
            panel.BackgroundImage = bitmap;
            panel.Refresh();
        }

        /// <summary>
        /// Fills a panel's bitmap with the background color, creating the bitmap first if it is
        /// missing.
        /// </summary>
        private void ClearImage(Panel panel)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeClearImage(ClearImage), new object[] { panel });
                return;
            }

            Color backColor = Color.Gainsboro;
            
            if (panel.BackgroundImage == null)
            {
                InitialImage(panel);
            }

            Graphics g = Graphics.FromImage(panel.BackgroundImage);
            g.FillRectangle(new SolidBrush(backColor), 0, 0, panel.Width, panel.Height);
            g.Save();
            g.Dispose();
            g = null;
            panel.Refresh();            
        }

        /// <summary>
        /// Writes one line of text on panTime or panRecs, starting at pixel 7 with the same column
        /// rules as DrawLine. ClearImage wipes the same bitmap that g draws on, so the new text
        /// replaces the old.
        /// </summary>
        private void DrawImage(Panel panel, string text)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeDrawImage(DrawImage), new object[] { panel, text });
                return;
            }

            if (panel.BackgroundImage == null)
            {
                InitialImage(panel);
            }

            Graphics g = Graphics.FromImage(panel.BackgroundImage);
            ClearImage(panel);

            int scr_x = 7;
            int col_x = 0;
            for (int i = 0; i < text.Length; i++)
            {
                // Width is judged from the character's byte count in Encoding.Default, not from a
                // measured glyph as in DrawLine.
                if (System.Text.Encoding.Default.GetByteCount(text.Substring(i, 1)) == 2)
                {
                    using (Font font = new Font("PMingLiU", 11))
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                        g.DrawString(text.Substring(i, 1), font, brush, new PointF(scr_x, 0));
                    col_x += 2;
                    scr_x += 16;
                }
                else
                {
                    using (Font font = new Font("Courier New", 10, FontStyle.Bold))
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                        g.DrawString(text.Substring(i, 1), font, brush, new PointF(scr_x, 0));
                    col_x += 1;
                    scr_x += 8;
                }
                if (col_x >= MAX_COL_width) break;
            }

            g.Save();
            g.Dispose();
            g = null;
            panel.Refresh();
        }        

        /// <summary>
        /// Blinks the colon in the clock line without redrawing the rest. The pixel positions
        /// follow the layout built in tmrClock_Tick, where column 13 sits at 7 + 13 × 8 = 111.
        /// </summary>
        private void DrawColon()
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeDrawColon(DrawColon));
                return;
            }

            string text = colon ? ":" : " ";
            Color backColor = Color.Gainsboro;

            if (panTime.BackgroundImage == null)
            {
                InitialImage(panTime);                
            }

            if (panRecs.BackgroundImage == null)
            {
                InitialImage(panRecs);
            }

            Graphics g = Graphics.FromImage(panTime.BackgroundImage);
            if (!colon)
            {
                // Erasing starts at 113, two pixels right of where the colon is drawn, and is 8
                // pixels wide.
                g.FillRectangle(new SolidBrush(backColor), 113, 0, 8, 20);
            }
            else
            {
                g.DrawString(text,
                                new Font("Courier New", 10, FontStyle.Bold),
                                new SolidBrush(Color.Black),
                                new PointF(111, 0));
            }
            
            g.Save();
            g.Dispose();
            g = null;
            panTime.Refresh();
        }

        /// <summary>
        /// Shows or hides the time and record panels and sets showTime and nowShowTime to the same
        /// value. After TimeEnable(true), the next tick draws the full line at once instead of
        /// waiting for the minute.
        /// </summary>
        private void TimeEnable(bool enable)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeTimeEnable(TimeEnable), new object[] { enable });
                return;
            }

            panTime.Visible = enable;
            panRecs.Visible = enable;
            showTime = enable;
            nowShowTime = enable;
        }
        /// <summary>
        /// Runs every 500 ms on the UI thread, so it draws without Invoke. While showTime is set,
        /// it blinks the colon on most ticks and redraws the whole clock and record count when
        /// needed.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            string[] mon = new string[] { "JAN", 
                                          "FEB", 
                                          "MAR", 
                                          "APR", 
                                          "MAY", 
                                          "JUN", 
                                          "JUL", 
                                          "AUG", 
                                          "SEP", 
                                          "OCT", 
                                          "NOV", 
                                          "DEC" };
            DateTime now = DateTime.Now;
            string s = "";
            string r = "";
            
            // The condition reads frmMain's alias and encoding, not this form's encode_type. Only
            // that pair switches to Portuguese month abbreviations.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && frmMain.encode_type == ZAC.ENCODE_TYPE.Portuguese)
            {
                mon = new string[] { "JAN", 
                                          "FEV", 
                                          "MAR", 
                                          "ABR", 
                                          "MAI", 
                                          "JUN", 
                                          "JUL", 
                                          "AGO", 
                                          "SET", 
                                          "OUT", 
                                          "NOV", 
                                          "DEZ" };
            }

            colon = !colon;
            if (showTime)
            {
                // The full redraw runs when nowShowTime is set, or when a tick falls in the second
                // half of second 0. With 500 ms ticks that is about once a minute. Every other
                // tick only toggles the colon.
                if (!nowShowTime && (now.Second != 0 || now.Millisecond < 500))
                {
                    DrawColon();
                }
                else
                {
                    // 3 March at 09:05 gives "MAR 03     09 05", 16 characters. The space at index
                    // 13 is where DrawColon puts the colon.
                    s = mon[now.Month - 1] + " " + now.Day.ToString("00") +
                                    "     " + now.Hour.ToString("00") +
                                     " " + now.Minute.ToString("00");

                    // The format groups a seven-digit count, so 1234 records show as "Recs:
                    // 0,001,234", 15 characters, within the 16 columns.
                    r = "Recs: " + record_count.ToString("0,000,000");
                    DrawImage(panRecs, r);
                    DrawImage(panTime, s);
                    nowShowTime = false;
                }
            }
        }

        /// <summary>
        /// Creates the mode strip's bitmap the same way InitialImage does for the clock panels.
        /// </summary>
        private void CreateStripImage()
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeCreateStripImage(CreateStripImage));
                return;
            }

            Bitmap bitmap = new Bitmap(panStrip.Width, panStrip.Height);
            Graphics g = Graphics.FromImage(bitmap);

            Color color = Color.Gainsboro;

            g.FillRectangle(new SolidBrush(color), 0, 0, bitmap.Width, bitmap.Height);
            g.Save();
            panStrip.BackgroundImage = bitmap;
            panStrip.Refresh();
        }

        /// <summary>
        /// Blanks the mode strip before DrawStrip paints the new mode.
        /// </summary>
        private void ClearStrip()
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeClearStrip(ClearStrip));
                return;
            }

            Color backColor = Color.Gainsboro;
            if (panStrip.BackgroundImage == null)
            {
                CreateStripImage();
            }

            Graphics g = Graphics.FromImage(panStrip.BackgroundImage);
            g.FillRectangle(new SolidBrush(backColor), 0, 0, panStrip.Width, panStrip.Height);
            g.Save();
            g.Dispose();
            g = null;
            panStrip.Refresh();
        }

        /// <summary>
        /// Sets Alpha and draws the arrow marks plus a filled circle with the mode's letter. Mode 0
        /// shows F at 30, mode 2 A at 60, mode 3 a at 75, and any other value 1 at 45. Drawing the
        /// strip is the only way Alpha changes outside InputData, so DrawStrip(1) also resets the
        /// input mode to digits.
        /// </summary>
        private void DrawStrip(int method)
        {
            if (InvokeRequired)
            {
                Invoke(new InvokeDrawStrip(DrawStrip), new object[] { method });
                return;
            }

            int scr_x = 7;

            if (panStrip.BackgroundImage == null)
            {
                CreateStripImage();
            }
            
            Alpha = method;
            ClearStrip();

            Graphics g = Graphics.FromImage(panStrip.BackgroundImage);

            g.DrawString("↑",
                    new Font("Arial Unicode MS", 10, FontStyle.Bold), 
                    new SolidBrush(Color.Black),
                    new PointF(scr_x, 0));

            g.DrawString("↓",
                    new Font("Arial Unicode MS", 10, FontStyle.Bold),
                    new SolidBrush(Color.Black),
                    new PointF(8 + scr_x, 0));

            switch (Alpha)
            {                
                case 0:
                    
                    g.DrawString("●",           
                            new Font("Arial Unicode MS", 24, FontStyle.Bold),
                            new SolidBrush(Color.Black),
                            new PointF(30 + scr_x, -11));
                    g.DrawString("F",           
                            new Font("Arial Unicode MS", 8, FontStyle.Bold),
                            new SolidBrush(Color.White),
                            new PointF(40 + scr_x, 4));
                    break;

                case 2:

                    g.DrawString("●",           
                            new Font("Arial Unicode MS", 24, FontStyle.Bold),
                            new SolidBrush(Color.Black),
                            new PointF(60 + scr_x, -11));
                    g.DrawString("A",           
                            new Font("Arial Unicode MS", 8, FontStyle.Bold),
                            new SolidBrush(Color.White),
                            new PointF(70 + scr_x, 4));
                    break;

                case 3:             //ab

                    g.DrawString("●",           
                            new Font("Arial Unicode MS", 24, FontStyle.Bold),
                            new SolidBrush(Color.Black),
                            new PointF(75 + scr_x, -11));
                    g.DrawString("a",           
                            new Font("Arial Unicode MS", 8, FontStyle.Bold),
                            new SolidBrush(Color.White),
                            new PointF(86 + scr_x, 4));
                    break;

                default:            //數字

                    g.DrawString("●",          
                            new Font("Arial Unicode MS", 24, FontStyle.Bold),
                            new SolidBrush(Color.Black),
                            new PointF(45 + scr_x, -11));
                    g.DrawString("1",           
                            new Font("Arial Unicode MS", 8, FontStyle.Bold),
                            new SolidBrush(Color.White),
                            new PointF(56 + scr_x, 4));
                    break;
            }            

            g.Save();
            g.Dispose();
            g = null;
            panStrip.Refresh();
        }
        #endregion Draw

        #region Task.

        /// <summary>
        /// Decides whether the Run Task entry may start. When start_form is 0, the task starts at
        /// form 1 and needs at least one form[0] item with a data type. Otherwise it starts at menu
        /// 11 and needs a non-empty first prompt in menu[0].
        /// </summary>
        private bool AllowToRunTask()
        {
            int startup = zacFile.startup.start_form == 0 ? 1 : 11;
            int complete_task = 0;

            
            if (startup == 1)
            {
                for (int i = 0; i < zacFile.form[0].item.Length; i++)
                {
                    if (zacFile.form[0].item[i].data_type != ZAC.Data_Type_Nil)
                    {
                        complete_task++;
                    }
                }
            }
            else
            {
                // Menu items end at the first prompt whose first byte is 0, so items after an
                // empty one are not counted.
                for (int i = 0; i < zacFile.menu[0].item.Length; i++)
                {
                    if (zacFile.menu[0].item[i].prompt[0] == 0)
                    {
                        break;
                    }
                    complete_task++;
                }
            }

            return complete_task > 0;
        }
        /// <summary>
        /// Upload screen. It hides the clock, shows the lines of prompt[23], and waits until Esc or
        /// closing. Only Fn is acted on; every other key leaves the screen as it is.
        /// </summary>
        private void Upload()
        {
            bool key_E = false;
            string s;
            TimeEnable(false);

            ClearScreen();
            // Each line of prompt[23] goes on its own row, starting at row 0.
            for (int i = 0; i < zacFile.startup.prompt[23].data.Count; i++)
            {
                s = Decoder(zacFile.startup.prompt[23].data[i], 0, zacFile.startup.prompt[23].data[i].Length, false);
                DrawLine(0, i, s, false);
            }
            DrawStrip(1);

            while (true)
            {
                char k = WaitKey();
                switch (k)
                {
                    case 'E':   
                        key_E = true;
                        break;

                    case 'a':   
                        int n = 0;
                        if (Alpha == 0) n = 1;
                        DrawStrip(n);
                        break;
                }
                if (exitThread || key_E) break;
                System.Threading.Thread.Sleep(1);
            }

            // When closing, the clock and strip are left alone so no drawing is queued on a form
            // that is shutting down.
            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }
        /// <summary>
        /// Main screen loop of the simulator thread. It lists prompt[0] and a serial line, moves a
        /// highlight over the first three rows, and starts Run Task, Upload or Utilities. It leaves
        /// only when exitThread is set.
        /// </summary>
        private void Run_Simulator()
        {
            List<string> items = new List<string>();
            bool redraw = false;
            int item_no = 0;

            for (int i = 0; i < zacFile.startup.prompt[0].data.Count; i++)
            {
                items.Add(Decoder(zacFile.startup.prompt[0].data[i], 0, zacFile.startup.prompt[0].data[i].Length, false));
            }
            // Three empty rows put the serial line three rows below the last prompt[0] line.
            for (int i = 0; i < 3; i++)
            {
                items.Add("");
            }
            if (frmMain.title == "CALVERIO")
            {
                items.Add("SN: Z9000-BETA");
            }
            else
            {
                items.Add("SN: SIM-BETA  ");
            }            

            // exitThread is cleared before the loop, so a simulation always starts in the running
            // state.
            exitThread = false;
            TimeEnable(true);
            DrawStrip(1);

            while (true)
            {
                // redraw set to true means the next pass skips repainting. Keys that change
                // nothing on this screen set it, so the screen does not flicker.
                if (!redraw)
                {
                    ClearScreen();
                    for (int i = 0; i < items.Count; i++)
                    {
                        DrawLine(0, i, items[i], item_no == i);
                    }
                    // The clock is switched back on after every repaint, since the screens started
                    // from here turn it off.
                    showTime = true;
                }
                else
                {
                    redraw = false;
                }

                switch (WaitKey())
                {
                    case 'L':
                        // The highlight stays within rows 0 to 2. At the top, 'L' just sets
                        // redraw.
                        if (item_no > 0)
                        {
                            item_no--;
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;

                    case 'R':                        
                        if (item_no < 2)
                        {
                            item_no++;
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;

                    case '1':   // Run Task
                        // Pressing '1' runs the task only if AllowToRunTask finds a form item or
                        // menu prompt. 'F' on row 0 calls RunTask without that check.
                        if (AllowToRunTask())
                        {
                            RunTask();
                            item_no = 0;
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;

                    case '2':   // Upload
                        // After a sub-screen returns, the highlight is set to that screen's own
                        // row. The next pass repaints the whole menu, because redraw is still
                        // false.
                        Upload();
                        item_no = 1;
                        break;

                    case '3':   // Utilities
                        Utilities();
                        item_no = 2;
                        break;

                    case 'F':   
                        switch (item_no)
                        {
                            case 0:     // Run Task
                                RunTask();
                                item_no = 0;
                                break;

                            case 1:     // Upload
                                Upload();
                                item_no = 1;
                                break;

                            case 2:     // Utilities
                                Utilities();
                                item_no = 2;
                                break;

                            default:
                                redraw = true;
                                break;
                        }
                        break;

                    // Esc only moves the highlight back to row 0. The main screen cannot be left
                    // by keys.
                    case 'E':   
                        if (item_no != 0)
                        {
                            item_no = 0;
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;
                    case 'a':
                        int n = 0;
                        if (Alpha == 0) n = 1;
                        DrawStrip(n);
                        redraw = true;
                        break;

                    default:
                        redraw = true;
                        break;
                }
                if (exitThread) break;
                System.Threading.Thread.Sleep(1);
            }

            // After closing starts, the clock stops drawing. nowShowTime is set for a later full
            // redraw.
            showTime = false;
            nowShowTime = true;
        }

        /// <summary>
        /// Utilities screen. It lists seven prompt[3] entries, an eighth when any lookup table has
        /// fields, and a final entry from prompt[29], so it shows 8 or 9 items on 8 rows. Only item
        /// 0 leads anywhere (Settings), and an item_no past the end of the list is the signal to
        /// leave.
        /// </summary>
        private void Utilities()
        {
            List<string> items = new List<string>();
            bool lookup = false;
            bool redraw = false;
            string s = "";
            int start = 0;
            int item_no = 0;
            TimeEnable(false);
            // Any lookup with a field count above 0 adds prompt[3] entry 7 to the list.
            for (int i = 0; i < zacFile.lookup.Length; i++)
            {
                if (zacFile.lookup[i].number_of_field > 0)
                {
                    lookup = true;
                    break;
                }
            }
            items.Clear();
            for (int i = 0; i < 7; i++)
            {
                items.Add(Decoder(zacFile.startup.prompt[3].data[i], 0, zacFile.startup.prompt[3].data[i].Length, false));
            }
            if (lookup)
            {
                items.Add(Decoder(zacFile.startup.prompt[3].data[7], 0, zacFile.startup.prompt[3].data[7].Length, false));
            }
            s = Decoder(zacFile.startup.prompt[29].data[3], 0, zacFile.startup.prompt[29].data[3].Length, false);
            items.Add(s);
            DrawStrip(1);
            while (true)
            {
                if (!redraw)
                {
                    ClearScreen();

                    // Eight rows are shown from start. start becomes 1 only when item 8 exists and
                    // is selected, so a 9-item list scrolls by one row to show items 1 to 8.
                    for (int i = start; i < start + 8; i++)
                    {
                        DrawLine(0, i - start, items[i], item_no == i);
                    }
                }
                else
                {
                    redraw = false;
                }

                switch (WaitKey())
                {
                    case 'a':
                        int n = 0;
                        if (Alpha == 0) n = 1;
                        DrawStrip(n);
                        redraw = true;
                        break;

                    // Moving up from item 8 scrolls back to the top before the highlight moves to
                    // item 7.
                    case 'L':
                        if (item_no == 8) start = 0;
                        if (item_no > 0) item_no--;
                        break;

                    case 'R':
                        // 'R' stops at the last item. Reaching item 8 scrolls the list by one.
                        if (item_no < items.Count - 1) item_no++;
                        if (item_no == 8)
                        {
                            start = 1;
                        }
                        else
                        {
                            start = 0;
                        }
                        break;

                    // '1' opens Settings and then returns to the top of the list. The other digits
                    // only move the highlight.
                    case '1':
                        Settings();
                        start = 0;
                        item_no = 0;
                        break;

                    case '2':
                        start = 0;
                        item_no = 1;
                        break;

                    case '3':
                        start = 0;
                        item_no = 2;
                        break;

                    case '4':
                        start = 0;
                        item_no = 3;
                        break;

                    case '5':
                        start = 0;
                        item_no = 4;
                        break;

                    case '6':
                        start = 0;
                        item_no = 5;
                        break;

                    case '7':
                        start = 0;
                        item_no = 6;
                        break;

                    case '8':
                        start = 0;
                        item_no = 7;
                        break;

                    // With an 8-item list, '9' sets item_no to 8, which is past the end, so the
                    // exit test below leaves Utilities instead of scrolling.
                    case '9':
                        start = 1;
                        item_no = 8;
                        break;

                    // Enter opens Settings only on item 0. On every other item it does nothing.
                    case 'F':
                        if (item_no == 0)
                        {
                            Settings();
                        }
                        break;

                    case 'E':
                        // 10 is past any list, so the exit test leaves the loop.
                        item_no = 10;
                        break;
                    default:
                        redraw = true;
                        break;
                }
                // Leaving is marked by item_no, not a flag. Any value above items.Count - 1 ends
                // the screen.
                if (exitThread || item_no > items.Count - 1) break;
                System.Threading.Thread.Sleep(1);
            }
            // Returning to the main screen turns the clock back on and resets the input mode to
            // digits.
            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }

        /// <summary>
        /// Settings screen for prompt[4]. It shows items 0 to 7 on the first page and item 8 alone
        /// on a second page. The highlight starts on row 7. Drawing reads items[start] through
        /// items[end - 1], so prompt[4] must supply at least 8 entries, and 9 once the second page
        /// is opened.
        /// </summary>
        private void Settings()
        {
            List<string> items = new List<string>();
            bool redraw = false;
            int start = 0, end = MAX_COL_width / 2, item_no = 7, j = 0;

            items.Clear();
            for (int i = 0; i < zacFile.startup.prompt[4].data.Count; i++)
            {
                items.Add(Decoder(zacFile.startup.prompt[4].data[i], 0, zacFile.startup.prompt[4].data[i].Length, false));
            }
            while (true)
            {
                if (!redraw)
                {
                    ClearScreen();
                    j = 0;
                    // item_no is compared with the screen row j, not with the item index. On the
                    // second page, row 0 (item 8) is highlighted when item_no is 0.
                    for (int i = start; i < end; i++)
                    {
                        DrawLine(0, j, items[i], item_no == j);
                        j++;
                    }
                }
                else
                {
                    redraw = false;
                }
                switch (WaitKey())
                {
                    // Moving up from the second page always returns to the first page with row 7
                    // highlighted.
                    case 'L':
                        if (item_no > 0) item_no--;
                        if (start != 0)
                        {
                            start = 0;
                            end = 8;
                            item_no = 7;
                        }
                        break;

                    case 'R':
                        // On the first page the highlight moves down to 8, which switches to the
                        // second page. On the second page 'R' changes nothing.
                        if (item_no < 8 && start == 0) item_no++;
                        if (item_no == 8)
                        {
                            start = 8;
                            end = 9;
                            item_no = 0;
                        }
                        break;

                    // Digits 1 to 8 only place the highlight on rows 0 to 7. No settings value is
                    // changed by this screen.
                    case '1':
                        item_no = 0;
                        break;

                    case '2':
                        item_no = 1;
                        break;

                    case '3':
                        item_no = 2;
                        break;

                    case '4':
                        item_no = 3;
                        break;

                    case '5':
                        item_no = 4;
                        break;

                    case '6':
                        item_no = 5;
                        break;

                    case '7':
                        item_no = 6;
                        break;

                    case '8':
                        item_no = 7;
                        break;

                    case 'a':
                        int n = 0;
                        if (Alpha == 0) n = 1;
                        DrawStrip(n);
                        redraw = true;
                        break;

                    case 'E':
                        // 10 is above 8, so the exit test leaves Settings. The caller redraws its
                        // own list.
                        item_no = 10;
                        break;
                    default:
                        redraw = true;
                        break;
                }
                if (exitThread || item_no > 8) break;
                System.Threading.Thread.Sleep(1);
            }
            if (!exitThread)
            {
                DrawStrip(1);
            }
        }

        /// <summary>
        /// Checks the last character typed into dataInfo[index] for data type type and repairs text
        /// in place. It returns 0 when the value is acceptable, 1 when a character was rejected and
        /// -1 when Enter came with too short a value. For 1 and -1 it shows an error box from
        /// prompt[26], waits for a key and redraws the form. charmode is not read.
        /// </summary>
        private int CheckInput(string text, byte type, int index, int charmode, bool enter = false)
        {
            char key = ' ';
            string s = "";
            int error = 0;
            if (text != "")
            {
                // Only the last character is checked, because InputData calls this after each
                // added character.
                key = char.Parse(text.Substring(text.Length - 1, 1));

                switch (type)
                {
                    // Types 2, 3 and 5 accept only characters IsNumeric accepts. A rejected
                    // character is removed, so "12A" becomes "12" with error 1.
                    case 2:
                    case 3:
                    case 5:
                        error = IsNumeric(key) ? 0 : 1;
                        if (error != 0)
                        {
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                        }
                        break;

                    // Type 4 rejects digits, the opposite of the numeric types.
                    case 4:
                        error = IsNumeric(key) ? 1 : 0;
                        if (error != 0)
                        {
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                        }
                        break;

                    // A selection row holds only '0' or '1'. Any other character resets the whole
                    // value to "0".
                    case 6:                        // Selection    
                        error = (key == '0' || key == '1') ? 0 : 1;
                        if (error != 0)
                        {
                            dataInfo[index].text = "0";
                        }
                        break;                        
                }

                // On a selection row the newest character replaces the old value; with max 1, "01"
                // becomes "1". Other types are cut to max characters.
                if (dataInfo[index].text.Length > dataInfo[index].max)
                {
                    if (type == 6)
                    {
                        dataInfo[index].text = dataInfo[index].text.Substring(dataInfo[index].text.Length - 1, 1);
                    }
                    else
                    {
                        dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].max);
                    }
                }
            }

            // The minimum length is checked when the value is entered; an empty value then fails
            // when min is above 0.
            if (error == 0 && enter && dataInfo[index].text.Length < dataInfo[index].min)
            {
                error = -1;
            }

            if (error == 1)
            {
                for (int i = 4; i < 8; i++) ClearLine(i);
                DrawLine(0, 4, "****************", false);
                s = Decoder(zacFile.startup.prompt[26].data[0], 0, zacFile.startup.prompt[26].data[0].Length, false);
                DrawLine(0, 5, s, false);
                s = Decoder(zacFile.startup.prompt[26].data[4], 0, zacFile.startup.prompt[26].data[4].Length, false);
                DrawLine(0, 6, s, false);
                DrawLine(0, 7, "****************", false);
                WaitKey();
                ClearScreen();
                // Every form row is redrawn from dataInfo without a cursor. InputData then draws
                // the current row again with its cursor.
                for (int i = 0; i < 8; i++)
                {
                    DrawLine(0, i, dataInfo[i].line + dataInfo[i].text, false);
                }
                // DrawStrip(Alpha) repaints the strip, which the clear wiped, and keeps the
                // current input mode.
                DrawStrip(Alpha);
            }
            else if (error == -1)
            {
                for (int i = 4; i < 8; i++) ClearLine(i);
                DrawLine(0, 4, "****************", false);
                s = Decoder(zacFile.startup.prompt[26].data[1], 0, zacFile.startup.prompt[26].data[1].Length, false);
                DrawLine(0, 5, s, false);
                s = Decoder(zacFile.startup.prompt[26].data[4], 0, zacFile.startup.prompt[26].data[4].Length, false);
                DrawLine(0, 6, s, false);
                DrawLine(0, 7, "****************", false);
                WaitKey();
                ClearScreen();
                for (int i = 0; i < 8; i++)
                {
                    DrawLine(0, i, dataInfo[i].line + dataInfo[i].text, false);
                }
                DrawStrip(Alpha);
            }

            return error;
        }
        
        /// <summary>
        /// Edits one form row, the one at index, and returns what RunForm should do next. 0 means
        /// go on, either to the next row or to a row that index was rewritten to reach. Any other
        /// value comes from the form's esc value, and -1 means leave the task. index is passed by
        /// ref so 'L' and 'R' can move RunForm's item loop.
        /// </summary>
        private int InputData(ZAC.FORM form, ref int index)
        {
             // Multi-tap letter groups. A digit key selects mde[digit], '.' selects mde[10] and
             // '-' selects mde[11]. Repeated presses cycle through the group, and the group's last
             // entry is the key's own symbol.
             string[] mde = new string[] {   "/*0",
                                            " 1",
                                            "ABC2",
                                            "DEF3",
                                            "GHI4",
                                            "JKL5",
                                            "MNO6",
                                            "PQRS7",
                                            "TUV8",
                                            "WXYZ9",
                                            "%#-",
                                            "+$."};            
            byte type = form.item[index].data_type;
            string s = "";
            char key = ' ';
            // col keeps the row this call started on. index may be rewritten before returning.
            int col = index;
            string word = "";
            int scr_x = 0;
            int key_E = 0;
            // Cursor position, 1-based, in dataInfo[index].text. It points one past the text while
            // appending.
            int pos = 1;            // reverse, 1 base 

            s = Decoder(form.item[index].prompt, 0, form.item[index].prompt.Length, false);

            // scr_x becomes the prompt's width in screen columns, which is where the value starts.
            // Big5 ideographs and JIS kana or kanji count as two columns. A Big5 prompt of two
            // ideographs and a colon gives 2 + 2 + 1 = 5, so the value starts at pixel 46.
            for (int i = 0; i < s.Length; i++)
            {
                if (encode_type == ZAC.ENCODE_TYPE.Big5)
                {
                    if (IsChinese(s.Substring(i, 1)))
                    {
                        scr_x += 2;
                    }
                    else
                    {
                        scr_x += 1;
                    }                    
                }
                else if (encode_type == ZAC.ENCODE_TYPE.JIS)
                {
                    if (IsJapanese(s.Substring(i, 1)))
                    {
                        scr_x += 2;
                    }
                    else
                    {
                        scr_x += 1;
                    }                    
                }
                else
                {
                    scr_x += 1; 
                }
            }

            switch (type)
            {
                // A selection row starts at "0" and forces digit mode, so only 0 and 1 can be
                // typed.
                case 6:
                    dataInfo[index].text = "0";
                    Alpha = 1;
                    break;

                // Type 10 only shows the record count, padded to seven digits (42 becomes
                // "0000042"), and takes no input.
                case 10:
                    dataInfo[index].text = record_count.ToString("0000000");
                    DrawString(scr_x, index, dataInfo[index].text, 100);
                    return 0;
                
                // Types 11 to 13 are only displayed as they are, with no cursor, and take no
                // input.
                case 11:
                case 12:
                case 13:                    
                    DrawString(scr_x, index, dataInfo[index].text, 100);
                    return 0;
            }

            // First draw of the value, with the cursor at position 1.
            DrawString(scr_x, index, dataInfo[index].text, pos);

            while (true)
            {
                key = WaitKey();
                switch (key)
                {
                    case '-':   //過書功能:小於最大字數與16字數以內
                    case '.':   //過書功能:小於最大字數與16字數以內
                    case '0':   
                    case '1':   
                    case '2':   
                    case '3':   
                    case '4':   
                    case '5':   
                    case '6':   
                    case '7':   
                    case '8':   
                    case '9':
                        // In Fn mode WaitKey turns digit keys into other characters, so only '-'
                        // and '.' can reach this switch in that mode. They hit the default branch
                        // and change nothing.
                        switch (Alpha)
                        {
                            case 1:         // 123
                                // A character is added only while the cursor is within max and the
                                // prompt plus the value still fit in 16 columns. The column test
                                // uses the prompt's character count.
                                if (pos <= dataInfo[index].max && pos + dataInfo[index].line.Length <= MAX_COL_width)
                                {
                                    // When the cursor is not at the end of the text, the key
                                    // replaces the whole value instead of appending. This happens
                                    // on a selection row's initial "0" and after 'L' on the first
                                    // row sets pos to 1.
                                    if (pos - 1 != dataInfo[index].text.Length)
                                    {
                                        dataInfo[index].text = key.ToString();
                                    }
                                    else
                                    {
                                        dataInfo[index].text += key.ToString();
                                    }

                                    // The cursor advances while the text is within max. With max 3
                                    // and text "12" at pos 3, typing '5' gives "125" and pos 4,
                                    // after which more digits are ignored.
                                    if (dataInfo[index].text.Length <= dataInfo[index].max)
                                    {
                                        pos++;
                                    }                                        
                                }
                                break;

                            case 2:         // (v_)ABC
                            case 3:         // (v)abc
                                if (pos <= dataInfo[index].max && pos + dataInfo[index].line.Length <= MAX_COL_width)
                                {
                                    // '.' and '-' pick the symbol groups at 10 and 11; a digit
                                    // indexes mde by its value.
                                    if (key == '.')
                                    {
                                        word = mde[10];         
                                    }
                                    else if (key == '-')
                                    {
                                        word = mde[11];         
                                    }
                                    else
                                    {
                                        word = mde[key - '0'];    
                                    }

                                    string c = word.Substring(0, 1);
                                    DateTime last = DateTime.Now;

                                    // Start of the multi-tap time window, in DateTime ticks of 100
                                    // ns.
                                    long lastLongtick = last.Ticks;
                                    int no = 0;

                                    if (Alpha == 3)
                                    {
                                        c = c.ToLower();
                                    }

                                    if (Alpha > 1)
                                    {
                                        if (pos == 1)
                                        {
                                            DrawString(scr_x, index, c, pos);
                                        }
                                        else
                                        {
                                            DrawString(scr_x, index, dataInfo[index].text + c, pos);
                                        }
                                        // WaitKey leaves key set after returning it. Clearing the
                                        // field here keeps the press that started this letter from
                                        // counting as a repeat.
                                        this.key = ' ';
                                        while(true)
                                        {
                                            // The local key is the press that started the letter,
                                            // and this.key is the shared field written by the
                                            // buttons. The same key again moves to the next letter
                                            // in the group: pressing '2' three times in mode 2
                                            // shows A, B, C, and a fifth press wraps back to A.
                                            if (this.key == key)
                                            {
                                                this.key = ' ';
                                                no++;
                                                if (no == word.Length) no = 0;
                                                c = word.Substring(no, 1);
                                                if (Alpha == 3)
                                                {
                                                    c = c.ToLower();
                                                }
                                                if (pos == 1)
                                                {
                                                    DrawString(scr_x, index, c, pos);
                                                }
                                                else
                                                {
                                                    DrawString(scr_x, index, dataInfo[index].text + c, pos);
                                                }
                                                DateTime now = DateTime.Now;
                                                lastLongtick = now.Ticks;
                                            }
                                            else if (this.key != ' ')
                                            {
                                                // The other key commits this character and is
                                                // handled next.
                                                next_key = this.key;
                                                break;
                                            }

                                            // A pause of more than 10,000,000 ticks, one second,
                                            // commits the shown letter.
                                            long currLongTick = DateTime.Now.Ticks;
                                            if (currLongTick - lastLongtick >10000000) { break; }                                           
                                            Thread.Sleep(1);
                                        }

                                        // The committed letter replaces the text at position 1 and
                                        // is appended otherwise, matching the preview drawn above.
                                        if (pos == 1)
                                        {
                                            dataInfo[index].text = c;
                                        }
                                        else
                                        {
                                            dataInfo[index].text += c;
                                        }
                                    }

                                    // Same cursor rule as digit mode. A letter that pushes text
                                    // past max is removed by CheckInput, which returns error 1.
                                    if (dataInfo[index].text.Length <= dataInfo[index].max)
                                    {
                                        pos++;
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                        // Redraw with the cursor after every typed key, whether or not a character
                        // was added.
                        DrawString(scr_x, index, dataInfo[index].text, pos);
                        break;

                    case 'L':
                        // Moving up returns to RunForm with index set one below the nearest
                        // earlier row that has a data type; RunForm's i++ then lands on that row.
                        // From row 3, with row 2 empty and row 1 a text row, index becomes 0 and
                        // RunForm resumes at row 1. On the first row, 'L' only puts the cursor
                        // back to position 1. If no earlier row has a data type, nothing happens.
                        if (col != 0)
                        {
                            for (int i = col - 1; i >= 0; i--)
                            {
                                if (form.item[i].data_type != ZAC.Data_Type_Nil)
                                {
                                    DrawString(scr_x, index, dataInfo[index].text, 100);
                                    index = i - 1;
                                    return 0;
                                }
                            }
                        }
                        else pos = 1;
                        break;

                    case 'R':
                        // Moving down works like 'L', searching rows col + 1 to 7. The value is
                        // redrawn without a cursor before leaving the row.
                        if (col != 7)
                        {
                            for (int i = col + 1; i < 8; i++)
                            {
                                if (form.item[i].data_type != ZAC.Data_Type_Nil)
                                {
                                    DrawString(scr_x, index, dataInfo[index].text, 100);
                                    index = i - 1;
                                    return 0;
                                }
                            }
                        }                        
                        break;

                    case 'E':   
                        // Esc returns the form's esc value directly, without CheckInput. An esc
                        // value of 0 becomes -1, which RunForm turns back into 0 so RunTask ends.
                        key_E = form.esc;
                        DrawString(scr_x, index, dataInfo[index].text, pos);
                        if (key_E == 0) return -1;
                        return key_E;

                    case 'F':   
                        // 100 marks Enter. CheckInput below then checks the minimum length, and
                        // 100 is turned back into 0 on return so RunForm moves to the next item.
                        key_E = 100;
                        break;

                    case 'B':   
                        // Backspace removes the last character and moves the cursor back. It is
                        // skipped on selection rows and at position 1, and continue skips
                        // CheckInput. In those cases the key falls through to CheckInput, which
                        // rechecks the unchanged value.
                        if (dataInfo[index].text.Length > 0 && type != 6 && pos != 1)
                        {
                            dataInfo[index].text = dataInfo[index].text.Substring(0, dataInfo[index].text.Length - 1);
                            pos -= 1;
                            DrawString(scr_x, index, dataInfo[index].text, pos);                            
                            continue;                            
                        }
                        break;

                    case 'a':
                        // Fn toggles the strip and skips CheckInput, so no character is rechecked.
                        int n = 0;
                        if (Alpha == 0) n = 1;
                        DrawStrip(n);                        
                        continue;

                    case 'b':
                        // Alpha cycles 1, 2, 3, 1. From Fn mode (0) the first press goes to 1.
                        if (type != 6)  //選擇的方式不用切換123ABC
                        {
                            Alpha++;
                            if (Alpha > 3) Alpha = 1;
                        }
                        DrawStrip(Alpha);
                        continue;
                }
                if (exitThread || (key_E != 0 && key_E != 100)) break;
                // Runs after every key that neither left the loop nor used continue, so the type
                // and maximum are checked per keystroke and the minimum on Enter.
                int error = CheckInput(dataInfo[index].text, type, index, Alpha, key_E == 100);
                // A rejected character moves the cursor back over the removed character: "12A" at
                // pos 4 becomes "12" at pos 3. A too-short value on Enter clears key_E, so the row
                // stays open for more input.
                if (error != 0)
                {
                    key_E = 0;
                    if (error > 0)
                    {
                        pos--;
                    }
                }
                else
                {
                    if (exitThread || key_E != 0) break;
                }                
                System.Threading.Thread.Sleep(1);
            }
            // The value is redrawn without a cursor so the row looks finished once focus moves on.
            if (!exitThread)
            {
                DrawString(scr_x, index, dataInfo[index].text, 100);
            }
            if (key_E == 100) key_E = 0;
            return key_E;
        }

        /// <summary>
        /// Runs menu number index - 11 and returns the next task index. That is the chosen item's
        /// next, the menu's esc on Esc, or 0 for a menu with no items. end is the highlighted item,
        /// and setting it to 10 is the signal to leave.
        /// </summary>
        private int RunMenu(int index)
        {
            List<string> items = new List<string>();
            int task_index = index - 11;
            bool redraw = false;
            string title = "";
            char key = ' ';

            int line = 0;
            byte menu = 0;
            int end = 0;
            int start = 0;
            int next = 0;
                        
                ZAC.MENU mn = zacFile.menu[task_index];

                // line counts items up to the first empty prompt.
                for (int i = 0; i < mn.item.Length; i++)
                {
                    if (mn.item[i].prompt[0] == 0)
                    {
                        break;
                    }
                    line++;
                }

                // An empty menu shows a blank screen until any key and then ends the task by
                // returning 0.
                if (line == 0)
                {
                    ClearScreen();
                    WaitKey();
                    return 0;
                }

                items.Clear();
                title = Decoder(mn.caption, 0, mn.caption.Length, false);
                // All items are decoded, including those after line. Their prompts start with a
                // zero byte, so they decode to empty rows.
                for (int i = 0; i < mn.item.Length; i++)
                {
                    items.Add(Decoder(mn.item[i].prompt, 0, mn.item[i].prompt.Length, false));
                }

            DrawStrip(1);

            while (true)
            {
                if (!redraw)
                {
                    ClearScreen();
                    if (mn.caption_enable == 1)
                    {
                        DrawLine(0, 0, title, false);
                    }
                    int y = 0;
                    // Page 0 shows items 0 to 6 under a caption row, or items 0 to 7 without one.
                    // Page 1 shows the items from there up to item 9. With a caption, page 1 has
                    // items 7, 8 and 9 on rows 1 to 3. Drawing reads up to items[9], so the menu
                    // must have at least ten items.
                    int i = menu == 0 ? 0 : 7 + (mn.caption_enable == 1 ? 0 : 1);
                    while (i < (menu == 0 ? 7 + (mn.caption_enable == 1 ? 0 : 1) : 10))
                    {
                        // Rows are shifted down by one when the caption is shown in row 0.
                        DrawLine(0, y + mn.caption_enable, items[i], end == i);
                        y++;
                        i++;
                    }
                }
                else
                {
                    redraw = false;
                }
                key = WaitKey();
                switch (key)
                {
                    case 'L':
                        if (end > 0)
                        {
                            end--;
                            // Moving up to the last item of page 0 (6 with a caption, 7 without)
                            // switches back to page 0.
                            if (menu == 1)
                            {
                                if (end == 6 + (mn.caption_enable == 1 ? 0 : 1))
                                {
                                    menu = 0;
                                }
                            }                            
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;

                    case 'R':   
                        // The highlight stops at the last real item. Reaching the first item of
                        // page 1 switches pages.
                        if (end < line - 1)
                        {
                            end++;
                            if (menu == 0)
                            {
                                if (end == 7 + (mn.caption_enable == 1 ? 0 : 1))
                                {
                                    menu = 1;
                                }                                
                            }
                        }
                        else
                        {
                            redraw = true;
                        }
                        break;

                    case '1':   
                    case '2':   
                    case '3':   
                        start = end;
                        // On page 1 the key counts from the page's first item, 7 with the caption
                        // and 8 without. A number past the last item restores the old highlight
                        // kept in start.
                        end = menu == 0 ? key - '1' : key - '1' + 7 + (mn.caption_enable == 1 ? 0 : 1);
                        if (end >= line)
                        {
                            end = start;
                        }
                        else
                        {
                            next = zacFile.menu[task_index].item[end].next;
                            end = 10;
                        }
                        break;

                    // Keys 4 to 8 pick items only on page 0. '8' is ignored when a caption leaves
                    // page 0 with seven items. A key beyond the last item restores the old
                    // highlight.
                    case '4':   
                    case '5':   
                    case '6':   
                    case '7':   
                    case '8':   
                        if (key == '8' && mn.caption_enable == 1 || menu != 0)
                        {
                            break;
                        }
                        start = end;
                        end = key - '1';
                        if (end >= line)
                        {
                            end = start;
                        }
                        else
                        {
                            next = zacFile.menu[task_index].item[end].next;
                            end = 10;
                        }
                        redraw = true;
                        break;

                    case 'F':   
                        // Enter follows the next link of the highlighted item.
                        next = zacFile.menu[task_index].item[end].next;
                        end = 10;                        
                        break;

                    case 'E':
                        // Esc follows the menu's own esc link instead of an item's next.
                        next = zacFile.menu[task_index].esc;
                        end = 10;
                        break;

                    default:
                        redraw = true;
                        break;
                }
                // Any choice sets end to 10, so the loop ends right after the key that chose.
                if (exitThread || end >= 10) break;
                System.Threading.Thread.Sleep(1);
            }            
            if (!exitThread)
            {
                DrawStrip(1);
            }
            // RunTask treats the result as 0 to stop, 1 to 10 as a form and anything else as a
            // menu.
            return next;
        }

        /// <summary>
        /// Runs form number index - 1 for one record and returns the next task index. That is
        /// fm.next once the last item is passed, or the esc value InputData returned. A form with
        /// no data items shows a blank screen until any key and returns 0.
        /// </summary>
        private int RunForm(int index)
        {
            bool send_data = false;            
            int task_index = index - 1;
            bool redraw = false;
            int key_E = 0;
            int line = 0;
            ZAC.FORM fm;
            byte data_type;
            int i;

            fm = zacFile.form[task_index];

            for (i = 0; i < fm.item.Length; i++)
            {
                if (fm.item[i].data_type != ZAC.Data_Type_Nil)
                {
                    line++;
                }
            }
            if (line == 0)
            {
                ClearScreen();
                WaitKey();
                return 0;                
            }
            // dataInfo is indexed by item number. Rows without a data type get an empty prompt, so
            // they draw blank and are skipped as input.
            for (i = 0; i < fm.item.Length; i++)
            {
                dataInfo[i].line = Decoder(fm.item[i].prompt, 0, fm.item[i].prompt.Length, true);
                if (fm.item[i].data_type == ZAC.Data_Type_Nil)
                {
                    dataInfo[i].line = "";
                }
                dataInfo[i].max = fm.item[i].max;
                dataInfo[i].min = fm.item[i].min;
            }

            while (true)
            {
                if (!redraw)
                {
                    ClearScreen();
                    int k = 0;
                    // Each item is drawn on the row equal to its index, empty rows included, so
                    // row numbers match dataInfo indexes.
                    for (int j = 0; j < fm.item.Length; j++)
                    {
                        DrawLine(0, k, dataInfo[j].line, false);
                        k++;
                    }
                }
                else
                {
                    redraw = false;
                }
                
                // Values are cleared on every pass, so each record starts empty.
                for (int j = 0; j < dataInfo.Length; j++)
                {
                    dataInfo[j].text = "";
                }

                send_data = false;
                
                for (i = 0; i < fm.item.Length; i++)
                {
                    data_type = fm.item[i].data_type;
                    // Types 0 and 11 are never edited here.
                    switch (data_type)
                    {
                        case 0:
                            break;
                        
                        case 11:
                            break;
                            
                        default:
                            if (data_type < 7 || data_type > 9)      //日期與時間都是自動加上去的
                            {
                                // InputData may rewrite i to jump to another row. A nonzero result
                                // ends this pass at once.
                                key_E = InputData(fm, ref i);
                            }
                            break;
                    }
                    // Reaching the last item with no esc result completes the record. It is
                    // counted and the form hands over to its next task.
                    if (key_E == 0 && i == fm.item.Length - 1)
                    {
                        record_count++;
                        send_data = true;
                    }

                    if (key_E != 0 || exitThread)
                    {
                        break;
                    }
                }

                if (send_data)
                {
                    key_E = fm.next;
                    break;
                }
                else if (exitThread || key_E != 0)
                {
                    break;
                }
                else
                {
                    record_count++;
                }
                System.Threading.Thread.Sleep(1);
            }
            // A negative result, meaning Esc with an esc value of 0, becomes 0, which ends
            // RunTask.
            if (key_E < 0) key_E = 0;
            return key_E;
        }

        /// <summary>
        /// Chains forms and menus, starting at form 1 or menu 11 as in AllowToRunTask. Each step
        /// returns the next index until one returns 0 or closing starts. The clock stays hidden for
        /// the whole task.
        /// </summary>
        private void RunTask()
        {
            int startup = zacFile.startup.start_form == 0 ? 1 : 11;
            TimeEnable(false);
            DrawStrip(1);
            while (true)
            {
                if (startup == 0) break;
                // Indexes 1 to 10 are forms and others are menus, matching RunForm's index - 1 and
                // RunMenu's index - 11.
                if (startup >= 1 && startup <= 10)
                {
                    startup = RunForm(startup);
                }
                else
                {
                    startup = RunMenu(startup);
                }
                if (exitThread) break;
                System.Threading.Thread.Sleep(1);
            }
            if (!exitThread)
            {
                TimeEnable(true);
                DrawStrip(1);
            }
        }

        #endregion Task.

        /// <summary>
        /// Delegate types for Invoke, one per drawing method that the simulator thread may call.
        /// Each matches its method's parameters, so the method can run itself again on the UI
        /// thread.
        /// </summary>
        private delegate void InvokeCreateBackgroundImage();
        private delegate void InvokeDrawLine(int x, int y, string text, bool reverse);
        private delegate void InvokeDrawString(int x, int y, string text, int reversePos);
        private delegate void InvokeClearLine(int y);
        private delegate void InvokeClearScreen();
        private delegate void InvokeCreateTimeImage(Panel panel);
        private delegate void InvokeClearImage(Panel panel);
        private delegate void InvokeDrawImage(Panel panel, string text);
        private delegate void InvokeDrawColon();
        private delegate void InvokeTimeEnable(bool enable);
        private delegate void InvokeCreateStripImage();
        private delegate void InvokeClearStrip();
        private delegate void InvokeDrawStrip(int method);
    }
}

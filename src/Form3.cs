/*
 * Configures an encoder modem on a serial port. Form1 supplies the port name and speed through
 * NameCom and SpeedCom before the dialog is shown. Form3_Shown opens the port and accepts the
 * modem only if the first line of its greeting equals testVer. getSetup_Click then sends "?" and
 * fills the controls from the reply, reading each field by its line position, and unlocks the five
 * group boxes and the two reset buttons. After that, each control's handler sends one command to
 * the modem: a letter, a value and CR, followed by a fixed pause, and only the reply "0\r" counts
 * as accepted.
 */
using System;
using System.Windows.Forms;

namespace POCSAGencoderFULL
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Holds the Form1 instance passed to the constructor.
        /// </summary>
        private Form1 parentForm1;


        public Form3(Form1 parent)
        {
            InitializeComponent();
            parentForm1 = parent;
            // Selecting the first timer slot at once keeps massege1 between 0 and 4 from the
            // start, since the drop-down list allows only its five items. getSetup_Click can then
            // fill timerMassege, and timerMassege_ValueChanged sends slot 1 rather than 0.
            massege1.SelectedIndex = 0;
        }

        /// <summary>
        /// Must be called before the form is shown, because Form3_Shown opens the port under this
        /// name and SerialPort rejects a name change while the port is open.
        /// </summary>
        public void NameCom(string message)
        {
            serialPort1.PortName= message;
        }

        /// <summary>
        /// int.Parse reads the text as a whole number, so "9600" gives 9600, and text that is not a
        /// number throws FormatException before the port is touched.
        /// </summary>
        public void SpeedCom(string message)
        {
            serialPort1.BaudRate = int.Parse(message);
        }

        /// <summary>
        /// Runs once, when the dialog first appears. After the first check, each failure path shows
        /// a message and calls Close, which raises Form3_FormClosing and closes the port again.
        /// </summary>
        private void Form3_Shown(object sender, EventArgs e)
        {

            string reead = null;
            // The first line of the greeting that has text must match this string exactly,
            // character for character. Any other text counts as an unknown device.
            string testVer = "AVR POCSAG TRANSCODER VER 3.xx (c) 2014 Jan Sample X0ABC";

            if (Convert.ToString(serialPort1.BaudRate) == string.Empty || serialPort1.PortName == string.Empty)
            {
                MessageBox.Show("Ошибка подключения. Порт не открыт", "Настройте порт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // A port that is already open is refused, not reused, so the greeting check
                    // runs only on a port this dialog has just opened.
                    if (!serialPort1.IsOpen)
                    {
                        // Open throws UnauthorizedAccessException when the port is busy or access
                        // is denied, and IOException when the name does not lead to a usable port.
                        // The catch blocks below handle both.
                        serialPort1.Open();
                        if (serialPort1.ReadBufferSize > 0)
                        {
                            // The 2000 ms wait gives the modem time to send its greeting.
                            // ReadExisting returns only what has arrived by then, so a slower
                            // greeting reads as empty, or times out where nothing has arrived.
                            // A greeting of line breaks alone counts as empty.
                            Module1.Sleep(2000);
                            reead = serialPort1.ReadExisting();
                            if (reead.Trim('\r', '\n', '\0') == string.Empty)
                            {
                                MessageBox.Show("Ошибка подключения.\n Неизвестное устройство либо выбран не верный порт", "Unknown Device", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Close();
                            }
                            else
                            {
                                // The split on CR, LF and NUL, with empty entries dropped, makes
                                // [0] the first line with text regardless of line-ending style.
                                string test = reead.Split(new char[] { '\r', '\n', '\0' }, StringSplitOptions.RemoveEmptyEntries)[0];
                                // Example: a greeting of CR LF, then the testVer text, then CR LF,
                                // splits so that element 0 is exactly testVer and the check
                                // passes. Any lines after the first one are ignored.
                                if (test.Equals(testVer))
                                {
                                    MessageBox.Show("AVR POCSAG TRANSCODER VER 3.xx", "Modem OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Ошибка подключения.\n Неизвестное устройство", "Unknown Device", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    Close();
                                }
                            }

                        }

                    }
                    else
                    {
                        MessageBox.Show("Ошибка подключения. Порт не открыт", "Настройте порт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Close();
                    }
                }
                catch (TimeoutException)
                {
                    MessageBox.Show("Ошибка подключения.\n Неизвестное устройство либо выбран не верный порт", "Unknown Device", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                }
                catch (UnauthorizedAccessException) 
                {
                    MessageBox.Show("Порт занят, или у вас нет прав", "Ошибка подключения. Порт не доступен", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                }
	            catch (System.IO.IOException)
                {
                    MessageBox.Show("Выбран не существующий порт", "Ошибка подключения. Порт не доступен", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                }
            }
            
        }

        /// <summary>
        /// Reads the whole modem configuration with one "?" command and copies each field into its
        /// control. The designer starts every group box and both reset buttons disabled, so
        /// settings can be edited only after this has run once.
        /// </summary>
        private void getSetup_Click(object sender, EventArgs e)
        {
            string reead = null;



            if (serialPort1.IsOpen)
            {

                // The query ends in CR, the same terminator that every command in this form uses.
                serialPort1.Write("?" + '\r');
                // ReadByte blocks for up to ReadTimeout (1000 ms) and throws TimeoutException if
                // nothing arrives. The byte it takes is consumed, so reead starts from the second
                // character of the reply. A modem that does not answer gets the no-connection
                // message.
                int first = 0;
                try
                {
                    first = serialPort1.ReadByte();
                }
                catch (TimeoutException)
                {
                    MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // After a timeout, first stays 0, so nothing below runs and the controls keep
                // their old values. A reply whose first byte is NUL is handled the same way.
                if (first > 0)
                {
                    // The 500 ms pause lets the rest of the multi-line reply arrive before
                    // ReadExisting takes everything buffered. A shorter reply lacks the later
                    // positions, and indexing one of them throws IndexOutOfRangeException.
                    Module1.Sleep(500);
                    reead = serialPort1.ReadExisting();

                    // The groups are enabled before any field is parsed, so they stay enabled even
                    // if a later field fails to parse.
                    groupBox3.Enabled = true;
                    groupBox2.Enabled = true;
                    groupBox1.Enabled = true;
                    groupBox5.Enabled = true;
                    groupBox4.Enabled = true;
                    resetbutton.Enabled = true;
                    fullresetbutton.Enabled = true;

                    // Each field is found by position, because the reply is read as CR-separated
                    // lines in a fixed order. B is at 0, C 1, R 2, X 3, I 4, H 5, T 6, G 7, J 8, K
                    // 9, L 10, Y 11, W 12, O 13 and A 14, followed by five E lines at 15–19, four
                    // F lines at 20–23 and M at 24. Splitting on the field's own letter as well as
                    // CR strips that letter from its line without shifting the lines before it.
                    string readspeedPOCSAG = reead.Split(new char[] { 'B', '\r', }, StringSplitOptions.RemoveEmptyEntries)[0];
                    speedPOCSAG.SelectedIndex = int.Parse(readspeedPOCSAG);

                    string readspeedPOCSAG1 = reead.Split(new char[] { 'C', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    speedPOCSAG1.SelectedIndex = int.Parse(readspeedPOCSAG1);

                    // Only "1" and "0" change the box, and any other text keeps its previous
                    // state. Setting Checked does not raise Click, so no R command is echoed back.
                    string readradioON = reead.Split(new char[] { 'R', '\r', }, StringSplitOptions.RemoveEmptyEntries)[2];
                    if (readradioON == "1") { radioON.Checked = true; }
                    else if (readradioON == "0") { radioON.Checked = false; }

                    string readbadRadio = reead.Split(new char[] { 'X', '\r', }, StringSplitOptions.RemoveEmptyEntries)[3];

                    if (readbadRadio == "1") { badRadio.Checked = true; }
                    else if (readbadRadio == "0") { badRadio.Checked = false; }

                    string readreverseInvertionduplex = reead.Split(new char[] { 'I', '\r', }, StringSplitOptions.RemoveEmptyEntries)[4];
                    if (readreverseInvertionduplex == "1") { invertion.Checked = true; }
                    else if (readreverseInvertionduplex == "0") { invertion.Checked = false; }

                    string readinversion = reead.Split(new char[] { 'H', '\r', }, StringSplitOptions.RemoveEmptyEntries)[5];
                    if (readinversion == "1") { inversion1.Checked = true; }
                    else if (readinversion == "0") { inversion1.Checked = false; }
                    
                    string readptt= reead.Split(new char[] { 'T', '\r', }, StringSplitOptions.RemoveEmptyEntries)[6];
                    // "1" checks plus and "0" checks minuse, the same values their Click handlers
                    // send. Both buttons sit in groupBox3, so checking one clears the other.
                    if (readptt == "1") { plus.Checked = true; }
                    else if (readptt == "0") { minuse.Checked = true; }


                    string readpin26 = reead.Split(new char[] { 'G', '\r', }, StringSplitOptions.RemoveEmptyEntries)[7];
                    // The index 0–2 selects one of the three pin26 items, the same numbers
                    // pin26_SelectionChangeCommitted_1 sends.
                    pin26.SelectedIndex = int.Parse(readpin26);

                    string readpretime = reead.Split(new char[] { 'J', '\r', }, StringSplitOptions.RemoveEmptyEntries)[8];
                    // Assigning Value raises ValueChanged whenever the number differs from the
                    // current one. This line and the other NumericUpDown assignments below
                    // therefore also run their handlers, which send the value back to the modem
                    // and wait for its reply. A value above the control's Maximum, 255 here,
                    // throws ArgumentOutOfRangeException.
                    pretimePTT.Value = int.Parse(readpretime);

                    string readpos = reead.Split(new char[] { 'K', '\r', }, StringSplitOptions.RemoveEmptyEntries)[9];
                    postPTT.Value = int.Parse(readpos);

                    string readperam = reead.Split(new char[] { 'L', '\r', }, StringSplitOptions.RemoveEmptyEntries)[10];
                    perambul.Value = int.Parse(readperam);

                    string readptc = reead.Split(new char[] { 'Y', '\r', }, StringSplitOptions.RemoveEmptyEntries)[11];
                    if (readptc == "1") { sleepPTC.Checked = true; }
                    else if (readptc == "0") { sleepPTC.Checked = false; }
                    
                    string readmorzelong = reead.Split(new char[] { 'W', '\r', }, StringSplitOptions.RemoveEmptyEntries)[12];
                    morzelong.Value = int.Parse(readmorzelong);

                    string readmoyak = reead.Split(new char[] { 'O', '\r', }, StringSplitOptions.RemoveEmptyEntries)[13];
                    // moyaktime accepts up to 3600, as do intervalMojak and timerMassege, while J,
                    // K, L and W are limited to 255.
                    moyaktime.Value = int.Parse(readmoyak);

                    // Once the letter is removed, the A line holds three comma-separated fields,
                    // for example "60,2,1": interval, message slot index and Morse flag, in the
                    // order mojakOk_Click writes them. A also appears as a value on the F lines,
                    // but those come later, so splitting on A adds pieces only after position 14.
                    string massagemojak = reead.Split(new char[] {'A', '\r',}, StringSplitOptions.RemoveEmptyEntries)[14];

                    string readintervalMojak = massagemojak.Split(new char[] {',', '\r',}, StringSplitOptions.RemoveEmptyEntries)[0];
                    intervalMojak.Value = int.Parse(readintervalMojak);

                    string readmassegcase1 = massagemojak.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    // The slot index runs from 0 to 5 across the six massegcase1 items, with 0
                    // being the first one, which has no message.
                    massegcase1.SelectedIndex = int.Parse(readmassegcase1);

                    string readmorzaMojak = massagemojak.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[2];
                    if (readmorzaMojak == "1") { morzaMojak.Checked = true; }
                    else if (readmorzaMojak == "0") { morzaMojak.Checked = false; }

                    string reademorzesignal = reead.Split(new char[] { 'M', '\r', }, StringSplitOptions.RemoveEmptyEntries)[24];
                    signalmorze.Text = reademorzesignal;

                    // Once F is removed, each F line reads like "0,A": the function number, then A
                    // or N. Only the second field is used. A selects item 0 and N selects item 1;
                    // any other letter leaves the box as it was.
                    string readmassegfunc0 = reead.Split(new char[] { 'F', '\r', }, StringSplitOptions.RemoveEmptyEntries)[20];
                    string readmassegfunc01 = readmassegfunc0.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    if (readmassegfunc01 == "A") { func0.SelectedIndex = 0; }
                    else if (readmassegfunc01 == "N") { func0.SelectedIndex = 1; }

                    string readmassegfunc1 = reead.Split(new char[] { 'F', '\r', }, StringSplitOptions.RemoveEmptyEntries)[21];
                    string readmassegfunc11 = readmassegfunc1.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    if (readmassegfunc11 == "A") { func1.SelectedIndex = 0; }
                    else if (readmassegfunc11 == "N") { func1.SelectedIndex = 1; }

                    string readmassegfunc2 = reead.Split(new char[] { 'F', '\r', }, StringSplitOptions.RemoveEmptyEntries)[22];
                    string readmassegfunc21 = readmassegfunc2.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    if (readmassegfunc21 == "A") { func2.SelectedIndex = 0; }
                    else if (readmassegfunc21 == "N") { func2.SelectedIndex = 1; }

                    string readmassegfunc3 = reead.Split(new char[] { 'F', '\r', }, StringSplitOptions.RemoveEmptyEntries)[23];
                    string readmassegfunc31 = readmassegfunc3.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];
                    if (readmassegfunc31 == "A") { func3.SelectedIndex = 0; }
                    else if (readmassegfunc31 == "N") { func3.SelectedIndex = 1; }

                    // The five E lines hold one timer each, slot 1 at position 15 up to slot 5 at
                    // position 19, written as "k,seconds" once E is removed. The seconds come from
                    // the second field.
                    string massegmessage0 = reead.Split(new char[] { 'E', '\r', }, StringSplitOptions.RemoveEmptyEntries)[15];
                    string readmassegmessage0 = massegmessage0.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];

                    string massegmessage1 = reead.Split(new char[] { 'E', '\r', }, StringSplitOptions.RemoveEmptyEntries)[16];
                    string readmassegmessage1 = massegmessage1.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];

                    string massegmessage2 = reead.Split(new char[] { 'E', '\r', }, StringSplitOptions.RemoveEmptyEntries)[17];
                    string readmassegmessage2 = massegmessage2.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];

                    string massegmessage3 = reead.Split(new char[] { 'E', '\r', }, StringSplitOptions.RemoveEmptyEntries)[18];
                    string readmassegmessage3 = massegmessage3.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];

                    string massegmessage4 = reead.Split(new char[] { 'E', '\r', }, StringSplitOptions.RemoveEmptyEntries)[19];
                    string readmassegmessage4 = massegmessage4.Split(new char[] { ',', '\r', }, StringSplitOptions.RemoveEmptyEntries)[1];

                    // Only the slot currently chosen in massege1 is loaded, and the other four
                    // values are extracted but not used. For example, with massege1 at index 2,
                    // the third E line fills timerMassege. Choosing another slot later does not
                    // reload it, so massege1_SelectionChangeCommitted asks for a fresh read.
                    if (massege1.SelectedIndex == 0)
                    {
                        timerMassege.Value = int.Parse(readmassegmessage0);
                    }
                    else if (massege1.SelectedIndex == 1)
                    {
                        timerMassege.Value = int.Parse(readmassegmessage1);
                    }
                    else if (massege1.SelectedIndex == 2)
                    {
                        timerMassege.Value = int.Parse(readmassegmessage2);
                    }
                    else if (massege1.SelectedIndex == 3)
                    {
                        timerMassege.Value = int.Parse(readmassegmessage3);
                    }
                    else if (massege1.SelectedIndex == 4)
                    {
                        timerMassege.Value = int.Parse(readmassegmessage4);
                    }








                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void speedPOCSAG_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int readspeedPOCSAG = 0;

            string resp1 = null;

            if (serialPort1.IsOpen)
            {
                // SelectionChangeCommitted fires only on user choice, not when getSetup_Click sets
                // SelectedIndex, so a read does not echo B back.
                // The index passes through unchanged, for example 1200 → index 1 → "B1\r". With no
                // selection (-1) the default 0 is sent.
                switch (speedPOCSAG.SelectedIndex)
                {
                    case 0:
                        readspeedPOCSAG = 0;
                        break;
                    case 1:
                        readspeedPOCSAG = 1;
                        break;
                    case 2:
                        readspeedPOCSAG = 2;
                        break;
                }

                // All the write handlers follow this pattern: a fixed pause, then ReadExisting.
                // Only the exact reply "0\r" counts as success. Anything else, including nothing
                // at all when the modem answers after the pause, shows the invalid-argument
                // message, and the control keeps its new value either way.
                serialPort1.Write("B" + readspeedPOCSAG + '\r');
                Module1.Sleep(50);
                resp1 = serialPort1.ReadExisting();

                if (resp1 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }

        private void speedPOCSAG1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int readspeedPOCSAG1 = 0;

            string resp2 = null;

            if (serialPort1.IsOpen)
            {
                // Same mapping as the transmit speed, sent with C: index 2 (2400) gives "C2\r".
                switch (speedPOCSAG1.SelectedIndex)
                {
                    case 0:
                        readspeedPOCSAG1 = 0;
                        break;
                    case 1:
                        readspeedPOCSAG1 = 1;
                        break;
                    case 2:
                        readspeedPOCSAG1 = 2;
                        break;
                }

                serialPort1.Write("C" + readspeedPOCSAG1 + '\r');
                Module1.Sleep(50);
                resp2 = serialPort1.ReadExisting();

                if (resp2 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void radioON_Click(object sender, EventArgs e)
        {
            int radioON1 = 0;
            string resp3 = null;

            if (serialPort1.IsOpen)
            {
                // Click fires after the box has toggled, so Checked already holds the new state:
                // ticking it sends "R1\r" and clearing it sends "R0\r".
                if (radioON.Checked)
                {
                    radioON1 = 1;
                }

                serialPort1.Write("R" + radioON1 + '\r');
                Module1.Sleep(50);
                resp3 = serialPort1.ReadExisting();

                if (resp3 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void badRadio_Click(object sender, EventArgs e)
        {
            int badRadio1 = 0;
            string resp4 = null;

            if (serialPort1.IsOpen)
            {
                // Same on/off scheme as radioON, with the letter X, which getSetup_Click reads at
                // position 3.
                if (badRadio.Checked)
                {
                    badRadio1 = 1;
                }

                serialPort1.Write("X" + badRadio1 + '\r');
                Module1.Sleep(50);
                resp4 = serialPort1.ReadExisting();

                if (resp4 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void invertion_Click(object sender, EventArgs e)
        {
            int invertion1 = 0;
            string resp5 = null;

            if (serialPort1.IsOpen)
            {
                // Letter I, which getSetup_Click reads at position 4, for example "I1\r" when
                // ticked.
                if (invertion.Checked)
                {
                    invertion1 = 1;
                }

                serialPort1.Write("I" + invertion1 + '\r');
                Module1.Sleep(50);
                resp5 = serialPort1.ReadExisting();

                if (resp5 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void inversion1_Click(object sender, EventArgs e)
        {
            int inversion = 0;
            string resp6 = null;

            if (serialPort1.IsOpen)
            {
                // Letter H, which getSetup_Click reads at position 5.
                if (inversion1.Checked)
                {
                    inversion = 1;
                }

                serialPort1.Write("H" + inversion + '\r');
                Module1.Sleep(50);
                resp6 = serialPort1.ReadExisting();

                if (resp6 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void minuse_Click_1(object sender, EventArgs e)
        {
            string resp7 = null;
            if (serialPort1.IsOpen)
            {
                // Always sends T0. Clicking the button when it is already selected still raises
                // Click and sends the command again.
                serialPort1.Write("T0\r");
                Module1.Sleep(50);
                resp7 = serialPort1.ReadExisting();

                if (resp7 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void plus_Click(object sender, EventArgs e)
        {
            string resp8 = null;
            if (serialPort1.IsOpen)
            {
                // Always sends T1, the value getSetup_Click maps back to this button.
                serialPort1.Write("T1\r");
                Module1.Sleep(50);
                resp8 = serialPort1.ReadExisting();

                if (resp8 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        private void pin26_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            int readpin26 = 0;

            string resp9 = null;

            if (serialPort1.IsOpen)
            {
                // The three items go out as G0, G1 and G2. With no selection, the default 0 is
                // sent.
                switch (pin26.SelectedIndex)
                {
                    case 0:
                        readpin26 = 0;
                        break;
                    case 1:
                        readpin26 = 1;
                        break;
                    case 2:
                        readpin26 = 2;
                        break;
                }

                serialPort1.Write("G" + readpin26 + '\r');
                Module1.Sleep(50);
                resp9 = serialPort1.ReadExisting();

                if (resp9 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void pretimePTT_ValueChanged_1(object sender, EventArgs e)
        {
            string resp10 = null;


            if (serialPort1.IsOpen)
            {
                // The decimal Value is joined in as text, so 30 sends "J30\r". Each arrow step and
                // each load in getSetup_Click sends one command. The pause here is 100 ms, where
                // the single-digit commands use 50 ms.
                serialPort1.Write("J" + pretimePTT.Value + '\r');
                Module1.Sleep(100);
                resp10 = serialPort1.ReadExisting();

                if (resp10 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void postPTT_ValueChanged(object sender, EventArgs e)
        {
            string resp11 = null;


            if (serialPort1.IsOpen)
            {
                // Letter K, read back at position 9, range 0–255.
                serialPort1.Write("K" + postPTT.Value + '\r');
                Module1.Sleep(100);
                resp11 = serialPort1.ReadExisting();

                if (resp11 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void perambul_ValueChanged(object sender, EventArgs e)
        {
            string resp12 = null;


            if (serialPort1.IsOpen)
            {
                // Letter L, read back at position 10, range 0–255.
                serialPort1.Write("L" + perambul.Value + '\r');
                Module1.Sleep(100);
                resp12 = serialPort1.ReadExisting();

                if (resp12 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void sleepPTC_Click(object sender, EventArgs e)
        {
            int sleepPTC1 = 0;
            string resp13 = null;

            if (serialPort1.IsOpen)
            {
                // Letter Y, read back at position 11. Ticking the box sends "Y1\r".
                if (sleepPTC.Checked)
                {
                    sleepPTC1 = 1;
                }

                serialPort1.Write("Y" + sleepPTC1 + '\r');
                Module1.Sleep(50);
                resp13 = serialPort1.ReadExisting();

                if (resp13 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void morzelong_ValueChanged_1(object sender, EventArgs e)
        {
            string resp14 = null;


            if (serialPort1.IsOpen)
            {
                // Letter W, read back at position 12, range 0–255.
                serialPort1.Write("W" + morzelong.Value + '\r');
                Module1.Sleep(100);
                resp14 = serialPort1.ReadExisting();

                if (resp14 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void moyaktime_ValueChanged(object sender, EventArgs e)
        {
            string resp15 = null;


            if (serialPort1.IsOpen)
            {
                // Letter O, read back at position 13, range 0–3600, for example "O600\r".
                serialPort1.Write("O" + moyaktime.Value + '\r');
                Module1.Sleep(100);
                resp15 = serialPort1.ReadExisting();

                if (resp15 == "0\r")
                { 
                
                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }



        /// <summary>
        /// The beacon settings go out only when OK is pressed, as one command covering three
        /// controls. Changes to intervalMojak, massegcase1 or morzaMojak do nothing on the modem
        /// until then.
        /// </summary>
        private void mojakOk_Click(object sender, EventArgs e)
        {
            int massegcase11 = 0;
            int morseOn = 0;
            string resp16 = null;

            if (morzaMojak.Checked)
            {
                morseOn = 1;
            }

            // The slot index passes through unchanged, 0 to 5, and stays 0 if nothing is selected.
            switch (massegcase1.SelectedIndex)
            {
                case 0:
                    massegcase11 = 0;
                    break;
                case 1:
                    massegcase11 = 1;
                    break;
                case 2:
                    massegcase11 = 2;
                    break;
                case 3:
                    massegcase11 = 3;
                    break;
                case 4:
                    massegcase11 = 4;
                    break;
                case 5:
                    massegcase11 = 5;
                    break;
            }

            if (serialPort1.IsOpen)
            {
                // Example: an interval of 120, slot index 3 and Morse ticked give "A120,3,1\r",
                // which getSetup_Click parses back from position 14.
                serialPort1.Write("A" + intervalMojak.Value + "," + massegcase11 + "," + morseOn + '\r');
                Module1.Sleep(100);
                resp16 = serialPort1.ReadExisting();

                if (resp16 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void morzesignalok_Click(object sender, EventArgs e)
        {
            string resp17 = null;

            if (serialPort1.IsOpen)
            {
                // The box's text follows U as it stands, and the designer limits typing to 8
                // characters.
                serialPort1.Write("U" + signalmorze.Text + '\r');
                Module1.Sleep(100);
                resp17 = serialPort1.ReadExisting();

                if (resp17 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }



        }



        private void resetbutton_Click(object sender, EventArgs e)
        {
            string resp18 = null;
            string message1 = "Выполнить сброс настроек?";
            string title = "Reset";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            // Nothing is sent unless the user answers Yes.
            result = MessageBox.Show(this, message1, title, buttons);
            if (result == DialogResult.Yes)
            {
                if (serialPort1.IsOpen)
                {
                    // This waits 2100 ms before reading the reply, much longer than the 50–100 ms
                    // single-setting writes wait.
                    serialPort1.Write("Z0\r");
                    Module1.Sleep(2100);
                    resp18 = serialPort1.ReadExisting();

                    // The controls are not reloaded after a reset and show the old values until
                    // getSetup is pressed again.
                    if (resp18 == "0\r")
                    {

                    }
                    else
                    {
                        MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                {
                    MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

        private void fullresetbutton_Click(object sender, EventArgs e)
        {
            string resp19 = null;
            string message2 = "Выполнить полный сброс настроек и стереть сообщения?";
            string title = "Reset";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            result = MessageBox.Show(this, message2, title, buttons);
            if (result == DialogResult.Yes)
            {

                if (serialPort1.IsOpen)
                {
                    // Z1 differs from Z0 only in its digit, and its confirmation also asks about
                    // erasing the messages.
                    serialPort1.Write("Z1\r");
                    Module1.Sleep(2100);
                    resp19 = serialPort1.ReadExisting();

                    if (resp19 == "0\r")
                    {

                    }
                    else
                    {
                        MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                {
                    MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing the dialog, including the Close calls in Form3_Shown, ends
            // here, so the port is released and can be opened again.
            serialPort1.Close();
        }

        private void massege1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
            // timerMassege holds only the value of the slot chosen at the last read, so the user
            // is asked to read again, and keyboard focus moves to the read button.
            MessageBox.Show("Нажмите (Получить настройки)", "Обновите данные", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            getSetup.Focus();
        }

        private void func0_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string resp20 = null;

            if (serialPort1.IsOpen)
            {
                
                // Sends the chosen item text, A or N, after the function number, for example
                // "F0,A\r". This matches what getSetup_Click splits from positions 20 to 23.
                serialPort1.Write("F0" + ',' + func0.Text + '\r');
                Module1.Sleep(50);
                resp20 = serialPort1.ReadExisting();

                if (resp20 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void func1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string resp21 = null;

            if (serialPort1.IsOpen)
            {

                // Same as func0, for function 1, for example "F1,N\r".
                serialPort1.Write("F1" + ',' + func1.Text + '\r');
                Module1.Sleep(50);
                resp21 = serialPort1.ReadExisting();

                if (resp21 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void func2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string resp22 = null;

            if (serialPort1.IsOpen)
            {

                // Same as func0, for function 2.
                serialPort1.Write("F2" + ',' + func2.Text + '\r');
                Module1.Sleep(50);
                resp22 = serialPort1.ReadExisting();

                if (resp22 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void func3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string resp23 = null;

            if (serialPort1.IsOpen)
            {

                // Same as func0, for function 3.
                serialPort1.Write("F3" + ',' + func3.Text + '\r');
                Module1.Sleep(50);
                resp23 = serialPort1.ReadExisting();

                if (resp23 == "0\r")
                {

                }
                else
                {
                    MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void timerMassege_ValueChanged(object sender, EventArgs e)
        {
            int massege101 = 0;
            string resp24 = null;
            if (serialPort1.IsOpen)
            {
                // Slots are one-based in the command: index 0 sends 1, up to index 4 sending 5, so
                // slot 3 with 45 seconds gives "E3,45\r". Only with no selection would 0 be sent,
                // and the constructor selects index 0.
                switch (massege1.SelectedIndex)
                {
                    case 0:
                        massege101 = 1;
                        break;
                    case 1:
                        massege101 = 2;
                        break;
                    case 2:
                        massege101 = 3;
                        break;
                    case 3:
                        massege101 = 4;
                        break;
                    case 4:
                        massege101 = 5;
                        break;
                }

            // Runs on every value change, including the assignment in getSetup_Click, so loading a
            // timer writes it straight back to the same slot.
            serialPort1.Write("E" + massege101 + "," + timerMassege.Value + '\r');
            Module1.Sleep(50);
            resp24 = serialPort1.ReadExisting();

            if (resp24 == "0\r")
            {

            }
            else
            {
                MessageBox.Show("Не верный аргумент", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            }
            else
            {
                MessageBox.Show("Нет связи с модемом", "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }





    }

}

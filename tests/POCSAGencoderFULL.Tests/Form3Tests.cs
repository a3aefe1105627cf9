/*
 * Drives the encoder's settings dialog end to end through Session and Modem. Each test opens
 * Form1, types a port name, presses the setup button, and checks both the message boxes shown and
 * what the controls hold. Most tests change settings in one session, close it, then open a fresh
 * one, so the values shown have to come back from the Modem process rather than from the form.
 * Shown renders every control as one string in the letter-and-value form of Defaults, so a whole
 * set of settings is compared in a single assertion.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace POCSAGencoderFULL.Tests
{
    public class Form3Tests
    {
        /// <summary>
        /// A successful connection is expected to show exactly this one box when Modem is started
        /// without a banner of its own.
        /// </summary>
        const string ModemOk = "AVR POCSAG TRANSCODER VER 3.xx";
        /// <summary>
        /// Box text expected when the modem rejects a value, as for the Morse text "S#S" in the
        /// beacon test.
        /// </summary>
        const string Refused = "Не верный аргумент";
        // The stand-in's defaults, as Shown writes the controls.
        const string Defaults = "B1 C1 R1 X0 I0 H0 T1 G0 J50 K50 L100 Y0 W60 O600 A0,0,0 E1,0 F0,A F1,A F2,A F3,A MSOS";

        /// <summary>Opens the dialog on the stand-in and reads its settings, as a user starts.</summary>
        static Session Open(Modem modem)
        {
            // The Session constructor already pumped until a first box appeared, so Boxes holds
            // the connection result here.
            var session = new Session(modem.Port);
            try
            {
                // A good connect shows the banner box and nothing else; any other text means the
                // dialog failed or is closing.
                Assert.Equal(new[] { ModemOk }, session.Boxes);
                // Reading must show no box, and it is this read that fills the controls Shown and
                // later edits depend on.
                Assert.Empty(session.GetSetup());
                return session;
            }
            catch
            {
                // Without this, Form1 and the dialog would stay open on the shared UI thread, and
                // the next Session would pick up this stale Form3 as its own.
                session.Dispose();
                throw;
            }
        }

        /// <summary>Does what a user does in one session of the dialog, then shows what the next one reads.</summary>
        static string ReadBackAfter(Modem modem, Action<Session> action)
        {
            // Disposing closes the dialog, so a value not sent before then is lost and the
            // read-back below catches it.
            using (var session = Open(modem))
            {
                // Every edit must be accepted without a box; a box here means the modem refused a
                // value.
                Assert.Empty(session.Do(action));
            }
            // A fresh dialog must read everything from the Modem process, which keeps its settings
            // for as long as it runs.
            using (var session = Open(modem))
            {
                return Shown(session);
            }
        }

        /// <summary>What the controls show, written in the order and form of the modem's listing.</summary>
        static string Shown(Session session) => session.Read(s => string.Join(" ",
            "B" + s.Control<ComboBox>("speedPOCSAG").SelectedIndex,
            "C" + s.Control<ComboBox>("speedPOCSAG1").SelectedIndex,
            "R" + Flag(s, "radioON"), "X" + Flag(s, "badRadio"), "I" + Flag(s, "invertion"), "H" + Flag(s, "inversion1"),
            "T" + (s.Control<RadioButton>("plus").Checked ? "1" : s.Control<RadioButton>("minuse").Checked ? "0" : ""),
            "G" + s.Control<ComboBox>("pin26").SelectedIndex,
            "J" + s.Control<NumericUpDown>("pretimePTT").Value, "K" + s.Control<NumericUpDown>("postPTT").Value,
            "L" + s.Control<NumericUpDown>("perambul").Value, "Y" + Flag(s, "sleepPTC"),
            "W" + s.Control<NumericUpDown>("morzelong").Value, "O" + s.Control<NumericUpDown>("moyaktime").Value,
            "A" + s.Control<NumericUpDown>("intervalMojak").Value + "," + s.Control<ComboBox>("massegcase1").SelectedIndex + "," + Flag(s, "morzaMojak"),
            "E" + (s.Control<ComboBox>("massege1").SelectedIndex + 1) + "," + s.Control<NumericUpDown>("timerMassege").Value,
            "F0," + s.Control<ComboBox>("func0").Text, "F1," + s.Control<ComboBox>("func1").Text,
            "F2," + s.Control<ComboBox>("func2").Text, "F3," + s.Control<ComboBox>("func3").Text,
            "M" + s.Control<TextBox>("signalmorze").Text));

        /// <summary>
        /// Checkboxes render as 1 or 0; for example, a checked radioON gives R1.
        /// </summary>
        static int Flag(Session session, string name) => session.Control<CheckBox>(name).Checked ? 1 : 0;

        /// <summary>
        /// Calls the protected OnClick through Session.Raise, which for a CheckBox also flips
        /// Checked as a mouse click does; CheckBox has no PerformClick.
        /// </summary>
        static void Click(Session session, string name) => Session.Raise(session.Control<Control>(name), "Click");

        static void Choose(Session session, string name, int index)
        {
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user changes.
            session.Control<ComboBox>(name).SelectedIndex = index;
            // Raised after the index is set, so any handler sees the new index.
            Session.Raise(session.Control<ComboBox>(name), "SelectionChangeCommitted");
        }

        [Fact]
        public void Start_OnPortThatDoesNotExist_ShowsErrorAndClosesDialog()
        {
            // No device exists at this path, so opening the port fails and the dialog is expected
            // to report it and close by itself.
            using (var session = new Session("/tmp/ttyPOCSAG-none"))
            {
                session.WaitClosed();
                Assert.Equal(new[] { "Выбран не существующий порт" }, session.Boxes);
            }
        }

        [Fact]
        public void Start_WithEmptyPortBox_ShowsErrorAndOpensNoDialog()
        {
            using (var session = new Session(""))
            {
                session.WaitClosed();
                Assert.Equal(new[] { "Ошибка подключения. Порт не открыт" }, session.Boxes);
                // Form1 rejects the empty box itself, so no Form3 is created and Session.Form
                // stays null.
                Assert.Null(session.Form);
            }
        }

        [Fact]
        public void Connect_IdentifiesModemByExactBanner()
        {
            using (var modem = new Modem())
            using (var session = new Session(modem.Port))
            {
                Assert.Equal(new[] { ModemOk }, session.Boxes);
                // Requiring a still-open, visible dialog tells a real connect apart from a box
                // shown just before closing.
                Assert.False(session.Closed);
                Assert.True(session.Read(s => s.Form.Visible));
            }
            // Any banner other than the expected one must be refused and the dialog closed.
            using (var modem = new Modem("AVR POCSAG TRANSCODER VER 2.00 (c) 2014 Jan Sample X0ABC"))
            using (var session = new Session(modem.Port))
            {
                session.WaitClosed();
                Assert.Equal(new[] { "Ошибка подключения.\n Неизвестное устройство" }, session.Boxes);
            }
            using (var modem = new Modem())
            {
                // Silence sends SIGSTOP before the dialog connects, so no reply comes and the
                // dialog must give up within Pump's 30 seconds.
                modem.Silence();
                using (var session = new Session(modem.Port))
                {
                    session.WaitClosed();
                    Assert.Equal(new[] { "Ошибка подключения.\n Неизвестное устройство либо выбран не верный порт" }, session.Boxes);
                }
            }
        }

        [Fact]
        public void GetSetup_FillsEveryControlAndEnablesGroups()
        {
            using (var modem = new Modem())
            using (var session = Open(modem))
            {
                Assert.Equal(Defaults, Shown(session));
                // The groups and both reset buttons must be enabled after a successful read.
                foreach (string name in new[] { "groupBox1", "groupBox2", "groupBox3", "groupBox4", "groupBox5", "resetbutton", "fullresetbutton" })
                {
                    Assert.True(session.Read(s => s.Control<Control>(name).Enabled), name);
                }
                // With the process stopped, a new read must report the lost link in a box rather
                // than hang; Pump would turn a throw into a test failure.
                modem.Silence();
                Assert.Equal(new[] { "Нет связи с модемом" }, session.GetSetup());
            }
        }

        [Fact]
        public void TransmitterSettings_AreKeptByModem()
        {
            using (var modem = new Modem())
            {
                // Choosing index 2 on speedPOCSAG gives B2, one click on invertion turns I0 into
                // I1, minuse gives T0, pin26 index 2 gives G2, sleepPTC gives Y1, and the numeric
                // boxes come back as J120 K30 L200 W80 O1200.
                Assert.Equal("B2 C1 R1 X0 I1 H0 T0 G2 J120 K30 L200 Y1 W80 O1200 A0,0,0 E1,0 F0,A F1,A F2,A F3,A MSOS", ReadBackAfter(modem, s =>
                {
                    Choose(s, "speedPOCSAG", 2);
                    Click(s, "invertion");
                    // RadioButton.PerformClick raises Click and checks the button, as a user's
                    // click does.
                    s.Control<RadioButton>("minuse").PerformClick();
                    Choose(s, "pin26", 2);
                    // Setting Value raises ValueChanged, so unlike the combo boxes these need no
                    // event raised by hand.
                    s.Control<NumericUpDown>("pretimePTT").Value = 120;
                    s.Control<NumericUpDown>("postPTT").Value = 30;
                    s.Control<NumericUpDown>("perambul").Value = 200;
                    Click(s, "sleepPTC");
                    s.Control<NumericUpDown>("morzelong").Value = 80;
                    s.Control<NumericUpDown>("moyaktime").Value = 1200;
                }));
                // Switching back to plus after minuse was kept checks the other direction of the T
                // setting.
                Assert.Contains(" T1 ", ReadBackAfter(modem, s => s.Control<RadioButton>("plus").PerformClick()));
            }
        }

        [Fact]
        public void ReceiverSettings_AreKeptByModem()
        {
            using (var modem = new Modem())
            {
                // Index 0 on speedPOCSAG1 gives C0, and one click each turns R1 into R0, X0 into
                // X1 and H0 into H1, while the transmitter fields keep their defaults.
                Assert.Equal("B1 C0 R0 X1 I0 H1 T1 G0 J50 K50 L100 Y0 W60 O600 A0,0,0 E1,0 F0,A F1,A F2,A F3,A MSOS", ReadBackAfter(modem, s =>
                {
                    Choose(s, "speedPOCSAG1", 0);
                    Click(s, "radioON");
                    Click(s, "badRadio");
                    Click(s, "inversion1");
                }));
            }
        }

        [Fact]
        public void Beacon_SendsIntervalSlotMorseAndText_RefusedTextShowsError()
        {
            using (var modem = new Modem())
            {
                using (var session = Open(modem))
                {
                    Assert.Empty(session.Do(s =>
                    {
                        s.Control<NumericUpDown>("intervalMojak").Value = 60;
                        // The slot is set without raising SelectionChangeCommitted, so the test
                        // relies on mojakOk to send it.
                        s.Control<ComboBox>("massegcase1").SelectedIndex = 2;
                        Click(s, "morzaMojak");
                        // Interval, slot and Morse flag are all set before this press, and the
                        // read-back expects them together as A60,2,1.
                        s.Control<Button>("mojakOk").PerformClick();
                        s.Control<TextBox>("signalmorze").Text = "TEST";
                        s.Control<Button>("morzesignalok").PerformClick();
                    }));
                    // S#S must be refused with the Refused box; the read-back below still shows
                    // MTEST, so a refused text leaves the previous one in place.
                    Assert.Equal(new[] { Refused }, session.Do(s =>
                    {
                        s.Control<TextBox>("signalmorze").Text = "S#S";
                        s.Control<Button>("morzesignalok").PerformClick();
                    }));
                }
                using (var session = Open(modem))
                {
                    Assert.Equal("B1 C1 R1 X0 I0 H0 T1 G0 J50 K50 L100 Y0 W60 O600 A60,2,1 E1,0 F0,A F1,A F2,A F3,A MTEST", Shown(session));
                }
            }
        }

        [Fact]
        public void FunctionTypes_AreKeptByModem()
        {
            using (var modem = new Modem())
            {
                // Index 1 in a func box reads back as N and the default as A, so only F1 and F3
                // change.
                Assert.EndsWith("F0,A F1,N F2,A F3,N MSOS", ReadBackAfter(modem, s =>
                {
                    Choose(s, "func1", 1);
                    Choose(s, "func3", 1);
                }));
            }
        }

        [Fact]
        public void MessageTimer_IsKeptForChosenSlot_AndAnotherSlotAsksForReload()
        {
            using (var modem = new Modem())
            {
                using (var session = Open(modem))
                {
                    // Choosing another slot before reading asks for the settings to be read again
                    // instead of showing that slot's timer.
                    Assert.Equal(new[] { "Нажмите (Получить настройки)" }, session.Do(s => Choose(s, "massege1", 2)));
                    Assert.Empty(session.GetSetup());
                    // The timer is set for slot 3, chosen above; Shown writes SelectedIndex 2 as
                    // E3.
                    Assert.Empty(session.Do(s => s.Control<NumericUpDown>("timerMassege").Value = 300));
                }
                using (var session = Open(modem))
                {
                    // A new dialog starts on slot 1 with timer 0, so slot 3's value shows only
                    // once that slot is chosen and read.
                    Assert.Contains(" E1,0 ", Shown(session));
                    session.Do(s => Choose(s, "massege1", 2));
                    Assert.Empty(session.GetSetup());
                    Assert.Contains(" E3,300 ", Shown(session));
                }
            }
        }

        [Fact]
        public void Reset_AfterYes_RestoresSettings_FullResetAlsoErasesTimers_NoSendsNothing()
        {
            using (var modem = new Modem())
            using (var session = Open(modem))
            {
                Assert.Empty(session.Do(s =>
                {
                    s.Control<NumericUpDown>("pretimePTT").Value = 120;
                    s.Control<NumericUpDown>("timerMassege").Value = 300;
                }));

                // Each Answers entry answers the next box in turn; answering No must leave every
                // setting as it was.
                session.Answers.Enqueue(DialogResult.No);
                // Only the confirmation appears, so a refused reset sends nothing.
                Assert.Equal(new[] { "Выполнить сброс настроек?" }, session.Do(s => s.Control<Button>("resetbutton").PerformClick()));
                session.Answers.Enqueue(DialogResult.No);
                session.Do(s => s.Control<Button>("fullresetbutton").PerformClick());
                Assert.Empty(session.GetSetup());
                // J120 and the slot 1 timer E1,300 both survive the two refused resets.
                Assert.Contains(" J120 K50 L100 Y0 W60 O600 A0,0,0 E1,300 ", Shown(session));

                session.Answers.Enqueue(DialogResult.Yes);
                // Yes brings just the confirmation box, with no further box after the reset.
                Assert.Single(session.Do(s => s.Control<Button>("resetbutton").PerformClick()));
                Assert.Empty(session.GetSetup());
                // A plain reset returns J to 50 but keeps the message timer E1,300.
                Assert.Contains(" J50 K50 L100 Y0 W60 O600 A0,0,0 E1,300 ", Shown(session));

                session.Answers.Enqueue(DialogResult.Yes);
                Assert.Equal(new[] { "Выполнить полный сброс настроек и стереть сообщения?" }, session.Do(s => s.Control<Button>("fullresetbutton").PerformClick()));
                Assert.Empty(session.GetSetup());
                // A full reset also erases the timer, so the whole listing equals Defaults again.
                Assert.Equal(Defaults, Shown(session));
            }
        }

        [Fact]
        public void Closing_ClosesPort_SoDialogConnectsAgain()
        {
            using (var modem = new Modem())
            {
                SerialPort port;
                using (var session = new Session(modem.Port))
                {
                    Assert.Equal(new[] { ModemOk }, session.Boxes);
                    // The dialog's SerialPort is taken out while it is open, so its state can be
                    // checked after Dispose has closed the dialog.
                    port = session.Read(s => s.Control<SerialPort>("serialPort1"));
                }
                Assert.False(port.IsOpen);
                using (var session = new Session(modem.Port))
                {
                    // A second connect to the same Modem succeeding shows that the first dialog
                    // released the port.
                    Assert.Equal(new[] { ModemOk }, session.Boxes);
                }
            }
        }
    }
}

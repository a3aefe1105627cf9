using System.Windows.Forms;
using Xunit;

namespace POCSAGencoderFULL.Tests
{
    public class Form3Tests
    {
        const string ModemOk = "AVR POCSAG TRANSCODER VER 3.xx";

        [Fact]
        public void Start_OnPortThatDoesNotExist_ShowsErrorAndClosesDialog()
        {
            using (var session = new Session("/tmp/ttyPOCSAG-none"))
            {
                session.WaitClosed();
                Assert.Equal(new[] { "Выбран не существующий порт" }, session.Boxes);
            }
        }

        [Fact]
        public void Connect_IdentifiesModemByExactBanner()
        {
            using (var modem = new Modem())
            using (var session = new Session(modem.Port))
            {
                Assert.Equal(new[] { ModemOk }, session.Boxes);
                Assert.False(session.Closed);
                Assert.True(session.Read(s => s.Form.Visible));
            }
            using (var modem = new Modem("AVR POCSAG TRANSCODER VER 2.00 (c) 2014 Jan Sample X0ABC"))
            using (var session = new Session(modem.Port))
            {
                session.WaitClosed();
                Assert.Equal(new[] { "Ошибка подключения.\n Неизвестное устройство" }, session.Boxes);
            }
        }
    }
}

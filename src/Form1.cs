using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace POCSAGencoderFULL
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            portName.Items.AddRange(SerialPort.GetPortNames());
            speedCom.SelectedIndex = 0;
        }

        /// <summary>
        /// The settings dialog opens its port when shown, so the name and speed are set first.
        /// SerialPort takes no empty name, so an empty port box gets the dialog's own message.
        /// </summary>
        private void setupButton_Click(object sender, EventArgs e)
        {
            if (portName.Text == string.Empty)
            {
                MessageBox.Show("Ошибка подключения. Порт не открыт", "Настройте порт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (Form3 setup = new Form3(this))
            {
                setup.NameCom(portName.Text);
                setup.SpeedCom(speedCom.Text);
                setup.ShowDialog(this);
            }
        }
    }
}

namespace POCSAGencoderFULL
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.getSetup = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.speedPOCSAG = new System.Windows.Forms.ComboBox();
            this.moyaktime = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.morzelong = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.sleepPTC = new System.Windows.Forms.CheckBox();
            this.perambul = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.postPTT = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.pretimePTT = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pin26 = new System.Windows.Forms.ComboBox();
            this.minuse = new System.Windows.Forms.RadioButton();
            this.plus = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.invertion = new System.Windows.Forms.CheckBox();
            this.inversion1 = new System.Windows.Forms.CheckBox();
            this.badRadio = new System.Windows.Forms.CheckBox();
            this.radioON = new System.Windows.Forms.CheckBox();
            this.speedPOCSAG1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.resetbutton = new System.Windows.Forms.Button();
            this.fullresetbutton = new System.Windows.Forms.Button();
            this.morzaMojak = new System.Windows.Forms.CheckBox();
            this.signalmorze = new System.Windows.Forms.TextBox();
            this.massegcase1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mojakOk = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.morzesignalok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.intervalMojak = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.massege1 = new System.Windows.Forms.ComboBox();
            this.timerMassege = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.func3 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.func2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.func1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.func0 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.moyaktime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.morzelong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perambul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postPTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pretimePTT)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMojak)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerMassege)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();

            this.serialPort1.DtrEnable = true;
            this.serialPort1.Handshake = System.IO.Ports.Handshake.XOnXOff;
            this.serialPort1.ReadTimeout = 1000;
            this.serialPort1.WriteTimeout = 500;

            this.getSetup.Location = new System.Drawing.Point(319, 323);
            this.getSetup.Name = "getSetup";
            this.getSetup.Size = new System.Drawing.Size(169, 31);
            this.getSetup.TabIndex = 3;
            this.getSetup.Text = "Получить настройки";
            this.getSetup.UseVisualStyleBackColor = true;
            this.getSetup.Click += new System.EventHandler(this.getSetup_Click);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Скорость передачи POCSAG";

            this.speedPOCSAG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedPOCSAG.FormattingEnabled = true;
            this.speedPOCSAG.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.speedPOCSAG.Location = new System.Drawing.Point(174, 22);
            this.speedPOCSAG.Name = "speedPOCSAG";
            this.speedPOCSAG.Size = new System.Drawing.Size(89, 21);
            this.speedPOCSAG.TabIndex = 7;
            this.speedPOCSAG.SelectionChangeCommitted += new System.EventHandler(this.speedPOCSAG_SelectionChangeCommitted);

            this.moyaktime.Location = new System.Drawing.Point(208, 255);
            this.moyaktime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.moyaktime.Name = "moyaktime";
            this.moyaktime.Size = new System.Drawing.Size(54, 20);
            this.moyaktime.TabIndex = 27;
            this.moyaktime.ValueChanged += new System.EventHandler(this.moyaktime_ValueChanged);

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 257);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Интервал маяка (сек)";

            this.morzelong.Location = new System.Drawing.Point(215, 230);
            this.morzelong.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.morzelong.Name = "morzelong";
            this.morzelong.Size = new System.Drawing.Size(47, 20);
            this.morzelong.TabIndex = 25;
            this.morzelong.ValueChanged += new System.EventHandler(this.morzelong_ValueChanged_1);

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 232);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Длина сигнала морза (мсек)";

            this.sleepPTC.AutoSize = true;
            this.sleepPTC.Location = new System.Drawing.Point(29, 49);
            this.sleepPTC.Name = "sleepPTC";
            this.sleepPTC.Size = new System.Drawing.Size(103, 17);
            this.sleepPTC.TabIndex = 23;
            this.sleepPTC.Text = "Спящий режим";
            this.sleepPTC.UseVisualStyleBackColor = true;
            this.sleepPTC.Click += new System.EventHandler(this.sleepPTC_Click);

            this.perambul.Location = new System.Drawing.Point(215, 204);
            this.perambul.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.perambul.Name = "perambul";
            this.perambul.Size = new System.Drawing.Size(47, 20);
            this.perambul.TabIndex = 22;
            this.perambul.ValueChanged += new System.EventHandler(this.perambul_ValueChanged);

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Длина перамбулы (мсек)";

            this.postPTT.Location = new System.Drawing.Point(215, 178);
            this.postPTT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.postPTT.Name = "postPTT";
            this.postPTT.Size = new System.Drawing.Size(47, 20);
            this.postPTT.TabIndex = 20;
            this.postPTT.ValueChanged += new System.EventHandler(this.postPTT_ValueChanged);

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Задержка PTT после передачи (мсек)";

            this.pretimePTT.Location = new System.Drawing.Point(215, 151);
            this.pretimePTT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.pretimePTT.Name = "pretimePTT";
            this.pretimePTT.Size = new System.Drawing.Size(47, 20);
            this.pretimePTT.TabIndex = 18;
            this.pretimePTT.ValueChanged += new System.EventHandler(this.pretimePTT_ValueChanged_1);

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(206, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Задержка PTT перед передачей (мсек)";

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Настройка контакта 26";

            this.pin26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pin26.FormattingEnabled = true;
            this.pin26.Items.AddRange(new object[] {
            "Игнорировать",
            "На контакте +",
            "На контакте-"});
            this.pin26.Location = new System.Drawing.Point(141, 118);
            this.pin26.Name = "pin26";
            this.pin26.Size = new System.Drawing.Size(121, 21);
            this.pin26.TabIndex = 15;
            this.pin26.SelectionChangeCommitted += new System.EventHandler(this.pin26_SelectionChangeCommitted_1);

            this.minuse.AutoSize = true;
            this.minuse.Location = new System.Drawing.Point(161, 95);
            this.minuse.Name = "minuse";
            this.minuse.Size = new System.Drawing.Size(108, 17);
            this.minuse.TabIndex = 14;
            this.minuse.TabStop = true;
            this.minuse.Text = "Полажительный";
            this.minuse.UseVisualStyleBackColor = true;
            this.minuse.Click += new System.EventHandler(this.minuse_Click_1);

            this.plus.AutoSize = true;
            this.plus.Location = new System.Drawing.Point(161, 72);
            this.plus.Name = "plus";
            this.plus.Size = new System.Drawing.Size(105, 17);
            this.plus.TabIndex = 13;
            this.plus.TabStop = true;
            this.plus.Text = "Отрицательный";
            this.plus.UseVisualStyleBackColor = true;
            this.plus.Click += new System.EventHandler(this.plus_Click);

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Полярность контакта PTT";

            this.invertion.AutoSize = true;
            this.invertion.Location = new System.Drawing.Point(161, 49);
            this.invertion.Name = "invertion";
            this.invertion.Size = new System.Drawing.Size(76, 17);
            this.invertion.TabIndex = 9;
            this.invertion.Text = "Инверсия";
            this.invertion.UseVisualStyleBackColor = true;
            this.invertion.Click += new System.EventHandler(this.invertion_Click);

            this.inversion1.AutoSize = true;
            this.inversion1.Location = new System.Drawing.Point(36, 100);
            this.inversion1.Name = "inversion1";
            this.inversion1.Size = new System.Drawing.Size(74, 17);
            this.inversion1.TabIndex = 5;
            this.inversion1.Text = "Инверсия";
            this.inversion1.UseVisualStyleBackColor = true;
            this.inversion1.Click += new System.EventHandler(this.inversion1_Click);

            this.badRadio.AutoSize = true;
            this.badRadio.Location = new System.Drawing.Point(36, 47);
            this.badRadio.Name = "badRadio";
            this.badRadio.Size = new System.Drawing.Size(195, 17);
            this.badRadio.TabIndex = 4;
            this.badRadio.Text = "Разрешить приём плохих данных";
            this.badRadio.UseVisualStyleBackColor = true;
            this.badRadio.Click += new System.EventHandler(this.badRadio_Click);

            this.radioON.AutoSize = true;
            this.radioON.Location = new System.Drawing.Point(36, 24);
            this.radioON.Name = "radioON";
            this.radioON.Size = new System.Drawing.Size(129, 17);
            this.radioON.TabIndex = 3;
            this.radioON.Text = "Приёмник Вкл, Выкл";
            this.radioON.UseVisualStyleBackColor = true;
            this.radioON.Click += new System.EventHandler(this.radioON_Click);

            this.speedPOCSAG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedPOCSAG1.FormattingEnabled = true;
            this.speedPOCSAG1.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.speedPOCSAG1.Location = new System.Drawing.Point(152, 70);
            this.speedPOCSAG1.Name = "speedPOCSAG1";
            this.speedPOCSAG1.Size = new System.Drawing.Size(78, 21);
            this.speedPOCSAG1.TabIndex = 2;
            this.speedPOCSAG1.SelectionChangeCommitted += new System.EventHandler(this.speedPOCSAG1_SelectionChangeCommitted);

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Скорость приёма POCSAG";

            this.resetbutton.Enabled = false;
            this.resetbutton.Location = new System.Drawing.Point(302, 367);
            this.resetbutton.Name = "resetbutton";
            this.resetbutton.Size = new System.Drawing.Size(87, 26);
            this.resetbutton.TabIndex = 12;
            this.resetbutton.Text = "Reset";
            this.resetbutton.UseVisualStyleBackColor = true;
            this.resetbutton.Click += new System.EventHandler(this.resetbutton_Click);

            this.fullresetbutton.Enabled = false;
            this.fullresetbutton.Location = new System.Drawing.Point(424, 367);
            this.fullresetbutton.Name = "fullresetbutton";
            this.fullresetbutton.Size = new System.Drawing.Size(82, 27);
            this.fullresetbutton.TabIndex = 13;
            this.fullresetbutton.Text = "Full Reset";
            this.fullresetbutton.UseVisualStyleBackColor = true;
            this.fullresetbutton.Click += new System.EventHandler(this.fullresetbutton_Click);

            this.morzaMojak.AutoSize = true;
            this.morzaMojak.Location = new System.Drawing.Point(172, 66);
            this.morzaMojak.Name = "morzaMojak";
            this.morzaMojak.Size = new System.Drawing.Size(57, 17);
            this.morzaMojak.TabIndex = 11;
            this.morzaMojak.Text = "Морза";
            this.morzaMojak.UseVisualStyleBackColor = true;

            this.signalmorze.Location = new System.Drawing.Point(130, 87);
            this.signalmorze.MaxLength = 8;
            this.signalmorze.Multiline = true;
            this.signalmorze.Name = "signalmorze";
            this.signalmorze.Size = new System.Drawing.Size(100, 19);
            this.signalmorze.TabIndex = 5;

            this.massegcase1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.massegcase1.FormattingEnabled = true;
            this.massegcase1.Items.AddRange(new object[] {
            "Без сообщения",
            "Сообщение 1",
            "Сообщение 2",
            "Сообщение 3",
            "Сообщение 4",
            "Сообщение 5"});
            this.massegcase1.Location = new System.Drawing.Point(154, 41);
            this.massegcase1.Name = "massegcase1";
            this.massegcase1.Size = new System.Drawing.Size(77, 21);
            this.massegcase1.TabIndex = 12;

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(57, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Слот сообщения";

            this.mojakOk.Location = new System.Drawing.Point(8, 21);
            this.mojakOk.Name = "mojakOk";
            this.mojakOk.Size = new System.Drawing.Size(34, 24);
            this.mojakOk.TabIndex = 14;
            this.mojakOk.Text = "OK";
            this.mojakOk.UseVisualStyleBackColor = true;
            this.mojakOk.Click += new System.EventHandler(this.mojakOk_Click);

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(46, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Сигнал морза";

            this.morzesignalok.Location = new System.Drawing.Point(8, 84);
            this.morzesignalok.Name = "morzesignalok";
            this.morzesignalok.Size = new System.Drawing.Size(34, 23);
            this.morzesignalok.TabIndex = 16;
            this.morzesignalok.Text = "OK";
            this.morzesignalok.UseVisualStyleBackColor = true;
            this.morzesignalok.Click += new System.EventHandler(this.morzesignalok_Click);

            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.intervalMojak);
            this.groupBox1.Controls.Add(this.mojakOk);
            this.groupBox1.Controls.Add(this.morzesignalok);
            this.groupBox1.Controls.Add(this.morzaMojak);
            this.groupBox1.Controls.Add(this.signalmorze);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.massegcase1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Enabled = false;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(294, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 112);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Маяк";

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(57, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Интервал (сек)";

            this.intervalMojak.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.intervalMojak.Location = new System.Drawing.Point(178, 14);
            this.intervalMojak.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.intervalMojak.Name = "intervalMojak";
            this.intervalMojak.Size = new System.Drawing.Size(53, 21);
            this.intervalMojak.TabIndex = 31;

            this.groupBox2.Controls.Add(this.badRadio);
            this.groupBox2.Controls.Add(this.inversion1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.speedPOCSAG1);
            this.groupBox2.Controls.Add(this.radioON);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(294, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 135);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Приём";

            this.groupBox3.Controls.Add(this.speedPOCSAG);
            this.groupBox3.Controls.Add(this.moyaktime);
            this.groupBox3.Controls.Add(this.pin26);
            this.groupBox3.Controls.Add(this.minuse);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.plus);
            this.groupBox3.Controls.Add(this.morzelong);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.pretimePTT);
            this.groupBox3.Controls.Add(this.invertion);
            this.groupBox3.Controls.Add(this.sleepPTC);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.perambul);
            this.groupBox3.Controls.Add(this.postPTT);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(6, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(282, 288);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Передача";

            this.groupBox4.Controls.Add(this.massege1);
            this.groupBox4.Controls.Add(this.timerMassege);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(296, 259);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(243, 47);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Таймер сообщений";

            this.massege1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.massege1.FormattingEnabled = true;
            this.massege1.Items.AddRange(new object[] {
            "Сообщение 1",
            "Сообщение 2",
            "Сообщение 3",
            "Сообщение 4",
            "Сообщение 5"});
            this.massege1.Location = new System.Drawing.Point(150, 18);
            this.massege1.Name = "massege1";
            this.massege1.Size = new System.Drawing.Size(77, 21);
            this.massege1.TabIndex = 1;
            this.massege1.SelectionChangeCommitted += new System.EventHandler(this.massege1_SelectionChangeCommitted);

            this.timerMassege.Location = new System.Drawing.Point(65, 19);
            this.timerMassege.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.timerMassege.Name = "timerMassege";
            this.timerMassege.Size = new System.Drawing.Size(54, 20);
            this.timerMassege.TabIndex = 0;
            this.timerMassege.ValueChanged += new System.EventHandler(this.timerMassege_ValueChanged);

            this.groupBox5.Controls.Add(this.func3);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.func2);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.func1);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.func0);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(6, 296);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(282, 98);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Тип сообщения для функций";

            this.func3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func3.FormattingEnabled = true;
            this.func3.Items.AddRange(new object[] {
            "A",
            "N"});
            this.func3.Location = new System.Drawing.Point(208, 58);
            this.func3.Name = "func3";
            this.func3.Size = new System.Drawing.Size(40, 21);
            this.func3.TabIndex = 7;
            this.func3.SelectionChangeCommitted += new System.EventHandler(this.func3_SelectionChangeCommitted);

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(138, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Функция 3";

            this.func2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func2.FormattingEnabled = true;
            this.func2.Items.AddRange(new object[] {
            "A",
            "N"});
            this.func2.Location = new System.Drawing.Point(208, 24);
            this.func2.Name = "func2";
            this.func2.Size = new System.Drawing.Size(40, 21);
            this.func2.TabIndex = 5;
            this.func2.SelectionChangeCommitted += new System.EventHandler(this.func2_SelectionChangeCommitted);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(138, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Функция 2";

            this.func1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func1.FormattingEnabled = true;
            this.func1.Items.AddRange(new object[] {
            "A",
            "N"});
            this.func1.Location = new System.Drawing.Point(74, 58);
            this.func1.Name = "func1";
            this.func1.Size = new System.Drawing.Size(40, 21);
            this.func1.TabIndex = 3;
            this.func1.SelectionChangeCommitted += new System.EventHandler(this.func1_SelectionChangeCommitted);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Функция 1";

            this.func0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.func0.FormattingEnabled = true;
            this.func0.Items.AddRange(new object[] {
            "A",
            "N"});
            this.func0.Location = new System.Drawing.Point(74, 24);
            this.func0.Name = "func0";
            this.func0.Size = new System.Drawing.Size(40, 21);
            this.func0.TabIndex = 1;
            this.func0.SelectionChangeCommitted += new System.EventHandler(this.func0_SelectionChangeCommitted);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Функция 0";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 407);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fullresetbutton);
            this.Controls.Add(this.resetbutton);
            this.Controls.Add(this.getSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.Text = "Настройки энкодера";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.Shown += new System.EventHandler(this.Form3_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.moyaktime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.morzelong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perambul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postPTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pretimePTT)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMojak)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timerMassege)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button getSetup;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox speedPOCSAG;
        private System.Windows.Forms.ComboBox speedPOCSAG1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox radioON;
        private System.Windows.Forms.CheckBox badRadio;
        private System.Windows.Forms.CheckBox invertion;
        private System.Windows.Forms.CheckBox inversion1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton plus;
        private System.Windows.Forms.RadioButton minuse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox pin26;
        private System.Windows.Forms.NumericUpDown pretimePTT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown postPTT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown perambul;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox sleepPTC;
        private System.Windows.Forms.NumericUpDown morzelong;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown moyaktime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button resetbutton;
        private System.Windows.Forms.Button fullresetbutton;
        private System.Windows.Forms.CheckBox morzaMojak;
        private System.Windows.Forms.TextBox signalmorze;
        private System.Windows.Forms.ComboBox massegcase1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button mojakOk;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button morzesignalok;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox massege1;
        private System.Windows.Forms.NumericUpDown timerMassege;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox func3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox func2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox func1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox func0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown intervalMojak;
    }
}

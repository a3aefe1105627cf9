namespace POCSAGencoderFULL
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.portName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.speedCom = new System.Windows.Forms.ComboBox();
            this.setupButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Порт";

            this.portName.FormattingEnabled = true;
            this.portName.Location = new System.Drawing.Point(80, 12);
            this.portName.Name = "portName";
            this.portName.Size = new System.Drawing.Size(150, 21);
            this.portName.TabIndex = 1;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Скорость";

            this.speedCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedCom.FormattingEnabled = true;
            this.speedCom.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.speedCom.Location = new System.Drawing.Point(80, 39);
            this.speedCom.Name = "speedCom";
            this.speedCom.Size = new System.Drawing.Size(150, 21);
            this.speedCom.TabIndex = 3;

            this.setupButton.Location = new System.Drawing.Point(80, 70);
            this.setupButton.Name = "setupButton";
            this.setupButton.Size = new System.Drawing.Size(150, 27);
            this.setupButton.TabIndex = 4;
            this.setupButton.Text = "Настройки энкодера";
            this.setupButton.UseVisualStyleBackColor = true;
            this.setupButton.Click += new System.EventHandler(this.setupButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 109);
            this.Controls.Add(this.setupButton);
            this.Controls.Add(this.speedCom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.portName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "POCSAG энкодер";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox portName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox speedCom;
        private System.Windows.Forms.Button setupButton;
    }
}

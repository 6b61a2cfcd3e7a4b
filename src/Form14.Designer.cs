namespace DumpListEditor {
    partial class Form14 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.StartServerButton = new System.Windows.Forms.Button();
            this.StopServerButton = new System.Windows.Forms.Button();
            this.LogArea = new System.Windows.Forms.TextBox();
            this.IsServeIndicater = new System.Windows.Forms.Label();
            this.PubFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PortNumber = new System.Windows.Forms.TextBox();
            this.StartSerialButton = new System.Windows.Forms.Button();
            this.StopSerialButton = new System.Windows.Forms.Button();
            this.SerialLogArea = new System.Windows.Forms.TextBox();
            this.IsSerialIndicater = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SerialSpeed = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.ClearSerialLog = new System.Windows.Forms.Button();
            this.SerialSendArea = new System.Windows.Forms.TextBox();
            this.SerialSendButton = new System.Windows.Forms.Button();
            this.SerialPortComboBox = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.MakeSerialListButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Transcribe2 = new System.Windows.Forms.Button();
            this.Transcribe1 = new System.Windows.Forms.Button();
            this.CommandSample2 = new System.Windows.Forms.TextBox();
            this.CommandSample1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ElevateButton = new System.Windows.Forms.Button();
            this.DownloadIndicater = new System.Windows.Forms.Label();
            this.UploadIndicater = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // StartServerButton
            //
            this.StartServerButton.Location = new System.Drawing.Point(12, 47);
            this.StartServerButton.Name = "StartServerButton";
            this.StartServerButton.Size = new System.Drawing.Size(75, 23);
            this.StartServerButton.TabIndex = 0;
            this.StartServerButton.Text = "Start Server";
            this.StartServerButton.UseVisualStyleBackColor = true;
            this.StartServerButton.Click += new System.EventHandler(this.StartServer_Click);
            //
            // StopServerButton
            //
            this.StopServerButton.Location = new System.Drawing.Point(226, 47);
            this.StopServerButton.Name = "StopServerButton";
            this.StopServerButton.Size = new System.Drawing.Size(75, 23);
            this.StopServerButton.TabIndex = 1;
            this.StopServerButton.Text = "Stop Server";
            this.StopServerButton.UseVisualStyleBackColor = true;
            this.StopServerButton.Click += new System.EventHandler(this.StopServerButton_Click);
            //
            // LogArea
            //
            this.LogArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogArea.Location = new System.Drawing.Point(12, 75);
            this.LogArea.Multiline = true;
            this.LogArea.Name = "LogArea";
            this.LogArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LogArea.Size = new System.Drawing.Size(736, 133);
            this.LogArea.TabIndex = 2;
            //
            // IsServeIndicater
            //
            this.IsServeIndicater.BackColor = System.Drawing.SystemColors.ControlDark;
            this.IsServeIndicater.Location = new System.Drawing.Point(103, 49);
            this.IsServeIndicater.Name = "IsServeIndicater";
            this.IsServeIndicater.Size = new System.Drawing.Size(56, 18);
            this.IsServeIndicater.TabIndex = 3;
            this.IsServeIndicater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // PubFolder
            //
            this.PubFolder.Location = new System.Drawing.Point(89, 12);
            this.PubFolder.Name = "PubFolder";
            this.PubFolder.Size = new System.Drawing.Size(212, 19);
            this.PubFolder.TabIndex = 4;
            this.PubFolder.TextChanged += new System.EventHandler(this.PubFolder_TextChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "公開フォルダ：";
            //
            // textBox1
            //
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.Yellow;
            this.textBox1.Location = new System.Drawing.Point(529, 11);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(219, 41);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "開始時に「アクセスが拒否されました」と出た場合には、DumpListEditorを右クリックして、「管理者として実行」して下さい。";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "ポート番号：";
            //
            // PortNumber
            //
            this.PortNumber.Location = new System.Drawing.Point(390, 12);
            this.PortNumber.Name = "PortNumber";
            this.PortNumber.Size = new System.Drawing.Size(71, 19);
            this.PortNumber.TabIndex = 14;
            this.PortNumber.TextChanged += new System.EventHandler(this.PortNumber_TextChanged);
            //
            // StartSerialButton
            //
            this.StartSerialButton.Location = new System.Drawing.Point(12, 288);
            this.StartSerialButton.Name = "StartSerialButton";
            this.StartSerialButton.Size = new System.Drawing.Size(105, 23);
            this.StartSerialButton.TabIndex = 0;
            this.StartSerialButton.Text = "シリアル通信開始";
            this.StartSerialButton.UseVisualStyleBackColor = true;
            this.StartSerialButton.Click += new System.EventHandler(this.StartSerialButton_Click);
            //
            // StopSerialButton
            //
            this.StopSerialButton.Location = new System.Drawing.Point(226, 288);
            this.StopSerialButton.Name = "StopSerialButton";
            this.StopSerialButton.Size = new System.Drawing.Size(105, 23);
            this.StopSerialButton.TabIndex = 1;
            this.StopSerialButton.Text = "シリアル通信終了";
            this.StopSerialButton.UseVisualStyleBackColor = true;
            this.StopSerialButton.Click += new System.EventHandler(this.StopSerialButton_Click);
            //
            // SerialLogArea
            //
            this.SerialLogArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SerialLogArea.Location = new System.Drawing.Point(12, 415);
            this.SerialLogArea.Multiline = true;
            this.SerialLogArea.Name = "SerialLogArea";
            this.SerialLogArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SerialLogArea.Size = new System.Drawing.Size(731, 317);
            this.SerialLogArea.TabIndex = 2;
            //
            // IsSerialIndicater
            //
            this.IsSerialIndicater.BackColor = System.Drawing.SystemColors.ControlDark;
            this.IsSerialIndicater.Location = new System.Drawing.Point(123, 290);
            this.IsSerialIndicater.Name = "IsSerialIndicater";
            this.IsSerialIndicater.Size = new System.Drawing.Size(56, 18);
            this.IsSerialIndicater.TabIndex = 3;
            this.IsSerialIndicater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 266);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "シリアルポート：";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(336, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "スピード：";
            //
            // SerialSpeed
            //
            this.SerialSpeed.Location = new System.Drawing.Point(390, 263);
            this.SerialSpeed.Name = "SerialSpeed";
            this.SerialSpeed.Size = new System.Drawing.Size(71, 19);
            this.SerialSpeed.TabIndex = 14;
            this.SerialSpeed.TextChanged += new System.EventHandler(this.SerialSpeed_TextChanged);
            //
            // ClearSerialLog
            //
            this.ClearSerialLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearSerialLog.Location = new System.Drawing.Point(647, 415);
            this.ClearSerialLog.Name = "ClearSerialLog";
            this.ClearSerialLog.Size = new System.Drawing.Size(75, 23);
            this.ClearSerialLog.TabIndex = 15;
            this.ClearSerialLog.Text = "ログクリア";
            this.ClearSerialLog.UseVisualStyleBackColor = true;
            this.ClearSerialLog.Click += new System.EventHandler(this.ClearSerialLog_Click);
            //
            // SerialSendArea
            //
            this.SerialSendArea.AcceptsReturn = true;
            this.SerialSendArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SerialSendArea.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialSendArea.Location = new System.Drawing.Point(12, 378);
            this.SerialSendArea.Name = "SerialSendArea";
            this.SerialSendArea.Size = new System.Drawing.Size(551, 22);
            this.SerialSendArea.TabIndex = 16;
            this.SerialSendArea.TextChanged += new System.EventHandler(this.SerialSendArea_TextChanged);
            this.SerialSendArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialSendArea_KeyDown);
            //
            // SerialSendButton
            //
            this.SerialSendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SerialSendButton.Location = new System.Drawing.Point(569, 377);
            this.SerialSendButton.Name = "SerialSendButton";
            this.SerialSendButton.Size = new System.Drawing.Size(101, 23);
            this.SerialSendButton.TabIndex = 17;
            this.SerialSendButton.Text = "Enterで行送信";
            this.SerialSendButton.UseVisualStyleBackColor = true;
            this.SerialSendButton.Click += new System.EventHandler(this.SerialSendButton_Click);
            //
            // SerialPortComboBox
            //
            this.SerialPortComboBox.FormattingEnabled = true;
            this.SerialPortComboBox.Location = new System.Drawing.Point(96, 263);
            this.SerialPortComboBox.Name = "SerialPortComboBox";
            this.SerialPortComboBox.Size = new System.Drawing.Size(121, 20);
            this.SerialPortComboBox.TabIndex = 18;
            this.SerialPortComboBox.SelectedIndexChanged += new System.EventHandler(this.SerialPortComboBox_SelectedIndexChanged);
            //
            // textBox2
            //
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BackColor = System.Drawing.Color.Yellow;
            this.textBox2.Location = new System.Drawing.Point(529, 261);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(219, 45);
            this.textBox2.TabIndex = 19;
            this.textBox2.Text = "シリアルポートが無くなってしまった場合には、タスクマネージャーを使い、終了しきれてないDumpListEditorを強制終了して下さい。";
            //
            // MakeSerialListButton
            //
            this.MakeSerialListButton.Location = new System.Drawing.Point(226, 261);
            this.MakeSerialListButton.Name = "MakeSerialListButton";
            this.MakeSerialListButton.Size = new System.Drawing.Size(75, 23);
            this.MakeSerialListButton.TabIndex = 20;
            this.MakeSerialListButton.Text = "再探索";
            this.MakeSerialListButton.UseVisualStyleBackColor = true;
            this.MakeSerialListButton.Click += new System.EventHandler(this.MakeSerialListButton_Click);
            //
            // timer1
            //
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // Transcribe2
            //
            this.Transcribe2.Location = new System.Drawing.Point(444, 346);
            this.Transcribe2.Name = "Transcribe2";
            this.Transcribe2.Size = new System.Drawing.Size(60, 23);
            this.Transcribe2.TabIndex = 26;
            this.Transcribe2.Text = "転記↓";
            this.Transcribe2.UseVisualStyleBackColor = true;
            this.Transcribe2.Click += new System.EventHandler(this.Transcribe2_Click_1);
            //
            // Transcribe1
            //
            this.Transcribe1.Location = new System.Drawing.Point(444, 317);
            this.Transcribe1.Name = "Transcribe1";
            this.Transcribe1.Size = new System.Drawing.Size(60, 23);
            this.Transcribe1.TabIndex = 27;
            this.Transcribe1.Text = "転記↓";
            this.Transcribe1.UseVisualStyleBackColor = true;
            this.Transcribe1.Click += new System.EventHandler(this.Transcribe1_Click_1);
            //
            // CommandSample2
            //
            this.CommandSample2.Location = new System.Drawing.Point(98, 348);
            this.CommandSample2.Name = "CommandSample2";
            this.CommandSample2.Size = new System.Drawing.Size(340, 19);
            this.CommandSample2.TabIndex = 24;
            //
            // CommandSample1
            //
            this.CommandSample1.Location = new System.Drawing.Point(98, 320);
            this.CommandSample1.Name = "CommandSample1";
            this.CommandSample1.Size = new System.Drawing.Size(340, 19);
            this.CommandSample1.TabIndex = 25;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "PCへ送る例：";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 323);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "MSX0へ送る例：";
            //
            // label7
            //
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(677, 382);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "↑↓でヒストリ";
            //
            // ElevateButton
            //
            this.ElevateButton.Location = new System.Drawing.Point(356, 47);
            this.ElevateButton.Name = "ElevateButton";
            this.ElevateButton.Size = new System.Drawing.Size(108, 23);
            this.ElevateButton.TabIndex = 29;
            this.ElevateButton.Text = "管理者権限で起動";
            this.ElevateButton.UseVisualStyleBackColor = true;
            this.ElevateButton.Click += new System.EventHandler(this.ElevateButton_Click);
            //
            // DownloadIndicater
            //
            this.DownloadIndicater.AutoSize = true;
            this.DownloadIndicater.BackColor = System.Drawing.Color.Cyan;
            this.DownloadIndicater.Font = new System.Drawing.Font("MSX-FONT", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.DownloadIndicater.Location = new System.Drawing.Point(510, 318);
            this.DownloadIndicater.Name = "DownloadIndicater";
            this.DownloadIndicater.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.DownloadIndicater.Size = new System.Drawing.Size(35, 20);
            this.DownloadIndicater.TabIndex = 30;
            this.DownloadIndicater.Text = "^o^";
            //
            // UploadIndicater
            //
            this.UploadIndicater.AutoSize = true;
            this.UploadIndicater.BackColor = System.Drawing.Color.Orange;
            this.UploadIndicater.Font = new System.Drawing.Font("MSX-FONT", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.UploadIndicater.Location = new System.Drawing.Point(510, 347);
            this.UploadIndicater.Name = "UploadIndicater";
            this.UploadIndicater.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.UploadIndicater.Size = new System.Drawing.Size(35, 20);
            this.UploadIndicater.TabIndex = 30;
            this.UploadIndicater.Text = "^o^";
            //
            // Form14
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 744);
            this.Controls.Add(this.UploadIndicater);
            this.Controls.Add(this.DownloadIndicater);
            this.Controls.Add(this.ElevateButton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Transcribe2);
            this.Controls.Add(this.Transcribe1);
            this.Controls.Add(this.CommandSample2);
            this.Controls.Add(this.CommandSample1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MakeSerialListButton);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.SerialPortComboBox);
            this.Controls.Add(this.SerialSendButton);
            this.Controls.Add(this.SerialSendArea);
            this.Controls.Add(this.ClearSerialLog);
            this.Controls.Add(this.SerialSpeed);
            this.Controls.Add(this.PortNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PubFolder);
            this.Controls.Add(this.IsSerialIndicater);
            this.Controls.Add(this.IsServeIndicater);
            this.Controls.Add(this.SerialLogArea);
            this.Controls.Add(this.LogArea);
            this.Controls.Add(this.StopSerialButton);
            this.Controls.Add(this.StopServerButton);
            this.Controls.Add(this.StartSerialButton);
            this.Controls.Add(this.StartServerButton);
            this.Name = "Form14";
            this.Text = "簡易サーバー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form14_Closing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button StartServerButton;
        private System.Windows.Forms.Button StopServerButton;
        private System.Windows.Forms.TextBox LogArea;
        private System.Windows.Forms.Label IsServeIndicater;
        private System.Windows.Forms.TextBox PubFolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PortNumber;
        private System.Windows.Forms.Button StartSerialButton;
        private System.Windows.Forms.Button StopSerialButton;
        private System.Windows.Forms.TextBox SerialLogArea;
        private System.Windows.Forms.Label IsSerialIndicater;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox SerialSpeed;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button ClearSerialLog;
        private System.Windows.Forms.TextBox SerialSendArea;
        private System.Windows.Forms.Button SerialSendButton;
        private System.Windows.Forms.ComboBox SerialPortComboBox;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button MakeSerialListButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button Transcribe2;
        private System.Windows.Forms.Button Transcribe1;
        private System.Windows.Forms.TextBox CommandSample2;
        private System.Windows.Forms.TextBox CommandSample1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ElevateButton;
        private System.Windows.Forms.Label DownloadIndicater;
        private System.Windows.Forms.Label UploadIndicater;
    }
}

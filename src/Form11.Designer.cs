namespace DumpListEditor
{
    partial class Form11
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
            this.ShotSelect = new System.Windows.Forms.ComboBox();
            this.HideSelect = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.StartButton = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.RepeatWait = new System.Windows.Forms.TextBox();
            this.RepeatStatus = new System.Windows.Forms.Label();
            this.RepeatNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ShotSelect
            // 
            this.ShotSelect.FormattingEnabled = true;
            this.ShotSelect.Items.AddRange(new object[] {
            "位置調整用に１枚撮影する",
            "１枚ずつ撮影して動画作成機に送る",
            "連続撮影して動画作成機に送る"});
            this.ShotSelect.Location = new System.Drawing.Point(274, 15);
            this.ShotSelect.Name = "ShotSelect";
            this.ShotSelect.Size = new System.Drawing.Size(214, 20);
            this.ShotSelect.TabIndex = 3;
            this.ShotSelect.SelectedIndexChanged += new System.EventHandler(this.ShotSelect_SelectedIndexChanged);
            // 
            // HideSelect
            // 
            this.HideSelect.FormattingEnabled = true;
            this.HideSelect.Items.AddRange(new object[] {
            "自分は消さずにスタート",
            "自分を消して１秒後にスタート",
            ""});
            this.HideSelect.Location = new System.Drawing.Point(93, 15);
            this.HideSelect.Name = "HideSelect";
            this.HideSelect.Size = new System.Drawing.Size(175, 20);
            this.HideSelect.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(548, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 12);
            this.label43.TabIndex = 66;
            this.label43.Text = "msec間隔";
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(6, 13);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(81, 23);
            this.StartButton.TabIndex = 1;
            this.StartButton.Text = "スタート";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.RepeatSnapShotButton_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(664, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 65;
            this.label47.Text = "枚";
            // 
            // RepeatWait
            // 
            this.RepeatWait.Location = new System.Drawing.Point(495, 15);
            this.RepeatWait.Name = "RepeatWait";
            this.RepeatWait.Size = new System.Drawing.Size(48, 19);
            this.RepeatWait.TabIndex = 4;
            this.RepeatWait.Text = "500";
            // 
            // RepeatStatus
            // 
            this.RepeatStatus.AutoSize = true;
            this.RepeatStatus.Location = new System.Drawing.Point(687, 18);
            this.RepeatStatus.Name = "RepeatStatus";
            this.RepeatStatus.Size = new System.Drawing.Size(35, 12);
            this.RepeatStatus.TabIndex = 65;
            this.RepeatStatus.Text = "20/20";
            // 
            // RepeatNum
            // 
            this.RepeatNum.Location = new System.Drawing.Point(610, 15);
            this.RepeatNum.Name = "RepeatNum";
            this.RepeatNum.Size = new System.Drawing.Size(48, 19);
            this.RepeatNum.TabIndex = 5;
            this.RepeatNum.Text = "5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(622, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "スタートボタンを押して撮影後、最初はセミグラ作成機で大きさと位置を合わせて下さい。同じ設定で何枚も撮影することが可能です。";
            // 
            // Form11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 70);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RepeatStatus);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.RepeatNum);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.RepeatWait);
            this.Controls.Add(this.HideSelect);
            this.Controls.Add(this.ShotSelect);
            this.Name = "Form11";
            this.Text = "連続画面キャプチャ機";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox ShotSelect;
        private System.Windows.Forms.ComboBox HideSelect;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox RepeatWait;
        private System.Windows.Forms.Label RepeatStatus;
        private System.Windows.Forms.TextBox RepeatNum;
        private System.Windows.Forms.Label label1;
    }
}

namespace DumpListEditor
{
	partial class Form13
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

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
            this.OcrConoutArea = new System.Windows.Forms.TextBox();
            this.OcrResultArea = new System.Windows.Forms.TextBox();
            this.Repeat = new System.Windows.Forms.Button();
            this.OCRProgram = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OptionText = new System.Windows.Forms.TextBox();
            this.AddOption = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SegmentationMode = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Language = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.WhiteChars = new System.Windows.Forms.TextBox();
            this.BlackChars = new System.Windows.Forms.TextBox();
            this.OCRClipBoard = new System.Windows.Forms.Button();
            this.ReadFile = new System.Windows.Forms.Button();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveImageFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SaveImage = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // OcrConoutArea
            // 
            this.OcrConoutArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OcrConoutArea.Location = new System.Drawing.Point(12, 520);
            this.OcrConoutArea.MaxLength = 0;
            this.OcrConoutArea.Multiline = true;
            this.OcrConoutArea.Name = "OcrConoutArea";
            this.OcrConoutArea.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OcrConoutArea.Size = new System.Drawing.Size(777, 95);
            this.OcrConoutArea.TabIndex = 0;
            // 
            // OcrResultArea
            // 
            this.OcrResultArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OcrResultArea.Location = new System.Drawing.Point(422, 12);
            this.OcrResultArea.MaxLength = 0;
            this.OcrResultArea.Multiline = true;
            this.OcrResultArea.Name = "OcrResultArea";
            this.OcrResultArea.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OcrResultArea.Size = new System.Drawing.Size(367, 498);
            this.OcrResultArea.TabIndex = 1;
            // 
            // Repeat
            // 
            this.Repeat.Location = new System.Drawing.Point(12, 266);
            this.Repeat.Name = "Repeat";
            this.Repeat.Size = new System.Drawing.Size(195, 30);
            this.Repeat.TabIndex = 2;
            this.Repeat.Text = "下記画像をOCR";
            this.Repeat.UseVisualStyleBackColor = true;
            this.Repeat.Click += new System.EventHandler(this.OCR_Click);
            // 
            // OCRProgram
            // 
            this.OCRProgram.Location = new System.Drawing.Point(12, 79);
            this.OCRProgram.Name = "OCRProgram";
            this.OCRProgram.Size = new System.Drawing.Size(396, 22);
            this.OCRProgram.TabIndex = 4;
            this.OCRProgram.Text = "C:\\Program Files\\Tesseract-OCR\\tesseract.exe";
            this.OCRProgram.TextChanged += new System.EventHandler(this.OCRProgram_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "使用するOCRプログラム";
            // 
            // OptionText
            // 
            this.OptionText.Location = new System.Drawing.Point(130, 224);
            this.OptionText.Name = "OptionText";
            this.OptionText.Size = new System.Drawing.Size(278, 22);
            this.OptionText.TabIndex = 8;
            this.OptionText.TextChanged += new System.EventHandler(this.OptionText_TextChanged);
            // 
            // AddOption
            // 
            this.AddOption.AutoSize = true;
            this.AddOption.Checked = true;
            this.AddOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AddOption.Location = new System.Drawing.Point(12, 226);
            this.AddOption.Name = "AddOption";
            this.AddOption.Size = new System.Drawing.Size(112, 19);
            this.AddOption.TabIndex = 9;
            this.AddOption.Text = "オプション追加";
            this.AddOption.UseVisualStyleBackColor = true;
            this.AddOption.CheckedChanged += new System.EventHandler(this.AddOption_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Location = new System.Drawing.Point(12, 302);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(396, 208);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // SegmentationMode
            // 
            this.SegmentationMode.FormattingEnabled = true;
            this.SegmentationMode.Items.AddRange(new object[] {
            "0 = 向きとスクリプト検出 (OSD) のみ",
            "1 = OSD による自動ページ分割",
            "2 = 自動ページ分割、OSD または OCR なし (未実装)",
            "3 = 完全自動化（デフォルト）、OSDなし",
            "4 = 可変サイズの１列のテキスト",
            "5 = 垂直方向の１つの均一なブロック",
            "6 = テキストの１つの均一なブロック",
            "7 = 単一のテキスト行",
            "8 = １つの単語",
            "9 = 円の中の１つの単語",
            "10 = １文字",
            "11 = まばらなテキスト、順不同でできるだけ多くのテキスト",
            "12 = OSD 付きのまばらなテキスト",
            "13 = 画像を単一のテキスト行として扱い何もしない"});
            this.SegmentationMode.Location = new System.Drawing.Point(89, 139);
            this.SegmentationMode.Name = "SegmentationMode";
            this.SegmentationMode.Size = new System.Drawing.Size(319, 23);
            this.SegmentationMode.TabIndex = 11;
            this.SegmentationMode.SelectedIndexChanged += new System.EventHandler(this.SegmentationMode_SelectedIndexChanged);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(12, 142);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(71, 15);
            this.Label9.TabIndex = 12;
            this.Label9.Text = "分割モード";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "言語選択";
            // 
            // Language
            // 
            this.Language.FormattingEnabled = true;
            this.Language.Items.AddRange(new object[] {
            "英語",
            "日本語",
            "日本語（縦書き）"});
            this.Language.Location = new System.Drawing.Point(89, 110);
            this.Language.Name = "Language";
            this.Language.Size = new System.Drawing.Size(180, 23);
            this.Language.TabIndex = 13;
            this.Language.SelectedIndexChanged += new System.EventHandler(this.Language_SelectedIndexChanged);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(12, 171);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(67, 15);
            this.Label10.TabIndex = 12;
            this.Label10.Text = "許可文字";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(12, 199);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(67, 15);
            this.Label11.TabIndex = 12;
            this.Label11.Text = "禁止文字";
            // 
            // WhiteChars
            // 
            this.WhiteChars.Location = new System.Drawing.Point(89, 168);
            this.WhiteChars.Name = "WhiteChars";
            this.WhiteChars.Size = new System.Drawing.Size(319, 22);
            this.WhiteChars.TabIndex = 14;
            this.WhiteChars.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // BlackChars
            // 
            this.BlackChars.Location = new System.Drawing.Point(89, 196);
            this.BlackChars.Name = "BlackChars";
            this.BlackChars.Size = new System.Drawing.Size(319, 22);
            this.BlackChars.TabIndex = 14;
            this.BlackChars.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // OCRClipBoard
            // 
            this.OCRClipBoard.Location = new System.Drawing.Point(12, 12);
            this.OCRClipBoard.Name = "OCRClipBoard";
            this.OCRClipBoard.Size = new System.Drawing.Size(195, 30);
            this.OCRClipBoard.TabIndex = 15;
            this.OCRClipBoard.Text = "クリップボード画像をOCR";
            this.OCRClipBoard.UseVisualStyleBackColor = true;
            this.OCRClipBoard.Click += new System.EventHandler(this.OCRClipBoard_Click);
            // 
            // ReadFile
            // 
            this.ReadFile.Location = new System.Drawing.Point(213, 12);
            this.ReadFile.Name = "ReadFile";
            this.ReadFile.Size = new System.Drawing.Size(195, 30);
            this.ReadFile.TabIndex = 16;
            this.ReadFile.Text = "画像ファイルをOCR";
            this.ReadFile.UseVisualStyleBackColor = true;
            this.ReadFile.Click += new System.EventHandler(this.ReadFile_Click);
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg|すべてのファイル|*.*";
            // 
            // saveImageFileDialog
            // 
            this.saveImageFileDialog.DefaultExt = "png";
            this.saveImageFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg|すべてのファイル|*.*";
            // 
            // SaveImage
            // 
            this.SaveImage.Location = new System.Drawing.Point(213, 266);
            this.SaveImage.Name = "SaveImage";
            this.SaveImage.Size = new System.Drawing.Size(195, 30);
            this.SaveImage.TabIndex = 17;
            this.SaveImage.Text = "下記画像を保存";
            this.SaveImage.UseVisualStyleBackColor = true;
            this.SaveImage.Click += new System.EventHandler(this.SaveImage_Click);
            // 
            // Form13
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 627);
            this.Controls.Add(this.SaveImage);
            this.Controls.Add(this.ReadFile);
            this.Controls.Add(this.OCRClipBoard);
            this.Controls.Add(this.BlackChars);
            this.Controls.Add(this.WhiteChars);
            this.Controls.Add(this.Language);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.SegmentationMode);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.AddOption);
            this.Controls.Add(this.OptionText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.OCRProgram);
            this.Controls.Add(this.Repeat);
            this.Controls.Add(this.OcrResultArea);
            this.Controls.Add(this.OcrConoutArea);
            this.Name = "Form13";
            this.Text = "OCR Tester";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form13_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form13_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.TextBox OcrConoutArea;
        private System.Windows.Forms.TextBox OcrResultArea;
        private System.Windows.Forms.Button Repeat;
        private System.Windows.Forms.TextBox OCRProgram;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox OptionText;
        private System.Windows.Forms.CheckBox AddOption;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox SegmentationMode;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Language;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.TextBox WhiteChars;
        private System.Windows.Forms.TextBox BlackChars;
        private System.Windows.Forms.Button OCRClipBoard;
        private System.Windows.Forms.Button ReadFile;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.SaveFileDialog saveImageFileDialog;
        private System.Windows.Forms.Button SaveImage;
	}
}

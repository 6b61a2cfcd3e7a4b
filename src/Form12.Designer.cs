namespace DumpListEditor
{
    partial class Form12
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form12));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ReadImageFile = new System.Windows.Forms.Button();
            this.ReachCharactorText = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxDot = new System.Windows.Forms.TextBox();
            this.readDotText = new System.Windows.Forms.Button();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.LabelFileInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextSizeLeft = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextSizeRight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TextSizeUpper = new System.Windows.Forms.TextBox();
            this.TextSizeLower = new System.Windows.Forms.TextBox();
            this.LabelMarginRemove = new System.Windows.Forms.Label();
            this.CheckReverse = new System.Windows.Forms.CheckBox();
            this.CheckDivide = new System.Windows.Forms.CheckBox();
            this.BarMonoThresh = new System.Windows.Forms.HScrollBar();
            this.LabelDarkness = new System.Windows.Forms.Label();
            this.WriteImage = new System.Windows.Forms.Button();
            this.WriteFontRom = new System.Windows.Forms.Button();
            this.openFontFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ReadFontFile = new System.Windows.Forms.Button();
            this.saveImageFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveFontFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Direction1 = new System.Windows.Forms.RadioButton();
            this.Direction2 = new System.Windows.Forms.RadioButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.TateYokoNote = new System.Windows.Forms.TextBox();
            this.ConvertDot2Font = new System.Windows.Forms.Button();
            this.ConvertFont2Dot = new System.Windows.Forms.Button();
            this.pictureBox_OneChar = new System.Windows.Forms.PictureBox();
            this.ConvertText2Image = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ChangeFont1 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.CaptureFontMaker = new System.Windows.Forms.Button();
            this.OutputSize = new System.Windows.Forms.ComboBox();
            this.CopyToClipBoard = new System.Windows.Forms.Button();
            this.PasteFromClipboard = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.openTextFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.writeDotText = new System.Windows.Forms.Button();
            this.saveTextFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Clear2 = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.ChangeFont2 = new System.Windows.Forms.Button();
            this.LabelDotFile = new System.Windows.Forms.Label();
            this.Paste3 = new System.Windows.Forms.Button();
            this.Copy3 = new System.Windows.Forms.Button();
            this.Paste4 = new System.Windows.Forms.Button();
            this.Copy4 = new System.Windows.Forms.Button();
            this.Clear4 = new System.Windows.Forms.Button();
            this.Clear3 = new System.Windows.Forms.Button();
            this.LanguageSelect = new System.Windows.Forms.ComboBox();
            this.CheckFlip = new System.Windows.Forms.CheckBox();
            this.MarkerYoko1_1 = new System.Windows.Forms.PictureBox();
            this.MarkerYoko2 = new System.Windows.Forms.PictureBox();
            this.MarkerYoko3 = new System.Windows.Forms.PictureBox();
            this.MarkerYoko4 = new System.Windows.Forms.PictureBox();
            this.MarkerYoko1_2 = new System.Windows.Forms.PictureBox();
            this.MarkerTate2 = new System.Windows.Forms.PictureBox();
            this.MarkerTate3 = new System.Windows.Forms.PictureBox();
            this.MarkerTate4 = new System.Windows.Forms.PictureBox();
            this.MarkerTate1_1 = new System.Windows.Forms.PictureBox();
            this.MarkerTate1_2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OneChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate1_2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox1.Location = new System.Drawing.Point(358, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(316, 316);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ReadImageFile
            // 
            this.ReadImageFile.Location = new System.Drawing.Point(485, 12);
            this.ReadImageFile.Name = "ReadImageFile";
            this.ReadImageFile.Size = new System.Drawing.Size(121, 23);
            this.ReadImageFile.TabIndex = 1;
            this.ReadImageFile.Text = "画像ファイル読込み";
            this.ReadImageFile.UseVisualStyleBackColor = true;
            this.ReadImageFile.Click += new System.EventHandler(this.ReadImageFile_Click);
            // 
            // ReachCharactorText
            // 
            this.ReachCharactorText.Location = new System.Drawing.Point(12, 12);
            this.ReachCharactorText.Name = "ReachCharactorText";
            this.ReachCharactorText.Size = new System.Drawing.Size(121, 23);
            this.ReachCharactorText.TabIndex = 2;
            this.ReachCharactorText.Text = "文字テキスト読込み";
            this.ReachCharactorText.UseVisualStyleBackColor = true;
            this.ReachCharactorText.Click += new System.EventHandler(this.ReachCharactorText_Click);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.AllowDrop = true;
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new System.Drawing.Point(12, 41);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(259, 131);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = " !\"#$%&'()*+,-./\r\n0123456789:;<=>?\r\n@ABCDEFGHIJKLMNO\r\nPQRSTUVWXYZ[\\]^_\r\n";
            // 
            // textBoxDot
            // 
            this.textBoxDot.AcceptsReturn = true;
            this.textBoxDot.AcceptsTab = true;
            this.textBoxDot.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxDot.Location = new System.Drawing.Point(12, 271);
            this.textBoxDot.Multiline = true;
            this.textBoxDot.Name = "textBoxDot";
            this.textBoxDot.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDot.Size = new System.Drawing.Size(259, 410);
            this.textBoxDot.TabIndex = 4;
            this.textBoxDot.Text = resources.GetString("textBoxDot.Text");
            this.textBoxDot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDot_KeyDown);
            // 
            // readDotText
            // 
            this.readDotText.Location = new System.Drawing.Point(12, 213);
            this.readDotText.Name = "readDotText";
            this.readDotText.Size = new System.Drawing.Size(122, 23);
            this.readDotText.TabIndex = 5;
            this.readDotText.Text = "パターンテキスト読込み";
            this.readDotText.UseVisualStyleBackColor = true;
            this.readDotText.Click += new System.EventHandler(this.ReadDotText_Click);
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.FileName = "openImageFileDialog";
            this.openImageFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg;*.jpeg;*.gif|すべてのファイル|*.*";
            // 
            // LabelFileInfo
            // 
            this.LabelFileInfo.AutoSize = true;
            this.LabelFileInfo.Location = new System.Drawing.Point(612, 17);
            this.LabelFileInfo.Name = "LabelFileInfo";
            this.LabelFileInfo.Size = new System.Drawing.Size(24, 12);
            this.LabelFileInfo.TabIndex = 8;
            this.LabelFileInfo.Text = "info";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1016, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "L:";
            // 
            // TextSizeLeft
            // 
            this.TextSizeLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSizeLeft.Location = new System.Drawing.Point(1042, 78);
            this.TextSizeLeft.Name = "TextSizeLeft";
            this.TextSizeLeft.Size = new System.Drawing.Size(43, 19);
            this.TextSizeLeft.TabIndex = 10;
            this.TextSizeLeft.TextChanged += new System.EventHandler(this.TextSizeLeft_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1096, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "R:";
            // 
            // TextSizeRight
            // 
            this.TextSizeRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSizeRight.Location = new System.Drawing.Point(1122, 75);
            this.TextSizeRight.Name = "TextSizeRight";
            this.TextSizeRight.Size = new System.Drawing.Size(40, 19);
            this.TextSizeRight.TabIndex = 10;
            this.TextSizeRight.TextChanged += new System.EventHandler(this.TextSizeRight_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1016, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "U:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1096, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "D:";
            // 
            // TextSizeUpper
            // 
            this.TextSizeUpper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSizeUpper.Location = new System.Drawing.Point(1042, 103);
            this.TextSizeUpper.Name = "TextSizeUpper";
            this.TextSizeUpper.Size = new System.Drawing.Size(43, 19);
            this.TextSizeUpper.TabIndex = 10;
            this.TextSizeUpper.TextChanged += new System.EventHandler(this.TextSizeUpper_TextChanged);
            // 
            // TextSizeLower
            // 
            this.TextSizeLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSizeLower.Location = new System.Drawing.Point(1122, 103);
            this.TextSizeLower.Name = "TextSizeLower";
            this.TextSizeLower.Size = new System.Drawing.Size(40, 19);
            this.TextSizeLower.TabIndex = 10;
            this.TextSizeLower.TextChanged += new System.EventHandler(this.TextSizeLower_TextChanged);
            // 
            // LabelMarginRemove
            // 
            this.LabelMarginRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMarginRemove.AutoSize = true;
            this.LabelMarginRemove.Location = new System.Drawing.Point(1011, 59);
            this.LabelMarginRemove.Name = "LabelMarginRemove";
            this.LabelMarginRemove.Size = new System.Drawing.Size(47, 12);
            this.LabelMarginRemove.TabIndex = 11;
            this.LabelMarginRemove.Text = "縁削除：";
            // 
            // CheckReverse
            // 
            this.CheckReverse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckReverse.Location = new System.Drawing.Point(1013, 220);
            this.CheckReverse.Name = "CheckReverse";
            this.CheckReverse.Size = new System.Drawing.Size(164, 16);
            this.CheckReverse.TabIndex = 12;
            this.CheckReverse.Text = "白黒反転";
            this.CheckReverse.UseVisualStyleBackColor = true;
            this.CheckReverse.CheckedChanged += new System.EventHandler(this.CheckReverse_CheckedChanged);
            // 
            // CheckDivide
            // 
            this.CheckDivide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckDivide.Location = new System.Drawing.Point(1013, 198);
            this.CheckDivide.Name = "CheckDivide";
            this.CheckDivide.Size = new System.Drawing.Size(164, 16);
            this.CheckDivide.TabIndex = 12;
            this.CheckDivide.Text = "分割表示";
            this.CheckDivide.UseVisualStyleBackColor = true;
            this.CheckDivide.CheckedChanged += new System.EventHandler(this.CheckDivide_CheckedChanged);
            // 
            // BarMonoThresh
            // 
            this.BarMonoThresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BarMonoThresh.Location = new System.Drawing.Point(1066, 134);
            this.BarMonoThresh.Name = "BarMonoThresh";
            this.BarMonoThresh.Size = new System.Drawing.Size(96, 17);
            this.BarMonoThresh.TabIndex = 13;
            this.BarMonoThresh.Value = 50;
            this.BarMonoThresh.Scroll += new System.Windows.Forms.ScrollEventHandler(this.BarMonoThresh_Scroll);
            // 
            // LabelDarkness
            // 
            this.LabelDarkness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelDarkness.AutoSize = true;
            this.LabelDarkness.Location = new System.Drawing.Point(1011, 136);
            this.LabelDarkness.Name = "LabelDarkness";
            this.LabelDarkness.Size = new System.Drawing.Size(31, 12);
            this.LabelDarkness.TabIndex = 14;
            this.LabelDarkness.Text = "濃さ：";
            // 
            // WriteImage
            // 
            this.WriteImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WriteImage.Location = new System.Drawing.Point(1013, 443);
            this.WriteImage.Name = "WriteImage";
            this.WriteImage.Size = new System.Drawing.Size(123, 23);
            this.WriteImage.TabIndex = 15;
            this.WriteImage.Text = "画像ファイル書出し";
            this.WriteImage.UseVisualStyleBackColor = true;
            this.WriteImage.Click += new System.EventHandler(this.WriteImage_Click);
            // 
            // WriteFontRom
            // 
            this.WriteFontRom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WriteFontRom.Location = new System.Drawing.Point(1013, 414);
            this.WriteFontRom.Name = "WriteFontRom";
            this.WriteFontRom.Size = new System.Drawing.Size(123, 23);
            this.WriteFontRom.TabIndex = 16;
            this.WriteFontRom.Text = "フォントROM書出し";
            this.WriteFontRom.UseVisualStyleBackColor = true;
            this.WriteFontRom.Click += new System.EventHandler(this.WriteFontRom_Click);
            // 
            // openFontFileDialog
            // 
            this.openFontFileDialog.FileName = "openFontFileDialog";
            this.openFontFileDialog.Filter = "フォントROM|*.rom;*.bin;*.font;*.fon|すべてのファイル|*.*";
            // 
            // ReadFontFile
            // 
            this.ReadFontFile.Location = new System.Drawing.Point(358, 12);
            this.ReadFontFile.Name = "ReadFontFile";
            this.ReadFontFile.Size = new System.Drawing.Size(121, 23);
            this.ReadFontFile.TabIndex = 1;
            this.ReadFontFile.Text = "フォントROM読込み";
            this.ReadFontFile.UseVisualStyleBackColor = true;
            this.ReadFontFile.Click += new System.EventHandler(this.ReadFontFile_Click);
            // 
            // saveImageFileDialog
            // 
            this.saveImageFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg;*.jpeg;*.gif|すべてのファイル|*.*";
            // 
            // saveFontFileDialog
            // 
            this.saveFontFileDialog.Filter = "フォントROM|*.rom;*.bin;*.font;*.fon|すべてのファイル|*.*";
            // 
            // Direction1
            // 
            this.Direction1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Direction1.Checked = true;
            this.Direction1.Location = new System.Drawing.Point(1013, 288);
            this.Direction1.Name = "Direction1";
            this.Direction1.Size = new System.Drawing.Size(72, 16);
            this.Direction1.TabIndex = 19;
            this.Direction1.TabStop = true;
            this.Direction1.Text = "縦";
            this.Direction1.UseVisualStyleBackColor = true;
            this.Direction1.CheckedChanged += new System.EventHandler(this.Direction1_CheckedChanged);
            // 
            // Direction2
            // 
            this.Direction2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Direction2.Location = new System.Drawing.Point(1091, 288);
            this.Direction2.Name = "Direction2";
            this.Direction2.Size = new System.Drawing.Size(86, 16);
            this.Direction2.TabIndex = 19;
            this.Direction2.Text = "横";
            this.Direction2.UseVisualStyleBackColor = true;
            this.Direction2.CheckedChanged += new System.EventHandler(this.Direction2_CheckedChanged);
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Font = new System.Drawing.Font("ＭＳ ゴシック", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox3.Location = new System.Drawing.Point(1013, 307);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(47, 45);
            this.textBox3.TabIndex = 20;
            this.textBox3.Text = "0      1      2     3";
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.Font = new System.Drawing.Font("ＭＳ ゴシック", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox4.Location = new System.Drawing.Point(1091, 307);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(47, 45);
            this.textBox4.TabIndex = 20;
            this.textBox4.Text = "0123";
            // 
            // TateYokoNote
            // 
            this.TateYokoNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TateYokoNote.Location = new System.Drawing.Point(1013, 362);
            this.TateYokoNote.Multiline = true;
            this.TateYokoNote.Name = "TateYokoNote";
            this.TateYokoNote.Size = new System.Drawing.Size(164, 46);
            this.TateYokoNote.TabIndex = 21;
            this.TateYokoNote.Text = "↑フォントROM書出し前に、画像の縦横と合わせて下さい。";
            // 
            // ConvertDot2Font
            // 
            this.ConvertDot2Font.Location = new System.Drawing.Point(277, 330);
            this.ConvertDot2Font.Name = "ConvertDot2Font";
            this.ConvertDot2Font.Size = new System.Drawing.Size(63, 23);
            this.ConvertDot2Font.TabIndex = 22;
            this.ConvertDot2Font.Text = ">>";
            this.ConvertDot2Font.UseVisualStyleBackColor = true;
            this.ConvertDot2Font.Click += new System.EventHandler(this.ConvertDot2Font_Click);
            // 
            // ConvertFont2Dot
            // 
            this.ConvertFont2Dot.Location = new System.Drawing.Point(277, 365);
            this.ConvertFont2Dot.Name = "ConvertFont2Dot";
            this.ConvertFont2Dot.Size = new System.Drawing.Size(63, 23);
            this.ConvertFont2Dot.TabIndex = 23;
            this.ConvertFont2Dot.Text = "<<";
            this.ConvertFont2Dot.UseVisualStyleBackColor = true;
            this.ConvertFont2Dot.Click += new System.EventHandler(this.ConvertFont2Dot_Click);
            // 
            // pictureBox_OneChar
            // 
            this.pictureBox_OneChar.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox_OneChar.Location = new System.Drawing.Point(277, 41);
            this.pictureBox_OneChar.Name = "pictureBox_OneChar";
            this.pictureBox_OneChar.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_OneChar.TabIndex = 24;
            this.pictureBox_OneChar.TabStop = false;
            // 
            // ConvertText2Image
            // 
            this.ConvertText2Image.Location = new System.Drawing.Point(277, 133);
            this.ConvertText2Image.Name = "ConvertText2Image";
            this.ConvertText2Image.Size = new System.Drawing.Size(63, 23);
            this.ConvertText2Image.TabIndex = 25;
            this.ConvertText2Image.Text = ">>";
            this.ConvertText2Image.UseVisualStyleBackColor = true;
            this.ConvertText2Image.Click += new System.EventHandler(this.ConvertText2Image_Click);
            // 
            // ChangeFont1
            // 
            this.ChangeFont1.Location = new System.Drawing.Point(139, 12);
            this.ChangeFont1.Name = "ChangeFont1";
            this.ChangeFont1.Size = new System.Drawing.Size(83, 23);
            this.ChangeFont1.TabIndex = 26;
            this.ChangeFont1.Text = "フォント切替";
            this.ChangeFont1.UseVisualStyleBackColor = true;
            this.ChangeFont1.Click += new System.EventHandler(this.ChangeFont1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox2.Location = new System.Drawing.Point(680, 41);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(316, 316);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // CaptureFontMaker
            // 
            this.CaptureFontMaker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CaptureFontMaker.Location = new System.Drawing.Point(1077, 658);
            this.CaptureFontMaker.Name = "CaptureFontMaker";
            this.CaptureFontMaker.Size = new System.Drawing.Size(103, 23);
            this.CaptureFontMaker.TabIndex = 27;
            this.CaptureFontMaker.Text = "画面コピー";
            this.CaptureFontMaker.UseVisualStyleBackColor = true;
            this.CaptureFontMaker.Click += new System.EventHandler(this.Capture_Click);
            // 
            // OutputSize
            // 
            this.OutputSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputSize.FormattingEnabled = true;
            this.OutputSize.Items.AddRange(new object[] {
            "128文字分出力(1KB)",
            "256文字分出力(2KB)",
            "512文字分出力(4KB)",
            "1024文字分出力(8kB)"});
            this.OutputSize.Location = new System.Drawing.Point(1013, 472);
            this.OutputSize.Name = "OutputSize";
            this.OutputSize.Size = new System.Drawing.Size(164, 20);
            this.OutputSize.TabIndex = 28;
            this.OutputSize.SelectedIndexChanged += new System.EventHandler(this.OutputSize_SelectedIndexChanged);
            // 
            // CopyToClipBoard
            // 
            this.CopyToClipBoard.Location = new System.Drawing.Point(537, 326);
            this.CopyToClipBoard.Name = "CopyToClipBoard";
            this.CopyToClipBoard.Size = new System.Drawing.Size(62, 23);
            this.CopyToClipBoard.TabIndex = 30;
            this.CopyToClipBoard.Text = "Copy";
            this.CopyToClipBoard.UseVisualStyleBackColor = true;
            this.CopyToClipBoard.Click += new System.EventHandler(this.CopyToClipBoard_Click_1);
            // 
            // PasteFromClipboard
            // 
            this.PasteFromClipboard.Location = new System.Drawing.Point(605, 326);
            this.PasteFromClipboard.Name = "PasteFromClipboard";
            this.PasteFromClipboard.Size = new System.Drawing.Size(62, 23);
            this.PasteFromClipboard.TabIndex = 29;
            this.PasteFromClipboard.Text = "Paste";
            this.PasteFromClipboard.UseVisualStyleBackColor = true;
            this.PasteFromClipboard.Click += new System.EventHandler(this.PasteFromClipboard_Click_1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(926, 326);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "Paste";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.PasteFromClipboard_Click_2);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(858, 326);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "Copy";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.CopyToClipBoard_Click_2);
            // 
            // openTextFileDialog
            // 
            this.openTextFileDialog.DefaultExt = "txt";
            this.openTextFileDialog.FileName = "openTextFileDialog";
            this.openTextFileDialog.Filter = "テキストファイル|*.txt;*.doc|すべてのファイル|*.*";
            // 
            // writeDotText
            // 
            this.writeDotText.Location = new System.Drawing.Point(12, 242);
            this.writeDotText.Name = "writeDotText";
            this.writeDotText.Size = new System.Drawing.Size(122, 23);
            this.writeDotText.TabIndex = 31;
            this.writeDotText.Text = "パターンテキスト書込み";
            this.writeDotText.UseVisualStyleBackColor = true;
            this.writeDotText.Click += new System.EventHandler(this.writeDotText_Click);
            // 
            // saveTextFileDialog
            // 
            this.saveTextFileDialog.DefaultExt = "txt";
            this.saveTextFileDialog.Filter = "テキストファイル|*.txt|すべてのファイル|*.*";
            // 
            // Clear2
            // 
            this.Clear2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Clear2.Location = new System.Drawing.Point(688, 326);
            this.Clear2.Name = "Clear2";
            this.Clear2.Size = new System.Drawing.Size(62, 23);
            this.Clear2.TabIndex = 32;
            this.Clear2.Text = "Clear";
            this.Clear2.UseVisualStyleBackColor = true;
            this.Clear2.Click += new System.EventHandler(this.Clear2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(358, 363);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(316, 316);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox4.Location = new System.Drawing.Point(680, 363);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(316, 316);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // ChangeFont2
            // 
            this.ChangeFont2.Location = new System.Drawing.Point(140, 242);
            this.ChangeFont2.Name = "ChangeFont2";
            this.ChangeFont2.Size = new System.Drawing.Size(82, 23);
            this.ChangeFont2.TabIndex = 26;
            this.ChangeFont2.Text = "フォント切替";
            this.ChangeFont2.UseVisualStyleBackColor = true;
            this.ChangeFont2.Click += new System.EventHandler(this.ChangeFont2_Click);
            // 
            // LabelDotFile
            // 
            this.LabelDotFile.AutoSize = true;
            this.LabelDotFile.Location = new System.Drawing.Point(140, 220);
            this.LabelDotFile.Name = "LabelDotFile";
            this.LabelDotFile.Size = new System.Drawing.Size(24, 12);
            this.LabelDotFile.TabIndex = 8;
            this.LabelDotFile.Text = "info";
            // 
            // Paste3
            // 
            this.Paste3.Location = new System.Drawing.Point(605, 648);
            this.Paste3.Name = "Paste3";
            this.Paste3.Size = new System.Drawing.Size(62, 23);
            this.Paste3.TabIndex = 29;
            this.Paste3.Text = "Paste";
            this.Paste3.UseVisualStyleBackColor = true;
            this.Paste3.Click += new System.EventHandler(this.PasteFromClipboard_Click_3);
            // 
            // Copy3
            // 
            this.Copy3.Location = new System.Drawing.Point(537, 648);
            this.Copy3.Name = "Copy3";
            this.Copy3.Size = new System.Drawing.Size(62, 23);
            this.Copy3.TabIndex = 30;
            this.Copy3.Text = "Copy";
            this.Copy3.UseVisualStyleBackColor = true;
            this.Copy3.Click += new System.EventHandler(this.CopyToClipBoard_Click_3);
            // 
            // Paste4
            // 
            this.Paste4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Paste4.Location = new System.Drawing.Point(926, 648);
            this.Paste4.Name = "Paste4";
            this.Paste4.Size = new System.Drawing.Size(62, 23);
            this.Paste4.TabIndex = 29;
            this.Paste4.Text = "Paste";
            this.Paste4.UseVisualStyleBackColor = true;
            this.Paste4.Click += new System.EventHandler(this.PasteFromClipboard_Click_4);
            // 
            // Copy4
            // 
            this.Copy4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Copy4.Location = new System.Drawing.Point(858, 648);
            this.Copy4.Name = "Copy4";
            this.Copy4.Size = new System.Drawing.Size(62, 23);
            this.Copy4.TabIndex = 30;
            this.Copy4.Text = "Copy";
            this.Copy4.UseVisualStyleBackColor = true;
            this.Copy4.Click += new System.EventHandler(this.CopyToClipBoard_Click_4);
            // 
            // Clear4
            // 
            this.Clear4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Clear4.Location = new System.Drawing.Point(688, 648);
            this.Clear4.Name = "Clear4";
            this.Clear4.Size = new System.Drawing.Size(62, 23);
            this.Clear4.TabIndex = 32;
            this.Clear4.Text = "Clear";
            this.Clear4.UseVisualStyleBackColor = true;
            this.Clear4.Click += new System.EventHandler(this.Clear4_Click);
            // 
            // Clear3
            // 
            this.Clear3.Location = new System.Drawing.Point(367, 648);
            this.Clear3.Name = "Clear3";
            this.Clear3.Size = new System.Drawing.Size(62, 23);
            this.Clear3.TabIndex = 32;
            this.Clear3.Text = "Clear";
            this.Clear3.UseVisualStyleBackColor = true;
            this.Clear3.Click += new System.EventHandler(this.Clear3_Click);
            // 
            // LanguageSelect
            // 
            this.LanguageSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LanguageSelect.FormattingEnabled = true;
            this.LanguageSelect.Items.AddRange(new object[] {
            "Japanese",
            "English"});
            this.LanguageSelect.Location = new System.Drawing.Point(1059, 12);
            this.LanguageSelect.Name = "LanguageSelect";
            this.LanguageSelect.Size = new System.Drawing.Size(121, 20);
            this.LanguageSelect.TabIndex = 33;
            this.LanguageSelect.SelectedIndexChanged += new System.EventHandler(this.LanguageSelect_SelectedIndexChanged);
            // 
            // CheckFlip
            // 
            this.CheckFlip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckFlip.Location = new System.Drawing.Point(1013, 242);
            this.CheckFlip.Name = "CheckFlip";
            this.CheckFlip.Size = new System.Drawing.Size(164, 16);
            this.CheckFlip.TabIndex = 34;
            this.CheckFlip.Text = "左右逆順フォントROMを使用";
            this.CheckFlip.UseVisualStyleBackColor = true;
            // 
            // MarkerYoko1_1
            // 
            this.MarkerYoko1_1.BackColor = System.Drawing.Color.Cyan;
            this.MarkerYoko1_1.Location = new System.Drawing.Point(354, 37);
            this.MarkerYoko1_1.Name = "MarkerYoko1_1";
            this.MarkerYoko1_1.Size = new System.Drawing.Size(324, 162);
            this.MarkerYoko1_1.TabIndex = 35;
            this.MarkerYoko1_1.TabStop = false;
            // 
            // MarkerYoko2
            // 
            this.MarkerYoko2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkerYoko2.BackColor = System.Drawing.Color.Cyan;
            this.MarkerYoko2.Location = new System.Drawing.Point(677, 37);
            this.MarkerYoko2.Name = "MarkerYoko2";
            this.MarkerYoko2.Size = new System.Drawing.Size(324, 324);
            this.MarkerYoko2.TabIndex = 35;
            this.MarkerYoko2.TabStop = false;
            // 
            // MarkerYoko3
            // 
            this.MarkerYoko3.BackColor = System.Drawing.Color.Cyan;
            this.MarkerYoko3.Location = new System.Drawing.Point(354, 360);
            this.MarkerYoko3.Name = "MarkerYoko3";
            this.MarkerYoko3.Size = new System.Drawing.Size(324, 324);
            this.MarkerYoko3.TabIndex = 35;
            this.MarkerYoko3.TabStop = false;
            // 
            // MarkerYoko4
            // 
            this.MarkerYoko4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkerYoko4.BackColor = System.Drawing.Color.Cyan;
            this.MarkerYoko4.Location = new System.Drawing.Point(677, 360);
            this.MarkerYoko4.Name = "MarkerYoko4";
            this.MarkerYoko4.Size = new System.Drawing.Size(324, 324);
            this.MarkerYoko4.TabIndex = 35;
            this.MarkerYoko4.TabStop = false;
            // 
            // MarkerYoko1_2
            // 
            this.MarkerYoko1_2.BackColor = System.Drawing.Color.Cyan;
            this.MarkerYoko1_2.Location = new System.Drawing.Point(354, 199);
            this.MarkerYoko1_2.Name = "MarkerYoko1_2";
            this.MarkerYoko1_2.Size = new System.Drawing.Size(324, 162);
            this.MarkerYoko1_2.TabIndex = 35;
            this.MarkerYoko1_2.TabStop = false;
            // 
            // MarkerTate2
            // 
            this.MarkerTate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkerTate2.BackColor = System.Drawing.Color.GreenYellow;
            this.MarkerTate2.Location = new System.Drawing.Point(677, 37);
            this.MarkerTate2.Name = "MarkerTate2";
            this.MarkerTate2.Size = new System.Drawing.Size(324, 324);
            this.MarkerTate2.TabIndex = 36;
            this.MarkerTate2.TabStop = false;
            // 
            // MarkerTate3
            // 
            this.MarkerTate3.BackColor = System.Drawing.Color.GreenYellow;
            this.MarkerTate3.Location = new System.Drawing.Point(354, 360);
            this.MarkerTate3.Name = "MarkerTate3";
            this.MarkerTate3.Size = new System.Drawing.Size(324, 324);
            this.MarkerTate3.TabIndex = 36;
            this.MarkerTate3.TabStop = false;
            // 
            // MarkerTate4
            // 
            this.MarkerTate4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkerTate4.BackColor = System.Drawing.Color.GreenYellow;
            this.MarkerTate4.Location = new System.Drawing.Point(677, 360);
            this.MarkerTate4.Name = "MarkerTate4";
            this.MarkerTate4.Size = new System.Drawing.Size(324, 324);
            this.MarkerTate4.TabIndex = 36;
            this.MarkerTate4.TabStop = false;
            // 
            // MarkerTate1_1
            // 
            this.MarkerTate1_1.BackColor = System.Drawing.Color.GreenYellow;
            this.MarkerTate1_1.Location = new System.Drawing.Point(354, 37);
            this.MarkerTate1_1.Name = "MarkerTate1_1";
            this.MarkerTate1_1.Size = new System.Drawing.Size(162, 324);
            this.MarkerTate1_1.TabIndex = 36;
            this.MarkerTate1_1.TabStop = false;
            // 
            // MarkerTate1_2
            // 
            this.MarkerTate1_2.BackColor = System.Drawing.Color.GreenYellow;
            this.MarkerTate1_2.Location = new System.Drawing.Point(516, 37);
            this.MarkerTate1_2.Name = "MarkerTate1_2";
            this.MarkerTate1_2.Size = new System.Drawing.Size(162, 324);
            this.MarkerTate1_2.TabIndex = 36;
            this.MarkerTate1_2.TabStop = false;
            // 
            // Form12
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 692);
            this.Controls.Add(this.CaptureFontMaker);
            this.Controls.Add(this.CheckFlip);
            this.Controls.Add(this.LanguageSelect);
            this.Controls.Add(this.Clear3);
            this.Controls.Add(this.writeDotText);
            this.Controls.Add(this.Copy3);
            this.Controls.Add(this.Paste3);
            this.Controls.Add(this.CopyToClipBoard);
            this.Controls.Add(this.PasteFromClipboard);
            this.Controls.Add(this.OutputSize);
            this.Controls.Add(this.ChangeFont2);
            this.Controls.Add(this.ChangeFont1);
            this.Controls.Add(this.ConvertText2Image);
            this.Controls.Add(this.pictureBox_OneChar);
            this.Controls.Add(this.ConvertFont2Dot);
            this.Controls.Add(this.ConvertDot2Font);
            this.Controls.Add(this.TateYokoNote);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.Direction2);
            this.Controls.Add(this.Direction1);
            this.Controls.Add(this.WriteFontRom);
            this.Controls.Add(this.WriteImage);
            this.Controls.Add(this.LabelDarkness);
            this.Controls.Add(this.BarMonoThresh);
            this.Controls.Add(this.CheckDivide);
            this.Controls.Add(this.CheckReverse);
            this.Controls.Add(this.LabelMarginRemove);
            this.Controls.Add(this.TextSizeLower);
            this.Controls.Add(this.TextSizeRight);
            this.Controls.Add(this.TextSizeUpper);
            this.Controls.Add(this.TextSizeLeft);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelDotFile);
            this.Controls.Add(this.LabelFileInfo);
            this.Controls.Add(this.readDotText);
            this.Controls.Add(this.textBoxDot);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.ReachCharactorText);
            this.Controls.Add(this.ReadFontFile);
            this.Controls.Add(this.ReadImageFile);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Clear4);
            this.Controls.Add(this.Copy4);
            this.Controls.Add(this.Paste4);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.Clear2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.MarkerYoko1_1);
            this.Controls.Add(this.MarkerTate1_1);
            this.Controls.Add(this.MarkerTate1_2);
            this.Controls.Add(this.MarkerTate2);
            this.Controls.Add(this.MarkerTate3);
            this.Controls.Add(this.MarkerTate4);
            this.Controls.Add(this.MarkerYoko1_2);
            this.Controls.Add(this.MarkerYoko3);
            this.Controls.Add(this.MarkerYoko2);
            this.Controls.Add(this.MarkerYoko4);
            this.Name = "Form12";
            this.Text = "FontRomMaker";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form12_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form12_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OneChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerYoko1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkerTate1_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button ReadImageFile;
        private System.Windows.Forms.Button ReachCharactorText;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBoxDot;
        private System.Windows.Forms.Button readDotText;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.Label LabelFileInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextSizeLeft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextSizeRight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TextSizeUpper;
        private System.Windows.Forms.TextBox TextSizeLower;
        private System.Windows.Forms.Label LabelMarginRemove;
        private System.Windows.Forms.CheckBox CheckReverse;
        private System.Windows.Forms.CheckBox CheckDivide;
        private System.Windows.Forms.HScrollBar BarMonoThresh;
        private System.Windows.Forms.Label LabelDarkness;
        private System.Windows.Forms.Button WriteImage;
        private System.Windows.Forms.Button WriteFontRom;
        private System.Windows.Forms.OpenFileDialog openFontFileDialog;
        private System.Windows.Forms.Button ReadFontFile;
        private System.Windows.Forms.SaveFileDialog saveImageFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFontFileDialog;
        private System.Windows.Forms.RadioButton Direction1;
        private System.Windows.Forms.RadioButton Direction2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox TateYokoNote;
        private System.Windows.Forms.Button ConvertDot2Font;
        private System.Windows.Forms.Button ConvertFont2Dot;
        private System.Windows.Forms.PictureBox pictureBox_OneChar;
        private System.Windows.Forms.Button ConvertText2Image;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button ChangeFont1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button CaptureFontMaker;
        private System.Windows.Forms.ComboBox OutputSize;
        private System.Windows.Forms.Button CopyToClipBoard;
        private System.Windows.Forms.Button PasteFromClipboard;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openTextFileDialog;
        private System.Windows.Forms.Button writeDotText;
        private System.Windows.Forms.SaveFileDialog saveTextFileDialog;
        private System.Windows.Forms.Button Clear2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button ChangeFont2;
        private System.Windows.Forms.Label LabelDotFile;
        private System.Windows.Forms.Button Paste3;
        private System.Windows.Forms.Button Copy3;
        private System.Windows.Forms.Button Paste4;
        private System.Windows.Forms.Button Copy4;
        private System.Windows.Forms.Button Clear4;
        private System.Windows.Forms.Button Clear3;
        private System.Windows.Forms.ComboBox LanguageSelect;
        private System.Windows.Forms.CheckBox CheckFlip;
        private System.Windows.Forms.PictureBox MarkerYoko1_1;
        private System.Windows.Forms.PictureBox MarkerYoko2;
        private System.Windows.Forms.PictureBox MarkerYoko3;
        private System.Windows.Forms.PictureBox MarkerYoko4;
        private System.Windows.Forms.PictureBox MarkerYoko1_2;
        private System.Windows.Forms.PictureBox MarkerTate2;
        private System.Windows.Forms.PictureBox MarkerTate3;
        private System.Windows.Forms.PictureBox MarkerTate4;
        private System.Windows.Forms.PictureBox MarkerTate1_1;
        private System.Windows.Forms.PictureBox MarkerTate1_2;
    }
}

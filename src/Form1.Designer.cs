namespace DumpListEditor {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movieMakerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontRomMakerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocrTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GraInfo = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            //
            // toolToolStripMenuItem
            //
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.movieMakerToolStripMenuItem,
            this.fontRomMakerToolStripMenuItem,
            this.ocrTesterToolStripMenuItem,
            this.simpleServerToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.toolToolStripMenuItem.Text = "ツール";
            //
            // movieMakerToolStripMenuItem
            //
            this.movieMakerToolStripMenuItem.Name = "movieMakerToolStripMenuItem";
            this.movieMakerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.movieMakerToolStripMenuItem.Text = "動画作成機";
            this.movieMakerToolStripMenuItem.Click += new System.EventHandler(this.MovieMakerToolStripMenuItem_Click);
            //
            // fontRomMakerToolStripMenuItem
            //
            this.fontRomMakerToolStripMenuItem.Name = "fontRomMakerToolStripMenuItem";
            this.fontRomMakerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fontRomMakerToolStripMenuItem.Text = "FontRomMaker";
            this.fontRomMakerToolStripMenuItem.Click += new System.EventHandler(this.FontRomMakerToolStripMenuItem_Click);
            //
            // ocrTesterToolStripMenuItem
            //
            this.ocrTesterToolStripMenuItem.Name = "ocrTesterToolStripMenuItem";
            this.ocrTesterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ocrTesterToolStripMenuItem.Text = "OCR Tester";
            this.ocrTesterToolStripMenuItem.Click += new System.EventHandler(this.OcrTesterToolStripMenuItem_Click);
            //
            // simpleServerToolStripMenuItem
            //
            this.simpleServerToolStripMenuItem.Name = "simpleServerToolStripMenuItem";
            this.simpleServerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.simpleServerToolStripMenuItem.Text = "簡易サーバー";
            this.simpleServerToolStripMenuItem.Click += new System.EventHandler(this.SimpleServerToolStripMenuItem_Click);
            //
            // textBox1
            //
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(12, 240);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(776, 348);
            this.textBox1.TabIndex = 1;
            this.textBox1.WordWrap = false;
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(12, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 200);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseWheel);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            //
            // GraInfo
            //
            this.GraInfo.Location = new System.Drawing.Point(344, 30);
            this.GraInfo.Name = "GraInfo";
            this.GraInfo.Size = new System.Drawing.Size(444, 200);
            this.GraInfo.TabIndex = 3;
            this.GraInfo.Text = "セミグラ作成機\r\n画像をドラッグで移動、ホイールで拡大縮小できます。";
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GraInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "DumpListEditor";
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseWheel);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movieMakerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontRomMakerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocrTesterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleServerToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label GraInfo;
    }
}

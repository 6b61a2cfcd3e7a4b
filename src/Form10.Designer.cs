namespace DumpListEditor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Media;

  public partial class Form10 : System.Windows.Forms.Form {
    /// <summary>
    /// Owns imageList1, imageList2 and both context menus, because they are constructed with this
    /// container and are disposed with it rather than through Controls.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.CheckBox WriteBinLze;
    /// <summary>
    /// The 640x400 preview matches the thumbnail sizes: imageList1 is 160x100 (quarter scale) and
    /// imageList2 is 80x50 (eighth scale). All three keep the same 16:10 shape.
    /// </summary>
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button PlayButton;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem cutImagesToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem writeImagesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem writeLzeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem writeEmiToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem readImagesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem delteToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem insertBoundaryToolStripMenuItem;
    /// <summary>
    /// Hidden in both the Edit menu and the context menu (Visible = false), but the Click handler
    /// is still wired.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem insertScrollToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveUpOneToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownOneToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sendTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sendBottomToolStripMenuItem;
    private System.Windows.Forms.Button PauseButton;
    private System.Windows.Forms.Button StopButton;
    /// <summary>
    /// WaitFirst, WaitLast, WaitAll and WaitUser1-3 share the same three entries in the same order:
    /// none, timed, key wait. Code reading SelectedIndex depends on that order being identical in
    /// every box.
    /// </summary>
    private System.Windows.Forms.ComboBox WaitFirst;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox WaitFirstNum;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox WaitLast;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox WaitAllNum;
    private System.Windows.Forms.ComboBox WaitAll;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox WaitLastNum;
    private System.Windows.Forms.ComboBox WaitUser1;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox WaitUser1Num;
    private System.Windows.Forms.ComboBox WaitUser2;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox WaitUser2Num;
    /// <summary>
    /// The image-number boxes take range lists. The defaults show the syntax: "0-999" means all
    /// images, "0" the first image only, and "2,4,6-10" mixed singles and ranges. Each box has its
    /// own TextChanged handler.
    /// </summary>
    private System.Windows.Forms.TextBox WaitUser1ImageNum;
    private System.Windows.Forms.TextBox WaitUser2ImageNum;
    private System.Windows.Forms.OpenFileDialog openFilesDialog;
    private System.Windows.Forms.Button SendSemiGra;
    private System.Windows.Forms.CheckBox RepeatMode;
    private System.Windows.Forms.CheckBox UseSemiGraMaker;
    private System.Windows.Forms.CheckBox StoreFile;
    private System.Windows.Forms.Button CopyScreen;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// CheckBoxes is on, so ItemChecked fires for each item whose check changes, including bulk
    /// check and uncheck actions. HideSelection is off so the selection stays visible while the
    /// buttons below have focus.
    /// </summary>
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.ColumnHeader Index1;
    private System.Windows.Forms.ColumnHeader FileName;
    private System.Windows.Forms.ColumnHeader width;
    private System.Windows.Forms.ColumnHeader height;
    private System.Windows.Forms.ColumnHeader ChekcResult;
    private System.Windows.Forms.ColumnHeader LzeSize;
    private System.Windows.Forms.ColumnHeader FileSize;
    private System.Windows.Forms.ColumnHeader ImageNumber;
    private System.Windows.Forms.ColumnHeader PathName;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    /// <summary>
    /// Ctrl+X/C/V are bound here for the list and again on contextMenuStrip2 for TelopCommand. Each
    /// strip is attached to a different control. The Edit-menu copies (lines 28-30) carry no
    /// shortcut keys, so the keys are not claimed twice in the main menu.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem deleteImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem pasteImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem insertBoundaryImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem insertScrollImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
    /// <summary>
    /// The ShortcutKeys value RButton|MButton|Space|Control combines 2+4+32, which is Keys.Up (38),
    /// so this item is Ctrl+Up and is not a mouse binding. Keep the combined value if the flags are
    /// rewritten.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
    /// <summary>
    /// Back|Space|Control combines 8+32, which is Keys.Down (40), giving Ctrl+Down.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
    private System.Windows.Forms.ImageList imageList2;
    private System.Windows.Forms.Button ClearList;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    /// <summary>
    /// The entries are in the order Details, LargeIcon, List, SmallIcon, Title. That is not the
    /// numeric order of the View enum, so a selected index cannot be cast straight to View.
    /// </summary>
    private System.Windows.Forms.ComboBox ViewSelect;
    private System.Windows.Forms.CheckBox NoWait;
    private System.Windows.Forms.CheckBox SelectPlay;
    private System.Windows.Forms.CheckBox SelectWrite;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem checkMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem checkAllMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem revertCheckMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem revertCheckInSelectionMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem selectionToCheckMenuToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem uncheckAllMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortMenuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortNameToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortFullPathToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortGenarateIdToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sortCommentToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem sendToTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sendToBottomToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem revertCheckToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem revertCheckInSelectionToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem selectionToCheckToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem unCheckAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem sendChecksTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sendChecksBottomsToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem sendCheckTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sendCheckBottomToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
    private System.Windows.Forms.CheckBox User1Check;
    private System.Windows.Forms.CheckBox User2Check;
    private System.Windows.Forms.CheckBox User3Check;
    private System.Windows.Forms.TextBox WaitUser3ImageNum;
    private System.Windows.Forms.ComboBox WaitUser3;
    private System.Windows.Forms.TextBox WaitUser3Num;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label User1Comment;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.CheckBox UseBGM;
    private System.Windows.Forms.Button LoadMdt;
    private System.Windows.Forms.Label MmlTitle;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox MmlTempoText;
    private System.Windows.Forms.OpenFileDialog openMdtFileDialog;
    private System.Windows.Forms.CheckBox RepeatInBgm;
    /// <summary>
    /// The beat and tick boxes give a wait in music time next to the msec fields. TickSample states
    /// 1 beat = 48 ticks, so 2 beats and 12 ticks is 108 ticks.
    /// </summary>
    private System.Windows.Forms.TextBox WaitBeatAll;
    private System.Windows.Forms.TextBox WaitBeat1;
    private System.Windows.Forms.TextBox WaitBeat2;
    private System.Windows.Forms.TextBox WaitBeat3;
    private System.Windows.Forms.TextBox WaitTickAll;
    private System.Windows.Forms.TextBox WaitTick1;
    private System.Windows.Forms.TextBox WaitTick2;
    private System.Windows.Forms.TextBox WaitTick3;
    private System.Windows.Forms.Label TickSample;
    private System.Windows.Forms.Label LzeTotalSize;
    private System.Windows.Forms.CheckBox UseTelopCheck;
    /// <summary>
    /// Command format, as shown in TelopCommandError: screen, space, X,Y, color, space, then the
    /// caption string. The TextChanged handler runs on every edit of this multiline box.
    /// </summary>
    private System.Windows.Forms.TextBox TelopCommand;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label TelopCommandError;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label Index;
    private System.Windows.Forms.Button CheckAllButton;
    private System.Windows.Forms.Button RevertCheckButton;
    private System.Windows.Forms.Button UncheckAllButton;
    private System.Windows.Forms.Button SelectionToCheckButton;
    private System.Windows.Forms.Button CopyImage;
    private System.Windows.Forms.Button RevertCheckInSelectionButton;
    /// <summary>
    /// Its label limits it to cmt output.
    /// </summary>
    private System.Windows.Forms.CheckBox ChainNext;
    private System.Windows.Forms.CheckBox AutoStart;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem startCaptureToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    private System.Windows.Forms.ToolStripMenuItem deleteTextToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyTextToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem pasteTextToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem allTextToolStripMenuItem;
    private System.Windows.Forms.SaveFileDialog concatFileDialog;
    private System.Windows.Forms.ToolStripMenuItem concatImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem concatLzeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem readBinsToolStripMenuItem;
    /// <summary>
    /// This item and sortCommentToolStripMenuItem are note lines in the sort menu and have no Click
    /// handler. The field name is the note text itself, so renaming the text does not rename the
    /// field.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem もう１度クリックすると降順に変わりますToolStripMenuItem;
    private System.Windows.Forms.CheckBox PlayScroll;
    private System.Windows.Forms.CheckBox PreDisplay;
    private System.Windows.Forms.CheckBox WaitKeyOperation;
    /// <summary>
    /// Six modes. Indices 0-2 start from the top image and 3-5 mirror them from the bottom, so the
    /// two halves must stay aligned.
    /// </summary>
    private System.Windows.Forms.ComboBox ScrollMode;
    private System.Windows.Forms.Label Key2;
    private System.Windows.Forms.Label Key8;
    private System.Windows.Forms.Label KeySp;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel KeyPanel;
    /// <summary>
    /// Its label marks it as not yet supported, and it has no event handler.
    /// </summary>
    private System.Windows.Forms.CheckBox ScrollBufferMinimum;
    private System.Windows.Forms.CheckBox TrimMode;
    private System.Windows.Forms.CheckBox EndWithScroll;
    private System.Windows.Forms.CheckBox StartWithScroll;
    private System.Windows.Forms.Label LabelScroll;
    private System.Windows.Forms.ToolStripMenuItem readCmtToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem writeCmtToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem readT88ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem readD88ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem readN80ToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
    private System.Windows.Forms.ToolStripMenuItem writeT88ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem writeD88ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem writeN80ToolStripMenuItem;
    /// <summary>
    /// Designer-generated layout. Every control is created first, then pictureBox1's BeginInit and
    /// SuspendLayout run on each container before any property is set. EndInit and
    /// ResumeLayout/PerformLayout come last. Setting properties or Controls.Add outside that
    /// bracket would trigger layout passes on half-built controls.
    /// </summary>
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.WriteBinLze = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PlayButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readBinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.writeImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeEmiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeLzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.concatImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.concatLzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.readCmtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readT88ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readD88ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readN80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.writeCmtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeT88ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeD88ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeN80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.insertBoundaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertScrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.sendTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.sendCheckTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendCheckBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkAllMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revertCheckMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revertCheckInSelectionMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionToCheckMenuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortGenarateIdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortFullPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.もう１度クリックすると降順に変わりますToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PauseButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.WaitFirst = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WaitFirstNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WaitLast = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.WaitAllNum = new System.Windows.Forms.TextBox();
            this.WaitAll = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.WaitLastNum = new System.Windows.Forms.TextBox();
            this.WaitUser1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.WaitUser1Num = new System.Windows.Forms.TextBox();
            this.WaitUser2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.WaitUser2Num = new System.Windows.Forms.TextBox();
            this.WaitUser1ImageNum = new System.Windows.Forms.TextBox();
            this.WaitUser2ImageNum = new System.Windows.Forms.TextBox();
            this.openFilesDialog = new System.Windows.Forms.OpenFileDialog();
            this.SendSemiGra = new System.Windows.Forms.Button();
            this.RepeatMode = new System.Windows.Forms.CheckBox();
            this.UseSemiGraMaker = new System.Windows.Forms.CheckBox();
            this.StoreFile = new System.Windows.Forms.CheckBox();
            this.CopyScreen = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Index1 = new System.Windows.Forms.ColumnHeader();
            this.FileName = new System.Windows.Forms.ColumnHeader();
            this.width = new System.Windows.Forms.ColumnHeader();
            this.height = new System.Windows.Forms.ColumnHeader();
            this.ChekcResult = new System.Windows.Forms.ColumnHeader();
            this.LzeSize = new System.Windows.Forms.ColumnHeader();
            this.FileSize = new System.Windows.Forms.ColumnHeader();
            this.ImageNumber = new System.Windows.Forms.ColumnHeader();
            this.PathName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.insertBoundaryImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertScrollImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.sendChecksTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendChecksBottomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revertCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revertCheckInSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionToCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unCheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ClearList = new System.Windows.Forms.Button();
            this.ViewSelect = new System.Windows.Forms.ComboBox();
            this.NoWait = new System.Windows.Forms.CheckBox();
            this.SelectPlay = new System.Windows.Forms.CheckBox();
            this.SelectWrite = new System.Windows.Forms.CheckBox();
            this.User1Check = new System.Windows.Forms.CheckBox();
            this.User2Check = new System.Windows.Forms.CheckBox();
            this.User3Check = new System.Windows.Forms.CheckBox();
            this.WaitUser3ImageNum = new System.Windows.Forms.TextBox();
            this.WaitUser3 = new System.Windows.Forms.ComboBox();
            this.WaitUser3Num = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.User1Comment = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.UseBGM = new System.Windows.Forms.CheckBox();
            this.LoadMdt = new System.Windows.Forms.Button();
            this.MmlTitle = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.MmlTempoText = new System.Windows.Forms.TextBox();
            this.openMdtFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.RepeatInBgm = new System.Windows.Forms.CheckBox();
            this.WaitBeatAll = new System.Windows.Forms.TextBox();
            this.WaitBeat1 = new System.Windows.Forms.TextBox();
            this.WaitBeat2 = new System.Windows.Forms.TextBox();
            this.WaitBeat3 = new System.Windows.Forms.TextBox();
            this.WaitTickAll = new System.Windows.Forms.TextBox();
            this.WaitTick1 = new System.Windows.Forms.TextBox();
            this.WaitTick2 = new System.Windows.Forms.TextBox();
            this.WaitTick3 = new System.Windows.Forms.TextBox();
            this.TickSample = new System.Windows.Forms.Label();
            this.LzeTotalSize = new System.Windows.Forms.Label();
            this.UseTelopCheck = new System.Windows.Forms.CheckBox();
            this.TelopCommand = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.allTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PreDisplay = new System.Windows.Forms.CheckBox();
            this.LabelScroll = new System.Windows.Forms.Label();
            this.TelopCommandError = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Index = new System.Windows.Forms.Label();
            this.CheckAllButton = new System.Windows.Forms.Button();
            this.RevertCheckButton = new System.Windows.Forms.Button();
            this.UncheckAllButton = new System.Windows.Forms.Button();
            this.SelectionToCheckButton = new System.Windows.Forms.Button();
            this.CopyImage = new System.Windows.Forms.Button();
            this.RevertCheckInSelectionButton = new System.Windows.Forms.Button();
            this.ChainNext = new System.Windows.Forms.CheckBox();
            this.AutoStart = new System.Windows.Forms.CheckBox();
            this.concatFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PlayScroll = new System.Windows.Forms.CheckBox();
            this.WaitKeyOperation = new System.Windows.Forms.CheckBox();
            this.ScrollMode = new System.Windows.Forms.ComboBox();
            this.Key2 = new System.Windows.Forms.Label();
            this.Key8 = new System.Windows.Forms.Label();
            this.KeySp = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.EndWithScroll = new System.Windows.Forms.CheckBox();
            this.StartWithScroll = new System.Windows.Forms.CheckBox();
            this.ScrollBufferMinimum = new System.Windows.Forms.CheckBox();
            this.KeyPanel = new System.Windows.Forms.Panel();
            this.TrimMode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.KeyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // WriteBinLze
            // 
            this.WriteBinLze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WriteBinLze.AutoSize = true;
            this.WriteBinLze.Checked = true;
            this.WriteBinLze.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WriteBinLze.Location = new System.Drawing.Point(105, 553);
            this.WriteBinLze.Name = "WriteBinLze";
            this.WriteBinLze.Size = new System.Drawing.Size(67, 16);
            this.WriteBinLze.TabIndex = 2;
            this.WriteBinLze.Text = "LZe圧縮";
            this.WriteBinLze.UseVisualStyleBackColor = true;
            this.WriteBinLze.CheckedChanged += new System.EventHandler(this.WriteBinLze_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(672, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 400);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // PlayButton
            // 
            this.PlayButton.Location = new System.Drawing.Point(96, 7);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(75, 23);
            this.PlayButton.TabIndex = 4;
            this.PlayButton.Text = "PLAY";
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.checkMenuToolStripMenuItem,
            this.sortMenuToolStripMenuItem,
            this.startCaptureToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1324, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutImagesToolStripMenuItem,
            this.readImagesToolStripMenuItem,
            this.readBinsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.writeImagesToolStripMenuItem,
            this.writeEmiToolStripMenuItem,
            this.writeLzeToolStripMenuItem,
            this.toolStripMenuItem12,
            this.concatImageToolStripMenuItem,
            this.concatLzeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.readCmtToolStripMenuItem,
            this.readT88ToolStripMenuItem,
            this.readD88ToolStripMenuItem,
            this.readN80ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.writeCmtToolStripMenuItem,
            this.writeT88ToolStripMenuItem,
            this.writeD88ToolStripMenuItem,
            this.writeN80ToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.fileToolStripMenuItem.Text = "ファイル";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // cutImagesToolStripMenuItem
            // 
            this.cutImagesToolStripMenuItem.Name = "cutImagesToolStripMenuItem";
            this.cutImagesToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.cutImagesToolStripMenuItem.Text = "画像ファイル読込み（png, bmp, jpg）";
            this.cutImagesToolStripMenuItem.Click += new System.EventHandler(this.cutImagesToolStripMenuItem_Click);
            // 
            // readImagesToolStripMenuItem
            // 
            this.readImagesToolStripMenuItem.Name = "readImagesToolStripMenuItem";
            this.readImagesToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readImagesToolStripMenuItem.Text = "画像ファイル読込み（png, bmp, jpg）（分割しない）";
            this.readImagesToolStripMenuItem.Click += new System.EventHandler(this.readImagesToolStripMenuItem_Click);
            // 
            // readBinsToolStripMenuItem
            // 
            this.readBinsToolStripMenuItem.Name = "readBinsToolStripMenuItem";
            this.readBinsToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readBinsToolStripMenuItem.Text = "EMIファイル読込み（BIN）";
            this.readBinsToolStripMenuItem.Click += new System.EventHandler(this.readBinsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(368, 6);
            // 
            // writeImagesToolStripMenuItem
            // 
            this.writeImagesToolStripMenuItem.Name = "writeImagesToolStripMenuItem";
            this.writeImagesToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeImagesToolStripMenuItem.Text = "画像ファイル書き出し（png）";
            this.writeImagesToolStripMenuItem.Click += new System.EventHandler(this.writeImagesToolStripMenuItem_Click);
            // 
            // writeEmiToolStripMenuItem
            // 
            this.writeEmiToolStripMenuItem.Name = "writeEmiToolStripMenuItem";
            this.writeEmiToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeEmiToolStripMenuItem.Text = "EMIファイル書き出し（BIN）（無圧縮）";
            this.writeEmiToolStripMenuItem.Click += new System.EventHandler(this.writeEmiToolStripMenuItem_Click);
            // 
            // writeLzeToolStripMenuItem
            // 
            this.writeLzeToolStripMenuItem.Name = "writeLzeToolStripMenuItem";
            this.writeLzeToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeLzeToolStripMenuItem.Text = "EMIファイル書き出し（BIN）（LZe圧縮）";
            this.writeLzeToolStripMenuItem.Click += new System.EventHandler(this.writeLzeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(368, 6);
            // 
            // concatImageToolStripMenuItem
            // 
            this.concatImageToolStripMenuItem.Name = "concatImageToolStripMenuItem";
            this.concatImageToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.concatImageToolStripMenuItem.Text = "画像ファイルを縦に連結してから書出し（png, bmp, jpg）";
            this.concatImageToolStripMenuItem.Click += new System.EventHandler(this.concatImageToolStripMenuItem_Click);
            // 
            // concatLzeToolStripMenuItem
            // 
            this.concatLzeToolStripMenuItem.Name = "concatLzeToolStripMenuItem";
            this.concatLzeToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.concatLzeToolStripMenuItem.Text = "画像ファイルを縦に連結してから書出し（BIN）（LZe圧縮）";
            this.concatLzeToolStripMenuItem.Click += new System.EventHandler(this.concatLzeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(368, 6);
            // 
            // readCmtToolStripMenuItem
            // 
            this.readCmtToolStripMenuItem.Name = "readCmtToolStripMenuItem";
            this.readCmtToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readCmtToolStripMenuItem.Text = "cmtファイル読込み（画像抽出用）";
            this.readCmtToolStripMenuItem.Click += new System.EventHandler(this.readCmtToolStripMenuItem_Click);
            // 
            // readT88ToolStripMenuItem
            // 
            this.readT88ToolStripMenuItem.Name = "readT88ToolStripMenuItem";
            this.readT88ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readT88ToolStripMenuItem.Text = "t88ファイル読込み（画像抽出用）";
            this.readT88ToolStripMenuItem.Click += new System.EventHandler(this.readT88ToolStripMenuItem_Click);
            // 
            // readD88ToolStripMenuItem
            // 
            this.readD88ToolStripMenuItem.Name = "readD88ToolStripMenuItem";
            this.readD88ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readD88ToolStripMenuItem.Text = "d88ファイル読込み（画像抽出用）";
            this.readD88ToolStripMenuItem.Click += new System.EventHandler(this.readD88ToolStripMenuItem_Click);
            // 
            // readN80ToolStripMenuItem
            // 
            this.readN80ToolStripMenuItem.Name = "readN80ToolStripMenuItem";
            this.readN80ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.readN80ToolStripMenuItem.Text = "n80ファイル読込み（画像抽出用）";
            this.readN80ToolStripMenuItem.Click += new System.EventHandler(this.readN80ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(368, 6);
            // 
            // writeCmtToolStripMenuItem
            // 
            this.writeCmtToolStripMenuItem.Name = "writeCmtToolStripMenuItem";
            this.writeCmtToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeCmtToolStripMenuItem.Text = "cmtファイル書出し（実行プログラム作成）";
            this.writeCmtToolStripMenuItem.Click += new System.EventHandler(this.writeCmtToolStripMenuItem_Click);
            // 
            // writeT88ToolStripMenuItem
            // 
            this.writeT88ToolStripMenuItem.Name = "writeT88ToolStripMenuItem";
            this.writeT88ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeT88ToolStripMenuItem.Text = "t88ファイル書出し（実行プログラム作成）";
            this.writeT88ToolStripMenuItem.Click += new System.EventHandler(this.writeT88ToolStripMenuItem_Click);
            // 
            // writeD88ToolStripMenuItem
            // 
            this.writeD88ToolStripMenuItem.Name = "writeD88ToolStripMenuItem";
            this.writeD88ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeD88ToolStripMenuItem.Text = "d88ファイル書出し（実行プログラム作成）";
            this.writeD88ToolStripMenuItem.Click += new System.EventHandler(this.writeD88ToolStripMenuItem_Click);
            // 
            // writeN80ToolStripMenuItem
            // 
            this.writeN80ToolStripMenuItem.Name = "writeN80ToolStripMenuItem";
            this.writeN80ToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.writeN80ToolStripMenuItem.Text = "n80ファイル書出し（実行プログラム作成）";
            this.writeN80ToolStripMenuItem.Click += new System.EventHandler(this.writeN80ToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delteToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem13,
            this.insertBoundaryToolStripMenuItem,
            this.insertScrollToolStripMenuItem,
            this.toolStripMenuItem5,
            this.moveUpOneToolStripMenuItem,
            this.moveDownOneToolStripMenuItem,
            this.toolStripMenuItem7,
            this.sendTopToolStripMenuItem,
            this.sendBottomToolStripMenuItem,
            this.toolStripMenuItem9,
            this.sendCheckTopToolStripMenuItem,
            this.sendCheckBottomToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.editToolStripMenuItem.Text = "編集";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // delteToolStripMenuItem
            // 
            this.delteToolStripMenuItem.Name = "delteToolStripMenuItem";
            this.delteToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.delteToolStripMenuItem.Text = "切り取り";
            this.delteToolStripMenuItem.Click += new System.EventHandler(this.delteToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.copyToolStripMenuItem.Text = "コピー";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.pasteToolStripMenuItem.Text = "貼り付け";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(294, 6);
            // 
            // insertBoundaryToolStripMenuItem
            // 
            this.insertBoundaryToolStripMenuItem.Name = "insertBoundaryToolStripMenuItem";
            this.insertBoundaryToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.insertBoundaryToolStripMenuItem.Text = "区切り線を挿入";
            this.insertBoundaryToolStripMenuItem.Click += new System.EventHandler(this.insertBoundaryToolStripMenuItem_Click);
            // 
            // insertScrollToolStripMenuItem
            // 
            this.insertScrollToolStripMenuItem.Name = "insertScrollToolStripMenuItem";
            this.insertScrollToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.insertScrollToolStripMenuItem.Text = "空行削除マークを挿入（上下の空行を削除）";
            this.insertScrollToolStripMenuItem.Visible = false;
            this.insertScrollToolStripMenuItem.Click += new System.EventHandler(this.insertScrollToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(294, 6);
            // 
            // moveUpOneToolStripMenuItem
            // 
            this.moveUpOneToolStripMenuItem.Name = "moveUpOneToolStripMenuItem";
            this.moveUpOneToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.moveUpOneToolStripMenuItem.Text = "選択画像を１つ上にまとめる";
            this.moveUpOneToolStripMenuItem.Click += new System.EventHandler(this.moveUpOneToolStripMenuItem_Click);
            // 
            // moveDownOneToolStripMenuItem
            // 
            this.moveDownOneToolStripMenuItem.Name = "moveDownOneToolStripMenuItem";
            this.moveDownOneToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.moveDownOneToolStripMenuItem.Text = "選択画像を１つ下にまとめる";
            this.moveDownOneToolStripMenuItem.Click += new System.EventHandler(this.moveDownOneToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(294, 6);
            // 
            // sendTopToolStripMenuItem
            // 
            this.sendTopToolStripMenuItem.Name = "sendTopToolStripMenuItem";
            this.sendTopToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendTopToolStripMenuItem.Text = "選択画像を先頭にまとめる";
            this.sendTopToolStripMenuItem.Click += new System.EventHandler(this.sendTopToolStripMenuItem_Click);
            // 
            // sendBottomToolStripMenuItem
            // 
            this.sendBottomToolStripMenuItem.Name = "sendBottomToolStripMenuItem";
            this.sendBottomToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendBottomToolStripMenuItem.Text = "選択画像を最後にまとめる";
            this.sendBottomToolStripMenuItem.Click += new System.EventHandler(this.sendBottomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(294, 6);
            // 
            // sendCheckTopToolStripMenuItem
            // 
            this.sendCheckTopToolStripMenuItem.Name = "sendCheckTopToolStripMenuItem";
            this.sendCheckTopToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendCheckTopToolStripMenuItem.Text = "チェック画像を先頭にまとめる";
            this.sendCheckTopToolStripMenuItem.Click += new System.EventHandler(this.sendCheckTopToolStripMenuItem_Click);
            // 
            // sendCheckBottomToolStripMenuItem
            // 
            this.sendCheckBottomToolStripMenuItem.Name = "sendCheckBottomToolStripMenuItem";
            this.sendCheckBottomToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendCheckBottomToolStripMenuItem.Text = "チェック画像を最後にまとめる";
            this.sendCheckBottomToolStripMenuItem.Click += new System.EventHandler(this.sendCheckBottomToolStripMenuItem_Click);
            // 
            // checkMenuToolStripMenuItem
            // 
            this.checkMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllMenuToolStripMenuItem,
            this.revertCheckMenuToolStripMenuItem,
            this.revertCheckInSelectionMenuToolStripMenuItem,
            this.selectionToCheckMenuToolStripMenuItem1,
            this.uncheckAllMenuToolStripMenuItem});
            this.checkMenuToolStripMenuItem.Name = "checkMenuToolStripMenuItem";
            this.checkMenuToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.checkMenuToolStripMenuItem.Text = "画像選択チェック";
            this.checkMenuToolStripMenuItem.Click += new System.EventHandler(this.checkMenuToolStripMenuItem_Click);
            // 
            // checkAllMenuToolStripMenuItem
            // 
            this.checkAllMenuToolStripMenuItem.Name = "checkAllMenuToolStripMenuItem";
            this.checkAllMenuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.checkAllMenuToolStripMenuItem.Text = "全ての画像をチェックする";
            this.checkAllMenuToolStripMenuItem.Click += new System.EventHandler(this.checkAllMenuToolStripMenuItem_Click);
            // 
            // revertCheckMenuToolStripMenuItem
            // 
            this.revertCheckMenuToolStripMenuItem.Name = "revertCheckMenuToolStripMenuItem";
            this.revertCheckMenuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.revertCheckMenuToolStripMenuItem.Text = "全てのチェック状態を反転する";
            this.revertCheckMenuToolStripMenuItem.Click += new System.EventHandler(this.revertCheckMenuToolStripMenuItem_Click);
            // 
            // revertCheckInSelectionMenuToolStripMenuItem
            // 
            this.revertCheckInSelectionMenuToolStripMenuItem.Name = "revertCheckInSelectionMenuToolStripMenuItem";
            this.revertCheckInSelectionMenuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.revertCheckInSelectionMenuToolStripMenuItem.Text = "選択画像のチェック状態のみを反転する";
            this.revertCheckInSelectionMenuToolStripMenuItem.Click += new System.EventHandler(this.revertCheckInSelectionMenuToolStripMenuItem_Click);
            // 
            // selectionToCheckMenuToolStripMenuItem1
            // 
            this.selectionToCheckMenuToolStripMenuItem1.Name = "selectionToCheckMenuToolStripMenuItem1";
            this.selectionToCheckMenuToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.selectionToCheckMenuToolStripMenuItem1.Text = "選択状態をチェック状態に反映する";
            this.selectionToCheckMenuToolStripMenuItem1.Click += new System.EventHandler(this.selectionToCheckMenuToolStripMenuItem1_Click);
            // 
            // uncheckAllMenuToolStripMenuItem
            // 
            this.uncheckAllMenuToolStripMenuItem.Name = "uncheckAllMenuToolStripMenuItem";
            this.uncheckAllMenuToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.uncheckAllMenuToolStripMenuItem.Text = "全てのチェックをはずす";
            this.uncheckAllMenuToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllMenuToolStripMenuItem_Click);
            // 
            // sortMenuToolStripMenuItem
            // 
            this.sortMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortGenarateIdToolStripMenuItem,
            this.sortNameToolStripMenuItem,
            this.sortFullPathToolStripMenuItem,
            this.sortCommentToolStripMenuItem,
            this.もう１度クリックすると降順に変わりますToolStripMenuItem});
            this.sortMenuToolStripMenuItem.Name = "sortMenuToolStripMenuItem";
            this.sortMenuToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.sortMenuToolStripMenuItem.Text = "画像ソート";
            this.sortMenuToolStripMenuItem.Click += new System.EventHandler(this.sortMenuToolStripMenuItem_Click);
            // 
            // sortGenarateIdToolStripMenuItem
            // 
            this.sortGenarateIdToolStripMenuItem.Name = "sortGenarateIdToolStripMenuItem";
            this.sortGenarateIdToolStripMenuItem.Size = new System.Drawing.Size(365, 22);
            this.sortGenarateIdToolStripMenuItem.Text = "登録順に戻す";
            this.sortGenarateIdToolStripMenuItem.Click += new System.EventHandler(this.sortGenarateIdToolStripMenuItem_Click);
            // 
            // sortNameToolStripMenuItem
            // 
            this.sortNameToolStripMenuItem.Name = "sortNameToolStripMenuItem";
            this.sortNameToolStripMenuItem.Size = new System.Drawing.Size(365, 22);
            this.sortNameToolStripMenuItem.Text = "ファイル名順でソート";
            this.sortNameToolStripMenuItem.Click += new System.EventHandler(this.sortNameToolStripMenuItem_Click);
            // 
            // sortFullPathToolStripMenuItem
            // 
            this.sortFullPathToolStripMenuItem.Name = "sortFullPathToolStripMenuItem";
            this.sortFullPathToolStripMenuItem.Size = new System.Drawing.Size(365, 22);
            this.sortFullPathToolStripMenuItem.Text = "フルパス順でソート";
            this.sortFullPathToolStripMenuItem.Click += new System.EventHandler(this.sortFullPathToolStripMenuItem_Click);
            // 
            // sortCommentToolStripMenuItem
            // 
            this.sortCommentToolStripMenuItem.Name = "sortCommentToolStripMenuItem";
            this.sortCommentToolStripMenuItem.Size = new System.Drawing.Size(365, 22);
            this.sortCommentToolStripMenuItem.Text = "※上記以外にも、各項目名をクリックすることでソートできます。";
            // 
            // もう１度クリックすると降順に変わりますToolStripMenuItem
            // 
            this.もう１度クリックすると降順に変わりますToolStripMenuItem.Name = "もう１度クリックすると降順に変わりますToolStripMenuItem";
            this.もう１度クリックすると降順に変わりますToolStripMenuItem.Size = new System.Drawing.Size(365, 22);
            this.もう１度クリックすると降順に変わりますToolStripMenuItem.Text = "　　もう１度クリックすると、降順に変わります。";
            // 
            // startCaptureToolStripMenuItem
            // 
            this.startCaptureToolStripMenuItem.Name = "startCaptureToolStripMenuItem";
            this.startCaptureToolStripMenuItem.Size = new System.Drawing.Size(123, 20);
            this.startCaptureToolStripMenuItem.Text = "連続画面キャプチャ機";
            this.startCaptureToolStripMenuItem.Click += new System.EventHandler(this.startCaptureToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.stopToolStripMenuItem.Text = "キャプチャ停止";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // PauseButton
            // 
            this.PauseButton.Location = new System.Drawing.Point(177, 7);
            this.PauseButton.Name = "PauseButton";
            this.PauseButton.Size = new System.Drawing.Size(75, 23);
            this.PauseButton.TabIndex = 8;
            this.PauseButton.Text = "PAUSE";
            this.PauseButton.UseVisualStyleBackColor = true;
            this.PauseButton.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(258, 7);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(75, 23);
            this.StopButton.TabIndex = 9;
            this.StopButton.Text = "STOP";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // WaitFirst
            // 
            this.WaitFirst.FormattingEnabled = true;
            this.WaitFirst.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitFirst.Location = new System.Drawing.Point(72, 35);
            this.WaitFirst.Name = "WaitFirst";
            this.WaitFirst.Size = new System.Drawing.Size(121, 20);
            this.WaitFirst.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "開始前";
            // 
            // WaitFirstNum
            // 
            this.WaitFirstNum.Location = new System.Drawing.Point(200, 35);
            this.WaitFirstNum.Name = "WaitFirstNum";
            this.WaitFirstNum.Size = new System.Drawing.Size(41, 19);
            this.WaitFirstNum.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "msec";
            // 
            // WaitLast
            // 
            this.WaitLast.FormattingEnabled = true;
            this.WaitLast.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitLast.Location = new System.Drawing.Point(72, 61);
            this.WaitLast.Name = "WaitLast";
            this.WaitLast.Size = new System.Drawing.Size(121, 20);
            this.WaitLast.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "終了後";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "msec";
            // 
            // WaitAllNum
            // 
            this.WaitAllNum.Location = new System.Drawing.Point(200, 9);
            this.WaitAllNum.Name = "WaitAllNum";
            this.WaitAllNum.Size = new System.Drawing.Size(41, 19);
            this.WaitAllNum.TabIndex = 13;
            // 
            // WaitAll
            // 
            this.WaitAll.FormattingEnabled = true;
            this.WaitAll.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitAll.Location = new System.Drawing.Point(72, 9);
            this.WaitAll.Name = "WaitAll";
            this.WaitAll.Size = new System.Drawing.Size(121, 20);
            this.WaitAll.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "描画後";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(245, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(167, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "小節　　　　　　　拍　　　　　　Tick";
            // 
            // WaitLastNum
            // 
            this.WaitLastNum.Location = new System.Drawing.Point(200, 61);
            this.WaitLastNum.Name = "WaitLastNum";
            this.WaitLastNum.Size = new System.Drawing.Size(41, 19);
            this.WaitLastNum.TabIndex = 13;
            // 
            // WaitUser1
            // 
            this.WaitUser1.FormattingEnabled = true;
            this.WaitUser1.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitUser1.Location = new System.Drawing.Point(163, 87);
            this.WaitUser1.Name = "WaitUser1";
            this.WaitUser1.Size = new System.Drawing.Size(121, 20);
            this.WaitUser1.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "msec";
            // 
            // WaitUser1Num
            // 
            this.WaitUser1Num.Location = new System.Drawing.Point(291, 87);
            this.WaitUser1Num.Name = "WaitUser1Num";
            this.WaitUser1Num.Size = new System.Drawing.Size(37, 19);
            this.WaitUser1Num.TabIndex = 13;
            // 
            // WaitUser2
            // 
            this.WaitUser2.FormattingEnabled = true;
            this.WaitUser2.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitUser2.Location = new System.Drawing.Point(163, 113);
            this.WaitUser2.Name = "WaitUser2";
            this.WaitUser2.Size = new System.Drawing.Size(121, 20);
            this.WaitUser2.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(330, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "msec";
            // 
            // WaitUser2Num
            // 
            this.WaitUser2Num.Location = new System.Drawing.Point(291, 113);
            this.WaitUser2Num.Name = "WaitUser2Num";
            this.WaitUser2Num.Size = new System.Drawing.Size(37, 19);
            this.WaitUser2Num.TabIndex = 13;
            // 
            // WaitUser1ImageNum
            // 
            this.WaitUser1ImageNum.Location = new System.Drawing.Point(92, 87);
            this.WaitUser1ImageNum.Name = "WaitUser1ImageNum";
            this.WaitUser1ImageNum.Size = new System.Drawing.Size(65, 19);
            this.WaitUser1ImageNum.TabIndex = 16;
            this.WaitUser1ImageNum.Text = "0-999";
            this.WaitUser1ImageNum.TextChanged += new System.EventHandler(this.WaitUser1Number_TextChanged);
            // 
            // WaitUser2ImageNum
            // 
            this.WaitUser2ImageNum.Location = new System.Drawing.Point(92, 113);
            this.WaitUser2ImageNum.Name = "WaitUser2ImageNum";
            this.WaitUser2ImageNum.Size = new System.Drawing.Size(65, 19);
            this.WaitUser2ImageNum.TabIndex = 16;
            this.WaitUser2ImageNum.Text = "0";
            this.WaitUser2ImageNum.TextChanged += new System.EventHandler(this.WaitUser2Number_TextChanged);
            // 
            // openFilesDialog
            // 
            this.openFilesDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg|EMIファイル|*.bin|cmtファイル|*.cmt|t88ファイル|*.t88|d8" +
                "8ファイル|*.d88|n80ファイル|*.n80|対応ファイル|*.bin;*.png;*.jpg;*.bmp;*.cmt;*.d88;*.t88;*.n80|すべてのフ" +
                "ァイル|*.*";
            this.openFilesDialog.Multiselect = true;
            this.openFilesDialog.Title = "開く（複数ファイルを選択可能です）";
            // 
            // SendSemiGra
            // 
            this.SendSemiGra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SendSemiGra.Location = new System.Drawing.Point(552, 549);
            this.SendSemiGra.Name = "SendSemiGra";
            this.SendSemiGra.Size = new System.Drawing.Size(114, 23);
            this.SendSemiGra.TabIndex = 17;
            this.SendSemiGra.Text = "セミグラ作成機へ";
            this.SendSemiGra.UseVisualStyleBackColor = true;
            this.SendSemiGra.Click += new System.EventHandler(this.SendSemiGra_Click);
            // 
            // RepeatMode
            // 
            this.RepeatMode.AutoSize = true;
            this.RepeatMode.Checked = true;
            this.RepeatMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RepeatMode.Location = new System.Drawing.Point(338, 11);
            this.RepeatMode.Name = "RepeatMode";
            this.RepeatMode.Size = new System.Drawing.Size(82, 16);
            this.RepeatMode.TabIndex = 18;
            this.RepeatMode.Text = "リピート再生";
            this.RepeatMode.UseVisualStyleBackColor = true;
            // 
            // UseSemiGraMaker
            // 
            this.UseSemiGraMaker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UseSemiGraMaker.AutoSize = true;
            this.UseSemiGraMaker.Location = new System.Drawing.Point(1191, 518);
            this.UseSemiGraMaker.Name = "UseSemiGraMaker";
            this.UseSemiGraMaker.Size = new System.Drawing.Size(128, 16);
            this.UseSemiGraMaker.TabIndex = 19;
            this.UseSemiGraMaker.Text = "セミグラ作成器で変換";
            this.UseSemiGraMaker.UseVisualStyleBackColor = true;
            this.UseSemiGraMaker.CheckedChanged += new System.EventHandler(this.UseSemiGra_CheckedChanged);
            // 
            // StoreFile
            // 
            this.StoreFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StoreFile.AutoSize = true;
            this.StoreFile.Location = new System.Drawing.Point(1206, 559);
            this.StoreFile.Name = "StoreFile";
            this.StoreFile.Size = new System.Drawing.Size(105, 16);
            this.StoreFile.TabIndex = 20;
            this.StoreFile.Text = "変換結果を保存";
            this.StoreFile.UseVisualStyleBackColor = true;
            this.StoreFile.CheckedChanged += new System.EventHandler(this.StoreFile_CheckedChanged);
            // 
            // CopyScreen
            // 
            this.CopyScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyScreen.Location = new System.Drawing.Point(1237, 636);
            this.CopyScreen.Name = "CopyScreen";
            this.CopyScreen.Size = new System.Drawing.Size(75, 23);
            this.CopyScreen.TabIndex = 49;
            this.CopyScreen.Text = "画面コピー";
            this.CopyScreen.UseVisualStyleBackColor = true;
            this.CopyScreen.Click += new System.EventHandler(this.CopyScreen_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(160, 100);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(387, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "↓ここにDropも可能です（複数可）。cmt, d88, n80ファイルからも画像抽出します。";
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Index1,
            this.FileName,
            this.width,
            this.height,
            this.ChekcResult,
            this.LzeSize,
            this.FileSize,
            this.ImageNumber,
            this.PathName});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(12, 65);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(654, 451);
            this.listView1.SmallImageList = this.imageList2;
            this.listView1.TabIndex = 50;
            this.listView1.TileSize = new System.Drawing.Size(170, 120);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // Index1
            // 
            this.Index1.Text = "画像番号／画像数";
            this.Index1.Width = 160;
            // 
            // FileName
            // 
            this.FileName.Text = "ファイル";
            this.FileName.Width = 120;
            // 
            // width
            // 
            this.width.Text = "Width";
            this.width.Width = 50;
            // 
            // height
            // 
            this.height.Text = "Height";
            this.height.Width = 50;
            // 
            // ChekcResult
            // 
            this.ChekcResult.Text = "PC-8001データチェック";
            this.ChekcResult.Width = 200;
            // 
            // LzeSize
            // 
            this.LzeSize.Text = "LZeSize";
            // 
            // FileSize
            // 
            this.FileSize.Text = "Size";
            // 
            // ImageNumber
            // 
            this.ImageNumber.Text = "登録順";
            // 
            // PathName
            // 
            this.PathName.Text = "フルパス名";
            this.PathName.Width = 600;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteImageToolStripMenuItem,
            this.copyImageToolStripMenuItem,
            this.pasteImageToolStripMenuItem,
            this.toolStripMenuItem3,
            this.insertBoundaryImageToolStripMenuItem,
            this.insertScrollImageToolStripMenuItem,
            this.toolStripMenuItem14,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toolStripMenuItem6,
            this.sendToTopToolStripMenuItem,
            this.sendToBottomToolStripMenuItem,
            this.toolStripMenuItem8,
            this.sendChecksTopToolStripMenuItem,
            this.sendChecksBottomsToolStripMenuItem,
            this.toolStripMenuItem10,
            this.checkAllToolStripMenuItem,
            this.revertCheckToolStripMenuItem,
            this.revertCheckInSelectionToolStripMenuItem,
            this.selectionToCheckToolStripMenuItem,
            this.unCheckAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(298, 386);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // deleteImageToolStripMenuItem
            // 
            this.deleteImageToolStripMenuItem.Name = "deleteImageToolStripMenuItem";
            this.deleteImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.deleteImageToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.deleteImageToolStripMenuItem.Text = "切り取り";
            this.deleteImageToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // copyImageToolStripMenuItem
            // 
            this.copyImageToolStripMenuItem.Name = "copyImageToolStripMenuItem";
            this.copyImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyImageToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.copyImageToolStripMenuItem.Text = "コピー";
            this.copyImageToolStripMenuItem.Click += new System.EventHandler(this.copyImageToolStripMenuItem_Click);
            // 
            // pasteImageToolStripMenuItem
            // 
            this.pasteImageToolStripMenuItem.Name = "pasteImageToolStripMenuItem";
            this.pasteImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteImageToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.pasteImageToolStripMenuItem.Text = "貼り付け";
            this.pasteImageToolStripMenuItem.Click += new System.EventHandler(this.pasteImageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(294, 6);
            // 
            // insertBoundaryImageToolStripMenuItem
            // 
            this.insertBoundaryImageToolStripMenuItem.Name = "insertBoundaryImageToolStripMenuItem";
            this.insertBoundaryImageToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.insertBoundaryImageToolStripMenuItem.Text = "画像区切りマークを挿入";
            this.insertBoundaryImageToolStripMenuItem.Click += new System.EventHandler(this.insertBoundaryImageToolStripMenuItem_Click);
            // 
            // insertScrollImageToolStripMenuItem
            // 
            this.insertScrollImageToolStripMenuItem.Name = "insertScrollImageToolStripMenuItem";
            this.insertScrollImageToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.insertScrollImageToolStripMenuItem.Text = "空行削除マークを挿入（上下の空行を削除）";
            this.insertScrollImageToolStripMenuItem.Visible = false;
            this.insertScrollImageToolStripMenuItem.Click += new System.EventHandler(this.insertScrollmageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(294, 6);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.moveUpToolStripMenuItem.Text = "選択画像を1つ上にまとめる";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.moveDownToolStripMenuItem.Text = "選択画像を1つ下にまとめる";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(294, 6);
            // 
            // sendToTopToolStripMenuItem
            // 
            this.sendToTopToolStripMenuItem.Name = "sendToTopToolStripMenuItem";
            this.sendToTopToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendToTopToolStripMenuItem.Text = "選択画像を先頭にまとめる";
            this.sendToTopToolStripMenuItem.Click += new System.EventHandler(this.sendToTopToolStripMenuItem_Click);
            // 
            // sendToBottomToolStripMenuItem
            // 
            this.sendToBottomToolStripMenuItem.Name = "sendToBottomToolStripMenuItem";
            this.sendToBottomToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendToBottomToolStripMenuItem.Text = "選択画像を最後にまとめる";
            this.sendToBottomToolStripMenuItem.Click += new System.EventHandler(this.sendToBottomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(294, 6);
            // 
            // sendChecksTopToolStripMenuItem
            // 
            this.sendChecksTopToolStripMenuItem.Name = "sendChecksTopToolStripMenuItem";
            this.sendChecksTopToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendChecksTopToolStripMenuItem.Text = "チェック画像を先頭にまとめる";
            this.sendChecksTopToolStripMenuItem.Click += new System.EventHandler(this.sendChecksTopToolStripMenuItem_Click);
            // 
            // sendChecksBottomsToolStripMenuItem
            // 
            this.sendChecksBottomsToolStripMenuItem.Name = "sendChecksBottomsToolStripMenuItem";
            this.sendChecksBottomsToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.sendChecksBottomsToolStripMenuItem.Text = "チェック画像を最後にまとめる";
            this.sendChecksBottomsToolStripMenuItem.Click += new System.EventHandler(this.sendChecksBottomsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(294, 6);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.checkAllToolStripMenuItem.Text = "全ての画像をチェックする";
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // revertCheckToolStripMenuItem
            // 
            this.revertCheckToolStripMenuItem.Name = "revertCheckToolStripMenuItem";
            this.revertCheckToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.revertCheckToolStripMenuItem.Text = "全てのチェック状態を反転する";
            this.revertCheckToolStripMenuItem.Click += new System.EventHandler(this.revertCheckToolStripMenuItem_Click);
            // 
            // revertCheckInSelectionToolStripMenuItem
            // 
            this.revertCheckInSelectionToolStripMenuItem.Name = "revertCheckInSelectionToolStripMenuItem";
            this.revertCheckInSelectionToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.revertCheckInSelectionToolStripMenuItem.Text = "選択画像のチェック状態のみを反転する";
            this.revertCheckInSelectionToolStripMenuItem.Click += new System.EventHandler(this.revertCheckInSelectionToolStripMenuItem_Click);
            // 
            // selectionToCheckToolStripMenuItem
            // 
            this.selectionToCheckToolStripMenuItem.Name = "selectionToCheckToolStripMenuItem";
            this.selectionToCheckToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.selectionToCheckToolStripMenuItem.Text = "選択状態をチェック状態に反映する";
            this.selectionToCheckToolStripMenuItem.Click += new System.EventHandler(this.selectionToCheckToolStripMenuItem_Click);
            // 
            // unCheckAllToolStripMenuItem
            // 
            this.unCheckAllToolStripMenuItem.Name = "unCheckAllToolStripMenuItem";
            this.unCheckAllToolStripMenuItem.Size = new System.Drawing.Size(297, 22);
            this.unCheckAllToolStripMenuItem.Text = "全てのチェックをはずす";
            this.unCheckAllToolStripMenuItem.Click += new System.EventHandler(this.unCheckAllToolStripMenuItem_Click);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(80, 50);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ClearList
            // 
            this.ClearList.Location = new System.Drawing.Point(12, 36);
            this.ClearList.Name = "ClearList";
            this.ClearList.Size = new System.Drawing.Size(75, 23);
            this.ClearList.TabIndex = 51;
            this.ClearList.Text = "ClearList";
            this.ClearList.UseVisualStyleBackColor = true;
            this.ClearList.Click += new System.EventHandler(this.ClearList_Click);
            // 
            // ViewSelect
            // 
            this.ViewSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewSelect.FormattingEnabled = true;
            this.ViewSelect.Items.AddRange(new object[] {
            "Details",
            "LargeIcon",
            "List",
            "SmallIcon",
            "Title"});
            this.ViewSelect.Location = new System.Drawing.Point(545, 41);
            this.ViewSelect.Name = "ViewSelect";
            this.ViewSelect.Size = new System.Drawing.Size(121, 20);
            this.ViewSelect.TabIndex = 52;
            this.ViewSelect.SelectedIndexChanged += new System.EventHandler(this.ViewSelect_SelectedIndexChanged);
            // 
            // NoWait
            // 
            this.NoWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NoWait.AutoSize = true;
            this.NoWait.Location = new System.Drawing.Point(1206, 540);
            this.NoWait.Name = "NoWait";
            this.NoWait.Size = new System.Drawing.Size(113, 16);
            this.NoWait.TabIndex = 53;
            this.NoWait.Text = "変換時ノーウエイト";
            this.NoWait.UseVisualStyleBackColor = true;
            this.NoWait.CheckedChanged += new System.EventHandler(this.NoWait_CheckedChanged);
            // 
            // SelectPlay
            // 
            this.SelectPlay.AutoSize = true;
            this.SelectPlay.Location = new System.Drawing.Point(418, 11);
            this.SelectPlay.Name = "SelectPlay";
            this.SelectPlay.Size = new System.Drawing.Size(124, 16);
            this.SelectPlay.TabIndex = 54;
            this.SelectPlay.Text = "チェック画像のみ再生";
            this.SelectPlay.UseVisualStyleBackColor = true;
            this.SelectPlay.CheckedChanged += new System.EventHandler(this.SelectPlay_CheckedChanged);
            // 
            // SelectWrite
            // 
            this.SelectWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectWrite.AutoSize = true;
            this.SelectWrite.Location = new System.Drawing.Point(183, 553);
            this.SelectWrite.Name = "SelectWrite";
            this.SelectWrite.Size = new System.Drawing.Size(133, 16);
            this.SelectWrite.TabIndex = 55;
            this.SelectWrite.Text = "チェック画像のみ書出し";
            this.SelectWrite.UseVisualStyleBackColor = true;
            // 
            // User1Check
            // 
            this.User1Check.AutoSize = true;
            this.User1Check.Location = new System.Drawing.Point(17, 90);
            this.User1Check.Name = "User1Check";
            this.User1Check.Size = new System.Drawing.Size(72, 16);
            this.User1Check.TabIndex = 56;
            this.User1Check.Text = "画像指定";
            this.User1Check.UseVisualStyleBackColor = true;
            this.User1Check.CheckedChanged += new System.EventHandler(this.User1Check_CheckedChanged);
            // 
            // User2Check
            // 
            this.User2Check.AutoSize = true;
            this.User2Check.Location = new System.Drawing.Point(17, 116);
            this.User2Check.Name = "User2Check";
            this.User2Check.Size = new System.Drawing.Size(72, 16);
            this.User2Check.TabIndex = 56;
            this.User2Check.Text = "画像指定";
            this.User2Check.UseVisualStyleBackColor = true;
            this.User2Check.CheckedChanged += new System.EventHandler(this.User2Check_CheckedChanged);
            // 
            // User3Check
            // 
            this.User3Check.AutoSize = true;
            this.User3Check.Location = new System.Drawing.Point(17, 142);
            this.User3Check.Name = "User3Check";
            this.User3Check.Size = new System.Drawing.Size(72, 16);
            this.User3Check.TabIndex = 56;
            this.User3Check.Text = "画像指定";
            this.User3Check.UseVisualStyleBackColor = true;
            this.User3Check.CheckedChanged += new System.EventHandler(this.User3Check_CheckedChanged);
            // 
            // WaitUser3ImageNum
            // 
            this.WaitUser3ImageNum.Location = new System.Drawing.Point(92, 139);
            this.WaitUser3ImageNum.Name = "WaitUser3ImageNum";
            this.WaitUser3ImageNum.Size = new System.Drawing.Size(65, 19);
            this.WaitUser3ImageNum.TabIndex = 16;
            this.WaitUser3ImageNum.Text = "2,4,6-10";
            this.WaitUser3ImageNum.TextChanged += new System.EventHandler(this.WaitUser3Number_TextChanged);
            // 
            // WaitUser3
            // 
            this.WaitUser3.FormattingEnabled = true;
            this.WaitUser3.Items.AddRange(new object[] {
            "Wait無し",
            "時間待ち",
            "キー入力待ち"});
            this.WaitUser3.Location = new System.Drawing.Point(163, 139);
            this.WaitUser3.Name = "WaitUser3";
            this.WaitUser3.Size = new System.Drawing.Size(121, 20);
            this.WaitUser3.TabIndex = 11;
            // 
            // WaitUser3Num
            // 
            this.WaitUser3Num.Location = new System.Drawing.Point(290, 139);
            this.WaitUser3Num.Name = "WaitUser3Num";
            this.WaitUser3Num.Size = new System.Drawing.Size(37, 19);
            this.WaitUser3Num.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "msec";
            // 
            // User1Comment
            // 
            this.User1Comment.AutoSize = true;
            this.User1Comment.Location = new System.Drawing.Point(365, 91);
            this.User1Comment.Name = "User1Comment";
            this.User1Comment.Size = new System.Drawing.Size(106, 12);
            this.User1Comment.TabIndex = 57;
            this.User1Comment.Text = "←全画像ノーウエイト";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(365, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(131, 12);
            this.label12.TabIndex = 57;
            this.label12.Text = "←最初の画像のみウエイト";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(365, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 12);
            this.label13.TabIndex = 57;
            this.label13.Text = "←特定画像ウエイト";
            // 
            // UseBGM
            // 
            this.UseBGM.AutoSize = true;
            this.UseBGM.Location = new System.Drawing.Point(5, 7);
            this.UseBGM.Name = "UseBGM";
            this.UseBGM.Size = new System.Drawing.Size(73, 16);
            this.UseBGM.TabIndex = 58;
            this.UseBGM.Text = "BGM使用";
            this.UseBGM.UseVisualStyleBackColor = true;
            this.UseBGM.CheckedChanged += new System.EventHandler(this.UseBGM_CheckedChanged);
            // 
            // LoadMdt
            // 
            this.LoadMdt.Location = new System.Drawing.Point(84, 3);
            this.LoadMdt.Name = "LoadMdt";
            this.LoadMdt.Size = new System.Drawing.Size(97, 23);
            this.LoadMdt.TabIndex = 59;
            this.LoadMdt.Text = "音楽データ読込み";
            this.LoadMdt.UseVisualStyleBackColor = true;
            this.LoadMdt.Click += new System.EventHandler(this.LoadMdt_Click);
            // 
            // MmlTitle
            // 
            this.MmlTitle.AutoSize = true;
            this.MmlTitle.Location = new System.Drawing.Point(3, 31);
            this.MmlTitle.Name = "MmlTitle";
            this.MmlTitle.Size = new System.Drawing.Size(34, 12);
            this.MmlTitle.TabIndex = 61;
            this.MmlTitle.Text = "Title：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(189, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 12);
            this.label14.TabIndex = 61;
            this.label14.Text = "Tempo：";
            // 
            // MmlTempoText
            // 
            this.MmlTempoText.Location = new System.Drawing.Point(238, 5);
            this.MmlTempoText.Name = "MmlTempoText";
            this.MmlTempoText.Size = new System.Drawing.Size(37, 19);
            this.MmlTempoText.TabIndex = 62;
            this.MmlTempoText.Text = "150";
            // 
            // openMdtFileDialog
            // 
            this.openMdtFileDialog.DefaultExt = "mdt";
            this.openMdtFileDialog.Filter = "音楽データ抽出（MDT, cmt, d88, t88, n80）|*.mdt;*.cmt;*.d88;*.t88;*.n80|全ての" +
                "データ|*.*";
            // 
            // RepeatInBgm
            // 
            this.RepeatInBgm.AutoSize = true;
            this.RepeatInBgm.Checked = true;
            this.RepeatInBgm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RepeatInBgm.Location = new System.Drawing.Point(5, 51);
            this.RepeatInBgm.Name = "RepeatInBgm";
            this.RepeatInBgm.Size = new System.Drawing.Size(146, 16);
            this.RepeatInBgm.TabIndex = 63;
            this.RepeatInBgm.Text = "曲の間画像表示を続ける";
            this.RepeatInBgm.UseVisualStyleBackColor = true;
            // 
            // WaitBeatAll
            // 
            this.WaitBeatAll.Location = new System.Drawing.Point(283, 9);
            this.WaitBeatAll.Name = "WaitBeatAll";
            this.WaitBeatAll.Size = new System.Drawing.Size(41, 19);
            this.WaitBeatAll.TabIndex = 64;
            // 
            // WaitBeat1
            // 
            this.WaitBeat1.Location = new System.Drawing.Point(367, 87);
            this.WaitBeat1.Name = "WaitBeat1";
            this.WaitBeat1.Size = new System.Drawing.Size(41, 19);
            this.WaitBeat1.TabIndex = 64;
            // 
            // WaitBeat2
            // 
            this.WaitBeat2.Location = new System.Drawing.Point(367, 113);
            this.WaitBeat2.Name = "WaitBeat2";
            this.WaitBeat2.Size = new System.Drawing.Size(41, 19);
            this.WaitBeat2.TabIndex = 64;
            // 
            // WaitBeat3
            // 
            this.WaitBeat3.Location = new System.Drawing.Point(367, 139);
            this.WaitBeat3.Name = "WaitBeat3";
            this.WaitBeat3.Size = new System.Drawing.Size(41, 19);
            this.WaitBeat3.TabIndex = 64;
            // 
            // WaitTickAll
            // 
            this.WaitTickAll.Location = new System.Drawing.Point(344, 9);
            this.WaitTickAll.Name = "WaitTickAll";
            this.WaitTickAll.Size = new System.Drawing.Size(41, 19);
            this.WaitTickAll.TabIndex = 64;
            // 
            // WaitTick1
            // 
            this.WaitTick1.Location = new System.Drawing.Point(429, 87);
            this.WaitTick1.Name = "WaitTick1";
            this.WaitTick1.Size = new System.Drawing.Size(41, 19);
            this.WaitTick1.TabIndex = 64;
            // 
            // WaitTick2
            // 
            this.WaitTick2.Location = new System.Drawing.Point(429, 113);
            this.WaitTick2.Name = "WaitTick2";
            this.WaitTick2.Size = new System.Drawing.Size(41, 19);
            this.WaitTick2.TabIndex = 64;
            // 
            // WaitTick3
            // 
            this.WaitTick3.Location = new System.Drawing.Point(429, 139);
            this.WaitTick3.Name = "WaitTick3";
            this.WaitTick3.Size = new System.Drawing.Size(41, 19);
            this.WaitTick3.TabIndex = 64;
            // 
            // TickSample
            // 
            this.TickSample.AutoSize = true;
            this.TickSample.Location = new System.Drawing.Point(416, 12);
            this.TickSample.Name = "TickSample";
            this.TickSample.Size = new System.Drawing.Size(83, 12);
            this.TickSample.TabIndex = 65;
            this.TickSample.Text = "（1拍 = 48Tick）";
            // 
            // LzeTotalSize
            // 
            this.LzeTotalSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LzeTotalSize.AutoSize = true;
            this.LzeTotalSize.Location = new System.Drawing.Point(517, 528);
            this.LzeTotalSize.Name = "LzeTotalSize";
            this.LzeTotalSize.Size = new System.Drawing.Size(58, 12);
            this.LzeTotalSize.TabIndex = 66;
            this.LzeTotalSize.Text = "圧縮サイズ";
            // 
            // UseTelopCheck
            // 
            this.UseTelopCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UseTelopCheck.AutoSize = true;
            this.UseTelopCheck.Location = new System.Drawing.Point(12, 578);
            this.UseTelopCheck.Name = "UseTelopCheck";
            this.UseTelopCheck.Size = new System.Drawing.Size(82, 16);
            this.UseTelopCheck.TabIndex = 67;
            this.UseTelopCheck.Text = "テロップ使用";
            this.UseTelopCheck.UseVisualStyleBackColor = true;
            this.UseTelopCheck.CheckedChanged += new System.EventHandler(this.UseTelopCheck_CheckedChanged);
            // 
            // TelopCommand
            // 
            this.TelopCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TelopCommand.ContextMenuStrip = this.contextMenuStrip2;
            this.TelopCommand.HideSelection = false;
            this.TelopCommand.Location = new System.Drawing.Point(12, 600);
            this.TelopCommand.Multiline = true;
            this.TelopCommand.Name = "TelopCommand";
            this.TelopCommand.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TelopCommand.Size = new System.Drawing.Size(366, 59);
            this.TelopCommand.TabIndex = 68;
            this.TelopCommand.TextChanged += new System.EventHandler(this.TelopCommand_TextChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteTextToolStripMenuItem,
            this.copyTextToolStripMenuItem,
            this.pasteTextToolStripMenuItem,
            this.toolStripMenuItem4,
            this.allTextToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(175, 98);
            // 
            // deleteTextToolStripMenuItem
            // 
            this.deleteTextToolStripMenuItem.Name = "deleteTextToolStripMenuItem";
            this.deleteTextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.deleteTextToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.deleteTextToolStripMenuItem.Text = "切り取り";
            this.deleteTextToolStripMenuItem.Click += new System.EventHandler(this.deleteTextToolStripMenuItem_Click);
            // 
            // copyTextToolStripMenuItem
            // 
            this.copyTextToolStripMenuItem.Name = "copyTextToolStripMenuItem";
            this.copyTextToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.copyTextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyTextToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.copyTextToolStripMenuItem.Text = "コピー";
            this.copyTextToolStripMenuItem.Click += new System.EventHandler(this.copyTextToolStripMenuItem_Click);
            // 
            // pasteTextToolStripMenuItem
            // 
            this.pasteTextToolStripMenuItem.Name = "pasteTextToolStripMenuItem";
            this.pasteTextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteTextToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.pasteTextToolStripMenuItem.Text = "貼り付け";
            this.pasteTextToolStripMenuItem.Click += new System.EventHandler(this.pasteTextToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(171, 6);
            // 
            // allTextToolStripMenuItem
            // 
            this.allTextToolStripMenuItem.Name = "allTextToolStripMenuItem";
            this.allTextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.allTextToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.allTextToolStripMenuItem.Text = "全てを選択";
            this.allTextToolStripMenuItem.Click += new System.EventHandler(this.allTextToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.WaitTick2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.PreDisplay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TickSample);
            this.panel1.Controls.Add(this.WaitFirst);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.WaitLast);
            this.panel1.Controls.Add(this.WaitUser1);
            this.panel1.Controls.Add(this.WaitBeat3);
            this.panel1.Controls.Add(this.WaitAll);
            this.panel1.Controls.Add(this.WaitBeat2);
            this.panel1.Controls.Add(this.WaitUser2);
            this.panel1.Controls.Add(this.WaitUser3);
            this.panel1.Controls.Add(this.WaitBeat1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.WaitTick1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.WaitTick3);
            this.panel1.Controls.Add(this.WaitBeatAll);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.WaitTickAll);
            this.panel1.Controls.Add(this.WaitFirstNum);
            this.panel1.Controls.Add(this.WaitAllNum);
            this.panel1.Controls.Add(this.WaitUser1Num);
            this.panel1.Controls.Add(this.WaitLastNum);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.WaitUser1ImageNum);
            this.panel1.Controls.Add(this.WaitUser2Num);
            this.panel1.Controls.Add(this.WaitUser3Num);
            this.panel1.Controls.Add(this.WaitUser2ImageNum);
            this.panel1.Controls.Add(this.WaitUser3ImageNum);
            this.panel1.Controls.Add(this.User1Check);
            this.panel1.Controls.Add(this.User2Check);
            this.panel1.Controls.Add(this.User3Check);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.User1Comment);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.LabelScroll);
            this.panel1.Location = new System.Drawing.Point(672, 508);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 165);
            this.panel1.TabIndex = 70;
            // 
            // PreDisplay
            // 
            this.PreDisplay.AutoSize = true;
            this.PreDisplay.Checked = true;
            this.PreDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PreDisplay.Location = new System.Drawing.Point(287, 37);
            this.PreDisplay.Name = "PreDisplay";
            this.PreDisplay.Size = new System.Drawing.Size(204, 16);
            this.PreDisplay.TabIndex = 78;
            this.PreDisplay.Text = "開始前表示（１枚目だけを先行表示）";
            this.PreDisplay.UseVisualStyleBackColor = true;
            this.PreDisplay.CheckedChanged += new System.EventHandler(this.PreDisplay_CheckedChanged);
            // 
            // LabelScroll
            // 
            this.LabelScroll.AutoSize = true;
            this.LabelScroll.Location = new System.Drawing.Point(15, 91);
            this.LabelScroll.Name = "LabelScroll";
            this.LabelScroll.Size = new System.Drawing.Size(97, 12);
            this.LabelScroll.TabIndex = 12;
            this.LabelScroll.Text = "スクロール１行ごとに";
            this.LabelScroll.Visible = false;
            // 
            // TelopCommandError
            // 
            this.TelopCommandError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TelopCommandError.AutoSize = true;
            this.TelopCommandError.Location = new System.Drawing.Point(100, 579);
            this.TelopCommandError.Name = "TelopCommandError";
            this.TelopCommandError.Size = new System.Drawing.Size(234, 12);
            this.TelopCommandError.TabIndex = 69;
            this.TelopCommandError.Text = "テロップ用コマンド=画面(SP)X,Y,色R(SP)文字列";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.UseBGM);
            this.panel2.Controls.Add(this.LoadMdt);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.MmlTitle);
            this.panel2.Controls.Add(this.MmlTempoText);
            this.panel2.Controls.Add(this.RepeatInBgm);
            this.panel2.Location = new System.Drawing.Point(389, 593);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(282, 74);
            this.panel2.TabIndex = 71;
            // 
            // Index
            // 
            this.Index.AutoSize = true;
            this.Index.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Index.Location = new System.Drawing.Point(3, 9);
            this.Index.Name = "Index";
            this.Index.Size = new System.Drawing.Size(25, 15);
            this.Index.TabIndex = 72;
            this.Index.Text = "(/)";
            // 
            // CheckAllButton
            // 
            this.CheckAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckAllButton.Location = new System.Drawing.Point(12, 522);
            this.CheckAllButton.Name = "CheckAllButton";
            this.CheckAllButton.Size = new System.Drawing.Size(95, 23);
            this.CheckAllButton.TabIndex = 73;
            this.CheckAllButton.Text = "全てチェック";
            this.CheckAllButton.UseVisualStyleBackColor = true;
            this.CheckAllButton.Click += new System.EventHandler(this.CheckAllButton_Click);
            // 
            // RevertCheckButton
            // 
            this.RevertCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RevertCheckButton.Location = new System.Drawing.Point(113, 522);
            this.RevertCheckButton.Name = "RevertCheckButton";
            this.RevertCheckButton.Size = new System.Drawing.Size(95, 23);
            this.RevertCheckButton.TabIndex = 73;
            this.RevertCheckButton.Text = "全チェック反転";
            this.RevertCheckButton.UseVisualStyleBackColor = true;
            this.RevertCheckButton.Click += new System.EventHandler(this.RevertCheckButton_Click);
            // 
            // UncheckAllButton
            // 
            this.UncheckAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UncheckAllButton.Location = new System.Drawing.Point(416, 523);
            this.UncheckAllButton.Name = "UncheckAllButton";
            this.UncheckAllButton.Size = new System.Drawing.Size(95, 23);
            this.UncheckAllButton.TabIndex = 73;
            this.UncheckAllButton.Text = "全てはずす";
            this.UncheckAllButton.UseVisualStyleBackColor = true;
            this.UncheckAllButton.Click += new System.EventHandler(this.UncheckAllButton_Click);
            // 
            // SelectionToCheckButton
            // 
            this.SelectionToCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectionToCheckButton.Location = new System.Drawing.Point(315, 522);
            this.SelectionToCheckButton.Name = "SelectionToCheckButton";
            this.SelectionToCheckButton.Size = new System.Drawing.Size(95, 23);
            this.SelectionToCheckButton.TabIndex = 74;
            this.SelectionToCheckButton.Text = "選択状態を反映";
            this.SelectionToCheckButton.UseVisualStyleBackColor = true;
            this.SelectionToCheckButton.Click += new System.EventHandler(this.SelectionToCheck_Click);
            // 
            // CopyImage
            // 
            this.CopyImage.Location = new System.Drawing.Point(569, 7);
            this.CopyImage.Name = "CopyImage";
            this.CopyImage.Size = new System.Drawing.Size(75, 23);
            this.CopyImage.TabIndex = 49;
            this.CopyImage.Text = "画像コピー";
            this.CopyImage.UseVisualStyleBackColor = true;
            this.CopyImage.Click += new System.EventHandler(this.CopyImage_Click);
            // 
            // RevertCheckInSelectionButton
            // 
            this.RevertCheckInSelectionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RevertCheckInSelectionButton.Location = new System.Drawing.Point(214, 522);
            this.RevertCheckInSelectionButton.Name = "RevertCheckInSelectionButton";
            this.RevertCheckInSelectionButton.Size = new System.Drawing.Size(95, 23);
            this.RevertCheckInSelectionButton.TabIndex = 73;
            this.RevertCheckInSelectionButton.Text = "選択画像反転";
            this.RevertCheckInSelectionButton.UseVisualStyleBackColor = true;
            this.RevertCheckInSelectionButton.Click += new System.EventHandler(this.RevertCheckInSelectionButton_Click);
            // 
            // ChainNext
            // 
            this.ChainNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChainNext.AutoSize = true;
            this.ChainNext.Location = new System.Drawing.Point(322, 553);
            this.ChainNext.Name = "ChainNext";
            this.ChainNext.Size = new System.Drawing.Size(141, 16);
            this.ChainNext.TabIndex = 75;
            this.ChainNext.Text = "Chain（cmt出力時のみ）";
            this.ChainNext.UseVisualStyleBackColor = true;
            // 
            // AutoStart
            // 
            this.AutoStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AutoStart.AutoSize = true;
            this.AutoStart.Checked = true;
            this.AutoStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoStart.Location = new System.Drawing.Point(13, 553);
            this.AutoStart.Name = "AutoStart";
            this.AutoStart.Size = new System.Drawing.Size(86, 16);
            this.AutoStart.TabIndex = 76;
            this.AutoStart.Text = "オートスタート";
            this.AutoStart.UseVisualStyleBackColor = true;
            // 
            // concatFileDialog
            // 
            this.concatFileDialog.Filter = "EMIファイル|*.bin|pngファイル|*.png|bmpファイル|*.bmp|jpgファイル|*.jpg|画像ファイル|*.p" +
                "ng;*.bmp;*.jpg|すべてのファイル|*.*";
            this.concatFileDialog.FilterIndex = 0;
            // 
            // PlayScroll
            // 
            this.PlayScroll.AutoSize = true;
            this.PlayScroll.Location = new System.Drawing.Point(4, 39);
            this.PlayScroll.Name = "PlayScroll";
            this.PlayScroll.Size = new System.Drawing.Size(94, 16);
            this.PlayScroll.TabIndex = 77;
            this.PlayScroll.Text = "スクロール再生";
            this.PlayScroll.UseVisualStyleBackColor = true;
            this.PlayScroll.CheckedChanged += new System.EventHandler(this.PlayScroll_CheckedChanged);
            // 
            // WaitKeyOperation
            // 
            this.WaitKeyOperation.AutoSize = true;
            this.WaitKeyOperation.Location = new System.Drawing.Point(295, 39);
            this.WaitKeyOperation.Name = "WaitKeyOperation";
            this.WaitKeyOperation.Size = new System.Drawing.Size(89, 16);
            this.WaitKeyOperation.TabIndex = 79;
            this.WaitKeyOperation.Text = "キー操作待ち";
            this.WaitKeyOperation.UseVisualStyleBackColor = true;
            this.WaitKeyOperation.CheckedChanged += new System.EventHandler(this.WaitKeyOperation_CheckedChanged);
            // 
            // ScrollMode
            // 
            this.ScrollMode.FormattingEnabled = true;
            this.ScrollMode.Items.AddRange(new object[] {
            "先頭１枚表示",
            "上移動",
            "上移動→下移動",
            "最後１枚表示",
            "下移動",
            "下移動→上移動"});
            this.ScrollMode.Location = new System.Drawing.Point(162, 37);
            this.ScrollMode.Name = "ScrollMode";
            this.ScrollMode.Size = new System.Drawing.Size(121, 20);
            this.ScrollMode.TabIndex = 80;
            this.ScrollMode.SelectedIndexChanged += new System.EventHandler(this.ScrollMode_SelectedIndexChanged);
            // 
            // Key2
            // 
            this.Key2.AutoSize = true;
            this.Key2.BackColor = System.Drawing.SystemColors.Control;
            this.Key2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key2.Location = new System.Drawing.Point(5, 5);
            this.Key2.Name = "Key2";
            this.Key2.Size = new System.Drawing.Size(15, 13);
            this.Key2.TabIndex = 81;
            this.Key2.Text = "2";
            this.Key2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Key2Down);
            this.Key2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Key2Up);
            // 
            // Key8
            // 
            this.Key8.AutoSize = true;
            this.Key8.BackColor = System.Drawing.SystemColors.Control;
            this.Key8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key8.Location = new System.Drawing.Point(26, 5);
            this.Key8.Name = "Key8";
            this.Key8.Size = new System.Drawing.Size(15, 13);
            this.Key8.TabIndex = 81;
            this.Key8.Text = "8";
            this.Key8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Key8Down);
            this.Key8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Key8Up);
            // 
            // KeySp
            // 
            this.KeySp.AutoSize = true;
            this.KeySp.BackColor = System.Drawing.SystemColors.Control;
            this.KeySp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeySp.Location = new System.Drawing.Point(47, 5);
            this.KeySp.Name = "KeySp";
            this.KeySp.Size = new System.Drawing.Size(25, 13);
            this.KeySp.TabIndex = 81;
            this.KeySp.Text = "SP";
            this.KeySp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeySpDown);
            this.KeySp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeySpUp);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.EndWithScroll);
            this.panel3.Controls.Add(this.StartWithScroll);
            this.panel3.Controls.Add(this.ScrollBufferMinimum);
            this.panel3.Controls.Add(this.KeyPanel);
            this.panel3.Controls.Add(this.TrimMode);
            this.panel3.Controls.Add(this.SelectPlay);
            this.panel3.Controls.Add(this.ScrollMode);
            this.panel3.Controls.Add(this.WaitKeyOperation);
            this.panel3.Controls.Add(this.CopyImage);
            this.panel3.Controls.Add(this.Index);
            this.panel3.Controls.Add(this.PlayButton);
            this.panel3.Controls.Add(this.PauseButton);
            this.panel3.Controls.Add(this.RepeatMode);
            this.panel3.Controls.Add(this.StopButton);
            this.panel3.Controls.Add(this.PlayScroll);
            this.panel3.Location = new System.Drawing.Point(668, 437);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(654, 74);
            this.panel3.TabIndex = 82;
            // 
            // EndWithScroll
            // 
            this.EndWithScroll.AutoSize = true;
            this.EndWithScroll.Location = new System.Drawing.Point(96, 55);
            this.EndWithScroll.Name = "EndWithScroll";
            this.EndWithScroll.Size = new System.Drawing.Size(60, 16);
            this.EndWithScroll.TabIndex = 85;
            this.EndWithScroll.Text = "終了時";
            this.EndWithScroll.UseVisualStyleBackColor = true;
            this.EndWithScroll.CheckedChanged += new System.EventHandler(this.EndWithScroll_CheckedChanged);
            // 
            // StartWithScroll
            // 
            this.StartWithScroll.AutoSize = true;
            this.StartWithScroll.Location = new System.Drawing.Point(96, 39);
            this.StartWithScroll.Name = "StartWithScroll";
            this.StartWithScroll.Size = new System.Drawing.Size(60, 16);
            this.StartWithScroll.TabIndex = 84;
            this.StartWithScroll.Text = "開始時";
            this.StartWithScroll.UseVisualStyleBackColor = true;
            this.StartWithScroll.CheckedChanged += new System.EventHandler(this.StartWithScroll_CheckedChanged);
            // 
            // ScrollBufferMinimum
            // 
            this.ScrollBufferMinimum.AutoSize = true;
            this.ScrollBufferMinimum.Location = new System.Drawing.Point(470, 57);
            this.ScrollBufferMinimum.Name = "ScrollBufferMinimum";
            this.ScrollBufferMinimum.Size = new System.Drawing.Size(128, 16);
            this.ScrollBufferMinimum.TabIndex = 79;
            this.ScrollBufferMinimum.Text = "バッファ最小（未対応）";
            this.ScrollBufferMinimum.UseVisualStyleBackColor = true;
            // 
            // KeyPanel
            // 
            this.KeyPanel.BackColor = System.Drawing.SystemColors.Window;
            this.KeyPanel.Controls.Add(this.Key2);
            this.KeyPanel.Controls.Add(this.Key8);
            this.KeyPanel.Controls.Add(this.KeySp);
            this.KeyPanel.Location = new System.Drawing.Point(384, 35);
            this.KeyPanel.Name = "KeyPanel";
            this.KeyPanel.Size = new System.Drawing.Size(77, 22);
            this.KeyPanel.TabIndex = 82;
            // 
            // TrimMode
            // 
            this.TrimMode.AutoSize = true;
            this.TrimMode.Checked = true;
            this.TrimMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TrimMode.Location = new System.Drawing.Point(470, 39);
            this.TrimMode.Name = "TrimMode";
            this.TrimMode.Size = new System.Drawing.Size(135, 16);
            this.TrimMode.TabIndex = 83;
            this.TrimMode.Text = "上下の黒塗り部を無視";
            this.TrimMode.UseVisualStyleBackColor = true;
            this.TrimMode.CheckedChanged += new System.EventHandler(this.TrimMode_CheckedChanged);
            // 
            // Form10
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 671);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CopyScreen);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.UseSemiGraMaker);
            this.Controls.Add(this.StoreFile);
            this.Controls.Add(this.NoWait);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.ClearList);
            this.Controls.Add(this.ViewSelect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.TelopCommand);
            this.Controls.Add(this.SendSemiGra);
            this.Controls.Add(this.LzeTotalSize);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SelectWrite);
            this.Controls.Add(this.WriteBinLze);
            this.Controls.Add(this.UseTelopCheck);
            this.Controls.Add(this.TelopCommandError);
            this.Controls.Add(this.CheckAllButton);
            this.Controls.Add(this.RevertCheckButton);
            this.Controls.Add(this.RevertCheckInSelectionButton);
            this.Controls.Add(this.SelectionToCheckButton);
            this.Controls.Add(this.UncheckAllButton);
            this.Controls.Add(this.AutoStart);
            this.Controls.Add(this.ChainNext);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form10";
            this.Text = "動画作成機";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form10_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form10_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.KeyPanel.ResumeLayout(false);
            this.KeyPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

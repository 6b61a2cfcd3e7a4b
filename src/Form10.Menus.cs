/*
 * Menu and list-command handlers for an editor that holds an ordered list of images in listView1
 * and exports them. Reading opens a file dialog and hands the chosen names to DragDropSub. Writing
 * saves the images as numbered PNGs, as one stacked picture, as BIN files, or packed with an
 * optional MUSIC.MDT and a generated EMI_Player.txt script into CMT, T88, D88 or N80 output. Telop
 * code rewrites 120-byte text lines, each 80 character bytes followed by 20 position/attribute
 * pairs. Copy, paste, delete and move commands share the internal MyClipBoard list with the system
 * clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Runtime.ExceptionServices;

namespace DumpListEditor
{
	public partial class Form10 : Form
	{
		//**************************************************************************
		//************SemiGra maker
		//**************************************************************************
		private void SendSemiGra_Click( object sender, EventArgs e )
		{
			Bitmap bmp;
			ListView listView = listView1;
			if ( listView.SelectedItems.Count > 0 ) {
				// Only the first selected item is sent, even when several are selected.
				bmp = ( Bitmap )listView.LargeImageList.Images[listView.SelectedItems[0].ImageIndex];
			} else {
				// With no selection the whole list is gathered, so the first entry may be a marker
				// bitmap rather than an item image.
				if ( this.GetBitMaps( listView ).Count <= 0 ) {
					ParentForm1.DisplayGraEditor( null, null );
					return;
				}
				bmp = this.GetBitMaps( listView )[0];
			}
			ParentForm1.DisplayGraEditor( "image", bmp );
		}

		//**************************************************************************
		//************Server setting
		//**************************************************************************
		private void StoreFile_CheckedChanged( object sender, EventArgs e )
		{
			// Checking StoreFile turns RepeatMode off and UseSemiGraMaker on; unchecking it
			// changes neither.
			if ( StoreFile.Checked ) {
				RepeatMode.Checked = false;
				UseSemiGraMaker.Checked = true;
			}
		}

		private void NoWait_CheckedChanged( object sender, EventArgs e )
		{
			// Like StoreFile, turning NoWait on clears RepeatMode; turning it off leaves
			// RepeatMode as it is.
			if ( NoWait.Checked ) {
				RepeatMode.Checked = false;
			}
		}

		//**************************************************************************
		//************PictureBoxをクリックしたとき
		//**************************************************************************
		private void CopyScreen_Click( object sender, EventArgs e )
		{
			ParentForm1.CopyActiveWindow();
		}

		private void CopyImage_Click( object sender, EventArgs e )
		{
			if ( pictureBox1 == null || pictureBox1.Image == null ) {
				return;
			}
			// The clone hands the clipboard its own copy of the image, separate from the one the
			// PictureBox shows.
			ParentForm1.CopyToClipboard( ( Image )pictureBox1.Image.Clone() );
		}

		/// <summary>
		/// Clicking any of the top menus, or opening the context menu, calls Stop before anything
		/// else happens.
		/// </summary>
		private void fileToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Stop();
		}

		private void editToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Stop();
		}

		private void sortMenuToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Stop();
		}

		private void checkMenuToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Stop();
		}

		private void contextMenuStrip1_Opening( object sender, CancelEventArgs e )
		{
			Stop();
		}

		private void readImagesToolStripMenuItem_Click( object sender, EventArgs e )
		{
			// Both image menus use filter 1; they differ only in ReadAndCut, which is false only
			// while DragDropSub handles these files.
			ReadAndCut = false;
			// The numbers 1 to 6 pick an entry of openFilesDialog's filter list; FilterIndex
			// counts from 1.
			Form10.ReadFiles( 1, openFilesDialog, this.DragDropSub );
			ReadAndCut = true;
		}

		private void cutImagesToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 1, openFilesDialog, this.DragDropSub );
		}

		private void readBinsToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 2, openFilesDialog, this.DragDropSub );
		}

		private void readCmtToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 3, openFilesDialog, this.DragDropSub );
		}

		private void readT88ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 4, openFilesDialog, this.DragDropSub );
		}

		private void readD88ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 5, openFilesDialog, this.DragDropSub );
		}

		private void readN80ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Form10.ReadFiles( 6, openFilesDialog, this.DragDropSub );
		}

		/// <summary>
		/// ReadFiles is static, so the dialog and the handler are passed in. Cancel does nothing;
		/// OK passes every selected name to the handler at once.
		/// </summary>
		private static void ReadFiles( int filter_index, OpenFileDialog open_file_dialog, Action< string[] > drop_action )
		{
			open_file_dialog.FilterIndex = filter_index;
			if ( open_file_dialog.ShowDialog() != DialogResult.OK ) {
				return;
			}
			drop_action( open_file_dialog.FileNames );
		}

		private void writeImagesToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WritePngs();
		}

		private void concatImageToolStripMenuItem_Click( object sender, EventArgs e )
		{
			ConcatPngs( 5, false );
		}

		private void concatLzeToolStripMenuItem_Click( object sender, EventArgs e )
		{
			ConcatPngs( 1, true );
		}

		private void WritePngs()
		{
			List<Bitmap> bitmaps = this.GetBitMaps( listView1 );
			if ( bitmaps.Count <= 0 ) {
				return;
			}
			if ( folderBrowserDialog1.ShowDialog() != DialogResult.OK ) {
				return;
			}
			string path = folderBrowserDialog1.SelectedPath;
			string head = "IMG";
			for ( int i = 0; i < bitmaps.Count; i++ ) {
				// Files are numbered by list position, e.g. i = 7 gives IMG0007.PNG in the chosen
				// folder.
				string path_name = Path.Combine( path, string.Format( "{0}{1:0000}.PNG", head, i ) );
				bitmaps[i].Save( path_name );
			}
		}

		private void ConcatPngs( int index, bool lze )
		{
			List<Bitmap> bitmaps = this.GetBitMaps( listView1 );
			if ( bitmaps.Count <= 0 ) {
				return;
			}
			// index picks the save dialog's filter: 5 for the image menu and 1 for the LZE menu.
			concatFileDialog.FilterIndex = index;
			if ( concatFileDialog.ShowDialog() != DialogResult.OK ) {
				return;
			}
			string file_name = concatFileDialog.FileName;
			// The images are stacked top to bottom, each taking a 160 x 100 slot.
			Bitmap bitmap = new Bitmap( 160, 100 * bitmaps.Count );
			for ( int i = 0; i < bitmaps.Count; i++ ) {
				for ( int dy = 0; dy < bitmap.Height; dy++ ) {
					for ( int dx = 0; dx < bitmap.Width; dx++ ) {
						// Row dy comes from image dy / 100, row dy % 100; e.g. dy = 250 reads row
						// 50 of image 2. Each source must be at least 160 x 100, or GetPixel
						// throws.
						bitmap.SetPixel( dx, dy, bitmaps[dy / 100].GetPixel( dx, dy % 100 ) );
					}
				}
			}
			// A name ending in .bin, in any case, is converted to BIN data; any other name is
			// saved in the format Uty.GetImageFormat picks from it.
			if ( file_name.EndsWith( ".bin", StringComparison.OrdinalIgnoreCase ) ) {
				WriteBinFile( bitmap, file_name, lze );
			} else {
				bitmap.Save( file_name, Uty.GetImageFormat( file_name ) );
			}
			bitmap.Dispose();
		}

		private void WriteBinFile( Bitmap bitmap, string file_name, bool lze )
		{
			string head = "IMG";
			if ( lze ) {
				head = "LZE";
			}
			string error_info = "";
			// tv is null, so no telop is added. The last argument is fixed at true where
			// GetEmiFiles passes PlayScroll.Checked.
			byte[] bin_data = EmiPlayer.GetBinData( bitmap, lze, ref error_info, null, true );
			if ( bin_data == null ) {
				MessageBox.Show( string.Format( "BINファイルに書き込めません（{0}）\r\n\r\n{1}", error_info, file_name ) );
				return;
			}
			// The regex drops a leading head from the bare name before head is prepended, so
			// foo.bin becomes IMGfoo.bin and IMGfoo.bin stays the same. The match is
			// case-sensitive, so imgfoo.bin becomes IMGimgfoo.bin.
			file_name = Uty.GetPath( file_name ) + head + Regex.Replace( Uty.RemovePath( file_name ), "^" + head, "" );
			File.WriteAllBytes( file_name, bin_data );
		}

		private void writeEmiToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteBins( false );
		}

		private void writeLzeToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteBins( true );
		}

		private void WriteBins( bool lze )
		{
			if ( folderBrowserDialog1.ShowDialog() != DialogResult.OK ) {
				return;
			}
			string path = folderBrowserDialog1.SelectedPath;
			// Passing the folder makes numbering continue after the BIN files already there.
			OleObject[] files = GetEmiFiles( listView1, lze, SelectWrite.Checked, path );
			if ( files == null || files.Length == 0 ) {
				return;
			}
			for ( int i = 0; i < files.Length; i++ ) {
				// Files are written only after every image converts, since GetEmiFiles returns
				// null on the first failure.
				File.WriteAllBytes( Path.Combine( path, files[i].FileName ), files[i].Data );
			}
		}

		private void writeCmtToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteCmt();
		}

		private void writeT88ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteT88();
		}

		private void writeD88ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteD88();
		}

		private void writeN80ToolStripMenuItem_Click( object sender, EventArgs e )
		{
			WriteN80();
		}

		/// <summary>
		/// WriteCmt, WriteT88, WriteD88 and WriteN80 share one flow. They set file mode, gather the
		/// BINs, music and script, and write the container. If a file name comes back, they pass
		/// the script and that name to PasteEmiFiles. Cmt and T88 differ only in the 1 or 2 passed
		/// to WriteCmtFile.
		/// </summary>
		private void WriteCmt()
		{
			ParentForm1.SetFileMode();
			List<OleObject> all_files = null;
			OleObject emi_command = null;
			if ( !GetEmiAllFiles( ref all_files, ref emi_command ) ) {
				return;
			}
			string file_name = ParentForm1.WriteCmtFile( FileMode.Create, MODEL.PC_8001, 1, all_files.ToArray(), false );
			if ( file_name == null ) {
				return;
			}
			ParentForm1.PasteEmiFiles( emi_command, file_name );
		}

		private void WriteT88()
		{
			ParentForm1.SetFileMode();
			List<OleObject> all_files = null;
			OleObject emi_command = null;
			if ( !GetEmiAllFiles( ref all_files, ref emi_command ) ) {
				return;
			}
			string file_name = ParentForm1.WriteCmtFile( FileMode.Create, MODEL.PC_8001, 2, all_files.ToArray(), false );
			if ( file_name == null ) {
				return;
			}
			ParentForm1.PasteEmiFiles( emi_command, file_name );
		}

		private void WriteD88()
		{
			ParentForm1.SetFileMode();
			List<OleObject> all_files = null;
			OleObject emi_command = null;
			if ( !GetEmiAllFiles( ref all_files, ref emi_command ) ) {
				return;
			}
			// D88 output goes through WriteD88File, which takes no FileMode flag.
			string file_name = ParentForm1.WriteD88File( FileMode.Create, MODEL.PC_8001, all_files.ToArray() );
			if ( file_name == null ) {
				return;
			}
			ParentForm1.PasteEmiFiles( emi_command, file_name );
		}

		private void WriteN80()
		{
			ParentForm1.SetFileMode();
			List<OleObject> all_files = null;
			OleObject emi_command = null;
			if ( !GetEmiAllFiles( ref all_files, ref emi_command ) ) {
				return;
			}
			// N80 output goes through WriteN80File, which takes only the model and the files.
			string file_name = ParentForm1.WriteN80File( MODEL.PC_8001, all_files.ToArray() );
			if ( file_name == null ) {
				return;
			}
			ParentForm1.PasteEmiFiles( emi_command, file_name );
		}

		/// <summary>
		/// On success all_files holds the BIN files in list order, then MUSIC.MDT when BGM is on,
		/// then EMI_Player.txt last. With a null path, BIN numbering starts at 0. On failure it
		/// returns false, with emi_command untouched.
		/// </summary>
		private bool GetEmiAllFiles( ref List<OleObject> all_files, ref OleObject emi_command )
		{
			bool lze = WriteBinLze.Checked;
			all_files = new List<OleObject>();
			OleObject[] files = GetEmiFiles( listView1, lze, SelectWrite.Checked, null );
			if ( files == null || files.Length == 0 ) {
				return false;
			}
			all_files.AddRange( files );
			OleObject music = null;
			if ( UseBGM.Checked ) {
				// BGM needs MusicData loaded beforehand; without it a message is shown and nothing
				// is written.
				if ( MusicData == null ) {
					MessageBox.Show( "音楽データがありません。音楽再生プログラムの入ったファイルを読み込んで下さい。\r\n\r\nn80/cmt/t88/d88ファイルなどから抽出できます。MDTファイルも使えます" );
					return false;
				}
				music = new OleObject( "MUSIC.MDT", "", "", MusicData );
				all_files.Add( music );
			}
			// The script is built only from the image files, so gra(i) indexes match BIN order and
			// leave out the music file.
			emi_command = MakeEmiCommand( files, lze );
			if ( emi_command == null ) {
				return false;
			}
			all_files.Add( emi_command );
			return true;
		}

		//***********************************************************
		//************EMI形式でCMT出力
		//***********************************************************
		private OleObject MakeEmiCommand( OleObject[] files, bool lze )
		{
			// The script sets timer to 88, or 87 for LZE data. The PATCH routine loads it into HL
			// and stores it at __TIMER_WAIT_LOOP + 2.
			int timer = 88;
			if ( lze ) {
				timer = 87;
			}
			string emi_command = "";
			// The marker line is written only when AutoStart is off.
			if ( !AutoStart.Checked ) {
				emi_command += MARK_NotAutoStart + "\t//業務連絡用（動画作成機　→　DLE）\r\n";
			}
			emi_command += "call(PATCH) // patch for [msec]\r\n"
				+ "*PATCH\r\n"
				+ string.Format( "*\tLD HL,{0}\r\n", timer )
				+ "*\tLD (__TIMER_WAIT_LOOP + 2),HL\r\n"
				+ "*\tRET\r\n";
			if ( PreDisplay.Checked ) {
				emi_command += "gra(0)\r\n";
			}
			// The first and last waits use the two-argument GetWaitCommand, which runs in non-BGM
			// mode. They come out as wait(n), wait_key() or empty even with BGM on, and they are
			// not passed through AddBgMCommand.
			emi_command += string.Format( "{0}\r\n", GetWaitCommand( WaitFirst, WaitFirstNum ) );
			if ( UseBGM.Checked ) {
				emi_command += string.Format( "bgm(0, {0})\r\n", GetTempoValue() );
			}
			// With both RepeatInBgm and UseBGM set, the per-image commands are wrapped in a block
			// that opens with {255 and closes below.
			if ( RepeatInBgm.Checked && UseBGM.Checked ) {
				emi_command += "\r\n{255\r\n";
			}
			// Each image gives one line: either scroll commands, or gra(i) with its wait. For
			// example, i = 3 with WaitAll on index 1 and text 10 gives gra(3) wait(10).
			for ( int i = 0; i < files.Length; i++ ) {
				if ( PlayScroll.Checked ) {
					if ( UseBGM.Checked ) {
						// Scroll mode with BGM returns null here, so GetEmiAllFiles fails and
						// nothing is written.
						MessageBox.Show( "スクロールモードのBGM再生は未対応です<(_ _)>\r\n" );
						return null;
					}
					emi_command += AddBgMCommand( GetScrollCommand( i, files[i] ) );
				} else {
					emi_command += AddBgMCommand( string.Format( "gra({0}) {1}\r\n", i, GetWaitCommand( i ) ) );
				}
			}
			if ( RepeatInBgm.Checked && UseBGM.Checked ) {
				// "}" closes the block.
				emi_command += "}\r\n\r\n";
			}
			emi_command += string.Format( "{0}\r\n", GetWaitCommand( WaitLast, WaitLastNum ) );
			// chain() takes priority over loop, and loop over end.
			if ( ChainNext.Checked ) {
				emi_command += "\r\nchain()\r\n";
			} else if ( RepeatMode.Checked ) {
				emi_command += "\r\nloop\r\n";
			} else {
				emi_command += "\r\nend\r\n";
			}
			// Each char is cast to one byte, keeping only its low 8 bits, so characters above
			// U+00FF do not come through unchanged.
			return new OleObject( "EMI_Player.txt",
					"",
					"",
					emi_command.ToCharArray().Select( v => ( byte )v ).ToArray()
					);
		}

		/// <summary>
		/// ScrollMode 0-2 start at offset 0; 1 adds scroll_up, and 2 adds scroll_up then
		/// scroll_down. Modes 3-5 start at GetNumScroll; 4 adds scroll_down, and 5 adds scroll_down
		/// then scroll_up. Modes 0-2 end their wait steps with line breaks and modes 3-5 with
		/// spaces. The scroll steps use the User1 wait settings.
		/// </summary>
		private string GetScrollCommand( int n, OleObject file )
		{
			string command = "";
			if ( ScrollMode.SelectedIndex <= 2 ) {
				command += string.Format( "scroll_init({0},{1}) {2} ", n, 0, GetWaitCommandScroll() );
				if ( PreDisplay.Checked ) {
					command += string.Format( "{0}\r\n", GetWaitCommand( n ) );
				}
				if ( ScrollMode.SelectedIndex >= 1 ) {
					// {{ and }} print literal braces; e.g. 15 scroll lines and wait(2) give "{15
					// scroll_up wait(2) } ".
					command += string.Format( "{{{0} scroll_up {1} }} ", GetNumScroll( file ), GetWaitCommandScroll() );
					command += string.Format( "{0}\r\n", GetWaitCommand( n ) );
					if ( ScrollMode.SelectedIndex == 2 ) {
						command += string.Format( "{{{0} scroll_down {1} }} ", GetNumScroll( file ), GetWaitCommandScroll() );
						command += string.Format( "{0}\r\n", GetWaitCommand( n ) );
					}
				}
			} else {
				command += string.Format( "scroll_init({0},{1}) {2} ", n, GetNumScroll( file ), GetWaitCommandScroll() );
				if ( PreDisplay.Checked ) {
					command += string.Format( "{0} ", GetWaitCommand( n ) );
				}
				if ( ScrollMode.SelectedIndex >= 4 ) {
					command += string.Format( "{{{0} scroll_down {1} }} ", GetNumScroll( file ), GetWaitCommandScroll() );
					command += string.Format( "{0} ", GetWaitCommand( n ) );
					if ( ScrollMode.SelectedIndex == 5 ) {
						command += string.Format( "{{{0} scroll_up {1} }} ", GetNumScroll( file ), GetWaitCommandScroll() );
						command += string.Format( "{0} ", GetWaitCommand( n ) );
					}
				}
			}
			if ( WaitKeyOperation.Checked ) {
				// view gets offset 0 for modes 0, 2 and 4, and GetNumScroll for modes 1, 3 and 5.
				if ( ScrollMode.SelectedIndex == 0 || ScrollMode.SelectedIndex == 2 || ScrollMode.SelectedIndex == 4 ) {
					command += string.Format( "view({0},{1})", n, 0 );
				} else {
					command += string.Format( "view({0},{1})", n, GetNumScroll( file ) );
				}
			}
			return command;
		}

		private int GetNumScroll( OleObject file )
		{
			// Lines beyond the first 25 are the scroll range: 4800 bytes is 40 lines, giving 15.
			// Anything up to 25 lines gives 0.
			return Math.Max( 0, GetNumLine( file ) - 25 );
		}

		private int GetNumLine( OleObject file )
		{
			if ( EmiPlayer.IsLzeData( file ) ) {
				// Each line is 120 bytes; LZE data is expanded first so the line count is taken
				// from the expanded size.
				return Lze.Expand( file.Data ).Length / 120;
			}
			return file.Data.Length / 120;
		}

		private int GetTempoValue()
		{
			int tempoValue = ( int )Uty.str2ul( MmlTempoText.Text );
			// A parsed tempo of 0 or less becomes 150.
			if ( tempoValue <= 0 ) {
				tempoValue = 150;
			}
			return tempoValue;
		}

		/// <summary>
		/// Only in BGM mode, plain substring replaces run in order, e.g. gra(3) wait(96) becomes
		/// bgm_gra(3) bgm_wait(96).
		/// </summary>
		private string AddBgMCommand( string org )
		{
			if ( !UseBGM.Checked ) {
				return org;
			}
			org = org.Replace( "gra", "bgm_gra" );
			org = org.Replace( "wait", "bgm_wait" );
			org = org.Replace( "wait_key()", "" );
			org = org.Replace( "view", "" );
			return org;
		}

		/// <summary>
		/// The first enabled user group, 1 then 2 then 3, whose numbers contain i decides the wait.
		/// An index found in none of them uses the WaitAll settings.
		/// </summary>
		private string GetWaitCommand( int i )
		{
			if ( User1Check.Checked && this.User1SelectionNumbers.Contains( i ) ) {
				return GetWaitCommand( WaitUser1, WaitUser1Num, WaitBeat1, WaitTick1, UseBGM.Checked );
			} else if ( User2Check.Checked && this.User2SelectionNumbers.Contains( i ) ) {
				return GetWaitCommand( WaitUser2, WaitUser2Num, WaitBeat2, WaitTick2, UseBGM.Checked );
			} else if ( User3Check.Checked && this.User3SelectionNumbers.Contains( i ) ) {
				return GetWaitCommand( WaitUser3, WaitUser3Num, WaitBeat3, WaitTick3, UseBGM.Checked );
			} else {
				return GetWaitCommand( WaitAll, WaitAllNum, WaitBeatAll, WaitTickAll, UseBGM.Checked );
			}
		}

		private string GetWaitCommandScroll()
		{
			return GetWaitCommand( WaitUser1, WaitUser1Num, WaitBeat1, WaitTick1, UseBGM.Checked );
		}

		/// <summary>
		/// wait_time is also passed as the beat and tick boxes, but with bgm_mode false only the
		/// combo and wait_time are read.
		/// </summary>
		private string GetWaitCommand( ComboBox wait_type, TextBox wait_time )
		{
			return GetWaitCommand( wait_type, wait_time, wait_time, wait_time, false );
		}

		/// <summary>
		/// In BGM mode the combo is ignored; e.g. 1 bar, 2 beats and 5 ticks give wait(6 *
		/// TICKS_PER_BEAT + 5). Otherwise combo index 1 gives wait(n), 2 gives wait_key(), and any
		/// other index gives an empty string.
		/// </summary>
		private string GetWaitCommand( ComboBox wait_type, TextBox wait_time, TextBox beat_time, TextBox tick_time, bool bgm_mode )
		{
			if ( bgm_mode ) {
				// BGMモードでは小節・拍・ティックからウエイトを求める。0以下の場合はウエイトしない。
				int tick = ( int )Uty.str2ul( wait_time.Text ) * TICKS_PER_BEAT * 4 + ( int )Uty.str2ul( beat_time.Text ) * TICKS_PER_BEAT + ( int )Uty.str2ul( tick_time.Text );
				if ( tick <= 0 ) {
					return "";
				}
				return string.Format( "wait({0})", tick );
			}
			if ( wait_type.SelectedIndex == 1 ) {
				int num = ( int )Uty.str2ul( wait_time.Text );
				return string.Format( "wait({0})", num );
			}
			if ( wait_type.SelectedIndex == 2 ) {
				return "wait_key()";
			}
			return "";
		}

		private OleObject[] GetEmiFiles( ListView list_view, bool lze, bool selection, string path )
		{
			// With selection set, only checked items are taken; scroll mode then joins the runs
			// between boundary markers into single tall images.
			List<Bitmap> bitmaps = this.GetBitMaps( list_view, selection );
			if ( this.PlayScroll.Checked ) {
				bitmaps = ConcatBitmaps( bitmaps );
			}
			List<OleObject> files = new List<OleObject>();
			string head = "IMG";
			if ( lze ) {
				head = "LZE";
			}
			int path_num = 0;
			if ( path != null ) {
				string[] exist_files = Directory.GetFiles( path, head + "*.BIN" );
				if ( exist_files.Length > 0 ) {
					// Each existing name has its path and three-letter head stripped and goes
					// through Uty.str2ui. New files start one past the largest value.
					path_num = exist_files.Select( s => Uty.str2ui( Uty.RemovePath( s ).Substring( 3 ) ) ).Max() + 1;
				}
			}
			for ( int i = 0; i < bitmaps.Count; i++ ) {
				string error_info = "";
				TextVram tv = null;
				if ( UseTelopCheck.Checked ) {
					// A telop TextVram is fetched per image only when UseTelopCheck is on;
					// otherwise null is passed.
					tv = GetTextVram( i );
				}
				byte[] bin_data = EmiPlayer.GetBinData( bitmaps[i], lze, ref error_info, tv, PlayScroll.Checked );
				if ( bin_data == null ) {
					MessageBox.Show( string.Format( "BINファイルに書き込めません（{0}）\r\n\r\n#{1} {2}", error_info, i, listView1.Items[i].Text ) );
					// A failure on any image abandons the whole set, so callers write nothing.
					return null;
				}
				// e.g. LZE with path_num 3 gives LZE0003.BIN, and the counter moves on for the
				// next image.
				string file_name = string.Format( "{0}{1:0000}.BIN", head, path_num++ );
				files.Add( new OleObject( file_name, "", "", bin_data ) );
			}
			return files.ToArray();
		}

		private List<Bitmap> ConcatBitmaps( List<Bitmap> org )
		{
			List<Bitmap> dst = new List<Bitmap>();
			int p = 0;
			// The extra pass with i == org.Count closes the last run; it is tested first, so
			// org[i] is never read past the end. For example, [A, B, boundary, C] gives runs 0-1
			// and 3-3, and back-to-back boundaries give no image.
			for ( int i = 0; i < org.Count + 1; i++ ) {
				if ( i == org.Count || CheckBoundaryBmp( org[i] ) ) {
					if ( p < i ) {
						dst.Add( ConcatBitmap( org, p, i - 1 ) );
					}
					p = i + 1;
				}
			}
			return dst;
		}

		private Bitmap ConcatBitmap( List<Bitmap> bitmaps, int start, int end )
		{
			// GetRange returns a new list, so the inserts below do not change the caller's list.
			bitmaps = bitmaps.GetRange( start, end + 1 - start );
			int th = GetTrimHead( bitmaps );
			// The trims are counted before the NullBmp padding and scaled by 4 rows. With
			// StartWithScroll set, the skipped head rows therefore come from NullBmp first.
			int tt = GetTrimTail( bitmaps );
			if ( StartWithScroll.Checked ) {
				bitmaps.Insert( 0, NullBmp );
			}
			if ( EndWithScroll.Checked ) {
				bitmaps.Add( NullBmp );
			}
			int bitmaps_height = bitmaps.Sum( v => v.Height );
			// Two 100-row images with th = 2 and tt = 3 give h = 200 - 8 - 12 = 180: rows 0-7 are
			// skipped and the next 180 are copied, which drops the tail.
			int h = Math.Max( 1, bitmaps_height - th * 4 - tt * 4 ); // 最低１ドット
			Bitmap dst = new Bitmap( 160, h );
			int p = 0;
			int d = 0;
			for ( int i = 0; i < bitmaps.Count; i++ ) {
				if ( d >= h ) {
					break;
				}
				for ( int y = 0; y < bitmaps[i].Height; y++ ) {
					if ( p < th * 4 ) {
						p++;
						continue;
					}
					if ( d >= h ) {
						break;
					}
					for ( int x = 0; x < 160; x++ ) {
						// Every source must be at least 160 pixels wide, or GetPixel throws.
						dst.SetPixel( x, d, bitmaps[i].GetPixel( x, y ) );
					}
					d++;
					p++;
				}
			}
			return dst;
		}

		/// <summary>
		/// data holds 25 lines of 120 bytes each: 80 character bytes, then 40 attribute bytes.
		/// Cells marked in OverWrite take the TextVram character and attribute, and each line is
		/// compressed again and copied back in place. If a line fails, the earlier lines are
		/// already rewritten, and its line number is added to error_info.
		/// </summary>
		public static bool AddTelop( byte[] data, TextVram tv, ref string error_info )
		{
			for ( int line = 0; line < 25; line++ ) {
				byte[] line_data = data.Skip( 120 * line ).Take( 80 ).ToArray();
				byte[] line_attr = data.Skip( 120 * line + 80 ).Take( 40 ).ToArray();
				byte[] attr_array = ExpandAttribute( line_attr );
				for ( int i = 0; i < 80; i++ ) {
					if ( tv.OverWrite[i, line] ) {
						attr_array[i] = GetAttribute( tv, i, line );
						// Only the first char of the cell's string is used, cast to a byte.
						line_data[i] = (byte)tv.CharCode[i, line][0];
					}
				}
				line_attr = CompressAttribute( attr_array, line_data, ref error_info );
				if ( line_attr == null ) {
					error_info += string.Format( " in {0}行目", line );
					return false;
				}
				line_data = line_data.Concat( line_attr ).ToArray();
				Array.Copy( line_data, 0, data, 120 * line, 120 );
			}
			return true;
		}

		// TELOP用の転送属性パラメータを作る
		internal static byte[] CompressAttribute( byte[] attr_array, byte[] line_data, ref string error_info )
		{
			List<AttributePair> attr_list = new List<AttributePair>();
			byte old_attr = 0;
			for ( int i = 0; i < attr_array.Length; i++ ) {
				byte new_attr = attr_array[i];
				if ( line_data[i] != 0 && new_attr != old_attr ) {
					if ( ( new_attr ^ old_attr ) % 8 >= 4 ) {
						attr_list.Add( new AttributePair( ( byte )i, ( byte )( new_attr & 4 ) ) );
					} else {
						attr_list.Add( new AttributePair( ( byte )i, ( byte )( new_attr & 248 ) ) ); // 0-2のデータを消す
					}
					old_attr = new_attr;
				}
			}
			if ( attr_list.Count > 20 ) {
				error_info += "アトリビュートオーバー";
				return null;
			}
			return GetAttributeData( attr_list );
		}

		// TELOP用転送属性用のバイト値を作る
		private static byte GetAttribute( TextVram tv, int x, int y )
		{
			// The colour goes in bits 5-7, bit 3 is always set, and bit 2 marks reverse; e.g.
			// colour 2 reversed gives 64 + 8 + 4 = 76.
			byte attr = ( byte )( ( tv.Color[x, y] << 5 ) + 8 );
			if ( tv.Reverse[x, y] ) {
				attr += 4;
			}
			return attr;
		}

		// TELOP用の転送属性テキストのバイト配列を返す
		private static byte[] GetAttributeData( List<AttributePair> attr_list )
		{
			byte[] data = new byte[40];
			for ( int i = 0; i < 20; i++ ) {
				// Twenty (80, 0) pairs are added to the caller's list so the first 20 entries
				// always exist. For example, one pair (10, 72) is written as 10, 72, 80, 0, 80, 0
				// and so on.
				attr_list.Add( new AttributePair( 80, 0 ) );
			}
			for ( int i = 0; i < 20; i++ ) {
				data[i * 2] = attr_list[i].Position;
				data[i * 2 + 1] = attr_list[i].Attribute;
			}
			return data;
		}

		// 20ペアの属性テキストを取り出す
		private static List<AttributePair> GetAttributeList( byte[] attr_data )
		{
			List<AttributePair> attr_list = new List<AttributePair>();
			for ( int i = 0; i < 20; i++ ) {
				attr_list.Add( new AttributePair( attr_data[i * 2], attr_data[i * 2 + 1] ) );
			}
			return attr_list;
		}

		// 転送属性テキストを80バイトのバイト配列に展開する
		private static byte[] ExpandAttribute( byte[] attr_data )
		{
			byte[] attr_array = new byte[80];
			List<AttributePair> attr_list = GetAttributeList( attr_data );
			// The added (80, 0) pair ends the last real run at cell 80. Each attribute fills cells
			// from its position up to the next pair's position, so (0, 72) and (10, 4) fill cells
			// 0-9 with 72 and 10-79 with 4. Cells before the first position stay 0.
			attr_list.Add( new AttributePair( 80, 0 ) );
			for ( int i = 0; i < attr_list.Count - 1; i++ ) {
				for ( int j = attr_list[i].Position; j < attr_list[i + 1].Position; j++ ) {
					attr_array[j] = attr_list[i].Attribute;
				}
			}
			return attr_array;
		}

		//**************************************************************************
		//**Menu一覧
		//**************************************************************************
		private void MakeIndex( ListView list_view )
		{
			for ( int i = 0; i < list_view.Items.Count; i++ ) {
				// Labels use a zero-based index, e.g. the third of 10 items shows " 2/10".
				list_view.Items[i].SubItems[0].Text = string.Format( " {0}/{1}", i, list_view.Items.Count );
			}
			Index.Text = "(/)";
		}

		private List<Bitmap> GetBitMaps( ListView list_view )
		{
			return GetBitMaps( list_view, false );
		}

		private List<Bitmap> GetBitMaps( ListView list_view, bool Selection )
		{
			// イメージリストのデータをまとめて処理できるのはこのメソッド
			List<Bitmap> Bitmaps = new List<Bitmap>();
			// Selection switches to the checked items, not the highlighted ones.
			if ( Selection ) {
				list_view = GetCheckedItems( list_view );
			}
			for ( int i = 0; i < list_view.Items.Count; i++ ) {
				if ( CheckBoundaryString( list_view.Items[i] ) ) {
					if ( PlayScroll.Checked ) {
						// スクロールモードでない場合は、境界を単純に無視する
						Bitmaps.Add( BoundaryBmp );
					}
				} else if ( CheckScrollString( list_view.Items[i] ) ) {
					// Scroll items always add the shared ScrollBmp, and boundary items add the
					// shared BoundaryBmp; only real images are cloned.
					Bitmaps.Add( ScrollBmp );
				} else {
					Bitmaps.Add( ( Bitmap )list_view.LargeImageList.Images[list_view.Items[i].ImageIndex].Clone() );
				}
			}
			return Bitmaps;
		}

		private Bitmap[] GetBitMaps_old( string rtf )
		{
			List<Bitmap> Bitmaps = new List<Bitmap>();
			return Bitmaps.ToArray();
		}

		/// <summary>
		/// Both copy menus copy the selected items of listView1.
		/// </summary>
		private void copyToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Copy();
		}

		private void copyImageToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Copy();
		}

		private void Copy()
		{
			CopyToBoth( listView1 );
		}

		private void pasteToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Paste();
		}

		private void pasteImageToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Paste();
		}

		private void Paste()
		{
			ListView list_view = listView1;
			// The paste goes just after the last selected item, or at the end when nothing is
			// selected.
			int insert_position = GetAppendPosition( list_view );
			// Mono's Clipboard.GetImage gives null: the internal list is taken then.
			Bitmap clipboard_image = Clipboard.ContainsImage() ? ( Bitmap )Clipboard.GetImage() : null;
			if ( clipboard_image != null ) {
				Insert( list_view, clipboard_image, null, "from clipboard", insert_position );
			} else {
				InsertItems( list_view, MyClipBoard, insert_position );
			}
		}

		// 貼付位置
		private int GetAppendPosition( ListView list_view )
		{
			// For example, with 5 items and items 1 and 3 selected, the result is 4; with none
			// selected it is 5; with an empty list it is 0.
			int insert_position = list_view.Items.Count - 1;
			if ( list_view.SelectedIndices.Count > 0 ) {
				insert_position = list_view.SelectedIndices.Cast<int>().Last();
			}
			return insert_position + 1;
		}

		// 挿入位置
		private int GetInsertPosition( ListView list_view )
		{
			// Returns the first selected index, or 0 when nothing is selected.
			int insert_position = 0;
			if ( list_view.SelectedIndices.Count > 0 ) {
				insert_position = list_view.SelectedIndices.Cast<int>().First();
			}
			return insert_position;
		}

		private void delteToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Delete();
		}

		private void deleteToolStripMenuItem_Click( object sender, EventArgs e )
		{
			Delete();
		}

		private void Delete()
		{
			RemoveSelectedItems( listView1 );
		}

		private void RemoveSelectedItems( ListView list_view )
		{
			// Deleting therefore replaces MyClipBoard and the system clipboard contents with the
			// deleted items.
			CopyToBoth( list_view );	// Undo用
			// Items are removed from the end backwards so the indexes not yet visited stay valid.
			for ( int i = list_view.Items.Count - 1; i >= 0; i-- ) {
				if ( list_view.Items[i].Selected ) {
					list_view.Items.RemoveAt( i );
				}
			}
			DisplayLzeTotalSize( list_view );
			MakeIndex( list_view );
		}

		/// <summary>
		/// Works like RemoveSelectedItems but with checked items, and it leaves both clipboards
		/// alone.
		/// </summary>
		private void RemoveCheckedItems( ListView list_view )
		{
			for ( int i = list_view.Items.Count - 1; i >= 0; i-- ) {
				if ( list_view.Items[i].Checked ) {
					list_view.Items.RemoveAt( i );
				}
			}
			DisplayLzeTotalSize( list_view );
			MakeIndex( list_view );
		}

		private void CopyToBoth( ListView list_view )
		{
			ListView tmp = GetSelectedItems( list_view );
			// A single image also goes to the system clipboard; for several the system one is
			// cleared so Paste takes the internal list.
			if ( tmp.Items.Count == 1 ) {
				// 画像が１つの場合はシステムのクリップボードにも転送
				ParentForm1.CopyToClipboard( tmp.LargeImageList.Images[tmp.Items[0].ImageIndex] );
			} else {
				// 複数の場合はこの一覧内で転送
				Clipboard.Clear();
			}
			MyClipBoard.Clear();
			for ( int i = 0; i < tmp.Items.Count; i++ ) {
				MyClipBoard.Items.Add( ( ListViewItem )tmp.Items[i].Clone() );
			}
		}

		private void sendCheckTopToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendChecksTop();
		}

		private void sendChecksTopToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendChecksTop();
		}

		private void SendChecksTop()
		{
			ListView list_view = listView1;
			if ( list_view.CheckedItems.Count == 0 ) {
				return;
			}
			// The checked items are copied out before removal, since removing them would lose
			// them.
			ListView tmp = GetCheckedItems( list_view );
			RemoveCheckedItems( list_view );
			InsertItems( list_view, tmp, 0 );
		}

		private void sendCheckBottomToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendChecksBottom();
		}

		private void sendChecksBottomsToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendChecksBottom();
		}

		private void SendChecksBottom()
		{
			ListView list_view = listView1;
			if ( list_view.CheckedItems.Count == 0 ) {
				return;
			}
			ListView tmp = GetCheckedItems( list_view );
			RemoveCheckedItems( list_view );
			// Items.Count is read after the removal, so the items go to the new end of the list.
			InsertItems( list_view, tmp, list_view.Items.Count );
		}

		private void sendTopToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendToTop();
		}

		private void sendToTopToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendToTop();
		}

		/// <summary>
		/// It goes through RemoveSelectedItems, so moving also replaces the clipboard contents.
		/// </summary>
		private void SendToTop()
		{
			ListView list_view = listView1;
			if ( list_view.SelectedItems.Count == 0 ) {
				return;
			}
			ListView tmp = GetSelectedItems( list_view );
			RemoveSelectedItems( list_view );
			InsertItems( list_view, tmp, 0 );
		}

		private void sendBottomToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendToBottom();
		}

		private void sendToBottomToolStripMenuItem_Click( object sender, EventArgs e )
		{
			SendToBottom();
		}

		private void SendToBottom()
		{
			ListView list_view = listView1;
			if ( list_view.SelectedItems.Count == 0 ) {
				return;
			}
			ListView tmp = GetSelectedItems( list_view );
			RemoveSelectedItems( list_view );
			InsertItems( list_view, tmp, list_view.Items.Count );
		}

		/// <summary>
		/// Both move-up menus run the same MoveUp.
		/// </summary>
		private void moveUpToolStripMenuItem_Click( object sender, EventArgs e )
		{
			MoveUp();
		}

		private void moveUpOneToolStripMenuItem_Click( object sender, EventArgs e )
		{
			MoveUp();
		}
	}
}

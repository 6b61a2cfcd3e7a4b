/*
 * Builds a saved memory image for addresses 0x8000 upward, then writes into it a BASIC program,
 * autokey text, CLEAR settings and stack entries. Every write goes through SetByte, which turns an
 * address into an image offset by subtracting 0x8000. A failed write does not throw; SetByte
 * records a message in an error string shared by reference, and later writes still run. A stack
 * pointer is kept as a word inside the image, and PushStack reads and updates it. Each public
 * operation shows a message box and returns false on failure.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace DumpListEditor
{
	class N80File : Uty
	{
		/// <summary>
		/// 0x8000 + 0x7F40 = 0xFF40, so the image covers 0x8000–0xFF3F and the stack pointer word
		/// at 0xFF3E–0xFF3F is its last two bytes.
		/// </summary>
		public const int N80_IMAGE_SIZE  = 0x7F40 ;  // 32576
		public const int N80_STACK_ADDRESS = 0xFF3E ;
		public byte[] n80_image = new byte [N80_IMAGE_SIZE ] ;
		
		public void ReadInitialImage(MODEL model)
		{
			// Array.Copy throws if GetData returns fewer than N80_IMAGE_SIZE bytes.
			Array.Copy
				( 
					N80InitialData.GetData(model, N80_IMAGE_SIZE), 
					n80_image , 
					N80_IMAGE_SIZE
				) ;
		}
		public bool SetInitialImage(byte[] data)
		{
			// An array of any other length is refused and leaves the current image unchanged.
			if(N80_IMAGE_SIZE != data.Length)
			{
				return false;
			}
			Array.Copy(data, n80_image, N80_IMAGE_SIZE) ;
			return true;
		}
		public bool StoreBasic(BasicLanguage basic_language, MODEL model, bool relocate_fg)
		{
			if(IsModelPc8801Series(model))
			{
				if( ! relocate_fg)
				{
					MessageBox.Show("n80ファイルは8000番地以降しか保存できません。" + 
						"\n「8000番地以降に移動する」をチェックして再度実行して下さい。");
					
					return false ;
				}
				// PC-8801 series programs are always relocated to 0x8800 before storing; other
				// models are stored at their own FirstAddress.
				int RELOCATE_ADDRESS_PC_8801 = 0x8800 ;  // 34816
				basic_language.RelocatePc8801(RELOCATE_ADDRESS_PC_8801) ;
				if( ! StoreImage(RELOCATE_ADDRESS_PC_8801, basic_language.GetData()))
				{
					return false ;
				}
			}
			else
			{
				if( ! StoreImage(basic_language.FirstAddress, basic_language.GetData()))
				{
					return false ;
				}
			}
			
			string error_str = null;
			// End of program, e.g. FirstAddress 0x8021 with 0x100 bytes gives 0x8121.
			int address = basic_language.FirstAddress + basic_language.GetData().Length;
			
			// Only non-PC-8801 models get the end address, written into three consecutive words;
			// PC-8001mkIISR uses the 0xEAE7 group and the others use 0xEFA0.
			if( ! IsModelPc8801Series(model))
			{
				if(MODEL.PC_8001mkIISR == model)
				{
					SetWord(0xEAE7, address, ref error_str) ;
					SetWord(0xEAE9, address, ref error_str) ;
					SetWord(0xEAEB, address, ref error_str) ;
					
				}
				else
				{
					SetWord(0xEFA0, address, ref error_str) ;
					SetWord(0xEFA2, address, ref error_str) ;
					SetWord(0xEFA4, address, ref error_str) ;
				}
			}
			
			// All three SetWord calls run before this check, so if several fail only the last
			// message is shown.
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}
		public bool StoreImage(int first_address, byte[] data)
		{
			int offset_address = first_address - 0x8000;

			if(offset_address < 0)
			{
				MessageBox.Show(string.Format("invalid address : {0:X4}",first_address)) ;
				return false;
			}
			// The data must satisfy offset + length < 0x7F3E, which keeps it off the stack pointer
			// word; e.g. 0x10 bytes at 0xFF20 gives 0x7F30 and is accepted.
			if(offset_address + data.Length >= n80_image.Length - 2)
			{
				MessageBox.Show(string.Format("invalid address : {0:X4}",first_address + data.Length)) ;
				return false;
			}
			
			Array.Copy(data, 0, n80_image, offset_address, data.Length) ;
			return true;
		}
		
		public bool StartMachine(int first_address, string execute_text)
		{
			int execute_address = 0;
			
			// An empty text falls back to first_address; any other text is parsed as hex, so
			// "C000" gives 0xC000.
			if(0 == execute_text.Length)
			{
				execute_address = first_address;
			}
			else
			{
				if( ! Int32.TryParse
				  (execute_text, NumberStyles.AllowHexSpecifier, Thread.CurrentThread.CurrentCulture, out execute_address))
				{
					MessageBox.Show(string.Format("invalid execute address : {0}", execute_text));
					return false;
				}
			}
			
			// This catches both "0" and an empty text when first_address is 0.
			if(0 == execute_address)
			{
				MessageBox.Show(string.Format("execute address is 0000\n")) ;
				return false;
			}
			
			int RETURN_ADDRESS = 0x41FA ;  // 16890
			
			string error_str = null;
			
			// The return address is pushed first so that the execute address ends up on top of the
			// stack.
			PushStack(RETURN_ADDRESS, ref error_str);
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			
			PushStack(execute_address, ref error_str);
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}

		public bool StartBasic(MODEL model)
		{
			// Only the plain PC-8001 model is handled here.
			if(MODEL.PC_8001 != model)
			{
				MessageBox.Show("PC-8001以外のモデルは、BASICダイレクトスタート未対応です。\nautokeyを使って下さい。");
				return false;
			}
			
			int LINE_INPUT_KYBD = 0x3DF4 ;    // 15860
			int RETURN_ADDRESS = 0x41FA ;  // 16890
			
			string error_str = null;
			
			PushStack(RETURN_ADDRESS, ref error_str);
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			
			// LINE INPUTを再開
			PushStack(LINE_INPUT_KYBD, ref error_str);
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}

		private void PushStack(int value, ref string error_str)
		{
			int sp = GetStackPointer(ref error_str);
			// Decrements by 2 with 16-bit wrap, then writes the value at the new top; e.g. SP
			// 0xFF00 becomes 0xFEFE, and 0x41FA is stored as 0xFA at 0xFEFE and 0x41 at 0xFEFF.
			sp-=2 ;
			sp &= 0xFFFF ;
			SetStackPointer(sp, ref error_str) ;
			SetWord(sp, value, ref error_str) ;
		}
		private int GetStackPointer(ref string error_str)
		{
			return GetWord(N80_STACK_ADDRESS, ref error_str) ;
		}
		private void SetStackPointer(int new_address, ref string error_str)
		{
			SetWord(N80_STACK_ADDRESS, new_address, ref error_str) ;
		}
		private void SetWord(int address, int value, ref string error_str)
		{
			// Stores the word little-endian, low byte first.
			SetByte(address, value % 0x100, ref error_str) ;
			SetByte(address + 1, value / 0x100, ref error_str) ;
		}
		
		private void SetByte(int address, int value, ref string error_str)
		{
			int position = address - 0x8000 ;
			
			// An out-of-range write leaves the image unchanged and overwrites any earlier message
			// in error_str.
			if(0 > position || N80_IMAGE_SIZE <= position)
			{
				error_str = string.Format("n80 position error [{0:X4} >= {1:X4}]\n", 
					position, 
					N80_IMAGE_SIZE
					);
				return;
			}
			// The cast keeps only the low 8 bits of value.
			n80_image[position] = (byte)value ;
		}
		private int GetWord(int address, ref string error_str)
		{
			// Reads the word little-endian; an out-of-range byte counts as 0.
			return GetByte(address, ref error_str) + 256 * GetByte(address + 1, ref error_str) ;
		}
		private int GetByte(int address, ref string error_str)
		{
			int position = address - 0x8000 ;
			
			if(0 > position || N80_IMAGE_SIZE <= position)
			{
				error_str = string.Format("n80 position error [{0:X4} >= {1:X4}]\n", 
					position, 
					N80_IMAGE_SIZE
					);
				return 0;
			}
			return n80_image[position] ;
		}

		public bool SetAutoKey(string autokey_string, MODEL model)
		{
			if(IsModelPc8801Series(model))
			{
				return SetPc8801Cue(autokey_string, model) ;
			}
			int firstAddress = AutokeyLanguage.GetFirstAddress(model) ;
			int strAddress = AutokeyLanguage.GetStringAddress(model) ;
			int funcAddress = AutokeyLanguage.GetFunctionKeyPointer(model) ;
			AutokeyLanguage al = new AutokeyLanguage();
			al.FromText(autokey_string, model, false /* ascii */, true /* crsr */) ;
			
			string error_str = null;
			// Stores the zero-terminated key bytes, points the function-key pointer at them, then
			// sets the flag byte; all three writes are attempted even if one fails.
			SetBytes(strAddress, al.GetKeyBytes(model), ref error_str);
			SetWord(funcAddress, strAddress, ref error_str);
			SetByte(firstAddress, 1, ref error_str);  // flag on
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}
		
		private bool SetPc8801Cue(string autokey_string, MODEL model)
		{
			AutokeyLanguage al = new AutokeyLanguage() ;
			al.FromText(autokey_string, model, false /* ascii */, true /* crsr */) ;
			
			// At most 31 key bytes fit the PC-8801 cue.
			if(31 < al.GetKeyBytes(model).Length)
			{
				MessageBox.Show("pc-8801 cue full") ;
				return false ;
			}
			
			string error_str = null;
			// Stores the length minus one; e.g. 5 bytes store 4, fill 0xEFD9–0xEFDD and put the
			// terminator at 0xEFDE.
			SetByte(0xEFCD, al.GetKeyBytes(model).Length - 1, ref error_str);
			SetByte(0xEFCE, 31, ref error_str);
			SetBytes(0xEFD9, al.GetKeyBytes(model), ref error_str);
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}
		
		public bool ClearCommand(string text1, string text2, MODEL model)
		{
			int first_address = 0;
			int string_address = 0;
			
			// text1 is parsed as decimal and text2 as hex.
			if( ! Int32.TryParse(text1, out first_address))
			{
				MessageBox.Show(String.Format("clear parameter1 error {0}", text1)) ;
				return false;
			}
			if( ! Int32.TryParse
			  (text2, NumberStyles.AllowHexSpecifier, Thread.CurrentThread.CurrentCulture, out string_address))
			{
				MessageBox.Show(String.Format("clear parameter2 error {0}", text2)) ;
				return false;
			}
			
			string error_str = null;
			
			// BASIC上はstring_addressだが、clearは意味合いが若干異なり、その値からfirst_addressを引く。
			if(IsModelPc8801Series(model))
			{
				SetWord(BasicLanguage.GetClearStackAddress(model), string_address, ref error_str) ;
				SetWord(BasicLanguage.GetClearStringAddress(model), string_address - 512 , ref error_str) ;
				SetStackPointer(string_address, ref error_str);
			}
			else
			{
				// E.g. text1 "300" and text2 "E000" give 0xE000 - 300 = 0xDED4 for both the stack
				// word and the stack pointer.
				SetWord(BasicLanguage.GetClearStackAddress(model), string_address - first_address, ref error_str) ;
				SetWord(BasicLanguage.GetClearStringAddress(model), string_address, ref error_str) ;
				SetStackPointer(string_address - first_address, ref error_str);
			}
			
			// The push uses the stack pointer just set above, so the resume address lands at the
			// top of the new stack.
			if(IsModelPc8801Series(model))
			{
				PushStack(0x47B, ref error_str) ;    // CLEAR 0, 0 の直後のアドレス
			}
			else
			{
				PushStack(0x3C9F, ref error_str) ;    // CLEAR 0, 0 の直後のアドレス
			}
			
			if(null != error_str)
			{
				MessageBox.Show(error_str) ;
				return false;
			}
			return true;
		}
		
		private void SetBytes(int address, byte[] str, ref string error_str)
		{
			for(int i = 0; i < str.Length; i++)
			{
				SetByte(address + i, str[i], ref error_str);
			}
			// The terminator makes the write take str.Length + 1 bytes.
			SetByte(address + str.Length, 0, ref error_str);
		}
	}
}

/*
 * Captures the primary screen once or repeatedly and hands each frame to the parent Form1, either
 * to its image editor or to its movie maker. The Start handler runs the whole capture on the UI
 * thread and sends SendCaptureRecording and SendCaptureStopping to the parent around each run. The
 * Recording flag is shared by the handler, Stop and the loops. A second click reaches the handler
 * only while MySleep pumps messages; it then clears the flag, and the loop stops at its next
 * check.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DumpListEditor
{
    public partial class Form11 : Form
    {
        Form1 ParentForm1;
        /// <summary>
        /// Cleared by Stop, by a second click, or when a run ends. The capture loop and MySleep
        /// check it to stop early.
        /// </summary>
        bool Recording = false;

        public Form11(Form1 form)
        {
            this.InitializeComponent();

            ParentForm1 = form;

            // Setting index 0 fires ShotSelect_SelectedIndexChanged, which disables the count and
            // interval boxes for the default single-shot mode.
            HideSelect.SelectedIndex = 0;
            ShotSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// Only clears the flag. The running loop notices it at its next frame or inside MySleep.
        /// </summary>
        public void Stop()
        {
            Recording = false;
        }

        /// <summary>
        /// Values follow ShotSelect's item order, so the handler casts SelectedIndex straight to
        /// this enum.
        /// </summary>
        enum SnapMode:int
        {
            ToSemgra,    //調整用単発。後で記録しておくことも(自分消しON推奨)
            SingleShot,  //単発
            MultiShot ,  //連続
        };

        private void RepeatSnapShotButton_Click(object sender, EventArgs e)
        {
            SnapMode snap_mode = (SnapMode)(ShotSelect.SelectedIndex);

	   		// A click during a run is a stop request. It arrives here only through
	   		// Application.DoEvents in MySleep.
	   		if(Recording)
		    {
                Stop() ;
			    return;
		    }

            Recording = true;

            StartButton.Text = "停止";
            StartButton.BackColor = System.Drawing.Color.Lime;

            ParentForm1.SendCaptureRecording();

            // Minimizing and then waiting one second gets this window off the screen before the
            // first capture. The UI does not respond during the wait.
            if (HideSelect.SelectedIndex == 1)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Show();
                System.Threading.Thread.Sleep(1000);
            }

            if (snap_mode == SnapMode.ToSemgra)
            {
                // One frame with no wait, sent to the image editor instead of the movie maker.
                RepeatSnapShot(1, 0, false);

            }
            else if (snap_mode == SnapMode.SingleShot)
            {
                RepeatSnapShot(1, 0, true);

            }
            else
            {
                // Only leading digits count: an empty or non-numeric box gives 0.
                int repeat_num = Uty.str2ui(RepeatNum.Text);
                int repeat_wait = Uty.str2ui(RepeatWait.Text);

                RepeatSnapShot(repeat_num, repeat_wait, true);
                ParentForm1.DisplayMovieMaker(null, null, null);    //区切り記号
            }

            if (HideSelect.SelectedIndex == 1)
            {
                this.WindowState = FormWindowState.Normal;
                this.Show();
            }

            ParentForm1.SendCaptureStopping();

            StartButton.BackColor = System.Drawing.SystemColors.Control;
            StartButton.Text = "スタート";
            Recording = false;

            if (snap_mode == SnapMode.ToSemgra)
            {
                MessageBox.Show("左上の画像で画像の位置と大きさを調整して下さい。\r\nマウスドラッグとホイールも使えます");
            }
        }

        /// <summary>
        /// One screen-sized bitmap is reused and overwritten by every capture. user_text switches
        /// to the single-shot label when repeat_num is 1, and a count of 0 runs no frames.
        /// </summary>
        private void RepeatSnapShot(int repeat_num, int repeat_wait, bool send2moviemaker)
        {
            Size screen_size = Screen.PrimaryScreen.Bounds.Size;
	        Bitmap bitmap = new Bitmap(screen_size.Width, screen_size.Height);
            String user_text = "連続スナップショット";
            if(repeat_num == 1)
            {
                user_text = "単独スナップショット";
            }

	        using (Graphics g = Graphics.FromImage(bitmap))
	        {
                for (int GraNum = 0; GraNum < repeat_num; GraNum++)
                {
					if(!Recording)
					{
						break;     //中断
					}
                    // One-based progress, such as "3/5" while the third of five frames is taken.
                    RepeatStatus.Text = String.Format("{0}/{1}", (GraNum+1), repeat_num);
		            g.CopyFromScreen(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, 0), screen_size);

                    if (send2moviemaker == true)
                    {
                        // The parent resizes the frame. A non-null result goes to the movie maker,
                        // named after the zero-based frame number, so GraNum 7 gives screen0007.
                        Bitmap resized = ParentForm1.ResizeBitmap(bitmap);
                        if (resized != null)
                        {
                            //画像動画機に送る
                            ParentForm1.DisplayMovieMaker(resized, String.Format("screen{0:0000}", GraNum), user_text);
                        }
                        resized.Dispose();
                    }
                    else
                    {
                        //連続時はスナップショットとして保存
                        ParentForm1.DisplayGraEditor("Snap shot", bitmap, true);

                    }

                    // Waits after every frame, including the last one.
                    MySleep(ParentForm1, repeat_wait);
                }
            }
            bitmap.Dispose();
        }

        /// <summary>
        /// Sleeps in 20 ms slices and pumps messages between them, so a stop click is seen.
        /// Example: 45 ms gives two slices (45, 25, 5) and then a final 5 ms sleep. A value below
        /// 20 gives a single sleep with no message pumping.
        /// </summary>
        public void MySleep(Form1 parent_form, int repeat_wait)
        {
            //あまり刻むと応答が悪くなるので
            int sleep_count = repeat_wait;
            while(20 <= sleep_count)
            {
                if(parent_form == null)
                {
                    return;
                }
                else if(parent_form.IsDisposed == true)
                {
                    return;
                }

                if(!Recording)
                {
                    return;     //中断
                }

                Thread.Sleep(20);
                sleep_count = sleep_count - 20;
                Application.DoEvents();
            }

            if(0 < sleep_count)
            {
                Thread.Sleep(sleep_count);
            }
        }

        private void ShotSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only multi-shot, item 2, uses the count and interval boxes.
            if(ShotSelect.SelectedIndex == 2)
            {
                RepeatWait.Enabled = true;
                RepeatNum.Enabled = true;
            }
            else
            {
                RepeatWait.Enabled = false;
                RepeatNum.Enabled = false;
            }
        }
    }
}

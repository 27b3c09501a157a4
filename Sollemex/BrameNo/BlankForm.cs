/*
 * Shows a marquee preview in a WPF grid hosted inside a Windows Forms window, with behaviour
 * chosen from the marquee type given to the constructor. For subtitle and timed-message marquees,
 * the constructor sets up a line source that calls MarqueeMessageSend. That method only stores the
 * line and raises a flag. The 50 ms pulse timer started on Load picks the flag up and writes the
 * text into the marquee's first text block. Timed messages also wait until Marq2WPF is set and
 * reports initialized before they start, and closing records the window size and stops the timer.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Forms;

namespace Sollemex.BrameNo
{
	public partial class BlankForm : Form
	{
		private Sollemex.UILib.Marquee2 aMarquee2 = null;

		private Sollemex.Utils.TimedMessages timedMessages = null;

		/// <summary>
		/// A non-null marquee is given this form's grid root and built at once, so GridRoot must
		/// already be set; the constructor sets it from the grid control.
		/// </summary>
		public Marquee2WPF Marq2WPF
		{
			get { return marq2WPF; }
			// The marquee draws into this form's grid, so it is built as soon as it is handed in.
			set
			{
				marq2WPF = value;
				if (marq2WPF != null)
				{
					marq2WPF.GridRoot = GridRoot;
					marq2WPF.Build();
				}
			}
		}

		private Marquee2WPF marq2WPF = null;

		/// <summary>
		/// Filled with the window size when the form closes, so a caller can read it after Close
		/// returns.
		/// </summary>
		public System.Drawing.Size ResultSize { get { return resultSize; } set { resultSize = value; } }
		private System.Drawing.Size resultSize = new System.Drawing.Size();

		public System.Windows.Controls.Grid GridRoot { get { return gridRoot; } set { gridRoot = value; } }
		private System.Windows.Controls.Grid gridRoot = null;
	

		private bool marqueeInitComplete = false;
		private bool timedMessagesExec = false;


		/// <summary>
		/// MarqueeMessageSend sets this to 1 when a new line is waiting in marqShowText, and the
		/// pulse timer writes that line and resets it to 0, so text is only written on a timer
		/// tick.
		/// </summary>
		private int marqueeShowTextStatus = 0;
		private String marqShowText = "";
		private String subTitleToShow = "";

		private void btClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		public BlankForm(Sollemex.UILib.Marquee2 aMarquee2In)
		{
			InitializeComponent();

			// This must run after InitializeComponent, since gridControl1 is created there.
			GridRoot = this.gridControl1.GridRoot;

			if (aMarquee2In != null)
			{
				aMarquee2 = aMarquee2In;

				// Standard marquees need no line source, and any type not listed here also gets
				// nothing set up.
				switch (aMarquee2.MarqueeType)
				{
					case Sollemex.UILib.Marquee2.MARQTYPE_SUBTITLES:
						SubTitlesInit();
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_STANDARD:
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_TIMEDMSG:
						TimedMessagesInit();
						break;
				}
			}
				
		}

		private void BlankForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The size is recorded on every close, whatever the marquee type and even when no
			// marquee was given.
			this.ResultSize = this.Size;
			if (aMarquee2 != null)
			{
				switch (aMarquee2.MarqueeType)
				{
					case Sollemex.UILib.Marquee2.MARQTYPE_SUBTITLES:
						this.timerAppPulse.Stop();
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_STANDARD:
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_TIMEDMSG:
						this.timerAppPulse.Stop();
						this.timedMessages.Stop();
						this.timedMessages = null;
						break;
				}
			}
		}


		/// <summary>
		/// Only SubTitlesInit creates these; the tick reads them for subtitle marquees.
		/// </summary>
		SubTitlesProcess subTitleProc = null;
		Sollemex.Utils.TimeIntervalChecker subTitleTimeChecker = null;
		
		private void timerAppPulse_Tick(object sender, EventArgs e)
		{
			if (aMarquee2 != null)
			{
				switch (aMarquee2.MarqueeType)
				{
					case Sollemex.UILib.Marquee2.MARQTYPE_SUBTITLES:
						// check if process still has data to process.
						if (!this.subTitleProc.IsCompleted)
						{
							// check the current position and see if a line has to be displayed.
							subTitleProc.CheckCurrentPosition((int)subTitleTimeChecker.ElaspedTime.TotalMilliseconds);
							// A line sent through the callback, on this tick or an earlier one, is
							// shown once here and the flag is cleared.
							if (this.marqueeShowTextStatus == 1)
							{
								marqueeShowTextStatus = 0;
								this.Marq2WPF.TextBlockSetText(0, marqShowText);
							}
						}
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_STANDARD:
						break;
					case Sollemex.UILib.Marquee2.MARQTYPE_TIMEDMSG:
						if (timedMessagesExec)
						{
							if (marqueeInitComplete)
							{
								// check if a line has to be displayed.
								if (this.marqueeShowTextStatus == 1)
								{
									marqueeShowTextStatus = 0;
									this.Marq2WPF.TextBlockSetText(0, marqShowText);
								}
							}
							else
							{
								// Until a marquee is handed in and reports initialized, the tick
								// returns early and the messages are not started; after they
								// start, marqueeInitComplete skips this check.
								if (Marq2WPF == null)
								{
									return;
								}

								if (this.Marq2WPF.IsInitialized)
								{
									this.marqueeInitComplete = true;
									if (this.timedMessages != null)
									{
										this.timedMessages.Start();
									}
								}
								else
								{
									return;
								}
							}
						}
						break;
				}

			}
		}
		private void TimedMessagesInit()
		{
			int result = 0;

			this.timedMessages = new Sollemex.Utils.TimedMessages();
			this.timedMessages.MessagesFilename = Sollemex.UILib.Marquee2.TimedMsgsPreviewFilename;
			// make sure to load the title and messages before we start this. else the TimedMessage will not initialize properly..
			this.timedMessages.MessagesRead();
			if (this.timedMessages.IsInitialized)
			{
				this.timedMessages.MessageSendCallbackHandler = new Sollemex.Utils.TimedMessages.theMessageSendCallbackHandler(MarqueeMessageSend);
				this.timedMessages.RepeatCount = aMarquee2.TmsgRepeat;
				this.timedMessages.Loop = aMarquee2.TmsgLoop;
				this.timedMessages.AddLineNumber = aMarquee2.TmsgAddLineNumber;
				// The marquee's durations are taken as milliseconds, so 2500 gives a TimeSpan of
				// 2.5 seconds.
				this.timedMessages.WaitDuration = new TimeSpan(0, 0, 0, 0, aMarquee2.TmsgWaitDuration);
				this.timedMessages.MessageDuration = new TimeSpan(0, 0, 0, 0, aMarquee2.TmsgMsgDuration);
				this.timedMessages.TimerInit();

				// Only when the messages loaded does the tick act for this type; otherwise the
				// preview stays empty.
				this.timedMessagesExec = true;
			}
			else {
				// do nothing
				this.timedMessagesExec = false;
			}
		}

		private void SubTitlesInit()
		{
			int result = 0;
			
			this.subTitleProc = new SubTitlesProcess();
			
			String subtitlesFilename = Sollemex.UILib.Marquee2.SubtitlesPreviewFilename;
			subTitleProc.LoadSRT(subtitlesFilename);
			subTitleProc.MessageSendCallbackHandler = new SubTitlesProcess.theMessageSendCallbackHandler(MarqueeMessageSend);
			// The interval checker gets 60000 * 6 = 360000 ms, which is six minutes, and the tick
			// uses its elapsed time as the subtitle position.
			subTitleTimeChecker = new Sollemex.Utils.TimeIntervalChecker((60000 * 6));
			subTitleTimeChecker.Reset();
			subTitleTimeChecker.Start();
		}
		
		/// <summary>
		/// Both line sources call this, and it only records the line for the next timer tick.
		/// </summary>
		private void MarqueeMessageSend(string aLine)
		{
			switch (aMarquee2.MarqueeType)
			{
				case Sollemex.UILib.Marquee2.MARQTYPE_SUBTITLES:
					this.marqShowText = aLine;
					this.marqueeShowTextStatus = 1;
					break;
				case Sollemex.UILib.Marquee2.MARQTYPE_STANDARD:
					break;
				case Sollemex.UILib.Marquee2.MARQTYPE_TIMEDMSG:
					this.marqShowText = aLine;
					this.marqueeShowTextStatus = 1;
					break;
			}
		}

		private void BlankForm_Load(object sender, EventArgs e)
		{
			if (aMarquee2 != null)
			{
				// Standard marquees never start the pulse timer.
				if ((aMarquee2.MarqueeType == Sollemex.UILib.Marquee2.MARQTYPE_TIMEDMSG) |
				   (aMarquee2.MarqueeType == Sollemex.UILib.Marquee2.MARQTYPE_SUBTITLES))
				{
					this.timerAppPulse.Enabled = true;
					this.timerAppPulse.Start();
				}
			}
		}

		/// <summary>
		/// Replaces the image shown behind the hosted grid, which the designer sets to Grid200Sq.
		/// </summary>
		public void ElementHostBackgroundImageSet(System.Drawing.Image backgndImage)
		{
			elementHost2.BackgroundImage = backgndImage;
		}
	}
}

/*
 * Backs a clock-setting test screen. A thread-pool timer refreshes Now once a second, and
 * ChangeCommand sends the chosen Edit time through the util.wrp client. Setting Changed to true
 * swaps the edit and link button visibilities. CommentaryMessage is filled from a text resource
 * when the setting control gains focus and is emptied by ClearCommentaryMessage.
 */
using System;
using System.Windows;
using System.Windows.Input;
using melrirex.common;
using System.Threading;
using util.wrp;
using util;
using solririx.share;

namespace melrirex.systemtest.clock
{
	class ViewModel : SolririxViewModel
	{
		private DateTime m_now;

		// Now
		public DateTime Now
		{
			get { return m_now; }
			protected set { setValue(value, ref m_now, "Now"); }
		}

		private Visibility m_editButtonVisibility;

		public Visibility EditButtonVisibility
		{
			get { return m_editButtonVisibility; }
			protected set { setValue(value, ref m_editButtonVisibility, "EditButtonVisibility"); }
		}


		private Visibility m_linkButtonVisibility;

		public Visibility LinkButtonVisibility
		{
			get { return m_linkButtonVisibility; }
			protected set { setValue(value, ref m_linkButtonVisibility, "LinkButtonVisibility"); }
		}

		// Edit
		public DateTime Edit
		{
			get;
			set;
		}

		private bool m_bChanged;
		// Changed
		public bool Changed
		{
			get { return m_bChanged; }
			// Only a true value has effect: the flag latches and a false assignment is ignored, so
			// once the edit button is shown, this setter never hides it again.
			set
			{
				if (value)
				{
					m_bChanged = true;
					EditButtonVisibility = Visibility.Visible;
					LinkButtonVisibility = Visibility.Collapsed;
				}
			}
		}

		private bool m_bChangeCommandDone;

		public bool ChangeCommandDone
		{
			get { return getCommandDone(ref m_bChangeCommandDone); }
			set { setValue(value, ref m_bChangeCommandDone, "ChangeCommandDone"); }
		}

		private ICommand m_changeCommand;

		// 時計修正ボタンクリック時処理実行.
		public ICommand ChangeCommand
		{

			get
			{
				return getCommand(ref m_changeCommand,
					async (parameter) =>
					{
						// The send runs through executeLongCommand on a thread-pool task so the
						// caller is not blocked; ChangeCommandDone is raised only after that task
						// has finished.
						await System.Threading.Tasks.Task.Run(() => executeLongCommand(parameter, (param) =>
						{
							util.wrp.Client client = util.wrp.Client.getInstance();

							client.sendClockSettingCommand(Edit, 3);
						}));
						ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_clockSettingFocus;

		public ICommand ClockSettingAcquiredFocus
		{
			get
			{
				return getCommand(ref m_clockSettingFocus,
					(parameter) =>
					{
						CommentaryMessage = convertEscape(TextResource.TEST_CLOCK_SETTING_COMMENTARY);
					});
			}
		}

		private ICommand m_clearCommentaryMessage;

		public ICommand ClearCommentaryMessage
		{

			get
			{
				return getCommand(ref m_clearCommentaryMessage,
					(parameter) =>
					{
						CommentaryMessage = "";
					});
			}
		}

		private Timer m_timer;

		public ViewModel()
		{
			Now = DateTime.Now;

			// Kept in a field so the timer stays referenced; Change(0, 1000) fires tick at once
			// and then every 1000 ms on a thread-pool thread.
			m_timer = new Timer(tick);
			m_timer.Change(0, 1000);

			// Refreshes Now synchronously in the constructor instead of waiting for the first
			// timer callback.
			tick(this);
			EditButtonVisibility = Visibility.Collapsed;
			LinkButtonVisibility = Visibility.Visible;

			CommentaryMessage = "";


		}

		void tick(object sender)
		{
			Now = DateTime.Now;
		}

		private string m_commentaryMessage;

		public string CommentaryMessage
		{
			get { return m_commentaryMessage; }
			private set { setValue(value, ref m_commentaryMessage, "CommentaryMessage"); }
		}

	}
}

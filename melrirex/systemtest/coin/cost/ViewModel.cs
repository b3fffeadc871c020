/*
 * Shows and toggles the per-coin cost of eight cost slots on a test screen. The constructor
 * fetches the shared Config instance. setCostName then decides each slot's display state and label
 * from the language-specific slot names and the coin range restriction. setCostValue joins each
 * slot's current cost with that label into the eight CostNValue strings. Each CostNChangeCommand
 * toggles slot N-1 in Config and rebuilds all eight values, so m_states and m_names must be filled
 * before any value is built.
 */
using System.Windows.Input;
using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.coin.cost
{
	class ViewModel : SolririxViewModel
	{
		/** コインコスト設定管理クラス */
		public static Config Config { get; private set; }
		/// <summary>
		/// Per-slot label and display state, indexed 0 to 7 for Cost1 to Cost8; setCostName fills
		/// them and setCostValue reads them.
		/// </summary>
		private readonly string[] m_names = new string[8];
		private readonly STATE[] m_states = new STATE[8];
		/// <summary>
		/// Each CostNValue holds the text setCostValue builds for slot N-1: the cost right-aligned
		/// in two characters followed by the label, or an empty string for a hidden slot.
		/// </summary>
		private string m_cost1Value;

		//1コイン当たりのコストの値を取得 
		public string Cost1Value
		{
			get { return m_cost1Value; }
			protected set { setValue(value, ref m_cost1Value, "Cost1Value"); }
		}

		private string m_cost2Value;

		//1コイン当たりのコストの値を取得 
		public string Cost2Value
		{
			get { return m_cost2Value; }
			protected set { setValue(value, ref m_cost2Value, "Cost2Value"); }
		}

		private string m_cost3Value;

		//1コイン当たりのコストの値を取得 
		public string Cost3Value
		{
			get { return m_cost3Value; }
			protected set { setValue(value, ref m_cost3Value, "Cost3Value"); }
		}

		private string m_cost4Value;

		//1コイン当たりのコストの値を取得 
		public string Cost4Value
		{
			get { return m_cost4Value; }
			protected set { setValue(value, ref m_cost4Value, "Cost4Value"); }
		}

		private string m_cost5Value;

		//1コイン当たりのコストの値を取得 
		public string Cost5Value
		{
			get { return m_cost5Value; }
			protected set { setValue(value, ref m_cost5Value, "Cost5Value"); }
		}

		private string m_cost6Value;

		//1コイン当たりのコストの値を取得 
		public string Cost6Value
		{
			get { return m_cost6Value; }
			protected set { setValue(value, ref m_cost6Value, "Cost6Value"); }
		}

		private string m_cost7Value;

		//1コイン当たりのコストの値を取得 
		public string Cost7Value
		{
			get { return m_cost7Value; }
			protected set { setValue(value, ref m_cost7Value, "Cost7Value"); }
		}

		private string m_cost8Value;

		//1コイン当たりのコストの値を取得 
		public string Cost8Value
		{
			get { return m_cost8Value; }
			protected set { setValue(value, ref m_cost8Value, "Cost8Value"); }
		}

		/// <summary>
		/// CostNState mirrors m_states[N-1]. Enable and Disable slots both show a value and differ
		/// only in the state handed to the view.
		/// </summary>
		private STATE m_cost1State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost1State
		{
			get { return m_cost1State; }
			protected set { setValue(value, ref m_cost1State, "Cost1State"); }
		}

		private STATE m_cost2State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost2State
		{
			get { return m_cost2State; }
			protected set { setValue(value, ref m_cost2State, "Cost2State"); }
		}

		private STATE m_cost3State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost3State
		{
			get { return m_cost3State; }
			protected set { setValue(value, ref m_cost3State, "Cost3State"); }
		}

		private STATE m_cost4State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost4State
		{
			get { return m_cost4State; }
			protected set { setValue(value, ref m_cost4State, "Cost4State"); }
		}

		private STATE m_cost5State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost5State
		{
			get { return m_cost5State; }
			protected set { setValue(value, ref m_cost5State, "Cost5State"); }
		}

		private STATE m_cost6State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost6State
		{
			get { return m_cost6State; }
			protected set { setValue(value, ref m_cost6State, "Cost6State"); }
		}

		private STATE m_cost7State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost7State
		{
			get { return m_cost7State; }
			protected set { setValue(value, ref m_cost7State, "Cost7State"); }
		}

		private STATE m_cost8State;

		//1コイン当たりのコストの値をテキスト表示するかどうかを設定する
		public STATE Cost8State
		{
			get { return m_cost8State; }
			protected set { setValue(value, ref m_cost8State, "Cost8State"); }
		}

		private bool m_bCost1ChangeCommandDone;

		public bool Cost1ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost1ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost1ChangeCommandDone, "Cost1ChangeCommandDone"); }
		}

		private bool m_bCost2ChangeCommandDone;

		public bool Cost2ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost2ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost2ChangeCommandDone, "Cost2ChangeCommandDone"); }
		}

		private bool m_bCost3ChangeCommandDone;

		public bool Cost3ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost3ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost3ChangeCommandDone, "Cost3ChangeCommandDone"); }
		}

		private bool m_bCost4ChangeCommandDone;

		public bool Cost4ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost4ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost4ChangeCommandDone, "Cost4ChangeCommandDone"); }
		}

		private bool m_bCost5ChangeCommandDone;

		public bool Cost5ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost5ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost5ChangeCommandDone, "Cost5ChangeCommandDone"); }
		}

		private bool m_bCost6ChangeCommandDone;

		public bool Cost6ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost6ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost6ChangeCommandDone, "Cost6ChangeCommandDone"); }
		}

		private bool m_bCost7ChangeCommandDone;

		public bool Cost7ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost7ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost7ChangeCommandDone, "Cost7ChangeCommandDone"); }
		}

		private bool m_bCost8ChangeCommandDone;

		public bool Cost8ChangeCommandDone
		{
			get { return getCommandDone(ref m_bCost8ChangeCommandDone); }
			protected set { setValue(value, ref m_bCost8ChangeCommandDone, "Cost8ChangeCommandDone"); }
		}

		private ICommand m_cost1ChangeCommand;

		// 1コイン当たりのコスト設定-1変更ボタンクリック時処理実行.
		public ICommand Cost1ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost1ChangeCommand,
					parameter =>
					{
						// Slot indexes are zero-based, so button 1 toggles index 0. All eight
						// values are rebuilt afterwards because setCostValue has no single-slot
						// form, and the done flag is raised only after the display text is
						// updated.
						Config.toggleCost(0);
						setCostValue();
						Cost1ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost2ChangeCommand;

		// 1コイン当たりのコスト設定-2変更ボタンクリック時処理実行.
		public ICommand Cost2ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost2ChangeCommand,
					parameter =>
					{
						Config.toggleCost(1);
						setCostValue();
						Cost2ChangeCommandDone = true;
					});
			}
		}
		private ICommand m_cost3ChangeCommand;

		// 1コイン当たりのコスト設定-3変更ボタンクリック時処理実行.
		public ICommand Cost3ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost3ChangeCommand,
					parameter =>
					{
						Config.toggleCost(2);
						setCostValue();
						Cost3ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost4ChangeCommand;

		// 1コイン当たりのコスト設定-4変更ボタンクリック時処理実行.
		public ICommand Cost4ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost4ChangeCommand,
					parameter =>
					{
						Config.toggleCost(3);
						setCostValue();
						Cost4ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost5ChangeCommand;

		// 1コイン当たりのコスト設定-5変更ボタンクリック時処理実行.
		public ICommand Cost5ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost5ChangeCommand,
					parameter =>
					{
						Config.toggleCost(4);
						setCostValue();
						Cost5ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost6ChangeCommand;

		// 1コイン当たりのコスト設定-6変更ボタンクリック時処理実行.
		public ICommand Cost6ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost6ChangeCommand,
					parameter =>
					{
						Config.toggleCost(5);
						setCostValue();
						Cost6ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost7ChangeCommand;

		// 1コイン当たりのコスト設定-7変更ボタンクリック時処理実行.
		public ICommand Cost7ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost7ChangeCommand,
					parameter =>
					{
						Config.toggleCost(6);
						setCostValue();
						Cost7ChangeCommandDone = true;
					});
			}
		}

		private ICommand m_cost8ChangeCommand;

		// 1コイン当たりのコスト設定-8変更ボタンクリック時処理実行.
		public ICommand Cost8ChangeCommand
		{

			get
			{
				return getCommand(ref m_cost8ChangeCommand,
					parameter =>
					{
						// Same pattern for the last slot, index 7, the upper bound of m_states and
						// m_names.
						Config.toggleCost(7);
						setCostValue();
						Cost8ChangeCommandDone = true;
					});
			}
		}

		public ViewModel()
		{
			// Config is a static property, reassigned on every construction, so all instances
			// share the instance fetched last. setCostName must run before setCostValue because
			// the values are built from m_states and m_names.
			Config = Config.getInstance();
			setCostName();
			setCostValue();
		}

		private void setCostName()
		{
			// The language setting is cast to a byte and used as the index into each slot's
			// per-language name array.
			solririx.share.LanguageSetting.SETTING setting = m_manager.Data.m_sequencer.m_languageSetting.m_setting;
			bool bDefaultDisplay = true;

			// If no slot has a name in the current language, every slot falls back to a generated
			// default label. A single non-empty name switches to per-slot names, where unnamed
			// slots are hidden. An empty cost collection leaves the default display on.
			foreach (solririx.share.CreditCost creditCost in m_manager.Data.m_coin.m_cost)
			{
				if (creditCost.m_wszName[(byte)setting].Length != 0)
				{
					bDefaultDisplay = false;
					break;
				}
			}


			for (byte byIndex = 0; byIndex < 8; byIndex++)
			{
				bool bFixedNum = false;
				uint unCnt = 0;
				// Counts allowed values up to the first zero byte, which ends the list. Exactly
				// one value means the cost is fixed: {2,0,...} counts 1 and gives Disable, while
				// {1,2,3,0,...} counts 3 and {0,...} counts 0, and both of those give Enable.
				foreach (byte byValue in m_manager.Data.m_coinAssignmentsRangeRestriction.m_cost[byIndex])
				{
					if (byValue == 0)
					{
						break;
					}

					++unCnt;
				}
				if (1 == unCnt)
				{
					bFixedNum = true;
				}



				if (bDefaultDisplay)
				{
					if (bFixedNum)
					{
						m_states[byIndex] = STATE.Disable; // 1行目のみだが設定可能かどうか色で判断できる背景にする
					}
					else
					{
						m_states[byIndex] = STATE.Enable; // 1行目のみだが設定可能かどうか色で判断できる背景にする
					}
					// For index 2 the generated label is two spaces, MESSAGE1, the one-based
					// number 3, then MESSAGE2.
					m_names[byIndex] = "  " + TextResource.TEST_COIN_COST_DEFAULT_MESSAGE1 + (byIndex + 1) + TextResource.TEST_COIN_COST_DEFAULT_MESSAGE2;
				}
				else if (m_manager.Data.m_coin.m_cost[byIndex].m_wszName[(byte)setting].Length != 0)
				{
					if (bFixedNum)
					{
						m_states[byIndex] = STATE.Disable;
					}
					else
					{
						m_states[byIndex] = STATE.Enable;
					}

					// The two leading spaces separate the label from the two-character cost prefix
					// that setCostValue adds.
					m_names[byIndex] = "  " + m_manager.Data.m_coin.m_cost[byIndex].m_wszName[(byte)setting];
				}
				else
				{
					// Hidden slots get an empty name here and an empty value string later.
					m_states[byIndex] = STATE.Hidden;
					m_names[byIndex] = "";
				}
			}

			// Published after the loop so each state property is set once per call.
			Cost1State = m_states[0];
			Cost2State = m_states[1];
			Cost3State = m_states[2];
			Cost4State = m_states[3];
			Cost5State = m_states[4];
			Cost6State = m_states[5];
			Cost7State = m_states[6];
			Cost8State = m_states[7];
		}

		private void setCostValue()
		{
			string[] costWork = new string[8];

			for (byte byIndex = 0; byIndex < 8; byIndex++)
			{
				// Disable slots still show their value; only Hidden slots are blanked.
				if (m_states[byIndex] == STATE.Enable
				    || m_states[byIndex] == STATE.Disable) // ディスプレイモード変更による設定が有効かどうかに左右されるべきではない	
				{
					// The format {x,2} right-aligns the cost in two characters: a cost of 5 with
					// the name "  A" gives " 5  A", and a cost of 12 gives "12  A". A value wider
					// than two characters is not cut short.
					costWork[byIndex] = $"{Config.Cost[byIndex],2}" + m_names[byIndex];
				}
				else
				{
					costWork[byIndex] = "";
				}
			}

			// All eight properties are reassigned on every call, including slots that were not
			// toggled.
			Cost1Value = costWork[0];
			Cost2Value = costWork[1];
			Cost3Value = costWork[2];
			Cost4Value = costWork[3];
			Cost5Value = costWork[4];
			Cost6Value = costWork[5];
			Cost7Value = costWork[6];
			Cost8Value = costWork[7];
		}
	}
}

/*
 * Builds the display state for a coin detail settings screen with four settings: coin rate 1, coin
 * rate 2, bonus adder and credit rate. The constructor counts the allowed values for each setting
 * in m_manager.Data, disables and dims a setting's button when exactly one value is allowed, then
 * calls setValue to build every display string. Each change command toggles one value on the
 * shared static Config, reruns setValue so all derived text matches the new value, and then sets
 * its done flag. setValue also turns the multipliers 1 through 9 into a credit table for each
 * chute, split into a whole part and a remainder fraction. The focus commands swap the help text
 * in CommentaryMessage.
 */
using solririx.share;
using melrirex.common;
using melrirex.usercontrol;
using System;
using System.Windows.Input;

namespace melrirex.systemtest.coin.detail
{
    /// <summary>
    /// The view model's state lives in three groups of members: button state and opacity pairs,
    /// preformatted strings for binding, and command objects. Every settable value goes through the
    /// inherited setValue(value, ref field) helper rather than a plain field assignment. The
    /// parameterless setValue method near the end of the class is a different overload, and it
    /// rebuilds all derived strings at once.
    /// </summary>
    class ViewModel : SolririxViewModel
    {
        /// <summary>
        /// Static, so it is shared by every instance, and the constructor reassigns it on each
        /// construction. Inside this class the name Config can mean this property or the type.
        /// Config.getInstance() reaches the type's static member, while calls such as
        /// Config.toggleCoinRate go through the instance stored here.
        /// </summary>
        public static Config Config { get; private set; }                              //!< 設定情報

        #region プロパティ
        /// <summary>
        /// Enable or Disable, decided in the constructor by how many coin rate 1 values are
        /// allowed. setValue never changes it afterwards.
        /// </summary>
        private STATE m_coinRate1State;                                                 //!< コインレート1ボタンの状態

        /// <summary>
        /// コインレート1ボタンの状態を示すプロパティ
        /// </summary>
        public STATE CoinRate1State
        {
            get
            {
                return m_coinRate1State;
            }
            protected set
            {
                setValue(value, ref m_coinRate1State);
            }
        }

        /// <summary>
        /// Opacity is set together with the state. It is 0.5 when the button is disabled and 1 when
        /// it is enabled, so the two must be changed as a pair.
        /// </summary>
        private double m_coinRate1Opacity;                                              //!< コインレート1ボタンの透過率

        /// <summary>
        /// コインレート1ボタンの透過率を示すプロパティ
        /// </summary>
        public double CoinRate1Opacity
        {
            get
            {
                return m_coinRate1Opacity;
            }
            protected set
            {
                setValue(value, ref m_coinRate1Opacity);
            }
        }

        /// <summary>
        /// Set by the constructor, and set again by setValue whenever m_bCoinRate2 is true. In that
        /// case the chute type in Config decides the final value.
        /// </summary>
        private STATE m_coinRate2State;                                                 //!< コインレート2ボタンの状態

        /// <summary>
        /// コインレート2ボタンの状態を示すプロパティ
        /// </summary>
        public STATE CoinRate2State
        {
            get
            {
                return m_coinRate2State;
            }
            protected set
            {
                setValue(value, ref m_coinRate2State);
            }
        }

        /// <summary>
        /// Follows CoinRate2State: 0.5 when disabled, 1 when enabled, in both the constructor and
        /// setValue.
        /// </summary>
        private double m_coinRate2Opacity;                                              //!< コインレート2ボタンの透過率

        /// <summary>
        /// コインレート2ボタンの透過率を示すプロパティ
        /// </summary>
        public double CoinRate2Opacity
        {
            get
            {
                return m_coinRate2Opacity;
            }
            protected set
            {
                setValue(value, ref m_coinRate2Opacity);
            }
        }

        /// <summary>
        /// Disabled only when exactly one bonus adder value is allowed. An empty or zero-led list
        /// counts as zero values and leaves the button enabled.
        /// </summary>
        private STATE m_bonusAdderState;                                                //!< ボーナス加算ボタンの状態

        /// <summary>
        /// ボーナス加算ボタンの状態を示すプロパティ
        /// </summary>
        public STATE BonusAdderState
        {
            get
            {
                return m_bonusAdderState;
            }
            protected set
            {
                setValue(value, ref m_bonusAdderState);
            }
        }

        private double m_bonusAdderOpacity;                                             //!< ボーナス加算ボタンの透過率

        /// <summary>
        /// ボーナス加算ボタンの透過率を示すプロパティ
        /// </summary>
        public double BonusAdderOpacity
        {
            get
            {
                return m_bonusAdderOpacity;
            }
            protected set
            {
                setValue(value, ref m_bonusAdderOpacity);
            }
        }

        /// <summary>
        /// Same rule as the other buttons, using the count of nonzero leading entries in the credit
        /// rate list.
        /// </summary>
        private STATE m_creditRateState;                                                //!< クレジットレートボタンの状態

        /// <summary>
        /// クレジットレートボタンの状態を示すプロパティ
        /// </summary>
        public STATE CreditRateState
        {
            get
            {
                return m_creditRateState;
            }
            protected set
            {
                setValue(value, ref m_creditRateState);
            }
        }

        private double m_creditRateOpacity;                                             //!< クレジットレートボタンの透過率

        /// <summary>
        /// クレジットレートボタンの透過率を示すプロパティ
        /// </summary>
        public double CreditRateOpacity
        {
            get
            {
                return m_creditRateOpacity;
            }
            protected set
            {
                setValue(value, ref m_creditRateOpacity);
            }
        }

        /// <summary>
        /// Text built by setValue: six spaces, a resource message, the current Config.CoinRate1,
        /// then a second resource message. It is rebuilt after every toggle.
        /// </summary>
        private string m_coinRate1Value;                                                //!< コインレート1の値

        /// <summary>
        /// コインレート1の値のプロパティ
        /// </summary>
        public String CoinRate1Value
        {
            get
            {
                return m_coinRate1Value;
            }
            protected set
            {
                setValue(value, ref m_coinRate1Value);
            }
        }

        /// <summary>
        /// Opacity for the element paired with the coin rate 1 button. It is set only in the
        /// constructor and keeps the same 0.5 or 1 rule as CoinRate1Opacity.
        /// </summary>
        private double m_coinOperation1Opacity;                                         //!< コインレート1オペレータの透過率

        /// <summary>
        /// コインレート1オペレータの透過率のプロパティ
        /// </summary>
        public double CoinOperation1Opacity
        {
            get
            {
                return m_coinOperation1Opacity;
            }
            protected set
            {
                setValue(value, ref m_coinOperation1Opacity);
            }
        }

        /// <summary>
        /// Built the same way as CoinRate1Value, but from Config.CoinRate2.
        /// </summary>
        private string m_coinRate2Value;                                                //!< コインレート2の値

        /// <summary>
        /// コインレート2の値のプロパティ
        /// </summary>
        public String CoinRate2Value
        {
            get
            {
                return m_coinRate2Value;
            }
            protected set
            {
                setValue(value, ref m_coinRate2Value);
            }
        }

        /// <summary>
        /// Changed both in the constructor and in setValue's chute type switch, always in step with
        /// CoinRate2Opacity.
        /// </summary>
        private double m_coinOperation2Opacity;                                         //!< コインレート2オペレータの透過率

        /// <summary>
        /// コインレート2オペレータの透過率のプロパティ
        /// </summary>
        public double CoinOperation2Opacity
        {
            get
            {
                return m_coinOperation2Opacity;
            }
            protected set
            {
                setValue(value, ref m_coinOperation2Opacity);
            }
        }

        /// <summary>
        /// When Config.BonusAdder is 1, this holds the "no bonus adder" resource text. Otherwise it
        /// holds the adder value followed by a message.
        /// </summary>
        private string m_bonusAdderValue1;                                              //!< ボーナス加算の値１

        /// <summary>
        /// ボーナス加算の値１のプロパティ
        /// </summary>
        public String BonusAdderValue1
        {
            get
            {
                return m_bonusAdderValue1;
            }
            protected set
            {
                setValue(value, ref m_bonusAdderValue1);
            }
        }

        /// <summary>
        /// Empty when Config.BonusAdder is 1, so only one line of bonus text shows. Otherwise it
        /// holds the second bonus message.
        /// </summary>
        private string m_bonusAdderValue2;                                              //!< ボーナス加算の値２

        /// <summary>
        /// ボーナス加算の値２のプロパティ
        /// </summary>
        public String BonusAdderValue2
        {
            get
            {
                return m_bonusAdderValue2;
            }
            protected set
            {
                setValue(value, ref m_bonusAdderValue2);
            }
        }

        /// <summary>
        /// The current Config.CreditRate followed by a resource message, rebuilt on every setValue
        /// call.
        /// </summary>
        private string m_creditRateValue;                                               //!< クレジットレートの値

        /// <summary>
        /// クレジットレートの値のプロパティ
        /// </summary>
        public String CreditRateValue
        {
            get
            {
                return m_creditRateValue;
            }
            protected set
            {
                setValue(value, ref m_creditRateValue);
            }
        }

        #endregion
        #region フラグ

        /// <summary>
        /// Set to true by CoinRate1ChangeCommand only after the toggle and the display refresh have
        /// both finished. Code that watches this flag therefore sees updated strings.
        /// </summary>
        private bool m_bCoinRate1ChangeCommandDone;                                     //!< コインレート1設定の状態を示す変数

        /// <summary>
        /// コインレート1設定完了を示すプロパティ
        /// </summary>
        public bool CoinRate1ChangeCommandDone
        {
            get
            {
                // The getter reads through the inherited getCommandDone with the field passed by
                // reference, not straight from the field. The same pattern holds for all four done
                // flags.
                return getCommandDone(ref m_bCoinRate1ChangeCommandDone);
            }
            set
            {
                setValue(value, ref m_bCoinRate1ChangeCommandDone);
            }
        }

        /// <summary>
        /// Raised by CoinRate2ChangeCommand after Config.toggleCoinRate(1) and setValue have run.
        /// </summary>
        private bool m_bCoinRate2ChangeCommandDone;                                     //!< コインレート2設定の状態を示す変数

        /// <summary>
        /// コインレート2設定完了を示すプロパティ
        /// </summary>
        public bool CoinRate2ChangeCommandDone
        {
            get
            {
                return getCommandDone(ref m_bCoinRate2ChangeCommandDone);
            }
            set
            {
                setValue(value, ref m_bCoinRate2ChangeCommandDone);
            }
        }

        /// <summary>
        /// Raised by BonusAdderChangeCommand after the bonus adder toggle and the display refresh.
        /// </summary>
        private bool m_bBonusAdderChangeCommandDone;                                    //!< ボーナス加算設定の状態を示す変数

        /// <summary>
        /// ボーナス加算設定完了を示すプロパティ
        /// </summary>
        public bool BonusAdderChangeCommandDone
        {
            get
            {
                return getCommandDone(ref m_bBonusAdderChangeCommandDone);
            }
            set
            {
                setValue(value, ref m_bBonusAdderChangeCommandDone);
            }
        }

        /// <summary>
        /// Raised by CreditRateChangeCommand after the credit rate toggle and the display refresh.
        /// </summary>
        private bool m_bCreditRateChangeCommandDone;                                    //!< クレジットレート設定の状態を示す変数

        /// <summary>
        /// クレジットレート設定完了を示すプロパティ
        /// </summary>
        public bool CreditRateChangeCommandDone
        {
            get
            {
                return getCommandDone(ref m_bCreditRateChangeCommandDone);
            }
            set
            {
                setValue(value, ref m_bCreditRateChangeCommandDone);
            }
        }

        /// <summary>
        /// True when the chute 2 multiplier list has a count other than one. Zero counts as other
        /// than one, so an empty or zero-led list also sets it. It decides whether setValue may
        /// change the coin rate 2 button from the chute type.
        /// </summary>
        private bool m_bCoinRate2;                                                      //!< コインレート2対応コインのチェック

        #endregion
        #region コマンド

        /// <summary>
        /// Stored by reference through getCommand, which also receives the action to run. The same
        /// field and accessor pattern is used by every command below.
        /// </summary>
        private ICommand m_coinRate1ChangeCommand;                                      //!< コインレート1変更コマンド

        /// <summary>
        /// コインレート1変更コマンド
        /// </summary>
        public ICommand CoinRate1ChangeCommand
        {
            get
            {
                // Order matters here. Config must change first so that setValue formats the new
                // rate, and the done flag comes last so it signals a finished refresh.
                return getCommand(ref m_coinRate1ChangeCommand,
                    (parameter) =>
                    {
                        Config.toggleCoinRate(0);
                        setValue();
                        CoinRate1ChangeCommandDone = true;
                    }
                );
            }
        }

        private ICommand m_coinRate2ChangeCommand;                                      //!< コインレート2変更コマンド

        /// <summary>
        /// コインレート2変更コマンド
        /// </summary>
        public ICommand CoinRate2ChangeCommand
        {
            get
            {
                return getCommand(ref m_coinRate2ChangeCommand,
                    (parameter) =>
                    {
                        // Index 1 selects coin rate 2 in Config.toggleCoinRate, where index 0
                        // selects coin rate 1 in the command above.
                        Config.toggleCoinRate(1);
                        setValue();
                        CoinRate2ChangeCommandDone = true;
                    }
                );
            }
        }

        private ICommand m_bonusAdderChangeCommand;                                     //!< ボーナス加算変更コマンド

        /// <summary>
        /// ボーナス加算変更コマンド
        /// </summary>
        public ICommand BonusAdderChangeCommand
        {
            get
            {
                return getCommand(ref m_bonusAdderChangeCommand,
                    (parameter) =>
                    {
                        // After the bonus adder changes, setValue recomputes both chute credit
                        // tables, because each table entry adds that bonus.
                        Config.toggleBonusAdder();
                        setValue();
                        BonusAdderChangeCommandDone = true;
                    }
                );
            }
        }

        private ICommand m_creditRateChangeCommand;                                     //!< クレジットレート変更コマンド

        /// <summary>
        /// クレジットレート変更コマンド
        /// </summary>
        public ICommand CreditRateChangeCommand
        {
            get
            {
                return getCommand(ref m_creditRateChangeCommand,
                    (parameter) =>
                    {
                        // A new credit rate changes every whole part and remainder in both tables,
                        // and setValue rebuilds all of them.
                        Config.toggleCreditRate();
                        setValue();
                        CreditRateChangeCommandDone = true;
                    }
                );
            }
        }

        /// <summary>
        /// Each focus command only replaces the help text and leaves the settings unchanged.
        /// </summary>
        private ICommand m_coinRate1Focus;                                              //!< レシオセット1にフォーカスされたときののコマンド

        /// <summary>
        /// レシオセット1にフォーカスされたときののコマンドプロパティ
        /// </summary>
        public ICommand CoinRate1AcquiredFocus
        {
            get
            {
                return getCommand(ref m_coinRate1Focus,
                    (parameter) =>
                    {
                        // The resource text passes through convertEscape before display. The other
                        // three focus commands do the same with their own resource entries.
                        CommentaryMessage = convertEscape(TextResource.TEST_COIN_DETAIL_MULTI1_COMMENTARY);
                    }
                );
            }
        }

        private ICommand m_coinRate2Focus;                                              //!< レシオセット2にフォーカスされたときののコマンド

        /// <summary>
        /// レシオセット2にフォーカスされたときののコマンドプロパティ
        /// </summary>
        public ICommand CoinRate2AcquiredFocus
        {
            get
            {
                return getCommand(ref m_coinRate2Focus,
                    (parameter) =>
                    {
                        CommentaryMessage = convertEscape(TextResource.TEST_COIN_DETAIL_MULTI2_COMMENTARY);
                    }
                );
            }
        }

        private ICommand m_bonusAdderFocus;                                             //!< ボーナス加算にフォーカスされたときののコマンド

        /// <summary>
        /// ボーナス加算にフォーカスされたときののコマンドプロパティ
        /// </summary>
        public ICommand BonusAdderAcquiredFocus
        {
            get
            {
                return getCommand(ref m_bonusAdderFocus,
                    (parameter) =>
                    {
                        CommentaryMessage = convertEscape(TextResource.TEST_COIN_DETAIL_BONUS_COMMENTARY);
                    }
                );
            }
        }

        private ICommand m_creditRateFocus;                                             //!< クレジットレートにフォーカスされたときののコマンド

        /// <summary>
        /// クレジットレートにフォーカスされたときののコマンドプロパティ
        /// </summary>
        public ICommand CreditRateAcquiredFocus
        {
            get
            {
                return getCommand(ref m_creditRateFocus,
                    (parameter) =>
                    {
                        CommentaryMessage = convertEscape(TextResource.TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY);
                    }
                );
            }
        }

        /// <summary>
        /// Resets the help text to empty, which is the same value the constructor starts with.
        /// </summary>
        private ICommand m_clearCommentaryMessage;                                      //!< 説明文をクリアするコマンド

        /// <summary>
        /// 説明文をクリアするコマンドプロパティ
        /// </summary>
        public ICommand ClearCommentaryMessage
        {
            get
            {
                return getCommand(ref m_clearCommentaryMessage,
                    (parameter) =>
                    {
                        // An empty string is used here rather than null.
                        CommentaryMessage = "";
                    }
                );
            }
        }

        #endregion
        #region コンストラクタ・デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewModel()
            : base()
        {
            // This must come first, because setValue at the end of the constructor reads
            // CoinRate1, CoinRate2, BonusAdder, CreditRate and ChuteType from this instance.
            Config = Config.getInstance();

            // Starts with no help text until a focus command sets some.
            CommentaryMessage = "";

            // Counts entries from the start of the list up to the first zero. For example,
            // {3,6,0,9} counts 2, because the loop stops at the zero and never reaches the 9.
            uint chute1Count = 0;
            foreach (byte i in m_manager.Data.m_coinAssignmentsRangeRestriction.m_coinChute1Multiplier)
            {
                // A zero marks the end of the used entries, so anything after it is ignored.
                if (0 == i)
                {
                    break;
                }
                ++chute1Count;
            }

            // Exactly one allowed value means toggling has nothing to change, so the button is
            // disabled and dimmed. A count of 0 or 2 or more takes the else branch and leaves the
            // button enabled.
            if (1 == chute1Count)
            {
                CoinRate1State = STATE.Disable;
                CoinRate1Opacity = 0.5;
                m_coinOperation1Opacity = 0.5;
            }
            else
            {
                CoinRate1State = STATE.Enable;
                CoinRate1Opacity = 1;
                m_coinOperation1Opacity = 1;
            }

            // Counted the same way as chute 1, stopping at the first zero.
            uint chute2Count = 0;
            foreach (byte i in m_manager.Data.m_coinAssignmentsRangeRestriction.m_coinChute2Multiplier)
            {
                if (0 == i)
                {
                    break;
                }
                ++chute2Count;
            }

            // Besides dimming the button, this branch clears m_bCoinRate2. setValue then leaves
            // coin rate 2 disabled whatever the chute type is.
            if (1 == chute2Count)
            {
                CoinRate2State = STATE.Disable;
                CoinRate2Opacity = 0.5;
                CoinOperation2Opacity = 0.5;
                m_bCoinRate2 = false;
            }
            else
            {
                // These enabled values may be replaced at the end of the constructor, because
                // setValue sets the coin rate 2 state again from Config.ChuteType when
                // m_bCoinRate2 is true.
                CoinRate2State = STATE.Enable;
                CoinRate2Opacity = 1;
                CoinOperation2Opacity = 1;
                m_bCoinRate2 = true;
            }

            // Counts the allowed bonus adder values the same way, stopping at the first zero.
            uint bonusAdderCount = 0;
            foreach (byte i in m_manager.Data.m_coinAssignmentsRangeRestriction.m_bonusAdder)
            {
                if (0 == i)
                {
                    break;
                }
                ++bonusAdderCount;
            }
            // Only the button state and opacity depend on this count. The bonus text depends on
            // Config.BonusAdder alone.
            if (1 == bonusAdderCount)
            {
                BonusAdderState = STATE.Disable;
                BonusAdderOpacity = 0.5;
            }
            else
            {
                BonusAdderState = STATE.Enable;
                BonusAdderOpacity = 1;
            }

            // Counts the allowed credit rate values the same way, stopping at the first zero.
            uint creditRateCount = 0;
            foreach (byte i in m_manager.Data.m_coinAssignmentsRangeRestriction.m_creditRate)
            {
                if (0 == i)
                {
                    break;
                }
                ++creditRateCount;
            }
            // A single allowed credit rate disables the button. The credit tables still divide by
            // Config.CreditRate.
            if (1 == creditRateCount)
            {
                CreditRateState = STATE.Disable;
                CreditRateOpacity = 0.5;
            }
            else
            {
                CreditRateState = STATE.Enable;
                CreditRateOpacity = 1;
            }
            // This builds all display strings from the current Config. It runs after the enable
            // checks so that its chute type switch can see m_bCoinRate2.
            setValue();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// The whole-credit part of the chute 1 table for multiplier 1. The other eight integer
        /// properties hold multipliers 2 through 9, and all of them are written only by setValue.
        /// </summary>
        private string m_showChute1Credit1IntegerValue;                                 //!< チュート1：クレジット1の値(整数)

        /// <summary>
        /// チュート1：クレジット1の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit1IntegerValue
        {
            get
            {
                return m_showChute1Credit1IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit1IntegerValue);
            }
        }

        private string m_showChute1Credit2IntegerValue;                                 //!< チュート1：クレジット2の値(整数)

        /// <summary>
        /// チュート1：クレジット2の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit2IntegerValue
        {
            get
            {
                return m_showChute1Credit2IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit2IntegerValue);
            }
        }

        private string m_showChute1Credit3IntegerValue;                                 //!< チュート1：クレジット3の値(整数)

        /// <summary>
        /// チュート1：クレジット3の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit3IntegerValue
        {
            get
            {
                return m_showChute1Credit3IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit3IntegerValue);
            }
        }

        private string m_showChute1Credit4IntegerValue;                                 //!< チュート1：クレジット4の値(整数)

        /// <summary>
        /// チュート1：クレジット4の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit4IntegerValue
        {
            get
            {
                return m_showChute1Credit4IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit4IntegerValue);
            }
        }

        private string m_showChute1Credit5IntegerValue;                                 //!< チュート1：クレジット5の値(整数)

        /// <summary>
        /// チュート1：クレジット5の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit5IntegerValue
        {
            get
            {
                return m_showChute1Credit5IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit5IntegerValue);
            }
        }

        private string m_showChute1Credit6IntegerValue;                                 //!< チュート1：クレジット6の値(整数)

        /// <summary>
        /// チュート1：クレジット6の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit6IntegerValue
        {
            get
            {
                return m_showChute1Credit6IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit6IntegerValue);
            }
        }

        private string m_showChute1Credit7IntegerValue;                                 //!< チュート1：クレジット7の値(整数)

        /// <summary>
        /// チュート1：クレジット7の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit7IntegerValue
        {
            get
            {
                return m_showChute1Credit7IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit7IntegerValue);
            }
        }

        private string m_showChute1Credit8IntegerValue;                                 //!< チュート1：クレジット8の値(整数)

        /// <summary>
        /// チュート1：クレジット8の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit8IntegerValue
        {
            get
            {
                return m_showChute1Credit8IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit8IntegerValue);
            }
        }

        private string m_showChute1Credit9IntegerValue;                                 //!< チュート1：クレジット9の値(整数)

        /// <summary>
        /// チュート1：クレジット9の値(整数)のプロパティ
        /// </summary>
        public String ShowChute1Credit9IntegerValue
        {
            get
            {
                return m_showChute1Credit9IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit9IntegerValue);
            }
        }

        /// <summary>
        /// The remainder for multiplier 1 as "remainder/CreditRate". It is an empty string when the
        /// division comes out even. Multipliers 2 through 9 follow the same rule.
        /// </summary>
        private string m_showChute1Credit1FractionValue;                                //!< チュート1：クレジット1の値(分数)

        /// <summary>
        /// チュート1：クレジット1の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit1FractionValue
        {
            get
            {
                return m_showChute1Credit1FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit1FractionValue);
            }
        }

        private string m_showChute1Credit2FractionValue;                                //!< チュート1：クレジット2の値(分数)

        /// <summary>
        /// チュート1：クレジット2の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit2FractionValue
        {
            get
            {
                return m_showChute1Credit2FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit2FractionValue);
            }
        }

        private string m_showChute1Credit3FractionValue;                                //!< チュート1：クレジット3の値(分数)

        /// <summary>
        /// チュート1：クレジット3の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit3FractionValue
        {
            get
            {
                return m_showChute1Credit3FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit3FractionValue);
            }
        }

        private string m_showChute1Credit4FractionValue;                                //!< チュート1：クレジット4の値(分数)

        /// <summary>
        /// チュート1：クレジット4の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit4FractionValue
        {
            get
            {
                return m_showChute1Credit4FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit4FractionValue);
            }
        }

        private string m_showChute1Credit5FractionValue;                                //!< チュート1：クレジット5の値(分数)

        /// <summary>
        /// チュート1：クレジット5の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit5FractionValue
        {
            get
            {
                return m_showChute1Credit5FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit5FractionValue);
            }
        }

        private string m_showChute1Credit6FractionValue;                                //!< チュート1：クレジット6の値(分数)

        /// <summary>
        /// チュート1：クレジット6の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit6FractionValue
        {
            get
            {
                return m_showChute1Credit6FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit6FractionValue);
            }
        }

        private string m_showChute1Credit7FractionValue;                                //!< チュート1：クレジット7の値(分数)

        /// <summary>
        /// チュート1：クレジット7の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit7FractionValue
        {
            get
            {
                return m_showChute1Credit7FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit7FractionValue);
            }
        }

        private string m_showChute1Credit8FractionValue;                                //!< チュート1：クレジット8の値(分数)

        /// <summary>
        /// チュート1：クレジット8の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit8FractionValue
        {
            get
            {
                return m_showChute1Credit8FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit8FractionValue);
            }
        }

        private string m_showChute1Credit9FractionValue;                                //!< チュート1：クレジット9の値(分数)

        /// <summary>
        /// チュート1：クレジット9の値(分数)のプロパティ
        /// </summary>
        public String ShowChute1Credit9FractionValue
        {
            get
            {
                return m_showChute1Credit9FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute1Credit9FractionValue);
            }
        }

        /// <summary>
        /// The chute 2 table's whole part for multiplier 1. It is built from Config.CoinRate2 in
        /// the same way as chute 1, and it is computed even while coin rate 2 is disabled.
        /// </summary>
        private string m_showChute2Credit1IntegerValue;                                 //!< チュート2：クレジット1の値(整数)

        /// <summary>
        /// チュート2：クレジット1の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit1IntegerValue
        {
            get
            {
                return m_showChute2Credit1IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit1IntegerValue);
            }
        }

        private string m_showChute2Credit2IntegerValue;                                 //!< チュート2：クレジット2の値(整数)

        /// <summary>
        /// チュート2：クレジット2の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit2IntegerValue
        {
            get
            {
                return m_showChute2Credit2IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit2IntegerValue);
            }
        }

        private string m_showChute2Credit3IntegerValue;                                 //!< チュート2：クレジット3の値(整数)

        /// <summary>
        /// チュート2：クレジット3の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit3IntegerValue
        {
            get
            {
                return m_showChute2Credit3IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit3IntegerValue);
            }
        }

        private string m_showChute2Credit4IntegerValue;                                 //!< チュート2：クレジット4の値(整数)

        /// <summary>
        /// チュート2：クレジット4の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit4IntegerValue
        {
            get
            {
                return m_showChute2Credit4IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit4IntegerValue);
            }
        }

        private string m_showChute2Credit5IntegerValue;                                 //!< チュート2：クレジット5の値(整数)

        /// <summary>
        /// チュート2：クレジット5の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit5IntegerValue
        {
            get
            {
                return m_showChute2Credit5IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit5IntegerValue);
            }
        }

        private string m_showChute2Credit6IntegerValue;                                 //!< チュート2：クレジット6の値(整数)

        /// <summary>
        /// チュート2：クレジット6の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit6IntegerValue
        {
            get
            {
                return m_showChute2Credit6IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit6IntegerValue);
            }
        }

        private string m_showChute2Credit7IntegerValue;                                 //!< チュート2：クレジット7の値(整数)

        /// <summary>
        /// チュート2：クレジット7の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit7IntegerValue
        {
            get
            {
                return m_showChute2Credit7IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit7IntegerValue);
            }
        }

        private string m_showChute2Credit8IntegerValue;                                 //!< チュート2：クレジット8の値(整数)

        /// <summary>
        /// チュート2：クレジット8の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit8IntegerValue
        {
            get
            {
                return m_showChute2Credit8IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit8IntegerValue);
            }
        }

        private string m_showChute2Credit9IntegerValue;                                 //!< チュート2：クレジット9の値(整数)

        /// <summary>
        /// チュート2：クレジット9の値(整数)のプロパティ
        /// </summary>
        public String ShowChute2Credit9IntegerValue
        {
            get
            {
                return m_showChute2Credit9IntegerValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit9IntegerValue);
            }
        }

        /// <summary>
        /// The chute 2 remainder text for multiplier 1, empty when the division comes out even.
        /// </summary>
        private string m_showChute2Credit1FractionValue;                                //!< チュート2：クレジット1の値(分数)

        /// <summary>
        /// チュート2：クレジット1の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit1FractionValue
        {
            get
            {
                return m_showChute2Credit1FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit1FractionValue);
            }
        }

        private string m_showChute2Credit2FractionValue;                                //!< チュート2：クレジット2の値(分数)

        /// <summary>
        /// チュート2：クレジット2の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit2FractionValue
        {
            get
            {
                return m_showChute2Credit2FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit2FractionValue);
            }
        }

        private string m_showChute2Credit3FractionValue;                                //!< チュート2：クレジット3の値(分数)

        /// <summary>
        /// チュート2：クレジット3の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit3FractionValue
        {
            get
            {
                return m_showChute2Credit3FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit3FractionValue);
            }
        }

        private string m_showChute2Credit4FractionValue;                                //!< チュート2：クレジット4の値(分数)

        /// <summary>
        /// チュート2：クレジット4の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit4FractionValue
        {
            get
            {
                return m_showChute2Credit4FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit4FractionValue);
            }
        }

        private string m_showChute2Credit5FractionValue;                                //!< チュート2：クレジット5の値(分数)

        /// <summary>
        /// チュート2：クレジット5の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit5FractionValue
        {
            get
            {
                return m_showChute2Credit5FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit5FractionValue);
            }
        }

        private string m_showChute2Credit6FractionValue;                                //!< チュート2：クレジット6の値(分数)

        /// <summary>
        /// チュート2：クレジット6の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit6FractionValue
        {
            get
            {
                return m_showChute2Credit6FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit6FractionValue);
            }
        }

        private string m_showChute2Credit7FractionValue;                                //!< チュート2：クレジット7の値(分数)

        /// <summary>
        /// チュート2：クレジット7の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit7FractionValue
        {
            get
            {
                return m_showChute2Credit7FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit7FractionValue);
            }
        }

        private string m_showChute2Credit8FractionValue;                                //!< チュート2：クレジット8の値(分数)

        /// <summary>
        /// チュート2：クレジット8の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit8FractionValue
        {
            get
            {
                return m_showChute2Credit8FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit8FractionValue);
            }
        }

        private string m_showChute2Credit9FractionValue;                                //!< チュート2：クレジット9の値(分数)

        /// <summary>
        /// チュート2：クレジット9の値(分数)のプロパティ
        /// </summary>
        public String ShowChute2Credit9FractionValue
        {
            get
            {
                return m_showChute2Credit9FractionValue;
            }
            protected set
            {
                setValue(value, ref m_showChute2Credit9FractionValue);
            }
        }

        /// <summary>
        /// Changed only by the focus commands, the clear command and the constructor. The private
        /// setter keeps outside code from writing it.
        /// </summary>
        private string m_commentaryMessage;                                             //!< 説明文

        /// <summary>
        /// 説明文プロパティ
        /// </summary>
        public String CommentaryMessage
        {
            get
            {
                return m_commentaryMessage;
            }
            private set
            {
                setValue(value, ref m_commentaryMessage);
            }
        }

        #endregion
        #region その他機能

        /// <summary>
        /// 表示用の値の作成を行う。
        /// </summary>
        private void setValue()
        {
            // This only applies when chute 2 has a choice of rates. If m_bCoinRate2 is false, the
            // disabled state from the constructor stays in place.
            if (true == m_bCoinRate2)
            {                                               //!< コインレート2対応コイン
                // SAME enables the coin rate 2 button, SEPARATE disables and dims it, and any
                // other value enables it. This runs on every refresh, so toggling a setting
                // reapplies the current chute type.
                switch (Config.ChuteType)
                {                                           //!< コインシューター動作設定
                    case CreditChuteType.TYPE.SAME: 
                        {                                   //!< 共通
                            CoinRate2State = STATE.Enable;
                            CoinRate2Opacity = 1;
                            CoinOperation2Opacity = 1;
                            break;
                        }
                    case CreditChuteType.TYPE.SEPARATE:
                        {                                   //!< 個別
                            CoinRate2State = STATE.Disable;
                            CoinRate2Opacity = 0.5;
                            CoinOperation2Opacity = 0.5;
                            break;
                        }
                    default:
                        {
                            CoinRate2State = STATE.Enable;
                            CoinRate2Opacity = 1;
                            CoinOperation2Opacity = 1;
                            break;
                        }
                }
            }

            // The spacing is literal text inside the bound string: six leading spaces and two
            // spaces around the rate. Changing it changes the on-screen layout.
            CoinRate1Value = "      " + TextResource.TEST_COIN_DETAIL_MULTI_MESSAGE1 + "  " + Config.CoinRate1 + "  " + TextResource.TEST_COIN_DETAIL_MULTI_MESSAGE2;
            CoinRate2Value = "      " + TextResource.TEST_COIN_DETAIL_MULTI_MESSAGE1 + "  " + Config.CoinRate2 + "  " + TextResource.TEST_COIN_DETAIL_MULTI_MESSAGE2;
            // A bonus adder of 1 means no bonus. It gets its own text here, and the table loops
            // below skip the addition for it.
            if (1 == Config.BonusAdder)
            {
                BonusAdderValue1 = TextResource.TEST_COIN_DETAIL_BONUS_NO_BONUSADDER;
                BonusAdderValue2 = "";
            }
            else
            {
                BonusAdderValue1 = Config.BonusAdder.ToString() + "  " + TextResource.TEST_COIN_DETAIL_BONUS_MESSAGE1;
                BonusAdderValue2 = TextResource.TEST_COIN_DETAIL_BONUS_MESSAGE2;
            }
            // The credit rate is shown as a number followed by a message, with no check on the
            // value.
            CreditRateValue = Config.CreditRate.ToString() + "  " + TextResource.TEST_COIN_DETAIL_CREDIT_MESSAGE1;

            // The array starts as the multipliers 1 to 9, and the loop overwrites each element in
            // place with its whole-credit result.
            int[] _ratioSet1 = new int[]{1, 2, 3, 4, 5, 6, 7, 8, 9};
            int[] _ratioSurplus1 = new int[9];
            string[] _surplusValue1 = new string[9];
            // Worked example with CoinRate1=2, BonusAdder=5, CreditRate=3. Multiplier 7 gives 14,
            // 14/5 is 2 so the total is 16, and 16/3 gives whole 5 with remainder 1, which shows
            // as "5" and "1/3". Multiplier 1 gives 2, 2/5 is 0 so nothing is added, which shows as
            // "0" and "2/3".
            for (byte j = 0; j < _ratioSet1.Length; ++j)
            {
                _ratioSet1[j] = _ratioSet1[j] * Config.CoinRate1;
                // The bonus is one extra unit for each full BonusAdder units, using integer
                // division. Because Config.BonusAdder is the divisor, the computation relies on it
                // being nonzero.
                int _bonusAdderValue = _ratioSet1[j] / Config.BonusAdder;
                // With an adder of 1 the quotient equals the total itself and would double it, so
                // the second check excludes it. The first check skips the addition whenever the
                // total is below the adder.
                if((0 < _bonusAdderValue) && (1 != Config.BonusAdder))
                {
                    _ratioSet1[j] = _ratioSet1[j] + _bonusAdderValue;
                }
                // The remainder is taken before the integer division overwrites the element.
                // Swapping these two lines would take the remainder of the already-divided value.
                // CreditRate must be nonzero here.
                _ratioSurplus1[j] = _ratioSet1[j] % Config.CreditRate;
                _ratioSet1[j] = _ratioSet1[j] / Config.CreditRate;
                // An even division shows no fraction at all, not "0/n".
                if(0 == _ratioSurplus1[j])
                {
                    _surplusValue1[j] = "";
                }
                else
                {
                    // The fraction always uses the raw credit rate as its denominator and is not
                    // reduced. For example, a remainder of 2 with a credit rate of 4 shows as
                    // "2/4".
                    _surplusValue1[j] = _ratioSurplus1[j].ToString() + "/" + Config.CreditRate.ToString();
                }
            }
            // Array index 0 holds multiplier 1, so the property numbers 1 to 9 are the array
            // indexes plus one.
            ShowChute1Credit1IntegerValue = _ratioSet1[0].ToString();
            ShowChute1Credit2IntegerValue = _ratioSet1[1].ToString();
            ShowChute1Credit3IntegerValue = _ratioSet1[2].ToString();
            ShowChute1Credit4IntegerValue = _ratioSet1[3].ToString();
            ShowChute1Credit5IntegerValue = _ratioSet1[4].ToString();
            ShowChute1Credit6IntegerValue = _ratioSet1[5].ToString();
            ShowChute1Credit7IntegerValue = _ratioSet1[6].ToString();
            ShowChute1Credit8IntegerValue = _ratioSet1[7].ToString();
            ShowChute1Credit9IntegerValue = _ratioSet1[8].ToString();
            // Each fraction string lines up with the whole part of the same index.
            ShowChute1Credit1FractionValue = _surplusValue1[0];
            ShowChute1Credit2FractionValue = _surplusValue1[1];
            ShowChute1Credit3FractionValue = _surplusValue1[2];
            ShowChute1Credit4FractionValue = _surplusValue1[3];
            ShowChute1Credit5FractionValue = _surplusValue1[4];
            ShowChute1Credit6FractionValue = _surplusValue1[5];
            ShowChute1Credit7FractionValue = _surplusValue1[6];
            ShowChute1Credit8FractionValue = _surplusValue1[7];
            ShowChute1Credit9FractionValue = _surplusValue1[8];
            // This is a fresh copy of the multipliers 1 to 9 for chute 2, because the chute 1
            // array has already been overwritten with results.
            int[] _ratioSet2 = new int[]{1, 2, 3, 4, 5, 6, 7, 8, 9};
            int[] _ratioSurplus2 = new int[9];
            string[] _surplusValue2 = new string[9];
            // Same steps as the chute 1 loop, using the same bonus adder and credit rate but
            // Config.CoinRate2 as the multiplier.
            for (byte j = 0; j < _ratioSet2.Length; ++j)
            {
                // The only difference from the chute 1 table is the coin rate. For example, with
                // CoinRate2=1, BonusAdder=1 and CreditRate=1, every entry equals its multiplier
                // and has no fraction.
                _ratioSet2[j] = _ratioSet2[j] * Config.CoinRate2;
                int _bonusAdderValue = _ratioSet2[j] / Config.BonusAdder;
                if((0 < _bonusAdderValue) && (1 != Config.BonusAdder))
                {
                    _ratioSet2[j] = _ratioSet2[j] + _bonusAdderValue;
                }
                _ratioSurplus2[j] = _ratioSet2[j] % Config.CreditRate;
                _ratioSet2[j] = _ratioSet2[j] / Config.CreditRate;
                if(0 == _ratioSurplus2[j])
                {
                    _surplusValue2[j] = "";
                }
                else
                {
                    _surplusValue2[j] = _ratioSurplus2[j].ToString() + "/" + Config.CreditRate.ToString();
                }
            }
            // Published even when coin rate 2 is disabled, so these values always follow the
            // current Config.
            ShowChute2Credit1IntegerValue = _ratioSet2[0].ToString();
            ShowChute2Credit2IntegerValue = _ratioSet2[1].ToString();
            ShowChute2Credit3IntegerValue = _ratioSet2[2].ToString();
            ShowChute2Credit4IntegerValue = _ratioSet2[3].ToString();
            ShowChute2Credit5IntegerValue = _ratioSet2[4].ToString();
            ShowChute2Credit6IntegerValue = _ratioSet2[5].ToString();
            ShowChute2Credit7IntegerValue = _ratioSet2[6].ToString();
            ShowChute2Credit8IntegerValue = _ratioSet2[7].ToString();
            ShowChute2Credit9IntegerValue = _ratioSet2[8].ToString();
            // The fractions for chute 2 are published last, which completes the refresh before any
            // command sets its done flag.
            ShowChute2Credit1FractionValue = _surplusValue2[0];
            ShowChute2Credit2FractionValue = _surplusValue2[1];
            ShowChute2Credit3FractionValue = _surplusValue2[2];
            ShowChute2Credit4FractionValue = _surplusValue2[3];
            ShowChute2Credit5FractionValue = _surplusValue2[4];
            ShowChute2Credit6FractionValue = _surplusValue2[5];
            ShowChute2Credit7FractionValue = _surplusValue2[6];
            ShowChute2Credit8FractionValue = _surplusValue2[7];
            ShowChute2Credit9FractionValue = _surplusValue2[8];
        }
        #endregion
    }
}

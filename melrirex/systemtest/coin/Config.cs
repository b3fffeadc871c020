/*
 * Keeps one shared, editable copy of a credit setting and sends it through the client when
 * committed. The setting covers free play, chute and service type, coin and credit rates, bonus
 * adder, per-slot costs and coin amount. setCreditConfig must run first: it builds a
 * RangeRestriction per setting from the allowed-value lists, places each on the configured value,
 * and copies the chosen values into the properties. The toggle methods then step those
 * restrictions, copy the new values back, mark the copy as edited and mostly re-derive
 * IsDetailSetting through updateDetailSetting. commit turns the properties into a SettingParam
 * through getSettingParam and sends it only if a toggle ran since the last commit.
 */
using util.wrp;
using solririx.share;
using SettingParam = solririx.wrp.cli.credit.SettingParam;

namespace melrirex.systemtest.coin
{
    class Config
    {
        /// <summary>
        /// Ordered list of allowed byte values with a cursor; the value under the cursor is the
        /// current setting, and the increment methods step the cursor with wrap-around.
        /// </summary>
        public class RangeRestriction
        {
            /// <summary>
            /// Allowed values in the order given; order matters because stepping and the head
            /// searches walk the list front to back.
            /// </summary>
            private byte[] m_value;
            /// <summary>
            /// Cursor into m_value; every method keeps it below m_value.Length once the list is
            /// non-empty.
            /// </summary>
            private uint m_index;

            //
            // Constructor
            //
            public RangeRestriction(byte[] range, uint defaultMaxCount, byte nowValue)
            {
                // The source list is zero-terminated: only the entries before the first 0 count,
                // so {3,5,0,7} gives the list {3,5}.
                uint count = 0;
                for (uint i = 0; i < range.Length; i++)
                {
                    if (0 == range[i])
                    {
                        break;
                    }
                    ++count;
                }

                // No entries at all means no restriction: the list becomes 1..defaultMaxCount,
                // e.g. 1..9 for the rates and 1..24 for a cost slot.
                if (0 == count)
                {
                    m_value =new byte[defaultMaxCount];

                    for (byte i = 0; i < m_value.Length; i++)
                    {
                        m_value[i] = (byte)(i+1);
                    }
                }
                else{
                    m_value =new byte[count];

                    for (byte i = 0; i < m_value.Length; i++)
                    {
                        m_value[i] = range[i];
                    }
                }

                //
                // 現在値をセットする
                if (false == setValue(nowValue))
                {
                    // A current value missing from the list falls back to the first entry, so
                    // getValue returns an allowed value from the start.
                    m_index = 0;
                }

            }

            /// <summary>
            /// Linear membership test; the Config methods use it mainly to ask whether 1 is allowed
            /// before placing the cursor on it.
            /// </summary>
            public bool findValue(byte value)
            {
                foreach (byte val in m_value)
                {
                    if (value == val)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Moves the cursor to the first entry and returns that value; the toggle methods use
            /// it when a step lands on a value above their limit.
            /// </summary>
            public byte setHeadIndex()
            {
                m_index = 0;
                return getValue();
            }

            /// <summary>
            /// Places the cursor on the first entry not greater than value, scanning from the
            /// front; if every entry is larger, the cursor stays at index 0. Example: list {8,3,2}
            /// with value 5 selects index 1 and returns 3.
            /// </summary>
            public byte setHeadIndex(byte value)
            {
                m_index = 0;
                for (uint i = 0; i < m_value.Length; i++)
                {
                    if (value >= m_value[i])
                    {
                        m_index = i;
                        break;
                    }
                }

                return getValue();
            }

            //
            // value値と等しくなるインデックスをセットする
            // 等しくなるインデックスがない場合はfalseを返す
            public bool setValue(byte value)
            {
                // First match wins if the list holds duplicates; on failure the cursor is left
                // unchanged.
                for (uint i = 0; i < m_value.Length; i++)
                {
                    if (value == m_value[i])
                    {
                        m_index = i;
                        return true;
                    }
                }
                return false;
            }

            //
            // 現在のインデックスの値を取得
            public byte getValue()
            {
                return (m_value[m_index]);
            }

            //
            // インデックスをインクリメント
            // レンジエラーの場合は先頭に戻りtrueを返す
            //
            public bool increment()
            {
                ++m_index;
                if (m_value.Length <= m_index)
                {
                    m_index = 0;
                    return true;
                }

                return false;
            }

            //
            // インデックスをインクリメント
            // 引数のvalue値以下の値になるインデックスまで進める
            //
            public bool increment(byte value)
            {
                // Returns true when stepping passed the end of the list and restarted at the
                // front, which togglePreset reads as the end of a preset cycle.
                bool isRangeError = false;
                ++m_index;
                //
                // 桁あふれチェック
                if (m_value.Length <= m_index)
                {
                    m_index = 0;
                    isRangeError = true;
                }

                uint index = m_index;
                bool isRangeErrorTmp = isRangeError;
                // Looks at no more than Length-1 entries, starting one past the old position, so
                // the entry the cursor started on is never reconsidered. Example: list 1..9 at
                // value 5 with limit 5 checks 6, 7, 8 and 9, wraps, stops at 1 and returns true.
                for (uint i = 0; i < m_value.Length - 1; i++)
                {
                    if (m_value.Length <= index)
                    {
                        index = 0;
                        isRangeErrorTmp = true;
                    }
                    // If no entry within the limit is found, the cursor stays one step past its
                    // old position and only the first wrap is reported.
                    if (value >= m_value[index])
                    {
                        m_index = index;
                        // The wrap flag from the search is adopted only together with the entry
                        // that was actually chosen.
                        isRangeError = isRangeErrorTmp;
                        break;
                    }
                    ++index;
                }

                return (isRangeError);
            }
        }
    
        /// <summary>
        /// One restriction per adjustable value; all are null until setCreditConfig builds them, so
        /// any toggle before that call throws.
        /// </summary>
        public RangeRestriction CoinRate1RangeRestriction;
        public RangeRestriction CoinRate2RangeRestriction;
        public RangeRestriction CreditRateRangeRestriction;
        public RangeRestriction BonusAdderRangeRestriction;
        /// <summary>
        /// One entry per cost slot, sized by CreditConfig.COST_SIZE in the constructor.
        /// </summary>
        public RangeRestriction[] CostRangeRestriction;

        /// <summary>
        /// Set by every toggle method and cleared by commit; it decides whether commit sends
        /// anything.
        /// </summary>
        public bool IsEdit { get; private set; }

        public CreditChuteType.TYPE ChuteType { get; private set; }
        public CreditServiceType.TYPE ServiceType { get; private set; }
        /// <summary>
        /// When true, setCreditConfig forces free play off, and togglePreset replaces any free-play
        /// result with the start parameters.
        /// </summary>
        public bool IsDisableFreePlay { get; private set; }
        public bool IsFreePlay { get; private set; }
        /// <summary>
        /// True when the current values fall outside the simple presets; recomputed by
        /// updateDetailSetting and cleared where togglePreset falls back to free play.
        /// </summary>
        public bool IsDetailSetting { get; private set; }
        public byte CoinRate1 { get; private set; }
        /// <summary>
        /// Under EQUAL chute type most paths copy CoinRate1 into this value instead of reading its
        /// own restriction.
        /// </summary>
        public byte CoinRate2 { get; private set; }
        public byte CreditRate { get; private set; }
        public byte BonusAdder { get; private set; }
        public byte[] Cost { get; private set; }
        /// <summary>
        /// Kept within 100..120 by setCreditConfig; toggleCoinAmount switches between the two ends.
        /// </summary>
        public ushort CoinAmount { get; private set; }

        /// <summary>
        /// Single shared instance created on first use of the class; the constructor is private, so
        /// getInstance is the only way to reach it.
        /// </summary>
        private static Config m_instance = new Config();

        //
        // しきい値
        //
        private static byte COST_DEFAULT_MAX_COUNT = 24; // cost初期値は1～24
        private static byte COST_MAX_COUNT = 99;  // 仕向地特別仕様規定に置かれた数値範囲より
        private static byte DETAIL_MAX_COUNT = 9; // 仕向地特別仕様規定に置かれた数値範囲より
        /// <summary>
        /// Upper bound for the values togglePreset can reach, and the bound up to which
        /// updateDetailSetting still treats a setting as simple.
        /// </summary>
        private static byte MAX_COUNT = 5;
        /// <summary>
        /// The value 1, used both as the smallest rate and as the marker of a one-to-one preset.
        /// </summary>
        private static byte MIN_COUNT = 1;
        private static ushort COIN_AMOUNT_MIN = 100; // 100円固定
        private static ushort COIN_AMOUNT_MAX = 120; // 120円固定

        //
        // 変更をコミットする
        //
        public void commit()
        {
            if (IsEdit)	// 変更されていない場合は送信しない
            {
                Client client = Client.getInstance();
                SettingParam param = getSettingParam();
                // The SettingParam is disposed right after sending, so it is not kept beyond this
                // call.
                client.sendCreditSettingCommand(param, 5);
                param.Dispose();
            }
            // Cleared even when nothing was sent, so a second commit without new edits sends
            // nothing.
            IsEdit = false;
        }

        //
        // インスタンスを取得
        //
        public static Config getInstance()
        {
            // Returns the shared instance; its settings hold no values until setCreditConfig is
            // called.
            return m_instance;
        }

        //
        // コンストラクタ
        //
        private Config()
        {
            // Only the cost arrays are allocated here; every RangeRestriction is created later by
            // setCreditConfig.
            Cost = new byte[CreditConfig.COST_SIZE];
            CostRangeRestriction = new RangeRestriction[CreditConfig.COST_SIZE];
        }

 
        //
        // コンフィグをセットする
        //
        public void setCreditConfig(CreditConfig config, CoinAssignmentsRangeRestriction coinAssignmentsRangeRestriction)
        {
            //
            // 共通設定
            //
            // フリープレイ禁止
            if (coinAssignmentsRangeRestriction.m_bDisableFreePlay)
            {
                // A ban on free play overrides the operation mode stored in config.
                IsFreePlay = false;
                IsDisableFreePlay = true;
            }
            else
            {
                // Otherwise free play follows the operation stored in config.
                IsFreePlay = (CreditOperation.OPERATION.FREE_PLAY == config.m_operation.m_operation);
                IsDisableFreePlay = false;
            }

            // コインチュート
            ChuteType = config.m_chuteType.m_type;

            // The allowed chute types form a NONE-terminated list. Exactly one entry forces that
            // type, while zero or several entries leave the configured type in place. Example:
            // {DIFFERENT, NONE} forces DIFFERENT whatever config holds.
            uint chuteTypeCount = 0;
            foreach (CoinAssignmentsRangeRestriction.COIN_CHUTE_TYPE type in coinAssignmentsRangeRestriction.m_coinChuteType)
            {
                if (CoinAssignmentsRangeRestriction.COIN_CHUTE_TYPE.NONE == type)
                    break;
                ++chuteTypeCount;
            }
            if (1 == chuteTypeCount)
            {
                if (CoinAssignmentsRangeRestriction.COIN_CHUTE_TYPE.EQUAL == coinAssignmentsRangeRestriction.m_coinChuteType[0])
                {
                    ChuteType = CreditChuteType.TYPE.EQUAL;
                }
                else
                {
                    ChuteType = CreditChuteType.TYPE.DIFFERENT;
                }
            }

            // サービスタイプ
            ServiceType = config.m_serviceType.m_type;

            // Same single-entry rule as the chute type, applied to the allowed service types.
            uint serviceTypeCount = 0;
            foreach (CoinAssignmentsRangeRestriction.SERVICE_TYPE type in coinAssignmentsRangeRestriction.m_serviceType)
            {
                if (CoinAssignmentsRangeRestriction.SERVICE_TYPE.NONE == type)
                    break;
                ++serviceTypeCount;
            }
            if (1 == serviceTypeCount)
            {
                if (CoinAssignmentsRangeRestriction.SERVICE_TYPE.EQUAL == coinAssignmentsRangeRestriction.m_serviceType[0])
                {
                    ServiceType = CreditServiceType.TYPE.EQUAL;
                }
                else
                {
                    ServiceType = CreditServiceType.TYPE.DIFFERENT;
                }
            }

            // Each restriction starts on the configured value, or on its first allowed entry if
            // that value is not allowed; an empty allowed list means 1..9.
            CoinRate1RangeRestriction   = new RangeRestriction(coinAssignmentsRangeRestriction.m_coinChute1Multiplier, DETAIL_MAX_COUNT, config.m_coinRate[0]);
            CoinRate2RangeRestriction   = new RangeRestriction(coinAssignmentsRangeRestriction.m_coinChute2Multiplier, DETAIL_MAX_COUNT, config.m_coinRate[1]);
            CreditRateRangeRestriction  = new RangeRestriction(coinAssignmentsRangeRestriction.m_creditRate, DETAIL_MAX_COUNT, config.m_creditRate);
            BonusAdderRangeRestriction  = new RangeRestriction(coinAssignmentsRangeRestriction.m_bonusAdder, DETAIL_MAX_COUNT, config.m_bonusAdder);

            for (byte i = 0; i < CreditConfig.COST_SIZE; i++)
            {
                // Cost slots default to 1..24 when their allowed list is empty.
                CostRangeRestriction[i] = new RangeRestriction(coinAssignmentsRangeRestriction.m_cost[i], COST_DEFAULT_MAX_COUNT, config.m_cost[i]);
            }
            
            // Properties are read back from the restrictions, so they hold only allowed values
            // even if config held others.
            CoinRate1     = CoinRate1RangeRestriction.getValue();
            if (CreditChuteType.TYPE.EQUAL == ChuteType)
            {
                // Under EQUAL the second chute copies the first, while CoinRate2RangeRestriction
                // keeps its own position.
                CoinRate2 = CoinRate1;
            }
            else
            {
                CoinRate2 = CoinRate2RangeRestriction.getValue();
            }
            CreditRate    = CreditRateRangeRestriction.getValue();
            BonusAdder    = BonusAdderRangeRestriction.getValue();
            for (byte i = 0; i < CreditConfig.COST_SIZE; i++)
            {
                Cost[i] = CostRangeRestriction[i].getValue();
            }

            // コイン金額
            uint coinAmountTypeCount = 0;
            foreach (CoinAssignmentsRangeRestriction.COIN_AMOUNT_TYPE type in coinAssignmentsRangeRestriction.m_coinAmountType)
            {
                if (CoinAssignmentsRangeRestriction.COIN_AMOUNT_TYPE.NONE == type)
                    break;
                ++coinAmountTypeCount;
            }
            // Same single-entry rule: one allowed amount type fixes 120 for AMOUNT_120 and 100 for
            // any other type.
            if (1 == coinAmountTypeCount)
            {
                if (CoinAssignmentsRangeRestriction.COIN_AMOUNT_TYPE.AMOUNT_120 == coinAssignmentsRangeRestriction.m_coinAmountType[0])
                {
                    CoinAmount = COIN_AMOUNT_MAX;
                }
                else
                {
                    CoinAmount = COIN_AMOUNT_MIN;
                }
            }
            else
            {
                // With no single forced type, the configured amount is clamped into 100..120, e.g.
                // 150 becomes 120 and 50 becomes 100.
                if (config.m_coinAmount > COIN_AMOUNT_MAX)
                {
                    CoinAmount = COIN_AMOUNT_MAX;
                }
                else if (config.m_coinAmount < COIN_AMOUNT_MIN)
                {
                    CoinAmount = COIN_AMOUNT_MIN;
                }
                else
                {
                    CoinAmount = config.m_coinAmount;
                }
            }

            // Runs last, once all rates and the bonus adder are final, because the detail flag
            // depends on all of them.
            updateDetailSetting();
        }


        //
        // SettingParamを生成する
        //
        private SettingParam getSettingParam()
        {
            // The caller owns the returned object and must dispose it, as commit does.
            SettingParam param = new SettingParam();

            param.m_bonusAdder = BonusAdder;

            solririx.wrp.cli.credit.CreditChuteType.TYPE chuteType;	// マニフェストのenumを使用するので別型にキャスト
            switch (ChuteType)
            {
                case CreditChuteType.TYPE.EQUAL:      chuteType = (solririx.wrp.cli.credit.CreditChuteType.TYPE)CreditChuteType.TYPE.EQUAL;      	break;
                case CreditChuteType.TYPE.DIFFERENT:  chuteType = (solririx.wrp.cli.credit.CreditChuteType.TYPE)CreditChuteType.TYPE.DIFFERENT;  	break;
                // Any chute type other than EQUAL or DIFFERENT is sent as DIFFERENT.
                default:                   			  chuteType = solririx.wrp.cli.credit.CreditChuteType.TYPE.DIFFERENT;          	break;
            }
            param.m_chuteType.m_type = chuteType;

            param.m_coinAmount = CoinAmount;

            param.m_coinRate[0] = CoinRate1;
            param.m_coinRate[1] = CoinRate2;
            param.m_cost = Cost;
            param.m_creditRate = CreditRate;

            // Only two modes are produced, free play or coin insertion, chosen by IsFreePlay
            // alone.
            param.m_operation.m_operation = (IsFreePlay ? solririx.wrp.cli.credit.CreditOperation.OPERATION.FREE_PLAY : solririx.wrp.cli.credit.CreditOperation.OPERATION.INSERT_COIN);

            solririx.wrp.cli.credit.CreditServiceType.TYPE serviceType;	// マニフェストのenumを使用するので別型にキャスト
            switch (ServiceType)
            {
                case CreditServiceType.TYPE.EQUAL:      serviceType = (solririx.wrp.cli.credit.CreditServiceType.TYPE)CreditServiceType.TYPE.EQUAL;		break;
                case CreditServiceType.TYPE.DIFFERENT:  serviceType = (solririx.wrp.cli.credit.CreditServiceType.TYPE)CreditServiceType.TYPE.DIFFERENT;	break;
                // Any service type other than EQUAL or DIFFERENT is sent as DIFFERENT.
                default:                                serviceType = solririx.wrp.cli.credit.CreditServiceType.TYPE.DIFFERENT;           break;
            }
            param.m_serviceType.m_type = serviceType;

            return(param);
        }

        //
        // プリセットの切り替えを行う
        //
        public void togglePreset(byte slot)
        {
            // On slot 0 the presets form a cycle. With unrestricted 1..9 lists, starting from
            // CoinRate1 1 and CreditRate 1, presses give CreditRate 2, 3, 4 and 5, then CoinRate1
            // 2, 3, 4 and 5 with CreditRate 1, then free play, then 1 and 1 again.
            IsEdit = true;

            // These saved values feed the slot-0 check at the end, which decides whether the press
            // fell back to free play.
            bool preIsDetailSetting = IsDetailSetting; // もともとの掛け金設定が詳細設定かどうか
            bool preFreePlay        = IsFreePlay;
            byte preCreditRate      = CreditRate;
            byte preCoinRate        = CoinRate1;

            //
            // フリープレイか詳細設定なら開始パラメータからスタートする
            if (IsFreePlay || IsDetailSetting)
            {
                // From free play or a detail setting, a press first goes to the start parameters
                // instead of stepping.
                setStartParam();
            }
            //
            // スロット1ならコインレート2を切り替える
            else if (1 == slot)
            {
                // On slot 1 only CoinRate2 steps, and only while CreditRate is 1; otherwise the
                // press changes nothing but IsEdit.
                if (CreditRate != MIN_COUNT)
                {
                    return;
                }
                // Steps to the next allowed value not above 5, wrapping round.
                CoinRate2RangeRestriction.increment(MAX_COUNT);
                CoinRate2 = CoinRate2RangeRestriction.getValue();
                updateDetailSetting();
            }
            else
            {
                // Slot 0, and any slot other than 1, walk the main preset cycle below.
                bool isRange = false;

                //
                // コインレート1が1より大きいかどうか
                if (CoinRate1 > MIN_COUNT)
                {
                    //
                    // コインレート1をインクリメント
                    isRange = CoinRate1RangeRestriction.increment(MAX_COUNT);
                    // Stepping is limited to values up to 5; the returned wrap flag matters only
                    // when 1 is not in the list.
                    CoinRate1 = CoinRate1RangeRestriction.getValue();
                    //
                    // 1に戻った場合または範囲外になった場合、先頭の値へ戻しフリープレイへ
                    if ((MIN_COUNT == CoinRate1) || ((false == CoinRate1RangeRestriction.findValue(MIN_COUNT)) && (isRange != false)))
                    {
                        // Free play is reached when the coin rate wraps to 1, or wraps round when
                        // 1 is not allowed; the rates are then parked on their first values up to
                        // 5.
                        IsFreePlay = true;
                        CreditRate = CreditRateRangeRestriction.setHeadIndex(MAX_COUNT);
                        CoinRate1 = CoinRate1RangeRestriction.setHeadIndex(MAX_COUNT);
                        CoinRate2 = CoinRate2RangeRestriction.setHeadIndex(MAX_COUNT);
                    }
                    if (CreditChuteType.TYPE.EQUAL == ChuteType)
                    {
                        CoinRate2 = CoinRate1;
                    }
                    else
                    {
                        // Under DIFFERENT the second chute goes back to 1, or to its first entry
                        // if 1 is not allowed, because stored values are never 0.
                        CoinRate2 = CoinRate2RangeRestriction.setHeadIndex(MIN_COUNT);
                    }
                }
                //
                // 異コインチュートで、コインレート2に1がない場合は
                // コインレート1のみを切り替える
                else if ((CreditChuteType.TYPE.DIFFERENT == ChuteType) && (false == CoinRate2RangeRestriction.findValue(MIN_COUNT)))
                {
                    // When the second chute does not allow 1, credits are not stepped; only the
                    // first chute's rate advances.
                    CoinRate1RangeRestriction.increment(MAX_COUNT); // スロット１のコインレートのみを切り替える

                    // 1に戻った場合はフリープレイ
                    if (MIN_COUNT == CoinRate1RangeRestriction.getValue())
                    {
                        IsFreePlay = true;
                        IsDetailSetting = false;
                    }
                    else
                    {
                        CoinRate1 = CoinRate1RangeRestriction.getValue();
                    }
                }
                else
                {
                    //
                    // 異コインチュートであれば、コインレート2を1に設定し、
                    // クレジットレートをインクリメントする
                    if (CreditChuteType.TYPE.DIFFERENT == ChuteType)
                    {
                        // The second chute's list allows 1 here, since the branch above handles
                        // the case where it does not.
                        CoinRate2RangeRestriction.setValue(MIN_COUNT);
                        CoinRate2 = CoinRate2RangeRestriction.getValue();
                    }
                    // Credits step first; the coin rate advances only when credits wrap back to 1.
                    isRange = CreditRateRangeRestriction.increment(MAX_COUNT);
                    CreditRate = CreditRateRangeRestriction.getValue();

                    //
                    // クレジットレートが1に戻ったら
                    // コインレート1を次の値へ切り替える
                    if (MIN_COUNT == CreditRate)
                    {
                        CoinRate1RangeRestriction.increment(MAX_COUNT); // 強制的に次の設定に合わせる

                        // 1に戻った場合はフリープレイ
                        if (MIN_COUNT == CoinRate1RangeRestriction.getValue())
                        {
                            IsFreePlay = true;
                            IsDetailSetting = false;
                        }
                        else
                        {
                            CoinRate1 = CoinRate1RangeRestriction.getValue();
                            if (CreditChuteType.TYPE.EQUAL == ChuteType)
                            {
                                CoinRate2 = CoinRate1;
                            }
                        }
                    }
                    //
                    // クレジットレートに1がなく、範囲外になったらフリープレイ
                    if (false == CreditRateRangeRestriction.findValue(MIN_COUNT))
                    {
                        // Without 1 in the credit list, the wrap flag is the only sign that the
                        // credit cycle finished.
                        if (isRange)
                        {
                            IsFreePlay = true;
                            IsDetailSetting = false;
                        }
                    }
                }
            }

            //
            // もとの設定と一緒だったらフリープレイに戻す
            if (0 == slot)
            {
                // Two slot-0 cases end in free play: a detail setting that is still a detail after
                // the press, or a press that changed neither CreditRate nor CoinRate1.
                if (preIsDetailSetting && IsDetailSetting)
                {
                    IsFreePlay      = true;
                    IsDetailSetting = false;
                }
                else if ((false == preFreePlay)
                     &&  (false == preIsDetailSetting)
                     &&  (preCreditRate == CreditRate)
                     &&  (preCoinRate == CoinRate1))
                {
                    IsFreePlay      = true;
                    IsDetailSetting = false;
                }
            }
            // With free play banned, any free-play result is replaced by the start parameters,
            // which also clear IsFreePlay.
            if (IsDisableFreePlay == true)
            {
                // フリープレイ禁止の場合、プリセットだけ初期値に戻す
                if (IsFreePlay)
                {
                    setStartParam();
                }
            }
        }

        //
        // コインレートをトグルする
        // 入力されたslotが0の時にCoinRate1をトグル1から9
        // 入力されたslotが1の時にCoinRate2をトグル1から9
        //
        public void toggleCoinRate(byte slot)
        {
            // Unlike togglePreset, this walks the full allowed list one step at a time and clears
            // free play; a value above 9 sends the cursor back to the first entry.
            IsEdit = true;

            if (0 == slot)
            {
                CoinRate1RangeRestriction.increment();
                CoinRate1 = CoinRate1RangeRestriction.getValue();
                if (CoinRate1 > DETAIL_MAX_COUNT)
                {
                    CoinRate1 = CoinRate1RangeRestriction.setHeadIndex();
                }

                if (CreditChuteType.TYPE.EQUAL == ChuteType)
                {
                    CoinRate2 = CoinRate1;
                }
            }
            else
            {
                // A slot other than 0 steps CoinRate2 alone, without regard to ChuteType.
                CoinRate2RangeRestriction.increment();
                CoinRate2 = CoinRate2RangeRestriction.getValue();
                if (CoinRate2 > DETAIL_MAX_COUNT)
                {
                    CoinRate2 = CoinRate2RangeRestriction.setHeadIndex();
                }

            }

            // Any explicit rate change leaves free play.
            IsFreePlay = false;
            updateDetailSetting();
        }

        //
        // 詳細設定かどうかを更新する
        //
        private void updateDetailSetting()
        {
            // ボーナスアダーの値が1以外なら、詳細設定
            if (MIN_COUNT != BonusAdder)
            {
                IsDetailSetting = true;
            }
            // クレジットレートが1、またはコインレートが両方1の場合、
            // いずれも上限以下なら詳細設定ではない
            else if (
                    (MIN_COUNT == CreditRate)
                    ||
                    ((MIN_COUNT == CoinRate1) && (MIN_COUNT == CoinRate2)))
            {
                // Example: CreditRate 1 with coin rates 3 and 3 is simple; CreditRate 1 with
                // CoinRate1 7 is a detail setting. CreditRate 2 with CoinRate1 3 falls to the
                // final branch and is also a detail setting.
                if ((CreditRate <= MAX_COUNT) && (CoinRate1 <= MAX_COUNT) && (CoinRate2 <= MAX_COUNT))
                {
                    IsDetailSetting = false;
                }
                else
                {
                    IsDetailSetting = true;
                }
            }
            //
            // 上記以外なら詳細設定モードに入る
            else
            {
                IsDetailSetting = true;
            }
        }

        //
        // 開始パラメータとしてフリープレイ解除した状態にする
        // ボーナスアダーは先頭の値に
        //
        private void setStartParam()
        {
            // Places each rate on 1 when allowed, otherwise on the first allowed entry up to 5.
            // The detail flag is then recomputed, so a list without small values can still yield a
            // detail setting.
            IsFreePlay      = false;
            IsDetailSetting = false;

            if (CreditRateRangeRestriction.findValue(MIN_COUNT))
            {
                CreditRateRangeRestriction.setValue(MIN_COUNT);
                CreditRate = CreditRateRangeRestriction.getValue();
            }
            else
            {
                CreditRate = CreditRateRangeRestriction.setHeadIndex(MAX_COUNT);
            }

            if (CoinRate1RangeRestriction.findValue(MIN_COUNT))
            {
                CoinRate1RangeRestriction.setValue(MIN_COUNT);
                CoinRate1 = CoinRate1RangeRestriction.getValue();
            }
            else
            {
                CoinRate1 = CoinRate1RangeRestriction.setHeadIndex(MAX_COUNT);
            }

            if (CreditChuteType.TYPE.EQUAL == ChuteType)
            {
                CoinRate2 = CoinRate1;
            }
            else if (CoinRate2RangeRestriction.findValue(MIN_COUNT))
            {
                CoinRate2RangeRestriction.setValue(MIN_COUNT);
                CoinRate2 = CoinRate2RangeRestriction.getValue();
            }
            else
            {
                CoinRate2 = CoinRate2RangeRestriction.setHeadIndex(MAX_COUNT);
            }

            // Selects 1 if allowed, else the first entry, since stored values are never 0.
            BonusAdder = BonusAdderRangeRestriction.setHeadIndex(MIN_COUNT);

            updateDetailSetting();
        }

        //
        // チュートタイプをトグルする
        //
        public void toggleChuteType()
        {
            IsEdit = true;

            if (CreditChuteType.TYPE.DIFFERENT == ChuteType)
            {
                ChuteType = CreditChuteType.TYPE.EQUAL;
                // Switching to EQUAL copies CoinRate1 into CoinRate2.
                CoinRate2 = CoinRate1;
            }
            else
            {
                ChuteType = CreditChuteType.TYPE.DIFFERENT;
                // Switching to DIFFERENT keeps the copied rate if the second chute allows it.
                // Otherwise the second chute restarts at its first entry, and credits go back to 1
                // when allowed.
                if (false == CoinRate2RangeRestriction.findValue(CoinRate2))
                {
                    CoinRate2RangeRestriction.setHeadIndex();
                    CoinRate2 = CoinRate2RangeRestriction.getValue();
                    if (CreditRateRangeRestriction.findValue(MIN_COUNT))
                    {
                        CreditRateRangeRestriction.setValue(MIN_COUNT);
                        CreditRate = CreditRateRangeRestriction.getValue();
                    }
                }
            }

            updateDetailSetting();
        }

        //
        // サービスタイプをトグルする
        //
        public void toggleServiceType()
        {
            IsEdit = true;

            // Any value other than DIFFERENT becomes DIFFERENT; rates and the detail flag are not
            // touched.
            if (CreditServiceType.TYPE.DIFFERENT == ServiceType)
            {
                ServiceType = CreditServiceType.TYPE.EQUAL;
            }
            else
            {
                ServiceType = CreditServiceType.TYPE.DIFFERENT;
            }
        }


        //
        // ボーナスアダーをトグルする
        //
        public void toggleBonusAdder()
        {
            IsEdit = true;
            // Steps through the allowed list, and a value above 9 restarts at the first entry; any
            // result other than 1 makes the setting a detail setting.
            BonusAdderRangeRestriction.increment();
            if (BonusAdderRangeRestriction.getValue() > DETAIL_MAX_COUNT)
            {
                BonusAdderRangeRestriction.setHeadIndex();
            }

            BonusAdder = BonusAdderRangeRestriction.getValue();

            IsFreePlay = false;
            updateDetailSetting();
        }

        //
        // クレジットレートをトグルする
        //
        public void toggleCreditRate()
        {
            IsEdit = true;

            // Same stepping as the bonus adder, with the same limit of 9.
            CreditRateRangeRestriction.increment();
            if (CreditRateRangeRestriction.getValue() > DETAIL_MAX_COUNT)
            {
                CreditRateRangeRestriction.setHeadIndex();
            }

            CreditRate = CreditRateRangeRestriction.getValue();

            IsFreePlay = false;
            updateDetailSetting();
        }

        //
        // コストをトグルする
        //
        public void toggleCost(byte index)
        {
            // index must be below CreditConfig.COST_SIZE. The step wraps, and values above 99
            // restart at the first entry; costs affect neither free play nor the detail flag.
            IsEdit = true;
            CostRangeRestriction[index].increment();
            if (CostRangeRestriction[index].getValue() > COST_MAX_COUNT)
            {
                CostRangeRestriction[index].setHeadIndex();
            }
            Cost[index] = CostRangeRestriction[index].getValue();
        }

        //
        // コインアマウントをトグルする
        //
        public void toggleCoinAmount()
        {
            IsEdit = true;
            // Any amount other than 100 becomes 120, e.g. a configured 110 goes to 120 on the
            // first press.
            CoinAmount = (COIN_AMOUNT_MIN == CoinAmount) ? COIN_AMOUNT_MAX : COIN_AMOUNT_MIN;
        }

    }
}

/*
 * Backs the e-money coin amount screen. It reads the coin screen's Config singleton and disables
 * the amount row at half opacity when the range restriction offers exactly one coin amount type.
 * It also shows the amount as right-aligned text. CoinAmountChangeCommand toggles the amount in
 * Config, refreshes that text through setValue, and then raises its Done flag. The focus commands
 * swap the commentary text.
 */
using System.Windows.Input;
using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.coin.emoney {
	using COIN_AMOUNT_TYPE = solririx.share.CoinAssignmentsRangeRestriction.COIN_AMOUNT_TYPE;

	internal class ViewModel : SolririxViewModel {
		#region 内部メンバ変数

        private bool m_bCoinAmountChangeCommandDone = false;

		#endregion

		#region コマンド用変数

		private ICommand m_coinAmountChangeCommand;
		private ICommand m_coinAmountFocus;
		private ICommand m_clearCommentaryMessage;

		#endregion

		#region プロパティ用変数

        private string m_coinAmountValue;
        private string m_commentaryMessage;

        private STATE m_coinAmountState;

        private double m_coinAmountOpacity = 0.0d;
        #endregion

		#region プロパティ
        /// <summary>
        /// Static, so all instances share one reference, reassigned by each constructor to the same
        /// singleton the coin screen uses.
        /// </summary>
        public static Config Config { get; private set; }
        public string CoinAmountValue {
            get { return this.m_coinAmountValue; }
            protected set {
                this.setValue(value, ref this.m_coinAmountValue, "CoinAmountValue");
            }
        }

        public string CommentaryMessage {
            get { return this.m_commentaryMessage; }
            private set {
                this.setValue(value, ref this.m_commentaryMessage, "CommentaryMessage");
            }
        }

        public STATE CoinAmountState {
            get {return this.m_coinAmountState;}
            protected set
            {
                this.setValue(value,ref this.m_coinAmountState,"CoinAmountState");
            }
        }

        public double CoinAmountOpacity
        {
            get { return m_coinAmountOpacity; }
            protected set { this.setValue(value, ref this.m_coinAmountOpacity, "CoinAmountOpacity"); }
        }

        public bool CoinAmountChangeCommandDone {
            get {return this.getCommandDone(ref this.m_bCoinAmountChangeCommandDone);}
            set {this.setValue(value,ref this.m_bCoinAmountChangeCommandDone,"CoinAmountChangeCommandDone");}
        }
        #endregion

		#region コマンド

        public ICommand CoinAmountChangeCommand
        {
            get {
                return this.getCommand(
                    ref this.m_coinAmountChangeCommand,
                    (parameter) => {
                        // The toggle only changes Config; the shown commit call sits in the coin
                        // screen's SettingExecute.
                        Config.toggleCoinAmount();
                        setValue();
                        this.CoinAmountChangeCommandDone = true;
                    }
                );
            }
        }

        public ICommand CoinAmountAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_coinAmountFocus,
                    (parameter) => {
                        // Shows the coin amount help text while that row has focus;
                        // ClearCommentaryMessage empties it again.
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY);
                    }
                );
            }
        }

        public ICommand ClearCommentaryMessage {
            get {
                return this.getCommand(
                    ref this.m_clearCommentaryMessage,
                    (parameter) => {
                        this.CommentaryMessage = "";
                    }
                );
            }
        }

		#endregion

		#region 生成と破棄
        public ViewModel()
        {
            Config = melrirex.systemtest.coin.Config.getInstance();
            CommentaryMessage = "";
            // Counts coin amount types up to the first INVALID entry; only a count of exactly 1
            // disables the row, so 0, or 2 and more, leave it enabled.
            uint coin_assignment_count = 0;
            foreach(COIN_AMOUNT_TYPE value in this.m_manager.Data.m_coinAssignmentsRangeRestriction.m_coinAmountType){
                if(COIN_AMOUNT_TYPE.INVALID == value)
                    break;
                coin_assignment_count++;
            }
            if(1 == coin_assignment_count){
                this.CoinAmountState = STATE.Disable; 
                this.m_coinAmountOpacity = 0.5;
            }else{
                this.CoinAmountState = STATE.Enable; 
                this.m_coinAmountOpacity = 1.0d;
            }
            this.setValue();
        }
		#endregion

        #region 内部処理
        private void setValue() {
            // "{0, 3}" right-aligns the amount in three characters, so 10 becomes " 10" and 500
            // stays "500"; two spaces and the TEST_COIN_EMONEY_JPY text follow.
            this.CoinAmountValue = string.Format("{0, 3}  ", Config.CoinAmount) + TextResource.TEST_COIN_EMONEY_JPY;
        }
        #endregion
	}
}

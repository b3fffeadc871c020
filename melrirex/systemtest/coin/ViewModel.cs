/*
 * Backs the coin settings screen of the system test. The constructor takes the shared Config
 * singleton, loads it from the manager's coin data unless it is already being edited, and uses the
 * range restriction lists to decide whether the chute type and service type rows can be changed.
 * Each change command toggles one setting in Config, calls setValue to rebuild every display
 * string and the CoinRate2 enable state, then raises its Done flag. SettingChangeCommand commits
 * Config on a worker thread, and focus commands swap the commentary text. A manager event keeps
 * CostState in step with whether cost data has arrived until onRelease unsubscribes.
 */
using System.Windows.Input;
using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.coin {
    using COIN_CHUTE_TYPE = solririx.share.CoinAssignmentsRangeRestriction.COIN_CHUTE_TYPE;
    using SERVICE_TYPE = solririx.share.CoinAssignmentsRangeRestriction.SERVICE_TYPE;

	internal class ViewModel : SolririxViewModel {
        #region 内部メンバ変数

        /// <summary>
        /// Raised by each command after its work finishes; the matching properties read them back
        /// through getCommandDone.
        /// </summary>
        private bool m_bCoinChuteTypeChangeCommandDone = false;
        private bool m_bServiceTypeChangeCommandDone = false;
        private bool m_bCoinRate1ChangeCommandDone = false;
        private bool m_bCoinRate2ChangeCommandDone = false;
        private bool m_bSettingChangeCommandDone = false;
        #endregion

        #region コマンド用変数

        /// <summary>
        /// Backing fields for the command properties; every one except m_settingChangeCommand is
        /// passed by ref to getCommand.
        /// </summary>
        private ICommand m_coinChuteTypeChangeCommand;
        private ICommand m_serviceTypeChangeCommand;
        private ICommand m_coinRate1ChangeCommand;
        private ICommand m_coinRate2ChangeCommand;
        private ICommand m_settingChangeCommand;

        /// <summary>
        /// Backing fields for the focus commands, each of which only replaces CommentaryMessage.
        /// </summary>
        private ICommand m_coinChuteTypeFocus;
        private ICommand m_serviceTypeFocus;
        private ICommand m_coinRate1Focus;
        private ICommand m_coinRate2Focus;
        private ICommand m_detailFocus;
        private ICommand m_costFocus;
        private ICommand m_emoneyFocus;
        private ICommand m_clearCommentaryMessage;
        #endregion

        #region プロパティ用変数
        public Config Config { get; private set; }

        private STATE m_coinChuteTypeState;
        private STATE m_serviceTypeState;
        private STATE m_coinRate1State;
        private STATE m_coinRate2State;
        private STATE m_costState;
        /// <summary>
        /// All four start at 0.0. The constructor sets the chute type, service type and CoinRate1
        /// opacities, while CoinRate2Opacity is set only inside setValue, which the constructor
        /// calls last.
        /// </summary>
        private double m_coinChuteTypeOpacity = 0.0d;
        private double m_serviceTypeOpacity = 0.0d;
        private double m_coinRate1Opacity = 0.0d;
        private double m_coinRate2Opacity = 0.0d;

        /// <summary>
        /// Display strings filled by setValue from Config; the two coin rate strings always start
        /// with six spaces.
        /// </summary>
        private string m_coinChuteTypeValue;
        private string m_serviceTypeValue;
        private string m_coinRate1Value;
        private string m_coinRate2Value;
        private string m_commentaryMessage;
        #endregion

        #region プロパティ
        public STATE CoinChuteTypeState {
            get {return this.m_coinChuteTypeState;}
            protected set
            {
                this.setValue(value,ref this.m_coinChuteTypeState,"CoinChuteTypeState");
            }
        }

        public STATE ServiceTypeState
        {
            get { return this.m_serviceTypeState; }
            protected set
            {
                this.setValue(value, ref this.m_serviceTypeState, "ServiceTypeState");
            }
        }

        public STATE CoinRate1State
        {
            get { return this.m_coinRate1State; }
            protected set
            {
                this.setValue(value, ref this.m_coinRate1State, "CoinRate1State");
            }
        }

        public STATE CoinRate2State
        {
            get { return this.m_coinRate2State; }
            protected set
            {
                this.setValue(value, ref this.m_coinRate2State, "CoinRate2State");
            }
        }

        public STATE CostState
        {
            get { return m_costState; }
            protected set
            {
                this.setValue(value, ref this.m_costState, "CostState");
            }
        }

        public double CoinChuteTypeOpacity
        {
            get { return m_coinChuteTypeOpacity; }
            protected set { this.setValue(value,ref this.m_coinChuteTypeOpacity,"CoinChuteTypeOpacity"); }
        }

        public double ServiceTypeOpacity
        {
            get { return m_serviceTypeOpacity; }
            protected set { this.setValue(value,ref this.m_serviceTypeOpacity,"ServiceTypeOpacity"); }
        }

        public double CoinRate1Opacity
        {
            get { return m_coinRate1Opacity; }
            protected set { this.setValue(value,ref this.m_coinRate1Opacity, "CoinRate1Opacity"); }
        }

        public double CoinRate2Opacity
        {
            get { return m_coinRate2Opacity; }
            protected set { this.setValue(value,ref this.m_coinRate2Opacity,"CoinRate2Opacity"); }
        }

        public string CoinRate1Value
        {
            get { return this.m_coinRate1Value; }
            protected set {
                this.setValue(value, ref this.m_coinRate1Value, "CoinRate1Value");
            }
        }

        public string CoinChuteTypeValue
        {
            get { return this.m_coinChuteTypeValue; }
            protected set {
                this.setValue(value, ref this.m_coinChuteTypeValue, "CoinChuteTypeValue");
            }
        }

        public string ServiceTypeValue
        {
            get { return this.m_serviceTypeValue; }
            protected set {
                this.setValue(value, ref this.m_serviceTypeValue, "ServiceTypeValue");
            }
        }

        public string CoinRate2Value
        {
            get { return this.m_coinRate2Value; }
            protected set {
                this.setValue(value, ref this.m_coinRate2Value, "CoinRate2Value");
            }
        }

        /// <summary>
        /// The setter is private, so only the focus commands, ClearCommentaryMessage and the
        /// constructor write this text.
        /// </summary>
        public string CommentaryMessage {
            get { return this.m_commentaryMessage; }
            private set {
                this.setValue(value, ref this.m_commentaryMessage, "CommentaryMessage");
            }
        }

        /// <summary>
        /// Setters are public while getters go through getCommandDone, so what a read returns
        /// depends on that helper as well as on the field.
        /// </summary>
        public bool CoinChuteTypeChangeCommandDone
		{
            get {return this.getCommandDone(ref this.m_bCoinChuteTypeChangeCommandDone);}
            set {this.setValue(value,ref this.m_bCoinChuteTypeChangeCommandDone, "CoinChuteTypeChangeCommandDone");}
		}

        public bool ServiceTypeChangeCommandDone
		{
            get { return this.getCommandDone(ref this.m_bServiceTypeChangeCommandDone); }
            set { this.setValue(value, ref this.m_bServiceTypeChangeCommandDone, "ServiceTypeChangeCommandDone"); }
		}

        public bool CoinRate1ChangeCommandDone
		{
            get {return this.getCommandDone(ref this.m_bCoinRate1ChangeCommandDone);}
            set {this.setValue(value,ref this.m_bCoinRate1ChangeCommandDone,"CoinRate1ChangeCommandDone");}
            }

        public bool CoinRate2ChangeCommandDone
        {
            get { return this.getCommandDone(ref this.m_bCoinRate2ChangeCommandDone); }
            set { this.setValue(value, ref this.m_bCoinRate2ChangeCommandDone, "CoinRate2ChangeCommandDone"); }
        }

        public bool SettingChangeCommandDone
        {
            get { return this.getCommandDone(ref this.m_bSettingChangeCommandDone); }
            set { this.setValue(value, ref this.m_bSettingChangeCommandDone, "SettingChangeCommandDone"); }
        }
		#endregion

		#region コマンド

        /// <summary>
        /// After the toggle, setValue refreshes the chute type text and also moves CoinRate2
        /// between enabled and disabled, because an INDIVIDUAL chute type disables the second rate.
        /// </summary>
        public ICommand CoinChuteTypeChangeCommand
        {
            get
            {
                return this.getCommand(
                    ref this.m_coinChuteTypeChangeCommand,
                    (parameter) =>
                    {
                        this.Config.toggleChuteType();
                        // setValue runs before the Done flag is raised, so the refreshed values
                        // are already in place when the flag changes.
                        this.setValue();
                        this.CoinChuteTypeChangeCommandDone = true;
                    }
                );
            }
        }

        /// <summary>
        /// Same toggle, refresh, flag order as the chute type command; here setValue only changes
        /// the service type text, not any enable state.
        /// </summary>
        public ICommand ServiceTypeChangeCommand
        {
            get
            {
                return this.getCommand(
                    ref this.m_serviceTypeChangeCommand,
                    (parameter) =>
                    {
                        this.Config.toggleServiceType();
                        this.setValue();
                        this.ServiceTypeChangeCommandDone = true;
                    }
                );
            }
        }

        /// <summary>
        /// togglePreset(0) changes the first coin rate preset and togglePreset(1) the second; the
        /// index is the only difference between these two commands.
        /// </summary>
        public ICommand CoinRate1ChangeCommand
        {
            get
            {
                return this.getCommand(
                    ref this.m_coinRate1ChangeCommand,
                    (parameter) =>
                    {
                        this.Config.togglePreset(0);
                        this.setValue();
                        this.CoinRate1ChangeCommandDone = true;
                    }
                );
            }
        }

        public ICommand CoinRate2ChangeCommand
        {
            get {
                return this.getCommand(
                    ref this.m_coinRate2ChangeCommand,
                    (parameter) => 
                    {
                        this.Config.togglePreset(1);
                        this.setValue();
                        this.CoinRate2ChangeCommandDone = true;
                    }
                );
            }
        }

        /// <summary>
        /// Built here directly rather than through getCommand so the DelegateCommand can point at
        /// the async SettingExecute method; it is created on first read and reused afterwards.
        /// </summary>
        public ICommand SettingChangeCommand {
            get {
                if (this.m_settingChangeCommand == null) {
                    this.m_settingChangeCommand = new DelegateCommand{ExecuteHandler = this.SettingExecute};
                }
                return this.m_settingChangeCommand;
            }
        }

        /// <summary>
        /// Task.Run moves executeLongCommand and its Config.commit call off the calling thread, and
        /// SettingChangeCommandDone is set in the same task only after executeLongCommand returns,
        /// so the flag follows the commit. Within this class, commit is called only here; the
        /// toggle commands only change Config. An exception from the task is rethrown at the await
        /// inside this async void method, not to the command's caller.
        /// </summary>
        private async void SettingExecute(object parameter) {

            await System.Threading.Tasks.Task.Run(() => {
                this.executeLongCommand(parameter, param => {
                    this.Config.commit();
                });
                this.SettingChangeCommandDone = true;
            });
        }

        /// <summary>
        /// Each focus command sets CommentaryMessage to its own TextResource text passed through
        /// convertEscape.
        /// </summary>
        public ICommand CoinChuteTypeAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_coinChuteTypeFocus,
                    (parameter) =>
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY);
                    }
                );
            }
        }

        public ICommand ServiceTypeAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_serviceTypeFocus,
                    (parameter) =>
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_COIN_SERVICE_TYPE_COMMENTARY);
                    }
                );
            }
        }

        public ICommand CoinRate1AcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_coinRate1Focus,
                    (parameter) => 
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_COIN_COINRATE1_COMMENTARY);
                    }
                );
            }
        }

        public ICommand CoinRate2AcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_coinRate2Focus,
                    (parameter) => 
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_COIN_COINRATE2_COMMENTARY);
                    }
                );
            }
        }

        public ICommand DetailAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_detailFocus,
                    (parameter) =>
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_TITLE_COIN_DETAIL_COMMENTARY);
                    }
                );
            }
        }

        public ICommand CostAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_costFocus,
                    (parameter) =>
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_TITLE_GAME_COST_COMMENTARY);
                    }
                );
            }
        }

        public ICommand EmoneyAcquiredFocus {
            get {
                return this.getCommand(
                    ref this.m_emoneyFocus,
                    (parameter) =>
                    {
                        this.CommentaryMessage = this.convertEscape(TextResource.TEST_TITLE_EMONEY_COMMENTARY);
                    }
                );
            }
        }

        /// <summary>
        /// Empties the commentary, the same value the constructor starts with.
        /// </summary>
        public ICommand ClearCommentaryMessage {
            get {
                return this.getCommand(
                    ref this.m_clearCommentaryMessage,
                    (parameter) =>
                    {
                        this.CommentaryMessage = "";
                    }
                );
            }
        }
		#endregion

		#region 生成と破棄
        public ViewModel()
        {
            // The same singleton is read by the e-money screen, so changes made on either screen
            // are seen by both.
            this.Config = Config.getInstance();
            // Loading from m_coin.m_config and the range restriction is skipped while
            // Config.IsEdit is set, so whatever the Config already holds is kept instead of being
            // reset from the manager data.
            if(!this.Config.IsEdit) this.Config.setCreditConfig(this.m_manager.Data.m_coin.m_config, this.m_manager.Data.m_coinAssignmentsRangeRestriction);
            
            this.CommentaryMessage = "";

            // コイン関連情報の更新を受け取るイベントを登録する
            this.m_manager.isCoinChanged += this.onCoinChanged;
            // Called once by hand with the current coin data so CostState is set now instead of
            // waiting for the first isCoinChanged event.
            this.onCoinChanged(this.m_manager.Data.m_coin);

            // CoinRate1 is always enabled; CoinRate2 is left to setValue because it depends on the
            // chute type.
            this.CoinRate1State = STATE.Enable;
            this.CoinRate1Opacity = 1.0d;

            // Counts the chute types offered by the range restriction, stopping at the first
            // INVALID entry, so entries after it are never counted. For example, two valid entries
            // followed by INVALID give 2 and leave the row enabled. Only a count of exactly 1
            // disables the row at half opacity, so a list that begins with INVALID (count 0) also
            // leaves it enabled.
            uint coin_assignment_count = 0;
            foreach(COIN_CHUTE_TYPE value in this.m_manager.Data.m_coinAssignmentsRangeRestriction.m_coinChuteType){
                if(COIN_CHUTE_TYPE.INVALID == value)
                    break;
                coin_assignment_count++;
            }
            if(1 == coin_assignment_count) {
                this.CoinChuteTypeState = STATE.Disable;
                this.CoinChuteTypeOpacity = 0.5;
            } else {
                this.CoinChuteTypeState = STATE.Enable;
                this.CoinChuteTypeOpacity = 1.0d;
            }

            // The same count for service types, with the counter reset to zero first; the same
            // exactly-one rule decides the state.
            coin_assignment_count = 0;
            foreach(SERVICE_TYPE value in this.m_manager.Data.m_coinAssignmentsRangeRestriction.m_serviceType){
                if(SERVICE_TYPE.INVALID == value)
                    break;
                coin_assignment_count++;
            }
            if(1 == coin_assignment_count) {
                this.ServiceTypeState = STATE.Disable;
                this.ServiceTypeOpacity = 0.5;
            } else {
                this.ServiceTypeState = STATE.Enable;
                this.ServiceTypeOpacity = 1.0d;
            }
            // Fills every display string and the CoinRate2 state from Config once all other states
            // are set.
            this.setValue();
        }
		#endregion

        #region 内部処理
        /// <summary>
        /// Rebuilds the displayed values from Config; called by the constructor and after each
        /// toggle command.
        /// </summary>
        private void setValue() {
            // An INDIVIDUAL chute type disables the second coin rate at 0.5 opacity; COMMON and
            // any other value show the common text and enable it.
            switch (this.Config.ChuteType)
            {
                case solririx.share.CreditChuteType.TYPE.COMMON:
                    this.CoinChuteTypeValue = TextResource.TEST_COIN_COMMON;
                    this.CoinRate2State = STATE.Enable;
                    this.CoinRate2Opacity = 1.0d;
                    break;
                case solririx.share.CreditChuteType.TYPE.INDIVIDUAL:
                    this.CoinChuteTypeValue = TextResource.TEST_COIN_INDIVIDUAL;
                    this.CoinRate2State = STATE.Disable;
                    this.CoinRate2Opacity = 0.5d;
                    break;
                default :
                    this.CoinChuteTypeValue = TextResource.TEST_COIN_COMMON;
                    this.CoinRate2State = STATE.Enable;
                    this.CoinRate2Opacity = 1.0d;
                    break;
            }
            // Any service type other than INDIVIDUAL shows the common text.
            switch (this.Config.ServiceType)
            {
                case  solririx.share.CreditServiceType.TYPE.COMMON :
                    this.ServiceTypeValue = TextResource.TEST_COIN_COMMON;
                    break;
                case solririx.share.CreditServiceType.TYPE.INDIVIDUAL:
                    this.ServiceTypeValue = TextResource.TEST_COIN_INDIVIDUAL;
                    break;
                default:
                    this.ServiceTypeValue = TextResource.TEST_COIN_COMMON;
                    break;
            }
            // Free play is checked first, so when both free play and detail setting are on, both
            // rates show the free play text.
            if(this.Config.IsFreePlay)
            {
                this.CoinRate1Value = "      " + TextResource.TEST_COIN_COINRATE_FREEPLAY;
                this.CoinRate2Value = "      " + TextResource.TEST_COIN_COINRATE_FREEPLAY;
            }else if(this.Config.IsDetailSetting)
            {
                this.CoinRate1Value = "      " + TextResource.TEST_COIN_COINRATE_DETAIL;
                this.CoinRate2Value = "      " + TextResource.TEST_COIN_COINRATE_DETAIL;
            }else{
                // For example, CreditRate 2 and CoinRate1 3 give six spaces, "2", two spaces, the
                // coins-count-as text, two spaces, "3", two spaces, then the credits text. Both
                // rates share the same CreditRate and differ only in CoinRate1 or CoinRate2.
                this.CoinRate1Value = "      " + this.Config.CreditRate + "  " + TextResource.TEST_COIN_COINRATE_N_COINS_COUNT_AS + "  " + this.Config.CoinRate1 + "  " + TextResource.TEST_COIN_COINRATE_N_CREDITS;
                this.CoinRate2Value = "      " + this.Config.CreditRate + "  " + TextResource.TEST_COIN_COINRATE_N_COINS_COUNT_AS + "  " + this.Config.CoinRate2 + "  " + TextResource.TEST_COIN_COINRATE_N_CREDITS;
            }
        }

        /// <summary>
        /// The cost row shows Loading until the coin data reports m_bCostAcquired, then Enable;
        /// this handler never sets Disable.
        /// </summary>
        private void onCoinChanged(solririx.share.Coin coin)
        {
            if(coin.m_bCostAcquired) {
                this.CostState = STATE.Enable;
            } else {
                this.CostState = STATE.Loading;
            }
        }

        /// <summary>
        /// Removes the handler added in the constructor so the manager event stops calling back
        /// into this instance after release.
        /// </summary>
        protected override void onRelease()
        {
            this.m_manager.isCoinChanged -= this.onCoinChanged;
        }
        #endregion
    }
}

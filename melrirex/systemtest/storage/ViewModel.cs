/*
 * Shows the app images on storage as a paged list of ten names per page and drives the storage
 * test buttons. The constructor takes the current StorageInfo from the manager and subscribes to
 * its change event. setValue then derives the loading or enabled states, the header text, the page
 * count and the visible list, and it runs again on every change. Page commands move CurrentPage
 * with wrap-around and rebuild ImageList. The format and uninstall commands send requests through
 * the Client singleton on a background task and raise a done flag afterwards, while focus commands
 * swap the explanatory text shown for each button.
 */
namespace melrirex.systemtest.storage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using melrirex.common;
    using melrirex.usercontrol;
    using solririx.share;
    using util.share;
    using util.wrp;

    /// <summary>
    /// テスト(ストレージ)のViewModel
    /// </summary>
    class ViewModel : SolririxViewModel
    {
        /// <summary>
        /// ストレージ情報
        /// </summary>
        StorageInfo m_info;

        /// <summary>
        /// 状態
        /// </summary>
        STATE m_exitState;
        STATE m_mainStorageInitializeState;
        STATE m_subStorageInitializeState;
        STATE m_uninstallState;

        /// <summary>
        /// コマンド実行完了
        /// </summary>
        bool m_bNextPageCommandDone;
        /// <summary>
        /// Each flag is set to true only after its command's work has returned, and reads go
        /// through getCommandDone rather than the field directly.
        /// </summary>
        bool m_bPrevPageCommandDone;
        bool m_bMainstorageInitializeCommandDone;
        bool m_bSubstorageInitializeCommandDone;
        bool m_bUninstallCommandDone;

        /// <summary>
        /// コマンド
        /// </summary>
        ICommand m_nextPageCommand;
        ICommand m_prevPageCommand;
        ICommand m_mainstorageInitializeCommand;
        ICommand m_substorageInitializeCommand;
        ICommand m_uninstallCommand;

        /// <summary>
        /// コマンドフォーカス
        /// </summary>
        ICommand m_nextPageFocus;
        ICommand m_prevPageFocus;
        ICommand m_uninstallFocus;
        ICommand m_mainStorageInitializeFocus;
        ICommand m_subStorageInitializeFocus;

        /// <summary>
        /// クリアコマンド
        /// </summary>
        ICommand m_clearCommentaryMessage;

        /// <summary>
        /// テキスト
        /// </summary>
        string m_stateText;
        string m_imageList;
        string m_commentaryMessage;

        /// <summary>
        /// 状態
        /// </summary>
        STATE m_state;

        /// <summary>
        /// ページ
        /// </summary>
        uint m_currentPage;
        /// <summary>
        /// Both start at zero; setValue lifts CurrentPage to at least 1 before any list is built,
        /// which updateImageList relies on because it subtracts 1 from this unsigned value.
        /// </summary>
        uint m_totalPage;

        /// <summary>
        /// テキスト
        /// </summary>
        public string StateText
        {
            get
            {
                return m_stateText;
            }
            private set
            {
                setValue(value, ref m_stateText, "StateText");
            }
        }
        public string ImageList
        {
            get
            {
                return m_imageList;
            }
            private set
            {
                setValue(value, ref m_imageList, "ImageList");
            }
        }


        public STATE State
        {
            get
            {
                return m_state;
            }
            private set
            {
                setValue(value, ref m_state, "State");
            }
        }
        public STATE MainStorageInitializeState
        {
            get
            {
                return m_mainStorageInitializeState;
            }
            private set
            {
                setValue(value, ref m_mainStorageInitializeState, "MainStorageInitializeState");
            }
        }
        public STATE SubStorageInitializeState
        {
            get
            {
                return m_subStorageInitializeState;
            }
            private set
            {
                setValue(value, ref m_subStorageInitializeState, "SubStorageInitializeState");
            }
        }
        public STATE UninstallState
        {
            get
            {
                return m_uninstallState;
            }
            private set
            {
                setValue(value, ref m_uninstallState, "UninstallState");
            }
        }
        public STATE ExitState
        {
            get
            {
                return m_exitState;
            }
            private set
            {
                setValue(value, ref m_exitState, "ExitState");
            }
        }


        /// <summary>
        /// コマンド実行完了
        /// </summary>
        public bool NextPageCommandDone
        {
            get
            {
                return getCommandDone(ref m_bNextPageCommandDone);
            }
            set
            {
                setValue(value, ref m_bNextPageCommandDone, "NextPageCommandDone");
            }
        }
        public bool PrevPageCommandDone
        {
            get
            {
                return getCommandDone(ref m_bPrevPageCommandDone);
            }
            set
            {
                setValue(value, ref m_bPrevPageCommandDone, "PrevPageCommandDone");
            }
        }
        public bool MainStorageInitializeCommandDone
        {
            get
            {
                return getCommandDone(ref m_bMainstorageInitializeCommandDone);
            }
            set
            {
                setValue(value, ref m_bMainstorageInitializeCommandDone, "MainStorageInitializeCommandDone");
            }
        }
        public bool SubStorageInitializeCommandDone
        {
            get
            {
                return getCommandDone(ref m_bSubstorageInitializeCommandDone);
            }
            set
            {
                setValue(value, ref m_bSubstorageInitializeCommandDone, "SubStorageInitializeCommandDone");
            }
        }
        public bool UninstallCommandDone
        {
            get
            {
                return getCommandDone(ref m_bUninstallCommandDone);
            }
            set
            {
                setValue(value, ref m_bUninstallCommandDone, "UninstallCommandDone");
            }
        }
                
        
        /// <summary>
        /// ページ
        /// </summary>
        public uint CurrentPage
        {
            get
            {
                return m_currentPage;
            }
            private set
            {
                setValue(value, ref m_currentPage, "CurrentPage");
            }
        }
        public uint TotalPage
        {
            get
            {
                return m_totalPage;
            }
            private set
            {
                setValue(value, ref m_totalPage, "TotalPage");
            }
        }

        /// <summary>
        /// 解説文
        /// </summary>
        public string CommentaryMessage
        {
            get
            {
                return m_commentaryMessage;
            }
            private set
            {
                setValue(value, ref m_commentaryMessage, "CommentaryMessage");
            }
        }
       
        /// <summary>
        /// コマンド
        /// </summary>
        public ICommand NextPageCommand
        {
            get
            {
                return getCommand(ref m_nextPageCommand, (parameter) =>
                {
                    executeLongCommand(parameter, param =>
                    {
                        // Wraps forward: with TotalPage 3, page 3 goes to 1, any other page rises
                        // by one, and the list is then rebuilt for the new page.
                        CurrentPage = CurrentPage + 1 > TotalPage ? 1 : CurrentPage + 1;
                        updateImageList();
                    });
                    // executeLongCommand runs synchronously here, unlike the storage commands, so
                    // the flag is set only after the page change and list rebuild have returned.
                    NextPageCommandDone = true;
                });
            }
        }
        public ICommand PrevPageCommand
        {
            get
            {
                return getCommand(ref m_prevPageCommand, (parameter) =>
                {
                    executeLongCommand(parameter, param =>
                    {
                        // Wraps backward: page 1 goes to TotalPage (3 for 23 images), any other
                        // page drops by one.
                        CurrentPage = CurrentPage == 1 ? TotalPage : CurrentPage - 1;
                        updateImageList();
                    });
                    PrevPageCommandDone = true;
                });
            }
        }
        public ICommand MainStorageInitializeCommand
        {
            get
            {
                return getCommand(ref m_mainstorageInitializeCommand, async (parameter) =>
                {
                    // executeLongCommand runs on a thread-pool task, and the done flag is set only
                    // once that task has completed and the format request has been sent.
                    await Task.Run(() => executeLongCommand(parameter, param => { Client client = Client.getInstance(); client.sendMainStorageFormatCommand(); }));
                    MainStorageInitializeCommandDone = true;
                });
            }
        }
        public ICommand SubStorageInitializeCommand
        {
            get
            {
                return getCommand(ref m_substorageInitializeCommand, async(parameter) =>
                {
                    // Same pattern as the main storage command, sending the sub storage format
                    // request instead.
                    await Task.Run(()=>executeLongCommand(parameter, param => { Client client = Client.getInstance(); client.sendSubStorageFormatCommand(); }));
                    SubStorageInitializeCommandDone = true;
                });
            }
        }
        public ICommand UninstallCommand
        {
            get
            {
                return getCommand(ref m_uninstallCommand, async (parameter) =>
                {
                    // The argument 3 is passed unchanged to sendUninstallCommand; the done flag
                    // follows only after the background task finishes.
                    await Task.Run(()=>executeLongCommand(parameter, param => { Client client = Client.getInstance(); client.sendUninstallCommand(3); }));
                    UninstallCommandDone = true;
                });
            }
        }
        public ICommand NextPageAcquiredFocus
        {
            get
            {
                return getCommand(ref m_nextPageFocus, (parameter) =>
                {
                    // Each focus command replaces the commentary with its own resource text after
                    // convertEscape, so the text shown always belongs to the control that last
                    // gained focus.
                    CommentaryMessage = convertEscape(TextResource.TEST_STORAGE_NEXT_PAGE_COMMENTARY);
                });
            }
        }
        public ICommand PrevPageAcquiredFocus
        {
            get
            {
                return getCommand(ref m_prevPageFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_STORAGE_PREV_PAGE_COMMENTARY);
                });
            }
        }
        public ICommand UninstallAcquiredFocus
        {
            get
            {
                return getCommand(ref m_uninstallFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_STORAGE_UNINSTALL_COMMENTARY);
                });
            }
        }
        public ICommand MainStorageInitializeAcquiredFocus
        {
            get
            {
                return getCommand(ref m_mainStorageInitializeFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY);
                });
            }
        }
        public ICommand SubStorageInitializeAcquiredFocus
        {
            get
            {
                return getCommand(ref m_subStorageInitializeFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY);
                });
            }
        }
        public ICommand ClearCommentaryMessage
        {
            get
            {
                return getCommand(ref m_clearCommentaryMessage, (parameter) =>
                {
                    // Resets the commentary to empty, the same value the constructor starts with.
                    CommentaryMessage = "";
                });
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewModel()
        {
            // 戻る有効
            ExitState = STATE.Enable;

            // Subscribed before the snapshot is read and removed again in onRelease; from here on
            // every storage change reruns setValue through onStorageInfoChanged.
            m_manager.isStorageInfoChanged += onStorageInfoChanged;

            // Initial snapshot, so the screen reflects current data before any change event
            // arrives.
            m_info = m_manager.Data.m_storageInfo;

            CommentaryMessage = "";

            // Runs the same refresh that each later change triggers, so the first display and
            // later updates follow one path.
            setValue();
        }
        void setValue()
        {
            // NONE and FAILED are handled alike as loading; a status not listed here leaves State,
            // UninstallState and StateText as they were.
            switch (m_info.m_storageInfoStatus.m_status)
            {
                case StorageInfoStatus.STATUS.NONE:
                    State = STATE.Loading;
                    UninstallState = STATE.Loading;

                    StateText = TextResource.TEST_STORAGE_STATE_LOAD;
                    break;

                case StorageInfoStatus.STATUS.COMPLETE:

                    State = STATE.Enable;

                    // With zero images there is nothing to uninstall, so that button is disabled
                    // and the not-found text replaces the title.
                    if (m_info.m_appImageCount == 0)
                    {
                        StateText = TextResource.TEST_STORAGE_STATE_APP_NOT_FOUND;
                        UninstallState = STATE.Disable;
                    }
                    else
                    {
                        // The title list is indexed by the value of TextResource.Setting cast to
                        // int.
                        StateText = m_info.m_wszTitle[(int)TextResource.Setting];
                        UninstallState = STATE.Enable;
                    }

                    break;

                case StorageInfoStatus.STATUS.FAILED:
                    State = STATE.Loading;
                    UninstallState = STATE.Loading;

                    StateText = TextResource.TEST_STORAGE_STATE_LOAD;
                    break;
            }


            {
                // ページ算出
                TotalPage = m_info.m_appImageCount / 10;

                // Ceiling of count / 10 with a floor of one page: 0 or 9 images give 1 page, 20
                // give 2, and 23 give 2 plus 1 for the remainder, so 3. This runs for every
                // status, including loading.
                if (TotalPage == 0)
                {
                    TotalPage = 1;
                }
                else if (m_info.m_appImageCount % 10 != 0)
                {
                    TotalPage += 1;
                }


                // CurrentPage is 0 only before the first run; afterwards it is kept across updates
                // and clamped when the count shrinks, e.g. page 3 becomes 2 when images drop from
                // 23 to 15.
                if (CurrentPage == 0)
                {
                    CurrentPage = 1;
                }
                else if (TotalPage < CurrentPage)
                {
                    CurrentPage = TotalPage;
                }


                // AppImageリストを更新
                updateImageList();
            }


            // The sub storage format button follows whether sub storage is reported as present.
            if (m_info.m_bSubstorage == true)
            {
                SubStorageInitializeState = STATE.Enable;
            }
            else
            {
                SubStorageInitializeState = STATE.Disable;
            }
        }

        /// <summary>
        /// AppImageリストを更新
        /// </summary>
        void updateImageList()
        {
            // Builds one page from indices (CurrentPage - 1) * 10 + i. For 23 images on page 3,
            // indices 20 to 22 are added, then at i = 3 seven line breaks pad the rest, so a short
            // page still fills ten rows.
            string list = "";

            for (uint i = 0; i < 10; i++)
            {
                if (((CurrentPage - 1) * 10 + i) < m_info.m_appImageCount)
                {
                    list += m_info.m_wszFile[(CurrentPage - 1) * 10 + i] + "\n";
                }
                else
                {
                    for (uint j = 0; j < 10 - i; j++)
                    {
                        list += "\r\n";
                    }

                    // Padding has already filled the remaining rows, so no further index is
                    // checked.
                    break;
                }
            }

            ImageList = list;
        }

        /// <summary>
        /// ストレージ情報変更
        /// </summary>
        void onStorageInfoChanged(StorageInfo info)
        {
            // The new snapshot replaces the old one while CurrentPage is kept, so the user stays
            // on the same page when it still exists.
            m_info = info;
            
            setValue();
        }

        /// <summary>
        /// リリース
        /// </summary>
        protected override void onRelease()
        {
            // Undoes the constructor's subscription so the manager's event no longer calls into
            // this instance after release.
            m_manager.isStorageInfoChanged -= onStorageInfoChanged;
        }
    }
}

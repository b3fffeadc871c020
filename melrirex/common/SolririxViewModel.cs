/*
 * Base view model that turns presses reported by util.io.Manager into keystrokes for the active
 * application and tracks whether a command is running. The constructor subscribes to eight button
 * events and release removes them before calling the onRelease hook, so a subclass that overrides
 * a handler changes what that button does. It also offers a read-and-clear flag helper and a
 * converter for message strings.
 */
using System;



using System.Windows;

namespace melrirex.common
{
    /// <summary>
    /// com.Solririx関連のViewModel基底クラス
    /// </summary>
    class SolririxViewModel : ViewModelBase
    {
        /// <summary>
        /// コマンド発行中
        /// </summary>
        protected bool m_bCommanding;

        /// <summary>
        /// コマンド発行中
        /// </summary>
        public bool Commanding
        {
            get { return m_bCommanding; }
            protected set
            {
                setValue(value, ref m_bCommanding, "Commanding");
            }
        }





        /// <summary>
        /// マネージャ
        /// </summary>
        protected util.share.Manager m_manager = util.share.Manager.getInstance();


        /// <summary>
        /// I/F管理
        /// </summary>
        private util.io.Manager m_io = util.io.Manager.getInstance();




        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SolririxViewModel()
        {
            Commanding = false;

            // The subscriptions reference this instance, so m_io keeps it reachable and its
            // handlers firing until release runs.
            m_io.onPushTest += new util.io.Manager.PushTest(onPushTest);
            m_io.onPushService += new util.io.Manager.PushService(onPushService);
            m_io.onPushTestAndService += new util.io.Manager.PushTest(onPushTestAndService);
            m_io.onPushUp += new util.io.Manager.PushUp(onPushUp);
            m_io.onPushDown += new util.io.Manager.PushDown(onPushDown);
            m_io.onPushLeft += new util.io.Manager.PushLeft(onPushLeft);
            m_io.onPushRight += new util.io.Manager.PushRight(onPushRight);
            m_io.onPushSw1 += new util.io.Manager.PushSw1(onPushSw1);
        }


        /// <summary>
        /// リリース
        /// </summary>
        public void release()
        {
            // A new delegate for the same method and target compares equal to the one added, so
            // each -= removes the constructor's subscription.
            m_io.onPushTest -= new util.io.Manager.PushTest(onPushTest);
            m_io.onPushService -= new util.io.Manager.PushService(onPushService);
            m_io.onPushTestAndService -= new util.io.Manager.PushTest(onPushTestAndService);
            m_io.onPushUp -= new util.io.Manager.PushUp(onPushUp);
            m_io.onPushDown -= new util.io.Manager.PushDown(onPushDown);
            m_io.onPushLeft -= new util.io.Manager.PushLeft(onPushLeft);
            m_io.onPushRight -= new util.io.Manager.PushRight(onPushRight);
            m_io.onPushSw1 -= new util.io.Manager.PushSw1(onPushSw1);


            // Called after unsubscribing, so a subclass cleans up once this instance no longer
            // receives m_io's button events.
            onRelease();
        }


        /// <summary>
        /// リリース
        /// </summary>
        protected virtual void onRelease()
        {

        }




        /// <summary>
        /// 完了取得
        /// </summary>
        /// <param name="bDone">完了フラグ</param>
        /// <returns>完了</returns>
        protected bool getCommandDone(ref bool bDone)
        {
            // Read-and-clear: a flag that is true returns true once and is false afterwards, so a
            // second call returns false until something sets it again.
            bool bRet = bDone;
            bDone = false;
            return bRet;
        }
        protected void executeLongCommand(object obj, Action<object> command)
        {
            // Commanding is set around a synchronous call of command with obj and is cleared once
            // command returns.
            Commanding = true;
            command(obj);
            Commanding = false;
        }


        /// <summary>
        /// test
        /// </summary>
        protected virtual void onPushTest()
        {
            // ENTERを送る
            System.Windows.Forms.SendKeys.SendWait("{ENTER}");
        }


        /// <summary>
        /// service
        /// </summary>
        protected virtual void onPushService()
        {
            // TABを送る
            System.Windows.Forms.SendKeys.SendWait("{TAB}");
        }


        /// <summary>
        /// test & service
        /// </summary>
        protected virtual void onPushTestAndService()
        {
        }


        /// <summary>
        /// up
        /// </summary>
        protected virtual void onPushUp()
        {
            // UPを送る
            System.Windows.Forms.SendKeys.SendWait("{UP}");
        }


        /// <summary>
        /// down
        /// </summary>
        protected virtual void onPushDown()
        {
            // DOWNを送る
            System.Windows.Forms.SendKeys.SendWait("{DOWN}");
        }


        /// <summary>
        /// left
        /// </summary>
        protected virtual void onPushLeft()
        {
            // LEFTを送る
            System.Windows.Forms.SendKeys.SendWait("{LEFT}");
        }


        /// <summary>
        /// right
        /// </summary>
        protected virtual void onPushRight()
        {
            // RIGHTを送る
            System.Windows.Forms.SendKeys.SendWait("{RIGHT}");
        }


        /// <summary>
        /// sw1 有効化
        /// </summary>
        protected virtual void onPushSw1()
        {
            // ENTERを送る
            System.Windows.Forms.SendKeys.SendWait("{ENTER}");
        }



        /// <summary>
        /// エスケープ文字を変換
        /// </summary>
        /// <param name="message">公開情報</param>
        /// <returns>変換後公開情報</returns>
        protected string convertEscape(string message)
        {
            string wszMessage = message;

            // Turns the two characters backslash and n in the text into a real line break, since
            // the verbatim @"\n" is not an escape.
            wszMessage = wszMessage.Replace(@"\n", "\n");

            // Used for \p whenever the platform name stored in the manager's system info is empty.
            string wszPlatformName = "ALLS";
            
            if(m_manager.Data.m_systemInfo.m_wszPlatformName != "") {
                wszPlatformName = m_manager.Data.m_systemInfo.m_wszPlatformName;
            }            
           
            // For example "Insert\ncoin on \p" with an empty stored name becomes "Insert", a line
            // break, then "coin on " followed by the default name above.
            wszMessage = wszMessage.Replace(@"\p", wszPlatformName);

            return wszMessage;
        }
    }
}

/*
 * Holds twelve flags, each disabling one entry of a system test menu, plus a flag recording
 * whether the menu was acquired. It owns a native DATA.SYSTEM_TEST_MENU block from Module1.@new.
 * Dispose() and the finalizer both hand that block to Module1.delete and clear the pointer.
 * Equality compares all thirteen flags and never the block.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    //	システムテストメニューです。
    public class SystemTestMenu : IDisposable
    {
      /// <summary>
      /// All flags start false, so a new instance disables no entry and reports the menu as not
      /// acquired.
      /// </summary>
      public bool m_bDisableSystemInfo = false;
      public bool m_bDisableStorageInfo = false;
      public bool m_bDisableIOTest = false;
      public bool m_bDisableMonitorTest = false;
      public bool m_bDisableSpeakerTest = false;
      public bool m_bDisableCoinSetting = false;
      public bool m_bDisableCreditClear = false;
      public bool m_bDisableTimeSetting = false;
      public bool m_bDisableNetworkSetting = false;
      public bool m_bDisableSystemSetting = false;
      public bool m_bDisableLicenseData = false;
      public bool m_bDisableTouchPanelSetting = false;

      /// <summary>
      /// This flag is part of equality too, so two menus with identical disable flags still differ
      /// when only one has been acquired.
      /// </summary>
      public bool m_bAcquiredSystemTestMenu = false;

      private unsafe DATA.SYSTEM_TEST_MENU* m_pRefData;

      #region wrapper
      unsafe public SystemTestMenu()
      {
        // Only the block is allocated here; the flags above are not copied into it.
        m_pRefData = (DATA.SYSTEM_TEST_MENU*)Module1.@new((uint)sizeof(DATA.SYSTEM_TEST_MENU));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~SystemTestMenu()
      {
        //引数 false は、ファイナライザから呼び出しという事を示す
        Dispose(false);
      }

      //GC から呼ばれるのでなければ、ファイナライズはスキップ
      //手動でDisposeが呼ばれたなら、ファイナライズキューから本オブジェクトを外す
      //(これがないと、ファイナライズキューからオブジェクトを外すタイミングはGCのスイープフェイズになる)
      public void Dispose()
      {
        //引数 true は、ファイナライズ無しでの呼び出
        Dispose(true);
        // After this call the finalizer does not run for this object, so the release happens only
        // once, from this path.
        GC.SuppressFinalize(this);
      }

      //並行クラスでの例外処理
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        // Both branches end in the same release, so the flag value only tells the two caller paths
        // apart.
        if (disposing)
        {
          Dispose_forInternal();
        }
        else
        {
          Dispose_forFinalize();
        }
      }

      private void Dispose_forInternal()
      {
        Dispose_forFinalize();
      }

      private unsafe void Dispose_forFinalize()
      {
        Module1.delete(m_pRefData);
        m_pRefData = null;
      }

      #endregion

      #endregion

      #region operator
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator ==(SystemTestMenu v1, SystemTestMenu v2)
      {
        // A plain && chain over all thirteen flags that stops at the first mismatch. Two menus
        // that differ only in m_bDisableTouchPanelSetting pass eleven comparisons before the
        // twelfth fails. Both operands must be non-null.
        return
            v1.m_bDisableSystemInfo == v2.m_bDisableSystemInfo &&
            v1.m_bDisableStorageInfo == v2.m_bDisableStorageInfo &&
            v1.m_bDisableIOTest == v2.m_bDisableIOTest &&
            v1.m_bDisableMonitorTest == v2.m_bDisableMonitorTest &&
            v1.m_bDisableSpeakerTest == v2.m_bDisableSpeakerTest &&
            v1.m_bDisableCoinSetting == v2.m_bDisableCoinSetting &&
            v1.m_bDisableCreditClear == v2.m_bDisableCreditClear &&
            v1.m_bDisableTimeSetting == v2.m_bDisableTimeSetting &&
            v1.m_bDisableNetworkSetting == v2.m_bDisableNetworkSetting &&
            v1.m_bDisableSystemSetting == v2.m_bDisableSystemSetting &&
            v1.m_bDisableLicenseData == v2.m_bDisableLicenseData &&
            v1.m_bDisableTouchPanelSetting == v2.m_bDisableTouchPanelSetting &&
            v1.m_bAcquiredSystemTestMenu == v2.m_bAcquiredSystemTestMenu;
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(SystemTestMenu v1, SystemTestMenu v2)
      {
        // Defined as the negation of ==, so the two operators cannot disagree.
        return !(v1 == v2);
      }
      #endregion

    }
  }
}

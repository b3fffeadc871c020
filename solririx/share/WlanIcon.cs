/*
 * Holds two SignalStrength objects, one for wireless LAN and one for 3G, and owns a native
 * DATA.WLAN_ICON block taken from Module1.@new. Dispose() and the finalizer both release the block
 * through Module1.delete. Equality compares just the m_icon member of each SignalStrength.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    //	通信アイコンです。
    public class WlanIcon : IDisposable
    {
      /// <summary>
      /// These are created with the instance, and equality reads m_icon through them, so they must
      /// stay non-null.
      /// </summary>
      public SignalStrength m_wlan = new SignalStrength();
      public SignalStrength m_3g = new SignalStrength();

      private unsafe DATA.WLAN_ICON* m_pRefData;

      #region wrapper
      unsafe public WlanIcon()
      {
        // Only the block is allocated here; nothing from the SignalStrength objects is copied into
        // it.
        m_pRefData = (DATA.WLAN_ICON*)Module1.@new((uint)sizeof(DATA.WLAN_ICON));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~WlanIcon()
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
        GC.SuppressFinalize(this);
      }

      //並行クラスでの例外処理
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        // Both paths reach Dispose_forFinalize; disposal does not touch the two SignalStrength
        // objects.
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
      public static bool operator ==(WlanIcon v1, WlanIcon v2)
      {
        // Only m_icon of each SignalStrength takes part, so other members of those objects do not
        // affect the result; both operands must be non-null.
        return v1.m_wlan.m_icon == v2.m_wlan.m_icon && v1.m_3g.m_icon == v2.m_3g.m_icon;
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(WlanIcon v1, WlanIcon v2)
      {
        return !(v1 == v2);
      }
      #endregion
    }
  }
}

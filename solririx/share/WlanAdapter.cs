/*
 * Wraps a wireless adapter's access id and enable flag together with a native DATA.WLAN_ADAPTER
 * block obtained from Module1.@new in the constructor. Dispose() and the finalizer both pass that
 * block to Module1.delete and null the pointer. Equality compares only the two public fields.
 */
using System;
using System.Runtime;


namespace solririx
{
  namespace share
  {
    //	無線アダプターです。
    public class WlanAdapter : IDisposable
    {
      /// <summary>
      /// Both fields start at zero or false, so two new adapters compare equal.
      /// </summary>
      public uint m_accessId = 0;
      public bool m_bEnable = false;

      private unsafe DATA.WLAN_ADAPTER* m_pRefData;

      #region wrapper
      unsafe public WlanAdapter()
      {
        m_pRefData = (DATA.WLAN_ADAPTER*)Module1.@new((uint)sizeof(DATA.WLAN_ADAPTER));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~WlanAdapter()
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
        // After this call the finalizer is not run for this object, so its Dispose(false) path is
        // not reached later.
        GC.SuppressFinalize(this);
      }

      //並行クラスでの例外処理
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        // Either branch releases the block through Dispose_forFinalize.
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
      public static bool operator ==(WlanAdapter v1, WlanAdapter v2)
      {
        // m_accessId is a uint compared by value, and adapters with the same id but different
        // enable flags are unequal. Both operands must be non-null.
        return v1.m_accessId == v2.m_accessId && v1.m_bEnable == v2.m_bEnable;
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(WlanAdapter v1, WlanAdapter v2)
      {
        return !(v1 == v2);
      }
      #endregion
    }
  }
}

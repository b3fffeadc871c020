/*
 * Describes a mobile router by a version string, a modem and a PPP sub-object, and two flags. It
 * owns a native DATA.MOBILE_ROUTER block obtained from Module1.@new in the constructor. Dispose()
 * and the finalizer both release that block through Module1.delete and clear the pointer. Equality
 * looks at the version, the flags and just the m_status of the modem and PPP objects.
 */
using System;
using System.Runtime;


namespace solririx
{
  namespace share
  {
    //	モバイルルーターです。
    public class MobileRouter : IDisposable
    {
      public string m_wszVersion = "";
      /// <summary>
      /// These are created with the instance, so the equality operator can read m_status without a
      /// null check as long as no code replaces these references with null.
      /// </summary>
      public WlanRouterModem m_modem = new WlanRouterModem();
      public WlanRouterPPP m_ppp = new WlanRouterPPP();

      public bool m_bConnecting = false;
      public bool m_bExist = false;

      private unsafe DATA.MOBILE_ROUTER* m_pRefData;

      #region wrapper
      unsafe public MobileRouter()
      {
        m_pRefData = (DATA.MOBILE_ROUTER*)Module1.@new((uint)sizeof(DATA.MOBILE_ROUTER));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~MobileRouter()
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
        // Once finalization is suppressed, the block is released only through this explicit call.
        GC.SuppressFinalize(this);
      }

      //並行クラスでの例外処理
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        // Either flag value leads to the same release of the block.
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
      public static bool operator ==(MobileRouter v1, MobileRouter v2)
      {
        // Only m_status of m_modem and m_ppp takes part, so routers whose sub-objects differ in
        // other members still compare equal; both operands must be non-null.
        return
            (v1.m_wszVersion == v2.m_wszVersion) &&
            (v1.m_modem.m_status == v2.m_modem.m_status) &&
            (v1.m_ppp.m_status == v2.m_ppp.m_status) &&
            (v1.m_bConnecting == v2.m_bConnecting) &&
            (v1.m_bExist == v2.m_bExist);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(MobileRouter v1, MobileRouter v2)
      {
        // Defined as the negation of ==, so the two operators cannot disagree.
        return !(v1 == v2);
      }

      #endregion
    }
  }
}

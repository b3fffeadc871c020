/*
 * Groups four NetworkIF settings, two MAC address arrays, a Test object and an acquired flag, and
 * owns a native DATA.NETWORK block taken from Module1.@new. The static MAC_SIZE sizes the MAC
 * arrays. Equality compares the arrays byte by byte through isEqual, while the other members use
 * the == resolved for their own types. Dispose() and the finalizer both return the block through
 * Module1.delete.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    //	ネットワークです。
    public class Network : IDisposable
    {
      public NetworkIF m_main = new NetworkIF();
      public NetworkIF m_extended = new NetworkIF();

      public NetworkIF m_mainStatic = new NetworkIF();
      public NetworkIF m_extendedStatic = new NetworkIF();

      public byte[] m_mainMacAddress = new byte[MAC_SIZE];
      public byte[] m_extendedMacAddress = new byte[MAC_SIZE];

      /// <summary>
      /// Static initialisation runs before any instance field initialiser, so the arrays above
      /// already see 6 even though this line comes later. The field is writable, and arrays created
      /// after a change get the new length.
      /// </summary>
      public static uint MAC_SIZE = 6;

      public Test m_test = new Test();
      public bool m_bAcquired = false;

      private unsafe DATA.NETWORK* m_pRefData;

      #region wrapper
      unsafe public Network()
      {
        m_pRefData = (DATA.NETWORK*)Module1.@new((uint)sizeof(DATA.NETWORK));
        // Bounded by the same MAC_SIZE that sized both arrays during field initialisation, which
        // runs just before this body.
        for (int i = 0; i < MAC_SIZE; ++i)
        {
          m_mainMacAddress[i] = 0;
          m_extendedMacAddress[i] = 0;
        }
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~Network()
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
        // Both branches end in Dispose_forFinalize, which releases only this object's block and
        // leaves the NetworkIF and Test members alone.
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
      public static bool operator ==(Network v1, Network v2)
      {
        // NetworkIF and Test are compared with whatever == resolves to for those types. The MAC
        // arrays need isEqual because == on byte[] compares references. Both operands must be
        // non-null.
        return
            (v1.m_main == v2.m_main) &&
            (v1.m_extended == v2.m_extended) &&
            (v1.m_mainStatic == v2.m_mainStatic) &&
            (v1.m_extendedStatic == v2.m_extendedStatic) &&
            (isEqual(v1.m_mainMacAddress, v2.m_mainMacAddress)) &&
            (isEqual(v1.m_extendedMacAddress, v2.m_extendedMacAddress)) &&
            (v1.m_test == v2.m_test) &&
            (v1.m_bAcquired == v2.m_bAcquired);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(Network v1, Network v2)
      {
        return !(v1 == v2);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool isEqual(byte[] v1, byte[] v2)
      {
        var size = v1.Length;
        // Length is checked first, so arrays sized under different MAC_SIZE values never match.
        // Otherwise {1,2,3,4,5,6} against {1,2,3,4,5,7} fails at index 5.
        if (size != v2.Length)
        {
          return false;
        }
        for (int i = 0; i < size; ++i)
        {
          if (v1[i] != v2[i])
          {
            return false;
          }
        }
        return true;
      }

      #endregion
    }
  }
}

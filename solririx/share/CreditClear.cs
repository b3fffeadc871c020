/*
 * Wraps a native DATA.CREDIT_CLEAR block together with two flags and a fixed history of five
 * AmTimeStamp entries, each created in the constructor. The block comes from Module1.@new and goes
 * to Module1.delete from either Dispose() or the finalizer. Equality compares the flags first and
 * then the history slot by slot through isEqual, which relies on AmTimeStamp's field-wise
 * operators.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    //	正常な電源切断以外で機械の電源が切断されたことを検知します。
    public class CreditClear : IDisposable
    {
      public bool m_bCreditRemaining = false;
      public bool m_bAcquired = false;

      //5件の電源操作履歴を保持する
      public AmTimeStamp[] m_timeStamp = new AmTimeStamp[5];

      private unsafe DATA.CREDIT_CLEAR* m_pRefData;

      unsafe public CreditClear()
      {
        m_pRefData = (DATA.CREDIT_CLEAR*)Module1.@new((uint)sizeof(DATA.CREDIT_CLEAR));

        // The bound 5 must match the array length above. Filling every slot keeps isEqual from
        // handing a null entry to AmTimeStamp's operator, which reads fields directly.
        for (uint historyIndex = 0; historyIndex < 5; ++historyIndex)
        {
          m_timeStamp[historyIndex] = new AmTimeStamp();
        }
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~CreditClear()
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
        // Both paths end in Dispose_forFinalize, which releases only this object's block; the five
        // AmTimeStamp entries are left to their own Dispose or finalizer.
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

      #region operator
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator ==(CreditClear v1, CreditClear v2)
      {
        // Both operands must be non-null. The history counts as equal only when every slot matches
        // in order.
        return
            (v1.m_bCreditRemaining == v2.m_bCreditRemaining) &&
            (v1.m_bAcquired == v2.m_bAcquired) &&
            isEqual(v1.m_timeStamp, v2.m_timeStamp);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(CreditClear v1, CreditClear v2)
      {
        return !(v1 == v2);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool isEqual(AmTimeStamp[] v1, AmTimeStamp[] v2)
      {
        var size = v1.Length;
        // Arrays of different length never match. With equal lengths, the first differing slot
        // ends the loop; a change only in slot 3 returns false on the fourth pass.
        if (size != v2.Length)
        {
          return false;
        }
        for (int i = 0; i < size; ++i)
        {
          // This != resolves to AmTimeStamp's operator, so slots compare by their six time fields
          // rather than by reference.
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

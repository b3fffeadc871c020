/*
 * Holds a date and time as six public fields, and pairs each instance with a native block sized
 * for AM_SYSDATA_TIMESTAMP. The constructor takes the block from Module1.@new, and disposal hands
 * it to Module1.delete. Both Dispose() and the finalizer end in Dispose_forFinalize. The equality
 * operators compare only the six fields and never the block.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    public class AmTimeStamp : IDisposable
    {
      /// <summary>
      /// m_year is a ushort (0 to 65535) and the other five fields are bytes (0 to 255); nothing
      /// here checks calendar ranges.
      /// </summary>
      public ushort m_year = 0;
      public byte m_month = 0;
      public byte m_day = 0;
      public byte m_hour = 0;
      public byte m_minute = 0;
      public byte m_second = 0;

      private unsafe AM_SYSDATA_TIMESTAMP* m_pRefData;

      unsafe public AmTimeStamp()
      {
        // The block is sized from AM_SYSDATA_TIMESTAMP and its address is cast back to that type;
        // the public fields are not copied into it here.
        m_pRefData = (AM_SYSDATA_TIMESTAMP*)Module1.@new((uint)sizeof(AM_SYSDATA_TIMESTAMP));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~AmTimeStamp()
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
        // After this call the finalizer is not run for this object, so the Dispose(false) path is
        // not reached later.
        GC.SuppressFinalize(this);
      }

      //並行クラスでの例外処理
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        // Both branches reach Dispose_forFinalize, so explicit disposal and finalization release
        // the block the same way.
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
        // Clearing the field leaves no stale address behind once the block has gone to
        // Module1.delete.
        m_pRefData = null;
      }

      #endregion

      #region operator
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator ==(AmTimeStamp v1, AmTimeStamp v2)
      {
        // Two instances with separate native blocks are equal when all six values match; 12:30:15
        // against 12:30:16 on the same date fails only at m_second. Both operands must be non-null
        // because each field is read directly, so comparing with null throws.
        return (v1.m_year == v2.m_year) && (v1.m_month == v2.m_month) && (v1.m_day == v2.m_day) && (v1.m_hour == v2.m_hour) && (v1.m_minute == v2.m_minute) && (v1.m_second == v2.m_second);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(AmTimeStamp v1, AmTimeStamp v2)
      {
        return !(v1 == v2);
      }
      #endregion
    }
  }
}

/*
 * Holds a license file path as a managed string alongside a native DATA.LICENSE block of its own.
 * One constructor starts with an empty path. The other copies the path out of a caller's
 * DATA.LICENSE but still obtains a fresh block, so the caller's memory is never released here.
 * Disposal hands the block to Module1.delete, and equality compares only the path.
 */
using System;
using System.Runtime;

namespace solririx
{
  namespace share
  {
    //	ライセンスです。
    public class License : IDisposable
    {
      public string m_wszLicenseFilePath = "";

      private unsafe DATA.LICENSE* m_pRefData;

      #region wrapper
      unsafe public License()
      {
        m_pRefData = (DATA.LICENSE*)Module1.@new((uint)sizeof(DATA.LICENSE));
      }

      unsafe public License(DATA.LICENSE* license)
      {
        // new string(char*) reads UTF-16 characters from the start of the struct up to the first
        // '\0', so the struct must begin with a terminated path; nothing else is read from
        // license.
        m_wszLicenseFilePath = new string((char*)license);
        // The fresh block, not the passed pointer, is what this object later releases.
        m_pRefData = (DATA.LICENSE*)Module1.@new((uint)sizeof(DATA.LICENSE));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~License()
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
        // Zero cast to the pointer type is the null pointer, leaving no stale address in the
        // field.
        m_pRefData = (DATA.LICENSE*)0;
      }

      #endregion

      #endregion

      #region operator
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator ==(License v1, License v2)
      {
        // String == is ordinal and case-sensitive, so paths that differ only in letter case are
        // unequal; both operands must be non-null.
        return v1.m_wszLicenseFilePath == v2.m_wszLicenseFilePath;
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(License v1, License v2)
      {
        return !(v1.m_wszLicenseFilePath == v2.m_wszLicenseFilePath);
      }
      #endregion
    }
  }
}

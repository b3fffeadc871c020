/*
 * Defines two wrappers: SystemConfigurationItem is a menu entry with a label, on and off texts and
 * an enable flag, and SystemConfiguration holds a byte value, an acquired flag and eight such
 * items. Each instance obtains its own native block from Module1.@new, sized for its DATA type,
 * and returns it through Module1.delete on Dispose() or finalization. SystemConfiguration equality
 * compares the value and flag, then the items in order through isEqual, which relies on the item
 * class's field-wise operators. Disposing a SystemConfiguration releases only its own block, not
 * those of its items.
 */
using System;
using System.Runtime;


namespace solririx
{
  namespace share
  {
    //	システムコンフィグレーションアイテムです。
    public class SystemConfigurationItem : IDisposable
    {
      /// <summary>
      /// All three strings start empty rather than null, so the ordinal comparisons in == work on a
      /// fresh item.
      /// </summary>
      public string m_wszLabel = "";
      public string m_wszOn = "";
      public string m_wszOff = "";

      public bool m_bEnable = false;

      private unsafe DATA.SYSTEM_CONFIGURATION.MENU.ITEM* m_pRefData;

      #region wrapper
      unsafe public SystemConfigurationItem()
      {
        // The block is sized for DATA.SYSTEM_CONFIGURATION.MENU.ITEM; the strings and flag above
        // stay in managed memory and are not written into it here.
        m_pRefData = (DATA.SYSTEM_CONFIGURATION.MENU.ITEM*)Module1.@new((uint)sizeof(DATA.SYSTEM_CONFIGURATION.MENU.ITEM));
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~SystemConfigurationItem()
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
        // Both branches reach Dispose_forFinalize, so the item's block is released the same way
        // whether disposal is explicit or comes from the finalizer.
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
      public static bool operator ==(SystemConfigurationItem v1, SystemConfigurationItem v2)
      {
        // String == is ordinal, so labels that differ only in case are unequal; both operands must
        // be non-null.
        return
            v1.m_wszLabel == v2.m_wszLabel &&
            v1.m_wszOn == v2.m_wszOn &&
            v1.m_wszOff == v2.m_wszOff &&
            v1.m_bEnable == v2.m_bEnable;
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(SystemConfigurationItem v1, SystemConfigurationItem v2)
      {
        return !(v1 == v2);
      }

      #endregion
    }

    //	システムコンフィグレーションです。
    public class SystemConfiguration : IDisposable
    {
      public byte m_value = 0;
      public bool m_bAcquired = false;

      /// <summary>
      /// Starts as eight null slots until the constructor fills them.
      /// </summary>
      public SystemConfigurationItem[] m_item = new SystemConfigurationItem[8];

      private unsafe DATA.SYSTEM_CONFIGURATION* m_pRefData;

      #region wrapper
      unsafe public SystemConfiguration()
      {
        m_pRefData = (DATA.SYSTEM_CONFIGURATION*)Module1.@new((uint)sizeof(DATA.SYSTEM_CONFIGURATION));

        // The bound 8 must match m_item's length. Every slot is filled so that isEqual never hands
        // a null item to the item operator, which reads fields directly.
        for (uint menuIndex = 0; menuIndex < 8; ++menuIndex)
        {
          m_item[menuIndex] = new SystemConfigurationItem();
        }
      }

      #region "IDisposable メンバの実装"

      // IDisposableの実装

      //デストラクタは GC からファイナライズコード内部でベースクラスのファイナライズコードが
      //呼ばれる
      ~SystemConfiguration()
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
        // Only this object's block is released; each item in m_item handles its own block through
        // its Dispose or finalizer.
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
      public static bool operator ==(SystemConfiguration v1, SystemConfiguration v2)
      {
        // m_value is compared as a raw byte before the items, so a differing value short-circuits
        // without walking the array.
        return
            (v1.m_value == v2.m_value) &&
            (v1.m_bAcquired == v2.m_bAcquired) &&
            isEqual(v1.m_item, v2.m_item);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool operator !=(SystemConfiguration v1, SystemConfiguration v2)
      {
        return !(v1 == v2);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool isEqual(SystemConfigurationItem[] v1, SystemConfigurationItem[] v2)
      {
        var size = v1.Length;
        // Arrays of unequal length never match. With eight items each, a difference only in item
        // 2's m_wszOff ends the loop on the third pass.
        if (size != v2.Length)
        {
          return false;
        }
        for (int i = 0; i < size; ++i)
        {
          // This != resolves to SystemConfigurationItem's operator, so items are compared by
          // content rather than by reference.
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

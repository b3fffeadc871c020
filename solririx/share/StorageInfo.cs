/*
 * Describes a storage medium. It holds titles in three languages, up to 128 application image file
 * names with a separate count, a status object and a substorage flag, beside a native block it
 * owns. Every string starts empty, and Dispose or the finalizer frees the block. Equality compares
 * all managed values.
 */
using System;
using System.Runtime.InteropServices;

namespace solririx.share {
    public class StorageInfo : IDisposable {
        public static uint LANGUAGE_SIZE = 3;

        public static uint APPIMAGE_SIZE = 128;


        public string[] m_wszTitle;

        public string[] m_wszFile;

        /// <summary>
        /// This count is not tied to m_wszFile's length, which always has APPIMAGE_SIZE slots
        /// whatever the count says.
        /// </summary>
        public uint m_appImageCount;

        public StorageInfoStatus m_storageInfoStatus;

        public bool m_bSubstorage;

        private unsafe DATA.STORAGE_INFO* m_pRefData;

        public unsafe StorageInfo()
        {

            m_wszTitle = new string[LANGUAGE_SIZE];

            m_wszFile = new string[APPIMAGE_SIZE];

            m_appImageCount = 0;

            m_storageInfoStatus = new StorageInfoStatus();

            m_bSubstorage = false;

            m_pRefData = (DATA.STORAGE_INFO*)Module1.@new(16784ul);

            {
                int i = 0;

                // Both do-while loops write index 0 before they test, so LANGUAGE_SIZE and
                // APPIMAGE_SIZE must stay at least 1. The int counter is compared against the uint
                // statics by widening both sides.
                do
                {
                    m_wszTitle[i] = "";
                    ++i;
                } while (i < LANGUAGE_SIZE);
            }
            {
                int i = 0;

                do
                {
                    m_wszFile[i] = "";
                    ++i;
                } while (i < APPIMAGE_SIZE);
            }

        }

        private void _dtor()
        {
            UninitializeReferenceData();
        }

        private unsafe void UninitializeReferenceData()
        {
            Module1.delete(m_pRefData);

            m_pRefData = null;
        }

        public static bool operator ==(StorageInfo v1, StorageInfo v2)
        {
            // All 128 file slots are compared, not just the first m_appImageCount. With a count of
            // 2, a leftover name in slot 5 still makes two instances unequal. The status is
            // compared through its m_status member.
            return
             (isEqual(v1.m_wszTitle, v2.m_wszTitle)
             && isEqual(v1.m_wszFile, v2.m_wszFile)
             && v1.m_appImageCount == v2.m_appImageCount
             && v1.m_storageInfoStatus.m_status == v2.m_storageInfoStatus.m_status
             && v1.m_bSubstorage == v2.m_bSubstorage
             );
        }

        public static bool operator !=(StorageInfo v1, StorageInfo v2)
        {
            return
             !(v1 == v2);
        }

        public static bool isEqual(string[] v1, string[] v2)
        {
            int n = v1.Length;

            if ((n) != (v2.Length))
            {
                return false;
            }

            for (int i = 0; i < v1.Length; i++)
            {
                if ((v1[i]) != (v2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        ~StorageInfo()
        {
            Dispose(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _dtor();
            }
            else
            {
                UninitializeReferenceData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }

}

/*
 * Holds sequence state: a user error message, step, error and app error numbers, two flags, and
 * three child objects of type Step12, Step13 and LanguageSetting, each created by the constructor.
 * Dispose disposes the children and then frees this object's 560-byte native block. Equality
 * compares the managed values and the children's contents rather than their references.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class Sequence : IDisposable {
		public unsafe Sequence() {
			m_wszUserErrorMessage = "";
			m_step12 = new Step12();
			m_step13 = new Step13();
			m_stepNumber = 0;
			m_errorNumber = 0;
			m_appErrorNumber = 0;
			m_languageSetting = new LanguageSetting();
			m_bDevelopSequence = false;
			m_bAcquiredLanguageSetting = false;
			m_pRefData = (SEQUENCE*)NativeHeap.new_(560uL);
		}

        ~Sequence()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Dispose also disposes m_step12, m_step13 and m_languageSetting; a finalizer frees
            // only this object's buffer, since they are finalized on their own.
            if(disposing)Destroy();
            else
            {
                Free();
            }
        }

		/// <summary>
		/// Children are disposed first, and each frees its own block; Free here releases only
		/// m_pRefData.
		/// </summary>
		unsafe void Destroy() {
			m_step12.Dispose();
			m_step13.Dispose();
			m_languageSetting.Dispose();
			Free();
		}

		unsafe void Free() {
            NativeHeap.delete_(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// Step12 is compared with its own ==, while Step13 and LanguageSetting are compared by a
		/// single field each, m_discNumber and m_setting. All three children must be non-null on
		/// both sides.
		/// </summary>
		public static unsafe bool operator== (Sequence v1, Sequence v2) { return v1.m_wszUserErrorMessage == v2.m_wszUserErrorMessage && v1.m_step12 == v2.m_step12 && v1.m_step13.m_discNumber == v2.m_step13.m_discNumber && v1.m_stepNumber == v2.m_stepNumber && v1.m_errorNumber == v2.m_errorNumber && v1.m_appErrorNumber == v2.m_appErrorNumber && v1.m_languageSetting.m_setting == v2.m_languageSetting.m_setting && v1.m_bDevelopSequence == v2.m_bDevelopSequence && v1.m_bAcquiredLanguageSetting == v2.m_bAcquiredLanguageSetting; }
		public static unsafe bool operator!= (Sequence v1, Sequence v2) { return !(v1 == v2); }
		public unsafe string m_wszUserErrorMessage;
		public unsafe Step12 m_step12;
		public unsafe Step13 m_step13;
		public unsafe uint m_stepNumber;
		public unsafe uint m_errorNumber;
		public unsafe uint m_appErrorNumber;
		public unsafe LanguageSetting m_languageSetting;
		public unsafe bool m_bDevelopSequence;
		public unsafe bool m_bAcquiredLanguageSetting;
		private SEQUENCE* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Models an error log as SIZE (15) Log entries, each holding a TimeStamp, a four-byte game id and
 * a 16-bit error code. Every object also allocates a fixed-size native block through NativeHeap,
 * and its Free releases that block. Disposing an ErrorLog works down the tree: it disposes each
 * Log, each Log disposes its TimeStamp, and each level then frees its own block. A finalizer frees
 * only the block of the object being finalized. Equality is by value and cascades the same way,
 * from the entry array down to the six timestamp fields.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class TimeStamp : IDisposable {
		public unsafe TimeStamp() {
			m_year = 0;
			m_month = 0;
			m_day = 0;
			m_hour = 0;
			m_minute = 0;
			m_second = 0;
			// Reserves an 8-byte native block typed as the TIME_STAMP record; the date fields
			// above live in managed memory, not in this block.
			m_pRefData = (SYSTEM_INFO.ERROR_LOG.LOG.TIME_STAMP*)NativeHeap.new_(8uL);
		}

        ~TimeStamp()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Dispose(true) goes through Destroy and the finalizer goes straight to Free; for
            // TimeStamp both end in Free, since it owns no child objects.
            if(disposing)Destroy();
            else
            {
                Free();
            }
        }

		unsafe void Destroy() {
			Free();
		}

		unsafe void Free() {
            NativeHeap.delete_(m_pRefData);
			// Nulling the pointer turns a second Free into a no-op, because NativeHeap.delete_
			// skips null, so two Dispose calls cannot free the block twice.
			m_pRefData = null;
		}

		/// <summary>
		/// Value equality over all six date fields, with the native block playing no part. Both
		/// operands are dereferenced, so neither may be null. Two objects from new TimeStamp()
		/// compare equal, since all fields start at zero.
		/// </summary>
		public static unsafe bool operator== (TimeStamp v1, TimeStamp v2) { return v1.m_year == v2.m_year && v1.m_month == v2.m_month && v1.m_day == v2.m_day && v1.m_hour == v2.m_hour && v1.m_minute == v2.m_minute && v1.m_second == v2.m_second; }
		public static unsafe bool operator!= (TimeStamp v1, TimeStamp v2) { return !(v1 == v2); }
		public unsafe ushort m_year;
		public unsafe byte m_month;
		public unsafe byte m_day;
		public unsafe byte m_hour;
		public unsafe byte m_minute;
		public unsafe byte m_second;
		private SYSTEM_INFO.ERROR_LOG.LOG.TIME_STAMP* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

	public unsafe class Log : IDisposable {
		public unsafe Log() {
			m_timeStamp = new TimeStamp();
			m_gameId = new byte[4];
			m_error = 0;
			m_pRefData = (SYSTEM_INFO.ERROR_LOG.LOG*)NativeHeap.new_(16uL);
			uint i = 0u;
			do {
				// Zeroes all four id bytes; the do-while runs its body before testing, which is
				// fine here because the count is fixed at 4.
				m_gameId[i] = 0;
				i += 1u;
			} while (i < 4u);
		}

        ~Log()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)Destroy();
            else
            {
                Free();
            }
        }

		/// <summary>
		/// Frees this entry's buffer and disposes m_timeStamp, which holds its own.
		/// </summary>
		unsafe void Destroy() {
			m_timeStamp.Dispose();
			Free();
		}

		unsafe void Free() {
            NativeHeap.delete_(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// Two entries match when their timestamps match field by field, their game ids match byte
		/// by byte, and their error codes are equal.
		/// </summary>
		public static unsafe bool operator== (Log v1, Log v2) { return v1.m_timeStamp == v2.m_timeStamp && isEqual(v1.m_gameId, v2.m_gameId) && v1.m_error == v2.m_error; }
		public static unsafe bool operator!= (Log v1, Log v2) { return !(v1 == v2); }
		/// <summary>
		/// Returns false at once when the lengths differ, and otherwise at the first mismatching
		/// byte. For example, {1,2,3,4} against {1,2,3,5} fails at index 3, and two empty arrays
		/// compare equal.
		/// </summary>
		public static unsafe bool isEqual(byte[] v1, byte[] v2) {
			int size = v1.Length;
			if (size == v2.Length) {
				for (int i = 0; i < size; i++) {
					if (v1[i] != v2[i]) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		public unsafe TimeStamp m_timeStamp;
		public unsafe byte[] m_gameId;
		public unsafe ushort m_error;
		private SYSTEM_INFO.ERROR_LOG.LOG* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

	public unsafe class ErrorLog : IDisposable {
		public unsafe ErrorLog() {
			// The array length is read from SIZE when the constructor runs, so a later change to
			// SIZE affects only ErrorLog objects built after it.
			m_log = new Log[SIZE];
			m_bAcquired = false;
			m_pRefData = (SYSTEM_INFO.ERROR_LOG*)NativeHeap.new_(248uL);
			uint i = 0u;
			do {
				// The do-while fills index 0 before testing the bound, so SIZE must be at least 1;
				// with SIZE 15 it creates entries 0 through 14.
				m_log[i] = new Log();
				i += 1u;
			} while (i < SIZE);
		}

        ~ErrorLog()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)Destroy();
            else
            {
                Free();
            }
        }

		/// <summary>
		/// Frees this list's buffer and disposes the entries in m_log, which hold their own.
		/// </summary>
		unsafe void Destroy() {
			// Each entry is disposed before this list's own block is freed.
			foreach (Log log in m_log)
				log.Dispose();
			Free();
		}

		unsafe void Free() {
            NativeHeap.delete_(m_pRefData);
			m_pRefData = null;
		}

		/// <summary>
		/// Lists match when both have the same entry count, every pair of entries compares equal
		/// under Log ==, and the acquired flags agree.
		/// </summary>
		public static unsafe bool operator== (ErrorLog v1, ErrorLog v2) { return isEqual(v1.m_log, v2.m_log) && v1.m_bAcquired == v2.m_bAcquired; }
		public static unsafe bool operator!= (ErrorLog v1, ErrorLog v2) { return !(v1 == v2); }
		/// <summary>
		/// Uses the same length-then-elementwise scheme as Log.isEqual, but each element comparison
		/// calls Log ==, which in turn compares timestamps.
		/// </summary>
		public static unsafe bool isEqual(Log[] v1, Log[] v2) {
			int size = v1.Length;
			if (size == v2.Length) {
				for (int i = 0; i < size; i++) {
					if (v1[i] != v2[i]) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		public Log[] m_log;
		public bool m_bAcquired;
		/// <summary>
		/// Entry count.
		/// </summary>
		public static uint SIZE = 15u;
		private SYSTEM_INFO.ERROR_LOG* m_pRefData;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

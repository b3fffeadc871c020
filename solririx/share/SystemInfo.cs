/*
 * Groups a platform name with one each of Keychip, MainBoard, Storage, Graphics and ErrorLog, all
 * created by field initializers, plus a 632-byte native block. Equality runs each member's own ==
 * operator, so it cascades down to the error log timestamps.
 */
using System;
using System.Runtime.ExceptionServices;

using static DATA;

namespace solririx.share {
	public unsafe class SystemInfo : IDisposable {
		public unsafe SystemInfo() {
		}

		~SystemInfo()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			// Dispose frees only this object's block. The five member objects keep their own
			// blocks, which are released by their own Dispose or finalizer.
			if (disposing) {
				Destroy();
				return;
			}
			Free();
		}

		unsafe void Destroy() {
			Free();
		}

		unsafe void Free() {
			NativeHeap.delete_(m_pRefData);
			m_pRefData = null;
		}

		public static unsafe bool operator== (SystemInfo v1, SystemInfo v2) {
			return v1.m_wszPlatformName == v2.m_wszPlatformName &&
				v1.m_keychip == v2.m_keychip &&
				v1.m_mainBoard == v2.m_mainBoard &&
				v1.m_storage == v2.m_storage &&
				v1.m_graphics == v2.m_graphics &&
				v1.m_errorLog == v2.m_errorLog;
		}

		public static unsafe bool operator!= (SystemInfo v1, SystemInfo v2) {
			return !(v1 == v2);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe string m_wszPlatformName = "";
		public Keychip m_keychip = new Keychip();
		public MainBoard m_mainBoard = new MainBoard();
		public Storage m_storage = new Storage();
		public Graphics m_graphics = new Graphics();
		public ErrorLog m_errorLog = new ErrorLog();
		/// <summary>
		/// Field initializers run before the empty constructor body, so every member exists once
		/// new SystemInfo() returns.
		/// </summary>
		private SYSTEM_INFO* m_pRefData = (SYSTEM_INFO*)NativeHeap.new_(632uL);
	}
}

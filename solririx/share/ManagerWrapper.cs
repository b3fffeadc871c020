using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace solririx.share
{
	public class ManagerWrapper : IDisposable
	{
		private unsafe Manager* m_pManager;

		internal unsafe ManagerWrapper()
		{
			m_pManager = (Manager*)Wrapper.@new((ulong)sizeof(Manager));
			*m_pManager = default(Manager);
		}

		private void _dtor()
		{
			_finalize();
		}

		private unsafe void _finalize()
		{
			// Shutdown runs before delete because it needs the manager object still allocated. The
			// null check means a repeated dispose only resets the pointer and never shuts down or
			// deletes twice.
			Manager* pManager = m_pManager;
			if (pManager != null)
			{
				Wrapper.ShutdownManager(pManager);
				Wrapper.delete(pManager);
			}
			m_pManager = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool open([MarshalAs(UnmanagedType.U1)] bool bCreate)
		{
			return Wrapper.OpenManager(m_pManager, bCreate);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool open()
		{
			// This overload opens with bCreate set to true.
			return Wrapper.OpenManager(m_pManager, true);
		}

		public unsafe void close()
		{
			Wrapper.CloseManager(m_pManager);
		}

		/// <summary>
		/// The handle is the manager pointer itself, and ManagerWrapper still deletes it on
		/// Dispose. After Dispose this returns null.
		/// </summary>
		public unsafe void** getHandle()
		{
			return (void**)m_pManager;
		}

		~ManagerWrapper()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				_dtor();
			}
			else
			{
				_finalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}

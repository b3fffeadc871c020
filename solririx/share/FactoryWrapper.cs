using System;
namespace solririx.share
{
public class FactoryWrapper : IDisposable
{
internal static FactoryWrapper m_instance = null;
internal ManagerWrapper m_manager;
/// <summary>
/// Creates one shared instance on first use and returns that same one afterwards.
/// </summary>
public static FactoryWrapper getInstance()
{
if (null == m_instance)
{
m_instance = new FactoryWrapper();
}
return m_instance;
}
public ManagerWrapper createManager()
{
if (null == m_manager)
{
m_manager = new ManagerWrapper();
}
return m_manager;
}
public unsafe DataAccessorWrapper createAccessor()
{
DataAccessorWrapper accessor = null;
ManagerWrapper manager = m_manager;
if (null != manager)
{
// The accessor gets the long stored at the address from getHandle, not that address itself.
accessor = new DataAccessorWrapper(*(long*)manager.getHandle());
}
return accessor;
}
internal FactoryWrapper()
{
m_manager = null;
}
protected virtual void Dispose(bool disposing)
{
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
}
}
}

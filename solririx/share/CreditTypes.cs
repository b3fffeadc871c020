/*
 * Two parallel classes hold a one-byte credit setting as a two-valued enum, turning byte 1 into
 * INDIVIDUAL and any other byte into COMMON, and convert() turns it back into 0 or 1. The classes
 * differ only in how their enum aliases map onto those two values.
 */
using System;
namespace solririx.share
{
public class CreditChuteType : IDisposable
{
public CreditChuteType.TYPE m_type;
public byte convert()
{
return convertTo(m_type);
}
public CreditChuteType(byte type)
{
m_type = convertFrom(type);
}
/// <summary>
/// Both operands are dereferenced, so neither may be null; aliases with equal values, such as EQUAL
/// and INDIVIDUAL, compare as equal.
/// </summary>
public static bool operator ==(CreditChuteType v1, CreditChuteType v2)
{
return v1.m_type == v2.m_type;
}
public static bool operator !=(CreditChuteType v1, CreditChuteType v2)
{
return v1.m_type != v2.m_type;
}
public CreditChuteType()
{
m_type = CreditChuteType.TYPE.COMMON;
}
private CreditChuteType.TYPE convertFrom(byte type)
{
CreditChuteType.TYPE result = CreditChuteType.TYPE.COMMON;
if (type == 1)
{
result = CreditChuteType.TYPE.INDIVIDUAL;
}
return result;
}
private byte convertTo(CreditChuteType.TYPE type)
{
byte result = 0;
if (type == CreditChuteType.TYPE.INDIVIDUAL)
{
result = 1;
}
return result;
}
private void releaseManaged()
{
}
private void releaseUnmanaged()
{
}
/// <summary>
/// Both release helpers have empty bodies, so disposing does nothing beyond suppressing
/// finalization.
/// </summary>
protected virtual void Dispose(bool disposing)
{
if (disposing)
{
releaseManaged();
}
else
{
releaseUnmanaged();
}
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
}
public enum TYPE : byte   // 列挙　型
{
COMMON = 0,
INDIVIDUAL = 1,
/// <summary>
/// EQUAL and SEPARATE share INDIVIDUAL's value 1, while SAME and DIFFERENT share COMMON's value 0.
/// </summary>
EQUAL = INDIVIDUAL, SAME = COMMON,
DIFFERENT = COMMON, SEPARATE = INDIVIDUAL,
}
}
public class CreditServiceType : IDisposable
{
public CreditServiceType.TYPE m_type;
public byte convert()
{
return convertTo(m_type);
}
public CreditServiceType(byte type)
{
m_type = convertFrom(type);
}
public static bool operator ==(CreditServiceType v1, CreditServiceType v2)
{
return v1.m_type == v2.m_type;
}
public static bool operator !=(CreditServiceType v1, CreditServiceType v2)
{
return v1.m_type != v2.m_type;
}
public CreditServiceType()
{
m_type = CreditServiceType.TYPE.COMMON;
}
private CreditServiceType.TYPE convertFrom(byte type)
{
CreditServiceType.TYPE result = CreditServiceType.TYPE.COMMON;
if (type == 1)
{
result = CreditServiceType.TYPE.INDIVIDUAL;
}
return result;
}
private byte convertTo(CreditServiceType.TYPE type)
{
byte result = 0;
if (type == CreditServiceType.TYPE.INDIVIDUAL)
{
result = 1;
}
return result;
}
private void releaseManaged()
{
}
private void releaseUnmanaged()
{
}
protected virtual void Dispose(bool disposing)
{
if (disposing)
{
releaseManaged();
}
else
{
releaseUnmanaged();
}
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
}
public enum TYPE : byte   // 列挙　型
{
COMMON = 0,
INDIVIDUAL = 1,
/// <summary>
/// Unlike CreditChuteType, EQUAL here has value 0, the same as COMMON, and DIFFERENT has value 1.
/// </summary>
EQUAL = COMMON, SAME = COMMON,
DIFFERENT = INDIVIDUAL, SEPARATE = INDIVIDUAL,
}
}
}

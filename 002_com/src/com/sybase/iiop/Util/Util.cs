// Imported by ConnectionPool.cs; it holds no types.
namespace com.sybase.iiop.Util
{
}

/*
 * A distinct SystemException type, created with or without a message, that callers can catch
 * separately.
 */
namespace com.sybase.iiop.net
{
    public class CorbaMarshalException : System.SystemException
    {
        public CorbaMarshalException() : base()
        {
        }

        public CorbaMarshalException(string message) : base(message)
        {
        }
    }
}

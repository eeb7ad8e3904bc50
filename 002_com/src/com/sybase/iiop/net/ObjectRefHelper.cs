/*
 * Reads and writes object references by delegating to the CDR streams, reading each into a new
 * ObjectRef.
 */
namespace com.sybase.iiop.net
{
  public abstract class ObjectRefHelper
  {
    public static ObjectRef read(CdrInputStream input)
    {
      return input.readObjectRef(new ObjectRef());
    }

    public static void write(CdrOutputStream output, ObjectRef value)
    {
      output.writeObjectRef(value);
    }
  }
}

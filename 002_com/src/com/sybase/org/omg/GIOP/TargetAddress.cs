/*
 * Implements a three-way union. __switch holds the discriminator (0 object key, 1 tagged profile,
 * 2 IOR addressing info) and __object holds the value for that branch. Each setter sets both
 * together, and each getter throws InvalidOperationException unless the discriminator matches, so
 * callers check discriminator() first. TargetAddressHelper reads and writes the union as a short
 * discriminator followed by the branch value, and it rejects any other discriminator on read.
 */
using System;
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{

	public class TargetAddress
	{
		/// <summary>
		/// The boxed branch value's runtime type must match __switch, because the getters and the
		/// helper cast it without checking.
		/// </summary>
		public System.Object __object;
		public short __switch;

		public void profile(TaggedProfile newValue)
		{
			__switch = 1;
			__object = newValue;
		} // profile

		public TaggedProfile profile()
		{
			if (__switch != 1)
			{
				throw new System.InvalidOperationException();
			}
			return (TaggedProfile)__object;
		} //profile

		public short discriminator()
		{
			return __switch;
		} //_discriminator

		public void ior(IORAddressingInfo newValue)
		{
			__switch = 2;
			__object = newValue;
		} // ior

		public IORAddressingInfo ior()
		{
			if (__switch != 2)
			{
				throw new System.InvalidOperationException();
			}
			return (IORAddressingInfo)__object;
		} // ior

		public void object_key(byte[] newValue)
		{
			__switch = 0;
			__object = newValue;
		} // object_key

		public byte[] object_key()
		{
			if (__switch != 0)
			{
				throw new System.InvalidOperationException();
			}
			return (byte[])__object;
		} // object_key

	} //TargetAddress

}; // GIOP


namespace com.sybase.org.omg.GIOP
{

	public abstract class TargetAddressHelper
	{
		public static TargetAddress read(CdrInputStream _input)
		{
			TargetAddress result = new TargetAddress();
			result.__switch = _input.readShort();
			// For example, a short 2 on the stream makes the next bytes be read as
			// IORAddressingInfo.
			switch (result.__switch)
			{
				case 1:
					result.__object = TaggedProfileHelper.read(_input);
					break;

				case 2:
					result.__object = IORAddressingInfoHelper.read(_input);
					break;

				case 0:
					result.__object = _input.readByteArray();
					break;

				default:
					throw new com.sybase.iiop.net.CorbaMarshalException();
			} // switch
			return result;
		} // read

		public static void write(CdrOutputStream _output, TargetAddress _union)
		{
			// A null union becomes a new TargetAddress. Its __switch defaults to 0, so it takes
			// the object-key branch.
			if (_union == null)
			{
				_union = new TargetAddress();
			}
			short __switch = _union.__switch;
			_output.writeShort(__switch);
			// Only discriminators 0 to 2 write a value after the short; any other discriminator
			// writes the short alone.
			switch (__switch)
			{
				case 1:
					TaggedProfile profile = (TaggedProfile)_union.__object;
					TaggedProfileHelper.write(_output, profile);
					break;

				case 2:
					IORAddressingInfo ior = (IORAddressingInfo)_union.__object;
					IORAddressingInfoHelper.write(_output, ior);
					break;

				case 0:
					byte[] object_key = (byte[])_union.__object;
					_output.writeByteArray(object_key);
					break;
			}
		} // write
	} // TargetAddressHelper

}; // GIOP

/*
 * Data holder for an IIOP 1.1 profile body. Its iiop_version uses the Version type from this
 * namespace.
 */
using System;
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.IIOP
{
	public class ProfileBody_1_1
	{
		public Version iiop_version;
		public string host;
		public short port;
		public byte[] object_key;
		public com.sybase.org.omg.IOP.TaggedComponent[] components;
	} // ProfileBody_1_1
} // IIOP

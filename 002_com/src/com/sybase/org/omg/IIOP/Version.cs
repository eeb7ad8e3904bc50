/*
 * Holds an IIOP version as a major and a minor byte.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.IIOP
{
	public class Version
	{
		public byte major;
		public byte minor;
	} // Version
} // IIOP

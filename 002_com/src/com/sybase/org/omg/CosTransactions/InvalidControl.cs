/*
 * Exception with no fields, raised by Current_Stub.resume on an InvalidControl reply.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public class InvalidControl : System.ApplicationException {
		public InvalidControl () :base () {
		}

		public InvalidControl (string _message) :base (_message) {
		}
	}
}

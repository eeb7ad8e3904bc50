/*
 * Naming operations fall into three kinds: binding calls that send a name plus a reference and
 * read no reply body, lookups whose reply is a reference, and conversions between names, strings
 * and URLs. writeName and readName are the single encoding for names in both directions, so a name
 * got from to_name can be sent back as it is. Replies that are naming contexts are read into a
 * fresh NameService_Stub, and list reads its iterator into a BindingIterator_Stub. resolve and
 * resolve_str instead read a general ObjectRef through ObjectRefHelper.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.CosNaming;

namespace com.sybase.djc.rmi.iiop {
	/// <summary>
	/// Client proxy for the name service. Every operation takes a request key once, then opens a
	/// connection, writes its arguments, invokes and reads the reply, retrying on
	/// RetryInvokeException until the fourth attempt. A name goes out as a count followed by the
	/// id and kind of each component. The stub also serves as the proxy of any naming context
	/// that the service hands back, since a context answers the same operations.
	/// </summary>
	public class NameService_Stub : ObjectRef, NameService, NamingContext {

		/// <summary>
		/// The name is written before the reference; bind, bind_context, rebind and rebind_context
		/// all share this request layout and differ only in the operation name given to invoke.
		/// </summary>
		public void bind(NameComponent[] p1, ObjectRef p2) {
			// Taken once outside the loop, so all of the up to four attempts of one call carry the
			// same key; only the retryCount passed to invoke changes.
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					_os.writeObjectRef(p2);
					con.invoke(this, "bind", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					// A reported exception is thrown straight out of the loop; only
					// RetryInvokeException leads to another attempt.
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					// Closes the attempt's connection on every path, including the return inside
					// the try.
					if (con != null) con.close();
				}
			}
		}

		public void bind_context(NameComponent[] p1, NamingContext p2) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					_os.writeObjectRef(p2);
					con.invoke(this, "bind_context", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		public NamingContext bind_new_context(NameComponent[] p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					con.invoke(this, "bind_new_context", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					// The returned context is read into a new NameService_Stub, so it answers the
					// same calls as this object.
					return (NamingContext) _is.readObjectRef(new NameService_Stub());
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Sends how many bindings to return directly. The reply holds those bindings, then the
		/// iterator for the rest (a null reference when none remain).
		/// </summary>
		public void list(int p1, BindingListHolder p2, BindingIteratorHolder p3) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeInt(p1);
					con.invoke(this, "list", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					// The number of bindings is taken from the reply, not from p1, and each one is
					// decoded by BindingHelper.
					Binding[] _list = new Binding[_is.readInt()];
					for (int i = 0; i < _list.Length; i++) {
					  _list[i] = BindingHelper.read(_is);
					}
					BindingIterator _it = (BindingIterator) _is.readObjectRef(new BindingIterator_Stub());
					// The holders are filled only after the whole reply has been read, so an
					// exception anywhere earlier leaves p2 and p3 untouched.
					p2.value = _list;
					p3.value = _it;
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Takes no arguments, so no output stream is fetched before invoke.
		/// </summary>
		public NamingContext new_context() {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					con.invoke(this, "new_context", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return (NamingContext) _is.readObjectRef(new NameService_Stub());
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		public void rebind(NameComponent[] p1, ObjectRef p2) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					_os.writeObjectRef(p2);
					con.invoke(this, "rebind", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		public void rebind_context(NameComponent[] p1, NamingContext p2) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					_os.writeObjectRef(p2);
					con.invoke(this, "rebind_context", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// The reply is decoded as a plain ObjectRef, so the caller casts it to the interface it
		/// expects; unlike bind_new_context, no specific stub is chosen here.
		/// </summary>
		public ObjectRef resolve(NameComponent[] p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					con.invoke(this, "resolve", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return ObjectRefHelper.read(_is);
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Returns the host list text for a host name, as parsed by HostList.
		/// </summary>
		public string resolve_host(string p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "resolve_host", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return _is.readString();
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Sends the name as one string, e.g. "ClusterService", and returns the bound reference.
		/// </summary>
		public ObjectRef resolve_str(string p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "resolve_str", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					// Same reply handling as resolve; only the request differs, a single string
					// instead of an encoded name.
					return ObjectRefHelper.read(_is);
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// The reply uses the same count-then-components layout that writeName sends, and readName
		/// decodes it.
		/// </summary>
		public NameComponent[] to_name(string p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "to_name", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return readName(_is);
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Inverse of to_name: the name goes out through writeName and the reply is one string.
		/// </summary>
		public string to_string(NameComponent[] p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					con.invoke(this, "to_string", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return _is.readString();
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Two strings are written in parameter order, p1 then p2, and one string comes back.
		/// </summary>
		public string to_url(string p1, string p2) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					_os.writeString(p2);
					con.invoke(this, "to_url", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return _is.readString();
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Sends only the name; success has no reply body.
		/// </summary>
		public void unbind(NameComponent[] p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					writeName(_os, p1);
					con.invoke(this, "unbind", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// A null name is sent as an empty one.
		/// </summary>
		private static void writeName(CdrOutputStream _os, NameComponent[] n) {
			// Writes a count of 0, so the service sees a null name and an empty array identically.
			if (n == null) {
				_os.writeInt(0);
				return;
			}
			// The count comes first, then each component; e.g. a two-part name is the int 2
			// followed by two NameComponentHelper records.
			_os.writeInt(n.Length);
			for (int i = 0; i < n.Length; i++) {
				NameComponentHelper.write(_os, n[i]);
			}
		}

		private static NameComponent[] readName(CdrInputStream _is) {
			// The array length comes straight from the stream: 0 yields an empty array, never
			// null, and a negative count throws OverflowException at allocation.
			NameComponent[] n = new NameComponent[_is.readInt()];
			for (int i = 0; i < n.Length; i++) {
				n[i] = NameComponentHelper.read(_is);
			}
			return n;
		}
	} // NameService_Stub

} // com.sybase.djc.rmi.iiop

using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosNaming {
  /// <summary>
  /// Proxy for the iterator that NameService.list hands back for the bindings it did not return
  /// directly. Each operation follows the usual stub retry loop.
  /// </summary>
  public class BindingIterator_Stub : ObjectRef, BindingIterator {

    public void destroy() {
      object key = _getRequestKey();
      for (int retryCount = 0; ; retryCount++) {
        Connection con = null;
        try {
          con = _connect();
          con.invoke(this, "destroy", key, retryCount);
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
    /// Sends the count; the reply is the boolean result, then the bindings for bl.
    /// </summary>
    public bool next_n(int how_many, BindingListHolder bl) {
      object key = _getRequestKey();
      for (int retryCount = 0; ; retryCount++) {
        Connection con = null;
        try {
          con = _connect();
          CdrOutputStream _os = con.getOutputStream();
          _os.writeInt(how_many);
          con.invoke(this, "next_n", key, retryCount);
          con.forget(key);
          CdrInputStream _is = con.getInputStream();
          if (con.getExceptionType() != null) {
            throw con.getSystemException();
          }
          bool _result = _is.readBoolean();
          Binding[] _list = new Binding[_is.readInt()];
          for (int i = 0; i < _list.Length; i++) {
            _list[i] = BindingHelper.read(_is);
          }
          bl.value = _list;
          return _result;
        } catch (RetryInvokeException ie) {
          if (retryCount == 3) throw ie.getCause();
          _setLastGoodEndPoint(null);
        } finally {
          if (con != null) con.close();
        }
      }
    }

    /// <summary>
    /// Sends nothing; the reply is the boolean result, then one binding for b.
    /// </summary>
    public bool next_one(BindingHolder b) {
      object key = _getRequestKey();
      for (int retryCount = 0; ; retryCount++) {
        Connection con = null;
        try {
          con = _connect();
          con.invoke(this, "next_one", key, retryCount);
          con.forget(key);
          CdrInputStream _is = con.getInputStream();
          if (con.getExceptionType() != null) {
            throw con.getSystemException();
          }
          bool _result = _is.readBoolean();
          b.value = BindingHelper.read(_is);
          return _result;
        } catch (RetryInvokeException ie) {
          if (retryCount == 3) throw ie.getCause();
          _setLastGoodEndPoint(null);
        } finally {
          if (con != null) con.close();
        }
      }
    }
  }
}

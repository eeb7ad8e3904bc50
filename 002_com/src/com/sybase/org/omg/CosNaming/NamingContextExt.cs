/*
 * Declares every NamingContext operation again plus the string-form helpers resolve_str, to_name,
 * to_string and to_url. It does not inherit NamingContext, so an object implementing only one
 * interface cannot be used as the other.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosNaming {
  public interface NamingContextExt  {
    
    void bind(NameComponent[] n, ObjectRef obj);

    void bind_context(NameComponent[] n, NamingContext nc);

    NamingContext bind_new_context(NameComponent[] n);

    void list(int how_many, BindingListHolder bl, BindingIteratorHolder bi);

    NamingContext new_context();

    void rebind(NameComponent[] n, ObjectRef obj);

    void rebind_context(NameComponent[] n, NamingContext nc);

    ObjectRef resolve(NameComponent[] n);

    ObjectRef resolve_str(String n);

    NameComponent[] to_name(String sn);

    String to_string(NameComponent[] n);

    String to_url(String addr, String sn);

    void unbind(NameComponent[] n);
  
  }  
    
}

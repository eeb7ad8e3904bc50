/*
 * Declares the CosNaming naming context. It binds or rebinds objects and contexts under
 * NameComponent arrays, creates contexts, resolves and unbinds names. It also lists bindings,
 * which in CosNaming returns up to how_many in bl and the rest through the iterator bi.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosNaming {
  public interface NamingContext  {
    
    void bind(NameComponent[] n, ObjectRef obj);

    void bind_context(NameComponent[] n, NamingContext nc);

    NamingContext bind_new_context(NameComponent[] n);

    void list(int how_many, BindingListHolder bl, BindingIteratorHolder bi);

    NamingContext new_context();

    void rebind(NameComponent[] n, ObjectRef obj);

    void rebind_context(NameComponent[] n, NamingContext nc);

    ObjectRef resolve(NameComponent[] n);

    void unbind(NameComponent[] n);
  
  }  
    
}

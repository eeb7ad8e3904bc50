/*
 * Declares iteration over bindings: next_one, batch next_n, and destroy.
 */
namespace com.sybase.org.omg.CosNaming {
  public interface BindingIterator  {
    
    void destroy();

    bool next_n(int how_many, BindingListHolder bl);
    
    bool next_one(BindingHolder b);
  
  }  
    
}

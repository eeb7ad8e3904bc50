/*
 * One naming entry: its name components and its binding type.
 */
namespace com.sybase.org.omg.CosNaming {
  public class Binding {
    public NameComponent[] binding_name;
    public BindingType binding_type;
  }
}

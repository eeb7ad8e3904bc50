namespace com.sybase.org.omg.CosNaming {
  /// <summary>
  /// One part of a name. Both strings start empty, so an unset kind is "" and never null.
  /// </summary>
  public class NameComponent {
    public string id = "";
    public string kind = "";

    public NameComponent() {
    }
    public NameComponent(string id, string kind) {
      this.id = id;
      this.kind = kind;
    }
  }
}

/*
 * Declares the naming service contract. It has the same operations as NamingContextExt: binding
 * and rebinding objects and contexts, creating contexts, and resolving and unbinding NameComponent
 * arrays. It also has list through holders and the string-form helpers resolve_str, to_name,
 * to_string and to_url.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace com.sybase.djc.rmi.iiop {
	public interface NameService {

		void bind(com.sybase.org.omg.CosNaming.NameComponent[] p1, ObjectRef p2);
		
		void bind_context(com.sybase.org.omg.CosNaming.NameComponent[] p1, com.sybase.org.omg.CosNaming.NamingContext p2);
		
		com.sybase.org.omg.CosNaming.NamingContext bind_new_context(com.sybase.org.omg.CosNaming.NameComponent[] p1);
		
		void list(int p1, com.sybase.org.omg.CosNaming.BindingListHolder p2, com.sybase.org.omg.CosNaming.BindingIteratorHolder p3);
		
		com.sybase.org.omg.CosNaming.NamingContext new_context();
		
		void rebind(com.sybase.org.omg.CosNaming.NameComponent[] p1, ObjectRef p2);
		
		void rebind_context(com.sybase.org.omg.CosNaming.NameComponent[] p1, com.sybase.org.omg.CosNaming.NamingContext p2);
		
		ObjectRef resolve(com.sybase.org.omg.CosNaming.NameComponent[] p1);
		
		/// <summary>
		/// resolve_host is the only member here absent from NamingContextExt, and it maps one
		/// string to another.
		/// </summary>
		string resolve_host(string p1);
		
		ObjectRef resolve_str(string p1);
		
		com.sybase.org.omg.CosNaming.NameComponent[] to_name(string p1);
		
		string to_string(com.sybase.org.omg.CosNaming.NameComponent[] p1);
		
		string to_url(string p1, string p2);
		
		void unbind(com.sybase.org.omg.CosNaming.NameComponent[] p1);
			
	} // NameService

} // com.sybase.djc.rmi.iiop

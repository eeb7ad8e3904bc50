/*
 * Declares the repository contract. It covers defining, looking up, erasing and removing entries
 * and their IDL, and copying and moving them. It lists interfaces, operations, parameters,
 * exceptions and roles, and handles installing and uninstalling. It also covers cluster rebinding
 * and sync, deployed-file bookkeeping, byte-array get and put, and saving, restoring, listing and
 * deleting major and minor versions.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface Repository {

		void addDeployedFiles(string[] p1, string p2, string p3);
		
		bool clean(string p1, string p2, bool p3, string[] p4, ListHolder p5);
		
		void copy(string p1, string p2, string p3);
		
		void copyFile(string p1, string p2);
		
		void copyFiles(string[] p1, string[] p2);
		
		void define(string p1, string p2, Jaguar.Property[] p3);
		
		void defineIDL(string p1, string p2);
		
		bool deleteAllVersions(string p1, string p2);
		
		bool deleteVersion(string p1, string p2, int p3, int p4);
		
		void erase(string p1);
		
		string[] exceptions(string p1);
		
		bool exists(string p1, string p2);
		
		/// <summary>
		/// files, roles, sync, clean, rebindCluster and removeDeployedFiles each end with a
		/// ListHolder, through which a further list comes back to the caller.
		/// </summary>
		string[] files(string p1, string p2, string[] p3, ListHolder p4);
		
		byte[] get(string p1, int p2, int p3);
		
		string getCurrentVersion(string p1, string p2);
		
		string getID();
		
		bool install(string p1, string p2, string p3, string p4);
		
		string[] interfaces(string p1);
		
		bool isEntityNameAdmissible(string p1);
		
		bool isInternalEntity(string p1, string p2);
		
		/// <summary>
		/// items, listVersions and parameters return jagged arrays, so each inner string array may
		/// have its own length. Callers should not assume a rectangular shape.
		/// </summary>
		string[][] items(string p1, string p2);
		
		string[] listVersionedEntities(string p1, string p2);
		
		string[][] listVersions(string p1, string p2);
		
		Jaguar.Property[] lookup(string p1, string p2);
		
		string lookupIDL(string p1);
		
		void move(string p1, string p2, string p3);
		
		string[] operations(string p1);
		
		string[][] parameters(string p1);
		
		void put(string p1, int p2, byte[] p3, bool p4);
		
		void rebindCluster(string p1, string[] p2, ListHolder p3);
		
		void remove(string p1, string p2);
		
		void removeDeployedFiles(string p1, bool p2, ListHolder p3);
		
		void removeIDL(string p1);
		
		bool restoreLatestVersion(string p1, string p2);
		
		bool restoreVersion(string p1, string p2, int p3, int p4);
		
		string[] roles(string p1, string p2, string[] p3, ListHolder p4);
		
		void saveIDL(bool p1);
		
		string saveMajorVersion(string p1, string p2, string p3);
		
		string saveMinorVersion(string p1, string p2, string p3);
		
		void sync(string p1, string p2, string[] p3, ListHolder p4);
		
		string type(string p1);
		
		bool uninstall(string p1, string p2, string p3, string p4, bool p5);
			
	} // Repository

} // Jaguar

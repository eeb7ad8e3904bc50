/*
 * Declares the server management contract. It covers lifecycle control (start, restart, shutdown,
 * setReady), server name, version and build queries, environment and JVM property lookups, and
 * licensing checks that return int codes. It also covers pending deploy status, cache flushing,
 * memory and refresh commands, and admin password handling.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface Management {

		int checkFeatureLicensed(string p1);
		
		int control(string p1, string p2);
		
		void flushStaticPageCache(string p1);
		
		Jaguar.ComponentModel[] getActiveComponentModels();
		
		Jaguar.ComponentModelInfo getComponentModelRuntimeInfo(Jaguar.ComponentModel p1);
		
		int getDeployFailureCount();
		
		string getServer();
		
		string getServerBuildNumber();
		
		string getServerEnvironmentVariables();
		
		Jaguar.Property[] getServerJavaVMSystemProperties();
		
		string getServerVersion();
		
		ObjectRef getService(int p1);
		
		int getServiceCount();
		
		string getServiceName(int p1);
		
		string getStatus();
		
		string getenv(string p1);
		
		bool hasPendingDeploy();
		
		bool isEjbProxyServer();
		
		int isOEMLicensed();
		
		bool isPbServerPlugin();
		
		bool isServerDebug();
		
		void logPerfManagerStats();
		
		void memory(string p1, string p2);
		
		void refresh(string p1, string p2);
		
		void restart();
		
		void setAdmin(string p1);
		
		bool setJagadminPassword(string p1, string p2, string p3, StringHolder p4);
		
		void setReady();
		
		void shutdown();
		
		/// <summary>
		/// start is the only member that takes an ObjectRef, and getService is the only one that
		/// returns one.
		/// </summary>
		void start(string p1, ObjectRef p2);
		
		bool verifyJagadminPassword(string p1, string p2);
			
	} // Management

} // Jaguar

/*
 * Declares the same ten void operations as MemoryManagement, and only setLogFile takes an
 * argument.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface SybHeapMemoryManagement {

		void checkOff();
		
		void checkOn();
		
		void debugOff();
		
		void debugOn();
		
		void dumpDetails();
		
		void dumpDetailsWithData();
		
		void dumpSummary();
		
		void setLogFile(string p1);
		
		void traceOff();
		
		void traceOn();
			
	} // SybHeapMemoryManagement

} // Jaguar

/*
 * Declares the remote deployment contract: compiling and generating code, configuring from XML,
 * deploying and exporting entities, and exchanging temporary files. Most operations return a bool.
 * Holder parameters carry further results back to the caller, which is the CORBA style for out
 * values.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
 
namespace Jaguar {
	public interface Deployment {

		bool compile(string[] p1, string[] p2, StringHolder p3);
		
		bool compileGeneratedFiles(string p1, string p2, string[] p3, StringHolder p4, ListHolder p5);
		
		bool configureWithXML(string p1, Jaguar.Property[] p2, StringHolder p3);
		
		bool createXMLConfigFile(string p1, string p2, Jaguar.Property[] p3, StringHolder p4, StringHolder p5);
		
		bool deleteTemporaryFile(string p1);
		
		bool deployEntity(string p1, Jaguar.Property[] p2, StringHolder p3);
		
		bool exportEntity(string p1, string p2, Jaguar.Property[] p3, StringHolder p4, StringHolder p5);
		
		bool generateSkeletons(string p1, string p2, Jaguar.Property[] p3, StringHolder p4);
		
		bool generateStubs(string p1, string p2, Jaguar.Property[] p3, StringHolder p4);
		
		bool generateStubsAndSkeletons(string p1, string p2, Jaguar.Property[] p3, StringHolder p4);
		
		bool generateTlbReg(string p1, string p2, Jaguar.Property[] p3, ListHolder p4, ListHolder p5, ListHolder p6, StringHolder p7);
		
		bool getJavaExtensionNames(ListHolder p1);
		
		/// <summary>
		/// Only getTemporaryFile and putTemporaryFile return data directly, as a byte array and a
		/// string. Every other member returns a bool.
		/// </summary>
		byte[] getTemporaryFile(string p1, int p2, int p3);
		
		string putTemporaryFile(string p1, string p2, int p3, byte[] p4, bool p5);
			
	} // Deployment

} // Jaguar

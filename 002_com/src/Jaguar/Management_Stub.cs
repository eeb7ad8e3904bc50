/*
 * Client-side proxy that turns each Management call into a remote request on a connection obtained
 * from _connect. Every method runs the same sequence: it takes a request key once, connects,
 * writes its arguments in parameter order to the output stream, and invokes by operation name. It
 * then forgets the key, throws if an exception type was reported, and reads the reply values in a
 * fixed order. A RetryInvokeException clears the last good endpoint and loops with a new
 * connection but the same key, for at most four attempts. The finally block closes each connection
 * that was opened, whatever way the attempt ends.
 */
using System;
using com.sybase.iiop.net;

namespace Jaguar {
/// <summary>
/// ManagementHelper.read and ManagementHelper.narrow create instances of this type, so any
/// Management they return that was not already one is this stub.
/// </summary>
public class Management_Stub : ObjectRef, Management {
/// <summary>
/// Sends p1 as one string and reads back one int. The retry loop below is the pattern every other
/// method here repeats.
/// </summary>
public int checkFeatureLicensed(string p1) {
    // The key is taken once, before the loop, so every attempt of this call passes the same key to
    // invoke.
    object requestKey_2 = _getRequestKey();
    // Counts failed attempts. With the check against 3 in the catch, the call is tried at counts
    // 0, 1, 2 and 3, which is four tries, before the last failure's cause is thrown.
    int retryCount_3 = 0;
    for(;;) {
      // Reset to null on each pass so the finally block closes only a connection this pass opened.
      // If _connect itself throws, nothing is closed and the exception leaves the method.
      Connection connection_4 = null;
      try {
	connection_4 = _connect();
	// Arguments go onto this connection's output stream before invoke. On a retry they are written
	// again to the new connection's stream, so nothing carries over from the failed attempt.
	CdrOutputStream output_5 = connection_4.getOutputStream();
	output_5.writeString(p1);
	// The operation name string must match the remote operation exactly. The same key and the
	// current retry count go with every attempt.
	connection_4.invoke(this, "checkFeatureLicensed", requestKey_2, retryCount_3);
	// Forgetting the key once invoke returns means no later retry uses it.
	connection_4.forget(requestKey_2);
	CdrInputStream input_6 = connection_4.getInputStream();
	// A non-null exception type means the reply holds an exception rather than a result, so it is
	// thrown before anything is read. Because it is thrown inside the try, the finally still
	// closes the connection.
	String exception_7 = connection_4.getExceptionType();
	if (exception_7 != null) {
	  throw connection_4.getSystemException();
	}
	// The reply body for this operation is a single CDR int.
	return input_6.readInt();
      }
      catch (RetryInvokeException ex_8) {
	// Example: failures at counts 0, 1 and 2 each fall through to another pass. A failure at count
	// 3 throws getCause() in place of the RetryInvokeException wrapper.
	if (retryCount_3 == 3) {
	  throw ex_8.getCause();
	}
	// The last good endpoint is cleared before the next pass calls _connect again.
	_setLastGoodEndPoint(null);
      }
      finally {
	// Runs after a return, after a thrown reply exception and before each retry, so one attempt's
	// connection is closed before the next one is opened.
	if (connection_4 != null) {
	  connection_4.close();
	}
      }
      // Reached only when the catch block finished without throwing. A normal return, or any
      // exception other than RetryInvokeException, leaves the loop before this point.
      retryCount_3++;
    }
}
/// <summary>
/// Writes p1 then p2 as two strings and reads one int. The write order must match the order the
/// remote side reads the parameters.
/// </summary>
public int control(string p1, string p2) {
    object requestKey_9 = _getRequestKey();
    int retryCount_10 = 0;
    for(;;) {
      Connection connection_11 = null;
      try {
	connection_11 = _connect();
	CdrOutputStream output_12 = connection_11.getOutputStream();
	output_12.writeString(p1);
	output_12.writeString(p2);
	connection_11.invoke(this, "control", requestKey_9, retryCount_10);
	connection_11.forget(requestKey_9);
	CdrInputStream input_13 = connection_11.getInputStream();
	String exception_14 = connection_11.getExceptionType();
	if (exception_14 != null) {
	  throw connection_11.getSystemException();
	}
	return input_13.readInt();
      }
      catch (RetryInvokeException ex_15) {
	if (retryCount_10 == 3) {
	  throw ex_15.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_11 != null) {
	  connection_11.close();
	}
      }
      retryCount_10++;
    }
}
/// <summary>
/// Sends one string and returns nothing. The call completes once the reply reports no exception
/// type, and no reply data is read.
/// </summary>
public void flushStaticPageCache(string p1) {
    object requestKey_16 = _getRequestKey();
    int retryCount_17 = 0;
    for(;;) {
      Connection connection_18 = null;
      try {
	connection_18 = _connect();
	CdrOutputStream output_19 = connection_18.getOutputStream();
	output_19.writeString(p1);
	connection_18.invoke(this, "flushStaticPageCache", requestKey_16, retryCount_17);
	connection_18.forget(requestKey_16);
	CdrInputStream input_20 = connection_18.getInputStream();
	String exception_21 = connection_18.getExceptionType();
	if (exception_21 != null) {
	  throw connection_18.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_22) {
	if (retryCount_17 == 3) {
	  throw ex_22.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_18 != null) {
	  connection_18.close();
	}
      }
      retryCount_17++;
    }
}
/// <summary>
/// Takes no arguments, so nothing is written before invoke and the request carries only the
/// operation name and key.
/// </summary>
public ComponentModel[] getActiveComponentModels() {
    object requestKey_23 = _getRequestKey();
    int retryCount_24 = 0;
    for(;;) {
      Connection connection_25 = null;
      try {
	connection_25 = _connect();
	connection_25.invoke(this, "getActiveComponentModels", requestKey_23, retryCount_24);
	connection_25.forget(requestKey_23);
	CdrInputStream input_26 = connection_25.getInputStream();
	String exception_27 = connection_25.getExceptionType();
	if (exception_27 != null) {
	  throw connection_25.getSystemException();
	}
	// The reply is a length-prefixed sequence: an int count, then that many ComponentModel values
	// decoded by ComponentModelHelper. A count of 0 gives an empty array. A negative count makes
	// the array allocation throw OverflowException, which is not caught and so is not retried.
	int len_28 = input_26.readInt();
	ComponentModel[] result = new ComponentModel[len_28];
	for (int i_29 = 0; i_29 < len_28; i_29++) {
	  result[i_29] = ComponentModelHelper.read(input_26);
	}
	return result;
      }
      catch (RetryInvokeException ex_30) {
	if (retryCount_24 == 3) {
	  throw ex_30.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_25 != null) {
	  connection_25.close();
	}
      }
      retryCount_24++;
    }
}
/// <summary>
/// The argument and the result are both structured values. ComponentModelHelper.write encodes p1
/// and ComponentModelInfoHelper.read decodes the reply, so their field order must agree with the
/// remote definitions.
/// </summary>
public ComponentModelInfo getComponentModelRuntimeInfo(ComponentModel p1) {
    object requestKey_31 = _getRequestKey();
    int retryCount_32 = 0;
    for(;;) {
      Connection connection_33 = null;
      try {
	connection_33 = _connect();
	CdrOutputStream output_34 = connection_33.getOutputStream();
	ComponentModelHelper.write(output_34, p1);
	connection_33.invoke(this, "getComponentModelRuntimeInfo", requestKey_31, retryCount_32);
	connection_33.forget(requestKey_31);
	CdrInputStream input_35 = connection_33.getInputStream();
	String exception_36 = connection_33.getExceptionType();
	if (exception_36 != null) {
	  throw connection_33.getSystemException();
	}
	return ComponentModelInfoHelper.read(input_35);
      }
      catch (RetryInvokeException ex_37) {
	if (retryCount_32 == 3) {
	  throw ex_37.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_33 != null) {
	  connection_33.close();
	}
      }
      retryCount_32++;
    }
}
/// <summary>
/// Sends no arguments and reads a single int from the reply.
/// </summary>
public int getDeployFailureCount() {
    object requestKey_38 = _getRequestKey();
    int retryCount_39 = 0;
    for(;;) {
      Connection connection_40 = null;
      try {
	connection_40 = _connect();
	connection_40.invoke(this, "getDeployFailureCount", requestKey_38, retryCount_39);
	connection_40.forget(requestKey_38);
	CdrInputStream input_41 = connection_40.getInputStream();
	String exception_42 = connection_40.getExceptionType();
	if (exception_42 != null) {
	  throw connection_40.getSystemException();
	}
	return input_41.readInt();
      }
      catch (RetryInvokeException ex_43) {
	if (retryCount_39 == 3) {
	  throw ex_43.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_40 != null) {
	  connection_40.close();
	}
      }
      retryCount_39++;
    }
}
/// <summary>
/// Sends no arguments and reads one string from the reply, using the same retry and close handling
/// as every other method.
/// </summary>
public String getServer() {
    object requestKey_44 = _getRequestKey();
    int retryCount_45 = 0;
    for(;;) {
      Connection connection_46 = null;
      try {
	connection_46 = _connect();
	connection_46.invoke(this, "getServer", requestKey_44, retryCount_45);
	connection_46.forget(requestKey_44);
	CdrInputStream input_47 = connection_46.getInputStream();
	String exception_48 = connection_46.getExceptionType();
	if (exception_48 != null) {
	  throw connection_46.getSystemException();
	}
	return input_47.readString();
      }
      catch (RetryInvokeException ex_49) {
	if (retryCount_45 == 3) {
	  throw ex_49.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_46 != null) {
	  connection_46.close();
	}
      }
      retryCount_45++;
    }
}
/// <summary>
/// Same shape as getServer: no arguments and one string in the reply, under its own operation name.
/// </summary>
public String getServerBuildNumber() {
    object requestKey_50 = _getRequestKey();
    int retryCount_51 = 0;
    for(;;) {
      Connection connection_52 = null;
      try {
	connection_52 = _connect();
	connection_52.invoke(this, "getServerBuildNumber", requestKey_50, retryCount_51);
	connection_52.forget(requestKey_50);
	CdrInputStream input_53 = connection_52.getInputStream();
	String exception_54 = connection_52.getExceptionType();
	if (exception_54 != null) {
	  throw connection_52.getSystemException();
	}
	return input_53.readString();
      }
      catch (RetryInvokeException ex_55) {
	if (retryCount_51 == 3) {
	  throw ex_55.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_52 != null) {
	  connection_52.close();
	}
      }
      retryCount_51++;
    }
}
/// <summary>
/// Returns the reply as one string. Any structure inside that string is left to the caller to
/// interpret.
/// </summary>
public String getServerEnvironmentVariables() {
    object requestKey_56 = _getRequestKey();
    int retryCount_57 = 0;
    for(;;) {
      Connection connection_58 = null;
      try {
	connection_58 = _connect();
	connection_58.invoke(this, "getServerEnvironmentVariables", requestKey_56, retryCount_57);
	connection_58.forget(requestKey_56);
	CdrInputStream input_59 = connection_58.getInputStream();
	String exception_60 = connection_58.getExceptionType();
	if (exception_60 != null) {
	  throw connection_58.getSystemException();
	}
	return input_59.readString();
      }
      catch (RetryInvokeException ex_61) {
	if (retryCount_57 == 3) {
	  throw ex_61.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_58 != null) {
	  connection_58.close();
	}
      }
      retryCount_57++;
    }
}
/// <summary>
/// Decodes a length-prefixed sequence just as getActiveComponentModels does, but each element is
/// read by PropertyHelper. Zero and negative counts behave the same way as in that method.
/// </summary>
public Property[] getServerJavaVMSystemProperties() {
    object requestKey_62 = _getRequestKey();
    int retryCount_63 = 0;
    for(;;) {
      Connection connection_64 = null;
      try {
	connection_64 = _connect();
	connection_64.invoke(this, "getServerJavaVMSystemProperties", requestKey_62, retryCount_63);
	connection_64.forget(requestKey_62);
	CdrInputStream input_65 = connection_64.getInputStream();
	String exception_66 = connection_64.getExceptionType();
	if (exception_66 != null) {
	  throw connection_64.getSystemException();
	}
	// The int count must be read first, because it sizes the array and bounds the loop that
	// consumes the remaining reply values.
	int len_67 = input_65.readInt();
	Property[] result = new Property[len_67];
	for (int i_68 = 0; i_68 < len_67; i_68++) {
	  result[i_68] = PropertyHelper.read(input_65);
	}
	return result;
      }
      catch (RetryInvokeException ex_69) {
	if (retryCount_63 == 3) {
	  throw ex_69.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_64 != null) {
	  connection_64.close();
	}
      }
      retryCount_63++;
    }
}
/// <summary>
/// Sends no arguments and reads one string, like getServer and getServerBuildNumber.
/// </summary>
public String getServerVersion() {
    object requestKey_70 = _getRequestKey();
    int retryCount_71 = 0;
    for(;;) {
      Connection connection_72 = null;
      try {
	connection_72 = _connect();
	connection_72.invoke(this, "getServerVersion", requestKey_70, retryCount_71);
	connection_72.forget(requestKey_70);
	CdrInputStream input_73 = connection_72.getInputStream();
	String exception_74 = connection_72.getExceptionType();
	if (exception_74 != null) {
	  throw connection_72.getSystemException();
	}
	return input_73.readString();
      }
      catch (RetryInvokeException ex_75) {
	if (retryCount_71 == 3) {
	  throw ex_75.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_72 != null) {
	  connection_72.close();
	}
      }
      retryCount_71++;
    }
}
/// <summary>
/// p1 goes out as a CDR int. The reply is a plain ObjectRef decoded by ObjectRefHelper, and a
/// caller that needs a typed interface can narrow it, as ManagementHelper.narrow does for
/// Management.
/// </summary>
public ObjectRef getService(int p1) {
    object requestKey_76 = _getRequestKey();
    int retryCount_77 = 0;
    for(;;) {
      Connection connection_78 = null;
      try {
	connection_78 = _connect();
	CdrOutputStream output_79 = connection_78.getOutputStream();
	output_79.writeInt(p1);
	connection_78.invoke(this, "getService", requestKey_76, retryCount_77);
	connection_78.forget(requestKey_76);
	CdrInputStream input_80 = connection_78.getInputStream();
	String exception_81 = connection_78.getExceptionType();
	if (exception_81 != null) {
	  throw connection_78.getSystemException();
	}
	return ObjectRefHelper.read(input_80);
      }
      catch (RetryInvokeException ex_82) {
	if (retryCount_77 == 3) {
	  throw ex_82.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_78 != null) {
	  connection_78.close();
	}
      }
      retryCount_77++;
    }
}
/// <summary>
/// Sends no arguments and reads a single int.
/// </summary>
public int getServiceCount() {
    object requestKey_83 = _getRequestKey();
    int retryCount_84 = 0;
    for(;;) {
      Connection connection_85 = null;
      try {
	connection_85 = _connect();
	connection_85.invoke(this, "getServiceCount", requestKey_83, retryCount_84);
	connection_85.forget(requestKey_83);
	CdrInputStream input_86 = connection_85.getInputStream();
	String exception_87 = connection_85.getExceptionType();
	if (exception_87 != null) {
	  throw connection_85.getSystemException();
	}
	return input_86.readInt();
      }
      catch (RetryInvokeException ex_88) {
	if (retryCount_84 == 3) {
	  throw ex_88.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_85 != null) {
	  connection_85.close();
	}
      }
      retryCount_84++;
    }
}
/// <summary>
/// Sends the int p1 and reads back one string. No range check is made on p1 here, so any value is
/// passed to the remote side as given.
/// </summary>
public String getServiceName(int p1) {
    object requestKey_89 = _getRequestKey();
    int retryCount_90 = 0;
    for(;;) {
      Connection connection_91 = null;
      try {
	connection_91 = _connect();
	CdrOutputStream output_92 = connection_91.getOutputStream();
	output_92.writeInt(p1);
	connection_91.invoke(this, "getServiceName", requestKey_89, retryCount_90);
	connection_91.forget(requestKey_89);
	CdrInputStream input_93 = connection_91.getInputStream();
	String exception_94 = connection_91.getExceptionType();
	if (exception_94 != null) {
	  throw connection_91.getSystemException();
	}
	return input_93.readString();
      }
      catch (RetryInvokeException ex_95) {
	if (retryCount_90 == 3) {
	  throw ex_95.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_91 != null) {
	  connection_91.close();
	}
      }
      retryCount_90++;
    }
}
/// <summary>
/// Sends no arguments and reads one string.
/// </summary>
public String getStatus() {
    object requestKey_96 = _getRequestKey();
    int retryCount_97 = 0;
    for(;;) {
      Connection connection_98 = null;
      try {
	connection_98 = _connect();
	connection_98.invoke(this, "getStatus", requestKey_96, retryCount_97);
	connection_98.forget(requestKey_96);
	CdrInputStream input_99 = connection_98.getInputStream();
	String exception_100 = connection_98.getExceptionType();
	if (exception_100 != null) {
	  throw connection_98.getSystemException();
	}
	return input_99.readString();
      }
      catch (RetryInvokeException ex_101) {
	if (retryCount_97 == 3) {
	  throw ex_101.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_98 != null) {
	  connection_98.close();
	}
      }
      retryCount_97++;
    }
}
/// <summary>
/// Sends p1 as one string and reads one string back.
/// </summary>
public String getenv(String p1) {
    object requestKey_102 = _getRequestKey();
    int retryCount_103 = 0;
    for(;;) {
      Connection connection_104 = null;
      try {
	connection_104 = _connect();
	CdrOutputStream output_105 = connection_104.getOutputStream();
	output_105.writeString(p1);
	connection_104.invoke(this, "getenv", requestKey_102, retryCount_103);
	connection_104.forget(requestKey_102);
	CdrInputStream input_106 = connection_104.getInputStream();
	String exception_107 = connection_104.getExceptionType();
	if (exception_107 != null) {
	  throw connection_104.getSystemException();
	}
	return input_106.readString();
      }
      catch (RetryInvokeException ex_108) {
	if (retryCount_103 == 3) {
	  throw ex_108.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_104 != null) {
	  connection_104.close();
	}
      }
      retryCount_103++;
    }
}
/// <summary>
/// The reply is a CDR boolean, read with readBoolean rather than as an int.
/// </summary>
public bool hasPendingDeploy() {
    object requestKey_109 = _getRequestKey();
    int retryCount_110 = 0;
    for(;;) {
      Connection connection_111 = null;
      try {
	connection_111 = _connect();
	connection_111.invoke(this, "hasPendingDeploy", requestKey_109, retryCount_110);
	connection_111.forget(requestKey_109);
	CdrInputStream input_112 = connection_111.getInputStream();
	String exception_113 = connection_111.getExceptionType();
	if (exception_113 != null) {
	  throw connection_111.getSystemException();
	}
	return input_112.readBoolean();
      }
      catch (RetryInvokeException ex_114) {
	if (retryCount_110 == 3) {
	  throw ex_114.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_111 != null) {
	  connection_111.close();
	}
      }
      retryCount_110++;
    }
}
/// <summary>
/// Like hasPendingDeploy, this sends no arguments and reads one boolean.
/// </summary>
public bool isEjbProxyServer() {
    object requestKey_115 = _getRequestKey();
    int retryCount_116 = 0;
    for(;;) {
      Connection connection_117 = null;
      try {
	connection_117 = _connect();
	connection_117.invoke(this, "isEjbProxyServer", requestKey_115, retryCount_116);
	connection_117.forget(requestKey_115);
	CdrInputStream input_118 = connection_117.getInputStream();
	String exception_119 = connection_117.getExceptionType();
	if (exception_119 != null) {
	  throw connection_117.getSystemException();
	}
	return input_118.readBoolean();
      }
      catch (RetryInvokeException ex_120) {
	if (retryCount_116 == 3) {
	  throw ex_120.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_117 != null) {
	  connection_117.close();
	}
      }
      retryCount_116++;
    }
}
/// <summary>
/// Although named like the boolean queries, this reads its reply as an int, so callers get a
/// number, not a true or false.
/// </summary>
public int isOEMLicensed() {
    object requestKey_121 = _getRequestKey();
    int retryCount_122 = 0;
    for(;;) {
      Connection connection_123 = null;
      try {
	connection_123 = _connect();
	connection_123.invoke(this, "isOEMLicensed", requestKey_121, retryCount_122);
	connection_123.forget(requestKey_121);
	CdrInputStream input_124 = connection_123.getInputStream();
	String exception_125 = connection_123.getExceptionType();
	if (exception_125 != null) {
	  throw connection_123.getSystemException();
	}
	return input_124.readInt();
      }
      catch (RetryInvokeException ex_126) {
	if (retryCount_122 == 3) {
	  throw ex_126.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_123 != null) {
	  connection_123.close();
	}
      }
      retryCount_122++;
    }
}
/// <summary>
/// Sends no arguments and reads one boolean.
/// </summary>
public bool isPbServerPlugin() {
    object requestKey_127 = _getRequestKey();
    int retryCount_128 = 0;
    for(;;) {
      Connection connection_129 = null;
      try {
	connection_129 = _connect();
	connection_129.invoke(this, "isPbServerPlugin", requestKey_127, retryCount_128);
	connection_129.forget(requestKey_127);
	CdrInputStream input_130 = connection_129.getInputStream();
	String exception_131 = connection_129.getExceptionType();
	if (exception_131 != null) {
	  throw connection_129.getSystemException();
	}
	return input_130.readBoolean();
      }
      catch (RetryInvokeException ex_132) {
	if (retryCount_128 == 3) {
	  throw ex_132.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_129 != null) {
	  connection_129.close();
	}
      }
      retryCount_128++;
    }
}
/// <summary>
/// Sends no arguments and reads one boolean.
/// </summary>
public bool isServerDebug() {
    object requestKey_133 = _getRequestKey();
    int retryCount_134 = 0;
    for(;;) {
      Connection connection_135 = null;
      try {
	connection_135 = _connect();
	connection_135.invoke(this, "isServerDebug", requestKey_133, retryCount_134);
	connection_135.forget(requestKey_133);
	CdrInputStream input_136 = connection_135.getInputStream();
	String exception_137 = connection_135.getExceptionType();
	if (exception_137 != null) {
	  throw connection_135.getSystemException();
	}
	return input_136.readBoolean();
      }
      catch (RetryInvokeException ex_138) {
	if (retryCount_134 == 3) {
	  throw ex_138.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_135 != null) {
	  connection_135.close();
	}
      }
      retryCount_134++;
    }
}
/// <summary>
/// Takes no arguments and returns no value. A reported exception type is still turned into a thrown
/// exception before returning.
/// </summary>
public void logPerfManagerStats() {
    object requestKey_139 = _getRequestKey();
    int retryCount_140 = 0;
    for(;;) {
      Connection connection_141 = null;
      try {
	connection_141 = _connect();
	connection_141.invoke(this, "logPerfManagerStats", requestKey_139, retryCount_140);
	connection_141.forget(requestKey_139);
	CdrInputStream input_142 = connection_141.getInputStream();
	String exception_143 = connection_141.getExceptionType();
	if (exception_143 != null) {
	  throw connection_141.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_144) {
	if (retryCount_140 == 3) {
	  throw ex_144.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_141 != null) {
	  connection_141.close();
	}
      }
      retryCount_140++;
    }
}
/// <summary>
/// Writes p1 then p2 as strings, with no result value. A RetryInvokeException makes both strings be
/// written again on the next connection.
/// </summary>
public void memory(String p1, String p2) {
    object requestKey_145 = _getRequestKey();
    int retryCount_146 = 0;
    for(;;) {
      Connection connection_147 = null;
      try {
	connection_147 = _connect();
	CdrOutputStream output_148 = connection_147.getOutputStream();
	output_148.writeString(p1);
	output_148.writeString(p2);
	connection_147.invoke(this, "memory", requestKey_145, retryCount_146);
	connection_147.forget(requestKey_145);
	CdrInputStream input_149 = connection_147.getInputStream();
	String exception_150 = connection_147.getExceptionType();
	if (exception_150 != null) {
	  throw connection_147.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_151) {
	if (retryCount_146 == 3) {
	  throw ex_151.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_147 != null) {
	  connection_147.close();
	}
      }
      retryCount_146++;
    }
}
/// <summary>
/// Writes p1 then p2 as strings, with no result value. The remote side must read them in that same
/// order.
/// </summary>
public void refresh(String p1, String p2) {
    object requestKey_152 = _getRequestKey();
    int retryCount_153 = 0;
    for(;;) {
      Connection connection_154 = null;
      try {
	connection_154 = _connect();
	CdrOutputStream output_155 = connection_154.getOutputStream();
	output_155.writeString(p1);
	output_155.writeString(p2);
	connection_154.invoke(this, "refresh", requestKey_152, retryCount_153);
	connection_154.forget(requestKey_152);
	CdrInputStream input_156 = connection_154.getInputStream();
	String exception_157 = connection_154.getExceptionType();
	if (exception_157 != null) {
	  throw connection_154.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_158) {
	if (retryCount_153 == 3) {
	  throw ex_158.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_154 != null) {
	  connection_154.close();
	}
      }
      retryCount_153++;
    }
}
/// <summary>
/// Takes no arguments and returns no value. A retried attempt reuses the key from the first
/// attempt, as every method here does.
/// </summary>
public void restart() {
    object requestKey_159 = _getRequestKey();
    int retryCount_160 = 0;
    for(;;) {
      Connection connection_161 = null;
      try {
	connection_161 = _connect();
	connection_161.invoke(this, "restart", requestKey_159, retryCount_160);
	connection_161.forget(requestKey_159);
	CdrInputStream input_162 = connection_161.getInputStream();
	String exception_163 = connection_161.getExceptionType();
	if (exception_163 != null) {
	  throw connection_161.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_164) {
	if (retryCount_160 == 3) {
	  throw ex_164.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_161 != null) {
	  connection_161.close();
	}
      }
      retryCount_160++;
    }
}
/// <summary>
/// Sends one string and returns no value.
/// </summary>
public void setAdmin(String p1) {
    object requestKey_165 = _getRequestKey();
    int retryCount_166 = 0;
    for(;;) {
      Connection connection_167 = null;
      try {
	connection_167 = _connect();
	CdrOutputStream output_168 = connection_167.getOutputStream();
	output_168.writeString(p1);
	connection_167.invoke(this, "setAdmin", requestKey_165, retryCount_166);
	connection_167.forget(requestKey_165);
	CdrInputStream input_169 = connection_167.getInputStream();
	String exception_170 = connection_167.getExceptionType();
	if (exception_170 != null) {
	  throw connection_167.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_171) {
	if (retryCount_166 == 3) {
	  throw ex_171.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_167 != null) {
	  connection_167.close();
	}
      }
      retryCount_166++;
    }
}
/// <summary>
/// p4 is an in-out holder. Its current value is sent as the fourth string, and after a successful
/// reply it is replaced by the string that follows the boolean result. A null p4 throws
/// NullReferenceException before invoke, and that exception is not retried.
/// </summary>
public bool setJagadminPassword(String p1, String p2, String p3, com.sybase.iiop.net.holders.StringHolder p4) {
    object requestKey_172 = _getRequestKey();
    int retryCount_173 = 0;
    for(;;) {
      Connection connection_174 = null;
      try {
	connection_174 = _connect();
	CdrOutputStream output_175 = connection_174.getOutputStream();
	output_175.writeString(p1);
	output_175.writeString(p2);
	output_175.writeString(p3);
	output_175.writeString(p4.value);
	connection_174.invoke(this, "setJagadminPassword", requestKey_172, retryCount_173);
	connection_174.forget(requestKey_172);
	CdrInputStream input_176 = connection_174.getInputStream();
	String exception_177 = connection_174.getExceptionType();
	if (exception_177 != null) {
	  throw connection_174.getSystemException();
	}
	// The boolean must be read before the string, because the reply carries them in that order. p4
	// is changed only when no exception type was reported.
	bool result = input_176.readBoolean();
	p4.value = input_176.readString();
	return result;
      }
      catch (RetryInvokeException ex_178) {
	if (retryCount_173 == 3) {
	  throw ex_178.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_174 != null) {
	  connection_174.close();
	}
      }
      retryCount_173++;
    }
}
/// <summary>
/// Takes no arguments and returns no value.
/// </summary>
public void setReady() {
    object requestKey_179 = _getRequestKey();
    int retryCount_180 = 0;
    for(;;) {
      Connection connection_181 = null;
      try {
	connection_181 = _connect();
	connection_181.invoke(this, "setReady", requestKey_179, retryCount_180);
	connection_181.forget(requestKey_179);
	CdrInputStream input_182 = connection_181.getInputStream();
	String exception_183 = connection_181.getExceptionType();
	if (exception_183 != null) {
	  throw connection_181.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_184) {
	if (retryCount_180 == 3) {
	  throw ex_184.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_181 != null) {
	  connection_181.close();
	}
      }
      retryCount_180++;
    }
}
/// <summary>
/// Takes no arguments and returns no value. If every attempt fails with RetryInvokeException, the
/// cause from the fourth failure is what the caller sees.
/// </summary>
public void shutdown() {
    object requestKey_185 = _getRequestKey();
    int retryCount_186 = 0;
    for(;;) {
      Connection connection_187 = null;
      try {
	connection_187 = _connect();
	connection_187.invoke(this, "shutdown", requestKey_185, retryCount_186);
	connection_187.forget(requestKey_185);
	CdrInputStream input_188 = connection_187.getInputStream();
	String exception_189 = connection_187.getExceptionType();
	if (exception_189 != null) {
	  throw connection_187.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_190) {
	if (retryCount_186 == 3) {
	  throw ex_190.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_187 != null) {
	  connection_187.close();
	}
      }
      retryCount_186++;
    }
}
/// <summary>
/// Writes the string p1, then the object reference p2 through ObjectRefHelper.write. Both are
/// written again on each retry.
/// </summary>
public void start(String p1, ObjectRef p2) {
    object requestKey_191 = _getRequestKey();
    int retryCount_192 = 0;
    for(;;) {
      Connection connection_193 = null;
      try {
	connection_193 = _connect();
	CdrOutputStream output_194 = connection_193.getOutputStream();
	output_194.writeString(p1);
	ObjectRefHelper.write(output_194, p2);
	connection_193.invoke(this, "start", requestKey_191, retryCount_192);
	connection_193.forget(requestKey_191);
	CdrInputStream input_195 = connection_193.getInputStream();
	String exception_196 = connection_193.getExceptionType();
	if (exception_196 != null) {
	  throw connection_193.getSystemException();
	}
	return;
      }
      catch (RetryInvokeException ex_197) {
	if (retryCount_192 == 3) {
	  throw ex_197.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_193 != null) {
	  connection_193.close();
	}
      }
      retryCount_192++;
    }
}
/// <summary>
/// Sends p1 and p2 as two strings and reads one boolean. Unlike setJagadminPassword, it has no
/// holder argument and no second reply value.
/// </summary>
public bool verifyJagadminPassword(String p1, String p2) {
    object requestKey_198 = _getRequestKey();
    int retryCount_199 = 0;
    for(;;) {
      Connection connection_200 = null;
      try {
	connection_200 = _connect();
	CdrOutputStream output_201 = connection_200.getOutputStream();
	output_201.writeString(p1);
	output_201.writeString(p2);
	connection_200.invoke(this, "verifyJagadminPassword", requestKey_198, retryCount_199);
	connection_200.forget(requestKey_198);
	CdrInputStream input_202 = connection_200.getInputStream();
	String exception_203 = connection_200.getExceptionType();
	if (exception_203 != null) {
	  throw connection_200.getSystemException();
	}
	return input_202.readBoolean();
      }
      catch (RetryInvokeException ex_204) {
	if (retryCount_199 == 3) {
	  throw ex_204.getCause();
	}
	_setLastGoodEndPoint(null);
      }
      finally {
	if (connection_200 != null) {
	  connection_200.close();
	}
      }
      retryCount_199++;
    }
}
}
}

/*
 * Internal contract for writing values. It has non-nullable writers for char, decimal, string,
 * byte array and DataTable, and nullable writers for char, decimal and three DateTime forms.
 */
using System;
using System.Data;

namespace com.sybase.iiop.net
{
  internal interface OutputStreamHelper
  {
    /*******************************************/
    /*   SIMPLE PROMITIVE VALUE WRITE METHODS  */
    /*******************************************/
 
    /************************************/
    /*   NON NULLABLE PRIMITIVE VALUES  */
    /************************************/
    void writeChar(Char value);

    void writeDecimal(Decimal value);
	
    void writeString(String value);

    void writeByteArray(Byte[] value);    
    
    void writeDataTable(DataTable ndt);
  
    /**************************************/
    /*   NULLABLE PRIMITIVE VALUES ONLY   */
    /**************************************/
    
    void writeCharValue(Char? value);
    
    void writeDecimalValue(Decimal? value);

    /// <summary>
    /// These three nullable DateTime writers match, by name and type, the readDateTimeValue,
    /// readTimeValue and readDateValue readers declared by InputStreamHelper.
    /// </summary>
    void writeDateTimeValue(DateTime? value);
    
    void writeTimeValue(DateTime? value);
    
    void writeDateValue(DateTime? value);
  }

}

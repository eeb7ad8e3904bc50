/*
 * Internal contract for reading char, decimal, DateTime and DataTable values. Most readers come in
 * pairs, where the Value form returns a nullable type; readDateValue and readTimeValue have no
 * non-nullable partner.
 */
using System;
using System.Data;

namespace com.sybase.iiop.net
{
  internal interface InputStreamHelper
  {
    Char readChar();
    
    Char? readCharValue();
    
    Decimal readDecimal();
    
    Decimal? readDecimalValue();
  
    DateTime readDateTime();
        
    DateTime? readDateTimeValue();
  
    DataTable readDataTable();

    DataTable readDataTableWithExtInfo();

    DateTime? readDateValue();

    DateTime? readTimeValue();

  }
}

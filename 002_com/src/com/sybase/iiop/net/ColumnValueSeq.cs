/*
 * Fixed integer codes, one per column type, for the values of a TabularResults set. The codes
 * follow no order or range: negatives such as -7 sit beside 2004 and 2005. They therefore suit
 * only switch labels or equality tests, not array indexes. A new code must differ from every
 * existing one, because two equal constants used as case labels in one switch do not compile.
 */
namespace com.sybase.iiop.net
{
  /// <summary>Type codes of TabularResults column values, as CdrInputStream switches on them.</summary>
  public abstract class ColumnValueSeq
  {
    public const int TYPE_CODE_BIT = -7;
    public const int TYPE_CODE_TINYINT = -6;
    public const int TYPE_CODE_SMALLINT = 5;
    public const int TYPE_CODE_INT = 4;
    public const int TYPE_CODE_REAL = 7;
    public const int TYPE_CODE_DOUBLE = 6;
    public const int TYPE_CODE_FLOAT = 8;
    public const int TYPE_CODE_TEXT = -1;
    public const int TYPE_CODE_CHAR = 1;
    public const int TYPE_CODE_CSTRING = 12;
    public const int TYPE_CODE_DATATYPECHAR = 2005;
    public const int TYPE_CODE_IMAGE = -4;
    public const int TYPE_CODE_BINARY = -2;
    public const int TYPE_CODE_VARBINARY = 2004;
    public const int TYPE_CODE_LONGBINARY = -3;
    public const int TYPE_CODE_DECIMAL = -5;
    public const int TYPE_CODE_NUMERIC = 2;
    public const int TYPE_CODE_MONEY = 3;
    public const int TYPE_CODE_DATE = 91;
    public const int TYPE_CODE_TIME = 92;
    public const int TYPE_CODE_TIMESTAMP = 93;
  }
}

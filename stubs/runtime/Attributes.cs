// Stand-in of the 4GL runtime (the host program, not rebuilt): the attributes and enums that the
// compiled program carries. They only describe; nothing here reads them.
using System;

namespace Sybase.PowerBuilder
{
	public enum VariableTypeKind { Global }
	public enum PBModifier { None, Public }
	public enum PBFunctionType { External, Public }
	public enum PBGroupType { Application }

	/// <summary>Library not found and entry point not found.</summary>
	public enum RuntimeErrorCode
	{
		DllNotFound = 1,
		EntryPointNotFound = 2,
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class PBFieldInfoCollectionAttribute : Attribute
	{
		public PBFieldInfoCollectionAttribute(object[] fields) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class PBGroupAttribute : Attribute
	{
		public PBGroupAttribute(string name, PBGroupType type, string library, string ancestor) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class PBFunctionAttribute : Attribute
	{
		public PBFunctionAttribute(string name, string[] argTypes, PBModifier modifier, PBFunctionType type, string library = null) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class PBEventAttribute : Attribute
	{
		public PBEventAttribute(string name) { Name = name; }
		public string Name { get; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class PBConstantAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public class PBVariableAttribute : Attribute
	{
		public PBVariableAttribute() { }
		public PBVariableAttribute(VariableTypeKind kind, string name, string precision, string library, object initialValue, Type initialType, string source)
		{
			VariableType = kind;
			Name = name;
			LibraryOrSd = library;
		}
		public VariableTypeKind VariableType { get; set; }
		public string Name { get; set; }
		public string Path { get; set; }
		public string LibraryOrSd { get; set; }
		public string Attribute { get; set; }
		public string DataType { get; set; }
		public string ObjectName { get; set; }
	}
}

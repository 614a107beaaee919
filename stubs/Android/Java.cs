// Stand-in of the Java side of Mono.Android (Java.Lang, Java.IO, Java.Net): plain .NET objects, no JVM.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		public Object()
		{
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Dispose releases nothing in this stub, unlike Mono.Android, where it releases the
		/// object's handle to its Java peer.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}

		public static implicit operator Object(string value) => value == null ? null : new String(value);
		public static implicit operator Object(bool value) => new Boolean(value);
		public static implicit operator Object(string[] value) => value == null ? null : new JavaArray(value);
	}

	public interface ICharSequence
	{
		int Length();
		ICharSequence SubSequenceFormatted(int start, int end);
		string ToString();
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String(string value)
		{
			this.value = value ?? string.Empty;
		}

		public int Length() => value.Length;
		public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
		public override string ToString() => value;
	}

	public sealed class Boolean : Object
	{
		public Boolean(bool value)
		{
			Value = value;
		}

		public bool Value { get; }
		public override string ToString() => Value ? "true" : "false";
	}

	public sealed class JavaArray : Object
	{
		public JavaArray(System.Array items)
		{
			Items = items;
		}

		public System.Array Items { get; }
	}

	public class Class : Object
	{
		Class(Type type)
		{
			Type = type;
		}

		public Type Type { get; }
		/// <summary>
		/// Name gives the .NET type's full name here, unlike Mono.Android, where Class.Name is the
		/// Java class name.
		/// </summary>
		public string Name => Type.FullName;

		public static Class FromType(Type type) => new Class(type);
	}

	public class Throwable : System.Exception
	{
		public Throwable(string message) : base(message)
		{
		}
	}

	public class Exception : Throwable
	{
		public Exception(string message) : base(message)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message)
		{
		}
	}

	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException(string message) : base(message)
		{
		}
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException(string message) : base(message)
		{
		}
	}
}

namespace Java.Net
{
	public class UnknownHostException : Java.IO.IOException
	{
		public UnknownHostException(string message) : base(message)
		{
		}
	}
}

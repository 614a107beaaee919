/*
 * Exceptions that carry the SQLite result code alongside the message, created through static New
 * factories since the constructors are protected. The not-null variant can also report which
 * mapped columns are non-nullable yet hold null on the given object.
 */
using System;
using System.Collections.Generic;
using SQLite;
using System.Linq;

namespace SQLite
{
	public class SQLiteException : Exception
	{
		protected SQLiteException (SQLite3.Result r, string message) : base (message)
		{
			Result = r;
		}
		
		public SQLite3.Result Result { get; private set; }

		public static SQLiteException New(SQLite3.Result r, String message)
		{
			return new SQLiteException (r, message);
		}
	}

	public class NotNullConstraintViolationException : SQLiteException
	{
		protected NotNullConstraintViolationException (SQLite3.Result r, string message)
			: this (r, message, null, null)
		{

		}

		protected NotNullConstraintViolationException (SQLite3.Result r, string message, TableMapping mapping, object obj)
			: base (r, message)
		{
			if (mapping != null && obj != null)
			{
				// This is a deferred query, so column values are read from obj when Columns is
				// enumerated; without a mapping or object, Columns stays null.
				this.Columns = from c in mapping.Columns
				               where !c.IsNullable && c.GetValue (obj) == null
				               select c;
			}
		}

		public IEnumerable<TableMapping.Column> Columns { get; protected set; }

		/// <summary>
		/// Hides the base New so this overload returns the derived type.
		/// </summary>
		public static new NotNullConstraintViolationException New(SQLite3.Result r, String message)
		{
			return new NotNullConstraintViolationException (r, message);
		}

		public static NotNullConstraintViolationException New(SQLite3.Result r, string message, TableMapping mapping, object obj)
		{
			return new NotNullConstraintViolationException (r, message, mapping, obj);
		}

		public static NotNullConstraintViolationException New (SQLiteException exception, TableMapping mapping, object obj)
		{
			return new NotNullConstraintViolationException (exception.Result, exception.Message, mapping, obj);
		}
	}
}

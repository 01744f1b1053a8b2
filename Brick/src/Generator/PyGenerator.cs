/*
 * Holds a public static set of Python's reserved words, such as class, def and lambda; the class
 * has no other state and its constructor does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Python.Runtime;
using Serilog;

namespace Brick.Generator
{
	public class PyGenerator
	{
		public PyGenerator()
		{
		}

		public static readonly HashSet<string> Keywords = new HashSet<string>()
		{
			"False", "await", "else", "import", "pass",
			"None", "break", "except", "in", "raise",
			"True", "class", "finally", "is", "return",
			"and", "continue", "for", "lambda", "try",
			"as", "def", "from", "nonlocal", "while",
			"assert", "del", "global", "not", "with",
			"async", "elif", "if", "or", "yield"
		};
    }
}

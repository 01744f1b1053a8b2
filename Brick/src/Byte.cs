/*
 * Declares an empty public class named Byte in the Brick namespace.
 */
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;

namespace Brick
{
	public class Byte
	{

	}
}

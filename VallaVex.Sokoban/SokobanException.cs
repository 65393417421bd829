/*
 * Exception that carries only a message, thrown for example for undefined levels.
 */
using System;

namespace VallaVex.Sokoban
{
	public class SokobanException : Exception
	{
		public SokobanException(string message)
			: base(message)
		{
		}
	}
}

/*
 * Relays each new log to NewLogAdded subscribers; firing with no subscribers does nothing.
 */
using UnityEngine;

namespace Logs
{
	public static class Bridge
	{
		public static event System.Action<string, GameObject, Type> NewLogAdded;
		public static void FireNewLogAdded( string _log, GameObject _context, Type _type ) { if ( NewLogAdded != null ) NewLogAdded( _log, _context, _type ); }
	}
}

/*
 * Logs a message at one of three severities: each method optionally echoes it to Unity's console,
 * then raises Bridge's NewLogAdded event with the text, context object and matching Type.
 */
using UnityEngine;

namespace Logs
{
	public class Add
	{
		#region Info
		public static void Info( object log ) { Info( log, null); }
		public static void Info(object log, GameObject context)
		{
			// When Prefs.printInConsole is false, only the console echo is skipped; event
			// listeners still get the log.
			if ( Prefs.printInConsole ) Debug.Log ( log.ToString() , context);
			Bridge.FireNewLogAdded( log.ToString(), context, Type.Info );
		}
		#endregion

		#region Warning
		public static void Warning( object log ) { Warning( log, null ); }
		public static void Warning( object log, GameObject context )
		{
			if ( Prefs.printInConsole ) Debug.LogWarning ( log.ToString() , context);
			Bridge.FireNewLogAdded( log.ToString(), context, Type.Warning );
		}
		#endregion

		#region Error
		public static void Error( object log ) { Error( log, null ); }
		public static void Error(object log, GameObject context)
		{
			if ( Prefs.printInConsole ) Debug.LogError ( log.ToString() , context);
			Bridge.FireNewLogAdded( log.ToString(), context, Type.Error );
		}
		#endregion
	}
}

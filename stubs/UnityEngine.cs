// A plain stand-in for the Unity engine, which is not rebuilt: only the members that Logs calls.
namespace UnityEngine
{
	public class GameObject { }

	public static class Debug
	{
		public static void Log( object message, GameObject context ) { System.Console.WriteLine( "Log: " + message ); }
		public static void LogWarning( object message, GameObject context ) { System.Console.WriteLine( "Warning: " + message ); }
		public static void LogError( object message, GameObject context ) { System.Console.WriteLine( "Error: " + message ); }
	}
}
